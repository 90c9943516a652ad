/*
 * Declares the nested data holders the settings form uses for configuration rows, station/PCS
 * tables, maker records and test results, and implements the sensor-change tab.
 * InitTabPageSensorChange disables the execute button and points the SensorChange fields at the
 * form's loaded configuration data. Picking a file reads it as '='-split rows and requires at
 * least 55 of them. It then slices the rows into three groups and feeds each to confRead, and the
 * execute button is enabled only when the combined message is empty. Executing writes each
 * configuration, plus config_sendurl, to its upload path through SensorChangeConfMakeBase and
 * CsvFile, then calls confSend and switches to the communication test tab when that returns true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace SV_SensorSettingTool
{
    public partial class FormSetting : Form
    {
        #region private enum

        /// <summary> sv_com0.confのMakerのインデックス </summary>
        private enum SV_COM0_CONF_MAKER
        {
            /// <summary>
            /// Members are column positions within one Maker row, so casting a member to int gives
            /// the index of that field; reordering members shifts every index.
            /// </summary>
            Name = 0,           // 名前
            Eth_Exist,          // 有無
            Command,            // 電文
            CommPort,           // CommPort
            Baudrate,           // Baudrate
            Length,             // Datalength
            Parity,             // Parity
            StopBit,            // StopBit
            ID,                 // ID
            SensorType,         // SensorType
            RangePyranoMin,     // RangePyrano-min
            RangePyranoMax,     // RangePyrano-max
            RangeTempMin,       // RangeTemp-min
            RangeTempMax,       // RangeTemp-max
        }

        /// <summary> sv_com0.confのTypeのインデックス </summary>
        private enum SV_COM0_CONF_TYPE
        {
            /// <summary>
            /// Column positions within one Type row: column 0 is the name, 1 the model, and 2 to 10
            /// the nine Eth connection flags, so EthN sits at column N + 1.
            /// </summary>
            Name = 0,           // 名前〔Station,PCS_No〕
            Kisyu,              // 機種
            Eth1,               // Eth1 接続の有無
            Eth2,               // Eth2 接続の有無
            Eth3,               // Eth3 接続の有無
            Eth4,               // Eth4 接続の有無
            Eth5,               // Eth5 接続の有無
            Eth6,               // Eth6 接続の有無
            Eth7,               // Eth7 接続の有無
            Eth8,               // Eth8 接続の有無
            Eth9,               // Eth9 接続の有無
        }

        #endregion

        #region テスト結果格納クラス

        /// <summary>
        /// テスト結果格納クラス
        /// </summary>
        class TestResult
        {
            public string PCSn;                 // PCSn
            public string PCS_Status;           // PCS_Status
            /// <summary>
            /// One slot per PCS, sized by PCS_MAX; every slot starts as null until assigned.
            /// </summary>
            public string[] PV = new string[PCS_MAX]; // PV

            /// <summary> コンストラクタ </summary>
            public TestResult()
            {
            }
        }

        #endregion

        #region テスト画面切替用

        /// <summary>
        /// テスト画面切替用構造体
        /// </summary>
        struct tTestControl
        {
            /// <summary> 幅 </summary>
            public int Width;
            /// <summary> Alignment </summary>
            public ContentAlignment Align;
            /// <summary> Text </summary>
            public string Text;

            /// <summary>
            /// テスト画面切替用構造体 コンストラクタ
            /// </summary>
            /// <param name="width">幅</param>
            /// <param name="align">Alignment</param>
            /// <param name="text">Text</param>
            public tTestControl(int width, ContentAlignment align, string text)
            {
                // 値を更新
                Width = width;
                // Assigns all three fields, which a struct constructor must do before it returns.
                Align = align;
                Text = text;
            }
        }
        #endregion

        #region configファイル読込関連

        #region 入力データ格納用アイテムクラス
        /// <summary>
        /// 入力データ格納用アイテムクラス
        /// </summary>
        class ConfItem
        {
            /// <summary>
            /// Key written before the delimiter when SensorChangeConfMakeBase saves the item.
            /// </summary>
            public string Name;
            /// <summary>
            /// -1 marks that no initial or default selection has been set.
            /// </summary>
            public int InitialIndex;
            public int DefaultIndex;
            public List<string> Items;
            /// <summary>
            /// Fixed-size array of MAX_VALUE_INDEX strings; SensorChangeConfMakeBase saves the
            /// entry at DisplayIndex.Display.
            /// </summary>
            public string[] Value = new string[MAX_VALUE_INDEX];

            /// <summary>
            /// 入力データ格納用アイテムクラス
            /// </summary>
            public ConfItem()
            {
                Name = "";
                InitialIndex = -1;
                DefaultIndex = -1;
                Items = new List<string>();
                // Every slot is filled with "" so a saved item never writes a null value.
                for (int i = 0; i < MAX_VALUE_INDEX; ++i)
                {
                    Value[i] = "";
                }
            }
        }
        #endregion

        #region 入力データ格納用クラス
        /// <summary>
        /// 入力データ格納用クラス
        /// </summary>
        class ConfFile
        {
            /// <summary>
            /// Items in file order; SensorChangeConfMakeBase writes them back in this order, one
            /// per line.
            /// </summary>
            public List<ConfItem> itemList;
            /// <summary>
            /// Not set by the constructor, so it stays null until something assigns it.
            /// </summary>
            public object[,] objects;

            /// <summary>
            /// 入力データ格納用クラスのコンストラクタ
            /// </summary>
            public ConfFile()
            {
                // Only the list is created, so an empty ConfFile saves as an empty file.
                itemList = new List<ConfItem>();
            }
        }
        #endregion
        #endregion

        #region Sv_Com0_ConfFile
        /// <summary>
        /// sv_com0_confファイルバックアップ用
        /// </summary>
        class Sv_com0_ConfFile
        {
            /// <summary>
            /// -1 means no maker selected.
            /// </summary>
            public int MakerIndex;
            public StationPCS_NoType[,] pcs_SettingData;
            public ConfFile confFile;

            /// <summary>
            /// sv_com0_confファイルバックアップ用 コンストラクタ
            /// </summary>
            public Sv_com0_ConfFile()
            {
                MakerIndex = -1;
                // Grid of 4 rows by PCS_MAX columns; struct elements start with zero ints and a
                // null Eth.
                pcs_SettingData = new StationPCS_NoType[4, PCS_MAX];
                confFile = new ConfFile();
            }
        }
        #endregion

        #region StationPCS_NoType
        /// <summary>
        /// Station・PCS_No対応表
        /// </summary>
        public struct StationPCS_NoType
        {
            /// <summary>
            /// Read-only properties paired with Set methods; because this is a struct, calling a
            /// Set method on a copy, such as a value taken from a list or property, leaves the
            /// original unchanged, while calling it directly on an array element like
            /// pcs_SettingData[r, c] updates the stored element.
            /// </summary>
            public int Station { get { return _Station; } }
            public void SetStation(int v) { _Station = v; }
            private int _Station;

            public int PCS_No { get { return _PCS_No; } }
            public void SetPCS_No(int v) { _PCS_No = v; }
            private int _PCS_No;

            public int Kisyu { get { return _Kisyu; } }
            public void SetKisyu(int v) { _Kisyu = v; }
            private int _Kisyu;

            public string Eth { get { return _Eth; } }
            public void SetEth(string v) { _Eth = v; }
            private string _Eth;
        }
        #endregion

        #region パワコンメーカ情報格納用クラス

        /// <summary>
        /// パワコンメーカ情報格納用クラス
        /// </summary>
        class PcsMaker
        {
            public string[] Items = new string[MAKER_KEY_NAME_ARRAY_COUNT];

            /// <summary>
            /// パワコン種別情報格納用クラス
            /// </summary>
            public class PcsType
            {
                public string[] Items = new string[TYPE_KEY_NAME_ARRAY_COUNT];
            }
            public List<PcsType> pcsTypeList = new List<PcsType>();

            /// <summary>
            /// パワコンメーカ情報格納用クラスのコンストラクタ
            /// </summary>
            public PcsMaker()
            {
            }
        }
        #endregion

        /// <summary>
        /// 切替センサー変更の初期化
        /// </summary>
        string InitTabPageSensorChange()
        {
            // Empty string means success; any other value is a message for the caller.
            string sFunctionResult = "";

            // Exceptions are logged and turned into the returned message instead of propagating.
            try
            {
                FormFunction.mInstance.BitmapBoxRect(this, pictureBoxSensorChange0, Color.Black, 3);

                buttonSensorChangeExecute.Enabled = false;
                // Binds the SensorChange fields to the form's current configuration data; the file
                // dialog handler reads into these fields and the execute handler writes them out.
                SensorChange_sv_com0_confFile = sv_com0_confFile.confFile;
                SensorChange_solarsystem_confFile = solarsystem_confFile;
                SensorChange_system_confFile = system_confFile;
            }
            catch (Exception e)
            {
                sFunctionResult = "異常が発生しました";
                Program.appLog.WriteLine(e.ToString());
            }

            return sFunctionResult;
        }

        /// <summary>
        /// ボタン「〜」
        /// (ファイルダイアログ)
        /// クリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSensorChangeFileDialog_Click(object sender, EventArgs e)
        {
            try
            {
                // ファイルダイアログのインスタンスを生成
                OpenFileDialog openFileDialog1 = new OpenFileDialog();

                // ダイアログのタイトルを指定します
                openFileDialog1.Title = "コンフィグファイルを選択してください";

                // ダイアログの最初のフォルダを指定する
                //      フォルダ内のファイルが表示されたダイアログが表示されます
                openFileDialog1.InitialDirectory = ".\\";

                // [ファイルの種類]に表示される選択肢を指定する
                openFileDialog1.Filter = "コンフィグファイル|*.conf|全て|*.*";

                // ダイアログを表示する
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // 選択したファイルを textBox.Text へ代入
                    textBoxSensorChange_File.Text = openFileDialog1.FileName;

                    // Collects errors; stays empty only if the row count and all three confRead
                    // calls pass.
                    string message = "";

                    // configファイルの整合性を確認
                    CsvFile csvIn = new CsvFile();

                    // コンフィグファイルを取得
                    List<List<string>> readCsv = csvIn.ReadCsv(textBoxSensorChange_File.Text, '=');

                    #region コンフィグファイルが不正な場合

                    // 55 is the smallest count for which every index used below, up to 47, exists;
                    // a missing or unreadable file yields 0 rows and fails here.
                    if (readCsv.Count < 55)
                    {
                        message = string.Format("コンフィグファイルの行数({0})が不足しています。", readCsv.Count);
                    }
                    else
                    {

                        #region コンフィグファイル分解

                        List<List<string>> readCsv0 = new List<List<string>>();
                        List<List<string>> readCsv1 = new List<List<string>>();
                        List<List<string>> readCsv2 = new List<List<string>>();

                        // Declared outside the loops so its final value after the third loop
                        // selects the row tested for Eth1.
                        int i = 0;

                        // [55行] のうちの 配列数「0～10」の要素をインスタンス化
                        for (i = 0; i < 11; i++)
                        {
                            // Rows 0 to 10 (11 rows) go to the system configuration; rows 11 and
                            // 12 are not used.
                            readCsv0.Add(readCsv[i]);
                        }

                        // [55行の]配列数「13～24」の要素をインスタンス化
                        for (i = 13; i < 25; i++)
                        {
                            // Rows 13 to 24 (12 rows) go to the solarsystem configuration; rows 25
                            // and 26 are not used.
                            readCsv1.Add(readCsv[i]);
                        }

                        // [55行の]配列数「27～38」の要素をインスタンス化
                        for (i = 27; i < 39; i++)
                        {
                            // After this loop i is 39, so the following test checks field 0 of row
                            // 39; that row exists because of the 55-row check, and Split always
                            // returns at least one field.
                            readCsv2.Add(readCsv[i]);
                        }

                        // eth1あり
                        if (readCsv[i][0] == "Eth1")
                        {
                            // [55行の]配列数「27～38」の要素 + 配列数「39～47」の要素をインスタンス化
                            for (i = 39; i < 48; i++)
                            {
                                // With Eth1 present, rows 39 to 47 are appended, giving 21 rows
                                // instead of 12 for sv_com0.
                                readCsv2.Add(readCsv[i]);
                            }
                        }

                        #endregion

                        // The same flag is passed by reference through all three reads, so each
                        // call sees what the previous one left in it.
                        bool bFlg = false;
                        message += confRead(readCsv1, SensorChange_solarsystem_confFile, ref bFlg);
                        message += confRead(readCsv0, SensorChange_system_confFile, ref bFlg);
                        message += confRead(readCsv2, SensorChange_sv_com0_confFile, ref bFlg);

                        // Detailed messages from confRead are only logged, and the user sees the
                        // generic format error.
                        if (message != "")
                        {
                            Program.appLog.WriteLine(message);
                            message = "コンフィグファイルのフォーマットが不正です。";
                        }
                    }

                    #endregion

                    // The execute button is enabled only for a file that passed every check; on
                    // failure the path is cleared and the button disabled.
                    if (message == "")
                    {
                        buttonSensorChangeExecute.Enabled = true;
                    }
                    else
                    {
                        Program.appLog.WriteLine(message);
                        FormFunction.mInstance.TopMostMessageBox(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        textBoxSensorChange_File.Text = "";
                        buttonSensorChangeExecute.Enabled = false;
                    }
                }

                openFileDialog1.Dispose();
            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// ボタン「実行」
        /// クリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSensorChangeExecute_Click(object sender, EventArgs e)
        {
            // The cursor and button are reset in finally, so an exception cannot leave the wait
            // cursor showing.
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // Files are written in sequence; since SensorChangeConfMakeBase rethrows, a failed
                // write skips the remaining writes and confSend and goes to the catch below.
                SensorChangeConfMakeBase(clsFileName.mInstance.sv_com0.UpLoadConf(), '=', SensorChange_sv_com0_confFile);
                SensorChangeConfMakeBase(clsFileName.mInstance.solarsystem.UpLoadConf(), '=', SensorChange_solarsystem_confFile);
                SensorChangeConfMakeBase(clsFileName.mInstance._system_.UpLoadConf(), '=', SensorChange_system_confFile);
                // '\0' makes WriteCsv emit no delimiter, so each name and value are written back
                // to back.
                SensorChangeConfMakeBase(clsFileName.mInstance.config_sendurl.UpLoadConf(), '\0', config_sendurl_confFile);

                // FTP送信が正常に完了した場合
                if (confSend())
                {
                    // Moves to the communication test tab only when confSend reports success.
                    tabControlSetting.SelectedTab = tabPageCommunicateTest;
                }
                buttonSensorChangeExecute.Enabled = true;

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
                FormFunction.mInstance.TopMostMessageBox("コンフィグ更新に失敗しました。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                // Runs on success and failure alike, so the user can retry.
                buttonSensorChangeExecute.Enabled = true;

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 切替センサー変更で使用する各conf共通のファイル書込処理
        /// </summary>
        /// <param name="FileName">ファイル名</param>
        /// <param name="Delimiter">デリミタ文字列</param>
        /// <param name="confFile">コンフィグファイル</param>
        void SensorChangeConfMakeBase(string FileName, char Delimiter, ConfFile confFile)
        {
            try
            {
                // One row per item, shaped [Name, displayed value, "\n"], for example ["Baudrate",
                // "9600", "\n"], which WriteCsv turns into "Baudrate=9600\n".
                List<List<string>> writeCsv = new List<List<string>>();

                #region csv値設定

                // conf項目分取得

                for (int i = 0; i < confFile.itemList.Count; i++)
                {
                    // conf単位でListを分ける
                    List<string> resultItem = new List<string>();
                    resultItem.Add(confFile.itemList[i].Name);
                    resultItem.Add(confFile.itemList[i].Value[(int)DisplayIndex.Display]);
                    // The trailing "\n" entry produces the line break, and WriteCsv writes no
                    // delimiter before it.
                    resultItem.Add("\n");
                    writeCsv.Add(resultItem);
                }
                #endregion

                CsvFile csv = new CsvFile();
                // append false creates or truncates the file, so the result holds only the current
                // items.
                csv.WriteCsv(FileName, writeCsv, Delimiter, false);
            }
            catch (Exception e)
            {
                Program.appLog.WriteLine(e.ToString());
                // 書き込めなかったconfファイルは送信しない
                throw;
            }

        }
    }
}
