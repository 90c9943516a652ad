using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SV_SensorSettingTool
{
    public partial class FormSetting : System.Windows.Forms.Form
    {
        #region Windowsフォームデザイナで生成されたコード

        private void InitializeComponent()
        {
            this.buttonEnd = new System.Windows.Forms.Button();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelSerialTitle = new System.Windows.Forms.Label();
            this.labelSerial = new System.Windows.Forms.Label();
            this.labelFW_VersionTitle = new System.Windows.Forms.Label();
            this.labelFW_Version = new System.Windows.Forms.Label();
            this.buttonReturn = new System.Windows.Forms.Button();
            this.buttonConfirm = new System.Windows.Forms.Button();
            this.labelPCS_SettingInfo = new System.Windows.Forms.Label();
            this.pictureBoxPCS_Setting0 = new System.Windows.Forms.PictureBox();
            this.labelPCS_Setting1 = new System.Windows.Forms.Label();
            this.comboBoxPCSn = new System.Windows.Forms.ComboBox();
            this.pictureBoxPCS_Setting1 = new System.Windows.Forms.PictureBox();
            this.labelPCS_Setting2 = new System.Windows.Forms.Label();
            this.comboBoxMaker = new System.Windows.Forms.ComboBox();
            this.pictureBoxPCS_Setting2 = new System.Windows.Forms.PictureBox();
            this.labelPCS_Setting3 = new System.Windows.Forms.Label();
            this.labelPCS_Station_Type = new System.Windows.Forms.Label();
            this.labelPCS_Eth = new System.Windows.Forms.Label();
            this.labelPCS1 = new System.Windows.Forms.Label();
            this.comboBoxPCS1_Station = new System.Windows.Forms.ComboBox();
            this.comboBoxPCS1_Type = new System.Windows.Forms.ComboBox();
            this.textBoxPCS1_Eth = new Velravan.Windows.Forms.CustomTextBox();
            this.labelPCS2 = new System.Windows.Forms.Label();
            this.comboBoxPCS2_Station = new System.Windows.Forms.ComboBox();
            this.comboBoxPCS2_Type = new System.Windows.Forms.ComboBox();
            this.textBoxPCS2_Eth = new Velravan.Windows.Forms.CustomTextBox();
            this.labelPCS3 = new System.Windows.Forms.Label();
            this.comboBoxPCS3_Station = new System.Windows.Forms.ComboBox();
            this.comboBoxPCS3_Type = new System.Windows.Forms.ComboBox();
            this.textBoxPCS3_Eth = new Velravan.Windows.Forms.CustomTextBox();
            this.labelPCS4 = new System.Windows.Forms.Label();
            this.comboBoxPCS4_Station = new System.Windows.Forms.ComboBox();
            this.comboBoxPCS4_Type = new System.Windows.Forms.ComboBox();
            this.textBoxPCS4_Eth = new Velravan.Windows.Forms.CustomTextBox();
            this.labelPCS5 = new System.Windows.Forms.Label();
            this.comboBoxPCS5_Station = new System.Windows.Forms.ComboBox();
            this.comboBoxPCS5_Type = new System.Windows.Forms.ComboBox();
            this.textBoxPCS5_Eth = new Velravan.Windows.Forms.CustomTextBox();
            this.labelPCS6 = new System.Windows.Forms.Label();
            this.comboBoxPCS6_Station = new System.Windows.Forms.ComboBox();
            this.comboBoxPCS6_Type = new System.Windows.Forms.ComboBox();
            this.textBoxPCS6_Eth = new Velravan.Windows.Forms.CustomTextBox();
            this.labelPCS7 = new System.Windows.Forms.Label();
            this.comboBoxPCS7_Station = new System.Windows.Forms.ComboBox();
            this.comboBoxPCS7_Type = new System.Windows.Forms.ComboBox();
            this.textBoxPCS7_Eth = new Velravan.Windows.Forms.CustomTextBox();
            this.labelPCS8 = new System.Windows.Forms.Label();
            this.comboBoxPCS8_Station = new System.Windows.Forms.ComboBox();
            this.comboBoxPCS8_Type = new System.Windows.Forms.ComboBox();
            this.textBoxPCS8_Eth = new Velravan.Windows.Forms.CustomTextBox();
            this.labelPCS9 = new System.Windows.Forms.Label();
            this.comboBoxPCS9_Station = new System.Windows.Forms.ComboBox();
            this.comboBoxPCS9_Type = new System.Windows.Forms.ComboBox();
            this.textBoxPCS9_Eth = new Velravan.Windows.Forms.CustomTextBox();
            this.pictureBoxPCS_Setting3 = new System.Windows.Forms.PictureBox();
            this.tabPagePCS = new System.Windows.Forms.TabPage();
            this.buttonMainenance2Next = new System.Windows.Forms.Button();
            this.buttonMainenance2Return = new System.Windows.Forms.Button();
            this.labelMainenance2Info0 = new System.Windows.Forms.Label();
            this.pictureBoxMainenance2_0 = new System.Windows.Forms.PictureBox();
            this.labelCommand = new System.Windows.Forms.Label();
            this.textBoxCommand = new System.Windows.Forms.TextBox();
            this.labelCommPort = new System.Windows.Forms.Label();
            this.textBoxCommPort = new System.Windows.Forms.TextBox();
            this.labelBaudrate = new System.Windows.Forms.Label();
            this.textBoxBaudrate = new System.Windows.Forms.TextBox();
            this.labelLength = new System.Windows.Forms.Label();
            this.textBoxLength = new System.Windows.Forms.TextBox();
            this.labelParity = new System.Windows.Forms.Label();
            this.comboBoxParity = new System.Windows.Forms.ComboBox();
            this.labelStopBit = new System.Windows.Forms.Label();
            this.textBoxStopBit = new System.Windows.Forms.TextBox();
            this.labelID = new System.Windows.Forms.Label();
            this.textBoxID = new System.Windows.Forms.TextBox();
            this.labelSensorType = new System.Windows.Forms.Label();
            this.textBoxSensorType = new System.Windows.Forms.TextBox();
            this.labelRangePyranoMin = new System.Windows.Forms.Label();
            this.textBoxRangePyranoMin = new System.Windows.Forms.TextBox();
            this.labelRangePyranoMax = new System.Windows.Forms.Label();
            this.textBoxRangePyranoMax = new System.Windows.Forms.TextBox();
            this.labelRangeTempMin = new System.Windows.Forms.Label();
            this.textBoxRangeTempMin = new System.Windows.Forms.TextBox();
            this.labelRangeTempMax = new System.Windows.Forms.Label();
            this.textBoxRangeTempMax = new System.Windows.Forms.TextBox();
            this.pictureBoxMainenance2_1 = new System.Windows.Forms.PictureBox();
            this.tabPageMaintenance2 = new System.Windows.Forms.TabPage();
            this.buttonMainenance3Return = new System.Windows.Forms.Button();
            this.buttonMainenance3Regist = new System.Windows.Forms.Button();
            this.labelSrc_Sensor = new System.Windows.Forms.Label();
            this.textBoxSrc_Sensor = new System.Windows.Forms.TextBox();
            this.labelNTP_Server = new System.Windows.Forms.Label();
            this.textBoxNTP_Server = new System.Windows.Forms.TextBox();
            this.labelNTP_Sync_Time = new System.Windows.Forms.Label();
            this.textBoxNTP_Sync_Time = new Velravan.Windows.Forms.CustomTextBox();
            this.labelNTP_Sync_Reg = new System.Windows.Forms.Label();
            this.comboBoxNTP_Sync_Reg = new System.Windows.Forms.ComboBox();
            this.labelNWK_DHCP = new System.Windows.Forms.Label();
            this.comboBoxNWK_DHCP = new System.Windows.Forms.ComboBox();
            this.labelNWK_IP = new System.Windows.Forms.Label();
            this.textBoxNWK_IP = new Velravan.Windows.Forms.CustomTextBox();
            this.labelNWK_Mask = new System.Windows.Forms.Label();
            this.textBoxNWK_Mask = new Velravan.Windows.Forms.CustomTextBox();
            this.labelNWK_GW = new System.Windows.Forms.Label();
            this.textBoxNWK_GW = new Velravan.Windows.Forms.CustomTextBox();
            this.labelNWK_DNS1 = new System.Windows.Forms.Label();
            this.textBoxNWK_DNS1 = new Velravan.Windows.Forms.CustomTextBox();
            this.labelNWK_DNS2 = new System.Windows.Forms.Label();
            this.textBoxNWK_DNS2 = new Velravan.Windows.Forms.CustomTextBox();
            this.labelNWK_DNS3 = new System.Windows.Forms.Label();
            this.textBoxNWK_DNS3 = new Velravan.Windows.Forms.CustomTextBox();
            this.labelNWK_DNS4 = new System.Windows.Forms.Label();
            this.textBoxNWK_DNS4 = new Velravan.Windows.Forms.CustomTextBox();
            this.pictureBoxMainenance3_1 = new System.Windows.Forms.PictureBox();
            this.labelData_Put_URL = new System.Windows.Forms.Label();
            this.textBoxData_Put_URL = new System.Windows.Forms.TextBox();
            this.labelREC_Start_Time = new System.Windows.Forms.Label();
            this.textBoxREC_Start_Time = new Velravan.Windows.Forms.CustomTextBox();
            this.labelREC_Stop_Time = new System.Windows.Forms.Label();
            this.textBoxREC_Stop_Time = new Velravan.Windows.Forms.CustomTextBox();
            this.labelSND_Cycle = new System.Windows.Forms.Label();
            this.comboBoxSND_Cycle = new System.Windows.Forms.ComboBox();
            this.labelRTY_Start_Time = new System.Windows.Forms.Label();
            this.textBoxRTY_Start_Time = new Velravan.Windows.Forms.CustomTextBox();
            this.textBoxRTY_Stop_Time = new Velravan.Windows.Forms.CustomTextBox();
            this.labelRTY_Stop_Time = new System.Windows.Forms.Label();
            this.labelRTY_File_Max = new System.Windows.Forms.Label();
            this.textBoxRTY_File_Max = new Velravan.Windows.Forms.CustomTextBox();
            this.labelCFG_Get_URL = new System.Windows.Forms.Label();
            this.textBoxCFG_Get_URL = new System.Windows.Forms.TextBox();
            this.labelFW_Get_URL = new System.Windows.Forms.Label();
            this.textBoxFW_Get_URL = new System.Windows.Forms.TextBox();
            this.labelCFG_Last_Updated = new System.Windows.Forms.Label();
            this.textBoxCFG_Last_Updated = new Velravan.Windows.Forms.CustomTextBox();
            this.labelDATA_PUT_DELAY = new System.Windows.Forms.Label();
            this.comboBoxDATA_PUT_DELAY = new System.Windows.Forms.ComboBox();
            this.pictureBoxMainenance3_2 = new System.Windows.Forms.PictureBox();
            this.tabPageMaintenance3 = new System.Windows.Forms.TabPage();
            this.labelTestInfo0 = new System.Windows.Forms.Label();
            this.pictureBoxTest0 = new System.Windows.Forms.PictureBox();
            this.labelTestTitlePCSn = new System.Windows.Forms.Label();
            this.labelPCSn = new System.Windows.Forms.Label();
            this.labelTestTitleMaker = new System.Windows.Forms.Label();
            this.labelTestMaker = new System.Windows.Forms.Label();
            this.pictureBoxTest1 = new System.Windows.Forms.PictureBox();
            this.labelResult1 = new System.Windows.Forms.Label();
            this.labelResult2 = new System.Windows.Forms.Label();
            this.labelResult3 = new System.Windows.Forms.Label();
            this.buttonTest = new System.Windows.Forms.Button();
            this.pictureBoxTest2 = new System.Windows.Forms.PictureBox();
            this.tabPageCommunicateTest = new System.Windows.Forms.TabPage();
            this.labelFW_UpdateInfo0 = new System.Windows.Forms.Label();
            this.pictureBoxFW_Update0 = new System.Windows.Forms.PictureBox();
            this.textBoxFW_File = new System.Windows.Forms.TextBox();
            this.buttonFileDialog = new System.Windows.Forms.Button();
            this.buttonFW_UpdateExecute = new System.Windows.Forms.Button();
            this.tabPageFW_Update = new System.Windows.Forms.TabPage();
            this.labelSensorChangeInfo0 = new System.Windows.Forms.Label();
            this.pictureBoxSensorChange0 = new System.Windows.Forms.PictureBox();
            this.textBoxSensorChange_File = new System.Windows.Forms.TextBox();
            this.buttonSensorChangeFileDialog = new System.Windows.Forms.Button();
            this.buttonSensorChangeExecute = new System.Windows.Forms.Button();
            this.tabPageSensorChange = new System.Windows.Forms.TabPage();

            this.tabControlSetting = new System.Windows.Forms.TabControl();            
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPCS_Setting0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPCS_Setting1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPCS_Setting2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPCS_Setting3)).BeginInit();
            this.tabPagePCS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMainenance2_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMainenance2_1)).BeginInit();
            this.tabPageMaintenance2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMainenance3_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMainenance3_2)).BeginInit();
            this.tabPageMaintenance3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTest0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTest1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTest2)).BeginInit();
            this.tabPageCommunicateTest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFW_Update0)).BeginInit();
            this.tabPageFW_Update.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSensorChange0)).BeginInit();
            this.tabPageSensorChange.SuspendLayout();
            this.tabControlSetting.SuspendLayout();
            this.SuspendLayout();
            // buttonEnd
            this.buttonEnd.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonEnd.Location = new System.Drawing.Point(1170, 760);
            this.buttonEnd.Name = "buttonEnd";
            this.buttonEnd.Size = new System.Drawing.Size(133, 61);
            this.buttonEnd.TabIndex = 0;
            this.buttonEnd.Text = "終了";
            this.buttonEnd.UseVisualStyleBackColor = true;
            this.buttonEnd.Click += new System.EventHandler(this.buttonEnd_Click);
            // labelTitle
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("メイリオ", 28.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTitle.Location = new System.Drawing.Point(5, 7);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(510, 72);
            this.labelTitle.TabIndex = 2;
            this.labelTitle.Text = "ＳＶセンサ設定ツール";
            // labelSerialTitle
            this.labelSerialTitle.AutoSize = true;
            this.labelSerialTitle.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSerialTitle.Location = new System.Drawing.Point(814, 8);
            this.labelSerialTitle.Name = "labelSerialTitle";
            this.labelSerialTitle.Size = new System.Drawing.Size(207, 36);
            this.labelSerialTitle.TabIndex = 6;
            this.labelSerialTitle.Text = "センサシリアル：";
            // labelSerial
            this.labelSerial.AutoSize = true;
            this.labelSerial.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSerial.Location = new System.Drawing.Point(1027, 8);
            this.labelSerial.Name = "labelSerial";
            this.labelSerial.Size = new System.Drawing.Size(210, 36);
            this.labelSerial.TabIndex = 8;
            this.labelSerial.Text = "ABCDEEFGHIJKL";
            // labelFW_VersionTitle
            this.labelFW_VersionTitle.AutoSize = true;
            this.labelFW_VersionTitle.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFW_VersionTitle.Location = new System.Drawing.Point(814, 45);
            this.labelFW_VersionTitle.Name = "labelFW_VersionTitle";
            this.labelFW_VersionTitle.Size = new System.Drawing.Size(207, 36);
            this.labelFW_VersionTitle.TabIndex = 7;
            this.labelFW_VersionTitle.Text = "ＦＷバージョン：";
            // labelFW_Version
            this.labelFW_Version.AutoSize = true;
            this.labelFW_Version.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFW_Version.Location = new System.Drawing.Point(1027, 45);
            this.labelFW_Version.Name = "labelFW_Version";
            this.labelFW_Version.Size = new System.Drawing.Size(68, 36);
            this.labelFW_Version.TabIndex = 9;
            this.labelFW_Version.Text = "1.01";
            // buttonReturn
            this.buttonReturn.Location = new System.Drawing.Point(1170, 447);
            this.buttonReturn.Name = "buttonReturn";
            this.buttonReturn.Size = new System.Drawing.Size(133, 61);
            this.buttonReturn.TabIndex = 30;
            this.buttonReturn.Text = "戻る";
            this.buttonReturn.UseVisualStyleBackColor = true;
            this.buttonReturn.Visible = false;
            this.buttonReturn.Click += new System.EventHandler(this.buttonReturn_Click);
            // buttonConfirm
            this.buttonConfirm.Location = new System.Drawing.Point(1170, 530);
            this.buttonConfirm.Name = "buttonConfirm";
            this.buttonConfirm.Size = new System.Drawing.Size(133, 61);
            this.buttonConfirm.TabIndex = 31;
            this.buttonConfirm.Text = "確認";
            this.buttonConfirm.UseVisualStyleBackColor = true;
            this.buttonConfirm.Click += new System.EventHandler(this.buttonConfirm_Click);
            // labelPCS_SettingInfo
            this.labelPCS_SettingInfo.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPCS_SettingInfo.Location = new System.Drawing.Point(25, 19);
            this.labelPCS_SettingInfo.Name = "labelPCS_SettingInfo";
            this.labelPCS_SettingInfo.Size = new System.Drawing.Size(482, 145);
            this.labelPCS_SettingInfo.TabIndex = 0;
            this.labelPCS_SettingInfo.Text = "【登録手順】\r\n①PCS台数を選択してください。\r\n②PCSメーカを選択してください。\r\n③登録台数分のPCS" +
    "型式を選択してください。\r\n④「確認」「登録」ボタンを押下してください。";
            // pictureBoxPCS_Setting0
            this.pictureBoxPCS_Setting0.Location = new System.Drawing.Point(ETH_TOP_INDEX, ETH_TOP_INDEX);
            this.pictureBoxPCS_Setting0.Name = "pictureBoxPCS_Setting0";
            this.pictureBoxPCS_Setting0.Size = new System.Drawing.Size(500, 161);
            this.pictureBoxPCS_Setting0.TabIndex = 6;
            this.pictureBoxPCS_Setting0.TabStop = false;
            // labelPCS_Setting1
            this.labelPCS_Setting1.AutoSize = true;
            this.labelPCS_Setting1.Font = new System.Drawing.Font("メイリオ", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPCS_Setting1.Location = new System.Drawing.Point(532, 25);
            this.labelPCS_Setting1.Name = "labelPCS_Setting1";
            this.labelPCS_Setting1.Size = new System.Drawing.Size(184, 42);
            this.labelPCS_Setting1.TabIndex = 0;
            this.labelPCS_Setting1.Text = "＜PCS台数＞";
            // comboBoxPCSn
            this.comboBoxPCSn.AllowDrop = true;
            this.comboBoxPCSn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPCSn.Font = new System.Drawing.Font("メイリオ", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxPCSn.FormattingEnabled = true;
            this.comboBoxPCSn.Items.AddRange(new object[] {
            "選択してください",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.comboBoxPCSn.Location = new System.Drawing.Point(746, 17);
            this.comboBoxPCSn.Name = "comboBoxPCSn";
            this.comboBoxPCSn.Size = new System.Drawing.Size(289, 49);
            this.comboBoxPCSn.TabIndex = 0;
            this.comboBoxPCSn.SelectedIndexChanged += new System.EventHandler(this.comboBoxPCSn_SelectedIndexChanged);
            // pictureBoxPCS_Setting1
            this.pictureBoxPCS_Setting1.Location = new System.Drawing.Point(521, ETH_TOP_INDEX);
            this.pictureBoxPCS_Setting1.Name = "pictureBoxPCS_Setting1";
            this.pictureBoxPCS_Setting1.Size = new System.Drawing.Size(777, 63);
            this.pictureBoxPCS_Setting1.TabIndex = 7;
            this.pictureBoxPCS_Setting1.TabStop = false;
            // labelPCS_Setting2
            this.labelPCS_Setting2.AutoSize = true;
            this.labelPCS_Setting2.Font = new System.Drawing.Font("メイリオ", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPCS_Setting2.Location = new System.Drawing.Point(532, 86);
            this.labelPCS_Setting2.Name = "labelPCS_Setting2";
            this.labelPCS_Setting2.Size = new System.Drawing.Size(212, 42);
            this.labelPCS_Setting2.TabIndex = ETH_TOP_INDEX;
            this.labelPCS_Setting2.Text = "＜PCSメーカ＞";
            // comboBoxMaker
            this.comboBoxMaker.AllowDrop = true;
			this.comboBoxMaker.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxMaker.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxMaker.FormattingEnabled = true;
            this.comboBoxMaker.Location = new System.Drawing.Point(532, 128);
            this.comboBoxMaker.Name = "comboBoxMaker";
            this.comboBoxMaker.Size = new System.Drawing.Size(755, 38);
            this.comboBoxMaker.TabIndex = 1;
            this.comboBoxMaker.SelectedIndexChanged += new System.EventHandler(this.comboBoxMaker_SelectedIndexChanged);
            // pictureBoxPCS_Setting2
            this.pictureBoxPCS_Setting2.Location = new System.Drawing.Point(521, 80);
            this.pictureBoxPCS_Setting2.Name = "pictureBoxPCS_Setting2";
            this.pictureBoxPCS_Setting2.Size = new System.Drawing.Size(777, 93);
            this.pictureBoxPCS_Setting2.TabIndex = 17;
            this.pictureBoxPCS_Setting2.TabStop = false;
            // labelPCS_Setting3
            this.labelPCS_Setting3.AutoSize = true;
            this.labelPCS_Setting3.Font = new System.Drawing.Font("メイリオ", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPCS_Setting3.Location = new System.Drawing.Point(29, 187);
            this.labelPCS_Setting3.Name = "labelPCS_Setting3";
            this.labelPCS_Setting3.Size = new System.Drawing.Size(184, 42);
            this.labelPCS_Setting3.TabIndex = 13;
            this.labelPCS_Setting3.Text = "＜PCS型式＞";
            // labelPCS_Station_Type
            this.labelPCS_Station_Type.AutoSize = true;
            this.labelPCS_Station_Type.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPCS_Station_Type.Location = new System.Drawing.Point(38, 229);
            this.labelPCS_Station_Type.Name = "labelPCS_Station_Type";
            this.labelPCS_Station_Type.Size = new System.Drawing.Size(211, 30);
            this.labelPCS_Station_Type.TabIndex = 15;
            this.labelPCS_Station_Type.Text = "PCS　　局番　　型式";
            // labelPCS_Eth
            this.labelPCS_Eth.AutoSize = true;
            this.labelPCS_Eth.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPCS_Eth.Location = new System.Drawing.Point(843, 229);
            this.labelPCS_Eth.Name = "labelPCS_Eth";
            this.labelPCS_Eth.Size = new System.Drawing.Size(113, 30);
            this.labelPCS_Eth.TabIndex = 34;
            this.labelPCS_Eth.Text = "IPアドレス";
            // labelPCS1
            this.labelPCS1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPCS1.Location = new System.Drawing.Point(38, 264);
            this.labelPCS1.Name = "labelPCS1";
            this.labelPCS1.Size = new System.Drawing.Size(69, 28);
            this.labelPCS1.TabIndex = 16;
            this.labelPCS1.Text = "PCS1";
            this.labelPCS1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // comboBoxPCS1_Station
            this.comboBoxPCS1_Station.AllowDrop = true;
            this.comboBoxPCS1_Station.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPCS1_Station.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxPCS1_Station.FormattingEnabled = true;
            this.comboBoxPCS1_Station.Location = new System.Drawing.Point(113, 259);
            this.comboBoxPCS1_Station.Name = "comboBoxPCS1_Station";
            this.comboBoxPCS1_Station.Size = new System.Drawing.Size(71, 38);
            this.comboBoxPCS1_Station.TabIndex = 2;
            // comboBoxPCS1_Type
            this.comboBoxPCS1_Type.AllowDrop = true;
            this.comboBoxPCS1_Type.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPCS1_Type.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxPCS1_Type.FormattingEnabled = true;
            this.comboBoxPCS1_Type.Location = new System.Drawing.Point(197, 259);
            this.comboBoxPCS1_Type.Name = "comboBoxPCS1_Type";
            this.comboBoxPCS1_Type.Size = new System.Drawing.Size(629, 38);
            this.comboBoxPCS1_Type.TabIndex = 3;
            this.comboBoxPCS1_Type.SelectedIndexChanged += new System.EventHandler(this.comboBoxPCS1_Type_SelectedIndexChanged);
            // textBoxPCS1_Eth
            this.textBoxPCS1_Eth.CanEmpty = false;
            this.textBoxPCS1_Eth.CheckedKind = Velravan.Windows.Forms.InputCheckedKind.IpAddressPort;
            this.textBoxPCS1_Eth.CurrencyValue = 0;
            this.textBoxPCS1_Eth.DecimalPlace = 0;
            this.textBoxPCS1_Eth.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxPCS1_Eth.Location = new System.Drawing.Point(843, 260);
            this.textBoxPCS1_Eth.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxPCS1_Eth.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxPCS1_Eth.Name = "textBoxPCS1_Eth";
            this.textBoxPCS1_Eth.Size = new System.Drawing.Size(282, 37);
            this.textBoxPCS1_Eth.TabIndex = 4;
            // labelPCS2
            this.labelPCS2.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPCS2.Location = new System.Drawing.Point(38, 302);
            this.labelPCS2.Name = "labelPCS2";
            this.labelPCS2.Size = new System.Drawing.Size(69, 28);
            this.labelPCS2.TabIndex = 17;
            this.labelPCS2.Text = "PCS2";
            this.labelPCS2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // comboBoxPCS2_Station
            this.comboBoxPCS2_Station.AllowDrop = true;
            this.comboBoxPCS2_Station.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPCS2_Station.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxPCS2_Station.FormattingEnabled = true;
            this.comboBoxPCS2_Station.Location = new System.Drawing.Point(113, 297);
            this.comboBoxPCS2_Station.Name = "comboBoxPCS2_Station";
            this.comboBoxPCS2_Station.Size = new System.Drawing.Size(71, 38);
            this.comboBoxPCS2_Station.TabIndex = 5;
            // comboBoxPCS2_Type
            this.comboBoxPCS2_Type.AllowDrop = true;
            this.comboBoxPCS2_Type.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPCS2_Type.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxPCS2_Type.FormattingEnabled = true;
            this.comboBoxPCS2_Type.Location = new System.Drawing.Point(197, 297);
            this.comboBoxPCS2_Type.Name = "comboBoxPCS2_Type";
            this.comboBoxPCS2_Type.Size = new System.Drawing.Size(629, 38);
            this.comboBoxPCS2_Type.TabIndex = 7;
            // textBoxPCS2_Eth
            this.textBoxPCS2_Eth.CanEmpty = false;
            this.textBoxPCS2_Eth.CheckedKind = Velravan.Windows.Forms.InputCheckedKind.IpAddressPort;
            this.textBoxPCS2_Eth.CurrencyValue = 0;
            this.textBoxPCS2_Eth.DecimalPlace = 0;
            this.textBoxPCS2_Eth.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxPCS2_Eth.Location = new System.Drawing.Point(843, 298);
            this.textBoxPCS2_Eth.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxPCS2_Eth.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxPCS2_Eth.Name = "textBoxPCS2_Eth";
            this.textBoxPCS2_Eth.Size = new System.Drawing.Size(282, 37);
            this.textBoxPCS2_Eth.TabIndex = 8;
            // labelPCS3
            this.labelPCS3.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPCS3.Location = new System.Drawing.Point(38, 340);
            this.labelPCS3.Name = "labelPCS3";
            this.labelPCS3.Size = new System.Drawing.Size(69, 28);
            this.labelPCS3.TabIndex = 18;
            this.labelPCS3.Text = "PCS3";
            this.labelPCS3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // comboBoxPCS3_Station
            this.comboBoxPCS3_Station.AllowDrop = true;
            this.comboBoxPCS3_Station.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPCS3_Station.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxPCS3_Station.FormattingEnabled = true;
            this.comboBoxPCS3_Station.Location = new System.Drawing.Point(113, 335);
            this.comboBoxPCS3_Station.Name = "comboBoxPCS3_Station";
            this.comboBoxPCS3_Station.Size = new System.Drawing.Size(71, 38);
            this.comboBoxPCS3_Station.TabIndex = 9;
            // comboBoxPCS3_Type
            this.comboBoxPCS3_Type.AllowDrop = true;
            this.comboBoxPCS3_Type.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPCS3_Type.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxPCS3_Type.FormattingEnabled = true;
            this.comboBoxPCS3_Type.Location = new System.Drawing.Point(197, 335);
            this.comboBoxPCS3_Type.Name = "comboBoxPCS3_Type";
            this.comboBoxPCS3_Type.Size = new System.Drawing.Size(629, 38);
            this.comboBoxPCS3_Type.TabIndex = TEST_LINE_MAX;
            // textBoxPCS3_Eth
            this.textBoxPCS3_Eth.CanEmpty = false;
            this.textBoxPCS3_Eth.CheckedKind = Velravan.Windows.Forms.InputCheckedKind.IpAddressPort;
            this.textBoxPCS3_Eth.CurrencyValue = 0;
            this.textBoxPCS3_Eth.DecimalPlace = 0;
            this.textBoxPCS3_Eth.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxPCS3_Eth.Location = new System.Drawing.Point(843, 336);
            this.textBoxPCS3_Eth.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxPCS3_Eth.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxPCS3_Eth.Name = "textBoxPCS3_Eth";
            this.textBoxPCS3_Eth.Size = new System.Drawing.Size(282, 37);
            this.textBoxPCS3_Eth.TabIndex = TYPE_KEY_NAME_ARRAY_COUNT;
            // labelPCS4
            this.labelPCS4.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPCS4.Location = new System.Drawing.Point(38, 378);
            this.labelPCS4.Name = "labelPCS4";
            this.labelPCS4.Size = new System.Drawing.Size(69, 28);
            this.labelPCS4.TabIndex = 20;
            this.labelPCS4.Text = "PCS4";
            this.labelPCS4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // comboBoxPCS4_Station
            this.comboBoxPCS4_Station.AllowDrop = true;
            this.comboBoxPCS4_Station.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPCS4_Station.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxPCS4_Station.FormattingEnabled = true;
            this.comboBoxPCS4_Station.Location = new System.Drawing.Point(113, 373);
            this.comboBoxPCS4_Station.Name = "comboBoxPCS4_Station";
            this.comboBoxPCS4_Station.Size = new System.Drawing.Size(71, 38);
            this.comboBoxPCS4_Station.TabIndex = ETH_TOP_INDEX;
            // comboBoxPCS4_Type
            this.comboBoxPCS4_Type.AllowDrop = true;
            this.comboBoxPCS4_Type.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPCS4_Type.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxPCS4_Type.FormattingEnabled = true;
            this.comboBoxPCS4_Type.Location = new System.Drawing.Point(197, 373);
            this.comboBoxPCS4_Type.Name = "comboBoxPCS4_Type";
            this.comboBoxPCS4_Type.Size = new System.Drawing.Size(629, 38);
            this.comboBoxPCS4_Type.TabIndex = 13;
            // textBoxPCS4_Eth
            this.textBoxPCS4_Eth.CanEmpty = false;
            this.textBoxPCS4_Eth.CheckedKind = Velravan.Windows.Forms.InputCheckedKind.IpAddressPort;
            this.textBoxPCS4_Eth.CurrencyValue = 0;
            this.textBoxPCS4_Eth.DecimalPlace = 0;
            this.textBoxPCS4_Eth.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxPCS4_Eth.Location = new System.Drawing.Point(843, 374);
            this.textBoxPCS4_Eth.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxPCS4_Eth.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxPCS4_Eth.Name = "textBoxPCS4_Eth";
            this.textBoxPCS4_Eth.Size = new System.Drawing.Size(282, 37);
            this.textBoxPCS4_Eth.TabIndex = MAKER_KEY_NAME_ARRAY_COUNT;
            // labelPCS5
            this.labelPCS5.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPCS5.Location = new System.Drawing.Point(38, 416);
            this.labelPCS5.Name = "labelPCS5";
            this.labelPCS5.Size = new System.Drawing.Size(69, 28);
            this.labelPCS5.TabIndex = 19;
            this.labelPCS5.Text = "PCS5";
            this.labelPCS5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // comboBoxPCS5_Station
            this.comboBoxPCS5_Station.AllowDrop = true;
            this.comboBoxPCS5_Station.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPCS5_Station.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxPCS5_Station.FormattingEnabled = true;
            this.comboBoxPCS5_Station.Location = new System.Drawing.Point(113, 411);
            this.comboBoxPCS5_Station.Name = "comboBoxPCS5_Station";
            this.comboBoxPCS5_Station.Size = new System.Drawing.Size(71, 38);
            this.comboBoxPCS5_Station.TabIndex = 15;
            // comboBoxPCS5_Type
            this.comboBoxPCS5_Type.AllowDrop = true;
            this.comboBoxPCS5_Type.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPCS5_Type.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxPCS5_Type.FormattingEnabled = true;
            this.comboBoxPCS5_Type.Location = new System.Drawing.Point(197, 411);
            this.comboBoxPCS5_Type.Name = "comboBoxPCS5_Type";
            this.comboBoxPCS5_Type.Size = new System.Drawing.Size(629, 38);
            this.comboBoxPCS5_Type.TabIndex = 16;
            // textBoxPCS5_Eth
            this.textBoxPCS5_Eth.CanEmpty = false;
            this.textBoxPCS5_Eth.CheckedKind = Velravan.Windows.Forms.InputCheckedKind.IpAddressPort;
            this.textBoxPCS5_Eth.CurrencyValue = 0;
            this.textBoxPCS5_Eth.DecimalPlace = 0;
            this.textBoxPCS5_Eth.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxPCS5_Eth.Location = new System.Drawing.Point(843, 412);
            this.textBoxPCS5_Eth.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxPCS5_Eth.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxPCS5_Eth.Name = "textBoxPCS5_Eth";
            this.textBoxPCS5_Eth.Size = new System.Drawing.Size(282, 37);
            this.textBoxPCS5_Eth.TabIndex = 17;
            // labelPCS6
            this.labelPCS6.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPCS6.Location = new System.Drawing.Point(38, 454);
            this.labelPCS6.Name = "labelPCS6";
            this.labelPCS6.Size = new System.Drawing.Size(69, 28);
            this.labelPCS6.TabIndex = 21;
            this.labelPCS6.Text = "PCS6";
            this.labelPCS6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // comboBoxPCS6_Station
            this.comboBoxPCS6_Station.AllowDrop = true;
            this.comboBoxPCS6_Station.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPCS6_Station.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxPCS6_Station.FormattingEnabled = true;
            this.comboBoxPCS6_Station.Location = new System.Drawing.Point(113, 449);
            this.comboBoxPCS6_Station.Name = "comboBoxPCS6_Station";
            this.comboBoxPCS6_Station.Size = new System.Drawing.Size(71, 38);
            this.comboBoxPCS6_Station.TabIndex = 18;
            // comboBoxPCS6_Type
            this.comboBoxPCS6_Type.AllowDrop = true;
            this.comboBoxPCS6_Type.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPCS6_Type.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxPCS6_Type.FormattingEnabled = true;
            this.comboBoxPCS6_Type.Location = new System.Drawing.Point(197, 449);
            this.comboBoxPCS6_Type.Name = "comboBoxPCS6_Type";
            this.comboBoxPCS6_Type.Size = new System.Drawing.Size(629, 38);
            this.comboBoxPCS6_Type.TabIndex = 19;
            // textBoxPCS6_Eth
            this.textBoxPCS6_Eth.CanEmpty = false;
            this.textBoxPCS6_Eth.CheckedKind = Velravan.Windows.Forms.InputCheckedKind.IpAddressPort;
            this.textBoxPCS6_Eth.CurrencyValue = 0;
            this.textBoxPCS6_Eth.DecimalPlace = 0;
            this.textBoxPCS6_Eth.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxPCS6_Eth.Location = new System.Drawing.Point(843, 450);
            this.textBoxPCS6_Eth.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxPCS6_Eth.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxPCS6_Eth.Name = "textBoxPCS6_Eth";
            this.textBoxPCS6_Eth.Size = new System.Drawing.Size(282, 37);
            this.textBoxPCS6_Eth.TabIndex = 20;
            // labelPCS7
            this.labelPCS7.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPCS7.Location = new System.Drawing.Point(38, 492);
            this.labelPCS7.Name = "labelPCS7";
            this.labelPCS7.Size = new System.Drawing.Size(69, 28);
            this.labelPCS7.TabIndex = 22;
            this.labelPCS7.Text = "PCS7";
            this.labelPCS7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // comboBoxPCS7_Station
            this.comboBoxPCS7_Station.AllowDrop = true;
            this.comboBoxPCS7_Station.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPCS7_Station.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxPCS7_Station.FormattingEnabled = true;
            this.comboBoxPCS7_Station.Location = new System.Drawing.Point(113, 487);
            this.comboBoxPCS7_Station.Name = "comboBoxPCS7_Station";
            this.comboBoxPCS7_Station.Size = new System.Drawing.Size(71, 38);
            this.comboBoxPCS7_Station.TabIndex = 21;
            // comboBoxPCS7_Type
            this.comboBoxPCS7_Type.AllowDrop = true;
            this.comboBoxPCS7_Type.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPCS7_Type.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxPCS7_Type.FormattingEnabled = true;
            this.comboBoxPCS7_Type.Location = new System.Drawing.Point(197, 487);
            this.comboBoxPCS7_Type.Name = "comboBoxPCS7_Type";
            this.comboBoxPCS7_Type.Size = new System.Drawing.Size(629, 38);
            this.comboBoxPCS7_Type.TabIndex = 22;
            // textBoxPCS7_Eth
            this.textBoxPCS7_Eth.CanEmpty = false;
            this.textBoxPCS7_Eth.CheckedKind = Velravan.Windows.Forms.InputCheckedKind.IpAddressPort;
            this.textBoxPCS7_Eth.CurrencyValue = 0;
            this.textBoxPCS7_Eth.DecimalPlace = 0;
            this.textBoxPCS7_Eth.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxPCS7_Eth.Location = new System.Drawing.Point(843, 488);
            this.textBoxPCS7_Eth.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxPCS7_Eth.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxPCS7_Eth.Name = "textBoxPCS7_Eth";
            this.textBoxPCS7_Eth.Size = new System.Drawing.Size(282, 37);
            this.textBoxPCS7_Eth.TabIndex = 23;
            // labelPCS8
            this.labelPCS8.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPCS8.Location = new System.Drawing.Point(38, 530);
            this.labelPCS8.Name = "labelPCS8";
            this.labelPCS8.Size = new System.Drawing.Size(69, 28);
            this.labelPCS8.TabIndex = 23;
            this.labelPCS8.Text = "PCS8";
            this.labelPCS8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // comboBoxPCS8_Station
            this.comboBoxPCS8_Station.AllowDrop = true;
            this.comboBoxPCS8_Station.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPCS8_Station.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxPCS8_Station.FormattingEnabled = true;
            this.comboBoxPCS8_Station.Location = new System.Drawing.Point(113, 525);
            this.comboBoxPCS8_Station.Name = "comboBoxPCS8_Station";
            this.comboBoxPCS8_Station.Size = new System.Drawing.Size(71, 38);
            this.comboBoxPCS8_Station.TabIndex = 24;
            // comboBoxPCS8_Type
            this.comboBoxPCS8_Type.AllowDrop = true;
            this.comboBoxPCS8_Type.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPCS8_Type.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxPCS8_Type.FormattingEnabled = true;
            this.comboBoxPCS8_Type.Location = new System.Drawing.Point(197, 525);
            this.comboBoxPCS8_Type.Name = "comboBoxPCS8_Type";
            this.comboBoxPCS8_Type.Size = new System.Drawing.Size(629, 38);
            this.comboBoxPCS8_Type.TabIndex = 25;
            // textBoxPCS8_Eth
            this.textBoxPCS8_Eth.CanEmpty = false;
            this.textBoxPCS8_Eth.CheckedKind = Velravan.Windows.Forms.InputCheckedKind.IpAddressPort;
            this.textBoxPCS8_Eth.CurrencyValue = 0;
            this.textBoxPCS8_Eth.DecimalPlace = 0;
            this.textBoxPCS8_Eth.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxPCS8_Eth.Location = new System.Drawing.Point(843, 526);
            this.textBoxPCS8_Eth.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxPCS8_Eth.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxPCS8_Eth.Name = "textBoxPCS8_Eth";
            this.textBoxPCS8_Eth.Size = new System.Drawing.Size(282, 37);
            this.textBoxPCS8_Eth.TabIndex = TEST_CONTROL_HEIGHT;
            // labelPCS9
            this.labelPCS9.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPCS9.Location = new System.Drawing.Point(38, 568);
            this.labelPCS9.Name = "labelPCS9";
            this.labelPCS9.Size = new System.Drawing.Size(69, 28);
            this.labelPCS9.TabIndex = 24;
            this.labelPCS9.Text = "PCS9";
            this.labelPCS9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // comboBoxPCS9_Station
            this.comboBoxPCS9_Station.AllowDrop = true;
            this.comboBoxPCS9_Station.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPCS9_Station.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxPCS9_Station.FormattingEnabled = true;
            this.comboBoxPCS9_Station.Location = new System.Drawing.Point(113, 563);
            this.comboBoxPCS9_Station.Name = "comboBoxPCS9_Station";
            this.comboBoxPCS9_Station.Size = new System.Drawing.Size(71, 38);
            this.comboBoxPCS9_Station.TabIndex = 27;
            // comboBoxPCS9_Type
            this.comboBoxPCS9_Type.AllowDrop = true;
            this.comboBoxPCS9_Type.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPCS9_Type.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxPCS9_Type.FormattingEnabled = true;
            this.comboBoxPCS9_Type.Location = new System.Drawing.Point(197, 563);
            this.comboBoxPCS9_Type.Name = "comboBoxPCS9_Type";
            this.comboBoxPCS9_Type.Size = new System.Drawing.Size(629, 38);
            this.comboBoxPCS9_Type.TabIndex = 28;
            // textBoxPCS9_Eth
            this.textBoxPCS9_Eth.CanEmpty = false;
            this.textBoxPCS9_Eth.CheckedKind = Velravan.Windows.Forms.InputCheckedKind.IpAddressPort;
            this.textBoxPCS9_Eth.CurrencyValue = 0;
            this.textBoxPCS9_Eth.DecimalPlace = 0;
            this.textBoxPCS9_Eth.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxPCS9_Eth.Location = new System.Drawing.Point(843, 564);
            this.textBoxPCS9_Eth.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxPCS9_Eth.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxPCS9_Eth.Name = "textBoxPCS9_Eth";
            this.textBoxPCS9_Eth.Size = new System.Drawing.Size(282, 37);
            this.textBoxPCS9_Eth.TabIndex = 29;
            // pictureBoxPCS_Setting3
            this.pictureBoxPCS_Setting3.Location = new System.Drawing.Point(MAKER_KEY_NAME_ARRAY_COUNT, 182);
            this.pictureBoxPCS_Setting3.Name = "pictureBoxPCS_Setting3";
            this.pictureBoxPCS_Setting3.Size = new System.Drawing.Size(1120, 425);
            this.pictureBoxPCS_Setting3.TabIndex = 18;
            this.pictureBoxPCS_Setting3.TabStop = false;
            // tabPagePCS
            this.tabPagePCS.Controls.Add(this.buttonReturn);
            this.tabPagePCS.Controls.Add(this.buttonConfirm);
            this.tabPagePCS.Controls.Add(this.labelPCS_SettingInfo);
            this.tabPagePCS.Controls.Add(this.pictureBoxPCS_Setting0);
            this.tabPagePCS.Controls.Add(this.labelPCS_Setting1);
            this.tabPagePCS.Controls.Add(this.comboBoxPCSn);
            this.tabPagePCS.Controls.Add(this.pictureBoxPCS_Setting1);
            this.tabPagePCS.Controls.Add(this.labelPCS_Setting2);
            this.tabPagePCS.Controls.Add(this.comboBoxMaker);
            this.tabPagePCS.Controls.Add(this.pictureBoxPCS_Setting2);
            this.tabPagePCS.Controls.Add(this.labelPCS_Setting3);
            this.tabPagePCS.Controls.Add(this.labelPCS_Station_Type);
            this.tabPagePCS.Controls.Add(this.labelPCS_Eth);
            this.tabPagePCS.Controls.Add(this.labelPCS1);
            this.tabPagePCS.Controls.Add(this.comboBoxPCS1_Station);
            this.tabPagePCS.Controls.Add(this.comboBoxPCS1_Type);
            this.tabPagePCS.Controls.Add(this.textBoxPCS1_Eth);
            this.tabPagePCS.Controls.Add(this.labelPCS2);
            this.tabPagePCS.Controls.Add(this.comboBoxPCS2_Station);
            this.tabPagePCS.Controls.Add(this.comboBoxPCS2_Type);
            this.tabPagePCS.Controls.Add(this.textBoxPCS2_Eth);
            this.tabPagePCS.Controls.Add(this.labelPCS3);
            this.tabPagePCS.Controls.Add(this.comboBoxPCS3_Station);
            this.tabPagePCS.Controls.Add(this.comboBoxPCS3_Type);
            this.tabPagePCS.Controls.Add(this.textBoxPCS3_Eth);
            this.tabPagePCS.Controls.Add(this.labelPCS4);
            this.tabPagePCS.Controls.Add(this.comboBoxPCS4_Station);
            this.tabPagePCS.Controls.Add(this.comboBoxPCS4_Type);
            this.tabPagePCS.Controls.Add(this.textBoxPCS4_Eth);
            this.tabPagePCS.Controls.Add(this.labelPCS5);
            this.tabPagePCS.Controls.Add(this.comboBoxPCS5_Station);
            this.tabPagePCS.Controls.Add(this.comboBoxPCS5_Type);
            this.tabPagePCS.Controls.Add(this.textBoxPCS5_Eth);
            this.tabPagePCS.Controls.Add(this.labelPCS6);
            this.tabPagePCS.Controls.Add(this.comboBoxPCS6_Station);
            this.tabPagePCS.Controls.Add(this.comboBoxPCS6_Type);
            this.tabPagePCS.Controls.Add(this.textBoxPCS6_Eth);
            this.tabPagePCS.Controls.Add(this.labelPCS7);
            this.tabPagePCS.Controls.Add(this.comboBoxPCS7_Station);
            this.tabPagePCS.Controls.Add(this.comboBoxPCS7_Type);
            this.tabPagePCS.Controls.Add(this.textBoxPCS7_Eth);
            this.tabPagePCS.Controls.Add(this.labelPCS8);
            this.tabPagePCS.Controls.Add(this.comboBoxPCS8_Station);
            this.tabPagePCS.Controls.Add(this.comboBoxPCS8_Type);
            this.tabPagePCS.Controls.Add(this.textBoxPCS8_Eth);
            this.tabPagePCS.Controls.Add(this.labelPCS9);
            this.tabPagePCS.Controls.Add(this.comboBoxPCS9_Station);
            this.tabPagePCS.Controls.Add(this.comboBoxPCS9_Type);
            this.tabPagePCS.Controls.Add(this.textBoxPCS9_Eth);
            this.tabPagePCS.Controls.Add(this.pictureBoxPCS_Setting3);
            this.tabPagePCS.Location = new System.Drawing.Point(4, 50);
            this.tabPagePCS.Name = "tabPagePCS";
            this.tabPagePCS.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePCS.Size = new System.Drawing.Size(1310, 617);
            this.tabPagePCS.TabIndex = 0;
            this.tabPagePCS.Text = "　PCS設定　";
            this.tabPagePCS.UseVisualStyleBackColor = true;
            // buttonMainenance2Next
            this.buttonMainenance2Next.Location = new System.Drawing.Point(1170, 530);
            this.buttonMainenance2Next.Name = "buttonMainenance2Next";
            this.buttonMainenance2Next.Size = new System.Drawing.Size(133, 61);
            this.buttonMainenance2Next.TabIndex = 13;
            this.buttonMainenance2Next.Text = "次へ";
            this.buttonMainenance2Next.UseVisualStyleBackColor = true;
            this.buttonMainenance2Next.Click += new System.EventHandler(this.buttonMainenance2Next_Click);
            // buttonMainenance2Return
            this.buttonMainenance2Return.Location = new System.Drawing.Point(1170, 447);
            this.buttonMainenance2Return.Name = "buttonMainenance2Return";
            this.buttonMainenance2Return.Size = new System.Drawing.Size(133, 61);
            this.buttonMainenance2Return.TabIndex = ETH_TOP_INDEX;
            this.buttonMainenance2Return.Text = "戻る";
            this.buttonMainenance2Return.UseVisualStyleBackColor = true;
            this.buttonMainenance2Return.Click += new System.EventHandler(this.buttonMainenance2Return_Click);
            // labelMainenance2Info0
            this.labelMainenance2Info0.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMainenance2Info0.Location = new System.Drawing.Point(25, 21);
            this.labelMainenance2Info0.Name = "labelMainenance2Info0";
            this.labelMainenance2Info0.Size = new System.Drawing.Size(379, 31);
            this.labelMainenance2Info0.TabIndex = 7;
            this.labelMainenance2Info0.Text = "【登録手順】　内容確認のみとする。";
            // pictureBoxMainenance2_0
            this.pictureBoxMainenance2_0.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxMainenance2_0.Location = new System.Drawing.Point(ETH_TOP_INDEX, ETH_TOP_INDEX);
            this.pictureBoxMainenance2_0.Name = "pictureBoxMainenance2_0";
            this.pictureBoxMainenance2_0.Size = new System.Drawing.Size(406, 48);
            this.pictureBoxMainenance2_0.TabIndex = 6;
            this.pictureBoxMainenance2_0.TabStop = false;
            // labelCommand
            this.labelCommand.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCommand.Location = new System.Drawing.Point(18, 76);
            this.labelCommand.Name = "labelCommand";
            this.labelCommand.Size = new System.Drawing.Size(237, 30);
            this.labelCommand.TabIndex = TYPE_KEY_NAME_ARRAY_COUNT;
            this.labelCommand.Text = "Command";
            // textBoxCommand
            this.textBoxCommand.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxCommand.Location = new System.Drawing.Point(262, 70);
            this.textBoxCommand.Name = "textBoxCommand";
            this.textBoxCommand.Size = new System.Drawing.Size(888, 42);
            this.textBoxCommand.TabIndex = 0;
            // labelCommPort
            this.labelCommPort.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCommPort.Location = new System.Drawing.Point(18, 121);
            this.labelCommPort.Name = "labelCommPort";
            this.labelCommPort.Size = new System.Drawing.Size(237, 30);
            this.labelCommPort.TabIndex = 13;
            this.labelCommPort.Text = "CommPort";
            // textBoxCommPort
            this.textBoxCommPort.Enabled = false;
            this.textBoxCommPort.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxCommPort.Location = new System.Drawing.Point(262, 114);
            this.textBoxCommPort.Name = "textBoxCommPort";
            this.textBoxCommPort.Size = new System.Drawing.Size(888, 42);
            this.textBoxCommPort.TabIndex = 1;
            // labelBaudrate
            this.labelBaudrate.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBaudrate.Location = new System.Drawing.Point(18, 164);
            this.labelBaudrate.Name = "labelBaudrate";
            this.labelBaudrate.Size = new System.Drawing.Size(237, 30);
            this.labelBaudrate.TabIndex = 15;
            this.labelBaudrate.Text = "Baudrate";
            // textBoxBaudrate
            this.textBoxBaudrate.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxBaudrate.Location = new System.Drawing.Point(262, 158);
            this.textBoxBaudrate.Name = "textBoxBaudrate";
            this.textBoxBaudrate.Size = new System.Drawing.Size(888, 42);
            this.textBoxBaudrate.TabIndex = 2;
            // labelLength
            this.labelLength.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelLength.Location = new System.Drawing.Point(18, 209);
            this.labelLength.Name = "labelLength";
            this.labelLength.Size = new System.Drawing.Size(237, 30);
            this.labelLength.TabIndex = 17;
            this.labelLength.Text = "Length";
            // textBoxLength
            this.textBoxLength.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxLength.Location = new System.Drawing.Point(262, 202);
            this.textBoxLength.Name = "textBoxLength";
            this.textBoxLength.Size = new System.Drawing.Size(888, 42);
            this.textBoxLength.TabIndex = 3;
            // labelParity
            this.labelParity.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelParity.Location = new System.Drawing.Point(18, 254);
            this.labelParity.Name = "labelParity";
            this.labelParity.Size = new System.Drawing.Size(237, 30);
            this.labelParity.TabIndex = 19;
            this.labelParity.Text = "Parity";
            // comboBoxParity
            this.comboBoxParity.AllowDrop = true;
			this.comboBoxParity.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxParity.Font = new System.Drawing.Font("メイリオ", 13.8F);
            this.comboBoxParity.FormattingEnabled = true;
            this.comboBoxParity.Items.AddRange(new object[] {
            "パリティチェック無し（NONE）",
            "偶数パリティチェック（EVEN）",
            "奇数パリティチェック（ODD）"});
            this.comboBoxParity.Location = new System.Drawing.Point(263, 248);
            this.comboBoxParity.Name = "comboBoxParity";
            this.comboBoxParity.Size = new System.Drawing.Size(888, 42);
            this.comboBoxParity.TabIndex = 4;
            // labelStopBit
            this.labelStopBit.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelStopBit.Location = new System.Drawing.Point(18, 299);
            this.labelStopBit.Name = "labelStopBit";
            this.labelStopBit.Size = new System.Drawing.Size(237, 30);
            this.labelStopBit.TabIndex = 23;
            this.labelStopBit.Text = "StopBit";
            // textBoxStopBit
            this.textBoxStopBit.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxStopBit.Location = new System.Drawing.Point(262, 292);
            this.textBoxStopBit.Name = "textBoxStopBit";
            this.textBoxStopBit.Size = new System.Drawing.Size(888, 42);
            this.textBoxStopBit.TabIndex = 5;
            // labelID
            this.labelID.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelID.Location = new System.Drawing.Point(18, 342);
            this.labelID.Name = "labelID";
            this.labelID.Size = new System.Drawing.Size(237, 30);
            this.labelID.TabIndex = 25;
            this.labelID.Text = "ID";
            // textBoxID
            this.textBoxID.Enabled = false;
            this.textBoxID.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxID.Location = new System.Drawing.Point(262, 336);
            this.textBoxID.Name = "textBoxID";
            this.textBoxID.Size = new System.Drawing.Size(888, 42);
            this.textBoxID.TabIndex = 6;
            // labelSensorType
            this.labelSensorType.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSensorType.Location = new System.Drawing.Point(18, 385);
            this.labelSensorType.Name = "labelSensorType";
            this.labelSensorType.Size = new System.Drawing.Size(237, 30);
            this.labelSensorType.TabIndex = 21;
            this.labelSensorType.Text = "SensorType";
            // textBoxSensorType
            this.textBoxSensorType.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxSensorType.Location = new System.Drawing.Point(262, 380);
            this.textBoxSensorType.Name = "textBoxSensorType";
            this.textBoxSensorType.Size = new System.Drawing.Size(888, 42);
            this.textBoxSensorType.TabIndex = 7;
            // labelRangePyranoMin
            this.labelRangePyranoMin.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelRangePyranoMin.Location = new System.Drawing.Point(18, 429);
            this.labelRangePyranoMin.Name = "labelRangePyranoMin";
            this.labelRangePyranoMin.Size = new System.Drawing.Size(237, 30);
            this.labelRangePyranoMin.TabIndex = 27;
            this.labelRangePyranoMin.Text = "RangePyranoMin";
            // textBoxRangePyranoMin
            this.textBoxRangePyranoMin.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxRangePyranoMin.Location = new System.Drawing.Point(262, 424);
            this.textBoxRangePyranoMin.Name = "textBoxRangePyranoMin";
            this.textBoxRangePyranoMin.Size = new System.Drawing.Size(888, 42);
            this.textBoxRangePyranoMin.TabIndex = 8;
            // labelRangePyranoMax
            this.labelRangePyranoMax.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelRangePyranoMax.Location = new System.Drawing.Point(18, 474);
            this.labelRangePyranoMax.Name = "labelRangePyranoMax";
            this.labelRangePyranoMax.Size = new System.Drawing.Size(237, 30);
            this.labelRangePyranoMax.TabIndex = 29;
            this.labelRangePyranoMax.Text = "RangePyranoMax";
            // textBoxRangePyranoMax
            this.textBoxRangePyranoMax.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxRangePyranoMax.Location = new System.Drawing.Point(262, 468);
            this.textBoxRangePyranoMax.Name = "textBoxRangePyranoMax";
            this.textBoxRangePyranoMax.Size = new System.Drawing.Size(888, 42);
            this.textBoxRangePyranoMax.TabIndex = 9;
            // labelRangeTempMin
            this.labelRangeTempMin.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelRangeTempMin.Location = new System.Drawing.Point(18, 519);
            this.labelRangeTempMin.Name = "labelRangeTempMin";
            this.labelRangeTempMin.Size = new System.Drawing.Size(237, 30);
            this.labelRangeTempMin.TabIndex = 31;
            this.labelRangeTempMin.Text = "RangeTempMin";
            // textBoxRangeTempMin
            this.textBoxRangeTempMin.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxRangeTempMin.Location = new System.Drawing.Point(262, 512);
            this.textBoxRangeTempMin.Name = "textBoxRangeTempMin";
            this.textBoxRangeTempMin.Size = new System.Drawing.Size(888, 42);
            this.textBoxRangeTempMin.TabIndex = TEST_LINE_MAX;
            // labelRangeTempMax
            this.labelRangeTempMax.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelRangeTempMax.Location = new System.Drawing.Point(18, 562);
            this.labelRangeTempMax.Name = "labelRangeTempMax";
            this.labelRangeTempMax.Size = new System.Drawing.Size(237, 30);
            this.labelRangeTempMax.TabIndex = 33;
            this.labelRangeTempMax.Text = "RangeTempMax";
            // textBoxRangeTempMax
            this.textBoxRangeTempMax.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxRangeTempMax.Location = new System.Drawing.Point(262, 556);
            this.textBoxRangeTempMax.Name = "textBoxRangeTempMax";
            this.textBoxRangeTempMax.Size = new System.Drawing.Size(888, 42);
            this.textBoxRangeTempMax.TabIndex = TYPE_KEY_NAME_ARRAY_COUNT;
            // pictureBoxMainenance2_1
            this.pictureBoxMainenance2_1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxMainenance2_1.Location = new System.Drawing.Point(ETH_TOP_INDEX, 64);
            this.pictureBoxMainenance2_1.Name = "pictureBoxMainenance2_1";
            this.pictureBoxMainenance2_1.Size = new System.Drawing.Size(1152, 544);
            this.pictureBoxMainenance2_1.TabIndex = 8;
            this.pictureBoxMainenance2_1.TabStop = false;
            // tabPageMaintenance2
            this.tabPageMaintenance2.Controls.Add(this.buttonMainenance2Next);
            this.tabPageMaintenance2.Controls.Add(this.buttonMainenance2Return);
            this.tabPageMaintenance2.Controls.Add(this.labelMainenance2Info0);
            this.tabPageMaintenance2.Controls.Add(this.pictureBoxMainenance2_0);
            this.tabPageMaintenance2.Controls.Add(this.labelCommand);
            this.tabPageMaintenance2.Controls.Add(this.textBoxCommand);
            this.tabPageMaintenance2.Controls.Add(this.labelCommPort);
            this.tabPageMaintenance2.Controls.Add(this.textBoxCommPort);
            this.tabPageMaintenance2.Controls.Add(this.labelBaudrate);
            this.tabPageMaintenance2.Controls.Add(this.textBoxBaudrate);
            this.tabPageMaintenance2.Controls.Add(this.labelLength);
            this.tabPageMaintenance2.Controls.Add(this.textBoxLength);
            this.tabPageMaintenance2.Controls.Add(this.labelParity);
            this.tabPageMaintenance2.Controls.Add(this.comboBoxParity);
            this.tabPageMaintenance2.Controls.Add(this.labelStopBit);
            this.tabPageMaintenance2.Controls.Add(this.textBoxStopBit);
            this.tabPageMaintenance2.Controls.Add(this.labelID);
            this.tabPageMaintenance2.Controls.Add(this.textBoxID);
            this.tabPageMaintenance2.Controls.Add(this.labelSensorType);
            this.tabPageMaintenance2.Controls.Add(this.textBoxSensorType);
            this.tabPageMaintenance2.Controls.Add(this.labelRangePyranoMin);
            this.tabPageMaintenance2.Controls.Add(this.textBoxRangePyranoMin);
            this.tabPageMaintenance2.Controls.Add(this.labelRangePyranoMax);
            this.tabPageMaintenance2.Controls.Add(this.textBoxRangePyranoMax);
            this.tabPageMaintenance2.Controls.Add(this.labelRangeTempMin);
            this.tabPageMaintenance2.Controls.Add(this.textBoxRangeTempMin);
            this.tabPageMaintenance2.Controls.Add(this.labelRangeTempMax);
            this.tabPageMaintenance2.Controls.Add(this.textBoxRangeTempMax);
            this.tabPageMaintenance2.Controls.Add(this.pictureBoxMainenance2_1);
            this.tabPageMaintenance2.Location = new System.Drawing.Point(4, 50);
            this.tabPageMaintenance2.Name = "tabPageMaintenance2";
            this.tabPageMaintenance2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMaintenance2.Size = new System.Drawing.Size(1310, 617);
            this.tabPageMaintenance2.TabIndex = 3;
            this.tabPageMaintenance2.Text = "　メンテナンス　";
            this.tabPageMaintenance2.UseVisualStyleBackColor = true;
            // buttonMainenance3Return
            this.buttonMainenance3Return.Location = new System.Drawing.Point(1027, 530);
            this.buttonMainenance3Return.Name = "buttonMainenance3Return";
            this.buttonMainenance3Return.Size = new System.Drawing.Size(133, 61);
            this.buttonMainenance3Return.TabIndex = 23;
            this.buttonMainenance3Return.Text = "戻る";
            this.buttonMainenance3Return.UseVisualStyleBackColor = true;
            this.buttonMainenance3Return.Click += new System.EventHandler(this.buttonMainenance3Return_Click);
            // buttonMainenance3Regist
            this.buttonMainenance3Regist.Location = new System.Drawing.Point(1170, 530);
            this.buttonMainenance3Regist.Name = "buttonMainenance3Regist";
            this.buttonMainenance3Regist.Size = new System.Drawing.Size(133, 61);
            this.buttonMainenance3Regist.TabIndex = 24;
            this.buttonMainenance3Regist.Text = "登録";
            this.buttonMainenance3Regist.UseVisualStyleBackColor = true;
            this.buttonMainenance3Regist.Click += new System.EventHandler(this.buttonConfirm_Click);
            // labelSrc_Sensor
            this.labelSrc_Sensor.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSrc_Sensor.Location = new System.Drawing.Point(16, 34);
            this.labelSrc_Sensor.Name = "labelSrc_Sensor";
            this.labelSrc_Sensor.Size = new System.Drawing.Size(333, 30);
            this.labelSrc_Sensor.TabIndex = 79;
            this.labelSrc_Sensor.Text = "日射・気温取込元パワコン";
            // textBoxSrc_Sensor
            this.textBoxSrc_Sensor.Enabled = false;
            this.textBoxSrc_Sensor.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxSrc_Sensor.Location = new System.Drawing.Point(349, 28);
            this.textBoxSrc_Sensor.Name = "textBoxSrc_Sensor";
            this.textBoxSrc_Sensor.Size = new System.Drawing.Size(286, 42);
            this.textBoxSrc_Sensor.TabIndex = 0;
            // labelNTP_Server
            this.labelNTP_Server.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelNTP_Server.Location = new System.Drawing.Point(16, 78);
            this.labelNTP_Server.Name = "labelNTP_Server";
            this.labelNTP_Server.Size = new System.Drawing.Size(333, 30);
            this.labelNTP_Server.TabIndex = 35;
            this.labelNTP_Server.Text = "NTPサーバアドレス";
            // textBoxNTP_Server
            this.textBoxNTP_Server.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxNTP_Server.Location = new System.Drawing.Point(349, 72);
            this.textBoxNTP_Server.Name = "textBoxNTP_Server";
            this.textBoxNTP_Server.Size = new System.Drawing.Size(286, 42);
            this.textBoxNTP_Server.TabIndex = 1;
            // labelNTP_Sync_Time
            this.labelNTP_Sync_Time.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelNTP_Sync_Time.Location = new System.Drawing.Point(16, 122);
            this.labelNTP_Sync_Time.Name = "labelNTP_Sync_Time";
            this.labelNTP_Sync_Time.Size = new System.Drawing.Size(333, 30);
            this.labelNTP_Sync_Time.TabIndex = 37;
            this.labelNTP_Sync_Time.Text = "NTPサーバ同期時刻";
            // textBoxNTP_Sync_Time
            this.textBoxNTP_Sync_Time.CanEmpty = false;
            this.textBoxNTP_Sync_Time.CheckedKind = Velravan.Windows.Forms.InputCheckedKind.Hhmm;
            this.textBoxNTP_Sync_Time.CurrencyValue = 0;
            this.textBoxNTP_Sync_Time.DecimalPlace = 0;
            this.textBoxNTP_Sync_Time.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxNTP_Sync_Time.Location = new System.Drawing.Point(349, 116);
            this.textBoxNTP_Sync_Time.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNTP_Sync_Time.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNTP_Sync_Time.Name = "textBoxNTP_Sync_Time";
            this.textBoxNTP_Sync_Time.Size = new System.Drawing.Size(286, 42);
            this.textBoxNTP_Sync_Time.TabIndex = 2;
            this.textBoxNTP_Sync_Time.UsedLimit = true;
            // labelNTP_Sync_Reg
            this.labelNTP_Sync_Reg.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelNTP_Sync_Reg.Location = new System.Drawing.Point(16, 165);
            this.labelNTP_Sync_Reg.Name = "labelNTP_Sync_Reg";
            this.labelNTP_Sync_Reg.Size = new System.Drawing.Size(333, 30);
            this.labelNTP_Sync_Reg.TabIndex = 39;
            this.labelNTP_Sync_Reg.Text = "NTPサーバ定時同期機能";
            // comboBoxNTP_Sync_Reg
            this.comboBoxNTP_Sync_Reg.AllowDrop = true;
			this.comboBoxNTP_Sync_Reg.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxNTP_Sync_Reg.Font = new System.Drawing.Font("メイリオ", 13.8F);
            this.comboBoxNTP_Sync_Reg.FormattingEnabled = true;
            this.comboBoxNTP_Sync_Reg.Items.AddRange(new object[] {
            "無効",
            "有効"});
            this.comboBoxNTP_Sync_Reg.Location = new System.Drawing.Point(349, 160);
            this.comboBoxNTP_Sync_Reg.Name = "comboBoxNTP_Sync_Reg";
            this.comboBoxNTP_Sync_Reg.Size = new System.Drawing.Size(286, 42);
            this.comboBoxNTP_Sync_Reg.TabIndex = 3;
            // labelNWK_DHCP
            this.labelNWK_DHCP.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelNWK_DHCP.Location = new System.Drawing.Point(16, 210);
            this.labelNWK_DHCP.Name = "labelNWK_DHCP";
            this.labelNWK_DHCP.Size = new System.Drawing.Size(333, 30);
            this.labelNWK_DHCP.TabIndex = 41;
            this.labelNWK_DHCP.Text = "DHCPサーバ";
            // comboBoxNWK_DHCP
            this.comboBoxNWK_DHCP.AllowDrop = true;
			this.comboBoxNWK_DHCP.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxNWK_DHCP.Font = new System.Drawing.Font("メイリオ", 13.8F);
            this.comboBoxNWK_DHCP.FormattingEnabled = true;
            this.comboBoxNWK_DHCP.Items.AddRange(new object[] {
            "固定IP",
            "有効"});
            this.comboBoxNWK_DHCP.Location = new System.Drawing.Point(349, 204);
            this.comboBoxNWK_DHCP.Name = "comboBoxNWK_DHCP";
            this.comboBoxNWK_DHCP.Size = new System.Drawing.Size(286, 42);
            this.comboBoxNWK_DHCP.TabIndex = 4;
            // labelNWK_IP
            this.labelNWK_IP.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelNWK_IP.Location = new System.Drawing.Point(16, 255);
            this.labelNWK_IP.Name = "labelNWK_IP";
            this.labelNWK_IP.Size = new System.Drawing.Size(333, 30);
            this.labelNWK_IP.TabIndex = 43;
            this.labelNWK_IP.Text = "IPアドレス";
            // textBoxNWK_IP
            this.textBoxNWK_IP.CanEmpty = false;
            this.textBoxNWK_IP.CheckedKind = Velravan.Windows.Forms.InputCheckedKind.IpAddress;
            this.textBoxNWK_IP.CurrencyValue = 0;
            this.textBoxNWK_IP.DecimalPlace = 0;
            this.textBoxNWK_IP.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxNWK_IP.Location = new System.Drawing.Point(349, 248);
            this.textBoxNWK_IP.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNWK_IP.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNWK_IP.Name = "textBoxNWK_IP";
            this.textBoxNWK_IP.Size = new System.Drawing.Size(286, 42);
            this.textBoxNWK_IP.TabIndex = 5;
            // labelNWK_Mask
            this.labelNWK_Mask.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelNWK_Mask.Location = new System.Drawing.Point(16, 298);
            this.labelNWK_Mask.Name = "labelNWK_Mask";
            this.labelNWK_Mask.Size = new System.Drawing.Size(333, 30);
            this.labelNWK_Mask.TabIndex = 47;
            this.labelNWK_Mask.Text = "サブネットマスク";
            // textBoxNWK_Mask
            this.textBoxNWK_Mask.CanEmpty = false;
            this.textBoxNWK_Mask.CheckedKind = Velravan.Windows.Forms.InputCheckedKind.IpAddress;
            this.textBoxNWK_Mask.CurrencyValue = 0;
            this.textBoxNWK_Mask.DecimalPlace = 0;
            this.textBoxNWK_Mask.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxNWK_Mask.Location = new System.Drawing.Point(349, 292);
            this.textBoxNWK_Mask.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNWK_Mask.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNWK_Mask.Name = "textBoxNWK_Mask";
            this.textBoxNWK_Mask.Size = new System.Drawing.Size(286, 42);
            this.textBoxNWK_Mask.TabIndex = 6;
            this.textBoxNWK_Mask.UsedLimit = true;
            // labelNWK_GW
            this.labelNWK_GW.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelNWK_GW.Location = new System.Drawing.Point(16, 343);
            this.labelNWK_GW.Name = "labelNWK_GW";
            this.labelNWK_GW.Size = new System.Drawing.Size(333, 30);
            this.labelNWK_GW.TabIndex = 49;
            this.labelNWK_GW.Text = "デフォルトゲートウェイ";
            // textBoxNWK_GW
            this.textBoxNWK_GW.CanEmpty = false;
            this.textBoxNWK_GW.CheckedKind = Velravan.Windows.Forms.InputCheckedKind.IpAddress;
            this.textBoxNWK_GW.CurrencyValue = 0;
            this.textBoxNWK_GW.DecimalPlace = 0;
            this.textBoxNWK_GW.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxNWK_GW.Location = new System.Drawing.Point(349, 336);
            this.textBoxNWK_GW.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNWK_GW.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNWK_GW.Name = "textBoxNWK_GW";
            this.textBoxNWK_GW.Size = new System.Drawing.Size(286, 42);
            this.textBoxNWK_GW.TabIndex = 7;
            this.textBoxNWK_GW.UsedLimit = true;
            // labelNWK_DNS1
            this.labelNWK_DNS1.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelNWK_DNS1.Location = new System.Drawing.Point(16, 385);
            this.labelNWK_DNS1.Name = "labelNWK_DNS1";
            this.labelNWK_DNS1.Size = new System.Drawing.Size(333, 30);
            this.labelNWK_DNS1.TabIndex = 45;
            this.labelNWK_DNS1.Text = "DNSサーバ1";
            // textBoxNWK_DNS1
            this.textBoxNWK_DNS1.CanEmpty = false;
            this.textBoxNWK_DNS1.CheckedKind = Velravan.Windows.Forms.InputCheckedKind.IpAddress;
            this.textBoxNWK_DNS1.CurrencyValue = 0;
            this.textBoxNWK_DNS1.DecimalPlace = 0;
            this.textBoxNWK_DNS1.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxNWK_DNS1.Location = new System.Drawing.Point(349, 380);
            this.textBoxNWK_DNS1.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNWK_DNS1.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNWK_DNS1.Name = "textBoxNWK_DNS1";
            this.textBoxNWK_DNS1.Size = new System.Drawing.Size(286, 42);
            this.textBoxNWK_DNS1.TabIndex = 8;
            this.textBoxNWK_DNS1.UsedLimit = true;
            // labelNWK_DNS2
            this.labelNWK_DNS2.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelNWK_DNS2.Location = new System.Drawing.Point(16, 430);
            this.labelNWK_DNS2.Name = "labelNWK_DNS2";
            this.labelNWK_DNS2.Size = new System.Drawing.Size(333, 30);
            this.labelNWK_DNS2.TabIndex = 51;
            this.labelNWK_DNS2.Text = "DNSサーバ2";
            // textBoxNWK_DNS2
            this.textBoxNWK_DNS2.CanEmpty = false;
            this.textBoxNWK_DNS2.CheckedKind = Velravan.Windows.Forms.InputCheckedKind.IpAddress;
            this.textBoxNWK_DNS2.CurrencyValue = 0;
            this.textBoxNWK_DNS2.DecimalPlace = 0;
            this.textBoxNWK_DNS2.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxNWK_DNS2.Location = new System.Drawing.Point(349, 424);
            this.textBoxNWK_DNS2.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNWK_DNS2.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNWK_DNS2.Name = "textBoxNWK_DNS2";
            this.textBoxNWK_DNS2.Size = new System.Drawing.Size(286, 42);
            this.textBoxNWK_DNS2.TabIndex = 9;
            this.textBoxNWK_DNS2.UsedLimit = true;
            // labelNWK_DNS3
            this.labelNWK_DNS3.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelNWK_DNS3.Location = new System.Drawing.Point(16, 475);
            this.labelNWK_DNS3.Name = "labelNWK_DNS3";
            this.labelNWK_DNS3.Size = new System.Drawing.Size(333, 30);
            this.labelNWK_DNS3.TabIndex = 53;
            this.labelNWK_DNS3.Text = "DNSサーバ3";
            // textBoxNWK_DNS3
            this.textBoxNWK_DNS3.CanEmpty = false;
            this.textBoxNWK_DNS3.CheckedKind = Velravan.Windows.Forms.InputCheckedKind.IpAddress;
            this.textBoxNWK_DNS3.CurrencyValue = 0;
            this.textBoxNWK_DNS3.DecimalPlace = 0;
            this.textBoxNWK_DNS3.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxNWK_DNS3.Location = new System.Drawing.Point(349, 468);
            this.textBoxNWK_DNS3.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNWK_DNS3.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNWK_DNS3.Name = "textBoxNWK_DNS3";
            this.textBoxNWK_DNS3.Size = new System.Drawing.Size(286, 42);
            this.textBoxNWK_DNS3.TabIndex = TEST_LINE_MAX;
            this.textBoxNWK_DNS3.UsedLimit = true;
            // labelNWK_DNS4
            this.labelNWK_DNS4.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelNWK_DNS4.Location = new System.Drawing.Point(16, 518);
            this.labelNWK_DNS4.Name = "labelNWK_DNS4";
            this.labelNWK_DNS4.Size = new System.Drawing.Size(333, 30);
            this.labelNWK_DNS4.TabIndex = 55;
            this.labelNWK_DNS4.Text = "DNSサーバ4";
            // textBoxNWK_DNS4
            this.textBoxNWK_DNS4.CanEmpty = false;
            this.textBoxNWK_DNS4.CheckedKind = Velravan.Windows.Forms.InputCheckedKind.IpAddress;
            this.textBoxNWK_DNS4.CurrencyValue = 0;
            this.textBoxNWK_DNS4.DecimalPlace = 0;
            this.textBoxNWK_DNS4.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxNWK_DNS4.Location = new System.Drawing.Point(349, 512);
            this.textBoxNWK_DNS4.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNWK_DNS4.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNWK_DNS4.Name = "textBoxNWK_DNS4";
            this.textBoxNWK_DNS4.Size = new System.Drawing.Size(286, 42);
            this.textBoxNWK_DNS4.TabIndex = TYPE_KEY_NAME_ARRAY_COUNT;
            this.textBoxNWK_DNS4.UsedLimit = true;
            // pictureBoxMainenance3_1
            this.pictureBoxMainenance3_1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxMainenance3_1.Location = new System.Drawing.Point(ETH_TOP_INDEX, ETH_TOP_INDEX);
            this.pictureBoxMainenance3_1.Name = "pictureBoxMainenance3_1";
            this.pictureBoxMainenance3_1.Size = new System.Drawing.Size(636, 563);
            this.pictureBoxMainenance3_1.TabIndex = 9;
            this.pictureBoxMainenance3_1.TabStop = false;
            // labelData_Put_URL
            this.labelData_Put_URL.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelData_Put_URL.Location = new System.Drawing.Point(668, 34);
            this.labelData_Put_URL.Name = "labelData_Put_URL";
            this.labelData_Put_URL.Size = new System.Drawing.Size(333, 30);
            this.labelData_Put_URL.TabIndex = 59;
            this.labelData_Put_URL.Text = "計測データ送信URL";
            // textBoxData_Put_URL
            this.textBoxData_Put_URL.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxData_Put_URL.Location = new System.Drawing.Point(1001, 28);
            this.textBoxData_Put_URL.Name = "textBoxData_Put_URL";
            this.textBoxData_Put_URL.Size = new System.Drawing.Size(286, 42);
            this.textBoxData_Put_URL.TabIndex = ETH_TOP_INDEX;
            // labelREC_Start_Time
            this.labelREC_Start_Time.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelREC_Start_Time.Location = new System.Drawing.Point(668, 78);
            this.labelREC_Start_Time.Name = "labelREC_Start_Time";
            this.labelREC_Start_Time.Size = new System.Drawing.Size(333, 30);
            this.labelREC_Start_Time.TabIndex = 61;
            this.labelREC_Start_Time.Text = "計測開始時刻";
            // textBoxREC_Start_Time
            this.textBoxREC_Start_Time.CanEmpty = false;
            this.textBoxREC_Start_Time.CheckedKind = Velravan.Windows.Forms.InputCheckedKind.Hhmm;
            this.textBoxREC_Start_Time.CurrencyValue = 0;
            this.textBoxREC_Start_Time.DecimalPlace = 0;
            this.textBoxREC_Start_Time.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxREC_Start_Time.Location = new System.Drawing.Point(1001, 72);
            this.textBoxREC_Start_Time.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxREC_Start_Time.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxREC_Start_Time.Name = "textBoxREC_Start_Time";
            this.textBoxREC_Start_Time.Size = new System.Drawing.Size(286, 42);
            this.textBoxREC_Start_Time.TabIndex = 13;
            this.textBoxREC_Start_Time.UsedLimit = true;
            // labelREC_Stop_Time
            this.labelREC_Stop_Time.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelREC_Stop_Time.Location = new System.Drawing.Point(668, 122);
            this.labelREC_Stop_Time.Name = "labelREC_Stop_Time";
            this.labelREC_Stop_Time.Size = new System.Drawing.Size(333, 30);
            this.labelREC_Stop_Time.TabIndex = 63;
            this.labelREC_Stop_Time.Text = "計測終了時刻";
            // textBoxREC_Stop_Time
            this.textBoxREC_Stop_Time.CanEmpty = false;
            this.textBoxREC_Stop_Time.CheckedKind = Velravan.Windows.Forms.InputCheckedKind.Hhmm;
            this.textBoxREC_Stop_Time.CurrencyValue = 0;
            this.textBoxREC_Stop_Time.DecimalPlace = 0;
            this.textBoxREC_Stop_Time.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxREC_Stop_Time.Location = new System.Drawing.Point(1001, 116);
            this.textBoxREC_Stop_Time.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxREC_Stop_Time.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxREC_Stop_Time.Name = "textBoxREC_Stop_Time";
            this.textBoxREC_Stop_Time.Size = new System.Drawing.Size(286, 42);
            this.textBoxREC_Stop_Time.TabIndex = MAKER_KEY_NAME_ARRAY_COUNT;
            this.textBoxREC_Stop_Time.UsedLimit = true;
            // labelSND_Cycle
            this.labelSND_Cycle.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSND_Cycle.Location = new System.Drawing.Point(668, 166);
            this.labelSND_Cycle.Name = "labelSND_Cycle";
            this.labelSND_Cycle.Size = new System.Drawing.Size(333, 30);
            this.labelSND_Cycle.TabIndex = 65;
            this.labelSND_Cycle.Text = "送信周期";
            // comboBoxSND_Cycle
            this.comboBoxSND_Cycle.AllowDrop = true;
			this.comboBoxSND_Cycle.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxSND_Cycle.Font = new System.Drawing.Font("メイリオ", 13.8F);
            this.comboBoxSND_Cycle.FormattingEnabled = true;
            this.comboBoxSND_Cycle.Items.AddRange(new object[] {
            "5分",
            "10分",
            "15分",
            "20分",
            "30分",
            "60分"});
            this.comboBoxSND_Cycle.Location = new System.Drawing.Point(1001, 160);
            this.comboBoxSND_Cycle.Name = "comboBoxSND_Cycle";
            this.comboBoxSND_Cycle.Size = new System.Drawing.Size(286, 42);
            this.comboBoxSND_Cycle.TabIndex = 15;
            // labelRTY_Start_Time
            this.labelRTY_Start_Time.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelRTY_Start_Time.Location = new System.Drawing.Point(668, 211);
            this.labelRTY_Start_Time.Name = "labelRTY_Start_Time";
            this.labelRTY_Start_Time.Size = new System.Drawing.Size(333, 30);
            this.labelRTY_Start_Time.TabIndex = 67;
            this.labelRTY_Start_Time.Text = "再送開始時刻";
            // textBoxRTY_Start_Time
            this.textBoxRTY_Start_Time.CanEmpty = false;
            this.textBoxRTY_Start_Time.CheckedKind = Velravan.Windows.Forms.InputCheckedKind.Hhmm;
            this.textBoxRTY_Start_Time.CurrencyValue = 0;
            this.textBoxRTY_Start_Time.DecimalPlace = 0;
            this.textBoxRTY_Start_Time.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxRTY_Start_Time.Location = new System.Drawing.Point(1001, 204);
            this.textBoxRTY_Start_Time.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxRTY_Start_Time.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxRTY_Start_Time.Name = "textBoxRTY_Start_Time";
            this.textBoxRTY_Start_Time.Size = new System.Drawing.Size(286, 42);
            this.textBoxRTY_Start_Time.TabIndex = 16;
            this.textBoxRTY_Start_Time.UsedLimit = true;
            // textBoxRTY_Stop_Time
            this.textBoxRTY_Stop_Time.CanEmpty = false;
            this.textBoxRTY_Stop_Time.CheckedKind = Velravan.Windows.Forms.InputCheckedKind.Hhmm;
            this.textBoxRTY_Stop_Time.CurrencyValue = 0;
            this.textBoxRTY_Stop_Time.DecimalPlace = 0;
            this.textBoxRTY_Stop_Time.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxRTY_Stop_Time.Location = new System.Drawing.Point(1001, 248);
            this.textBoxRTY_Stop_Time.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxRTY_Stop_Time.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxRTY_Stop_Time.Name = "textBoxRTY_Stop_Time";
            this.textBoxRTY_Stop_Time.Size = new System.Drawing.Size(286, 42);
            this.textBoxRTY_Stop_Time.TabIndex = 17;
            this.textBoxRTY_Stop_Time.UsedLimit = true;
            // labelRTY_Stop_Time
            this.labelRTY_Stop_Time.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelRTY_Stop_Time.Location = new System.Drawing.Point(668, 254);
            this.labelRTY_Stop_Time.Name = "labelRTY_Stop_Time";
            this.labelRTY_Stop_Time.Size = new System.Drawing.Size(333, 30);
            this.labelRTY_Stop_Time.TabIndex = 71;
            this.labelRTY_Stop_Time.Text = "再送終了時刻";
            // labelRTY_File_Max
            this.labelRTY_File_Max.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelRTY_File_Max.Location = new System.Drawing.Point(668, 298);
            this.labelRTY_File_Max.Name = "labelRTY_File_Max";
            this.labelRTY_File_Max.Size = new System.Drawing.Size(333, 30);
            this.labelRTY_File_Max.TabIndex = 73;
            this.labelRTY_File_Max.Text = "再送コンフィグ上限数";
            // textBoxRTY_File_Max
            this.textBoxRTY_File_Max.CanEmpty = false;
            this.textBoxRTY_File_Max.CheckedKind = Velravan.Windows.Forms.InputCheckedKind.Decimal;
            this.textBoxRTY_File_Max.CurrencyValue = 0;
            this.textBoxRTY_File_Max.DecimalPlace = 0;
            this.textBoxRTY_File_Max.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxRTY_File_Max.Location = new System.Drawing.Point(1001, 292);
            this.textBoxRTY_File_Max.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxRTY_File_Max.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxRTY_File_Max.Name = "textBoxRTY_File_Max";
            this.textBoxRTY_File_Max.Size = new System.Drawing.Size(286, 42);
            this.textBoxRTY_File_Max.TabIndex = 18;
            this.textBoxRTY_File_Max.UsedLimit = false;
            // labelCFG_Get_URL
            this.labelCFG_Get_URL.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCFG_Get_URL.Location = new System.Drawing.Point(668, 343);
            this.labelCFG_Get_URL.Name = "labelCFG_Get_URL";
            this.labelCFG_Get_URL.Size = new System.Drawing.Size(333, 30);
            this.labelCFG_Get_URL.TabIndex = 69;
            this.labelCFG_Get_URL.Text = "コンフィグ取得URL";
            // textBoxCFG_Get_URL
            this.textBoxCFG_Get_URL.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxCFG_Get_URL.Location = new System.Drawing.Point(1001, 336);
            this.textBoxCFG_Get_URL.Name = "textBoxCFG_Get_URL";
            this.textBoxCFG_Get_URL.Size = new System.Drawing.Size(286, 42);
            this.textBoxCFG_Get_URL.TabIndex = 19;
            // labelFW_Get_URL
            this.labelFW_Get_URL.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFW_Get_URL.Location = new System.Drawing.Point(668, 386);
            this.labelFW_Get_URL.Name = "labelFW_Get_URL";
            this.labelFW_Get_URL.Size = new System.Drawing.Size(333, 30);
            this.labelFW_Get_URL.TabIndex = 81;
            this.labelFW_Get_URL.Text = "ファームウエア更新URL";
            // textBoxFW_Get_URL
            this.textBoxFW_Get_URL.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxFW_Get_URL.Location = new System.Drawing.Point(1001, 380);
            this.textBoxFW_Get_URL.Name = "textBoxFW_Get_URL";
            this.textBoxFW_Get_URL.Size = new System.Drawing.Size(286, 42);
            this.textBoxFW_Get_URL.TabIndex = 20;
            // labelCFG_Last_Updated
            this.labelCFG_Last_Updated.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCFG_Last_Updated.Location = new System.Drawing.Point(668, 430);
            this.labelCFG_Last_Updated.Name = "labelCFG_Last_Updated";
            this.labelCFG_Last_Updated.Size = new System.Drawing.Size(333, 30);
            this.labelCFG_Last_Updated.TabIndex = 75;
            this.labelCFG_Last_Updated.Text = "コンフィグ最終更新日時";
            // textBoxCFG_Last_Updated
            this.textBoxCFG_Last_Updated.CanEmpty = false;
            this.textBoxCFG_Last_Updated.CheckedKind = Velravan.Windows.Forms.InputCheckedKind.YYYYMMDDhhmmss;
            this.textBoxCFG_Last_Updated.CurrencyValue = 0;
            this.textBoxCFG_Last_Updated.DecimalPlace = 0;
            this.textBoxCFG_Last_Updated.Enabled = false;
            this.textBoxCFG_Last_Updated.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxCFG_Last_Updated.Location = new System.Drawing.Point(1001, 424);
            this.textBoxCFG_Last_Updated.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxCFG_Last_Updated.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxCFG_Last_Updated.Name = "textBoxCFG_Last_Updated";
            this.textBoxCFG_Last_Updated.Size = new System.Drawing.Size(286, 42);
            this.textBoxCFG_Last_Updated.TabIndex = 21;
            this.textBoxCFG_Last_Updated.UsedLimit = true;
            // labelDATA_PUT_DELAY
            this.labelDATA_PUT_DELAY.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDATA_PUT_DELAY.Location = new System.Drawing.Point(668, 474);
            this.labelDATA_PUT_DELAY.Name = "labelDATA_PUT_DELAY";
            this.labelDATA_PUT_DELAY.Size = new System.Drawing.Size(333, 30);
            this.labelDATA_PUT_DELAY.TabIndex = 77;
            this.labelDATA_PUT_DELAY.Text = "送信遅延機能";
            // comboBoxDATA_PUT_DELAY
            this.comboBoxDATA_PUT_DELAY.AllowDrop = true;
			this.comboBoxDATA_PUT_DELAY.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxDATA_PUT_DELAY.Font = new System.Drawing.Font("メイリオ", 13.8F);
            this.comboBoxDATA_PUT_DELAY.FormattingEnabled = true;
            this.comboBoxDATA_PUT_DELAY.Items.AddRange(new object[] {
            "無効",
            "有効"});
            this.comboBoxDATA_PUT_DELAY.Location = new System.Drawing.Point(1001, 468);
            this.comboBoxDATA_PUT_DELAY.Name = "comboBoxDATA_PUT_DELAY";
            this.comboBoxDATA_PUT_DELAY.Size = new System.Drawing.Size(286, 42);
            this.comboBoxDATA_PUT_DELAY.TabIndex = 22;
            // pictureBoxMainenance3_2
            this.pictureBoxMainenance3_2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxMainenance3_2.Location = new System.Drawing.Point(663, ETH_TOP_INDEX);
            this.pictureBoxMainenance3_2.Name = "pictureBoxMainenance3_2";
            this.pictureBoxMainenance3_2.Size = new System.Drawing.Size(636, 512);
            this.pictureBoxMainenance3_2.TabIndex = TEST_LINE_MAX;
            this.pictureBoxMainenance3_2.TabStop = false;
            // tabPageMaintenance3
            this.tabPageMaintenance3.Controls.Add(this.buttonMainenance3Return);
            this.tabPageMaintenance3.Controls.Add(this.buttonMainenance3Regist);
            this.tabPageMaintenance3.Controls.Add(this.labelSrc_Sensor);
            this.tabPageMaintenance3.Controls.Add(this.textBoxSrc_Sensor);
            this.tabPageMaintenance3.Controls.Add(this.labelNTP_Server);
            this.tabPageMaintenance3.Controls.Add(this.textBoxNTP_Server);
            this.tabPageMaintenance3.Controls.Add(this.labelNTP_Sync_Time);
            this.tabPageMaintenance3.Controls.Add(this.textBoxNTP_Sync_Time);
            this.tabPageMaintenance3.Controls.Add(this.labelNTP_Sync_Reg);
            this.tabPageMaintenance3.Controls.Add(this.comboBoxNTP_Sync_Reg);
            this.tabPageMaintenance3.Controls.Add(this.labelNWK_DHCP);
            this.tabPageMaintenance3.Controls.Add(this.comboBoxNWK_DHCP);
            this.tabPageMaintenance3.Controls.Add(this.labelNWK_IP);
            this.tabPageMaintenance3.Controls.Add(this.textBoxNWK_IP);
            this.tabPageMaintenance3.Controls.Add(this.labelNWK_Mask);
            this.tabPageMaintenance3.Controls.Add(this.textBoxNWK_Mask);
            this.tabPageMaintenance3.Controls.Add(this.labelNWK_GW);
            this.tabPageMaintenance3.Controls.Add(this.textBoxNWK_GW);
            this.tabPageMaintenance3.Controls.Add(this.labelNWK_DNS1);
            this.tabPageMaintenance3.Controls.Add(this.textBoxNWK_DNS1);
            this.tabPageMaintenance3.Controls.Add(this.labelNWK_DNS2);
            this.tabPageMaintenance3.Controls.Add(this.textBoxNWK_DNS2);
            this.tabPageMaintenance3.Controls.Add(this.labelNWK_DNS3);
            this.tabPageMaintenance3.Controls.Add(this.textBoxNWK_DNS3);
            this.tabPageMaintenance3.Controls.Add(this.labelNWK_DNS4);
            this.tabPageMaintenance3.Controls.Add(this.textBoxNWK_DNS4);
            this.tabPageMaintenance3.Controls.Add(this.pictureBoxMainenance3_1);
            this.tabPageMaintenance3.Controls.Add(this.labelData_Put_URL);
            this.tabPageMaintenance3.Controls.Add(this.textBoxData_Put_URL);
            this.tabPageMaintenance3.Controls.Add(this.labelREC_Start_Time);
            this.tabPageMaintenance3.Controls.Add(this.textBoxREC_Start_Time);
            this.tabPageMaintenance3.Controls.Add(this.labelREC_Stop_Time);
            this.tabPageMaintenance3.Controls.Add(this.textBoxREC_Stop_Time);
            this.tabPageMaintenance3.Controls.Add(this.comboBoxSND_Cycle);
            this.tabPageMaintenance3.Controls.Add(this.labelSND_Cycle);
            this.tabPageMaintenance3.Controls.Add(this.labelRTY_Stop_Time);
            this.tabPageMaintenance3.Controls.Add(this.textBoxRTY_Start_Time);
            this.tabPageMaintenance3.Controls.Add(this.labelRTY_Start_Time);
            this.tabPageMaintenance3.Controls.Add(this.textBoxRTY_Stop_Time);
            this.tabPageMaintenance3.Controls.Add(this.labelRTY_File_Max);
            this.tabPageMaintenance3.Controls.Add(this.textBoxRTY_File_Max);
            this.tabPageMaintenance3.Controls.Add(this.labelCFG_Get_URL);
            this.tabPageMaintenance3.Controls.Add(this.textBoxCFG_Get_URL);
            this.tabPageMaintenance3.Controls.Add(this.labelFW_Get_URL);
            this.tabPageMaintenance3.Controls.Add(this.textBoxFW_Get_URL);
            this.tabPageMaintenance3.Controls.Add(this.labelDATA_PUT_DELAY);
            this.tabPageMaintenance3.Controls.Add(this.comboBoxDATA_PUT_DELAY);
            this.tabPageMaintenance3.Controls.Add(this.labelCFG_Last_Updated);
            this.tabPageMaintenance3.Controls.Add(this.textBoxCFG_Last_Updated);
            this.tabPageMaintenance3.Controls.Add(this.pictureBoxMainenance3_2);
            this.tabPageMaintenance3.Location = new System.Drawing.Point(4, 50);
            this.tabPageMaintenance3.Name = "tabPageMaintenance3";
            this.tabPageMaintenance3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMaintenance3.Size = new System.Drawing.Size(1310, 617);
            this.tabPageMaintenance3.TabIndex = 4;
            this.tabPageMaintenance3.Text = "　メンテナンス　";
            this.tabPageMaintenance3.UseVisualStyleBackColor = true;
            // labelTestInfo0
            this.labelTestInfo0.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTestInfo0.Location = new System.Drawing.Point(23, 18);
            this.labelTestInfo0.Name = "labelTestInfo0";
            this.labelTestInfo0.Size = new System.Drawing.Size(500, 150);
            this.labelTestInfo0.TabIndex = 6;
            this.labelTestInfo0.Text = "【通信テスト手順】\r\n①RS485ケーブルが正しく接続されていることを\r\n　確認してください。\r\n②PCSが系統連系状態であることを\r\n　確" +
    "認してください。\r\n③「通信テスト実行」ボタンを押下してください。";
            // pictureBoxTest0
            this.pictureBoxTest0.Location = new System.Drawing.Point(ETH_TOP_INDEX, ETH_TOP_INDEX);
            this.pictureBoxTest0.Name = "pictureBoxTest0";
            this.pictureBoxTest0.Size = new System.Drawing.Size(520, 162);
            this.pictureBoxTest0.TabIndex = 16;
            this.pictureBoxTest0.TabStop = false;
            // labelTestTitlePCSn
            this.labelTestTitlePCSn.AutoSize = true;
            this.labelTestTitlePCSn.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTestTitlePCSn.Location = new System.Drawing.Point(548, 23);
            this.labelTestTitlePCSn.Name = "labelTestTitlePCSn";
            this.labelTestTitlePCSn.Size = new System.Drawing.Size(100, 30);
            this.labelTestTitlePCSn.TabIndex = ETH_TOP_INDEX;
            this.labelTestTitlePCSn.Text = "PCS台数:";
            // labelPCSn
            this.labelPCSn.AutoSize = true;
            this.labelPCSn.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPCSn.Location = new System.Drawing.Point(685, 23);
            this.labelPCSn.Name = "labelPCSn";
            this.labelPCSn.Size = new System.Drawing.Size(0, 30);
            this.labelPCSn.TabIndex = MAKER_KEY_NAME_ARRAY_COUNT;
            // labelTestTitleMaker
            this.labelTestTitleMaker.AutoSize = true;
            this.labelTestTitleMaker.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTestTitleMaker.Location = new System.Drawing.Point(548, 61);
            this.labelTestTitleMaker.Name = "labelTestTitleMaker";
            this.labelTestTitleMaker.Size = new System.Drawing.Size(120, 30);
            this.labelTestTitleMaker.TabIndex = 13;
            this.labelTestTitleMaker.Text = "PCSメーカ:";
            // labelTestMaker
            this.labelTestMaker.AutoSize = true;
            this.labelTestMaker.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTestMaker.Location = new System.Drawing.Point(683, 64);
            this.labelTestMaker.Name = "labelTestMaker";
            this.labelTestMaker.Size = new System.Drawing.Size(0, 30);
            this.labelTestMaker.TabIndex = 15;
            // pictureBoxTest1
            this.pictureBoxTest1.Location = new System.Drawing.Point(538, ETH_TOP_INDEX);
            this.pictureBoxTest1.Name = "pictureBoxTest1";
            this.pictureBoxTest1.Size = new System.Drawing.Size(765, 88);
            this.pictureBoxTest1.TabIndex = 17;
            this.pictureBoxTest1.TabStop = false;
            // labelResult1
            this.labelResult1.AutoSize = true;
            this.labelResult1.Font = new System.Drawing.Font("メイリオ", 19.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelResult1.Location = new System.Drawing.Point(457, 190);
            this.labelResult1.Name = "labelResult1";
            this.labelResult1.Size = new System.Drawing.Size(385, 50);
            this.labelResult1.TabIndex = 9;
            this.labelResult1.Text = "＜通信テスト実行結果＞";
            this.labelResult1.Visible = false;
            // labelResult2
            this.labelResult2.AutoSize = true;
            this.labelResult2.Location = new System.Drawing.Point(441, 236);
            this.labelResult2.Name = "labelResult2";
            this.labelResult2.Size = new System.Drawing.Size(399, 36);
            this.labelResult2.TabIndex = TEST_LINE_MAX;
            this.labelResult2.Text = "センサ－サーバ間通信テスト・・・";
            this.labelResult2.Visible = false;
            // labelResult3
            this.labelResult3.AutoSize = true;
            this.labelResult3.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelResult3.ForeColor = System.Drawing.Color.Red;
            this.labelResult3.Location = new System.Drawing.Point(860, 236);
            this.labelResult3.Name = "labelResult3";
            this.labelResult3.Size = new System.Drawing.Size(63, 36);
            this.labelResult3.TabIndex = TYPE_KEY_NAME_ARRAY_COUNT;
            this.labelResult3.Text = "ＯＫ";
            this.labelResult3.Visible = false;
            // buttonTest
            this.buttonTest.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonTest.Location = new System.Drawing.Point(541, 114);
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.Size = new System.Drawing.Size(337, 61);
            this.buttonTest.TabIndex = 0;
            this.buttonTest.Text = "通信テスト実行";
            this.buttonTest.UseVisualStyleBackColor = true;
            this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
            // pictureBoxTest2
            this.pictureBoxTest2.Location = new System.Drawing.Point(13, 185);
            this.pictureBoxTest2.Name = "pictureBoxTest2";
            this.pictureBoxTest2.Size = new System.Drawing.Size(1284, 424);
            this.pictureBoxTest2.TabIndex = 8;
            this.pictureBoxTest2.TabStop = false;
            this.pictureBoxTest2.Visible = false;
            // tabPageCommunicateTest
            this.tabPageCommunicateTest.Controls.Add(this.labelTestInfo0);
            this.tabPageCommunicateTest.Controls.Add(this.pictureBoxTest0);
            this.tabPageCommunicateTest.Controls.Add(this.buttonTest);
            this.tabPageCommunicateTest.Controls.Add(this.labelTestTitlePCSn);
            this.tabPageCommunicateTest.Controls.Add(this.labelPCSn);
            this.tabPageCommunicateTest.Controls.Add(this.labelTestTitleMaker);
            this.tabPageCommunicateTest.Controls.Add(this.labelTestMaker);
            this.tabPageCommunicateTest.Controls.Add(this.pictureBoxTest1);
            this.tabPageCommunicateTest.Controls.Add(this.labelResult1);
            this.tabPageCommunicateTest.Controls.Add(this.labelResult2);
            this.tabPageCommunicateTest.Controls.Add(this.labelResult3);
            this.tabPageCommunicateTest.Controls.Add(this.pictureBoxTest2);
            this.tabPageCommunicateTest.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabPageCommunicateTest.Location = new System.Drawing.Point(4, 50);
            this.tabPageCommunicateTest.Name = "tabPageCommunicateTest";
            this.tabPageCommunicateTest.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCommunicateTest.Size = new System.Drawing.Size(1310, 617);
            this.tabPageCommunicateTest.TabIndex = 1;
            this.tabPageCommunicateTest.Text = "　通信テスト　";
            this.tabPageCommunicateTest.UseVisualStyleBackColor = true;
            // labelFW_UpdateInfo0
            this.labelFW_UpdateInfo0.Font = new System.Drawing.Font("メイリオ", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFW_UpdateInfo0.Location = new System.Drawing.Point(137, 38);
            this.labelFW_UpdateInfo0.Name = "labelFW_UpdateInfo0";
            this.labelFW_UpdateInfo0.Size = new System.Drawing.Size(1044, 158);
            this.labelFW_UpdateInfo0.TabIndex = 2;
            this.labelFW_UpdateInfo0.Text = "【ＦＷアップデート手順】\r\n①「参照」ボタンを押下し、ファームウエアファイルを選択してください。\r\n②「ＦＷアップデート" +
    "」ボタンを押下してください。\r\n③ＦＷアップデートが完了するまでお待ちください。";
            // pictureBoxFW_Update0
            this.pictureBoxFW_Update0.Location = new System.Drawing.Point(102, ETH_TOP_INDEX);
            this.pictureBoxFW_Update0.Name = "pictureBoxFW_Update0";
            this.pictureBoxFW_Update0.Size = new System.Drawing.Size(1114, 207);
            this.pictureBoxFW_Update0.TabIndex = 6;
            this.pictureBoxFW_Update0.TabStop = false;
            // textBoxFW_File
            this.textBoxFW_File.Location = new System.Drawing.Point(184, 302);
            this.textBoxFW_File.Name = "textBoxFW_File";
            this.textBoxFW_File.ReadOnly = true;
            this.textBoxFW_File.Size = new System.Drawing.Size(952, 48);
            this.textBoxFW_File.TabIndex = 2;
            // buttonFileDialog
            this.buttonFileDialog.AutoSize = true;
            this.buttonFileDialog.Location = new System.Drawing.Point(1165, 299);
            this.buttonFileDialog.Name = "buttonFileDialog";
            this.buttonFileDialog.Size = new System.Drawing.Size(114, 55);
            this.buttonFileDialog.TabIndex = 0;
            this.buttonFileDialog.Text = "参照";
            this.buttonFileDialog.UseVisualStyleBackColor = true;
            this.buttonFileDialog.Click += new System.EventHandler(this.buttonFileDialog_Click);
            // buttonFW_UpdateExecute
            this.buttonFW_UpdateExecute.AutoSize = true;
            this.buttonFW_UpdateExecute.Location = new System.Drawing.Point(486, 380);
            this.buttonFW_UpdateExecute.Name = "buttonFW_UpdateExecute";
            this.buttonFW_UpdateExecute.Size = new System.Drawing.Size(337, 61);
            this.buttonFW_UpdateExecute.TabIndex = 1;
            this.buttonFW_UpdateExecute.Text = "ＦＷアップデート実行";
            this.buttonFW_UpdateExecute.UseVisualStyleBackColor = true;
            this.buttonFW_UpdateExecute.Click += new System.EventHandler(this.buttonFW_UpdateExecute_Click);
            // tabPageFW_Update
            this.tabPageFW_Update.Controls.Add(this.labelFW_UpdateInfo0);
            this.tabPageFW_Update.Controls.Add(this.pictureBoxFW_Update0);
            this.tabPageFW_Update.Controls.Add(this.buttonFW_UpdateExecute);
            this.tabPageFW_Update.Controls.Add(this.textBoxFW_File);
            this.tabPageFW_Update.Controls.Add(this.buttonFileDialog);
            this.tabPageFW_Update.Location = new System.Drawing.Point(4, 50);
            this.tabPageFW_Update.Name = "tabPageFW_Update";
            this.tabPageFW_Update.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFW_Update.Size = new System.Drawing.Size(1310, 617);
            this.tabPageFW_Update.TabIndex = 2;
            this.tabPageFW_Update.Text = "　ＦＷアップデート　";
            this.tabPageFW_Update.UseVisualStyleBackColor = true;
            // labelSensorChangeInfo0
            this.labelSensorChangeInfo0.Font = new System.Drawing.Font("メイリオ", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSensorChangeInfo0.Location = new System.Drawing.Point(137, 38);
            this.labelSensorChangeInfo0.Name = "labelSensorChangeInfo0";
            this.labelSensorChangeInfo0.Size = new System.Drawing.Size(1044, 158);
            this.labelSensorChangeInfo0.TabIndex = 2;
            this.labelSensorChangeInfo0.Text = "【センサ交換手順】\r\n①「参照」ボタンを押下し、コンフィグファイルを選択してください。\r\n②「コンフィグ更新実行」ボタンを" +
    "押下してください。\r\n③コンフィグ更新が完了するまでお待ちください。";
            // pictureBoxSensorChange0
            this.pictureBoxSensorChange0.Location = new System.Drawing.Point(102, ETH_TOP_INDEX);
            this.pictureBoxSensorChange0.Name = "pictureBoxSensorChange0";
            this.pictureBoxSensorChange0.Size = new System.Drawing.Size(1114, 207);
            this.pictureBoxSensorChange0.TabIndex = 6;
            this.pictureBoxSensorChange0.TabStop = false;
            // textBoxSensorChange_File
            this.textBoxSensorChange_File.Location = new System.Drawing.Point(184, 302);
            this.textBoxSensorChange_File.Name = "textBoxSensorChange_File";
            this.textBoxSensorChange_File.ReadOnly = true;
            this.textBoxSensorChange_File.Size = new System.Drawing.Size(952, 48);
            this.textBoxSensorChange_File.TabIndex = 2;
            // buttonSensorChangeFileDialog
            this.buttonSensorChangeFileDialog.AutoSize = true;
            this.buttonSensorChangeFileDialog.Location = new System.Drawing.Point(1165, 299);
            this.buttonSensorChangeFileDialog.Name = "buttonSensorChangeFileDialog";
            this.buttonSensorChangeFileDialog.Size = new System.Drawing.Size(114, 55);
            this.buttonSensorChangeFileDialog.TabIndex = 0;
            this.buttonSensorChangeFileDialog.Text = "参照";
            this.buttonSensorChangeFileDialog.UseVisualStyleBackColor = true;
            this.buttonSensorChangeFileDialog.Click += new System.EventHandler(this.buttonSensorChangeFileDialog_Click);
            // buttonSensorChangeExecute
            this.buttonSensorChangeExecute.AutoSize = true;
            this.buttonSensorChangeExecute.Location = new System.Drawing.Point(486, 380);
            this.buttonSensorChangeExecute.Name = "buttonSensorChangeExecute";
            this.buttonSensorChangeExecute.Size = new System.Drawing.Size(337, 61);
            this.buttonSensorChangeExecute.TabIndex = 1;
            this.buttonSensorChangeExecute.Text = "コンフィグ更新実行";
            this.buttonSensorChangeExecute.UseVisualStyleBackColor = true;
            this.buttonSensorChangeExecute.Click += new System.EventHandler(this.buttonSensorChangeExecute_Click);
            // tabPageSensorChange
            this.tabPageSensorChange.Controls.Add(this.labelSensorChangeInfo0);
            this.tabPageSensorChange.Controls.Add(this.textBoxSensorChange_File);
            this.tabPageSensorChange.Controls.Add(this.buttonSensorChangeFileDialog);
            this.tabPageSensorChange.Controls.Add(this.buttonSensorChangeExecute);
            this.tabPageSensorChange.Controls.Add(this.pictureBoxSensorChange0);
            this.tabPageSensorChange.Location = new System.Drawing.Point(4, 50);
            this.tabPageSensorChange.Name = "tabPageSensorChange";
            this.tabPageSensorChange.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSensorChange.Size = new System.Drawing.Size(1310, 617);
            this.tabPageSensorChange.TabIndex = 2;
            this.tabPageSensorChange.Text = "　センサ交換　";
            this.tabPageSensorChange.UseVisualStyleBackColor = true;

            // tabControlSetting
            this.tabControlSetting.Controls.Add(this.tabPagePCS);
            this.tabControlSetting.Controls.Add(this.tabPageMaintenance2);
            this.tabControlSetting.Controls.Add(this.tabPageMaintenance3);
            this.tabControlSetting.Controls.Add(this.tabPageCommunicateTest);
            this.tabControlSetting.Controls.Add(this.tabPageFW_Update);
            this.tabControlSetting.Controls.Add(this.tabPageSensorChange);
            this.tabControlSetting.Font = new System.Drawing.Font("メイリオ", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabControlSetting.Location = new System.Drawing.Point(-7, 83);
            this.tabControlSetting.Name = "tabControlSetting";
            this.tabControlSetting.SelectedIndex = 0;
            this.tabControlSetting.Size = new System.Drawing.Size(1318, 671);
            this.tabControlSetting.TabIndex = 0;
            this.tabControlSetting.SelectedIndexChanged += new System.EventHandler(this.tabControlSetting_SelectedIndexChanged);
            this.tabControlSetting.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControlSetting_Selecting);
            // FormSetting
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1318, 846);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelSerial);
            this.Controls.Add(this.labelSerialTitle);
            this.Controls.Add(this.labelFW_VersionTitle);
            this.Controls.Add(this.labelFW_Version);
            this.Controls.Add(this.buttonEnd);
            this.Controls.Add(this.tabControlSetting);
            this.MaximizeBox = false;
            this.Name = "FormSetting";
            this.Text = "ＳＶセンサ設定ツール：情報入力画面";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSetting_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSetting_FormClosing);
            this.Load += new System.EventHandler(this.FormSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPCS_Setting0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPCS_Setting1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPCS_Setting2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPCS_Setting3)).EndInit();
            this.tabPagePCS.ResumeLayout(false);
            this.tabPagePCS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMainenance2_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMainenance2_1)).EndInit();
            this.tabPageMaintenance2.ResumeLayout(false);
            this.tabPageMaintenance2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMainenance3_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMainenance3_2)).EndInit();
            this.tabPageMaintenance3.ResumeLayout(false);
            this.tabPageMaintenance3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTest0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTest1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTest2)).EndInit();
            this.tabPageCommunicateTest.ResumeLayout(false);
            this.tabPageCommunicateTest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFW_Update0)).EndInit();
            this.tabPageFW_Update.ResumeLayout(false);
            this.tabPageFW_Update.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSensorChange0)).EndInit();
            this.tabPageSensorChange.ResumeLayout(false);
            this.tabPageSensorChange.PerformLayout();
            this.tabControlSetting.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
