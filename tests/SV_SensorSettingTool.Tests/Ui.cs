/*
 * Runs the Python sensor stub as a child process with its own temporary work folder, and runs the
 * tool's Program.Main by reflection on one long-lived STA thread fed by a queue, while tests drive
 * the forms from their own thread. A static constructor prepares RunDir with an encrypted settings
 * file and makes it the current directory before any App starts. Helpers read private fields by
 * reflection and pass every control access through Invoke or BeginInvoke; Click and End queue
 * presses and return, so tests follow them with WaitUntil, WaitForm or Answer. Parallel tests are
 * disabled because every App shares the UI thread, RunDir and static form state.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SV_SensorSettingTool.Tests
{
    /// <summary>
    /// センサ代替（stubs/sv_sensor.py）を 127.0.0.1:21 で起動する
    /// </summary>
    public sealed class Sensor : IDisposable
    {
        /// <summary>
        /// Static initializers run in order, so Repo is found before Ini reads the ini file beside
        /// it; both App and Sensor use Ini.
        /// </summary>
        public static readonly string Repo = FindRepo();
        public static readonly string Ini = File.ReadAllText(Path.Combine(Repo, "SV_SensorSettingTool.ini"));
        /// <summary>
        /// Each Sensor gets its own work folder, removed with its contents in Dispose.
        /// </summary>
        public readonly string Work = Path.Combine(Path.GetTempPath(), "sv_sensor_" + Guid.NewGuid().ToString("N"));
        private Process mProcess;

        public Sensor()
        {
            Start();
        }

        public void Start()
        {
            // The ini's login is passed to the stub so it accepts the tool's FTP login; Trim
            // removes a trailing \r, since $ in Multiline mode matches only before \n.
            string user = Regex.Match(Ini, @"^UserID=(.*)$", RegexOptions.Multiline).Groups[1].Value.Trim();
            string pass = Regex.Match(Ini, @"^UserPassWord=(.*)$", RegexOptions.Multiline).Groups[1].Value.Trim();
            ProcessStartInfo psi = new ProcessStartInfo("/usr/bin/python3",
                string.Format("stubs/sv_sensor.py --work {0} --user {1} --password {2} --reboot-seconds 3", Work, user, pass));
            psi.WorkingDirectory = Repo;
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            mProcess = Process.Start(psi);
            string line;
            // Start blocks until the stub prints ready; if output ends first, line is null and the
            // assert fails.
            while ((line = mProcess.StandardOutput.ReadLine()) != null && line.Trim() != "ready")
            {
            }
            Assert.NotNull(line);
        }

        public void Stop()
        {
            // Skips a process that has already exited, so a test can stop the stub and Dispose
            // still runs.
            if (mProcess != null && !mProcess.HasExited)
            {
                mProcess.Kill();
                mProcess.WaitForExit();
            }
        }

        public string Read(string file)
        {
            // Paths are relative to the work folder, for example system/sv_com0.conf.
            return File.ReadAllText(Path.Combine(Work, file));
        }

        public void Write(string file, string text)
        {
            File.WriteAllText(Path.Combine(Work, file), text);
        }

        public void Dispose()
        {
            Stop();
            Directory.Delete(Work, true);
        }

        private static string FindRepo()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries to the folder holding the ini; the trailing slash is
            // trimmed so GetDirectoryName returns the parent and not the same folder.
            while (!File.Exists(Path.Combine(dir, "SV_SensorSettingTool.ini")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            return dir;
        }
    }

    /// <summary>
    /// ツール本体（Program.Main）をSTAスレッドで起動し、画面を利用者と同じように操作する
    /// （Mono の WinForms は最初の画面スレッドに非同期通知を送るため、起動は常に同じスレッドで行う）
    /// </summary>
    public sealed class App : IDisposable
    {
        public static readonly string RunDir = Path.Combine(Path.GetTempPath(), "sv_tool_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Queue of Main runs consumed by the single UI thread, so each new App starts only after
        /// the previous Main has returned.
        /// </summary>
        private static readonly BlockingCollection<Action> Runs = new BlockingCollection<Action>();
        /// <summary>
        /// Program.Main is non-public and static, so it is found by reflection.
        /// </summary>
        private static readonly MethodInfo Main = typeof(FormMain).Assembly.GetType("SV_SensorSettingTool.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
        /// <summary>
        /// Set when this run's Main returns; Ended waits on it.
        /// </summary>
        private readonly ManualResetEvent mEnded = new ManualResetEvent(false);

        static App()
        {
            // 実行フォルダにこの機械を指す暗号化設定ファイルを置く（README の openssl コマンド）
            Directory.CreateDirectory(RunDir);
            string plain = Path.Combine(RunDir, "plain.ini");
            File.WriteAllText(plain, Regex.Replace(Sensor.Ini, @"^IP=.*$", "IP=127.0.0.1", RegexOptions.Multiline));
            Process p = Process.Start(new ProcessStartInfo("openssl",
                "enc -aes-256-cbc -K 53565f53656e736f7253657474696e67546f6f6c5f4145533235365f4b657921 -iv 53565f53656e736f725f49565f313662 -in plain.ini -out SV_SensorSettingTool.enc")
            { WorkingDirectory = RunDir, UseShellExecute = false });
            // Waiting for openssl makes sure the encrypted file exists before the first App
            // starts.
            p.WaitForExit();
            File.Delete(plain);
            // The tool uses RunDir as its current directory, which is where tests look for the
            // serial folders and the settings files.
            Directory.SetCurrentDirectory(RunDir);

            // The UI thread runs queued starts forever; as a background thread it does not keep
            // the test process alive.
            Thread ui = new Thread(() =>
            {
                foreach (Action run in Runs.GetConsumingEnumerable())
                {
                    run();
                }
            });
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        /// <summary> 起動する（secondCopy: 画面スレッドとは別のスレッドで、もう一つ起動する） </summary>
        public App(string[] args, bool secondCopy)
        {
            Action run = () =>
            {
                Main.Invoke(null, new object[] { args });
                mEnded.Set();
            };
            if (secondCopy)
            {
                // A second copy gets its own STA thread because the UI thread is still running the
                // first copy.
                Thread t = new Thread(() => run());
                t.SetApartmentState(ApartmentState.STA);
                t.Start();
            }
            else
            {
                // Clears the static connection flag so a new run does not start as connected from
                // an earlier test.
                FormMain.mbConnectOK = false;
                Runs.Add(run);
            }
        }

        public App(params string[] args) : this(args, false)
        {
        }

        /// <summary> テストが途中で失敗しても、開いている画面を閉じてプログラムを終わらせる </summary>
        public void Dispose()
        {
            // Up to 20 rounds close every open form and wait about a second each until Main
            // returns; Ended(0) checks without waiting, and an InvalidOperationException from the
            // form list or a form is ignored so the next round retries.
            for (int i = 0; i < 20 && !Ended(0); i++)
            {
                try
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        f.BeginInvoke((Action)f.Close);
                    }
                }
                catch (InvalidOperationException)
                {
                }
                Ended(1);
            }
        }

        /// <summary> 終了ボタン（TOP画面は閉じる）で終わらせる。利用者と同じく、終わらなければもう一度押す </summary>
        public bool End(Form f)
        {
            // Up to three presses with a 10 second wait each; a FormSetting is ended with its end
            // button and any other form is closed.
            for (int i = 0; i < 3; i++)
            {
                if (f is FormSetting)
                {
                    Click(f, "buttonEnd");
                }
                else
                {
                    f.BeginInvoke((Action)f.Close);
                }
                if (Ended(10))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary> プログラムの終了を待つ </summary>
        public bool Ended(int sec = 30)
        {
            // sec is in seconds, so Ended(0) only checks the current state.
            return mEnded.WaitOne(sec * 1000);
        }

        /// <summary> 条件に合う画面が開くのを待つ </summary>
        public static Form WaitForm(Func<Form, bool> match, int sec = 60)
        {
            // Polls every 100 ms for a visible form with a live handle that matches; exceptions
            // from the form list changing on the UI thread are ignored, and after sec seconds a
            // TimeoutException is thrown.
            DateTime end = DateTime.Now.AddSeconds(sec);
            while (DateTime.Now < end)
            {
                try
                {
                    Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.IsHandleCreated && !x.IsDisposed && x.Visible && match(x));
                    if (f != null)
                    {
                        // 画面スレッドを一巡させてから返す
                        f.Invoke((Action)(() => { }));
                        return f;
                    }
                }
                catch (InvalidOperationException)
                {
                }
                Thread.Sleep(100);
            }
            throw new TimeoutException("画面が開きません");
        }

        public static T WaitForm<T>(int sec = 60) where T : Form
        {
            return (T)WaitForm(f => f is T, sec);
        }

        /// <summary> 条件が成り立つのを待つ（画面のスレッドで評価） </summary>
        public static void WaitUntil(Form f, Func<bool> cond, int sec = 60)
        {
            DateTime end = DateTime.Now.AddSeconds(sec);
            // The condition runs on the form's thread through Invoke; the assert fails once sec
            // seconds have passed.
            while (!(bool)f.Invoke(cond))
            {
                Assert.True(DateTime.Now < end, "待ち時間切れ");
                Thread.Sleep(100);
            }
        }

        /// <summary> メッセージボックスに答え、その本文を返す </summary>
        public static string Answer(DialogResult answer = DialogResult.OK, int sec = 60)
        {
            // The message box is found by type name and its text read from a private field;
            // setting DialogResult on its own thread closes the modal box.
            Form box = WaitForm(f => f.GetType().Name == "MessageBoxForm", sec);
            string text = (string)Field(box, "msgbox_text");
            box.Invoke((Action)(() => box.DialogResult = answer));
            // 閉じ終わるまで待つ（モーダルの間は他の画面が操作できない）
            while (Application.OpenForms.Cast<Form>().Contains(box))
            {
                Thread.Sleep(50);
            }
            Thread.Sleep(300);
            return text;
        }

        /// <summary> ファイルダイアログでファイル名を入力して開く </summary>
        public static void AnswerFile(string path)
        {
            // The file dialog is matched by full type name; its owner field is the object whose
            // file name box and open button are filled and pressed on the UI thread.
            Form dlg = WaitForm(f => f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm");
            object owner = Field(dlg, "owner");
            dlg.Invoke((Action)(() =>
            {
                ((ComboBox)Field(owner, "fileNameComboBox")).Text = path;
                ((Button)Field(owner, "openSaveButton")).PerformClick();
            }));
        }

        /// <summary> ボタンが押せるようになったら押す（押した後の処理は待たない） </summary>
        public static void Click(Form f, string button)
        {
            Button b = (Button)Field(f, button);
            // CanSelect is false while the button or a parent is hidden or disabled, so the press
            // waits until it can be made.
            WaitUntil(f, () => b.CanSelect);
            // BeginInvoke keeps the test thread free when the click opens a modal dialog.
            f.BeginInvoke((Action)b.PerformClick);
        }

        /// <summary> 画面のスレッドで操作する </summary>
        public static void Do(Form f, Action a)
        {
            f.Invoke(a);
        }

        public static object Field(object o, string name)
        {
            // Searches base types too, since GetField does not return private fields declared in a
            // base class; works on any object, and throws MissingFieldException when no type has
            // the field.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (fi != null)
                {
                    return fi.GetValue(o);
                }
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static T Get<T>(Form f, string name)
        {
            return (T)f.Invoke((Func<object>)(() => Field(f, name)));
        }

        public static string Text(Form f, string name)
        {
            return (string)f.Invoke((Func<string>)(() => ((Control)Field(f, name)).Text));
        }

        /// <summary> TOP画面で接続し、設定画面を開く </summary>
        public FormSetting OpenSetting()
        {
            FormMain main = WaitForm<FormMain>();
            Click(main, "buttonConnect");
            WaitUntil(main, () => ((Button)Field(main, "buttonSetting")).Visible);
            Click(main, "buttonSetting");
            FormSetting f = WaitForm<FormSetting>();
            // Load の最後（センサ交換タブの初期化）まで済むのを待つ（Load 中のコンボボックス更新で呼び出しが先に処理されるため）
            WaitUntil(f, () => Field(f, "SensorChange_sv_com0_confFile") == Field(Field(f, "sv_com0_confFile"), "confFile"));
            return f;
        }

        /// <summary> 設定画面のタブが選ばれているか（画面のスレッドで呼ぶ） </summary>
        public static bool Selected(FormSetting f, string page)
        {
            // Calls no Invoke, so it is used inside WaitUntil or another call already on the UI
            // thread.
            return ((TabControl)Field(f, "tabControlSetting")).SelectedTab == Field(f, page);
        }

        /// <summary> 設定画面にタブが表示されているか </summary>
        public static bool Shown(FormSetting f, string page)
        {
            return (bool)f.Invoke((Func<bool>)(() => ((TabControl)Field(f, "tabControlSetting")).TabPages.Contains((TabPage)Field(f, page))));
        }

        /// <summary> 設定画面のタブを選ぶ </summary>
        public static void Tab(FormSetting f, string page)
        {
            Do(f, () => ((TabControl)Field(f, "tabControlSetting")).SelectedTab = (TabPage)Field(f, page));
        }
    }
}
