/*
 * Finds the least-total-distance path between two named nodes over one-way weighted links, using
 * Dijkstra's method. Node names are first numbered in order of appearance, and links are grouped
 * by source node. A sorted set of (distance, node) pairs acts as the priority queue. Predecessors
 * recorded during relaxation are then walked back from the goal to lay out the route from start to
 * goal.
 */
using System;
using System.Collections.Generic;

namespace ShortestRoute
{
    // 最短ルート検索 (ダイクストラ法)
    public class ShortestRoute
    {
        // from[i] から to[i] への距離 dist[i] の片方向リンク (先頭の count 件) の上で、start から
        // goal まで総距離が最小のルートを求める。route に出発点から目的地までのノード名、routeCnt
        // にその数、totalDist に総距離を返す。ルートが無い時は routeCnt = 0。
        // option は呼び出し元がいつも false を渡すもので、使っていない。
        public void RouteFind( ref String[] from, ref String[] to, ref Int64[] dist, Int64 count, bool option, String start, String goal, ref String[] route, ref Int64 routeCnt, ref Int64 totalDist )
        {
            // The outputs are reset first, so each early return reports no route: route null,
            // routeCnt 0, totalDist 0.
            route = null;
            routeCnt = 0;
            totalDist = 0;

            // ノード名に番号を付ける
            Dictionary<String, Int32> nodeNo = new Dictionary<String, Int32>();
            List<String> node = new List<String>();
            for( Int32 i = 0; i < count; i++ ){
                foreach( String name in new String[] { from[i], to[i] } ){
                    if( !nodeNo.ContainsKey( name ) ){
                        nodeNo.Add( name, node.Count );
                        node.Add( name );
                    }
                }
            }

            // A start or goal that appears in none of the first count links has no route. When
            // start equals goal, the route is that single node with distance 0.
            if( !nodeNo.ContainsKey( start ) || !nodeNo.ContainsKey( goal ) ){
                return;
            }

            // ノードごとに、そこから出るリンク
            List<Int32>[] outArc = new List<Int32>[node.Count];
            Int64[] nodeDist = new Int64[node.Count];
            Int32[] prev = new Int32[node.Count];
            for( Int32 i = 0; i < node.Count; i++ ){
                outArc[i] = new List<Int32>();
                // MaxValue marks a node not yet reached; the check after the loop relies on it.
                nodeDist[i] = Int64.MaxValue;
                prev[i] = -1;
            }
            for( Int32 i = 0; i < count; i++ ){
                outArc[nodeNo[from[i]]].Add( i );
            }

            Int32 s = nodeNo[start];
            Int32 g = nodeNo[goal];
            nodeDist[s] = 0;

            // 未確定のノードを距離の小さい順に並べる
            SortedSet<Tuple<Int64, Int32>> queue = new SortedSet<Tuple<Int64, Int32>>();
            queue.Add( Tuple.Create( 0L, s ) );

            while( queue.Count > 0 ){
                // Tuples compare by distance, then by node index, so Min is the closest unsettled
                // node, with ties going to the smaller index.
                Int32 u = queue.Min.Item2;
                queue.Remove( queue.Min );
                // With non-negative distances, the goal's distance is final once it is the
                // minimum, so the search can stop early.
                if( u == g ){
                    break;
                }

                foreach( Int32 a in outArc[u] ){
                    Int32 v = nodeNo[to[a]];
                    if( nodeDist[u] + dist[a] < nodeDist[v] ){
                        // The stale entry is removed so that each node has at most one entry in
                        // the set. On a first visit the (MaxValue, v) tuple is absent, so the
                        // removal does nothing.
                        queue.Remove( Tuple.Create( nodeDist[v], v ) );
                        nodeDist[v] = nodeDist[u] + dist[a];
                        prev[v] = u;
                        queue.Add( Tuple.Create( nodeDist[v], v ) );
                    }
                }
            }

            if( nodeDist[g] == Int64.MaxValue ){
                return;
            }

            // 目的地から出発点へ辿って、ルートを出発点から並べる
            for( Int32 n = g; n != -1; n = prev[n] ){
                routeCnt++;
            }
            route = new String[routeCnt];
            Int32 k = g;
            for( Int64 i = routeCnt - 1; i >= 0; i-- ){
                route[i] = node[k];
                k = prev[k];
            }
            totalDist = nodeDist[g];
        }
    }
}
