/*
 * Shared form helpers reached through the single static mInstance: one draws a border image into a
 * PictureBox, the other shows a message box above all windows. Both write exceptions to
 * Program.appLog instead of letting them reach the caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SV_SensorSettingTool
{
    /// <summary>
    /// フォーム共通機能クラス
    /// </summary>
    class FormFunction
    {
        #region インスタンス

        /// <summary>
        /// シングルトンのインスタンスを取得する。
        /// </summary>
        internal static readonly FormFunction mInstance = new FormFunction();
        #endregion

        /// <summary>
        /// ピクチャーボックスに枠線を描画し、背景ボックスとする
        /// </summary>
        /// <param name="form">親フォーム</param>
        /// <param name="pictureBox">描画先</param>
        /// <param name="color">枠線の色</param>
        /// <param name="width">枠線の幅</param>
        public void BitmapBoxRect(Form form, PictureBox pictureBox, Color color, int width)
        {
            try
            {
                Bitmap canvas = new Bitmap(pictureBox.Width, pictureBox.Height);
                using (Graphics g = Graphics.FromImage(canvas))
                using (Pen pen = new Pen(color, width))
                {
                    // 線幅の半分だけ内側に矩形を描く
                    int half = width / 2;
                    g.DrawRectangle(pen, half, half, pictureBox.Width - width, pictureBox.Height - width);
                }
                // The previous image is disposed before being replaced, so repeated calls don't
                // keep old bitmaps alive.
                if (pictureBox.Image != null)
                {
                    pictureBox.Image.Dispose();
                }
                pictureBox.Image = canvas;
            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// 最前面にメッセージボックスを表示する
        /// </summary>
        public DialogResult TopMostMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            // None is returned if showing the box fails, so callers that compare against Yes treat
            // a failure as No.
            DialogResult result = DialogResult.None;
            try
            {
                // 最前面の親フォームを作成して表示する
                using (Form owner = new Form())
                {
                    // The temporary topmost owner lifts the message box above other windows and is
                    // disposed once the box closes.
                    owner.TopMost = true;
                    result = MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
                }
            }
            catch (Exception ex)
            {
                Program.appLog.WriteLine(ex.ToString());
            }
            return result;
        }
    }
}
