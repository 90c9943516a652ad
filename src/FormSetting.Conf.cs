/*
 * Loads the item definitions for four conf files from the decrypted settings file and shows their
 * values in TextBox and ComboBox controls. It converts between the sv_com0 ID string
 * (comma-separated "station:kisyu" entries) and the per-PCS setting table, then writes the conf
 * files and sends them to the sensor over FTP. Screens read and write only the Display slot of
 * each ConfItem: confDisplayBase pushes it to the controls and confMakeBase pulls it back before
 * writing. confSend uploads the files, places a request file, waits for a completion file, reads
 * the result and rereads the sensor settings. Most errors are only logged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Velravan.Windows.Forms;

namespace SV_SensorSettingTool
{
    public partial class FormSetting : Form
    {
        #region private enum

        /// <summary> ConfItem.Valueのインデックス </summary>
        private enum DisplayIndex
        {
            /// <summary>
            /// Slot numbers into ConfItem.Value. ReadFileItemInfoAll fills IniData and Default.
            /// Display is the slot that the screen controls and the conf writing use.
            /// </summary>
            IniData = 0,        // 設定ファイルの初期値
            Default = 1,        // デフォルト値
            NewData = 2,        // ＳＶセンサの値
            Display = 3,        // 画面表示値
        }

        /// <summary> confファイル行の列インデックス </summary>
        private enum ConfRowIndex
        {
            项目名 = 0,         // 項目名
            当前 = 1,           // 値
        }

        /// <summary> PcsMaker.Itemsのインデックス </summary>
        private enum Maker
        {
            /// <summary>
            /// Column positions in a maker's Items row. pcs_SettingCheck parses EthExist as an int,
            /// and any non-zero value means the maker's PCS take an IP address.
            /// </summary>
            EthExist = 1,       // Eth有無
            TypeName = 2,       // sv_com0設定値の先頭
            Test_Start_PCSn = 8, // ID（先頭文字がテスト開始局）
        }

        /// <summary> PcsType.Itemsのインデックス </summary>
        private enum Type
        {
            /// <summary>
            /// The Kisyu column is the number that pcs_SettingCheck writes after the colon of each
            /// ID entry.
            /// </summary>
            TypeName = 0,       // 型式名
            Kisyu = 1,          // 機種
        }

        /// <summary> pcs_SettingDataの行インデックス </summary>
        private enum EthDataIndex
        {
            /// <summary>
            /// Row of pcs_SettingData that holds the station, PCS number, kisyu and Eth per PCS
            /// column. The PCS screen reads this row.
            /// </summary>
            eeth = 2,           // ＳＶセンサのID・Eth
        }

        /// <summary> 物理的局番 </summary>
        private enum PhysicalStationNum
        {
            One = 1,            // 1局
        }

        /// <summary> sv_com0.confの項目インデックス </summary>
        private enum ConfID
        {
            /// <summary>
            /// Position in the sv_com0 item list whose Display value pcs_SettingCheck replaces with
            /// the rebuilt ID string.
            /// </summary>
            id = 6,             // ID
        }

        #endregion

        /// <summary>
        /// 設定ファイルから各confファイルの項目情報を読み込みます。
        /// </summary>
        private void ReadFileItemInfoAll()
        {
            // sectionArray and confFileArray are parallel. Items read for sectionArray[i] go to
            // confFileArray[i], so reordering one without the other loads items into the wrong
            // file.
            string[] sectionArray = new string[] { clsFileName.SV_COM0, clsFileName.SOLARSYSTEM, clsFileName._SYSTEM_, clsFileName.CONFIG_SENDURL };
            ConfFile[] confFileArray = new ConfFile[] { sv_com0_confFile.confFile, solarsystem_confFile, system_confFile, config_sendurl_confFile };
            // Every item section must contain all three keys. values[0], values[1] and values[2]
            // become Name, the IniData slot and the Default slot, in that order.
            string[] itemKeyNameArray = new string[] { "Name", "Initial", "Default" };
            string readString = "";
            try
            {
                for (int i = 0; i < sectionArray.Length; i++)
                {
                    // 項目数を読む
                    int itemCnt = clsInifileUtils.mInstance.getValueInt(sectionArray[i], "ItemCount", -1, FormMain.SETTING_FILE);
                    // getValueInt gives -1 when ItemCount is missing or not a number. This stops
                    // loading for this section and for every later one, and items already added
                    // stay in their lists.
                    if (itemCnt == -1)
                    {
                        string msg = "項目数が取得できません。(" + sectionArray[i] + ")";
                        Program.appLog.WriteLine(msg);
                        return;
                    }

                    // Itemセクションを読む
                    for (int no = 0; no < itemCnt; no++)
                    {
                        // The section name is the conf section followed by "_Item" and the index.
                        // For example, item 3 of section S is read from "S_Item3".
                        string section = string.Format("{0}_Item{1}", sectionArray[i], no);
                        string[] values = new string[itemKeyNameArray.Length];
                        for (int k = 0; k < itemKeyNameArray.Length; k++)
                        {
                            readString = clsInifileUtils.mInstance.getValueString(section, itemKeyNameArray[k], "_ERR_", FormMain.SETTING_FILE);
                            // The "_ERR_" default tells a missing key apart from an empty value,
                            // which is a legal value. Returning abandons all remaining loading.
                            if (readString == "_ERR_")
                            {
                                string msg = string.Format("{0}の{1}が取得できません。", section, itemKeyNameArray[k]);
                                Program.appLog.WriteLine(msg);
                                return;
                            }
                            values[k] = readString;
                        }
                        ConfItem item = new ConfItem();
                        item.Name = values[0];
                        item.Value[(int)DisplayIndex.IniData] = values[1];
                        item.Value[(int)DisplayIndex.Default] = values[2];

                        // コンボボックスの項目はリストを読む
                        int listCnt = clsInifileUtils.mInstance.getValueInt(section, "ListCount", 0, FormMain.SETTING_FILE);
                        for (int j = 0; j < listCnt; j++)
                        {
                            string key = string.Format("List{0}", j);
                            readString = clsInifileUtils.mInstance.getValueString(section, key, "_ERR_", FormMain.SETTING_FILE);
                            if (readString == "_ERR_")
                            {
                                string msg = string.Format("{0}の{1}が取得できません。", section, key);
                                Program.appLog.WriteLine(msg);
                                return;
                            }
                            item.Items.Add(readString);
                        }
                        // Items are appended in file order. That makes itemList index i the same
                        // row as objects[i,0], and the same position as ConfID.id and
                        // ETH_TOP_INDEX.
                        confFileArray[i].itemList.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged only. As with the early returns, the caller gets no signal
                // and the lists may be partly filled.
                Program.appLog.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// confファイルの表示値を画面に表示します。
        /// </summary>
        /// <param name="confFile"></param>
        /// <returns></returns>
        private string confDisplayBase(ConfFile confFile)
        {
            // Collects one message per combo item whose value is not in its list. The result is ""
            // when every item was shown.
            string strErr = "";
            try
            {
                // When objects is null nothing is shown and "" is returned.
                if (confFile.objects != null)
                {
                    for (int i = 0; i < confFile.itemList.Count; i++)
                    {
                        ConfItem item = confFile.itemList[i];
                        // Only column 0 of row i is used. Controls that are neither TextBox nor
                        // ComboBox are left untouched.
                        if (confFile.objects[i, 0] is TextBox)
                        {
                            ((TextBox)confFile.objects[i, 0]).Text = item.Value[(int)DisplayIndex.Display];
                        }
                        else if (confFile.objects[i, 0] is ComboBox)
                        {
                            // Example: with Items ["A","B","C"], a Display of "B" selects index 1.
                            // A Display of "D" gives -1, so a message is added and the combo keeps
                            // its previous selection.
                            int index = item.Items.IndexOf(item.Value[(int)DisplayIndex.Display]);
                            if (index < 0)
                            {
                                strErr += string.Format("{0}の表示値がコンボボックスリストから見つかりません。\r\n(表示値={1})\r\n", item.Name, item.Value[(int)DisplayIndex.Display]);
                            }
                            else
                            {
                                ((ComboBox)confFile.objects[i, 0]).SelectedIndex = index;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception replaces any messages collected so far with this generic one.
                strErr = "異常が発生しました";
                Program.appLog.WriteLine(ex.ToString());
            }
            return strErr;
        }

        /// <summary>
        /// sv_com0のID（局番:機種をカンマ区切り）をPCS設定データに変換します。
        /// </summary>
        /// <param name="id"></param>
        /// <param name="row"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        private string EncodeID(string id, int row, ref StationPCS_NoType[,] data)
        {
            // Example: id "1:3,2:5" gives column 0 station 1, PCS_No 1, kisyu 3 and column 1
            // station 2, PCS_No 2, kisyu 5. Columns 2 and up are all 0.
            string strErr = "";
            try
            {
                // An empty id means no PCS. Splitting "" would give one empty entry, which would
                // then fail the format check.
                string[] entries = (id == "") ? new string[0] : id.Split(',');
                int[] stations = new int[PCS_MAX];
                int[] kisyus = new int[PCS_MAX];

                // 形式チェック
                if (entries.Length > PCS_MAX)
                {
                    strErr = string.Format("IDのPCS数が{0}台を超えています。(ID={1})\r\n", PCS_MAX, id);
                }
                // The loop stops at the first malformed entry, since strErr is then no longer
                // empty.
                for (int n = 0; strErr == "" && n < entries.Length; n++)
                {
                    string[] pair = entries[n].Split(':');
                    if (pair.Length != 2 || !int.TryParse(pair[0], out stations[n]) || !int.TryParse(pair[1], out kisyus[n]))
                    {
                        strErr = string.Format("IDの形式が正しくありません。(ID={0})\r\n", id);
                    }
                }

                // PCS分を設定し、残りは0にする（エラー時は全て0）
                for (int n = 0; n < PCS_MAX; n++)
                {
                    bool bSet = (strErr == "" && n < entries.Length);
                    data[row, n].SetStation(bSet ? stations[n] : 0);
                    data[row, n].SetPCS_No(bSet ? n + 1 : 0);
                    data[row, n].SetKisyu(bSet ? kisyus[n] : 0);
                }
            }
            catch (Exception ex)
            {
                strErr = "異常が発生しました";
                Program.appLog.WriteLine(ex.ToString());
            }
            return strErr;
        }

        /// <summary>
        /// PCS設定データの機種からメーカーのインデックスを求めます。
        /// </summary>
        /// <param name="row"></param>
        /// <returns>見つからない場合は-1</returns>
        private int Kisyu2Maker(int row)
        {
            // Only the first PCS column's kisyu decides the maker. The row has no PCS when its
            // PCS_No is 0, and then -1 is returned.
            try
            {
                // PCSなしの場合は対象外
                if (sv_com0_confFile.pcs_SettingData[row, 0].PCS_No != 0)
                {
                    // Index 0 is skipped, matching the rest of the form, where maker index 0 means
                    // no maker (nMaker > 0). A non-negative result from GetKisyu2Index counts as a
                    // match, so if two makers list the kisyu, the lower index wins.
                    for (int i = 1; i < pcsMakerList.Count; i++)
                    {
                        string strKisyu;
                        if (GetKisyu2Index(i, sv_com0_confFile.pcs_SettingData[row, 0].Kisyu, out strKisyu) >= 0)
                        {
                            return i;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
            }
            return -1;
        }

        /// <summary>
        /// sv_com0の設定をPCS設定画面に表示します。
        /// </summary>
        private void sv_com0_confTo_PCS_Setting()
        {
            try
            {
                // A MakerIndex of -1 selects combo entry 0 and leaves the PCS count at 0.
                int nMaker = sv_com0_confFile.MakerIndex;

                // メーカー選択時にsv_com0の表示値とEthが書き換わるため、先に退避する
                string[] strDisplay = sv_com0_confFile.confFile.itemList.Select(item => item.Value[(int)DisplayIndex.Display]).ToArray();
                string[] strEth = new string[PCS_MAX];
                for (int n = 0; n < PCS_MAX; n++)
                {
                    strEth[n] = sv_com0_confFile.pcs_SettingData[(int)EthDataIndex.eeth, n].Eth;
                }

                comboBoxMaker.SelectedIndex = (nMaker == -1) ? 0 : nMaker;

                // PCS台数
                int nPCS = 0;
                // Example: PCS_No values 1,2,3,0,... give nPCS 3. Counting stops at the first 0,
                // so PCS after a gap are not shown. The comboBoxPCSn index equals the PCS count,
                // with index 0 meaning none.
                while (nMaker != -1 && nPCS < PCS_MAX && sv_com0_confFile.pcs_SettingData[(int)EthDataIndex.eeth, nPCS].PCS_No != 0)
                {
                    nPCS++;
                }
                comboBoxPCSn.SelectedIndex = nPCS;

                // 退避したsv_com0の表示値を戻す
                for (int i = 0; i < strDisplay.Length; i++)
                {
                    // The values are restored after both combo changes and then pushed to the
                    // controls. Mismatches are logged, not shown.
                    sv_com0_confFile.confFile.itemList[i].Value[(int)DisplayIndex.Display] = strDisplay[i];
                }
                string strErr = confDisplayBase(sv_com0_confFile.confFile);
                if (strErr != "")
                {
                    Program.appLog.WriteLine(strErr);
                }

                // 各PCSの局番・型式・Eth
                for (int n = 0; n < nPCS; n++)
                {
                    string strKisyu;
                    // The station number and the combo index are the same number in both
                    // directions. pcs_SettingCheck writes SelectedIndex back as the station.
                    ComboBoxPCS_Station[n].SelectedIndex = sv_com0_confFile.pcs_SettingData[(int)EthDataIndex.eeth, n].Station;
                    // A kisyu not found under the selected maker gives -1, which leaves no type
                    // selected.
                    ComboBoxPCS_Type[n].SelectedIndex = GetKisyu2Index(nMaker, sv_com0_confFile.pcs_SettingData[(int)EthDataIndex.eeth, n].Kisyu, out strKisyu);
                    // The Eth comes from the snapshot, because the maker selection above may have
                    // changed pcs_SettingData.
                    TextBoxPCS_Eth[n].Text = strEth[n];
                }
            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// 入力チェック対象のテキストボックスにチェックタイミングを設定します。
        /// </summary>
        private void textBoxCheck_setProperties()
        {
            try
            {
                // Each element is cast to CustomTextBox. An element of another type throws, is
                // logged, and leaves the remaining boxes unchanged.
                foreach (CustomTextBox textBox in checkTextBox)
                {
                    textBox.CheckedTiming = InputCheckedTiming.Validating;
                }
            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// PCS設定画面の入力をチェックし、sv_com0のIDとEthに反映します。
        /// </summary>
        /// <returns>チェックOKの場合true</returns>
        private bool pcs_SettingCheck()
        {
            try
            {
                // The comboBoxPCSn index equals the number of PCS, as set in
                // sv_com0_confTo_PCS_Setting.
                int nPCS = comboBoxPCSn.SelectedIndex;
                int nMaker = comboBoxMaker.SelectedIndex;
                // Eth applies only when a real maker (index > 0) is chosen and its EthExist column
                // is non-zero. A non-numeric column throws, and the method returns false.
                bool bEth = nMaker > 0 && int.Parse(pcsMakerList[nMaker].Items[(int)Maker.EthExist]) != 0;

                // IPアドレスのチェック
                for (int i = 0; bEth && i < nPCS; i++)
                {
                    string errorMessage;
                    if (!(TextBoxPCS_Eth[i] as CustomTextBox).InputCheck(out errorMessage))
                    {
                        FormFunction.mInstance.TopMostMessageBox(string.Format("PCS{0}のIPアドレス：", i + 1) + errorMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        TextBoxPCS_Eth[i].Select();
                        return false;
                    }
                }

                // 画面のPCS設定からIDを作成
                List<string> listID = new List<string>();
                // Example: PCS1 at station index 1 with type Kisyu "3" and PCS2 at station 2 with
                // Kisyu "5" give "1:3,2:5", the format EncodeID parses. With no maker the list
                // stays empty, giving an empty ID (no PCS).
                for (int i = 0; nMaker > 0 && i < nPCS; i++)
                {
                    listID.Add(string.Format("{0}:{1}", ComboBoxPCS_Station[i].SelectedIndex, pcsMakerList[nMaker].pcsTypeList[ComboBoxPCS_Type[i].SelectedIndex].Items[(int)Type.Kisyu]));
                }
                sv_com0_confFile.confFile.itemList[(int)ConfID.id].Value[(int)DisplayIndex.Display] = string.Join(",", listID);

                // Eth1～Eth9
                for (int i = 0; i < PCS_MAX; i++)
                {
                    // PCS_MAX consecutive items starting at ETH_TOP_INDEX hold Eth1 onward. Slots
                    // past the PCS count, or for a maker without Eth, are cleared to "".
                    sv_com0_confFile.confFile.itemList[ETH_TOP_INDEX + i].Value[(int)DisplayIndex.Display] = (bEth && i < nPCS) ? TextBoxPCS_Eth[i].Text : "";
                }

                // The new ID and Eth values are pushed into the sv_com0 controls because
                // confMakeBase rebuilds Display from those controls. Without this step the stale
                // control text would be written.
                string strErr = confDisplayBase(sv_com0_confFile.confFile);
                if (strErr != "")
                {
                    Program.appLog.WriteLine(strErr);
                }
                // Display mismatches are only logged and do not fail the check.
                return true;
            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// PCS設定画面の入力の有効・無効を切り替えます。
        /// </summary>
        /// <param name="bEnabled"></param>
        private void PCS_SettingControlEnabled(bool bEnabled)
        {
            try
            {
                // All PCS_MAX rows are toggled, whatever PCS count is selected.
                comboBoxPCSn.Enabled = bEnabled;
                comboBoxMaker.Enabled = bEnabled;
                for (int i = 0; i < PCS_MAX; i++)
                {
                    ComboBoxPCS_Station[i].Enabled = bEnabled;
                    ComboBoxPCS_Type[i].Enabled = bEnabled;
                    TextBoxPCS_Eth[i].Enabled = bEnabled;
                }
            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// 画面の値を表示値に取り込み、confファイルを書き込みます。
        /// </summary>
        /// <param name="FileName">ファイル名</param>
        /// <param name="Delimiter">デリミタ文字列</param>
        /// <param name="confFile">コンフィグファイル</param>
        private void confMakeBase(string FileName, char Delimiter, ConfFile confFile)
        {
            try
            {
                // Display is refreshed from the controls. A combo with no selection (-1) keeps its
                // old Display value. The file is written even when objects is null.
                if (confFile.objects != null)
                {
                    for (int i = 0; i < confFile.itemList.Count; i++)
                    {
                        ConfItem item = confFile.itemList[i];
                        if (confFile.objects[i, 0] is TextBox)
                        {
                            item.Value[(int)DisplayIndex.Display] = ((TextBox)confFile.objects[i, 0]).Text;
                        }
                        else if (confFile.objects[i, 0] is ComboBox && ((ComboBox)confFile.objects[i, 0]).SelectedIndex >= 0)
                        {
                            item.Value[(int)DisplayIndex.Display] = item.Items[((ComboBox)confFile.objects[i, 0]).SelectedIndex];
                        }
                    }
                }
                SensorChangeConfMakeBase(FileName, Delimiter, confFile);
            }
            catch (Exception ex)
            {
                // Unlike the other methods here, the exception is rethrown, so the caller must
                // catch it.
                Program.appLog.WriteLine(ex.ToString());
                // 書き込めなかったconfファイルは送信しない
                throw;
            }
        }

        /// <summary>
        /// confファイルをＳＶセンサへ送信し、コンフィグ更新を実行します。
        /// </summary>
        /// <returns>成功の場合true</returns>
        private bool confSend()
        {
            // Each step runs only while aerr is still empty. The first failure's text, wrapped
            // with a step-specific message, is the one reported.
            try
            {
                string aerr = "";
                string aRaw = "";
                string aRet = "";

                // サーバーへ制御用FTP接続
                clsFtpTool.mInstance.ConnectFtp(ref aerr);

                // 前回の完了フラグ・結果ファイルを削除する
                List<string> files = new List<string>();
                // The previous result and completion files are removed first, so the wait below
                // cannot be satisfied by files left from an earlier run.
                files.Add(clsFileName.mInstance.config_result.nameRes());
                files.Add(clsFileName.mInstance.config_complete.nameInfo());
                // Files that are already absent do not count as errors here.
                clsFtpTool.mInstance.DeleteFtpFiles(clsFileName.mInstance.config_result.ServerDir(), files, ref aerr);
                if (aerr != "")
                {
                    aerr = "コンフィグ更新完了通知ファイルの削除に失敗しました。\r\n(" + aerr + ")";
                }
                else
                {
                    // confファイルをサーバーのFTPサイトへ送信
                    clsFileNameBase[] confs = new clsFileNameBase[] { clsFileName.mInstance.sv_com0, clsFileName.mInstance.solarsystem, clsFileName.mInstance._system_, clsFileName.mInstance.config_sendurl };
                    // Uploading stops at the first failed file. The request file is sent only
                    // after all four conf files are uploaded.
                    foreach (clsFileNameBase conf in confs)
                    {
                        clsFtpTool.mInstance.PutFtpFile(conf.ServerConf(), conf.UpLoadConf(), ref aerr);
                        if (aerr != "")
                        {
                            aerr = conf.nameConf() + "の送信に失敗しました。\r\n(" + aerr + ")";
                            break;
                        }
                    }
                    if (aerr == "")
                    {
                        // コンフィグ更新要求ファイルをサーバーのFTPサイトへ送信
                        clsFtpTool.mInstance.PutFtpFile(clsFileName.mInstance.config_send.ServerReq(), clsFileName.mInstance.config_send.UpLoadReq(true), ref aerr);
                        if (aerr != "")
                        {
                            aerr = "コンフィグ更新要求ファイルの送信に失敗しました。\r\n(" + aerr + ")";
                        }
                        // 完了ファイルの作成を待つ
                        else if (WaitDialog(clsFileName.mInstance.config_complete.ServerDir(), clsFileName.mInstance.config_complete.nameInfo(), clsFileName.mInstance.config_send.nameReq(), "コンフィグ更新実行中", 0) != DialogResult.OK)
                        {
                            aerr = "コンフィグ更新完了待ちに失敗しました。";
                        }
                        else
                        {
                            // 結果ファイルを取得する
                            string aData = clsFtpTool.mInstance.GetFtpFile(clsFileName.mInstance.config_result.ServerRes(), clsFileName.mInstance.config_result.DownLoadRes(), ref aerr);
                            if (aerr != "")
                            {
                                aerr = "コンフィグ更新結果ファイルの取得に失敗しました。\r\n(" + aerr + ")";
                            }
                            else
                            {
                                // Success requires infoCheck to set aRaw to exactly "OK".
                                // Otherwise its returned text is added to the message.
                                string aResult = infoCheck(aData, ref aRaw, ref aRet);
                                if (aRaw != "OK")
                                {
                                    aerr = "コンフィグ更新" + aResult;
                                }
                            }
                        }
                    }
                }
                string dret = "";
                // Disconnect runs on every path that reaches here, including after failed steps.
                clsFtpTool.mInstance.DisconnectFtp(FormMain.mFtpRoot, ref dret);

                // A disconnect error is reported only when nothing failed earlier, so the earlier
                // message takes priority.
                if (aerr == "" && dret != "")
                {
                    aerr = "ＳＶセンサとの切断に失敗しました。";
                }
                // コンフィグ更新失敗の場合
                if (aerr != "")
                {
                    string amsg = "コンフィグ更新に失敗しました。";
                    Program.appLog.WriteLine(amsg + "\r\n" + aerr);
                    FormFunction.mInstance.TopMostMessageBox(amsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return false;
                }

                // 成功の場合、ＳＶセンサの設定を読み直す
                if (FormMain.ServerConfRead(true) == "")
                {
                    string strErr = confCheckValue();
                    if (strErr != "")
                    {
                        Program.appLog.WriteLine(strErr);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // An exception returns false without showing a message to the user.
                Program.appLog.WriteLine(ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// ボタン「戻る」（solarsystem・system画面）クリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonMainenance3Return_Click(object sender, EventArgs e)
        {
            try
            {
                // Maintenance page 3 is hidden before page 2 is shown. Focus then goes to the
                // first sv_com0 control, which must be a Control.
                _tabPageManager.ChangeTabPageVisible(TABPAGE_MAINTENANCE3, false);
                _tabPageManager.ChangeTabPageVisible(TABPAGE_MAINTENANCE2, true);

                ((Control)sv_com0_confFile.confFile.objects[0, 0]).Select();
            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// 画面を閉じる前の処理
        /// （Monoは閉じる際に全ての入力欄を検証するため、非表示で空のIPアドレス欄があると終了できない。
        ///   利用者の終了操作は入力チェックの結果によらず終了する）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only user closes override a validation cancel. For other close reasons, e.Cancel
                // is left as the validation set it.
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = false;
                }
            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
            }
        }
    }
}
