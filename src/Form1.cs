/*
 * Loads a CSV network of weighted arcs into a grid, lets the user tick arcs as cut, and compares
 * the shortest route between two chosen nodes before and after the cut. The load handler parses
 * and validates the file into inNet, collects the distinct node names for the two combo boxes, and
 * unlocks the controls. The direction radio button rebuilds inNet in place, one-way or with a
 * reverse arc per link. The search handler reads the grid back into two arc lists, calls RouteFind
 * on each, and keeps both results in fields so the output handler can write them to a CSV file.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace AltenativeRoute
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Upper bound passed to numCheck for a distance, so a value that passes can be parsed into
        /// the Int32 dist field without overflow.
        /// </summary>
        private const int iMax = Int32.MaxValue;

        /// <summary>
        /// One directed arc: start node, end node, integer distance and a cut flag; every
        /// assignment in this class sets the flag to false.
        /// </summary>
        struct netStruct
        {
            public string fNode;
            public string tNode;
            public Int32 dist;
            public bool cut;
        }

        /// <summary>
        /// True while the one-way radio button is checked; it starts true to match that button's
        /// designer default.
        /// </summary>
        private bool way;

        /// <summary>
        /// Scratch buffer used while loading and while doubling the network; it is sized by
        /// capacity, not by content, and set to null after use.
        /// </summary>
        private netStruct[] inNetWk;
        private Int32 arcCntWk;

        /// <summary>
        /// The network shown in the grid: row i of dGV is always filled from inNet[i], and arcCnt
        /// counts directed arcs, so it doubles in two-way mode.
        /// </summary>
        private netStruct[] inNet;
        private Int32 arcCnt;

        /// <summary>
        /// Distinct node names collected during a load; after the combo boxes are filled, the array
        /// is released.
        /// </summary>
        private String[] node;
        private Int32 nodeCnt;

        /// <summary>
        /// cutArc holds the grid row indexes ticked as cut, and afterCut holds the arcs that
        /// remain; both are rebuilt on every search.
        /// </summary>
        private Int32[] cutArc;
        private Int32 cutCnt;
        private netStruct[] afterCut;
        private Int32 afterCutCnt;

        /// <summary>
        /// Shortest route before cutting: node sequence, node count and total distance, filled by
        /// RouteFind and read again by buttonOut_Click.
        /// </summary>
        private String[] Route;
        private Int64 RouteCnt;
        private Int64 tDist;

        /// <summary>
        /// Same three values for the network after the cut arcs are removed.
        /// </summary>
        private String[] RouteC;
        private Int64 RouteCntC;
        private Int64 tDistC;

        public Form1()
        {
            InitializeComponent();
            way = true;
        }

        /// <summary>
        /// Fires when rbOne changes either way, which also covers selecting rbBoth. Going to
        /// two-way places each link A→B with distance 5 at index 2k and adds B→A with distance 5 at
        /// 2k+1. Going back keeps the even slots. Ticks made in the grid are not stored in inNet,
        /// so the redraw leaves every cut box unchecked.
        /// </summary>
        private void rbOne_CheckedChanged(object sender, EventArgs e)
        {
            way = rbOne.Checked;
            if( way == true ){
                for( int i = arcCnt / 2, j = 0; j < i; j++ ){
                    // Collapses the interleaved layout (forward at even index 2k, reverse at 2k+1)
                    // back to forward links: only the even slots are kept.
                    inNet[j] = inNet[j * 2];
                }
                arcCnt = arcCnt / 2;
            }else{
                // The current arcs are copied out first because inNet is then replaced by an array
                // twice as long.
                inNetWk = null;
                inNetWk = new netStruct[arcCnt];

                for( int i = 0; i < arcCnt; i++ ){
                    inNetWk[i] = inNet[i];
                }
                
                inNet = null;
                inNet = new netStruct[arcCnt * 2];

                for( int i = 0; i < arcCnt; i++ ){
                    inNet[i * 2] = inNetWk[i];

                    inNet[i * 2 + 1].fNode = inNetWk[i].tNode;
                    inNet[i * 2 + 1].tNode = inNetWk[i].fNode;
                    inNet[i * 2 + 1].dist = inNetWk[i].dist;
                    inNet[i * 2 + 1].cut = false;
                }
                arcCnt = arcCnt * 2;
            }

            reDraw();
        }

        /// <summary>
        /// Rebuilds every grid row from inNet, writing the distance as a string and the cut flag as
        /// a bool; buttonCalc relies on both forms when it reads the cells back. When there are no
        /// arcs it returns early and leaves the grid as it was.
        /// </summary>
        private void reDraw()
        {
            if( arcCnt <= 0 ){
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            dGV.Rows.Clear();

            for( Int32 i = 0; i < arcCnt; i++ ){
                dGV.Rows.Add();

                dGV.Rows[i].Cells[0].Value = inNet[i].fNode;
                dGV.Rows[i].Cells[1].Value = inNet[i].tNode;
                dGV.Rows[i].Cells[2].Value = inNet[i].dist.ToString();
                dGV.Rows[i].Cells[3].Value = inNet[i].cut;
            }
            this.Cursor = Cursors.Default;
            Application.DoEvents();
        }

        // ネットワーク読み込み
        private void button1_Click(object sender, EventArgs e)
        {
            // An empty InitialDirectory means no file has been opened yet, so the first dialog
            // starts in the user's documents folder.
            ofd.Title = "ネットワークデータ読み込み";
            ofd.FileName = "";

            if( ofd.InitialDirectory == "" ){
                ofd.InitialDirectory = Environment.GetFolderPath( Environment.SpecialFolder.Personal );
            }

            if( ofd.ShowDialog() == DialogResult.OK ){
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();

                string wkFile = ofd.FileName;
                // This strips the file name off the full path so the next dialog opens in the same
                // folder.
                string wkPath = wkFile.Substring( 0, wkFile.LastIndexOf( new System.IO.DirectoryInfo( ofd.FileName ).Name ) );

                ofd.InitialDirectory = wkPath;

                // The file is read as Shift-JIS text, one arc per line as from,to,distance; fields
                // after the third are ignored and blank lines are skipped.
                System.IO.StreamReader sr = new System.IO.StreamReader( wkFile, Encoding.GetEncoding( "shift_jis" ) );

                // Capacity grows in steps of 1000, so reading the 1001st arc resizes the buffer to
                // 2000; only the first wkArcCnt entries are used.
                arcCntWk = 1000;
                inNetWk = new netStruct[arcCntWk];

                Int32 wkArcCnt = 0;

                while( sr.Peek() > -1 ){
                    string inTxt = sr.ReadLine().Trim();

                    if( inTxt.Length > 0 ){
                        String[] dLin = inTxt.Split( new Char[] { ',' } );

                        if( dLin.Length >= 3 ){
                            // Any empty field, a distance outside 1..Int32.MaxValue or a line with
                            // fewer than three fields ends the whole load. inNet, the grid and the
                            // combo boxes are left as they were before the dialog.
                            if( dLin[0].Trim().Length == 0 || dLin[1].Trim().Length == 0 || dLin[2].Trim().Length == 0 ){
                                this.Cursor = Cursors.Default;
                                Application.DoEvents();
                                MessageBox.Show( "データが正しくありません。\r\n" + inTxt, "Altenative Route" );

                                sr.Close();
                                sr.Dispose();
                                sr = null;

                                inNetWk = null;
                                return;
                            }

                            if( !numCheck( dLin[2].Trim(), 1, iMax ) ){
                                this.Cursor = Cursors.Default;
                                Application.DoEvents();
                                MessageBox.Show( "データが正しくありません。\r\n" + inTxt, "Altenative Route" );

                                sr.Close();
                                sr.Dispose();
                                sr = null;

                                inNetWk = null;
                                return;
                            }

                            wkArcCnt++;
                            if( wkArcCnt > arcCntWk ){
                                arcCntWk = arcCntWk + 1000;
                                Array.Resize<netStruct>( ref inNetWk, arcCntWk );
                            }

                            inNetWk[wkArcCnt - 1].fNode = dLin[0].Trim();
                            inNetWk[wkArcCnt - 1].tNode = dLin[1].Trim();
                            inNetWk[wkArcCnt - 1].dist = Int32.Parse( dLin[2].Trim() );

                            inNetWk[wkArcCnt - 1].cut = false;
                        }else{
                            this.Cursor = Cursors.Default;
                            Application.DoEvents();
                            MessageBox.Show( "データが正しくありません。\r\n" + inTxt, "Altenative Route" );

                            sr.Close();
                            sr.Dispose();
                            sr = null;

                            inNetWk = null;
                            return;
                        }
                    }
                }

                sr.Close();
                sr.Dispose();
                sr = null;

                // A file with no data lines changes nothing except the cursor.
                if( wkArcCnt > 0 ){
                    node = null;
                    // Each arc can add at most two new names, so twice the arc count is always
                    // enough room. The list is seeded with the first start node, and names keep
                    // the order in which they first appear.
                    node = new string[wkArcCnt * 2];
                    nodeCnt = 1;
                    node[0] = inNetWk[0].fNode;

                    for( Int32 i = 0; i < wkArcCnt; i++ ){
                        bool find = false;
                        for( Int32 j = 0; j < nodeCnt; j++ ){
                            if( inNetWk[i].fNode == node[j] ){
                                find = true;
                                break;
                            }
                        }
                        if( find == false ){
                            nodeCnt++;
                            node[nodeCnt - 1] = inNetWk[i].fNode;
                        }

                        find = false;
                        for( Int32 j = 0; j < nodeCnt; j++ ){
                            if( inNetWk[i].tNode == node[j] ){
                                find = true;
                                break;
                            }
                        }
                        if( find == false ){
                            nodeCnt++;
                            node[nodeCnt - 1] = inNetWk[i].tNode;
                        }
                    }

                    inNet = null;
                    arcCnt = wkArcCnt;

                    // Multiplier for the directed arc count: 1 in one-way mode, and 2 in two-way
                    // mode, where each read arc is followed by its reverse.
                    Int32 oneway = 1;
                    if( rbBoth.Checked ){
                        oneway = 2;
                    }

                    inNet = new netStruct[arcCnt * oneway];

                    if( oneway == 1 ){
                        for( Int32 i = 0; i < arcCnt; i++ ){
                            inNet[i] = inNetWk[i];
                        }
                    }else{
                        for( Int32 i = 0; i < arcCnt; i++ ){
                            inNet[i * 2] = inNetWk[i];

                            inNet[i * 2 + 1].fNode = inNetWk[i].tNode;
                            inNet[i * 2 + 1].tNode = inNetWk[i].fNode;
                            inNet[i * 2 + 1].dist = inNetWk[i].dist;
                            inNet[i * 2 + 1].cut = false;
                        }
                    }
                    arcCnt = arcCnt * oneway;

                    dGV.Enabled = true;
                    reDraw();

                    cmbFrom.Items.Clear();
                    cmbTo.Items.Clear();

                    for( Int32 i = 0; i < nodeCnt; i++ ){
                        cmbFrom.Items.Add( node[i] );
                        cmbTo.Items.Add( node[i] );
                    }

                    // Both boxes start on the first node, so a search is refused until one of them
                    // is changed.
                    cmbFrom.SelectedIndex = 0;
                    cmbTo.SelectedIndex = 0;

                    textORoute.Text = "";
                    textNRoute.Text = "";
                    textODist.Text = "";
                    textNDist.Text = "";

                    inNetWk = null;
                    node = null;

                    // These controls stay disabled until the first successful load.
                    gb1.Enabled = true;
                    cmbFrom.Enabled = true;
                    cmbTo.Enabled = true;
                    buttonCalc.Enabled = true;

                    this.Cursor = Cursors.Default;
                    Application.DoEvents();
                }else{
                    this.Cursor = Cursors.Default;
                    Application.DoEvents();
                }
            }
        }

        // 終了ボタン
        private void button3_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonCalc_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();


            ShortestRoute.ShortestRoute SR = null;
            SR = new ShortestRoute.ShortestRoute();

            cutArc = null;
            afterCut = null;

            // Node names in the combo boxes are distinct, so equal indexes mean the same start and
            // destination.
            if( cmbFrom.SelectedIndex < 0 || cmbTo.SelectedIndex < 0 ){
                this.Cursor = Cursors.Default;
                Application.DoEvents();
                MessageBox.Show( "出発点、目的地を指定して下さい。", "Altenative Route" );
                return;
            }

            if( cmbFrom.SelectedIndex == cmbTo.SelectedIndex ){
                this.Cursor = Cursors.Default;
                Application.DoEvents();
                MessageBox.Show( "出発点、目的地が同じです。", "Altenative Route" );
                return;
            }

            cutCnt = 0;
            cutArc = new Int32[arcCnt];

            // The cast relies on reDraw having stored a bool in every checkbox cell. cutArc
            // records the row index of each ticked row.
            for( Int32 i = 0; i < arcCnt; i++ ){
                if( (bool)dGV.Rows[i].Cells[3].Value == true ){

                    cutCnt++;
                    cutArc[cutCnt-1] = i;
                }
            }

            if( cutCnt <= 0 ){
                this.Cursor = Cursors.Default;
                Application.DoEvents();
                MessageBox.Show( "切断されたルートがありません。", "Altenative Route" );
                return;
            }

            // Exactly arcCnt - cutCnt arcs survive, so this array is filled completely by the loop
            // below.
            afterCut = new netStruct[arcCnt - cutCnt];
            afterCutCnt = 0;

            for( Int32 i = 0; i < arcCnt; i++ ){
                bool find = false;

                for( Int32 j = 0; j < cutCnt; j++ ){
                    if( i == cutArc[j] ){
                        find = true;
                        break;
                    }
                }
                if( find == false ){
                    afterCutCnt++;
                    afterCut[afterCutCnt-1].fNode = dGV.Rows[i].Cells[0].Value.ToString().Trim();
                    afterCut[afterCutCnt-1].tNode = dGV.Rows[i].Cells[1].Value.ToString().Trim();
                    afterCut[afterCutCnt-1].dist  = Int32.Parse( dGV.Rows[i].Cells[2].Value.ToString().Trim() );
                    afterCut[afterCutCnt-1].cut   = false;
                }
            }

            bool fromExist = false;
            bool toExist   = false;

            // A quick reject: both endpoints must still appear on some remaining arc. Passing this
            // check does not mean the destination can be reached; the RouteFind result decides
            // that.
            for( Int32 i = 0; i < afterCutCnt; i++ ){
                if( fromExist == false && (string)cmbFrom.Items[cmbFrom.SelectedIndex] == afterCut[i].fNode ) fromExist = true;
                if( toExist   == false && (string)cmbTo.Items[cmbTo.SelectedIndex]     == afterCut[i].fNode ) toExist   = true;
                if( fromExist == false && (string)cmbFrom.Items[cmbFrom.SelectedIndex] == afterCut[i].tNode ) fromExist = true;
                if( toExist   == false && (string)cmbTo.Items[cmbTo.SelectedIndex]     == afterCut[i].tNode ) toExist   = true;

                if( fromExist == true && toExist == true ){
                    break;
                }
            }

            if( fromExist == false || toExist == false ){
                textODist.Text = "";
                textORoute.Text = "";
                textNDist.Text = "";
                textNRoute.Text = "";
                buttonOut.Enabled = false;

                this.Cursor = Cursors.Default;
                Application.DoEvents();
                MessageBox.Show( "切断後は目的地へ到達出来ません。", "Altenative Route" );
                return;
            }

            String[] oFrom = null;
            oFrom = new String[arcCnt];
            String[] oTo = null;
            oTo = new String[arcCnt];
            Int64[] oDist = null;
            oDist = new Int64[arcCnt];

            Route = null;
            RouteCnt = 0;
            tDist = 0;

            // The route before cutting uses every grid row, ticked or not.
            for( Int32 i = 0; i < arcCnt; i++ ){
                oFrom[i] = dGV.Rows[i].Cells[0].Value.ToString().Trim();
                oTo[i]   = dGV.Rows[i].Cells[1].Value.ToString().Trim();
                oDist[i] = Int64.Parse( dGV.Rows[i].Cells[2].Value.ToString().Trim() );
            }

            // RouteFind returns its results through the ref parameters; a count of zero or less is
            // treated as no route.
            SR.RouteFind( ref oFrom, ref oTo, ref oDist, arcCnt, false, cmbFrom.Items[cmbFrom.SelectedIndex].ToString(), cmbTo.Items[cmbTo.SelectedIndex].ToString(), ref Route, ref RouteCnt, ref tDist );

            if( RouteCnt <= 0 ){
                this.Cursor = Cursors.Default;
                Application.DoEvents();
                textODist.Text = "";
                textORoute.Text = "";
                textNDist.Text = "";
                textNRoute.Text = "";
                buttonOut.Enabled = false;
                MessageBox.Show( "切断前も目的地へ到達出来ません。", "Altenative Route" );
                return;
            }

            textORoute.Text = "";
            // Nodes are joined one per line without a trailing break, e.g. A, C, B becomes
            // "A\r\nC\r\nB".
            for( Int64 i = 0; i < RouteCnt; i++ ){
                textORoute.Text = textORoute.Text + Route[i];
                if( i != RouteCnt-1 ){
                    textORoute.Text = textORoute.Text + "\r\n";
                } 
            }
            textODist.Text = tDist.ToString();

            String[] cFrom = null;
            cFrom = new String[afterCutCnt];
            String[] cTo = null;
            cTo = new String[afterCutCnt];
            Int64[] cDist = null;
            // cDist is sized by arcCnt, while cFrom and cTo use afterCutCnt. Only the first
            // afterCutCnt entries are filled, and RouteFind is given that count.
            cDist = new Int64[arcCnt];

            RouteC = null;
            RouteCntC = 0;
            tDistC = 0;

            for( Int32 i = 0; i < afterCutCnt; i++ ){
                cFrom[i] = afterCut[i].fNode;
                cTo[i]   = afterCut[i].tNode;
                cDist[i] = afterCut[i].dist;
            }

            SR.RouteFind( ref cFrom, ref cTo, ref cDist, afterCutCnt, false, cmbFrom.Items[cmbFrom.SelectedIndex].ToString(), cmbTo.Items[cmbTo.SelectedIndex].ToString(), ref RouteC, ref RouteCntC, ref tDistC );

            if( RouteCntC <= 0 ){
                this.Cursor = Cursors.Default;
                Application.DoEvents();
                textNDist.Text = "";
                textNRoute.Text = "";
                buttonOut.Enabled = false;
                MessageBox.Show( "切断後は目的地へ到達出来ません。", "Altenative Route" );
                return;
            }

            textNRoute.Text = "";
            for( Int64 i = 0; i < RouteCntC; i++ ){
                textNRoute.Text = textNRoute.Text + RouteC[i];
                if( i != RouteCntC-1 ){
                    textNRoute.Text = textNRoute.Text + "\r\n";
                } 
            }
            textNDist.Text = tDistC.ToString();
            // Output is enabled only once both searches have succeeded, so the route fields it
            // writes are filled.
            buttonOut.Enabled = true;

            this.Cursor = Cursors.Default;
            Application.DoEvents();
            MessageBox.Show( "代替ルート検索完了しました。", "Altenative Route" );
        }

        // 数値チェック
        private bool numCheck( string inTxt, Int32 minValue, Int64 maxValue )
        {
            // Rejects empty text, text that does not parse as Int64, and values outside
            // minValue..maxValue. With the load bounds, "0" and "2147483648" fail and "12" passes.
            try{
                if( inTxt == "" ){
                    return false;
                }
                if( isNumeric( inTxt ) == false ){
                    return false;
                }
                if( Int64.Parse( inTxt ) > maxValue ){
                    return false;
                }
                if( Int64.Parse( inTxt ) < minValue ){
                    return false;
                }
                return true;
            }catch{
                return false;
            }
        }

        // 数値文字列のチェック
        private bool isNumeric( string inText )
        {
            // Int64.Parse with default settings also accepts surrounding whitespace and a sign, so
            // "-5" counts as numeric here and is then rejected by the range check.
            try{
                Int64.Parse( inText );
                return true;
            }catch{
                return false;
            }
        }

        private void buttonOut_Click(object sender, EventArgs e)
        {
            sfd.FileName = "";
            if( sfd.InitialDirectory == "" ){
                sfd.InitialDirectory = Environment.GetFolderPath( Environment.SpecialFolder.Personal );
            }
            if( sfd.ShowDialog() == DialogResult.OK ){
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();

                string wkFile = sfd.FileName;
                // As in the load handler, the next save dialog opens in the folder just used.
                string wkPath = wkFile.Substring( 0, wkFile.LastIndexOf( new System.IO.DirectoryInfo( sfd.FileName ).Name ) );
                sfd.InitialDirectory = wkPath;

                // false overwrites any existing file. The output has four Shift-JIS lines:
                // "count,distance" and then the comma-joined nodes, first for the original route
                // and then for the route after the cut. For example, route A, C, B with distance
                // 12 is written as "3,12" followed by "A,C,B".
                System.IO.StreamWriter sw = new System.IO.StreamWriter( wkFile, false, Encoding.GetEncoding( "shift_jis" ) );
                string oStr;

                sw.WriteLine( RouteCnt.ToString() + "," + tDist.ToString() );
                oStr = "";
                for( Int64 i = 0; i < RouteCnt; i++ ){
                    oStr = oStr + Route[i];
                    if( i != RouteCnt - 1 ){
                        oStr = oStr + ",";
                    } 
                }
                sw.WriteLine( oStr );

                sw.WriteLine( RouteCntC.ToString() + "," + tDistC.ToString() );
                oStr = "";
                for( Int64 i = 0; i < RouteCntC; i++ ){
                    oStr = oStr + RouteC[i];
                    if( i != RouteCntC - 1 ){
                        oStr = oStr + ",";
                    } 
                }
                sw.WriteLine( oStr );

                sw.Close();
                sw.Dispose();
                sw = null;

                this.Cursor = Cursors.Default;
                Application.DoEvents();
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
        }
    }
}
