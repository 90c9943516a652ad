/*
 * Runs the communication test tab and the firmware-file picker for this settings form. At startup,
 * InitCommunicateTestControlArray builds a hidden grid of result labels over pictureBoxTest2, and
 * InitTabPageCommunicationTest draws the frames around the test panels. On a test run,
 * buttonTest_Click talks to the server over FTP and fills the shared testResult fields.
 * test_resultDisplay then maps those fields, and the sv_com0_confFile PCS settings, onto the grid
 * by position. The grid must be built before any display or hide call, because labels are reached
 * only by list index. buttonFileDialog_Click checks the chosen firmware file name and version, and
 * enables the execute button only when both pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Velravan.Windows.Forms;
using System.IO;

namespace SV_SensorSettingTool
{
    public partial class FormSetting : Form
    {
        // 定数
        private const int TEST_TEXT_X = 16;
        /// <summary>
        /// Origin of the result grid in form coordinates. The labels are later shifted by the
        /// picture box offset so they sit inside pictureBoxTest2.
        /// </summary>
        private const int TEST_TEXT_Y = 220;
        /// <summary>
        /// Height of one grid cell. Rows are placed at a pitch of one pixel less, so neighbouring
        /// rows share a border line.
        /// </summary>
        private const int TEST_CONTROL_HEIGHT = 26;
        /// <summary>
        /// Rows per column: row 0 is the title and rows 1 to 9 hold one PCS each, which matches
        /// PCS_MAX. The label index is column*10+row, so this value also sets the index bands (20
        /// to 29, 30 to 39) that test_resultDisplay tests.
        /// </summary>
        private const int TEST_LINE_MAX = 10;
        /// <summary>
        /// Columns of the grid: PCS name, station, model, ETH, status and PV, in the order of the
        /// switch cases in test_resultDisplay.
        /// </summary>
        private const int TEST_COLUMN_MAX = 6;
        /// <summary>
        /// Number of PCS rows the grid can show. It is also the row count test_resultDisplay falls
        /// back to when the count from the result file is not an integer.
        /// </summary>
        private const int PCS_MAX = 9;
        private const int STATION_MAX = 32;
        private const int INITIAL_VALUE_INDEX = 0;
        private const int DEFAULT_VALUE_INDEX = 1;
        private const int SERVER_VALUE_INDEX  = 2;
        private const int DISPLAY_VALUE_INDEX = 3;
        private const int MAX_VALUE_INDEX     = 4;
        private const int MAKER_KEY_NAME_ARRAY_COUNT = 14;
        private const int TYPE_KEY_NAME_ARRAY_COUNT = 11;
        private const int ETH_TOP_INDEX = 12;
        private const int TABPAGE_PCS_SETTING = 0;   
        private const int TABPAGE_MAINTENANCE2 = 1;
        private const int TABPAGE_MAINTENANCE3 = 2;
        private const int TABPAGE_TEST = 3;
        private const int TABPAGE_FW_UPDATE = 4;
        private const int TABPAGE_SENSOR_CHANGE = 5;

        private bool mbInitialValue;
        private TimeSpan NTP_Sync_TimeStart = new System.TimeSpan(0, 0, 0, 0, 0);
        private TimeSpan NTP_Sync_TimeEnd   = new System.TimeSpan(0, 0, 0, 0, 0);
        private Label[] LabelPCS_No;
        private ComboBox[] ComboBoxPCS_Station;
        private ComboBox[] ComboBoxPCS_Type;
        private TextBox[] TextBoxPCS_Eth;
        private CustomTextBox[] checkTextBox;
        private bool mbAdmin = false;
        private clsTabPageManager _tabPageManager;

        private System.ComponentModel.IContainer components;
        private Button buttonEnd;
        private Label labelTitle;
        private Label labelSerialTitle;
        private Label labelSerial;
        private Label labelFW_VersionTitle;
        private Label labelFW_Version;
        private Button buttonReturn;
        private Button buttonConfirm;
        private Label labelPCS_SettingInfo;
        private PictureBox pictureBoxPCS_Setting0;
        private Label labelPCS_Setting1;
        private ComboBox comboBoxPCSn;
        private PictureBox pictureBoxPCS_Setting1;
        private Label labelPCS_Setting2;
        private ComboBox comboBoxMaker;
        private PictureBox pictureBoxPCS_Setting2;
        private Label labelPCS_Setting3;
        private Label labelPCS_Station_Type;
        private Label labelPCS_Eth;
        private Label labelPCS1;
        private ComboBox comboBoxPCS1_Station;
        private ComboBox comboBoxPCS1_Type;
        private CustomTextBox textBoxPCS1_Eth;
        private Label labelPCS2;
        private ComboBox comboBoxPCS2_Station;
        private ComboBox comboBoxPCS2_Type;
        private CustomTextBox textBoxPCS2_Eth;
        private Label labelPCS3;
        private ComboBox comboBoxPCS3_Station;
        private ComboBox comboBoxPCS3_Type;
        private CustomTextBox textBoxPCS3_Eth;
        private Label labelPCS4;
        private ComboBox comboBoxPCS4_Station;
        private ComboBox comboBoxPCS4_Type;
        private CustomTextBox textBoxPCS4_Eth;
        private Label labelPCS5;
        private ComboBox comboBoxPCS5_Station;
        private ComboBox comboBoxPCS5_Type;
        private CustomTextBox textBoxPCS5_Eth;
        private Label labelPCS6;
        private ComboBox comboBoxPCS6_Station;
        private ComboBox comboBoxPCS6_Type;
        private CustomTextBox textBoxPCS6_Eth;
        private Label labelPCS7;
        private ComboBox comboBoxPCS7_Station;
        private ComboBox comboBoxPCS7_Type;
        private CustomTextBox textBoxPCS7_Eth;
        private Label labelPCS8;
        private ComboBox comboBoxPCS8_Station;
        private ComboBox comboBoxPCS8_Type;
        private CustomTextBox textBoxPCS8_Eth;
        private Label labelPCS9;
        private ComboBox comboBoxPCS9_Station;
        private ComboBox comboBoxPCS9_Type;
        private CustomTextBox textBoxPCS9_Eth;
        private PictureBox pictureBoxPCS_Setting3;
        private TabPage tabPagePCS;
        private Button buttonMainenance2Next;
        private Button buttonMainenance2Return;
        private Label labelMainenance2Info0;
        private PictureBox pictureBoxMainenance2_0;
        private Label labelCommand;
        private TextBox textBoxCommand;
        private Label labelCommPort;
        private TextBox textBoxCommPort;
        private Label labelBaudrate;
        private TextBox textBoxBaudrate;
        private Label labelLength;
        private TextBox textBoxLength;
        private Label labelParity;
        private ComboBox comboBoxParity;
        private Label labelStopBit;
        private TextBox textBoxStopBit;
        private Label labelID;
        private TextBox textBoxID;
        private Label labelSensorType;
        private TextBox textBoxSensorType;
        private Label labelRangePyranoMin;
        private TextBox textBoxRangePyranoMin;
        private Label labelRangePyranoMax;
        private TextBox textBoxRangePyranoMax;
        private Label labelRangeTempMin;
        private TextBox textBoxRangeTempMin;
        private Label labelRangeTempMax;
        private TextBox textBoxRangeTempMax;
        private PictureBox pictureBoxMainenance2_1;
        private TabPage tabPageMaintenance2;
        private Button buttonMainenance3Return;
        private Button buttonMainenance3Regist;
        private Label labelSrc_Sensor;
        private TextBox textBoxSrc_Sensor;
        private Label labelNTP_Server;
        private TextBox textBoxNTP_Server;
        private Label labelNTP_Sync_Time;
        private CustomTextBox textBoxNTP_Sync_Time;
        private Label labelNTP_Sync_Reg;
        private ComboBox comboBoxNTP_Sync_Reg;
        private Label labelNWK_DHCP;
        private ComboBox comboBoxNWK_DHCP;
        private Label labelNWK_IP;
        private CustomTextBox textBoxNWK_IP;
        private Label labelNWK_Mask;
        private CustomTextBox textBoxNWK_Mask;
        private Label labelNWK_GW;
        private CustomTextBox textBoxNWK_GW;
        private Label labelNWK_DNS1;
        private CustomTextBox textBoxNWK_DNS1;
        private Label labelNWK_DNS2;
        private CustomTextBox textBoxNWK_DNS2;
        private Label labelNWK_DNS3;
        private CustomTextBox textBoxNWK_DNS3;
        private Label labelNWK_DNS4;
        private CustomTextBox textBoxNWK_DNS4;
        private PictureBox pictureBoxMainenance3_1;
        private Label labelData_Put_URL;
        private TextBox textBoxData_Put_URL;
        private Label labelREC_Start_Time;
        private CustomTextBox textBoxREC_Start_Time;
        private Label labelREC_Stop_Time;
        private CustomTextBox textBoxREC_Stop_Time;
        private Label labelSND_Cycle;
        private ComboBox comboBoxSND_Cycle;
        private Label labelRTY_Start_Time;
        private CustomTextBox textBoxRTY_Start_Time;
        private CustomTextBox textBoxRTY_Stop_Time;
        private Label labelRTY_Stop_Time;
        private Label labelRTY_File_Max;
        private CustomTextBox textBoxRTY_File_Max;
        private Label labelCFG_Get_URL;
        private TextBox textBoxCFG_Get_URL;
        private Label labelFW_Get_URL;
        private TextBox textBoxFW_Get_URL;
        private Label labelCFG_Last_Updated;
        private CustomTextBox textBoxCFG_Last_Updated;
        private Label labelDATA_PUT_DELAY;
        private ComboBox comboBoxDATA_PUT_DELAY;
        private PictureBox pictureBoxMainenance3_2;
        private TabPage tabPageMaintenance3;
        private Label labelTestInfo0;
        private PictureBox pictureBoxTest0;
        private Label labelTestTitlePCSn;
        private Label labelPCSn;
        private Label labelTestTitleMaker;
        private Label labelTestMaker;
        private PictureBox pictureBoxTest1;
        private Label labelResult1;
        private Label labelResult2;
        private Label labelResult3;
        private Button buttonTest;
        private PictureBox pictureBoxTest2;
        private TabPage tabPageCommunicateTest;
        private Label labelFW_UpdateInfo0;
        private PictureBox pictureBoxFW_Update0;
        private TextBox textBoxFW_File;
        private Button buttonFileDialog;
        private Button buttonFW_UpdateExecute;
        private TabPage tabPageFW_Update;
        private Label labelSensorChangeInfo0;
        private PictureBox pictureBoxSensorChange0;
        private TextBox textBoxSensorChange_File;
        private Button buttonSensorChangeFileDialog;
        private Button buttonSensorChangeExecute;
        private TabPage tabPageSensorChange;
        private TabControl tabControlSetting;

        /// <summary>
        /// Builds TEST_COLUMN_MAX*TEST_LINE_MAX labels column by column, so all ten cells of column
        /// 0 come first, then column 1, and so on. The labels are appended to labelTextResult but
        /// read back through aindex from 0. The list must therefore be empty when this runs, or the
        /// indices would point at older labels.
        /// </summary>
        private void InitCommunicateTestControlArray()
        {
            try
            {
                // Running index over every label created. It is not reset per column, so the
                // column-major numbering stays continuous (column 2, row 0 is index 20).
                int aindex = 0;

                int aleft = TEST_TEXT_X;
                int atop = TEST_TEXT_Y;

                int aline = 0;
                int acol = 0;
                for (int ii = 0; ii < TEST_COLUMN_MAX; ii++) // 0 - ( TEST_COLUMN_MAX - 1 )
                {                    
                    // 1行目はタイトル行にする、2行目以降はデータ行
                    for (aline = 0; aline < TEST_LINE_MAX; aline++)
                    {
                        // 行ラベルの作成
                        labelTextResult.Add(new Label());

                        labelTextResult[aindex].AutoSize = false;
                        labelTextResult[aindex].BorderStyle = BorderStyle.FixedSingle;

                        // Row y is atop plus (height-1) times the row number. For example, row 3
                        // sits at 220+25*3 = 295 before the picture-box adjustment.
                        labelTextResult[aindex].Location = new Point(aleft, (atop + (TEST_CONTROL_HEIGHT - 1) * aline));
                        // Each label's Name is its decimal index, for example "23".
                        labelTextResult[aindex].Name = string.Format("{0}", aindex);
                        // 1行目はタイトル行
                        if (aline == 0)
                        {
                            // Title cells take their caption from testControl. Data cells start
                            // blank and take that column's text alignment.
                            labelTextResult[aindex].Text = testControl[ii].Text;
                            labelTextResult[aindex].TextAlign = ContentAlignment.MiddleCenter;
                        }
                        else
                        {
                            // 可変データのため初期は空白
                            labelTextResult[aindex].Text = "";
                            labelTextResult[aindex].TextAlign = testControl[ii].Align;
                        }
                        // Every cell in a column takes the column width from testControl.
                        // test_resultDisplay may later override the model and ETH column widths.
                        labelTextResult[aindex].Size = new Size(testControl[ii].Width, TEST_CONTROL_HEIGHT);
                        // 1つ左の領域にセル幅を１加算する
                        acol = testControl[ii].Width - 1;

                        // タブインデックスは表示順番に直す
                        labelTextResult[aindex].TabIndex = 8 + aindex;
                        // 背景のピクチャーの上に表示する
                        pictureBoxTest2.Controls.Add(labelTextResult[aindex]);
                        // ピクチャーのコントロールは親に対し相対的な位置にするので、左上の位置を修正する
                        labelTextResult[aindex].Top = labelTextResult[aindex].Top - pictureBoxTest2.Top;
                        // Location was set in form coordinates, but a child of pictureBoxTest2 is
                        // placed relative to it. Subtracting the box's Top and Left keeps each
                        // label at the same spot on screen.
                        labelTextResult[aindex].Left = labelTextResult[aindex].Left - pictureBoxTest2.Left;
                        // 初期は非表示とする
                        labelTextResult[aindex].Visible = false;

                        // Advance the index only after the label is fully set up, because every
                        // line above addresses the label through aindex.
                        aindex++;
                    }
                    // The next column starts one pixel inside the current column's right edge, so
                    // adjacent columns share a border. With width 80, column 0 at x=16 puts column
                    // 1 at x=95.
                    aleft += acol;
                }
            }
            catch (Exception e)
            {
                // An exception stops the build and is only logged, so the grid may be left partly
                // built.
                Program.appLog.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// Draws the outlines of the three test panels. Returns the text it started with on
        /// success, or a Japanese error message if drawing throws.
        /// </summary>
        private string InitTabPageCommunicationTest()
        {
            string aret = "";
            try
            {
                // Frame colours and line widths differ per panel: the two black frames use widths
                // 3 and 2, and the results panel gets a red width-3 frame.
                FormFunction.mInstance.BitmapBoxRect(this, pictureBoxTest0, Color.Black, 3);
                FormFunction.mInstance.BitmapBoxRect(this, pictureBoxTest1, Color.Black, 2);
                FormFunction.mInstance.BitmapBoxRect(this, pictureBoxTest2, Color.Red, 3);
            }
            catch (Exception e)
            {
                // The returned message tells the caller that setup failed; the exception detail
                // goes only to the log.
                aret = "異常が発生しました";
                Program.appLog.WriteLine(e.ToString());
            }
            return (aret);
        }

        /// <summary>
        /// Runs one communication test as a chain of FTP steps. Each step runs only while aerr is
        /// still empty, so the first failure sets the message and skips every later step. The
        /// disconnect after the chain runs whether or not an earlier step failed, as long as no
        /// exception was thrown.
        /// </summary>
        private void buttonTest_Click(object sender, EventArgs e)
        {
            // The wait cursor and the disabled test button are undone in the finally block, so
            // both come back even if an exception escapes the chain.
            this.Cursor = Cursors.WaitCursor;
            try
            {                
                string aerr = "";

                string[] list;
                string aData = "";
                string aResultRaw = "";
                string aRet = "";
                CsvFile acsv = new CsvFile();
                int aRow = 0;
                int aCol = 0;
                List<List<string>> aCsvData = new List<List<string>>();
                // Hides the previous results before the run, so stale values are not on screen
                // while the test is in progress.
                test_resultDisplayVisible();
                buttonTest.Enabled = false;
                // サーバーへ制御用FTP接続
                clsFtpTool.mInstance.ConnectFtp(ref aerr);

                // 前回の完了フラグ・結果ファイルを削除する
                List<string> files = new List<string>();
                // The previous result file and completion marker are deleted first. Otherwise a
                // completion file left from an earlier run could satisfy the wait below at once.
                files.Add(clsFileName.mInstance.test_result.nameRes());
                files.Add(clsFileName.mInstance.test_complete.nameInfo());
                clsFtpTool.mInstance.DeleteFtpFiles(clsFileName.mInstance.test_result.ServerDir(), files, ref aerr);
                // The delete message wraps the FTP error text in parentheses, and later steps do
                // the same, so the log shows both the step and the cause.
                if (aerr != "")
                {
                    aerr = "データ通信テスト完了通知ファイルの削除に失敗しました。\r\n(" + aerr + ")";
                }
                else
                {
                    // テスト要求ファイルをサーバーのFTPサイトへ送信
                    clsFtpTool.mInstance.PutFtpFile(clsFileName.mInstance.test_request.ServerReq(), clsFileName.mInstance.test_request.UpLoadReq(true), ref aerr);
                    if (aerr != "")
                    {
                        aerr = "データ送信テスト要求ファイルの送信に失敗しました。\r\n(" + aerr + ")";
                    }
                    else
                    {
                        // テスト完成ファイルとテスト結果ファイルの作成を待つ
                        if (WaitDialog(clsFileName.mInstance.test_complete.ServerDir(), clsFileName.mInstance.test_complete.nameInfo(), clsFileName.mInstance.test_request.nameReq(), "データ送信テスト実行中", 0) != DialogResult.OK)
                        {
                            // Any result from WaitDialog other than OK, such as a cancel or a
                            // timeout, counts as failure and skips fetching the results.
                            aerr = "データ送信テスト完了待ちに失敗しました。";
                        }
                        else
                        {
                            // テスト結果ファイルを取得する
                            aData = clsFtpTool.mInstance.GetFtpFile(clsFileName.mInstance.test_result.ServerRes(), clsFileName.mInstance.test_result.DownLoadRes(), ref aerr);
                            // aData holds the content of the downloaded result file, which
                            // infoCheck inspects next.
                            if (aerr != "")
                            {
                                aerr = "データ送信テスト結果ファイルの取得に失敗しました。\r\n(" + aerr + ")";
                            }
                            else
                            {
                                // infoCheck splits the result file into a raw result word and an
                                // error text. labelResult3 shows the raw word whether or not the
                                // test passed.
                                infoCheck(aData, ref aResultRaw, ref aRet);
                                labelResult3.Text = aResultRaw;
                                // The test passes only when infoCheck reports no error and the raw
                                // result is exactly "OK". Any other word, such as "NG", is
                                // reported with the infoCheck text added.
                                if (aRet != "" || aResultRaw != "OK")
                                {
                                    aerr = "データ送信テスト" + aRet;
                                }
                                else
                                {
                                    // テスト結果ファイルの取得 
                                    // サーバーのデータディレクトリにある通知ファイル以外の瞬時値ログファイルの一覧を取得、
                                    // ファイル名でソート
                                    list = clsFtpTool.mInstance.GetFtpDirectoryList(clsFileName.mInstance.test_complete.ServerDir(), "csv", ref aerr);
                                    // The listing asks for csv files in the completion directory.
                                    // The next line takes its last entry as the newest file, so
                                    // the order in which the list comes back sets which file is
                                    // read. An empty list makes Last throw, and the outer catch
                                    // then shows the generic failure message.
                                    if (aerr != "")
                                    {
                                        aerr = "瞬時値ファイル一覧の取得に失敗しました。\r\n(" + aerr + ")";
                                    }
                                    else
                                    {
                                        // 最終更新された最新ファイルを対象にデータを取得
                                        string aDstFile = list.Last();
                                        // The file name is appended directly to both the server
                                        // directory and the local download path.
                                        aData = clsFtpTool.mInstance.GetFtpFile(clsFileName.mInstance.test_result.ServerDir() + aDstFile, clsFileName.mInstance.test_result.DownLoadRes() + aDstFile, ref aerr);
                                        if (aerr != "")
                                        {
                                            aerr = "瞬時値ファイルの取得に失敗しました。\r\n(" + aerr + ")";
                                        }
                                        else
                                        {
                                            //読込
                                            aCsvData = acsv.ReadCsvData(aData, ',');
                                            // Only three rows of the CSV are read: row 1 column 0
                                            // is the PCS count, row 2 columns 4 to 12 are the nine
                                            // values, and row 3 column 0 is the status string. Row
                                            // 0 and all other cells are ignored.
                                            for (aRow = 0; aRow < aCsvData.Count; aRow++)
                                            {
                                                aCol = 0;
                                                foreach (string s in aCsvData[aRow])
                                                {
                                                    if (aRow == 1)
                                                    {
                                                        if (aCol == 0)
                                                        {
                                                            // 台数
                                                            testResult.PCSn = s;
                                                        }
                                                    }
                                                    else if (aRow == 2)
                                                    {
                                                        // 瞬時値
                                                        if (4 <= aCol && aCol < 13)
                                                        {
                                                            // Column 4 maps to PV[0] and column 12 to PV[8], so
                                                            // each PCS gets one value in PCS order.
                                                            testResult.PV[aCol - 4] = s;
                                                        }
                                                    }
                                                    else if (aRow == 3)
                                                    {
                                                        // The status string is kept whole here.
                                                        // test_resultDisplay later reads one character of it
                                                        // per PCS row.
                                                        if (aCol == 0)
                                                        {
                                                            // PCSステータス
                                                            testResult.PCS_Status = s;
                                                        }
                                                    }
                                                    // aCol counts cells within the current row and is
                                                    // reset at the start of each row, so the column
                                                    // tests above use positions in the row.
                                                    aCol++;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // dret is kept apart from aerr so that a disconnect error does not hide an
                // earlier, more specific failure.
                string dret = "";
                // The disconnect is given FormMain.mFtpRoot, unlike the connect call, which takes
                // no path.
                clsFtpTool.mInstance.DisconnectFtp(FormMain.mFtpRoot, ref dret);
                
                // A disconnect failure is reported only when every earlier step succeeded.
                if (aerr == "" && dret != "")
                {
                    aerr = "ＳＶセンサとの切断に失敗しました。";
                }
                // 通信テスト失敗の場合
                if (aerr != "")
                {
                    string amsg;

                    // The user sees one short failure message, while the log also records the
                    // detailed step message.
                    amsg = "通信テストに失敗しました。";
                    Program.appLog.WriteLine(amsg + "\r\n" + aerr);
                    FormFunction.mInstance.TopMostMessageBox(amsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
                // 成功の場合、テスト結果を表示する
                else
                {
                    // The grid is filled only on full success. After a failure it stays hidden
                    // from the start of this method.
                    test_resultDisplay();
                }
            }
            catch (Exception se)
            {
                // An exception anywhere in the chain, including parsing or an empty file list,
                // ends up here with the same user message as a step failure.
                Program.appLog.WriteLine(se.ToString());
                FormFunction.mInstance.TopMostMessageBox("通信テストに失敗しました。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                // Restores the cursor and re-enables the button whatever the outcome.
                this.Cursor = Cursors.Default;
                buttonTest.Enabled = true;
            }
        }

        /// <summary>
        /// Fills the grid labels from testResult and the PCS settings, walking labels in the same
        /// column-major order they were built. It then sets row visibility from the PCS count and
        /// reveals the result panels. The label widths for the model and ETH columns depend on
        /// whether the selected maker has ETH.
        /// </summary>
        private void test_resultDisplay()
        {
            try
            {
                Double PV;
                int pcsn;

                // The PCS count from the result file controls how many rows are shown. If it is
                // not an integer, all nine rows are shown.
                bool ret = int.TryParse( testResult.PCSn, out pcsn);
                if( ret == false )
                {
                    // A non-numeric or empty count shows as "9台".
                    pcsn = PCS_MAX;
                }
                // 台数
                labelPCSn.Text = string.Format("{0}台", pcsn);
                // メーカー
                
                int amakerindex = sv_com0_confFile.MakerIndex;

                bool bethex = false;
                // Maker index 0 is treated as no maker: the maker label is left blank and the ETH
                // column stays off.
                if( amakerindex > 0 )
                {
                    labelTestMaker.Text = pcsMakerList[amakerindex].Items[(int)SV_COM0_CONF_MAKER.Name];
                    // The ETH-exists field of the maker entry must parse as an integer. Any
                    // non-zero value switches on the ETH column.
                    if (int.Parse(pcsMakerList[amakerindex].Items[(int)Maker.EthExist]) != 0)
                    {
                        bethex = true;
                    }
                }
                else
                {
                    labelTestMaker.Text = "";
                }
                // Running label index, matching the numbering in InitCommunicateTestControlArray:
                // ai = i*10 + j, where i is the column and j is the row.
                int ai = 0;
                for (int i = 0; i < TEST_COLUMN_MAX; i++)
                {
                    for (int j = 0; j < TEST_LINE_MAX; j++)
                    {
                        // 1行目以外
                        if( j > 0 ){
                            switch( i )
                            {
                                // PCSn
                                case 0:
                                    {
                                        // Row j gets the name PCS1 to PCS9. The format gives the
                                        // number a width of at least one character.
                                        labelTextResult[ai].Text = string.Format("PCS{0,1}", j);
                                    }
                                    break;
                                // 系統名（メーカー選択に応じて表示）
                                case 1:
                                    {
                                        string station;
                                        // Station and model both come from the eeth slice of
                                        // pcs_SettingData, at row j-1. GetStation2Index turns the
                                        // stored index into display text for the chosen maker.
                                        GetStation2Index(amakerindex, sv_com0_confFile.pcs_SettingData[(int)EthDataIndex.eeth, j - 1].Station, out station);
                                        labelTextResult[ai].Text = station;
                                    }
                                    break;
                                // PCS機種（メーカー選択に応じて表示）
                                case 2:
                                    {
                                        string kisyu;
                                        GetKisyu2Index(amakerindex, sv_com0_confFile.pcs_SettingData[(int)EthDataIndex.eeth, j - 1].Kisyu, out kisyu);
                                        labelTextResult[ai].Text = kisyu;
                                        // With ETH, the model cell is 426 wide and the ETH column
                                        // shows next to it. Without ETH, the model cell widens to
                                        // 674 to fill the space of the hidden ETH column.
                                        if( bethex )
                                        {
                                            labelTextResult[ai].Width = 426;
                                        }
                                        else
                                        {
                                            labelTextResult[ai].Width = 674;
                                        }
                                    }
                                    break;
                                // ETH（メーカー選択に応じて表示）
                                case 3:
                                    {
                                        if (bethex)
                                        {
                                            // The ETH text is copied as stored in the settings,
                                            // with no formatting.
                                            labelTextResult[ai].Text = sv_com0_confFile.pcs_SettingData[(int)EthDataIndex.eeth, j - 1].Eth;
                                        }
                                        else
                                        {
                                            // This hide can be undone below for shown rows. The
                                            // band check for indices 30 to 39 then hides the cell
                                            // again, so the ETH column stays off either way.
                                            labelTextResult[ai].Visible = false;                     
                                        }
                                    }
                                    break;
                                // ステータス 
                                case 4:
                                    {
                                        // Reads character j-1 of the status string for every data
                                        // row, even rows that will be hidden. The string therefore
                                        // needs at least nine characters; a shorter one throws
                                        // here and the display stops with only a log entry.
                                        string sta = testResult.PCS_Status.Substring(j - 1, 1);
                                        // Status '0' shows 正常 in black and '1' shows 異常 in red.
                                        // '2' shows a dash, and any other character leaves the
                                        // cell blank.
                                        if (sta == "0")
                                        {
                                            labelTextResult[ai].ForeColor = Color.Black;
                                            labelTextResult[ai].Text = "正常";
                                        }
                                        else if (sta == "1")
                                        {
                                            labelTextResult[ai].ForeColor = Color.Red;
                                            labelTextResult[ai].Text = "異常";
                                        }
                                        else if (sta == "2")
                                        {
                                            labelTextResult[ai].ForeColor = Color.Black;
                                            labelTextResult[ai].Text = "－";
                                        }
                                        else
                                        {
                                            labelTextResult[ai].ForeColor = Color.Black;
                                            labelTextResult[ai].Text = "";
                                        }
                                    }
                                    break;
                                // PV
                                case 5:
                                    {
                                        // PV values that parse as numbers are multiplied by 600
                                        // and shown with one decimal, so "0.25" becomes "150.0
                                        // kw". Unparsable values show a dash instead.
                                        if (Double.TryParse(testResult.PV[j - 1], out PV))
                                        {
                                            PV *= 600d;
                                            labelTextResult[ai].Text = string.Format("{0:f1} kw", PV);
                                        }
                                        else
                                        {
                                            labelTextResult[ai].Text = "－  kw";
                                        }                                        
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                        // 行の可視、非可視
                        if (j < ( pcsn + 1 ))
                        {
                            // Rows with j up to pcsn are shown; row 0 is the title, so it is shown
                            // whenever pcsn is 0 or more. For pcsn=3, rows 0 to 3 are visible and
                            // rows 4 to 9 are hidden.
                            labelTextResult[ai].Visible = true;
                            // 機種・ETH
                            if ( ai >= 20 && ai < 30 ){
                                if (!bethex)
                                {
                                    labelTextResult[ai].Width = 674;
                                }
                                else
                                {
                                    labelTextResult[ai].Width = 426;
                                }
                            }
                            // ETH
                            if (ai >= 30 && ai < 40)
                            {
                                // This covers the ETH band, indices 30 to 39, title cell included:
                                // the whole column is hidden when the maker has no ETH. The model
                                // band (20 to 29) just above is resized here too, so the model
                                // title cell matches the width of its data cells.
                                if (!bethex)
                                {
                                    labelTextResult[ai].Visible = false; 
                                }
                                else
                                {
                                    labelTextResult[ai].Visible = true; 
                                }
                            }                            
                        }
                        else
                        {
                            // Rows past the PCS count are hidden, which also clears leftovers from
                            // an earlier run with more PCS.
                            labelTextResult[ai].Visible = false;
                        }
                        ai++;
                    }
                }
                // The panels hidden at the start of the test are shown again only after every cell
                // is filled.
                pictureBoxTest1.Visible = true;
                labelTestTitlePCSn.Visible = true;
                labelPCSn.Visible = true;
                labelTestTitleMaker.Visible = true;
                labelTestMaker.Visible = true;
                pictureBoxTest2.Visible = true;
                labelResult1.Visible = true;
                labelResult2.Visible = true;
                labelResult3.Visible = true;
            }
            catch (Exception e)
            {
                Program.appLog.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// Hides every grid label and the result panels. It is safe to call before the grid is
        /// built, because the loop then runs zero times.
        /// </summary>
        private void test_resultDisplayVisible()
        {
            try
            {
                // Each label is hidden on its own, so the iteration direction does not change the
                // outcome.
                for (int i = labelTextResult.Count - 1; i >= 0; i--)
                {
                    labelTextResult[i].Visible = false;
                }
                                
                pictureBoxTest1.Visible = false;
                labelTestTitlePCSn.Visible = false;
                labelPCSn.Visible = false;
                labelTestTitleMaker.Visible = false;
                labelTestMaker.Visible = false;
                pictureBoxTest2.Visible = false;
                labelResult1.Visible = false;
                labelResult2.Visible = false;
                labelResult3.Visible = false;
            }
            catch (Exception e)
            {
                Program.appLog.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// Draws the firmware panel frame and disables the execute button. Returns an error message
        /// if setup throws.
        /// </summary>
        private string InitTabPageFW_Update()
        {
            string aret = "";
            try
            {
                FormFunction.mInstance.BitmapBoxRect(this, pictureBoxFW_Update0, Color.Black, 3);
                // The execute button stays disabled until buttonFileDialog_Click accepts a file.
                buttonFW_UpdateExecute.Enabled = false;
            }
            catch (Exception e)
            {
                aret = "異常が発生しました";
                Program.appLog.WriteLine(e.ToString());
            }
            return (aret);
        }

        /// <summary>
        /// Lets the user pick a firmware file, checks its name format and its version against the
        /// sensor version, and enables the execute button only when a file passes both checks.
        /// Cancelling the dialog leaves the path and the button unchanged.
        /// </summary>
        private void buttonFileDialog_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Title = "ファームウエアファイルを選択してください";
                // The dialog starts in the relative path ".\", which resolves against the
                // process's current directory.
                dialog.InitialDirectory = ".\\";
                dialog.Filter = "ファームウエア|*.bin|全て|*.*";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // 画面にファイルパスを表示
                    textBoxFW_File.Text = dialog.FileName;
                    // Only the file name is checked, not the folder it sits in.
                    string fname = Path.GetFileName(textBoxFW_File.Text);
                    // ファイル名の形式チェック
                    if (fname.Length < 15 || fname.Substring(0, 6) != "firm_v" || fname.Substring(7, 1) != "_" || fname.Substring(9, 1) != "_" || fname.Substring(fname.Length - 4, 4) != ".bin")
                    {
                        // The name must be at least 15 characters, start with "firm_v", have
                        // underscores at positions 7 and 9 and end in ".bin". The shortest match
                        // is "firm_v1_2_3.bin", exactly 15 characters.
                        string amsg = "ファームウエアファイルのフォーマットではありません。";
                        Program.appLog.WriteLine(amsg);
                        // トップモスト
                        FormFunction.mInstance.TopMostMessageBox(amsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        textBoxFW_File.Text = "";
                    }
                    else
                    {
                        // The version is built from the single characters at positions 6, 8 and
                        // 10. For "firm_v1_2_3.bin" this gives "1.23".
                        string fileVersion = fname.Substring(6, 1) + "." + fname.Substring(8, 1) + fname.Substring(10, 1);
                        // The sensor version is the first four characters of the version label, so
                        // the label must hold at least four characters, or Substring throws and
                        // the exception is only logged.
                        string sensorVersion = labelFW_Version.Text.Substring(0, 4);
                        // This is a string comparison, not a numeric one. It works here because
                        // both sides have the same "d.dd" shape: "1.30" against "1.23" is greater,
                        // so the file is rejected.
                        int compare = sensorVersion.CompareTo(fileVersion);
                        // Only a file older than the sensor firmware is refused. The same version
                        // or a newer one is accepted.
                        if (compare > 0)
                        {
                            string amsg = string.Format(
                            "バージョン({0})から古いバージョン({1})のファームウエアファイルは選択できません。", sensorVersion, fileVersion);
                            Program.appLog.WriteLine(amsg);
                            // トップモスト
                            FormFunction.mInstance.TopMostMessageBox(amsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            textBoxFW_File.Text = "";
                        }
                    }
                    // The execute button follows the path box: any check that cleared the path
                    // also disables execution.
                    if (textBoxFW_File.Text != "")
                    {
                        buttonFW_UpdateExecute.Enabled = true;
                    }
                    else
                    {
                        buttonFW_UpdateExecute.Enabled = false;
                    }
                }
                // Dispose is reached only when no exception was thrown above, because it is not
                // inside a finally block.
                dialog.Dispose();
            }
            catch (Exception se)
            {
                Program.appLog.WriteLine(se.ToString());
            }
        }
    }
}
