/*
 * Exercises the communication test, firmware update and sensor change tabs against the sensor
 * stub. Input files are written to RunDir and picked through the file dialog, and results are
 * checked in message box text, labels, button enablement and the stub's conf and status files.
 * Failures are caused by deleting the stub's test files from a background thread, emptying the ID
 * line, sending an empty firmware file and holding the local upload conf open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SV_SensorSettingTool.Tests
{
    /// <summary> 通信テスト・ＦＷアップデート・センサ交換 </summary>
    public class ToolTests
    {
        [Fact]
        public void CommunicationTestShowsPcsTableOrFailsWithoutPcs()
        {
            using (Sensor sensor = new Sensor())
            using (App app = new App("-normal"))
            {
                FormSetting f = app.OpenSetting();
                App.Tab(f, "tabPageCommunicateTest");
                App.Click(f, "buttonTest");
                App.WaitUntil(f, () => ((Label)App.Field(f, "labelResult3")).Visible);
                Assert.Equal("OK", App.Text(f, "labelResult3"));
                // 3台 matches the three PCS in the stub's ID=1:10,2:10,3:11.
                Assert.Equal("3台", App.Text(f, "labelPCSn"));
                Assert.Equal("Ａ社 パワコン（RS-485）", App.Text(f, "labelTestMaker"));
                List<Label> cells = App.Get<List<Label>>(f, "labelTextResult");
                // 列は10行ずつ：PCS, 局番, 型式, IPアドレス, 状態, 発電電力量
                string[] row3 = (string[])f.Invoke((Func<string[]>)(() => new[] { 3, 13, 23, 43, 53 }.Select(i => cells[i].Text).ToArray()));
                Assert.Equal(new[] { "PCS3", "3", "ＰＶ-A55（5.5kW）", "正常", "4.5 kw" }, row3);
                // Cell 4 lies past PCS3 in the first column and cell 31 is in the address column,
                // and both stay hidden.
                Assert.False((bool)f.Invoke((Func<bool>)(() => cells[4].Visible || cells[31].Visible)));

                // 瞬時値ファイルが無ければ失敗を知らせる
                ManualResetEvent done = new ManualResetEvent(false);
                Thread remover = new Thread(() =>
                {
                    while (!done.WaitOne(1))
                    {
                        Array.ForEach(Directory.GetFiles(Path.Combine(sensor.Work, "test"), "*.csv"), File.Delete);
                    }
                });
                remover.IsBackground = true;
                remover.Start();
                App.Click(f, "buttonTest");
                Assert.Equal("通信テストに失敗しました。", App.Answer());
                // The remover is stopped and joined before the next case so the stub's files are
                // left alone again.
                done.Set();
                remover.Join();

                // An empty ID means no PCS, which also makes the communication test fail.
                sensor.Write("system/sv_com0.conf", sensor.Read("system/sv_com0.conf").Replace("ID=1:10,2:10,3:11", "ID="));
                App.Click(f, "buttonTest");
                Assert.Equal("通信テストに失敗しました。", App.Answer());
                Assert.True(app.End(f));
            }
        }

        /// <summary> 参照ボタンのファイルダイアログでファイルを選ぶ </summary>
        private static void Choose(FormSetting f, string button, string file)
        {
            // Click returns at once, so AnswerFile waits for the dialog the click opens and enters
            // the full path under RunDir.
            App.Click(f, button);
            App.AnswerFile(Path.Combine(App.RunDir, file));
        }

        [Fact]
        public void FirmwareUpdateChecksFileRebootsSensorAndReadsNewVersion()
        {
            // The name firm_v1_2_0.bin is read as version 1.20, below the connected 1.23, while
            // firm_v9_9_9.bin is read as 9.99; firmware.bin carries no version and firm_v9_9_8.bin
            // is empty.
            File.WriteAllText(Path.Combine(App.RunDir, "firmware.bin"), "FW");
            File.WriteAllText(Path.Combine(App.RunDir, "firm_v1_2_0.bin"), "FW");
            File.WriteAllText(Path.Combine(App.RunDir, "firm_v9_9_8.bin"), "");
            File.WriteAllText(Path.Combine(App.RunDir, "firm_v9_9_9.bin"), "FW");
            using (Sensor sensor = new Sensor())
            using (App app = new App("-normal"))
            {
                FormSetting f = app.OpenSetting();
                App.Tab(f, "tabPageFW_Update");
                Choose(f, "buttonFileDialog", "firmware.bin");
                Assert.Equal("ファームウエアファイルのフォーマットではありません。", App.Answer());
                Choose(f, "buttonFileDialog", "firm_v1_2_0.bin");
                Assert.Equal("バージョン(1.23)から古いバージョン(1.20)のファームウエアファイルは選択できません。", App.Answer());
                Assert.False(App.Get<Button>(f, "buttonFW_UpdateExecute").Enabled);

                // 空のファームウエアはセンサがNGを返す
                Choose(f, "buttonFileDialog", "firm_v9_9_8.bin");
                // A valid choice enables the execute button.
                App.WaitUntil(f, () => ((Button)App.Field(f, "buttonFW_UpdateExecute")).Enabled);
                App.Click(f, "buttonFW_UpdateExecute");
                Assert.Equal("ＦＷアップデートに失敗しました。", App.Answer());
                // 不正なファイルを選び直すと実行できない
                Choose(f, "buttonFileDialog", "firm_v1_2_0.bin");
                // Answer closes the old-version message; the earlier valid choice no longer
                // counts.
                App.Answer();
                Assert.False(App.Get<Button>(f, "buttonFW_UpdateExecute").Enabled);

                Choose(f, "buttonFileDialog", "firm_v9_9_9.bin");
                App.WaitUntil(f, () => App.Text(f, "textBoxFW_File").EndsWith("firm_v9_9_9.bin"));
                App.Click(f, "buttonFW_UpdateExecute");
                // The long wait covers the sensor's reboot; the message shows the file name sent
                // and the version read back afterwards.
                Assert.Contains("(送信:firm_v9_9_9.bin/受信:9.99)", App.Answer(DialogResult.OK, 120));
                Assert.Contains("FW_Version=9.99", sensor.Read("system/system_status.txt"));
                Assert.True(app.End(f));
            }
        }

        /// <summary> センサ交換用のコンフィグファイル（55行：system 0-10, solarsystem 13-24, sv_com0 27-38, Eth 39-47） </summary>
        private static List<string> SensorChangeFile()
        {
            // The 41 named and blank lines here, Eth3 to Eth9 at 41 to 47 and blank padding make
            // 55 lines, so every item sits at the position the summary lists.
            List<string> lines = new List<string> {
                "Data_Put_URL=https://sv.example.com/data_put", "REC_Start_Time=07:00", "REC_Stop_Time=18:00", "SND_Cycle=60",
                "RTY_Start_Time=20:00", "RTY_Stop_Time=23:00", "RTY_File_Max=10", "CFG_Get_URL=https://sv.example.com/cfg_get",
                "FW_Get_URL=https://sv.example.com/fw_get", "CFG_Last_Updated=2020.01.01-00:00:00", "DATA_PUT_DELAY=1", "", "",
                "Src_Sensor=SV", "NTP_Server=ntp.change.jp", "NTP_Sync_Time=03:00", "NTP_Sync_Reg=1", "NWK_DHCP=0",
                "NWK_IP=192.168.1.102", "NWK_Mask=255.255.255.0", "NWK_GW=192.168.1.1", "NWK_DNS1=192.168.1.1",
                "NWK_DNS2=0.0.0.0", "NWK_DNS3=0.0.0.0", "NWK_DNS4=0.0.0.0", "", "",
                "Command=B_TCP", "CommPort=eth0", "Baudrate=0", "Length=8", "Parity=NONE", "StopBit=1", "ID=1:20,2:21",
                "SensorType=1", "RangePyranoMin=0", "RangePyranoMax=1500", "RangeTempMin=-20", "RangeTempMax=80",
                "Eth1=10.0.0.1:502", "Eth2=10.0.0.2:502" };
            for (int i = 3; i <= 9; i++)
            {
                lines.Add("Eth" + i + "=");
            }
            while (lines.Count < 55)
            {
                lines.Add("");
            }
            return lines;
        }

        [Fact]
        public void SensorChangeChecksFileAndSendsItsValues()
        {
            List<string> lines = SensorChangeFile();
            // short.conf has 30 lines and fails the line count, while wrong.conf renames
            // NTP_Server and fails the format check.
            File.WriteAllLines(Path.Combine(App.RunDir, "short.conf"), lines.Take(30));
            File.WriteAllLines(Path.Combine(App.RunDir, "wrong.conf"), lines.Select(l => l.Replace("NTP_Server", "NTP_Host")));
            File.WriteAllLines(Path.Combine(App.RunDir, "change.conf"), lines);
            using (Sensor sensor = new Sensor())
            {
                using (App app = new App("-normal"))
                {
                    FormSetting f = app.OpenSetting();
                    // Normal mode does not show the sensor change tab.
                    Assert.False(App.Shown(f, "tabPageSensorChange"));
                    Assert.True(app.End(f));
                }
                using (App app = new App("-admin"))
                {
                    FormSetting f = app.OpenSetting();
                    App.Tab(f, "tabPageSensorChange");
                    Choose(f, "buttonSensorChangeFileDialog", "short.conf");
                    Assert.Equal("コンフィグファイルの行数(30)が不足しています。", App.Answer());
                    Choose(f, "buttonSensorChangeFileDialog", "wrong.conf");
                    Assert.Equal("コンフィグファイルのフォーマットが不正です。", App.Answer());
                    Assert.False(App.Get<Button>(f, "buttonSensorChangeExecute").Enabled);

                    Choose(f, "buttonSensorChangeFileDialog", "change.conf");
                    App.WaitUntil(f, () => ((Button)App.Field(f, "buttonSensorChangeExecute")).Enabled);
                    // Choosing a short file after a valid one disables execute again.
                    Choose(f, "buttonSensorChangeFileDialog", "short.conf");
                    App.Answer();
                    Assert.False(App.Get<Button>(f, "buttonSensorChangeExecute").Enabled);
                    Choose(f, "buttonSensorChangeFileDialog", "change.conf");
                    App.WaitUntil(f, () => ((Button)App.Field(f, "buttonSensorChangeExecute")).Enabled);

                    // confファイルを書き込めなければ送信しない（書込み中の読み取りのみ許す）
                    string local = clsFileName.mInstance.sv_com0.UpLoadConf();
                    File.WriteAllText(local, "ID=9:99\n");
                    using (new FileStream(local, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        App.Click(f, "buttonSensorChangeExecute");
                        Assert.Equal("コンフィグ更新に失敗しました。", App.Answer());
                    }
                    Assert.DoesNotContain("ID=9:99", sensor.Read("system/sv_com0.conf"));
                    // With the stream closed the same execute succeeds, and the file's values
                    // reach the stub's three conf files.
                    App.Click(f, "buttonSensorChangeExecute");
                    App.WaitUntil(f, () => App.Selected(f, "tabPageCommunicateTest"));
                    Assert.Contains("NTP_Server=ntp.change.jp\n", sensor.Read("system/solarsystem.conf"));
                    Assert.Contains("REC_Start_Time=07:00\nREC_Stop_Time=18:00\nSND_Cycle=60\n", sensor.Read("system/system.conf"));
                    string sv = sensor.Read("system/sv_com0.conf");
                    Assert.Contains("ID=1:20,2:21\n", sv);
                    Assert.Contains("Eth1=10.0.0.1:502\nEth2=10.0.0.2:502\nEth3=\n", sv);
                    Assert.True(app.End(f));
                }
            }
        }
    }
}
