/*
 * Drives the tool's top screen and settings screen through the App and Sensor helpers to check
 * connecting, the FTP response wait dialog and how FTP errors are reported. Each test starts the
 * sensor stub (or leaves it out), starts the tool with a start argument, waits for forms, clicks
 * buttons and asserts on labels, message box text and folders. Every test ends the tool through
 * App.End so the shared UI thread is free for the next test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SV_SensorSettingTool.Tests
{
    /// <summary> TOP画面の接続・設定、応答待ち画面、FTPエラー </summary>
    public class ConnectTests
    {
        [Fact]
        public void ConnectShowsSensorSerialAndVersion()
        {
            using (Sensor sensor = new Sensor())
            using (App app = new App("-normal"))
            {
                FormMain main = App.WaitForm<FormMain>();
                // Click only queues the press, so the wait for buttonSetting to become visible is
                // what marks the connection as finished.
                App.Click(main, "buttonConnect");
                App.WaitUntil(main, () => ((Button)App.Field(main, "buttonSetting")).Visible);
                // The expected serial and version are the values the sensor stub reports.
                Assert.Equal("SV2026000123", App.Text(main, "labelSerial"));
                Assert.Equal("1.23", App.Text(main, "labelFW_Version"));
                Assert.True(app.End(main));
            }
        }

        [Fact]
        public void ConnectWithoutSensorWarnsAndOffersConnectAgain()
        {
            using (App app = new App("-normal"))
            {
                FormMain main = App.WaitForm<FormMain>();
                App.Click(main, "buttonConnect");
                // No Sensor is started here, so the connection fails; Answer presses OK on the
                // message box and returns its text.
                Assert.Equal("ＳＶセンサに接続できませんでした。", App.Answer());
                App.WaitUntil(main, () => ((Button)App.Field(main, "buttonConnect")).Visible);
                Assert.False(App.Get<Button>(main, "buttonSetting").Visible);
                Assert.True(app.End(main));
            }
        }

        [Fact]
        public void SettingMakesSerialFoldersAndOpensSettingScreen()
        {
            using (Sensor sensor = new Sensor())
            using (App app = new App("-admin"))
            {
                // The loop below checks that opening the settings screen created DownLoad, UpLoad
                // and Log under a folder named by the serial in RunDir, which is the tool's
                // current directory.
                FormSetting setting = app.OpenSetting();
                Assert.Equal("SV2026000123", App.Text(setting, "labelSerial"));
                foreach (string dir in new[] { "DownLoad", "UpLoad", "Log" })
                {
                    Assert.True(Directory.Exists(Path.Combine(App.RunDir, "SV2026000123", dir)));
                }
                Assert.True(app.End(setting));
            }
        }

        /// <summary>
        /// Calls the private WaitDialog by reflection on the form's UI thread and returns its
        /// result; because Invoke blocks until the dialog closes, a test that must press its
        /// buttons runs this on another thread.
        /// </summary>
        private static DialogResult Wait(FormSetting f, string url, string info, string delete, uint retrySec)
        {
            MethodInfo wait = typeof(FormSetting).GetMethod("WaitDialog", BindingFlags.Instance | BindingFlags.NonPublic);
            return (DialogResult)f.Invoke((Func<object>)(() => wait.Invoke(f, new object[] { url, info, delete, "待ち", retrySec })));
        }

        [Fact]
        public void WaitDialogEndsOnInfoWithoutRequestRetriesOnFtpErrorAndAborts()
        {
            using (Sensor sensor = new Sensor())
            using (App app = new App("-normal"))
            {
                FormSetting setting = app.OpenSetting();
                // The server folder of the completion info file is the URL the dialog polls.
                string conf = clsFileName.mInstance.config_complete.ServerDir();
                // The info file and the request file both exist, so the dialog keeps waiting until
                // the request file is gone.
                sensor.Write("conf/config_complete.info", "");
                sensor.Write("conf/dummy.req", "");
                DialogResult result = DialogResult.None;
                Thread waiter = new Thread(() => result = Wait(setting, conf, "config_complete.info", "dummy.req", 0));
                waiter.Start();
                // 要求ファイルが残っている間は待ち続ける
                Assert.False(waiter.Join(2500));
                // Deleting the request file on the stub's disk lets the next poll find the info
                // file alone, which ends the dialog with OK.
                File.Delete(Path.Combine(sensor.Work, "conf/dummy.req"));
                Assert.True(waiter.Join(10000));
                Assert.Equal(DialogResult.OK, result);

                // 中断は確認の上で Abort
                waiter = new Thread(() => result = Wait(setting, conf, "none.info", "", 0));
                waiter.Start();
                // none.info never appears, so the FormFtpWaitRes dialog stays open and its stop
                // button can be pressed.
                Form dialog = App.WaitForm(f => f is FormFtpWaitRes);
                App.Click(dialog, "buttonStop");
                Assert.Equal("ＳＶセンサとの接続処理を中止してもよろしいですか？", App.Answer(DialogResult.Yes));
                Assert.True(waiter.Join(10000));
                Assert.Equal(DialogResult.Abort, result);

                // FTPエラーがリトライ時間続くと Retry
                sensor.Stop();
                Assert.Equal(DialogResult.Retry, Wait(setting, conf, "config_complete.info", "", 2));

                Assert.True(app.End(setting));
            }
        }

        [Fact]
        public void FtpErrorIsAddedToMessage()
        {
            using (Sensor sensor = new Sensor())
            using (App app = new App("-normal"))
            {
                FormSetting setting = app.OpenSetting();
                string msg = "前のエラー";
                // Reading a missing file returns empty text and appends an error naming the file
                // after the text already in msg.
                string text = clsFtpTool.mInstance.GetFtpFile(FormMain.mFtpRoot + "/system/none.txt", Path.Combine(App.RunDir, "none.txt"), ref msg);
                Assert.Equal("", text);
                Assert.StartsWith("前のエラー", msg);
                Assert.Contains("none.txt", msg);

                // 無いファイルの削除はエラーにしない
                msg = "";
                clsFtpTool.mInstance.DeleteFtpFiles(FormMain.mFtpRoot + "/conf/", new List<string> { "none.res" }, ref msg);
                Assert.Equal("", msg);

                sensor.Stop();
                // The stub is stopped, so the upload fails and msg is no longer empty.
                clsFtpTool.mInstance.PutFtpFile(FormMain.mFtpRoot + "/conf/x.req", clsFileName.mInstance.config_send.UpLoadReq(true), ref msg);
                Assert.NotEqual("", msg);

                Assert.True(app.End(setting));
            }
        }
    }
}
