/*
 * Polls an FTP folder on a timer until a response file appears and, when one is named, a second
 * file has gone, then closes with a DialogResult that tells the caller how the wait ended. Load
 * starts the timer, and each tick lists the folder. The stop button, an exception or a long streak
 * of FTP errors ends the wait early. FormClosed copies mResult into DialogResult.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace SV_SensorSettingTool
{
	public partial class FormFtpWaitRes : Form
	{
		private string mUrl;					//監視するフォルダ
		private string mWaitInfoFileName;		//作成を待つファイル
		/// <summary>
		/// An empty string turns off the deletion check, so bDeleteExist stays false on every tick.
		/// </summary>
		private string mWaitDeleteFileName;		//削除を待つファイル（""なら無し）
		private uint mRetrySec;
		private bool mbStop;					//キャンセルされたか？
		private DialogResult mResult;

		/// <summary>
		/// -1 means no error streak is running; any real start time is non-negative because of the
		/// mask applied to TickCount.
		/// </summary>
		private int mErrorTickCount = -1;		//FTPエラーが続いている開始時刻


		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="Url"></param>
		/// <param name="WaitInfoFileName"></param>
		/// <param name="WaitDeleteFileName"></param>
		/// <param name="WaitMsg"></param>
		/// <param name="RetrySec"></param>
		public FormFtpWaitRes(string Url, string WaitInfoFileName, string WaitDeleteFileName, string WaitMsg, uint RetrySec)
		{
			try
			{
				InitializeComponent();

				this.labelWaiting.Text = WaitMsg;
				this.mUrl = Url;
				this.mWaitInfoFileName = WaitInfoFileName;
				this.mWaitDeleteFileName = WaitDeleteFileName;
				this.mbStop = false;
				this.mRetrySec = RetrySec;
				// Cancel stays the result if the form closes without the timer or the stop button
				// choosing another.
				this.mResult = System.Windows.Forms.DialogResult.Cancel;
			}
			catch (Exception except)
			{
				Program.appLog.WriteLine(except.ToString());
			}
		}

		/// <summary>
		/// 監視タイマーを開始する
		/// </summary>
		private void FormFtpWaitRes_Load(object sender, EventArgs e)
		{
			try
			{
				this.timerWait.Enabled = true;
			}
			catch (Exception except)
			{
				Program.appLog.WriteLine(except.ToString());
			}
		}

		/// <summary>
		/// フォームが閉じた際の処理。
		/// </summary>
		private void FormFtpWaitRes_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				this.timerWait.Enabled = false;
				this.DialogResult = this.mResult;
			}
			catch (Exception except)
			{
				Program.appLog.WriteLine(except.ToString());
			}
		}

		/// <summary>
		/// 中断ボタンが押された時の処理
		/// </summary>
		private void buttonStop_Click(object sender, EventArgs e)
		{
			try
			{
				DialogResult ret = FormFunction.mInstance.TopMostMessageBox(
								"ＳＶセンサとの接続処理を中止しても" +
								"よろしいですか？",
								"警告",
								MessageBoxButtons.YesNo,
								MessageBoxIcon.Warning,
								MessageBoxDefaultButton.Button2);
				if (ret == System.Windows.Forms.DialogResult.Yes)
				{
					// Setting mbStop makes any tick that still runs return at once without
					// re-enabling the timer.
					this.mbStop = true;

					//中断
					this.mResult = System.Windows.Forms.DialogResult.Abort;

					//閉じる
					this.Close();
				}
			}
			catch (Exception except)
			{
				Program.appLog.WriteLine(except.ToString());
			}
		}

		/// <summary>
		/// 応答ファイルの監視を行う。
		/// </summary>
		private void timerWait_Tick(object sender, EventArgs e)
		{
			// Disabled for the whole tick so slow FTP calls cannot overlap the next tick; only the
			// keep-waiting path at the end turns it back on.
			this.timerWait.Enabled = false;
			try
			{
				//キャンセル検出処理
				if (this.mbStop == true)
				{
					return;
				}

				//点滅処理
				this.labelWaiting.Visible = !this.labelWaiting.Visible;

				//フォルダ内のファイル一覧を取得
				string errMsg = "";
				// Lists files by the response file's extension, passed without its leading dot.
				string[] infoList = clsFtpTool.mInstance.GetFtpDirectoryList(mUrl, Path.GetExtension(mWaitInfoFileName).TrimStart('.'), ref errMsg);
				bool bDeleteExist = false;
				// The deletion check runs only if the first listing succeeded; a failure here also
				// fills errMsg and takes the error path.
				if (errMsg == "" && mWaitDeleteFileName != "")
				{
					string[] deleteList = clsFtpTool.mInstance.GetFtpDirectoryList(mUrl, Path.GetExtension(mWaitDeleteFileName).TrimStart('.'), ref errMsg);
					bDeleteExist = (Array.IndexOf(deleteList, mWaitDeleteFileName) >= 0);
				}

				// Masking the sign bit keeps now non-negative, so it can't be confused with the -1
				// marker.
				int now = (System.Environment.TickCount & int.MaxValue);
				if (errMsg != "")
				{
					//設定のリトライ時間、FTPエラーが続いたらリトライで戻る
					if (mErrorTickCount < 0)
					{
						mErrorTickCount = now;
					}
					// With mRetrySec 5 and errors first seen at tick 1000, a tick at 6000 gives
					// 5000 >= 5000 and ends with Retry; shorter streaks fall through and keep
					// polling.
					if ((now - mErrorTickCount) >= (mRetrySec * 1000))
					{
						this.mResult = System.Windows.Forms.DialogResult.Retry;
						string str = string.Format("応答待ち：FTPエラー(mRetrySec={0})\r\n{1}", mRetrySec, errMsg);
						Program.ftpAccessLog.WriteLine(str);
						Program.appLog.WriteLine(str);
						this.Close();
						return;
					}
				}
				else
				{
					// A successful listing resets the streak, so only consecutive failures count
					// toward the retry limit.
					mErrorTickCount = -1;
					// Done only when the response file is listed and the file to be deleted is no
					// longer present.
					if (Array.IndexOf(infoList, mWaitInfoFileName) >= 0 && bDeleteExist == false)
					{
						Program.ftpAccessLog.WriteLine("応答待ち：完了 " + mUrl + mWaitInfoFileName);
						this.mResult = System.Windows.Forms.DialogResult.OK;
						this.Close();
						return;
					}
				}

				//監視を継続
				this.timerWait.Enabled = true;
			}
			catch (Exception except)
			{
				Program.appLog.WriteLine("応答待ち：例外発生\r\n" + except.ToString());

				// Any exception ends the wait as Abort, the same result as a user stop.
				this.mResult = System.Windows.Forms.DialogResult.Abort;
				this.Close();
			}
		}
	}
}
