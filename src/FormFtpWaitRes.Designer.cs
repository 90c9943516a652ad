namespace SV_SensorSettingTool
{
	partial class FormFtpWaitRes
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.labelWaiting = new System.Windows.Forms.Label();
			this.buttonStop = new System.Windows.Forms.Button();
			this.timerWait = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// labelWaiting
			// 
			this.labelWaiting.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.labelWaiting.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelWaiting.Location = new System.Drawing.Point(12, 36);
			this.labelWaiting.Name = "labelWaiting";
			this.labelWaiting.Size = new System.Drawing.Size(461, 24);
			this.labelWaiting.TabIndex = 0;
			this.labelWaiting.Text = "応答待ち";
			this.labelWaiting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// buttonStop
			// 
			this.buttonStop.Font = new System.Drawing.Font("メイリオ", 13.8F);
			this.buttonStop.Location = new System.Drawing.Point(335, 162);
			this.buttonStop.Name = "buttonStop";
			this.buttonStop.Size = new System.Drawing.Size(111, 60);
			this.buttonStop.TabIndex = 1;
			this.buttonStop.Text = "中断";
			this.buttonStop.UseVisualStyleBackColor = true;
			this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
			// 
			// timerWait
			// 
			this.timerWait.Interval = 1000;
			this.timerWait.Tick += new System.EventHandler(this.timerWait_Tick);
			// 
			// FormFtpWaitRes
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(485, 253);
			this.ControlBox = false;
			this.Controls.Add(this.buttonStop);
			this.Controls.Add(this.labelWaiting);
			this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormFtpWaitRes";
			this.Text = "ＳＶセンサ設定ツール：応答待ち画面";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormFtpWaitRes_FormClosed);
			this.Load += new System.EventHandler(this.FormFtpWaitRes_Load);
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.Label labelWaiting;
		private System.Windows.Forms.Button buttonStop;
		private System.Windows.Forms.Timer timerWait;
	}
}
