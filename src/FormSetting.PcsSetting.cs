/*
 * Drives the PCS settings tab and the firmware update for the sensor. The firmware handler sends a
 * file and a request over FTP through clsFtpTool, waits for server files, waits for the sensor to
 * reconnect, then reads its status. The settings side fills nine-slot control arrays and binds
 * form controls to config file objects. It loads maker and type lists from the settings INI file
 * into pcsMakerList and shows or hides PCS rows from the chosen count and maker. The caption of
 * buttonConfirm acts as the step marker that moves the user through check, register and the
 * maintenance tabs. InitPCS_SettingControlArray must fill the arrays and pcsMakerList before the
 * display and combo handlers index into them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using Velravan.Windows.Forms;
using System.Linq;

namespace SV_SensorSettingTool
{
    public partial class FormSetting : Form
    {
        /// <summary>
        /// Runs the firmware update as a chain of steps that all report through tmpStrFtpError:
        /// each step runs only while that string is still empty, and a failing step wraps its raw
        /// error in a context message. The disconnect and the final message box always run, and any
        /// exception is logged and shown as a generic failure.
        /// </summary>
        private void buttonFW_UpdateExecute_Click(object sender, EventArgs e)
        {
            // strFtpError and strTestResult are filled by infoCheck from the downloaded result
            // file; strSvsensorRes is its returned text.
            string strFtpError = "";
            string strSvsensorRes = "";
            string strTestResult = "";
            // fw_version stays empty unless GetSystemStatus runs after the reconnect, and it is
            // later compared with fw_version_set.
            string fw_version = "";
            string sv_model = "";
            string sv_serial = "";
            // Only the file name is kept (a path ending in "\fw\abc.bin" gives "abc.bin"); it is
            // both the remote file name and the version expected back from the sensor.
            string fw_version_set = Path.GetFileName(textBoxFW_File.Text);
            this.Cursor = Cursors.WaitCursor;

            try
            {
                string tmpStrFtpError = "";
                string SvsensorResult = "";
                // Disabled so the update cannot be started twice; the finally block enables it
                // again.
                buttonFW_UpdateExecute.Enabled = false;

                clsFtpTool.mInstance.ConnectFtp(ref tmpStrFtpError);


                // The result and completion files are deleted from the server before anything is
                // sent, so files from an earlier run are gone before the later wait looks for the
                // completion file.
                List<string> delete_list = new List<string>();
                delete_list.Add(clsFileName.mInstance.fw_result.nameRes());
                delete_list.Add(clsFileName.mInstance.fw_complete.nameInfo());
                clsFtpTool.mInstance.DeleteFtpFiles(clsFileName.mInstance.fw_result.ServerDir(), delete_list, ref tmpStrFtpError);

                // Each link of this else-if chain runs only when every step before it succeeded;
                // the local file is checked only after the deletion worked.
                if (tmpStrFtpError != "")
                {
                    tmpStrFtpError = "ファームウエア更新通知ファイルの削除に失敗しました。\r\n(" + tmpStrFtpError + ")";
                }
                else if (File.Exists(textBoxFW_File.Text) == false)
                {
                    tmpStrFtpError = "選択したファイル(" + textBoxFW_File.Text + ")が存在しません。";
                }
                else
                {
                    // The firmware goes into the request directory under its own file name, before
                    // the request file, so it is already on the server when the request appears.
                    clsFtpTool.mInstance.PutFtpFile(clsFileName.mInstance.fw_request.ServerDir() + fw_version_set, textBoxFW_File.Text, ref tmpStrFtpError);
                    if (tmpStrFtpError != "")
                    {
                        tmpStrFtpError = "ファームウエアファイルを送信できませんでした。\r\n(" + tmpStrFtpError + ")";
                    }
                    else
                    {
                        clsFtpTool.mInstance.PutFtpFile(clsFileName.mInstance.fw_request.ServerReq(), clsFileName.mInstance.fw_request.UpLoadReq(true), ref tmpStrFtpError);
                        if (tmpStrFtpError != "")
                        {
                            tmpStrFtpError = "ファームウエア更新要求ファイルを送信できませんでした。\r\n(" + tmpStrFtpError + ")";
                        }
                        else
                        {
                            // The result decides the path: OK means the completion info file
                            // appeared and the result file must be read; Abort is a user cancel;
                            // any other result goes on to the restart wait. This wait passes 1 as
                            // its last argument, while the later waits pass 180.
                            DialogResult rtn = WaitDialog(clsFileName.mInstance.fw_complete.ServerDir(), clsFileName.mInstance.fw_complete.nameInfo(), clsFileName.mInstance.fw_request.nameReq(), "ファームウエア更新実行中", 1);
                            if (rtn == DialogResult.OK)
                            {
                                Program.ftpAccessLog.WriteLine("ファームウエア更新失敗");
                                // The downloaded text is handed to infoCheck, which sets
                                // strFtpError on a read problem and strTestResult to the test
                                // outcome.
                                SvsensorResult = clsFtpTool.mInstance.GetFtpFile(clsFileName.mInstance.fw_result.ServerRes(), clsFileName.mInstance.fw_result.DownLoadRes(), ref tmpStrFtpError);
                                if (tmpStrFtpError != "")
                                {
                                    tmpStrFtpError = "ファームウエア更新完了通知ファイルを取得できませんでした。\r\n(" + tmpStrFtpError + ")";
                                }
                                else
                                {
                                    strSvsensorRes = infoCheck(SvsensorResult, ref strTestResult, ref strFtpError);
                                    // A read error is reported before the test result, so a result
                                    // other than "OK" is reported only when the file was read
                                    // without error.
                                    if (strFtpError != "")
                                    {
                                        tmpStrFtpError = "ファームウエア更新" + strFtpError;
                                    }
                                    else if (strTestResult != "OK")
                                    {
                                        tmpStrFtpError = "ファームウエア更新" + strSvsensorRes;
                                    }
                                }
                            }
                            else if (rtn == DialogResult.Abort)
                            {
                                tmpStrFtpError = "ＦＷアップデート中止しました。";
                            }
                            else
                            {
                                Program.ftpAccessLog.WriteLine("ファームウエア更新成功");
                                // ConnectDialog waits, with a limit of 180, for the sensor at
                                // FormMain.mFtpIP to accept connections again after it restarts.
                                rtn = ConnectDialog(clsFileName.mInstance.fw_result.ServerDir(), FormMain.mFtpIP, "ＳＶセンサ再起動待ち", 180);
                                Program.ftpAccessLog.WriteLine("再接続完了");
                                if (rtn != DialogResult.OK)
                                {
                                    tmpStrFtpError = "ＳＶセンサ再起動待ちで中断されましたた。";
                                }
                                else
                                {
                                    // The reconnect must be done before the status file can be
                                    // waited for and read on the server.
                                    tmpStrFtpError = "";
                                    clsFtpTool.mInstance.ConnectFtp(ref tmpStrFtpError);

                                    // The second wait looks for the system status file; the empty
                                    // third argument is passed here where the first wait passed
                                    // the request file name.
                                    rtn = WaitDialog(clsFileName.mInstance.system_status.ServerDir(), clsFileName.mInstance.system_status.nameTxt(), "", "ＳＶセンサ接続待ち", 180);
                                    if (rtn != DialogResult.OK)
                                    {
                                        tmpStrFtpError = "ＳＶセンサ再接続待ちでエラーが発生しました。";
                                    }
                                    else
                                    {
                                        // GetSystemStatus fills sv_serial, fw_version and sv_model
                                        // from the status file; only fw_version is used
                                        // afterwards, in the version comparison.
                                        List<List<string>> mergeList = new List<List<string>>();

                                        /* ftpからsystem_status.txtファイルを取得して必要なところからデータを読み出す */
                                        clsFtpTool.mInstance.GetSystemStatus(ref mergeList, ref sv_serial, ref fw_version, ref sv_model, ref tmpStrFtpError);
                                    }
                                }
                            }
                        }
                    }
                }
                // The disconnect writes to its own error variable so an earlier error is not
                // overwritten; its failure is reported only when every step before it succeeded.
                string tmpStrFtpError2 = "";
                clsFtpTool.mInstance.DisconnectFtp(FormMain.mFtpRoot, ref tmpStrFtpError2);
                if (tmpStrFtpError == "" && tmpStrFtpError2 != "")
                {
                    tmpStrFtpError = "ＳＶセンサとの切断に失敗しました。";
                }

                if (tmpStrFtpError != "")
                {
                    // The detailed error goes to the application log only; the message box shows a
                    // fixed text.
                    string msg = "ＦＷアップデートに失敗しました。";
                    Program.appLog.WriteLine(msg + "\r\n" + tmpStrFtpError);
                    FormFunction.mInstance.TopMostMessageBox(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    string msg = "ＦＷアップデート完了";

                    // When the sent file name differs from the version read back, the message is
                    // replaced with one that shows both values. If the status read never set
                    // fw_version, it is still empty and counts as different.
                    if (fw_version_set != fw_version)
                    {
                        msg = "\r\nバージョンが一致です。\r\n(送信:" + fw_version_set + "/受信:" + fw_version + ")";
                    }
                    FormFunction.mInstance.TopMostMessageBox(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any step land here; buttonTest is made visible in addition to
                // the warning.
                Program.appLog.WriteLine(ex.ToString());
                buttonTest.Visible = true;
                FormFunction.mInstance.TopMostMessageBox("ＦＷアップデートに失敗しました。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                // Runs on every path, including exceptions, so the button and the cursor are
                // always restored.
                this.buttonFW_UpdateExecute.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds the per-PCS control arrays, where slot i holds the controls numbered i+1. The
        /// display and handler code indexes every array with the same i, so the four arrays must
        /// keep the same order. It then binds the config tables, fills the station combos and loads
        /// the maker list. An exception is only logged, and every step after it is skipped.
        /// </summary>
        private void InitPCS_SettingControlArray()
        {
            try
            {
                LabelPCS_No = new Label[] { labelPCS1, labelPCS2, labelPCS3, labelPCS4, labelPCS5, labelPCS6, labelPCS7, labelPCS8, labelPCS9 };
                ComboBoxPCS_Station = new ComboBox[] { comboBoxPCS1_Station, comboBoxPCS2_Station, comboBoxPCS3_Station, comboBoxPCS4_Station, comboBoxPCS5_Station, comboBoxPCS6_Station, comboBoxPCS7_Station, comboBoxPCS8_Station, comboBoxPCS9_Station };
                ComboBoxPCS_Type = new ComboBox[] { comboBoxPCS1_Type, comboBoxPCS2_Type, comboBoxPCS3_Type, comboBoxPCS4_Type, comboBoxPCS5_Type, comboBoxPCS6_Type, comboBoxPCS7_Type, comboBoxPCS8_Type, comboBoxPCS9_Type };
                TextBoxPCS_Eth = new TextBox[] { textBoxPCS1_Eth, textBoxPCS2_Eth, textBoxPCS3_Eth, textBoxPCS4_Eth, textBoxPCS5_Eth, textBoxPCS6_Eth, textBoxPCS7_Eth, textBoxPCS8_Eth, textBoxPCS9_Eth };

                // The sv_com0 table is reached through its confFile member, while the other two
                // objects are passed directly.
                InitConfigFileObject(sv_com0_confFile.confFile, solarsystem_confFile, system_confFile);

                // Groups 23 input boxes: the nine Ethernet boxes, eight NTP and network boxes, and
                // six recording, retry and update boxes. The same Ethernet boxes sit in both a
                // TextBox[] and a CustomTextBox[], so CustomTextBox must be usable as a TextBox.
                checkTextBox = new CustomTextBox[] { textBoxPCS1_Eth, textBoxPCS2_Eth, textBoxPCS3_Eth, textBoxPCS4_Eth, textBoxPCS5_Eth, textBoxPCS6_Eth, textBoxPCS7_Eth, textBoxPCS8_Eth, textBoxPCS9_Eth
                                                    , textBoxNTP_Sync_Time, textBoxNWK_IP, textBoxNWK_Mask, textBoxNWK_GW, textBoxNWK_DNS1, textBoxNWK_DNS2, textBoxNWK_DNS3, textBoxNWK_DNS4
                                                    , textBoxREC_Start_Time, textBoxREC_Stop_Time, textBoxRTY_Start_Time, textBoxRTY_Stop_Time, textBoxRTY_File_Max,textBoxCFG_Last_Updated};

                // Each station combo gets the integer items 0 to STATION_MAX-1, so an index equals
                // its station number. PCS i then preselects station i+1 (PCS1 gets 1, PCS9 gets
                // 9). This needs STATION_MAX of at least 10, or SelectedIndex throws and the maker
                // list is never loaded.
                for (int i = 0; i < ComboBoxPCS_Station.Length; i++)
                {
                    // BeginUpdate and EndUpdate stop the combo from redrawing for each added item.
                    ComboBoxPCS_Station[i].BeginUpdate();

                    for (int j = 0; j < STATION_MAX; j++)
                    {
                        ComboBoxPCS_Station[i].Items.Add(j);
                    }
                    ComboBoxPCS_Station[i].SelectedIndex = (i + 1);

                    ComboBoxPCS_Station[i].EndUpdate();
                    ComboBoxPCS_Station[i].Update();

                }

                // ini file から "PCSメーカー情報をリストに取り込む。
                ReadMakerTypeList();
                // Uses pcsMakerList as ReadMakerTypeList left it; if reading stopped early, only
                // the makers completed before the stop are listed.
                MakeMakerComboList();
            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Fills each config object with rows that pair an input control in column 0 with its label
        /// in column 1. Other code depends on the row positions: buttonConfirm_Click focuses row 0
        /// of the sv table, and buttonMainenance2Next_Click focuses row 1 of the solar table. All
        /// nine PCS Ethernet rows share labelPCS_Eth.
        /// </summary>
        private void InitConfigFileObject(ConfFile sv, ConfFile solar, ConfFile _sys)
        {
            try
            {
                sv.objects = new object[,] { {textBoxCommand, labelCommand},
                                             {textBoxCommPort, labelCommPort}, 
                                             {textBoxBaudrate, labelBaudrate}, 
                                             {textBoxLength, labelLength}, 
                                             {comboBoxParity, labelParity}, 
                                             {textBoxStopBit, labelStopBit}, 
                                             {textBoxID, labelID}, 
                                             {textBoxSensorType, labelSensorType}, 
                                             {textBoxRangePyranoMin , labelRangePyranoMin}, 
                                             {textBoxRangePyranoMax , labelRangePyranoMax}, 
                                             {textBoxRangeTempMin, labelRangeTempMin}, 
                                             {textBoxRangeTempMax, labelRangeTempMax}, 
                                             {textBoxPCS1_Eth, labelPCS_Eth}, 
                                             {textBoxPCS2_Eth, labelPCS_Eth}, 
                                             {textBoxPCS3_Eth, labelPCS_Eth}, 
                                             {textBoxPCS4_Eth, labelPCS_Eth}, 
                                             {textBoxPCS5_Eth, labelPCS_Eth}, 
                                             {textBoxPCS6_Eth, labelPCS_Eth}, 
                                             {textBoxPCS7_Eth, labelPCS_Eth}, 
                                             {textBoxPCS8_Eth, labelPCS_Eth}, 
                                             {textBoxPCS9_Eth, labelPCS_Eth} 
                };

                // Row 0 (textBoxSrc_Sensor) is passed over when the maintenance 3 tab opens; focus
                // goes to row 1.
                solar.objects = new object[,] { {textBoxSrc_Sensor, labelSrc_Sensor},
                                             {textBoxNTP_Server, labelNTP_Server}, 
                                             {textBoxNTP_Sync_Time, labelNTP_Sync_Time}, 
                                             {comboBoxNTP_Sync_Reg, labelNTP_Sync_Reg}, 
                                             {comboBoxNWK_DHCP, labelNWK_DHCP}, 
                                             {textBoxNWK_IP, labelNWK_IP}, 
                                             {textBoxNWK_Mask, labelNWK_Mask}, 
                                             {textBoxNWK_GW, labelNWK_GW}, 
                                             {textBoxNWK_DNS1, labelNWK_DNS1}, 
                                             {textBoxNWK_DNS2, labelNWK_DNS2}, 
                                             {textBoxNWK_DNS3, labelNWK_DNS3}, 
                                             {textBoxNWK_DNS4, labelNWK_DNS4}
                };

                // The third table covers data upload, recording and retry times, config and
                // firmware URLs, and the upload delay.
                _sys.objects = new object[,] { {textBoxData_Put_URL, labelData_Put_URL},
                                             {textBoxREC_Start_Time, labelREC_Start_Time}, 
                                             {textBoxREC_Stop_Time, labelREC_Stop_Time}, 
                                             {comboBoxSND_Cycle, labelSND_Cycle}, 
                                             {textBoxRTY_Start_Time, labelRTY_Start_Time}, 
                                             {textBoxRTY_Stop_Time, labelRTY_Stop_Time}, 
                                             {textBoxRTY_File_Max, labelRTY_File_Max}, 
                                             {textBoxCFG_Get_URL, labelCFG_Get_URL}, 
                                             {textBoxFW_Get_URL, labelFW_Get_URL}, 
                                             {textBoxCFG_Last_Updated, labelCFG_Last_Updated}, 
                                             {comboBoxDATA_PUT_DELAY, labelDATA_PUT_DELAY}

                };
            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
            }
        }
        /// <summary>
        /// Prepares the PCS tab and returns the accumulated messages from confCheckValue; any
        /// exception replaces them with a fixed error text. The captions set here are the ones
        /// buttonConfirm_Click compares against, so admin mode starts at the "次へ" step and normal
        /// mode at the "確認" step.
        /// </summary>
        private string InitTabPagePCS()
        {
            string strRtn = "";
            try
            {

                if (mbAdmin)
                {
                    tabPagePCS.Text = "　メンテナンス　";
                    buttonConfirm.Text = "次へ";
                }
                else
                {
                    tabPagePCS.Text = "　PCS設定　";
                    buttonConfirm.Text = "確認";
                }

                FormFunction.mInstance.BitmapBoxRect(this, pictureBoxPCS_Setting0, Color.Black, 3);
                FormFunction.mInstance.BitmapBoxRect(this, pictureBoxPCS_Setting1, Color.Green, 2);
                FormFunction.mInstance.BitmapBoxRect(this, pictureBoxPCS_Setting2, Color.Green, 2);
                FormFunction.mInstance.BitmapBoxRect(this, pictureBoxPCS_Setting3, Color.OrangeRed, 2);

                // Each call adds one more subscription, so the LostFocus handler runs once for
                // every call of this method.
                this.comboBoxPCSn.LostFocus += new System.EventHandler(this.comboBoxPCSn_LostFocus);
                // The first display uses whatever index the combo holds before it is reset to 0.
                comboBoxPCSn_StatusDisplay();

                comboBoxPCSn.SelectedIndex = 0;
                comboBoxPCSn.Select();
                // Concatenated onto strRtn, so the caller gets every message confCheckValue
                // produced.
                strRtn += confCheckValue();

                FormFunction.mInstance.BitmapBoxRect(this, pictureBoxMainenance2_0, Color.Black, 3);
                FormFunction.mInstance.BitmapBoxRect(this, pictureBoxMainenance2_1, Color.Green, 2);
                FormFunction.mInstance.BitmapBoxRect(this, pictureBoxMainenance3_1, Color.Green, 2);
                FormFunction.mInstance.BitmapBoxRect(this, pictureBoxMainenance3_2, Color.Green, 2);

                // Called last, after the config checks and the frames are drawn.
                textBoxCheck_setProperties();
            }
            catch (Exception ex)
            {
                strRtn = "異常が発生しました";
                Program.appLog.WriteLine(ex.ToString());
            }
            return strRtn;
        }

        /// <summary>
        /// Reads makers from the settings INI file. MENU/MakerCount gives the count, sections
        /// Maker0 and up hold the MakerKeyNameArray keys plus TypeCount, and sections
        /// Maker{i}_Type{n} hold the TypeKeyNameArray keys. A missing key is detected by the
        /// "_ERR_" default. A required missing key logs a message and returns; makers already added
        /// stay, and the maker being read is dropped.
        /// </summary>
        private void ReadMakerTypeList()
        {
            int makerCnt = 0;
            int typeCnt = 0;
            int no = 0;

            string key = "";
            string readString = "";
            try
            {
                // A missing MakerCount defaults to 0, which loads no makers.
                makerCnt = clsInifileUtils.mInstance.getValueInt("MENU", "MakerCount", 0, FormMain.SETTING_FILE);

                for (int i = 0; i < makerCnt; i++)
                {
                    // For example, i = 2 reads section "Maker2".
                    string section = string.Format("Maker{0}", i);

                    // Makerセクションを読む
                    PcsMaker pcs_maker = new PcsMaker();
                    int j;
                    for (j = 0; j < MakerKeyNameArray.Length; j++)
                    {
                        readString = clsInifileUtils.mInstance.getValueString(section, MakerKeyNameArray[j], "_ERR_", FormMain.SETTING_FILE);
                        if (readString == "_ERR_")
                        {
                            string msg = string.Format("{0}の{1}が取得できません。", section, MakerKeyNameArray[j]);
                            Program.appLog.WriteLine(msg);
                            return;
                        }
                        pcs_maker.Items[j] = readString;
                    }

                    // Type数を読む
                    typeCnt = clsInifileUtils.mInstance.getValueInt(section, "TypeCount", -1, FormMain.SETTING_FILE);
                    // -1 marks a missing TypeCount; 0 is accepted and gives a maker with no types.
                    if (typeCnt == -1)
                    {
                        string msg = "型式数が取得できません。(" + section + ", " + key + ")";
                        Program.appLog.WriteLine(msg);
                        return;
                    }

                    // Typeセクションを読む
                    for (no = 0; no < typeCnt; no++)
                    {
                        // For example, section "Maker1" with no = 3 reads section "Maker1_Type3".
                        key = string.Format("{0}_Type{1}", section, no);
                        PcsMaker.PcsType pcsType = new PcsMaker.PcsType();

                        int k;
                        for (k = 0; k < TypeKeyNameArray.Length; k++)
                        {
                            readString = clsInifileUtils.mInstance.getValueString(key, TypeKeyNameArray[k], "_ERR_", FormMain.SETTING_FILE);
                            if (readString == "_ERR_")
                            {
                                // A missing type key is stored as an empty string only when the
                                // maker's EthExist value parses to 0 and k is 2 to 10. With
                                // EthExist "0", a missing key 5 is stored as "", but a missing key
                                // 1 stops the load. A non-numeric EthExist makes int.Parse throw,
                                // and the outer catch ends the load.
                                readString = "";
                                // メーカー種別が0の時は、型式の項目2～10は省略できる。
                                if (int.Parse(pcs_maker.Items[(int)Maker.EthExist]) != 0 || k < 2 || k > 10)
                                {
                                    string msg = string.Format("{0}の{1}が取得できません。({1})", key, TypeKeyNameArray[k]);
                                    Program.appLog.WriteLine(msg);
                                    return;
                                }
                            }
                            pcsType.Items[k] = readString;
                        }
                        // A type is added only after all of its keys were read, and a maker only
                        // after all of its types.
                        pcs_maker.pcsTypeList.Add(pcsType);
                    }
                    pcsMakerList.Add(pcs_maker);
                }
            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
            }
        }
        /// <summary>
        /// Item i of comboBoxMaker is the name of pcsMakerList[i], so the combo's SelectedIndex is
        /// used directly as a list index by the display and maker handlers.
        /// </summary>
        private void MakeMakerComboList()
        {
            try
            {
                comboBoxMaker.BeginUpdate();
                comboBoxMaker.Items.Clear();
                for (int i = 0; i < pcsMakerList.Count; i++)
                {
                    comboBoxMaker.Items.Add(pcsMakerList[i].Items[(int)SV_COM0_CONF_MAKER.Name]);
                }

                comboBoxMaker.EndUpdate();
                comboBoxMaker.Update();

                // An empty list leaves SelectedIndex at -1.
                if (comboBoxMaker.Items.Count > 0)
                {
                    comboBoxMaker.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
            }
        }
        /// <summary>
        /// Shows or hides the maker and PCS rows from the PCS count index sno and the chosen maker.
        /// Rows 0 to sno-1 are shown only when both a count above 0 and a maker index above 0 are
        /// chosen; the closing loop hides every row from i up to PCS_MAX. For example, sno = 3 with
        /// maker 2 shows rows 0 to 2 and hides rows 3 to 8. In the other branches i stays 0, so all
        /// rows are hidden.
        /// </summary>
        private void comboBoxPCSn_StatusDisplay()
        {
            try
            {
                int sno = comboBoxPCSn.SelectedIndex;
                int i = 0;

                if (sno > 0)
                {
                    pictureBoxPCS_Setting2.Visible = true;
                    labelPCS_Setting2.Visible = true;

                    comboBoxMaker.Visible = true;

                    // An index of 0 or less covers both no selection (-1) and the first entry, and
                    // both hide the PCS rows.
                    if (comboBoxMaker.SelectedIndex <= 0)
                    {
                        pictureBoxPCS_Setting3.Visible = false;
                        labelPCS_Setting3.Visible = false;
                        labelPCS_Station_Type.Visible = false;
                        labelPCS_Eth.Visible = false;

                        // In admin mode the button stays usable without a full PCS setting, so the
                        // admin can move on to the maintenance tabs.
                        if (mbAdmin == false)
                        {
                            buttonConfirm.Enabled = false;
                        }
                    }
                    else
                    {
                        pictureBoxPCS_Setting3.Visible = true;
                        labelPCS_Setting3.Visible = true;
                        labelPCS_Station_Type.Visible = true;
                        // A non-zero EthExist for the chosen maker shows the Ethernet column; a
                        // non-numeric value makes int.Parse throw, and the exception is logged.
                        if (int.Parse(pcsMakerList[comboBoxMaker.SelectedIndex].Items[(int)Maker.EthExist]) != 0)
                        {
                            labelPCS_Eth.Visible = true;
                        }
                        else
                        {
                            labelPCS_Eth.Visible = false;
                        }
                        comboBoxMaker.Visible = true;

                        for (i = 0; i < sno; i++)
                        {
                            LabelPCS_No[i].Visible = true;
                            ComboBoxPCS_Type[i].Visible = true;

                            // 240 + 9*24 + 8*(13+4) + 4 + 100 = 240 + 216 + 136 + 4 + 100 = 696
                            // pixels.
                            ComboBoxPCS_Type[i].DropDownWidth = 240 + 9 * 24 + 8 * (13 + 4) + 4 + 100;
                            ComboBoxPCS_Station[i].Visible = true;

                            if (int.Parse(pcsMakerList[comboBoxMaker.SelectedIndex].Items[(int)Maker.EthExist]) != 0)
                            {
                                // With an Ethernet column the type combo is narrowed to 480;
                                // without one it is as wide as its 696 drop-down.
                                ComboBoxPCS_Type[i].Width = 480;
                                TextBoxPCS_Eth[i].Visible = true;
                            }
                            else
                            {
                                ComboBoxPCS_Type[i].Width = ComboBoxPCS_Type[i].DropDownWidth;
                                TextBoxPCS_Eth[i].Visible = false;
                            }
                        }

                        buttonConfirm.Enabled = true;
                    }
                }
                else
                {
                    pictureBoxPCS_Setting2.Visible = false;
                    labelPCS_Setting2.Visible = false;
                    comboBoxMaker.Visible = false;

                    pictureBoxPCS_Setting3.Visible = false;
                    labelPCS_Setting3.Visible = false;

                    labelPCS_Station_Type.Visible = false;
                    labelPCS_Eth.Visible = false;

                    if (mbAdmin == false)
                    {
                        buttonConfirm.Enabled = false;
                    }
                }

                // Continues from where the show loop stopped, so rows sno to PCS_MAX-1 are hidden;
                // PCS_MAX must not exceed the nine array slots.
                for (; i < PCS_MAX; i++)
                {
                    LabelPCS_No[i].Visible = false;
                    ComboBoxPCS_Station[i].Visible = false;
                    ComboBoxPCS_Type[i].Visible = false;
                    TextBoxPCS_Eth[i].Visible = false;
                }
            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Refreshes the row display when the count combo loses focus, but only for an index from 1
        /// to PCS_MAX.
        /// </summary>
        private void comboBoxPCSn_LostFocus(object sender, System.EventArgs e)
        {
            try
            {
                string strError = "";
                int sno = comboBoxPCSn.SelectedIndex;

                // Admin mode with index 0 is skipped here, and the inner range test also skips
                // index 0 in every mode.
                if (mbAdmin == false || sno != 0)
                {
                    if (sno > 0 && sno <= PCS_MAX)
                    {
                        comboBoxPCSn_StatusDisplay();
                    }
                }

                if (strError != "")
                {
                    Program.appLog.WriteLine(strError);

                    FormFunction.mInstance.TopMostMessageBox(strError, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    comboBoxPCSn.Text = "";
                    comboBoxPCSn.SelectedIndex = 0;
                    comboBoxPCSn.Select();
                }
            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
            }
        }
        /// <summary>
        /// Any change of the PCS count redraws the rows at once, without waiting for the focus to
        /// leave.
        /// </summary>
        private void comboBoxPCSn_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                comboBoxPCSn_StatusDisplay();

            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Reacts to a maker change. For a maker index above 0 it loads and shows that maker's
        /// sv_com0 settings and shifts the station combos so row i selects StationStart + i (a
        /// start of 1 gives 1 to 9). It then refills every type combo from the maker's type list,
        /// clears the Ethernet boxes for makers without Ethernet and redraws the rows. An index of
        /// -1 makes the type refill throw, and the exception is logged.
        /// </summary>
        private void comboBoxMaker_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strError = "";
            try
            {
                int mkrIndex = comboBoxMaker.SelectedIndex;
                if (mkrIndex > 0)
                {
                    Set_sv_com0_conf();
                    strError += confDisplayBase(sv_com0_confFile.confFile);
                    int i = 0;
                    // StationStart + 8 must be below STATION_MAX, or setting SelectedIndex throws
                    // and the rest of the handler is skipped.
                    int StationStart = GetMakerStartStation(mkrIndex);
                    for (i = 0; i < ComboBoxPCS_Station.Length; i++)
                    {
                        ComboBoxPCS_Station[i].SelectedIndex = i + StationStart;
                    }
                }

                int j = 0;
                int k = 0;
                for (; k < ComboBoxPCS_Type.Length; k++)
                {
                    // BeginUpdate is paired with EndUpdate in the second loop, so each combo
                    // redraws once, after its first entry is selected.
                    ComboBoxPCS_Type[k].BeginUpdate();
                    ComboBoxPCS_Type[k].Items.Clear();

                    // Index 0 also refills the lists, from the first maker's types.
                    for (j = 0; j < pcsMakerList[mkrIndex].pcsTypeList.Count; j++)
                    {
                        ComboBoxPCS_Type[k].Items.Add(pcsMakerList[mkrIndex].pcsTypeList[j].Items[(int)Type.TypeName]);
                    }
                }

                k = 0;
                for (; k < ComboBoxPCS_Type.Length; k++)
                {
                    // A maker with no types leaves every type combo empty and unselected.
                    if (ComboBoxPCS_Type[k].Items.Count != 0)
                    {
                        ComboBoxPCS_Type[k].SelectedIndex = 0;
                    }
                    ComboBoxPCS_Type[k].EndUpdate();
                    ComboBoxPCS_Type[k].Update();
                }

                // The -1 test comes first, so pcsMakerList is not indexed with -1 here.
                if (mkrIndex == -1 || int.Parse(pcsMakerList[mkrIndex].Items[(int)Maker.EthExist]) == 0)
                {
                    k = 0;
                    for (; k < TextBoxPCS_Eth.Length; k++)
                    {
                        TextBoxPCS_Eth[k].Text = "";
                    }
                }

                // Run last so the row display matches the new maker's EthExist value.
                comboBoxPCSn_StatusDisplay();

            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Copies PCS1's type choice to rows 2 to PCS_MAX when a row has enough items. All rows are
        /// filled from the same maker list, so the same index means the same type. No selection in
        /// PCS1 (-1) is copied too, which clears the other rows.
        /// </summary>
        private void comboBoxPCS1_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int type_index = comboBoxPCS1_Type.SelectedIndex;
                for (int i = 1; i < PCS_MAX; i++)
                {
                    if (ComboBoxPCS_Type[i].Items.Count > type_index)
                    {
                        ComboBoxPCS_Type[i].SelectedIndex = type_index;
                    }

                }


            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Moves the settings workflow on, using the caption of buttonConfirm as the current step.
        /// "確認" checks the input, switches to "登録", locks the controls and shows the Return button.
        /// "登録", or being on the maintenance 3 tab, writes and sends the config files and opens the
        /// communication test tab on success. "次へ" checks the input and swaps the PCS tab for
        /// maintenance 2.
        /// </summary>
        private void buttonConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                if ((tabControlSetting.SelectedTab == tabPageMaintenance3) || (buttonConfirm.Text == "登録"))
                {
                    // All four files are written before confSend runs; config_sendurl is written
                    // with '\0' as its separator where the others use '='.
                    confMakeBase(clsFileName.mInstance.sv_com0.UpLoadConf(), '=', sv_com0_confFile.confFile);
                    confMakeBase(clsFileName.mInstance.solarsystem.UpLoadConf(), '=', solarsystem_confFile);
                    confMakeBase(clsFileName.mInstance._system_.UpLoadConf(), '=', system_confFile);
                    confMakeBase(clsFileName.mInstance.config_sendurl.UpLoadConf(), '\0', config_sendurl_confFile);
                    bool ret = confSend();
                    if (ret == true)
                    {
                        // The tab changes only when confSend reports success; on failure the user
                        // stays on the current step.
                        tabControlSetting.SelectedTab = tabPageCommunicateTest;
                    }
                }
                else if (buttonConfirm.Text == "確認")
                {
                    bool ret = pcs_SettingCheck();
                    if (ret == true)
                    {
                        buttonConfirm.Text = "登録";

                        buttonReturn.Visible = true;
                        // Locks the PCS inputs while the caption is "登録", so what gets registered
                        // matches what was checked; buttonReturn_Click unlocks them.
                        PCS_SettingControlEnabled(false);
                    }
                }
                else if (buttonConfirm.Text == "次へ")
                {
                    bool ret = pcs_SettingCheck();
                    if (ret == true)
                    {
                        _tabPageManager.ChangeTabPageVisible(TABPAGE_PCS_SETTING, false);
                        _tabPageManager.ChangeTabPageVisible(TABPAGE_MAINTENANCE2, true);

                        // Focus goes to the first sv_com0 control, which is textBoxCommand in the
                        // table, by testing which control type it is.
                        if (sv_com0_confFile.confFile.objects[0, 0] is TextBox)
                        {
                            ((TextBox)sv_com0_confFile.confFile.objects[0, 0]).Select();
                        }
                        else if (sv_com0_confFile.confFile.objects[0, 0] is CustomTextBox)
                        {
                            ((CustomTextBox)sv_com0_confFile.confFile.objects[0, 0]).Select();
                        }
                        else if (sv_com0_confFile.confFile.objects[0, 0] is ComboBox)
                        {
                            ((ComboBox)sv_com0_confFile.confFile.objects[0, 0]).Select();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in this handler, including a config write that fails, ends here
                // with the config update failure message.
                Program.appLog.WriteLine(ex.ToString());
                // confファイルを書き込めなかった場合
                FormFunction.mInstance.TopMostMessageBox("コンフィグ更新に失敗しました。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Goes back one step from the confirmation step. Normal mode gets the "確認" caption back
        /// and the controls unlocked; admin mode only gets "次へ" back.
        /// </summary>
        private void buttonReturn_Click(object sender, EventArgs e)
        {
            try
            {
                buttonReturn.Visible = false;

                if (mbAdmin == false)
                {
                    buttonConfirm.Text = "確認";
                    PCS_SettingControlEnabled(true);
                }
                else
                {
                    buttonConfirm.Text = "次へ";
                }
            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Goes back from maintenance 2 to the PCS tab, resetting the tab and button captions the
        /// same way InitTabPagePCS sets them, then focuses the PCS count combo.
        /// </summary>
        private void buttonMainenance2Return_Click(object sender, EventArgs e)
        {
            try
            {
                if (mbAdmin == true)
                {
                    tabPagePCS.Text = "　メンテナンス　";
                    buttonConfirm.Text = "次へ";
                }
                else
                {
                    tabPagePCS.Text = "　PCS設定　";
                    buttonConfirm.Text = "確認";
                }
                _tabPageManager.ChangeTabPageVisible(TABPAGE_PCS_SETTING, true);
                _tabPageManager.ChangeTabPageVisible(TABPAGE_MAINTENANCE2, false);

                comboBoxPCSn.Select();
            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Swaps the maintenance 2 tab for maintenance 3 and focuses row 1 of the solar table
        /// (textBoxNTP_Server), whatever its control type.
        /// </summary>
        private void buttonMainenance2Next_Click(object sender, EventArgs e)
        {

            try
            {
                _tabPageManager.ChangeTabPageVisible(TABPAGE_MAINTENANCE2, false);
                _tabPageManager.ChangeTabPageVisible(TABPAGE_MAINTENANCE3, true);

                if (solarsystem_confFile.objects[1, 0] is TextBox)
                {
                    ((TextBox)solarsystem_confFile.objects[1, 0]).Select();
                }
                else if (solarsystem_confFile.objects[1, 0] is CustomTextBox)
                {
                    ((CustomTextBox)solarsystem_confFile.objects[1, 0]).Select();
                }
                else if (solarsystem_confFile.objects[1, 0] is ComboBox)
                {
                    ((ComboBox)solarsystem_confFile.objects[1, 0]).Select();
                }

            }
            catch (Exception ex)
            {
                // Only logged; the tab swap already done before an exception is not reversed.
                Program.appLog.WriteLine(ex.ToString());
            }

        }


    }

}
