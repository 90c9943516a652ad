/*
 * Builds the settings window: on construction and load it reads configuration CSV data into
 * per-file ConfFile item lists, decodes the ID into per-PCS Ethernet settings, and shows values on
 * tabs whose visibility depends on the admin flag. Each item row keeps several values side by side
 * (Default, IniData, NewData, Display): confRead fills NewData from the CSV and picks Display, and
 * confCheckValue then decides whether defaults replace Display before the display routines run.
 * Helpers map maker, model and station numbers to list or combo box indexes, and open modal wait
 * and connect dialogs. Most methods return an accumulated error string in which "" means success,
 * and log exceptions instead of rethrowing them.
 */
using Velravan.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;

namespace SV_SensorSettingTool
{
    public partial class FormSetting : Form
    {
        #region 通信テストタブ関係

        #region 通信テスト変数・定数
        private TestResult testResult = new TestResult();
        /// <summary>
        /// Six entries for the communication test result grid, each pairing a number, a
        /// ContentAlignment and a header caption; the numbers add up to 954.
        /// </summary>
        private tTestControl[] testControl = new tTestControl[] {
                                                new tTestControl(62 , ContentAlignment.MiddleCenter, "PCS"   ),
                                                new tTestControl(52 , ContentAlignment.MiddleCenter, "局番"  ),
                                                new tTestControl(426, ContentAlignment.MiddleLeft  , "型　　　式"),
                                                new tTestControl(248, ContentAlignment.MiddleLeft  , "IPアドレス"),
                                                new tTestControl(52 , ContentAlignment.MiddleCenter, "状態"  ),
                                                new tTestControl(114, ContentAlignment.MiddleRight , "発電電力量")
                                              };

        // 結果を表示するLABELエリア
        List<Label> labelTextResult = new List<Label>();
        #endregion

        #endregion 通信テストタブ関係

        #region 各種コンフィグファイル
        /// <summary>
        /// The main configuration files; sv_com0 wraps a ConfFile together with per-PCS setting
        /// data and a maker index, which sv_com0_conf_ID_Set fills.
        /// </summary>
        private Sv_com0_ConfFile sv_com0_confFile = new Sv_com0_ConfFile();
        private ConfFile solarsystem_confFile = new ConfFile();
        private ConfFile system_confFile = new ConfFile();
        private ConfFile config_sendurl_confFile = new ConfFile();
        #endregion 各種コンフィグファイル

        // PCSメーカー情報
        private List<PcsMaker> pcsMakerList = new List<PcsMaker>();

        // ConfigファイルのPCSメーカー構成情報のキー名
        public string[] MakerKeyNameArray = new string[] { "Name", "Eth_Exist", "Command", "CommPort", "Baudrate", "Length", "Parity", "StopBit", "ID", "SensorType", "RangePyranoMin", "RangePyranoMax", "RangeTempMin", "RangeTempMax" };
        // ConfigファイルのPCSメーカー型式情報のキー名
        public string[] TypeKeyNameArray = new string[] { "Name", "Kisyu", "Eth1", "Eth2", "Eth3", "Eth4", "Eth5", "Eth6", "Eth7", "Eth8", "Eth9" };

        #region 設定ファイルの確認
        /// <summary>
        /// Separate ConfFile instances for the sensor change tab, kept apart from the main
        /// configuration files above.
        /// </summary>
        private ConfFile SensorChange_sv_com0_confFile = new ConfFile();
        private ConfFile SensorChange_solarsystem_confFile = new ConfFile();
        private ConfFile SensorChange_system_confFile = new ConfFile();
        private ConfFile SensorChange_config_sendurl_confFile = new ConfFile();
        #endregion 設定ファイルの確認

        public FormSetting(bool bAdmin)
        {
            try
            {
                // Designer controls must exist before the serial, firmware labels and control
                // arrays below are touched, and both control arrays are built before
                // ReadFileItemInfoAll runs.
                InitializeComponent();
                mbAdmin = bAdmin;
                labelSerial.Text = FormMain.mSerial;
                labelFW_Version.Text = FormMain.mFW_Version;
                InitPCS_SettingControlArray();
                InitCommunicateTestControlArray();
                ReadFileItemInfoAll();
                // デバッグモードでなければ設定ファイルを削除する
                if (!File.Exists(".\\@DebugMode"))
                {
                    clsInifileUtils.mInstance.DeleteFile(FormMain.SETTING_FILE);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, so the form can still open with some of the steps
                // above not done.
                Program.appLog.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Enterキーでフォーカスを移動します。
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        [UIPermission(SecurityAction.Demand, Window = UIPermissionWindow.AllWindows)]
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Only a plain Enter or Shift+Enter is taken over; Enter combined with Ctrl or Alt,
            // and every other key, falls through to the base handling.
            if ((keyData & Keys.KeyCode) == Keys.Return && (keyData & (Keys.Control | Keys.Alt)) == Keys.None)
            {
                // Shift+Enter moves focus backward and plain Enter forward; returning true marks
                // the key as handled, so the base dialog key processing is not reached for it.
                this.ProcessTabKey((keyData & Keys.Shift) != Keys.Shift);
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        private void FormSetting_Load(object sender, EventArgs e)
        {
            string strErr = "";
            try
            {
                Version ver = Assembly.GetExecutingAssembly().GetName().Version;
                // The executing assembly's four-part version is appended to the designer caption,
                // e.g. "（Ver.1.2.0.0）".
                this.Text = this.Text + "（Ver." + ver.ToString() + "）";

                _tabPageManager = new clsTabPageManager(tabControlSetting);
                // The two maintenance tabs are hidden for every user; only the sensor change tab
                // depends on the admin flag.
                _tabPageManager.ChangeTabPageVisible(TABPAGE_MAINTENANCE2, false);
                _tabPageManager.ChangeTabPageVisible(TABPAGE_MAINTENANCE3, false);
                if (!mbAdmin)
                {
                    _tabPageManager.ChangeTabPageVisible(TABPAGE_SENSOR_CHANGE, false);
                }

                // Each initialiser returns "" on success, so any non-empty concatenation means at
                // least one tab failed; all four still run even after an earlier one fails.
                strErr += InitTabPagePCS();
                strErr += InitTabPageCommunicationTest();
                strErr += InitTabPageFW_Update();
                strErr += InitTabPageSensorChange();
                if (strErr != "")
                {
                    // The combined detail is written only to the log; the user sees a single
                    // generic message in a topmost box.
                    string strMsg = "画面の初期化中にエラーが発生しました。";
                    Program.appLog.WriteLine(strMsg + "\r\n" + strErr);
                    FormFunction.mInstance.TopMostMessageBox(strMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
            }
        }

        private void FormSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void tabControlSetting_Selecting(object sender, TabControlCancelEventArgs e)
        {
        }

        private void tabControlSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs before the focus logic on every tab change, whichever tab is selected.
                test_resultDisplayVisible();

                if (tabControlSetting.SelectedTab == tabPagePCS)
                {
                    // The button caption shows which state the PCS tab is in, and focus goes to
                    // the confirm button only when it reads "登録", otherwise to the PCS number
                    // combo box.
                    if (buttonConfirm.Text == "登録")
                    {
                        buttonConfirm.Select();
                    }
                    else
                    {
                        comboBoxPCSn.Select();
                    }
                }
                else if (tabControlSetting.SelectedTab == tabPageMaintenance2)
                {
                    // The first control of the first sv_com0 row may be a text box or a combo box,
                    // so its type is checked before casting; any other type gets no focus.
                    if (sv_com0_confFile.confFile.objects[0, 0] is TextBox)
                    {
                        ((TextBox)sv_com0_confFile.confFile.objects[0, 0]).Select();
                    }
                    else if (sv_com0_confFile.confFile.objects[0, 0] is ComboBox)
                    {
                        ((ComboBox)sv_com0_confFile.confFile.objects[0, 0]).Select();
                    }
                }
                else if (tabControlSetting.SelectedTab == tabPageMaintenance3)
                {
                    // Focus goes to row 1 here, not row 0, of the solar system file's control
                    // table.
                    if (solarsystem_confFile.objects[1, 0] is TextBox)
                    {
                        ((TextBox)solarsystem_confFile.objects[1, 0]).Select();
                    }
                    else if (solarsystem_confFile.objects[1, 0] is ComboBox)
                    {
                        ((ComboBox)solarsystem_confFile.objects[1, 0]).Select();
                    }
                }
                else if (tabControlSetting.SelectedTab == tabPageCommunicateTest)
                {
                    buttonTest.Select();
                }
                else if (tabControlSetting.SelectedTab == tabPageFW_Update)
                {
                    buttonFileDialog.Select();
                }
                else if (tabControlSetting.SelectedTab == tabPageSensorChange)
                {
                    buttonSensorChangeFileDialog.Select();
                }
            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
            }
        }

        private void buttonEnd_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// 応答待ち画面を表示します。
        /// </summary>
        private DialogResult WaitDialog(string Url, string WaitInfoFileName, string WaitDeleteFileName, string WaitMsg, uint RetrySec)
        {
            DialogResult result = DialogResult.Cancel;
            try
            {
                // The dialog is shown modally and centred on this form; it is disposed explicitly
                // because a form shown with ShowDialog is not disposed when it closes.
                FormFtpWaitRes formWait = new FormFtpWaitRes(Url, WaitInfoFileName, WaitDeleteFileName, WaitMsg, RetrySec);
                formWait.StartPosition = FormStartPosition.CenterParent;
                result = formWait.ShowDialog(this);
                formWait.Dispose();
            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
            }
            // Cancel is returned when creating or showing the dialog throws, so callers cannot
            // tell that case apart from the user cancelling.
            return result;
        }

        /// <summary>
        /// 接続待ち画面を表示します。
        /// </summary>
        private DialogResult ConnectDialog(string Url, string strPing, string WaitMsg, uint RetrySec)
        {
            DialogResult result = DialogResult.Cancel;
            try
            {
                // Same modal pattern as WaitDialog, with a ping target passed in place of the two
                // file names.
                FormConnect formConnect = new FormConnect(Url, strPing, WaitMsg, RetrySec);
                formConnect.StartPosition = FormStartPosition.CenterParent;
                result = formConnect.ShowDialog(this);
                formConnect.Dispose();
            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
            }
            return result;
        }

        #region IDタブ

        /// <summary>
        /// sv_com0 ID設定のEth設定
        /// </summary>
        /// <returns></returns>
        private string sv_com0_conf_ID_Set()
        {
            string strErr = "";
            try
            {
                // Decodes the ID item's NewData into the eeth row of pcs_SettingData; the Ethernet
                // step below runs only when decoding reports no error.
                strErr += EncodeID(sv_com0_confFile.confFile.itemList[(int)ConfID.id].Value[(int)DisplayIndex.NewData], (int)EthDataIndex.eeth, ref sv_com0_confFile.pcs_SettingData);
                //Eth設定
                if (strErr == "")
                {
                    // Kisyu2Maker returns -1 when no maker matches, and that value is stored in
                    // MakerIndex unchanged.
                    int nMaker = Kisyu2Maker((int)EthDataIndex.eeth);

                    sv_com0_confFile.MakerIndex = nMaker;

                    //IPアドレスボックスの初期値
                    for (int nEth = 0; nEth < PCS_MAX; nEth++)
                    {
                        // A box gets its stored address only when a maker was found and its
                        // EthExist entry parses to a non-zero number; int.Parse throws on
                        // non-numeric text, which is caught below.
                        if (nMaker != -1 && int.Parse(pcsMakerList[nMaker].Items[(int)Maker.EthExist]) != 0)
                        {
                            //ETH設定あり
                            TextBoxPCS_Eth[nEth].Text = sv_com0_confFile.confFile.itemList[ETH_TOP_INDEX + nEth].Value[(int)DisplayIndex.NewData];
                        }
                        else
                        {
                            //ETH設定なし
                            TextBoxPCS_Eth[nEth].Text = "";
                        }
                        // The setting data is refreshed from the box text, so a blanked box also
                        // clears the stored address for that PCS.
                        sv_com0_confFile.pcs_SettingData[(int)EthDataIndex.eeth, nEth].SetEth(TextBoxPCS_Eth[nEth].Text);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception replaces errors gathered so far with one generic message.
                strErr = "異常が発生しました";
                Program.appLog.WriteLine(ex.ToString());
            }
            return strErr;
        }
        #endregion IDタブ

        #region 設定ファイルの取得
        /// <summary>
        ///  設定ファイルを読込み、画面の表示の値を参照する値を初期化します。
        ///  （初期以外は更新された場合にのみ更新する）
        /// </summary>
        /// <param name="csvData"></param>
        /// <param name="confFile"></param>
        /// <param name="bInitialDiff"></param>
        /// <returns></returns>
        private string confRead(List<List<string>> csvData, ConfFile confFile, ref bool bInitialDiff)
        {
            string strErr = "";
            int nKoumoku = 0;
            int ncsvGyo = 0;

            try
            {
                // Reset on entry so the caller can OR the flags of several files together without
                // clearing it between calls.
                bInitialDiff = false;

                // CSV rows are matched to itemList by position, so row n must describe item n; a
                // CSV longer than itemList throws when indexing and ends in the generic error.
                for (ncsvGyo = 0; ncsvGyo < csvData.Count; ncsvGyo++)
                {
                    nKoumoku = 0;
                    foreach (string strData in csvData[ncsvGyo])
                    {
                        switch (nKoumoku)
                        {
                            // Column 0 must equal the item name; a mismatch is reported, but the
                            // row's value column is still read.
                            case (int)ConfRowIndex.项目名:
                                if (strData != confFile.itemList[ncsvGyo].Name)
                                {
                                    strErr += string.Format("項目名が一致しません。\r\n(読み込みデータ={0}、内部={1})\r\n", strData, confFile.itemList[ncsvGyo].Name);
                                }
                                break;
                            case (int)ConfRowIndex.当前:
                                if (confFile.objects != null)
                                {
                                    // A value of exactly "\n" leaves the row's NewData and Display
                                    // as they were.
                                    if (strData != "\n")
                                    {
                                        //現在値について
                                        if (confFile.objects[ncsvGyo, 0] is TextBox ||
                                            confFile.objects[ncsvGyo, 0] is CustomTextBox)
                                        {
                                            confFile.itemList[ncsvGyo].Value[(int)DisplayIndex.NewData] = strData;
                                        }
                                        else if (confFile.objects[ncsvGyo, 0] is ComboBox)
                                        {
                                            // Combo values are trimmed and must exactly match an
                                            // entry of the item's list; an empty value is accepted
                                            // and stored as "", while e.g. " 9600 " against a list
                                            // without "9600" is reported.
                                            string strValue = strData.Trim();
                                            string strResult = "";
                                            for (int i = 0; i < confFile.itemList[ncsvGyo].Items.Count; i++)
                                            {
                                                if (strValue == confFile.itemList[ncsvGyo].Items[i])
                                                {
                                                    //リストに見つかった
                                                    strResult = confFile.itemList[ncsvGyo].Items[i];
                                                    break;
                                                }
                                            }
                                            if (strResult == "" && strValue != "")
                                            {
                                                //エラー
                                                strErr += string.Format("{0}の設定値がコンボボックスリストから見つかりません。\r\n(読み込みデータ={1}\r\n", confFile.itemList[ncsvGyo].Name, strData);
                                                // This leaves the switch, so for an unmatched combo
                                                // value neither NewData nor Display is changed for
                                                // that row.
                                                break;
                                            }
                                            else
                                            {
                                                confFile.itemList[ncsvGyo].Value[(int)DisplayIndex.NewData] = strResult;
                                            }
                                        }

                                        //リストに書き戻し
                                        if (confFile.itemList[ncsvGyo].Value[(int)DisplayIndex.NewData] == confFile.itemList[ncsvGyo].Value[(int)DisplayIndex.Default] ||
                                            "NTP_Sync_Time" == confFile.itemList[ncsvGyo].Name ||
                                            "CFG_Last_Updated" == confFile.itemList[ncsvGyo].Name)
                                        {
                                            confFile.itemList[ncsvGyo].Value[(int)DisplayIndex.Display] = confFile.itemList[ncsvGyo].Value[(int)DisplayIndex.IniData];
                                        }
                                        else
                                        {
                                            confFile.itemList[ncsvGyo].Value[(int)DisplayIndex.Display] = confFile.itemList[ncsvGyo].Value[(int)DisplayIndex.NewData];
                                            // Set once any other row differs from its default,
                                            // e.g. default "1" against a read value "2".
                                            bInitialDiff = true;
                                        }
                                    }
                                }
                                break;
                        }
                        nKoumoku++;
                    }
                }
            }
            catch (Exception ex)
            {
                strErr = "異常が発生しました";
                Program.appLog.WriteLine(strErr + "\r\n" + ex.ToString());
            }
            return strErr;
        }

        /// <summary>
        /// 各設定ファイルの取得
        /// </summary>
        /// <returns></returns>
        private string confCheckValue()
        {
            string strErr = "";
            try
            {
                // True when at least one of the three files has a non-default value; confRead
                // resets bInitialDiff itself on each call.
                bool bInitial = false;
                bool bInitialDiff = false;

                strErr += confRead(FormMain.mSolarSystemCSV, solarsystem_confFile, ref bInitialDiff);
                bInitial |= bInitialDiff;
                strErr += confRead(FormMain.mSystemCSV, system_confFile, ref bInitialDiff);
                bInitial |= bInitialDiff;
                //CSVファイルTCP_COM0設定読込
                strErr += confRead(FormMain.mSvCom0CSV, sv_com0_confFile.confFile, ref bInitialDiff);
                bInitial |= bInitialDiff;

                //CSVファイルTCP_COM0設定→PCS設定へ変換
                strErr += sv_com0_conf_ID_Set();

                // デフォルト値についてDisplayIndex.Displayにも値をセットしておく
                if (bInitial == false)
                {
                    mbInitialValue = true;
                    SetDefaultToDisplayValue(ref solarsystem_confFile);

                    SetDefaultToDisplayValue(ref system_confFile);
                }
                else
                {
                    mbInitialValue = false;
                }

                //共通表示
                strErr += confDisplayBase(sv_com0_confFile.confFile);
                //PCS設定部表示
                sv_com0_confTo_PCS_Setting();

                strErr += confDisplayBase(solarsystem_confFile);
                strErr += confDisplayBase(system_confFile);
            }
            catch (Exception ex)
            {
                strErr = "異常が発生しました";
                Program.appLog.WriteLine(strErr + "\r\n" + ex.ToString());
            }
            return strErr;
        }
        #endregion 設定ファイルの取得

        #region 設定ファイルの設定
        /// <summary>
        /// 結果データからテスト結果を取得します。
        /// </summary>
        /// <param name="GetData"></param>
        /// <param name="strResultRaw"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        private string infoCheck(string GetData, ref string strResultRaw, ref string errMsg)
        {
            string strResult = "";
            try
            {
                CsvFile clsCsvFile = new CsvFile();
                int i = 0;
                // The response text is parsed with '\0' as the separator, so each line usually
                // gives a single field.
                List<List<string>> resultData = clsCsvFile.ReadCsvData(GetData, '\0');

                if (resultData.Count == 0)
                {
                    errMsg = "結果ファイルに結果が格納されておりません。";
                }
                else
                {
                    for (i = 0; i < resultData.Count; i++)
                    {
                        foreach (string strData in resultData[i])
                        {
                            strResult = strData;
                            // Moving the row counter to the end stops the outer loop after the
                            // first field found; a row with no fields is skipped and the next row
                            // is tried.
                            i = resultData.Count;      // 1行のみの結果格納のため、
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                errMsg = "異常が発生しました";
                Program.appLog.WriteLine(errMsg + "\r\n" + ex.ToString());
            }

            // The raw first field goes back to the caller; only exactly "OK" maps to "正常終了", and
            // anything else, including "" after an error, maps to "異常終了".
            strResultRaw = strResult;
            if (strResult == "OK")
            {
                strResult = "正常終了";
            }
            else
            {
                strResult = "異常終了";
            }
            return strResult;
        }

        /// <summary>
        /// sv_com0_conf設定に各設定を行う
        /// </summary>
        /// <returns></returns>
        private string Set_sv_com0_conf()
        {
            string strErr = "";
            string strValue = "";
            try
            {
                //IDと型式から設定を行う
                int nID = comboBoxPCSn.SelectedIndex;
                int nMaker = comboBoxMaker.SelectedIndex;
                // Index 0 of either combo box, or no selection at all, takes the default branch.
                if (nID > 0 && nMaker > 0)
                {
                    // The maker entries from Maker.TypeName onward are copied into the first rows
                    // of the file in order, Items.Length - 2 of them, so row order must follow the
                    // maker key order.
                    for (int i = 0; i < pcsMakerList[nMaker].Items.Length - 2; i++)
                    {
                        strValue = pcsMakerList[nMaker].Items[(int)Maker.TypeName + i];
                        sv_com0_confFile.confFile.itemList[i].Value[(int)DisplayIndex.Display] = strValue;
                    }

                    //共通表示
                    strErr += confDisplayBase(sv_com0_confFile.confFile);
                }
                else
                {
                    //デフォルト
                    for (int i = 0; i < sv_com0_confFile.confFile.itemList.Count; i++)
                    {
                        // Every row's Display is reset to its Default; this branch does not call
                        // confDisplayBase.
                        strValue = sv_com0_confFile.confFile.itemList[i].Value[(int)DisplayIndex.Default];
                        sv_com0_confFile.confFile.itemList[i].Value[(int)DisplayIndex.Display] = strValue;
                    }
                }

            }
            catch (Exception ex)
            {
                strErr = "異常が発生しました";
                Program.appLog.WriteLine(strErr + "\r\n" + ex.ToString());
            }
            return strErr;
        }
        #endregion 設定ファイルの設定

        #region 画面表示
        /// <summary>
        /// PCSメーカーよりテスト開始局を抽出
        /// </summary>
        /// <param name="nMaker"></param>
        /// <returns></returns>
        private int GetMakerStartStation(int nMaker)
        {
            int nStation = (int)PhysicalStationNum.One;      //基本的にはPCSn(物理的局番)の1から
            try
            {
                // Only the first character of the maker's test start entry is read, e.g. "3" gives
                // station 3; a non-digit first character gives One.
                string strTest_Start = pcsMakerList[nMaker].Items[(int)Maker.Test_Start_PCSn].Substring(0, 1);
                bool ret = int.TryParse(strTest_Start, out nStation);
                if (!ret)
                {
                    // TryParse writes 0 on failure, so the default has to be set again here; an
                    // empty entry makes Substring throw before this, leaving nStation at One.
                    nStation = (int)PhysicalStationNum.One;      //エラー時は1
                }
            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
            }

            return nStation;
        }

        /// <summary>
        /// 型式情報から型式を設定
        /// </summary>
        /// <param name="nMaker"></param>
        /// <param name="Kisyu"></param>
        /// <returns></returns>
        private int GetKisyu2Index(int nMaker, int Kisyu, out string strOutKisyu)
        {
            try
            {
                if (nMaker > 0)
                {
                    // The number is compared as its decimal text against each model's Kisyu entry,
                    // e.g. 12 matches "12" but not "012".
                    string strValue = string.Format("{0}", Kisyu);
                    for (int i = 0; i < pcsMakerList[nMaker].pcsTypeList.Count; i++)
                    {
                        if (strValue == pcsMakerList[nMaker].pcsTypeList[i].Items[(int)Type.Kisyu])
                        {
                            strOutKisyu = pcsMakerList[nMaker].pcsTypeList[i].Items[(int)Type.TypeName];
                            // The first matching model wins, and its type name is handed back
                            // together with its index.
                            return i;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
            }
            // Reached when the maker index is 0 or less, no model matches, or a lookup throws;
            // callers get -1 and "".
            strOutKisyu = "";
            return -1;
        }

        /// <summary>
        /// 局番情報から局番を設定
        /// </summary>
        /// <param name="nMaker"></param>
        /// <param name="Station"></param>
        /// <returns></returns>
        private int GetStation2Index(int nMaker, int Station, out string strOutStation)
        {
            try
            {
                if (nMaker > 0)
                {
                    string strValue = string.Format("{0}", Station);
                    // Stations are matched against the current text of the station combo box
                    // array, not against configuration data.
                    for (int i = 0; i < ComboBoxPCS_Station.Length; i++)
                    {
                        if (strValue == ComboBoxPCS_Station[i].Text)
                        {
                            strOutStation = strValue;
                            return i;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
            }
            strOutStation = "";
            return -1;
        }
        #endregion 画面表示

        /// <summary>
        /// デフォルト値をDisplayIndex.Displayにも値をセットしておく
        /// </summary>
        /// <param name="confFile"></param>
        private void SetDefaultToDisplayValue(ref ConfFile confFile)
        {
            // Copies Default over Display for every row of the given file, with no checks on the
            // values.
            for (int i = 0; i < confFile.itemList.Count; i++)
            {
                confFile.itemList[i].Value[(int)DisplayIndex.Display] = confFile.itemList[i].Value[(int)DisplayIndex.Default];
            }

        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components before the base form disposes its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
