/*
 * Entry point: it allows one running copy, checks the launch argument, starts the application log,
 * and runs the top screen, followed by the settings screen when a sensor connection was completed.
 * A named mutex blocks a second instance. Exactly one argument is accepted, -admin or -normal in
 * any letter case, and it selects admin mode, which decides whether logs are written. After the
 * forms close, the logs are closed and the temp ini file is deleted unless the @DebugMode marker
 * exists.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Threading;

namespace SV_SensorSettingTool
{
    static class Program
    {
        /// <summary>
        /// appLog serves the whole tool; ftpAccessLog is started later by the Setting button with a
        /// per-serial path.
        /// </summary>
        public static clsAppLog appLog = new clsAppLog();
        public static clsAppLog ftpAccessLog = new clsAppLog();

        [STAThread]
        static void Main(string[] args)
        {
            // Set once appLog has been started; only then are both logs closed at the end.
            bool bStart = false;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            try
            {
                // With initiallyOwned true, WaitOne(0) returns at once; when another process holds
                // the named mutex it returns false and a message is shown instead of running a
                // second copy.
                using (Mutex mutex = new Mutex(true, "SV_SensorSettingTool.exe"))
                {
                    if (mutex.WaitOne(0))
                    {
                        //起動条件チェック
                        string msg = string.Empty;
                        bool bAdmin = false;
                        // Zero arguments, or two or more, are rejected.
                        if (args.Length != 1)
                        {
                            msg = "単独では起動できません。" + "\r\n" + "起動方法を確認してください。";
                        }
                        else
                        {
                            // Lower-cased so -ADMIN also matches; an argument containing '='
                            // splits into several parts and is rejected.
                            string[] sArray = args[0].ToLower().Split('=');
                            if (sArray.Length == 1)
                            {
                                //管理者モード有効
                                if (sArray[0] == "-admin")
                                {
                                    bAdmin = true;
                                }
                                else if (sArray[0] == "-normal")
                                {
                                    bAdmin = false;
                                }
                                else
                                {
                                    msg = "起動方法を確認してください。";
                                }
                            }
                            else
                            {
                                msg = "起動方法を確認してください。";
                            }
                        }

                        //ログ開始
                        if (File.Exists(".\\@DebugLogMode") == false)
                        {
                            // The log file uses the ini name with .log; without @DebugLogMode it
                            // is written only in admin mode, and it is started even for a rejected
                            // launch so the reason below can be logged.
                            appLog.Start(bAdmin, ".\\" + FormMain.SETTING_FILE_NAME.Replace(".ini", ".log"));
                        }
                        else
                        {
                            appLog.Start(true,".\\" + FormMain.SETTING_FILE_NAME.Replace(".ini", ".log"));
                        }
                        bStart = true;

                        //起動条件チェックNGなら終了
                        if (msg.Length != 0)
                        {
                            appLog.WriteLine(msg);

                            FormFunction.mInstance.TopMostMessageBox(msg, "ＳＶセンサ設定ツール", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            // Application.Run returns when FormMain closes, whether by the Setting
                            // button or by the user.
                            FormMain fMain = new FormMain(bAdmin);

                            Application.Run(fMain);

                            // Only a completed Setting-button flow sets this flag; otherwise
                            // closing the top screen ends the program.
                            if (FormMain.mbConnectOK)
                            {
                                FormSetting fSetting = new FormSetting(bAdmin);
                                Application.Run(fSetting);
                            }
                        }
                    }
                    else
                    {
                        //＜【改】メッセージ＞
                        string errmsg = "複数の起動はできません。";

                        //＜【改】エラーメッセージ表示＞
                        FormFunction.mInstance.TopMostMessageBox(errmsg, "ＳＶセンサ設定ツール", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            catch (Exception ex)
            {
                //＜【改】エラーログ＞
                string errmsg = string.Format("{0}.{1}",
                                System.Reflection.MethodBase.GetCurrentMethod().Name,
                                ex.Message);
                // Reports only the method name and the exception message, not the stack.
                appLog.WriteLine(errmsg);

                FormFunction.mInstance.TopMostMessageBox(errmsg, "ＳＶセンサ設定ツール", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }

            //ログ終了
            if (bStart)
            {
                appLog.Close();
                ftpAccessLog.Close();
            }

            // Outside @DebugMode the temp settings file is removed on exit, including after a
            // rejected launch or an exception.
            if (File.Exists(".\\@DebugMode") == false)
            {
                //設定ファイル削除
                if (File.Exists(FormMain.SETTING_FILE) == true)
                {
                    clsInifileUtils.mInstance.DeleteFile(FormMain.SETTING_FILE);
                }
            }
        }
    }
}
