/*
 * Checks the settings screen: PCS entry in normal mode, the confirm, return and register sequence,
 * address validation, the admin maintenance pages, and the private ID and conf parsers called by
 * reflection. The confirm button works in two stages: the first press locks the inputs and its
 * string form then ends in 登録, the second press registers and selects the communication test tab.
 * Registered values are read back from the stub's conf files under its work folder. A sensor that
 * answers NG is provoked by replacing system.conf with a directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Velravan.Windows.Forms;
using Xunit;

namespace SV_SensorSettingTool.Tests
{
    /// <summary> 設定画面：PCS設定（通常）、メンテナンス（管理者）、IDとconfの規則、センサのNG </summary>
    public class SettingTests
    {
        /// <summary> Ethernet のメーカーで2台、局番・型式・IPアドレスを入力する </summary>
        private static void EnterTwoEthernetPcs(FormSetting f, string eth2)
        {
            // All inputs are set in one Invoke on the UI thread; station indexes 3 and 5 with type
            // indexes 0 and 1 are registered as ID=3:20,5:21 in the test below.
            App.Do(f, () =>
            {
                ((ComboBox)App.Field(f, "comboBoxPCSn")).SelectedIndex = 2;
                ((ComboBox)App.Field(f, "comboBoxMaker")).SelectedIndex = 2;
                ((ComboBox)App.Field(f, "comboBoxPCS1_Station")).SelectedIndex = 3;
                ((ComboBox)App.Field(f, "comboBoxPCS2_Station")).SelectedIndex = 5;
                ((ComboBox)App.Field(f, "comboBoxPCS1_Type")).SelectedIndex = 0;
                ((ComboBox)App.Field(f, "comboBoxPCS2_Type")).SelectedIndex = 1;
                ((TextBox)App.Field(f, "textBoxPCS1_Eth")).Text = "192.168.1.11:502";
                ((TextBox)App.Field(f, "textBoxPCS2_Eth")).Text = eth2;
            });
        }

        [Fact]
        public void PcsSettingsConfirmReturnRegisterAndShowAgain()
        {
            using (Sensor sensor = new Sensor())
            {
                using (App app = new App("-normal"))
                {
                    FormSetting f = app.OpenSetting();
                    EnterTwoEthernetPcs(f, "192.168.1.12:502");
                    App.Click(f, "buttonConfirm");
                    // Button.ToString includes the button text, so the EndsWith check detects the
                    // register stage, in which the PCS inputs are disabled.
                    App.WaitUntil(f, () => App.Field(f, "buttonConfirm").ToString().EndsWith("登録"));
                    Assert.False(App.Get<ComboBox>(f, "comboBoxPCSn").Enabled);
                    Assert.False(App.Get<TextBox>(f, "textBoxPCS2_Eth").Enabled);
                    // Return unlocks the inputs and puts the button text back to 確認.
                    App.Click(f, "buttonReturn");
                    App.WaitUntil(f, () => ((ComboBox)App.Field(f, "comboBoxMaker")).Enabled);
                    Assert.Equal("確認", App.Text(f, "buttonConfirm"));

                    App.Click(f, "buttonConfirm");
                    App.WaitUntil(f, () => App.Field(f, "buttonConfirm").ToString().EndsWith("登録"));
                    // The second press in the register stage writes the settings to the sensor and
                    // moves to the communication test tab.
                    App.Click(f, "buttonConfirm");
                    App.WaitUntil(f, () => App.Selected(f, "tabPageCommunicateTest"));
                    string conf = sensor.Read("system/sv_com0.conf");
                    Assert.Contains("Command=B_TCP\n", conf);
                    Assert.Contains("ID=3:20,5:21\n", conf);
                    // Only the two entered addresses are filled; Eth3 is written empty.
                    Assert.Contains("Eth1=192.168.1.11:502\nEth2=192.168.1.12:502\nEth3=\n", conf);
                    Assert.True(app.End(f));
                }

                // 設定画面を開き直すと、登録したPCSが表示される
                using (App app = new App("-normal"))
                {
                    FormSetting f = app.OpenSetting();
                    Assert.Equal(2, App.Get<ComboBox>(f, "comboBoxPCSn").SelectedIndex);
                    Assert.Equal(2, App.Get<ComboBox>(f, "comboBoxMaker").SelectedIndex);
                    Assert.Equal(5, App.Get<ComboBox>(f, "comboBoxPCS2_Station").SelectedIndex);
                    Assert.Equal(1, App.Get<ComboBox>(f, "comboBoxPCS2_Type").SelectedIndex);
                    Assert.Equal("192.168.1.12:502", App.Text(f, "textBoxPCS2_Eth"));
                    Assert.True(app.End(f));
                }
            }
        }

        [Fact]
        public void EmptyOrMalformedAddressStopsConfirm()
        {
            using (Sensor sensor = new Sensor())
            using (App app = new App("-normal"))
            {
                FormSetting f = app.OpenSetting();
                // An empty address, one with three octets and one with port 70000 are each
                // refused; every pass enters all inputs again before confirming.
                foreach (string eth2 in new[] { "", "192.168.1:502", "192.168.1.12:70000" })
                {
                    EnterTwoEthernetPcs(f, eth2);
                    App.Click(f, "buttonConfirm");
                    Assert.StartsWith("PCS2のIPアドレス：", App.Answer());
                    // The button stays at 確認, so the register stage is never reached.
                    Assert.Equal("確認", App.Text(f, "buttonConfirm"));
                }
                // The ID line is still the stub's initial one, so nothing was registered.
                Assert.Contains("ID=1:10,2:10,3:11\n", sensor.Read("system/sv_com0.conf"));
                Assert.True(app.End(f));
            }
        }

        [Fact]
        public void MaintenancePagesGoBackAndRegister()
        {
            using (Sensor sensor = new Sensor())
            using (App app = new App("-admin"))
            {
                FormSetting f = app.OpenSetting();
                // In admin mode the confirm button reads 次へ and the sensor change tab is present.
                Assert.Equal("次へ", App.Text(f, "buttonConfirm"));
                Assert.True(App.Shown(f, "tabPageSensorChange"));

                App.Click(f, "buttonConfirm");
                // Next replaces the PCS tab with maintenance page 2, so the wait checks both tabs.
                App.WaitUntil(f, () => App.Shown(f, "tabPageMaintenance2") && !App.Shown(f, "tabPagePCS"));
                // A_RTU is the Command value loaded from the sensor.
                Assert.Equal("A_RTU", App.Text(f, "textBoxCommand"));
                App.Click(f, "buttonMainenance2Next");
                App.WaitUntil(f, () => App.Shown(f, "tabPageMaintenance3") && !App.Shown(f, "tabPageMaintenance2"));
                App.Click(f, "buttonMainenance3Return");
                App.WaitUntil(f, () => App.Shown(f, "tabPageMaintenance2") && !App.Shown(f, "tabPageMaintenance3"));
                App.Click(f, "buttonMainenance2Return");
                App.WaitUntil(f, () => App.Shown(f, "tabPagePCS") && !App.Shown(f, "tabPageMaintenance2"));

                // After going back to the PCS tab the pages are walked again to reach page 3 for
                // registering.
                App.Click(f, "buttonConfirm");
                App.WaitUntil(f, () => App.Shown(f, "tabPageMaintenance2"));
                App.Click(f, "buttonMainenance2Next");
                App.WaitUntil(f, () => App.Shown(f, "tabPageMaintenance3"));
                App.Do(f, () =>
                {
                    // 空白禁止の時刻・IPアドレス・日時の欄は、空にするとエラー
                    foreach (string name in new[] { "textBoxREC_Start_Time", "textBoxNWK_IP", "textBoxCFG_Last_Updated" })
                    {
                        CustomTextBox box = (CustomTextBox)App.Field(f, name);
                        string text = box.Text, error;
                        box.Text = "";
                        // The original text is put back so the later registration sees valid
                        // values.
                        Assert.False(box.InputCheck(out error), name);
                        box.Text = text;
                    }
                    // 再送コンフィグ上限数は読み込んだ値(10)のまま入力チェックを通る
                    string rtyError;
                    Assert.True(((CustomTextBox)App.Field(f, "textBoxRTY_File_Max")).InputCheck(out rtyError), rtyError);
                    // 数値欄でもコピー・貼り付けなどの制御文字は破棄しない
                    KeyPressEventArgs paste = new KeyPressEventArgs('\x16');
                    typeof(CustomTextBox).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(App.Field(f, "textBoxRTY_File_Max"), new object[] { paste });
                    Assert.False(paste.Handled);
                    ((TextBox)App.Field(f, "textBoxNTP_Server")).Text = "ntp.example.jp";
                    ((TextBox)App.Field(f, "textBoxREC_Start_Time")).Text = "06:30";
                    ((ComboBox)App.Field(f, "comboBoxSND_Cycle")).SelectedIndex = 1;
                });
                App.Click(f, "buttonMainenance3Regist");
                App.WaitUntil(f, () => App.Selected(f, "tabPageCommunicateTest"));
                // The NTP server goes to solarsystem.conf, start time and cycle to system.conf,
                // and sv_com0.conf keeps its ID line.
                Assert.Contains("NTP_Server=ntp.example.jp\n", sensor.Read("system/solarsystem.conf"));
                string system = sensor.Read("system/system.conf");
                Assert.Contains("REC_Start_Time=06:30\n", system);
                Assert.Contains("SND_Cycle=10\n", system);
                Assert.Contains("ID=1:10,2:10,3:11\n", sensor.Read("system/sv_com0.conf"));
                Assert.True(app.End(f));
            }
        }

        /// <summary>
        /// Invokes a private FormSetting instance method by reflection on the UI thread; args is
        /// passed through as is, so the test can read the array it placed in it after the call.
        /// </summary>
        private static object Call(FormSetting f, string method, object[] args)
        {
            MethodInfo m = typeof(FormSetting).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic);
            return f.Invoke((Func<object>)(() => m.Invoke(f, args)));
        }

        [Fact]
        public void IdAndConfRulesAndSensorRefusal()
        {
            using (Sensor sensor = new Sensor())
            using (App app = new App("-normal"))
            {
                FormSetting f = app.OpenSetting();

                // ID：局番:機種 をカンマ区切り、空はPCSなし、形式違いはエラー
                object[] args = { "4:20,6:21", 2, new FormSetting.StationPCS_NoType[4, 9] };
                Assert.Equal("", Call(f, "EncodeID", args));
                FormSetting.StationPCS_NoType[,] data = (FormSetting.StationPCS_NoType[,])args[2];
                Assert.Equal(new[] { 6, 2, 21, 0 }, new[] { data[2, 1].Station, data[2, 1].PCS_No, data[2, 1].Kisyu, data[2, 2].PCS_No });
                // A missing model, a non-numeric pair and ten pairs against nine slots per row
                // each return an error and leave row 2 index 0 unfilled.
                foreach (string bad in new[] { "1:10,2", "1:10,a:b", "1:1,2:1,3:1,4:1,5:1,6:1,7:1,8:1,9:1,10:1" })
                {
                    args = new object[] { bad, 2, new FormSetting.StationPCS_NoType[4, 9] };
                    Assert.NotEqual("", Call(f, "EncodeID", args));
                    Assert.Equal(0, ((FormSetting.StationPCS_NoType[,])args[2])[2, 0].PCS_No);
                }
                // An empty ID means no PCS and is accepted.
                args = new object[] { "", 2, new FormSetting.StationPCS_NoType[4, 9] };
                Assert.Equal("", Call(f, "EncodeID", args));

                // confファイルの項目名が設定と違えばエラー
                List<List<string>> rows = new List<List<string>> {
                    new List<string> { "Src_Sensor", "SV", "\n" },
                    new List<string> { "NTP_Host", "ntp.example.jp", "\n" } };
                // Each row holds name, value and line end; NTP_Host is given where the conf
                // defines another item name, so confRead returns the mismatch message.
                Assert.Contains("項目名が一致しません", (string)Call(f, "confRead", new object[] { rows, App.Field(f, "solarsystem_confFile"), false }));

                // センサが設定を反映できない（NG）と登録は失敗し、画面はそのまま
                File.Delete(Path.Combine(sensor.Work, "system/system.conf"));
                Directory.CreateDirectory(Path.Combine(sensor.Work, "system/system.conf"));
                App.Click(f, "buttonConfirm");
                App.WaitUntil(f, () => App.Field(f, "buttonConfirm").ToString().EndsWith("登録"));
                App.Click(f, "buttonConfirm");
                Assert.Equal("コンフィグ更新に失敗しました。", App.Answer());
                Assert.Equal("NG\n", sensor.Read("conf/config_result.res"));
                // After the failure the PCS tab stays selected.
                Assert.True(App.Selected(f, "tabPagePCS"));
                Assert.True(app.End(f));
            }
        }
    }
}
