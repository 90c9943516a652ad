namespace SV_SensorSettingTool
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelSubTitle = new System.Windows.Forms.Label();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.buttonSetting = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelFW_Version = new System.Windows.Forms.Label();
            this.labelSerial = new System.Windows.Forms.Label();
            this.labelFW_VersionTitle = new System.Windows.Forms.Label();
            this.labelSerialTitle = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("メイリオ", 28.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTitle.Location = new System.Drawing.Point(132, 27);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(510, 72);
            this.labelTitle.TabIndex = 1;
            this.labelTitle.Text = "ＳＶセンサ設定ツール";
            // 
            // labelSubTitle
            // 
            this.labelSubTitle.AutoSize = true;
            this.labelSubTitle.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSubTitle.Location = new System.Drawing.Point(79, 117);
            this.labelSubTitle.Name = "labelSubTitle";
            this.labelSubTitle.Size = new System.Drawing.Size(613, 30);
            this.labelSubTitle.TabIndex = 2;
            this.labelSubTitle.Text = "センサに接続するには、以下の「接続」ボタンを押下してください";
            // 
            // buttonConnect
            // 
            this.buttonConnect.Font = new System.Drawing.Font("メイリオ", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonConnect.Location = new System.Drawing.Point(341, 165);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(112, 51);
            this.buttonConnect.TabIndex = 0;
            this.buttonConnect.Text = "接続";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // buttonSetting
            // 
            this.buttonSetting.Font = new System.Drawing.Font("メイリオ", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSetting.Location = new System.Drawing.Point(667, 306);
            this.buttonSetting.Name = "buttonSetting";
            this.buttonSetting.Size = new System.Drawing.Size(112, 51);
            this.buttonSetting.TabIndex = 4;
            this.buttonSetting.Text = "設定";
            this.buttonSetting.UseVisualStyleBackColor = true;
            this.buttonSetting.Visible = false;
            this.buttonSetting.Click += new System.EventHandler(this.buttonSetting_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Location = new System.Drawing.Point(147, 228);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(501, 128);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // labelFW_Version
            // 
            this.labelFW_Version.AutoSize = true;
            this.labelFW_Version.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFW_Version.Location = new System.Drawing.Point(407, 297);
            this.labelFW_Version.Name = "labelFW_Version";
            this.labelFW_Version.Size = new System.Drawing.Size(68, 36);
            this.labelFW_Version.TabIndex = 3;
            this.labelFW_Version.Text = "1.11";
            this.labelFW_Version.Visible = false;
            // 
            // labelSerial
            // 
            this.labelSerial.AutoSize = true;
            this.labelSerial.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSerial.Location = new System.Drawing.Point(407, 256);
            this.labelSerial.Name = "labelSerial";
            this.labelSerial.Size = new System.Drawing.Size(195, 36);
            this.labelSerial.TabIndex = 2;
            this.labelSerial.Text = "ABCDEFGHIJKL";
            this.labelSerial.Visible = false;
            // 
            // labelFW_VersionTitle
            // 
            this.labelFW_VersionTitle.AutoSize = true;
            this.labelFW_VersionTitle.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFW_VersionTitle.Location = new System.Drawing.Point(184, 297);
            this.labelFW_VersionTitle.Name = "labelFW_VersionTitle";
            this.labelFW_VersionTitle.Size = new System.Drawing.Size(207, 36);
            this.labelFW_VersionTitle.TabIndex = 1;
            this.labelFW_VersionTitle.Text = "ＦＷバージョン：";
            this.labelFW_VersionTitle.Visible = false;
            // 
            // labelSerialTitle
            // 
            this.labelSerialTitle.AutoSize = true;
            this.labelSerialTitle.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSerialTitle.Location = new System.Drawing.Point(184, 256);
            this.labelSerialTitle.Name = "labelSerialTitle";
            this.labelSerialTitle.Size = new System.Drawing.Size(207, 36);
            this.labelSerialTitle.TabIndex = 0;
            this.labelSerialTitle.Text = "センサシリアル：";
            this.labelSerialTitle.Visible = false;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 381);
            this.Controls.Add(this.labelFW_Version);
            this.Controls.Add(this.labelSerial);
            this.Controls.Add(this.labelFW_VersionTitle);
            this.Controls.Add(this.labelSerialTitle);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelSubTitle);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.buttonSetting);
            this.Controls.Add(this.pictureBox1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.Text = "ＳＶセンサ設定ツール：TOP画面";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelSubTitle;
        private System.Windows.Forms.Label labelFW_Version;
        private System.Windows.Forms.Label labelSerial;
        private System.Windows.Forms.Label labelFW_VersionTitle;
        private System.Windows.Forms.Label labelSerialTitle;
        private System.Windows.Forms.Button buttonSetting;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
