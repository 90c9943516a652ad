/*
 * Starts the tool with no argument, wrong arguments and valid ones, and checks the message each
 * case shows, the refusal of a second running copy, and that the decrypted settings file exists
 * only while the tool runs. It also starts the tool with a truncated encrypted settings file,
 * restoring the original bytes in a finally block so later tests start normally.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace SV_SensorSettingTool.Tests
{
    /// <summary> 起動（-normal / -admin、引数なし、多重起動） </summary>
    public class StartTests
    {
        [Fact]
        public void StartArgumentDecidesAndTempIniIsRemovedAtExit()
        {
            using (App app = new App())
            {
                // Without an argument the tool shows the message and exits by itself, so Ended is
                // awaited instead of End.
                Assert.Equal("単独では起動できません。\r\n起動方法を確認してください。", App.Answer());
                Assert.True(app.Ended());
            }
            // An unknown switch and a known switch with a value are both refused.
            foreach (string arg in new[] { "-other", "-normal=1" })
            {
                using (App app = new App(arg))
                {
                    Assert.Equal("起動方法を確認してください。", App.Answer());
                    Assert.True(app.Ended());
                }
            }
            using (App app = new App("-admin"))
            {
                FormMain main = App.WaitForm<FormMain>();
                // 暗号化設定ファイルから復号した設定を読んでいる
                Assert.Equal("ftp://127.0.0.1", FormMain.mFtpRoot);
                Assert.True(File.Exists(FormMain.SETTING_FILE));

                // The second copy runs on its own STA thread, since the shared UI thread is busy
                // with the first.
                App second = new App(new[] { "-normal" }, true);
                Assert.Equal("複数の起動はできません。", App.Answer());
                Assert.True(second.Ended());

                Assert.True(app.End(main));
                Assert.False(File.Exists(FormMain.SETTING_FILE));
            }

            // 暗号化設定ファイルが壊れていれば、途中まで復号した設定ファイルは残さない
            byte[] enc = File.ReadAllBytes(FormMain.ENC_SETTING_FILE);
            // Dropping the last byte leaves a length that is not a multiple of the AES block size,
            // so decryption cannot finish.
            File.WriteAllBytes(FormMain.ENC_SETTING_FILE, enc.Take(enc.Length - 1).ToArray());
            try
            {
                using (App app = new App("-normal"))
                {
                    FormMain main = App.WaitForm<FormMain>();
                    Assert.False(File.Exists(FormMain.SETTING_FILE));
                    Assert.True(app.End(main));
                }
            }
            finally
            {
                File.WriteAllBytes(FormMain.ENC_SETTING_FILE, enc);
            }
        }
    }
}
