/*
 * Drives Form1 through its buttons as a user would, answering modal dialogs from a WinForms timer
 * that ticks inside the dialog's own message loop. Each test gets a fresh form and a random
 * temporary folder, both removed on dispose. The timers scan the process-wide
 * Application.OpenForms, so test parallelization is turned off. Helpers write Shift-JIS CSV
 * networks, pick endpoints, and mark links cut in the grid's fourth column. They read back rows,
 * text boxes, message text and the folder each file dialog will open next.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace AltenativeRoute.Tests
{
    // Xvfb の上で Form1 を開き、利用者と同じようにボタンを押す。モーダルのダイアログには
    // タイマーで答える: ファイルダイアログにはパスを入れて確定し、メッセージボックスは文を取って閉じる。
    public class FormTests : IDisposable
    {
        /// <summary>
        /// Files are written and read in Shift-JIS, the encoding the tests expect the form to load
        /// and save.
        /// </summary>
        static readonly Encoding sjis = Encoding.GetEncoding( "shift_jis" );
        readonly String dir = Path.Combine( Path.GetTempPath(), Path.GetRandomFileName() );
        readonly Form1 form = new Form1();

        public FormTests()
        {
            Directory.CreateDirectory( dir );
            // Once shown, the form is in Application.OpenForms, where Press skips it by reference.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete( dir, true );
        }

        T Get<T>( String name ) where T : Control
        {
            // Searches nested controls too and takes the first match; a missing name throws.
            return (T)form.Controls.Find( name, true )[0];
        }

        // ボタンを押し、開いたダイアログに答える。最後のメッセージを返す
        String Press( String button, String path = null )
        {
            String message = null;
            Timer timer = new Timer();
            timer.Interval = 100;
            // Each tick answers one open dialog and returns, so later dialogs are handled on later
            // ticks.
            timer.Tick += ( s, e ) => {
                foreach( Form f in Application.OpenForms ){
                    if( f == form ) continue;
                    // A form with a private msgbox_text field is treated as a message box and its
                    // text kept; any other form is taken as a file dialog.
                    FieldInfo text = f.GetType().GetField( "msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance );
                    if( text != null ){
                        message = (String)text.GetValue( f );
                    }else{
                        // The path goes into the dialog's focused control, its file name box.
                        f.ActiveControl.Text = path;
                    }
                    ((IButtonControl)f.AcceptButton).PerformClick();
                    return;
                }
            };
            timer.Start();
            // PerformClick returns only after the button's handler and every dialog it opened have
            // finished. The message left is therefore the last one shown, or null if none
            // appeared.
            Get<Button>( button ).PerformClick();
            timer.Stop();
            timer.Dispose();
            return message;
        }

        String Load( String name, String text )
        {
            String path = Path.Combine( dir, name );
            Directory.CreateDirectory( Path.GetDirectoryName( path ) );
            File.WriteAllText( path, text, sjis );
            // button1 is the button that loads a network file.
            return Press( "button1", path );
        }

        // 次のダイアログが開くフォルダ
        String InitialDirectory( String dialog )
        {
            // Reads the private dialog field by reflection. Tests expect the folder of the last
            // chosen file plus a trailing "/".
            return ((FileDialog)typeof( Form1 ).GetField( dialog, BindingFlags.NonPublic | BindingFlags.Instance ).GetValue( form )).InitialDirectory;
        }

        String Rows()
        {
            StringBuilder rows = new StringBuilder();
            foreach( DataGridViewRow row in Get<DataGridView>( "dGV" ).Rows ){
                // Columns are from, to, distance and the cut flag.
                rows.Append( row.Cells[0].Value + "," + row.Cells[1].Value + "," + row.Cells[2].Value + "," + row.Cells[3].Value + ";" );
            }
            return rows.ToString();
        }

        // 甲→乙→丁 が最短 (2)、乙→丁 を切ると 甲→丙→丁 (5)
        const String net = "甲,乙,1\r\n乙,丁,1\r\n甲,丙,2\r\n丙,丁,3\r\n丁,甲,1\r\n";
        /// <summary>
        /// How net appears in the grid once loaded, with every cut flag False.
        /// </summary>
        const String netRows = "甲,乙,1,False;乙,丁,1,False;甲,丙,2,False;丙,丁,3,False;丁,甲,1,False;";

        void Search( String from, String to, params Int32[] cut )
        {
            Load( "net.csv", net );
            Get<ComboBox>( "cmbFrom" ).SelectedItem = from;
            Get<ComboBox>( "cmbTo" ).SelectedItem = to;
            foreach( Int32 i in cut ){
                // Row indices follow the grid, so in one-way mode row 1 is 乙→丁.
                Get<DataGridView>( "dGV" ).Rows[i].Cells[3].Value = true;
            }
        }

        [Fact]
        public void ProgramStartsAndExitCloses()
        {
            Form1 started = null;
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += ( s, e ) => {
                foreach( Form f in Application.OpenForms ){
                    // The test's own form is skipped, and Visible waits until the form started by
                    // Main is on screen.
                    if( f is Form1 && f != form && f.Visible ){
                        started = (Form1)f;
                        ((Button)f.Controls["button3"]).PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
            // Main blocks in Application.Run until the started form closes, which the button3
            // click should cause.
            typeof( Form1 ).Assembly.EntryPoint.Invoke( null, null );
            timer.Stop();

            Assert.True( started.IsDisposed );
        }

        [Fact]
        public void LoadFillsGridAndCombos()
        {
            // A null result means no message box appeared. The subfolder checks that the open
            // dialog remembers it.
            Assert.Null( Load( "net.csv.d/net.csv", net ) );

            Assert.Equal( netRows, Rows() );
            // Names are listed in first appearance across from then to: 甲 and 乙 from row 0, 丁 from
            // row 1, 丙 from row 2.
            Assert.Equal( new Object[] { "甲", "乙", "丁", "丙" }, Get<ComboBox>( "cmbFrom" ).Items.Cast<Object>().ToArray() );
            Assert.Equal( new Object[] { "甲", "乙", "丁", "丙" }, Get<ComboBox>( "cmbTo" ).Items.Cast<Object>().ToArray() );
            Assert.Equal( Path.Combine( dir, "net.csv.d" ) + "/", InitialDirectory( "ofd" ) );
        }

        [Fact]
        public void BadLineKeepsNetworkLoadedBefore()
        {
            Load( "net.csv", net );

            // An empty name, a missing distance, a zero distance, and 2147483648 (one past
            // Int32.MaxValue) must each be rejected without replacing the loaded grid.
            Assert.StartsWith( "データが正しくありません", Load( "empty.csv", "甲,乙,1\r\n乙,,1\r\n" ) );
            Assert.StartsWith( "データが正しくありません", Load( "short.csv", "甲,乙\r\n" ) );
            Assert.StartsWith( "データが正しくありません", Load( "zero.csv", "甲,乙,0\r\n" ) );
            Assert.StartsWith( "データが正しくありません", Load( "large.csv", "甲,乙,2147483648\r\n" ) );
            Assert.Equal( netRows, Rows() );
        }

        [Fact]
        public void BothWaysAddsReverseLinksAndOneWayRestores()
        {
            Load( "net.csv", net );

            Get<RadioButton>( "rbBoth" ).PerformClick();
            // Each link is followed by its reverse with the same distance.
            Assert.Equal( "甲,乙,1,False;乙,甲,1,False;乙,丁,1,False;丁,乙,1,False;甲,丙,2,False;丙,甲,2,False;丙,丁,3,False;丁,丙,3,False;丁,甲,1,False;甲,丁,1,False;", Rows() );

            Get<RadioButton>( "rbOne" ).PerformClick();
            Assert.Equal( netRows, Rows() );
        }

        [Fact]
        public void SearchShowsRoutesBeforeAndAfterCut()
        {
            Search( "甲", "丁", 1 );

            // With 乙→丁 cut, the original 甲→乙→丁 is 1+1 = 2 and the alternative 甲→丙→丁 is 2+3 = 5.
            Assert.Equal( "代替ルート検索完了しました。", Press( "buttonCalc" ) );
            Assert.Equal( "甲\r\n乙\r\n丁", Get<TextBox>( "textORoute" ).Text );
            Assert.Equal( "2", Get<TextBox>( "textODist" ).Text );
            Assert.Equal( "甲\r\n丙\r\n丁", Get<TextBox>( "textNRoute" ).Text );
            Assert.Equal( "5", Get<TextBox>( "textNDist" ).Text );
            Assert.True( Get<Button>( "buttonOut" ).Enabled );
        }

        [Fact]
        public void SearchErrors()
        {
            Search( "甲", "甲" );
            Assert.Equal( "出発点、目的地が同じです。", Press( "buttonCalc" ) );

            Search( "甲", "丁" );
            Assert.Equal( "切断されたルートがありません。", Press( "buttonCalc" ) );

            Search( "甲", "丁", 0, 2 );
            // Cutting rows 0 and 2 removes both links leaving 甲, so 丁 cannot be reached.
            Assert.Equal( "切断後は目的地へ到達出来ません。", Press( "buttonCalc" ) );
            Assert.False( Get<Button>( "buttonOut" ).Enabled );
        }

        [Fact]
        public void OutputWritesBothRoutes()
        {
            Search( "甲", "丁", 1 );
            Press( "buttonCalc" );
            String path = Path.Combine( dir, "out.csv.d/out.csv" );
            Directory.CreateDirectory( Path.GetDirectoryName( path ) );

            Press( "buttonOut", path );

            // Each route becomes a line of node count and total distance, then a line of its
            // nodes.
            Assert.Equal( new String[] { "3,2", "甲,乙,丁", "3,5", "甲,丙,丁" }, File.ReadAllLines( path, sjis ) );
            Assert.Equal( Path.GetDirectoryName( path ) + "/", InitialDirectory( "sfd" ) );
        }
    }
}
