/*
 * Shows a waiting dialog that pings a host until it answers, the user stops, or a retry time runs
 * out, and reports which through DialogResult. Load starts an asynchronous Ping and the one-second
 * timer; a completion with a non-success status sends another ping, and a successful reply sets OK
 * and closes. The timer blinks the label and closes with Retry once RetrySec has elapsed; the stop
 * button closes with Abort. mResult carries the outcome, and FormClosed copies it into
 * DialogResult and tears down the Ping.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net.NetworkInformation;

namespace SV_SensorSettingTool
{
	public partial class FormConnect : Form
	{
		private string mConnectUrl;		//接続先
		private string mstrPing;		//IPアドレス
		private uint mRetrySec;
		private bool mbStop;			//キャンセルされたか？
		/// <summary>
		/// Starts as Cancel and is overwritten with OK, Retry or Abort by whichever path closes the
		/// form.
		/// </summary>
		private DialogResult mResult;

		private Ping mainPing = null;
		private int mStartTickCount = 0;


		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="ConnectUrl"></param>
		/// <param name="strPing"></param>
		/// <param name="WaitMsg"></param>
		/// <param name="RetrySec"></param>
		public FormConnect(string ConnectUrl, string strPing, string WaitMsg, uint RetrySec)
		{	
			try
			{
				InitializeComponent();

				this.labelConnecting.Text = WaitMsg;
				this.mConnectUrl = ConnectUrl;
				this.mstrPing = strPing;
				this.mbStop = false;
				this.mRetrySec = RetrySec;
				this.mResult = System.Windows.Forms.DialogResult.Cancel;
				// Masking clears the sign bit so tick values stay non-negative; the timer and the
				// success log apply the same mask before subtracting.
				this.mStartTickCount = (System.Environment.TickCount & int.MaxValue);
			}
			catch (Exception except)
			{
				Program.appLog.WriteLine(except.ToString());
			}
		}

		/// <summary>
		/// Pingを開始し、監視タイマーを開始する
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormConnect_Load(object sender, EventArgs e)
		{
			try
			{
				//-----------------
				// Ping準備
				//-----------------
				if (this.mainPing == null)
				{
					// Created once; the handler is removed and the Ping disposed in FormClosed.
					this.mainPing = new Ping();
					this.mainPing.PingCompleted += new PingCompletedEventHandler(this.Ping_PingCompleted);
				}

				//-----------------
				//Ping開始
				//-----------------
				PingExec();

				//-----------------
				// 監視開始
				//-----------------
				this.timerConnect.Enabled = true;
			}
			catch (Exception except)
			{
				Program.appLog.WriteLine(except.ToString());
			}
		}

		/// <summary>
		/// フォームが閉じた際の処理。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormConnect_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				// The caller reads the outcome from DialogResult after the dialog closes.
				this.DialogResult = this.mResult;

				if (this.mainPing != null)
				{
					// Cancels a ping still in flight before the handler is removed and the Ping
					// disposed.
					this.mainPing.SendAsyncCancel();
					this.mainPing.PingCompleted -= new PingCompletedEventHandler(this.Ping_PingCompleted);
					this.mainPing.Dispose();
				}
			}
			catch (Exception except)
			{
				Program.appLog.WriteLine(except.ToString());
			}
		}

		/// <summary>
		/// 中断ボタンが押された時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonStop_Click(object sender, EventArgs e)
		{
			try
			{
				// Button2 is the default, so pressing Enter answers No and keeps waiting.
				DialogResult ret = FormFunction.mInstance.TopMostMessageBox(
								"ＳＶセンサとの接続処理を中止しても" +
								"よろしいですか？",
								"警告",
								MessageBoxButtons.YesNo,
								MessageBoxIcon.Warning,
								MessageBoxDefaultButton.Button2);
				if (ret == System.Windows.Forms.DialogResult.Yes)
				{
					// The timer tick also reads this flag.
					this.mbStop = true;

					//つながらなかったらキャンセル
					this.mResult = System.Windows.Forms.DialogResult.Abort;

					//閉じる
					this.Close();
				}
				else
				{
				}
			}
			catch (Exception except)
			{
				Program.appLog.WriteLine(except.ToString());
			}
		}

		/// <summary>
		/// 接続待ちの監視を行う。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void timerConnect_Tick(object sender, EventArgs e)
		{
			//----------------
			//軽すぎても怒られるので、いったん停めてタイマー監視
			//----------------
			this.timerConnect.Enabled = false;
			// The timer stays off during the tick and is re-enabled both at the end of the try and
			// in finally, on every path including after Close.
			try
			{
				//----------------
				//キャンセル検出処理
				//----------------
				if (this.mbStop == true)
				{
					this.mResult = System.Windows.Forms.DialogResult.Abort;
					string errMsg;

					errMsg = "接続待ち：中止ボタン押下";
					Program.ftpAccessLog.WriteLine(errMsg);
					Program.appLog.WriteLine(errMsg);

					this.Close();
					return;
				}

				//点滅処理
				if (this.labelConnecting.Visible == false)
				{
					this.labelConnecting.Visible = true;
				}
				else
				{
					this.labelConnecting.Visible = false;
				}

				//タイムアウト処理
				int now = (System.Environment.TickCount & int.MaxValue);
				
				//----------
				//設定のリトライ時間経過でリトライ画面に戻る
				//----------
				if ((now - mStartTickCount) > (mRetrySec * 1000))
				{
					// E.g. RetrySec 30, start 1000 and now 31001 give 30001 > 30000, so the form
					// closes with Retry.
					this.mResult = System.Windows.Forms.DialogResult.Retry;
					string errMsg;

					errMsg = string.Format("接続待ち：タイムアウト(mRetrySec={0} now={1} mStartTickCount={2})",
						mRetrySec, now, mStartTickCount);
					Program.ftpAccessLog.WriteLine(errMsg);
					Program.appLog.WriteLine(errMsg);
					this.Close();
				}

				//-----------
				//ここにきたら接続処理を継続、タイマー開始して、なにもしない
				//-----------
				this.timerConnect.Enabled = true;
			}
			catch (Exception except)
			{
				string errMsg;

				errMsg  = "接続待ち：例外発生" + "\r\n";
				errMsg += except.ToString();
				Program.ftpAccessLog.WriteLine(errMsg);
				Program.appLog.WriteLine(errMsg);

				this.mResult = System.Windows.Forms.DialogResult.Cancel;

				//一応中断してみる
				this.mResult = System.Windows.Forms.DialogResult.Abort;
				// Cancel is overwritten at once, so an exception closes with Abort.
				this.Close();
				return;
			}
			finally
			{
				//また来るので、有効にしておく
				this.timerConnect.Enabled = true;
			}
		}

		/// <summary>
		/// Ping実行エリア
		/// </summary>
		private void PingExec()
		{
			try
			{
				// TTL 64 with don't-fragment set, a 32-byte payload of 'A' and a 10000 ms timeout
				// per ping.
				PingOptions options = new PingOptions(64, true);

				byte[] buffer = Encoding.ASCII.GetBytes(new string('A', 32));

				Program.ftpAccessLog.WriteLine("接続待ち：Ping実行開始");
				Program.appLog.WriteLine("接続待ち：Ping実行開始");
				// Started from the UI thread, so the completion is posted back to it and the
				// handler can call Close directly.
				mainPing.SendAsync(this.mstrPing, 10000, buffer, options, null);
			}
			catch (Exception except)
			{
				Program.appLog.WriteLine(except.ToString());
			}
		}

		/// <summary>
		/// Ping送信終了に呼ばれます
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Ping_PingCompleted(object sender, PingCompletedEventArgs e)
		{
			try
			{
				// Cancelled or failed pings are only logged and not resent; waiting then ends by
				// the retry timeout or the stop button.
				if (e.Cancelled)
				{
					//キャンセル時ここに飛びます
					Program.ftpAccessLog.WriteLine("接続待ち：Pingがキャンセルされました。");
					Program.appLog.WriteLine("接続待ち：Pingがキャンセルされました。");
				}
				else if (e.Error != null)
				{
					//なんかあると例外がくる

					Program.ftpAccessLog.WriteLine("接続待ち：Pingで例外発生\r\n" + e.Error.Message);
					Program.appLog.WriteLine("接続待ち：Pingで例外発生\r\n" + e.Error.Message);
				}
				else
				{
					if (e.Reply.Status == IPStatus.Success)
					{
						string str = string.Format("接続待ち(ウエイト時間={0}mSecで{1}mSecかかった)：Ping終了 Reply from {2}:bytes={3} time={4}ms TTL={5}",						
							this.mRetrySec * 1000,	
							(System.Environment.TickCount & int.MaxValue) - this.mStartTickCount,
							e.Reply.Address,
							e.Reply.Buffer.Length,
							e.Reply.RoundtripTime,
							e.Reply.Options.Ttl);
						Program.ftpAccessLog.WriteLine(str);
						Program.appLog.WriteLine(str);

						// Only an IPStatus.Success reply leads to OK.
						this.mResult = System.Windows.Forms.DialogResult.OK;
						this.Close();
					}
					else
					{
						//１回送って失敗するので、OKならない＞＜
						//NG
						string str = string.Format("接続待ち：Ping送信に失敗。({0})",
							e.Reply.Status);
						// Any other status, e.g. TimedOut, sends another ping at once, so pings
						// repeat until success, timeout or stop.
						Program.ftpAccessLog.WriteLine(str);
						Program.appLog.WriteLine(str);

						//ふたたびPingしに行く
						PingExec();
					}
				}
			}
			catch (Exception except)
			{
				Program.appLog.WriteLine(except.ToString());
			}
		}
	}
}
