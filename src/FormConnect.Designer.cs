namespace SV_SensorSettingTool
{
	partial class FormConnect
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
			this.labelConnecting = new System.Windows.Forms.Label();
			this.buttonStop = new System.Windows.Forms.Button();
			this.timerConnect = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// labelConnecting
			// 
			this.labelConnecting.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.labelConnecting.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelConnecting.Location = new System.Drawing.Point(12, 36);
			this.labelConnecting.Name = "labelConnecting";
			this.labelConnecting.Size = new System.Drawing.Size(461, 24);
			this.labelConnecting.TabIndex = 0;
			this.labelConnecting.Text = "接続中";
			this.labelConnecting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
			// timerConnect
			// 
			this.timerConnect.Interval = 1000;
			this.timerConnect.Tick += new System.EventHandler(this.timerConnect_Tick);
			// 
			// FormConnect
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(485, 253);
			this.ControlBox = false;
			this.Controls.Add(this.buttonStop);
			this.Controls.Add(this.labelConnecting);
			this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormConnect";
			this.Text = "ＳＶセンサ設定ツール：接続中画面";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormConnect_FormClosed);
			this.Load += new System.EventHandler(this.FormConnect_Load);
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.Label labelConnecting;
		private System.Windows.Forms.Button buttonStop;
		private System.Windows.Forms.Timer timerConnect;
	}
}
