/*
 * Calls RouteFind directly and flattens its outputs into one string such as "A,C,B:7", so each
 * case is a single equality check. routeCnt and totalDist start at -1, so an empty result also
 * shows the method reset routeCnt to zero.
 */
using System;
using Xunit;

namespace AltenativeRoute.Tests
{
    public class ShortestRouteTests
    {
        // ルートのノードを "," で、総距離を ":" の後に並べる。ルートが無い時は ""
        static String Find( String[] from, String[] to, Int64[] dist, Int64 count, String start, String goal )
        {
            String[] route = null;
            Int64 routeCnt = -1;
            Int64 totalDist = -1;
            new ShortestRoute.ShortestRoute().RouteFind( ref from, ref to, ref dist, count, false, start, goal, ref route, ref routeCnt, ref totalDist );
            // Only the first routeCnt entries of route are joined.
            return routeCnt == 0 ? "" : String.Join( ",", route, 0, (Int32)routeCnt ) + ":" + totalDist;
        }

        [Fact]
        public void LeastDistanceWinsAndEntriesPastCountAreNotRead()
        {
            String[] from = { "A", "A", "C", "A" };
            String[] to = { "B", "C", "B", "B" };
            // With count 3 only A→B 10, A→C 3 and C→B 4 are read, so 3+4 = 7 wins. The fourth
            // link, A→B 1, would win if it were read.
            Int64[] dist = { 10, 3, 4, 1, 1 };

            Assert.Equal( "A,C,B:7", Find( from, to, dist, 3, "A", "B" ) );
        }

        [Fact]
        public void NoRouteGivesZeroCount()
        {
            String[] from = { "A", "B" };
            String[] to = { "B", "C" };
            Int64[] dist = { 1, 1 };

            // リンクは逆向きには使わない
            Assert.Equal( "", Find( from, to, dist, 2, "C", "A" ) );
            // どのリンクにも無い目的地
            Assert.Equal( "", Find( from, to, dist, 2, "A", "D" ) );
        }
    }
}
