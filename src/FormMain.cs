/*
 * Top screen of the tool: it loads the FTP settings, waits for the sensor to answer, reads the
 * sensor's serial, firmware version and three key=value config files over FTP, and then hands over
 * to the settings screen. The constructor fills the static FTP fields from the ini file. The
 * Connect button connects, waits in a FormConnect dialog, fetches system status and runs
 * ServerConfRead, and it reveals the sensor details and the Setting button only when no error
 * message was produced. The Setting button builds per-serial folders, starts the FTP access log
 * and sets mbConnectOK before closing; Program reads that flag to decide whether FormSetting
 * opens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Reflection;



namespace SV_SensorSettingTool
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// The constructor places this name in the temp folder, and Program swaps .ini for .log to
        /// name the application log.
        /// </summary>
        public const string SETTING_FILE_NAME = "SV_SensorSettingTool.ini";
        public const string ENC_SETTING_FILE =".\\SV_SensorSettingTool.enc";

        /// <summary>
        /// Only the Setting button sets this to true, just before closing; Program checks it after
        /// Application.Run returns to decide whether FormSetting opens.
        /// </summary>
        public static bool mbConnectOK = false;

        /// <summary>
        /// Filled by GetSystemStatus during Connect and shown in labelSerial; the Setting button
        /// builds its folder names from the label text.
        /// </summary>
        public static string mSerial = "";
        public static string mFW_Version = "";

        public static string SETTING_FILE = "";

        public static string mFtpIP = "";
        public static string mFtpUserID = "";
        public static string mFtpUserPassWord = "";
        public static int mFtpUTF_8 = 0;
        public static string mFtpRoot = "";
        /// <summary>
        /// Connect sets these to fixed relative folders, and the Setting button then replaces them
        /// with folders under a per-serial directory.
        /// </summary>
        public static string mDownLoadDir = "";
        public static string mUpLoadDir = "";
        public static string mLogDir = "";
        /// <summary>
        /// Table returned by GetSystemStatus during Connect.
        /// </summary>
        public static List<List<string>> mSystemStatusCSV = new List<List<string>>();

        /// <summary>
        /// Rows of the three config files, each split on '=' by ServerConfRead and replaced on
        /// every read.
        /// </summary>
        public static List<List<string>> mSvCom0CSV = new List<List<string>>();
        public static List<List<string>> mSolarSystemCSV = new List<List<string>>();
        public static List<List<string>> mSystemCSV = new List<List<string>>();

        public static bool mbAdmin = false;








        /// <summary>
        /// Any exception here is only logged, so the form still opens with whatever was read so
        /// far; for example, if decryption throws, mFtpIP stays empty.
        /// </summary>
        public FormMain(bool bAdmin)
        {
            try
            {
                InitializeComponent();
                mbAdmin = bAdmin;

                //設定ファイルパス
                SETTING_FILE = Path.Combine(Path.GetTempPath(), SETTING_FILE_NAME);

                // All FTP keys below are read from this section of SETTING_FILE.
                string Section = "FTP_SERVER";
                // With the @DebugMode marker present in the working directory, decryption is
                // skipped and the values come from whatever SETTING_FILE already holds.
                if (File.Exists(".\\@DebugMode") == false)
                {
                    //デフォルト設定値編集
                    clsInifileUtils.mInstance.FileDecrypt(ENC_SETTING_FILE);
                }
                mFtpIP = clsInifileUtils.mInstance.getValueString(Section, "IP", "192.168.1.101", SETTING_FILE);
                mFtpRoot = "ftp://" + mFtpIP;
                mFtpUserID = clsInifileUtils.mInstance.getValueString(Section, "UserID", "", SETTING_FILE);
                mFtpUserPassWord = clsInifileUtils.mInstance.getValueString(Section, "UserPassWord", "", SETTING_FILE);
                mFtpUTF_8 = clsInifileUtils.mInstance.getValueInt(Section, "mFtpUTF_8", 1, SETTING_FILE);
            }
            catch (Exception ex) 
            {
                Program.appLog.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Enterキー動作無効
        /// </summary>
        [System.Security.Permissions.UIPermission(
            System.Security.Permissions.SecurityAction.Demand,
            Window = System.Security.Permissions.UIPermissionWindow.AllWindows)]
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter without Ctrl or Alt becomes a focus move: plain Enter moves forward,
            // Shift+Enter moves back, and returning true keeps the key from reaching any default
            // button.
            if ((keyData & Keys.KeyCode) == Keys.Enter &&
                (keyData & (Keys.Control | Keys.Alt)) == 0)
            {
                ProcessTabKey(((keyData & Keys.Shift) != Keys.Shift));
                return true;
            }

            // Every other key, including Ctrl+Enter and Alt+Enter, gets the normal dialog
            // handling.
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// FormMain Load
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            try
            {
                Version ver = Assembly.GetExecutingAssembly().GetName().Version;
                this.Text = this.Text + "（Ver." + ver.ToString() + "）";

                // These folders are relative to the working directory because Connect uses them
                // before any serial is known.
                if (Directory.Exists(".\\DownLoad\\") == false)
                {
                    Directory.CreateDirectory(".\\DownLoad\\");
                }
                if (Directory.Exists(".\\UpLoad\\") == false)
                {
                    Directory.CreateDirectory(".\\UpLoad\\");
                }
                // Creates an empty upload request file if none exists; Close releases the handle
                // that File.Create returns.
                if (File.Exists(clsFileName.mInstance.fw_request.UpLoadReq(true)) == false)
                {
                    File.Create(clsFileName.mInstance.fw_request.UpLoadReq(true)).Close();
                }

                //センサ背景ボックス
                FormFunction.mInstance.BitmapBoxRect(this, pictureBox1,Color.Black,3);
            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// FormMain FormClosed
        /// </summary>
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Connectボタン
        /// </summary>
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            // The wait cursor is restored in finally on every path.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                //＜【改】変数定義＞
                string msg = "";
                DialogResult rc = DialogResult.OK;

                // Hidden so it can't be pressed again during the attempt; it is shown again only
                // when an error is reported or an exception occurs.
                buttonConnect.Visible = false;
                //＜【改】FTPサーバ接続＞
                clsFtpTool.mInstance.ConnectFtp(ref msg);

                //＜【改】固定パス設定＞
                mSerial = "";
                // Serial and version are cleared before each attempt so a failed retry does not
                // keep the previous sensor's values.
                mFW_Version = "";
                // Fixed folders used until a serial is known.
                mDownLoadDir = ".\\DownLoad\\";
                mUpLoadDir = ".\\UpLoad\\";
                mLogDir = ".\\Log\\";

                //＜【改】ＳＶセンサ接続待ちダイアログ表示＞
                rc = ConnectDialog(clsFileName.mInstance.fw_result.ServerDir(), mFtpIP, "ＳＶセンサ接続待ち", 30);

                // Any result other than OK, including the Cancel that ConnectDialog returns after
                // an exception, is reported as an interrupted wait.
                if (rc == DialogResult.OK)
                {
                    //＜【改】変数定義＞
                    msg = "";
                    // Receives the fourth output of GetSystemStatus, which is not used here.
                    string nouse = "";

                    //＜【改】システム情報取得（シリアル・ＦＷバージョン）＞
                    clsFtpTool.mInstance.GetSystemStatus(ref mSystemStatusCSV, ref mSerial, ref mFW_Version, ref nouse, ref msg);
                    // A non-empty msg from GetSystemStatus stops the sequence, and its reason is
                    // wrapped in parentheses.
                    if (msg != "")
                    {
                        msg = "システム情報ファイルを取得できませんでした。" + "\r\n" + "(" + msg + ")";
                    }
                    else
                    {
                        //＜【改】ＳＶセンサコンフィグファイル取得・読込＞
                        msg = ServerConfRead(false);

                        // On failure, ServerConfRead has already logged and shown its own box; its
                        // non-empty message still falls through to the error handling below.
                        if (msg == "")
                        {
                            //＜【改】センサ情報表示＞
                            pictureBox1.Visible = true;
                            labelSerialTitle.Visible = true;
                            labelSerial.Visible = true;
                            labelSerial.Text = mSerial;
                            labelFW_VersionTitle.Visible = true;
                            labelFW_Version.Visible = true;
                            labelFW_Version.Text = mFW_Version;

                            //＜【改】設定ボタン表示＞
                            buttonSetting.Visible = true;
                            // Focus moves to Setting because Connect is hidden.
                            buttonSetting.Select();
                        }
                    }
                }
                else
                {
                    // Here msg still holds whatever ConnectFtp returned, so an empty value shows
                    // as ().
                    msg = "ＳＶセンサ接続待ちで中断されました。" + "\r\n" + "(" + msg + ")";
                }

                //＜【改】FTPサーバ切断＞
                string msgFTPdisConnect = "";
                // Disconnect is attempted only after a successful wait.
                if (rc == DialogResult.OK)
                {
                    clsFtpTool.mInstance.DisconnectFtp(mFtpRoot, ref msgFTPdisConnect);
                }
                // A disconnect failure is reported only when nothing earlier failed, so the first
                // error wins.
                if (msg == "" && msgFTPdisConnect != "")
                {
                    msg = "ＳＶセンサとの切断に失敗しました。";
                }

                //エラー表示
                if (msg != "")
                {
                    //＜【改】エラーログ＞
                    string errmsg = "ＳＶセンサに接続できませんでした。";
                    // The log gets the detailed reason, while the box shows only the general
                    // message.
                    Program.appLog.WriteLine(errmsg + "\r\n" + msg);
                    FormFunction.mInstance.TopMostMessageBox(errmsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                    // Connect reappears so the user can retry.
                    buttonConnect.Visible = true;
                }
            }
            catch (Exception ex)
            {
                //＜【改】エラーログ＞
                Program.appLog.WriteLine(ex.ToString());
                buttonConnect.Visible = true;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Settingボタン
        /// </summary>
        private void buttonSetting_Click(object sender, EventArgs e)
        {
            try
            {
                // The root folder is the serial shown in the label; for example, serial ABC gives
                // .\ABC\DownLoad\, .\ABC\UpLoad\ and .\ABC\Log\.
                mDownLoadDir = ".\\" + labelSerial.Text + "\\";
                // All three paths start from the same root, and each gets its own subfolder
                // appended below.
                mUpLoadDir = mDownLoadDir;
                mLogDir = mDownLoadDir;

                if (Directory.Exists(mDownLoadDir) == false)
                {
                    Directory.CreateDirectory(mDownLoadDir);
                }
                mDownLoadDir += "DownLoad\\";
                if (Directory.Exists(mDownLoadDir) == false)
                {
                    Directory.CreateDirectory(mDownLoadDir);
                }
                mUpLoadDir += "UpLoad\\";
                if (Directory.Exists(mUpLoadDir) == false)
                {
                    Directory.CreateDirectory(mUpLoadDir);
                }
                mLogDir += "Log\\";
                if (Directory.Exists(mLogDir) == false)
                {
                    Directory.CreateDirectory(mLogDir);
                }

                //＜【改】FTPログ開始＞
                System.DateTime dtime = System.DateTime.Today;
                // The file name carries today's date, so each day gets its own FTP access log in
                // the serial's Log folder.
                string fileymd = dtime.ToString("yyyyMMdd");
                // Without @DebugLogMode the FTP log writes only in admin mode; the marker file
                // forces it on.
                if (File.Exists(".\\@DebugLogMode") == false)
                {
                    Program.ftpAccessLog.Start(mbAdmin,mLogDir + "FTPaccess_" + fileymd + ".log");
                }
                else
                {
                    Program.ftpAccessLog.Start(true,mLogDir + "FTPaccess_" + fileymd + ".log");
                }

                // Must be set before Close, because Program reads it once Application.Run returns.
                mbConnectOK = true;
                this.Close();
            }
            catch (Exception ex)
            {
                //＜【改】エラーログ＞
                Program.appLog.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// サーバー側コンフィグファイルダウンロード処理
        /// </summary>
        public static string ServerConfRead(bool bConnect)
        {
            // Returns an empty string on success and a message otherwise; callers treat any
            // non-empty value as failure.
            string msg = "";

            try
            {
                // With bConnect false the caller must already hold the FTP connection, as
                // buttonConnect_Click does; with true this method connects and disconnects by
                // itself.
                if (bConnect)
                {
                    clsFtpTool.mInstance.ConnectFtp(ref msg);
                }

                //変数定義
                string srcData = "";
                CsvFile utlCsv = new CsvFile();

                //＜【改】ＳＶセンサ：パワコン通信設定ファイル・ダウンロード＞
                srcData = clsFtpTool.mInstance.GetFtpFile(clsFileName.mInstance.sv_com0_system.ServerConf(), clsFileName.mInstance.sv_com0_system.DownLoadConf(), ref msg);
                // Each line of the downloaded text is split on '=' into one row.
                mSvCom0CSV = utlCsv.ReadCsvData(srcData, '=');
                // Files are fetched in order, and each later file only when the earlier one
                // succeeded; this first file needs at least 12 rows, so 11 rows fails with a
                // row-count message.
                if (msg != "" || mSvCom0CSV.Count < 12 )
                {
                   // A download error takes precedence over the row count as the reported reason.
                   if (msg == "")
                   {
                        msg = string.Format("ファイルの行数({0}行)が12行より少ないです。",mSvCom0CSV.Count);
                   }

                    msg = "パワコン通信設定ファイルを取得できませんでした。" + "\r\n" + "(" + msg + ")";
                }
                else
                {
                    //＜【改】ＳＶセンサ：システム設定ファイル・ダウンロード＞
                    srcData = clsFtpTool.mInstance.GetFtpFile(clsFileName.mInstance.solarsystem_system.ServerConf(), clsFileName.mInstance.solarsystem_system.DownLoadConf(), ref msg);
                    mSolarSystemCSV = utlCsv.ReadCsvData(srcData, '=');
                    // This file must have exactly 12 rows, so 11 and 13 both fail.
                    if (msg != "" || mSolarSystemCSV.Count != 12)
                    {
                        if (msg == "")
                        {
                            msg = string.Format("ファイルの行数({0}行)が12行より少ないです。", mSolarSystemCSV.Count);
                        }
                        msg = "システム設定ファイルを取得できませんでした。" + "\r\n" + "(" + msg + ")";
                    }
                    else
                    {
                        //＜【改】ＳＶセンサ：サーバ通信設定ファイル・ダウンロード＞
                        srcData = clsFtpTool.mInstance.GetFtpFile(clsFileName.mInstance.system_system.ServerConf(), clsFileName.mInstance.system_system.DownLoadConf(), ref msg);
                        mSystemCSV = utlCsv.ReadCsvData(srcData, '=');
                        // Exactly 11 rows are required here.
                        if (msg != "" || mSystemCSV.Count != 11)
                        {
                            if (msg == "")
                            {
                                msg = string.Format("ファイルの行数({0}行)が11行より少ないです。", mSystemCSV.Count);
                            }

                            msg = "サーバ通信設定ファイルを取得できませんでした。" + "\r\n" + "(" + msg + ")";
                        }
                    }
                }

                // Disconnects only when this method opened the connection itself.
                if (bConnect)
                {
                    //＜【改】FTPサーバ切断＞
                    string msgFTPdisConnect = "";
                    clsFtpTool.mInstance.DisconnectFtp(mFtpRoot, ref msgFTPdisConnect);
                    // As in Connect, a disconnect failure is reported only when the downloads
                    // succeeded.
                    if (msg == "" && msgFTPdisConnect != "")
                    {
                        msg = "ＳＶセンサとの切断に失敗しました。";
                    }
                }

                //＜【改】エラー表示＞
                if (msg != "")
                {
                    //＜【改】エラーログ＞
                    string errmsg = "コンフィグファイル取得中にエラーが発生しました。";
                    // The error is logged and shown here, so callers only need to check the return
                    // value.
                    Program.appLog.WriteLine(errmsg + "\r\n" + msg);
                    FormFunction.mInstance.TopMostMessageBox(errmsg, "ＳＶセンサ設定ツール：TOP画面", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception ex)
            {
                // An exception replaces any earlier message with a generic one; the detail goes
                // only to the log, and no box is shown.
                msg = "異常が発生しました";
                //＜【改】エラーログ＞
                Program.appLog.WriteLine(ex.ToString());
            }
            return msg;
        }


        /// <summary>
        /// ＳＶセンサ接続待ちダイアログ表示
        /// </summary>
        private DialogResult ConnectDialog(string Url, string strPing, string WaitMsg, uint RetrySec)
        {
            // Cancel is the default, so an exception while creating or showing the dialog counts
            // as an interrupted wait.
            DialogResult rc = DialogResult.Cancel;
            try
            {
                // The arguments go to FormConnect unchanged; Connect passes the fw_result server
                // folder, the FTP address and 30 for RetrySec.
                FormConnect cForm = new FormConnect(Url, strPing, WaitMsg, RetrySec);
                cForm.StartPosition = FormStartPosition.CenterParent;
                // Modal with this form as owner, so CenterParent centres it over the top screen.
                rc = cForm.ShowDialog(this);
                // Disposed only when ShowDialog returns normally.
                cForm.Dispose();
            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
            }
            return rc;
        }
    }
}
