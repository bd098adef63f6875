namespace CyraVex
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this._printPreviewCtrl = new System.Windows.Forms.PrintPreviewControl();
            this._pageSettingsBtn = new System.Windows.Forms.Button();
            this._pageSetupDlg = new System.Windows.Forms.PageSetupDialog();
            this._printDocument = new System.Drawing.Printing.PrintDocument();
            this._getQrCodesBtn = new System.Windows.Forms.Button();
            this._pageCtrl = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this._alnelioUrlTxt = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this._debugChk = new System.Windows.Forms.CheckBox();
            this._getD42InfoBtn = new System.Windows.Forms.Button();
            this._passwordTxt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this._userNameTxt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this._printBtn = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this._deviceNameTxt = new System.Windows.Forms.TextBox();
            this._manualGrp = new System.Windows.Forms.GroupBox();
            this._storeLocationQRChk = new System.Windows.Forms.CheckBox();
            this._storeHostNameQRChk = new System.Windows.Forms.CheckBox();
            this._storeSerialQRChk = new System.Windows.Forms.CheckBox();
            this._storeAssetQRChk = new System.Windows.Forms.CheckBox();
            this._deviceModelQRChk = new System.Windows.Forms.CheckBox();
            this._includeAssetTxtChk = new System.Windows.Forms.CheckBox();
            this._includeNameTxtChk = new System.Windows.Forms.CheckBox();
            this._includeTxtChk = new System.Windows.Forms.CheckBox();
            this._customFieldsLst = new System.Windows.Forms.CheckedListBox();
            this._fontDialog = new System.Windows.Forms.FontDialog();
            this._fontBtn = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this._useProfileRad = new System.Windows.Forms.RadioButton();
            this._useManualRad = new System.Windows.Forms.RadioButton();
            this._profilesCmb = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this._qrPixelCtrl = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this._pageCtrl)).BeginInit();
            this.groupBox1.SuspendLayout();
            this._manualGrp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._qrPixelCtrl)).BeginInit();
            this.SuspendLayout();
            // 
            // _printPreviewCtrl
            // 
            this._printPreviewCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._printPreviewCtrl.Location = new System.Drawing.Point(12, 254);
            this._printPreviewCtrl.Name = "_printPreviewCtrl";
            this._printPreviewCtrl.Size = new System.Drawing.Size(838, 161);
            this._printPreviewCtrl.TabIndex = 0;
            // 
            // _pageSettingsBtn
            // 
            this._pageSettingsBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._pageSettingsBtn.Location = new System.Drawing.Point(638, 433);
            this._pageSettingsBtn.Name = "_pageSettingsBtn";
            this._pageSettingsBtn.Size = new System.Drawing.Size(102, 23);
            this._pageSettingsBtn.TabIndex = 1;
            this._pageSettingsBtn.Text = "Page Settings";
            this._pageSettingsBtn.UseVisualStyleBackColor = true;
            this._pageSettingsBtn.Click += new System.EventHandler(this._pageSettingsBtn_Click);
            // 
            // _getQrCodesBtn
            // 
            this._getQrCodesBtn.Location = new System.Drawing.Point(518, 111);
            this._getQrCodesBtn.Name = "_getQrCodesBtn";
            this._getQrCodesBtn.Size = new System.Drawing.Size(160, 23);
            this._getQrCodesBtn.TabIndex = 2;
            this._getQrCodesBtn.Text = "Get Devices";
            this._getQrCodesBtn.UseVisualStyleBackColor = true;
            this._getQrCodesBtn.Click += new System.EventHandler(this._getQrCodesBtn_Click);
            // 
            // _pageCtrl
            // 
            this._pageCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._pageCtrl.Location = new System.Drawing.Point(45, 436);
            this._pageCtrl.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._pageCtrl.Name = "_pageCtrl";
            this._pageCtrl.Size = new System.Drawing.Size(47, 20);
            this._pageCtrl.TabIndex = 3;
            this._pageCtrl.ValueChanged += new System.EventHandler(this._pageCtrl_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Base Url:";
            // 
            // _alnelioUrlTxt
            // 
            this._alnelioUrlTxt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._alnelioUrlTxt.Location = new System.Drawing.Point(64, 19);
            this._alnelioUrlTxt.Name = "_alnelioUrlTxt";
            this._alnelioUrlTxt.Size = new System.Drawing.Size(602, 20);
            this._alnelioUrlTxt.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this._debugChk);
            this.groupBox1.Controls.Add(this._getD42InfoBtn);
            this.groupBox1.Controls.Add(this._passwordTxt);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this._userNameTxt);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this._alnelioUrlTxt);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(838, 72);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Alnelio";
            // 
            // _debugChk
            // 
            this._debugChk.AutoSize = true;
            this._debugChk.Location = new System.Drawing.Point(455, 48);
            this._debugChk.Name = "_debugChk";
            this._debugChk.Size = new System.Drawing.Size(126, 17);
            this._debugChk.TabIndex = 16;
            this._debugChk.Text = "Extended Debugging";
            this._debugChk.UseVisualStyleBackColor = true;
            // 
            // _getD42InfoBtn
            // 
            this._getD42InfoBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._getD42InfoBtn.Location = new System.Drawing.Point(672, 19);
            this._getD42InfoBtn.Name = "_getD42InfoBtn";
            this._getD42InfoBtn.Size = new System.Drawing.Size(160, 23);
            this._getD42InfoBtn.TabIndex = 15;
            this._getD42InfoBtn.Text = "Get Alnelio Information";
            this._getD42InfoBtn.UseVisualStyleBackColor = true;
            this._getD42InfoBtn.Click += new System.EventHandler(this._getD42InfoBtn_Click);
            // 
            // _passwordTxt
            // 
            this._passwordTxt.Location = new System.Drawing.Point(289, 46);
            this._passwordTxt.Name = "_passwordTxt";
            this._passwordTxt.PasswordChar = '*';
            this._passwordTxt.Size = new System.Drawing.Size(150, 20);
            this._passwordTxt.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(231, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Password:";
            // 
            // _userNameTxt
            // 
            this._userNameTxt.Location = new System.Drawing.Point(64, 48);
            this._userNameTxt.Name = "_userNameTxt";
            this._userNameTxt.Size = new System.Drawing.Size(150, 20);
            this._userNameTxt.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Username:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 438);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Page";
            // 
            // _printBtn
            // 
            this._printBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._printBtn.Location = new System.Drawing.Point(748, 433);
            this._printBtn.Name = "_printBtn";
            this._printBtn.Size = new System.Drawing.Size(102, 23);
            this._printBtn.TabIndex = 8;
            this._printBtn.Text = "Print";
            this._printBtn.UseVisualStyleBackColor = true;
            this._printBtn.Click += new System.EventHandler(this._printBtn_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(255, 116);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Device Name Filter:";
            // 
            // _deviceNameTxt
            // 
            this._deviceNameTxt.Location = new System.Drawing.Point(356, 113);
            this._deviceNameTxt.Name = "_deviceNameTxt";
            this._deviceNameTxt.Size = new System.Drawing.Size(150, 20);
            this._deviceNameTxt.TabIndex = 10;
            // 
            // _manualGrp
            // 
            this._manualGrp.Controls.Add(this._storeLocationQRChk);
            this._manualGrp.Controls.Add(this._storeHostNameQRChk);
            this._manualGrp.Controls.Add(this._storeSerialQRChk);
            this._manualGrp.Controls.Add(this._storeAssetQRChk);
            this._manualGrp.Controls.Add(this._deviceModelQRChk);
            this._manualGrp.Controls.Add(this._includeAssetTxtChk);
            this._manualGrp.Controls.Add(this._includeNameTxtChk);
            this._manualGrp.Controls.Add(this._includeTxtChk);
            this._manualGrp.Controls.Add(this._customFieldsLst);
            this._manualGrp.Location = new System.Drawing.Point(10, 134);
            this._manualGrp.Name = "_manualGrp";
            this._manualGrp.Size = new System.Drawing.Size(840, 114);
            this._manualGrp.TabIndex = 11;
            this._manualGrp.TabStop = false;
            this._manualGrp.Text = "Include In QR Code";
            // 
            // _storeLocationQRChk
            // 
            this._storeLocationQRChk.AutoSize = true;
            this._storeLocationQRChk.Location = new System.Drawing.Point(11, 90);
            this._storeLocationQRChk.Name = "_storeLocationQRChk";
            this._storeLocationQRChk.Size = new System.Drawing.Size(125, 17);
            this._storeLocationQRChk.TabIndex = 9;
            this._storeLocationQRChk.Text = "Store Location in QR";
            this._storeLocationQRChk.UseVisualStyleBackColor = true;
            // 
            // _storeHostNameQRChk
            // 
            this._storeHostNameQRChk.AutoSize = true;
            this._storeHostNameQRChk.Location = new System.Drawing.Point(12, 67);
            this._storeHostNameQRChk.Name = "_storeHostNameQRChk";
            this._storeHostNameQRChk.Size = new System.Drawing.Size(132, 17);
            this._storeHostNameQRChk.TabIndex = 8;
            this._storeHostNameQRChk.Text = "Store Hostname in QR";
            this._storeHostNameQRChk.UseVisualStyleBackColor = true;
            // 
            // _storeSerialQRChk
            // 
            this._storeSerialQRChk.AutoSize = true;
            this._storeSerialQRChk.Location = new System.Drawing.Point(12, 44);
            this._storeSerialQRChk.Name = "_storeSerialQRChk";
            this._storeSerialQRChk.Size = new System.Drawing.Size(120, 17);
            this._storeSerialQRChk.TabIndex = 7;
            this._storeSerialQRChk.Text = "Store Serial # in QR";
            this._storeSerialQRChk.UseVisualStyleBackColor = true;
            // 
            // _storeAssetQRChk
            // 
            this._storeAssetQRChk.AutoSize = true;
            this._storeAssetQRChk.Location = new System.Drawing.Point(226, 21);
            this._storeAssetQRChk.Name = "_storeAssetQRChk";
            this._storeAssetQRChk.Size = new System.Drawing.Size(120, 17);
            this._storeAssetQRChk.TabIndex = 2;
            this._storeAssetQRChk.Text = "Store Asset # in QR";
            this._storeAssetQRChk.UseVisualStyleBackColor = true;
            // 
            // _deviceModelQRChk
            // 
            this._deviceModelQRChk.AutoSize = true;
            this._deviceModelQRChk.Location = new System.Drawing.Point(12, 21);
            this._deviceModelQRChk.Name = "_deviceModelQRChk";
            this._deviceModelQRChk.Size = new System.Drawing.Size(150, 17);
            this._deviceModelQRChk.TabIndex = 6;
            this._deviceModelQRChk.Text = "Store Device Model in QR";
            this._deviceModelQRChk.UseVisualStyleBackColor = true;
            // 
            // _includeAssetTxtChk
            // 
            this._includeAssetTxtChk.AutoSize = true;
            this._includeAssetTxtChk.Location = new System.Drawing.Point(226, 90);
            this._includeAssetTxtChk.Name = "_includeAssetTxtChk";
            this._includeAssetTxtChk.Size = new System.Drawing.Size(127, 17);
            this._includeAssetTxtChk.TabIndex = 5;
            this._includeAssetTxtChk.Text = "Show Asset # in Text";
            this._includeAssetTxtChk.UseVisualStyleBackColor = true;
            // 
            // _includeNameTxtChk
            // 
            this._includeNameTxtChk.AutoSize = true;
            this._includeNameTxtChk.Location = new System.Drawing.Point(226, 67);
            this._includeNameTxtChk.Name = "_includeNameTxtChk";
            this._includeNameTxtChk.Size = new System.Drawing.Size(119, 17);
            this._includeNameTxtChk.TabIndex = 4;
            this._includeNameTxtChk.Text = "Show Name in Text";
            this._includeNameTxtChk.UseVisualStyleBackColor = true;
            // 
            // _includeTxtChk
            // 
            this._includeTxtChk.AutoSize = true;
            this._includeTxtChk.Location = new System.Drawing.Point(226, 44);
            this._includeTxtChk.Name = "_includeTxtChk";
            this._includeTxtChk.Size = new System.Drawing.Size(77, 17);
            this._includeTxtChk.TabIndex = 3;
            this._includeTxtChk.Text = "Show Text";
            this._includeTxtChk.UseVisualStyleBackColor = true;
            // 
            // _customFieldsLst
            // 
            this._customFieldsLst.CheckOnClick = true;
            this._customFieldsLst.FormattingEnabled = true;
            this._customFieldsLst.Location = new System.Drawing.Point(570, 19);
            this._customFieldsLst.Name = "_customFieldsLst";
            this._customFieldsLst.Size = new System.Drawing.Size(241, 79);
            this._customFieldsLst.TabIndex = 1;
            // 
            // _fontBtn
            // 
            this._fontBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._fontBtn.Location = new System.Drawing.Point(530, 433);
            this._fontBtn.Name = "_fontBtn";
            this._fontBtn.Size = new System.Drawing.Size(102, 23);
            this._fontBtn.TabIndex = 12;
            this._fontBtn.Text = "Font";
            this._fontBtn.UseVisualStyleBackColor = true;
            this._fontBtn.Click += new System.EventHandler(this._fontBtn_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(18, 116);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "QR Profiles:";
            // 
            // _useProfileRad
            // 
            this._useProfileRad.AutoSize = true;
            this._useProfileRad.Checked = true;
            this._useProfileRad.Location = new System.Drawing.Point(22, 90);
            this._useProfileRad.Name = "_useProfileRad";
            this._useProfileRad.Size = new System.Drawing.Size(76, 17);
            this._useProfileRad.TabIndex = 15;
            this._useProfileRad.TabStop = true;
            this._useProfileRad.Text = "Use Profile";
            this._useProfileRad.UseVisualStyleBackColor = true;
            this._useProfileRad.CheckedChanged += new System.EventHandler(this._useProfileRad_CheckedChanged);
            // 
            // _useManualRad
            // 
            this._useManualRad.AutoSize = true;
            this._useManualRad.Location = new System.Drawing.Point(104, 90);
            this._useManualRad.Name = "_useManualRad";
            this._useManualRad.Size = new System.Drawing.Size(123, 17);
            this._useManualRad.TabIndex = 16;
            this._useManualRad.Text = "Use Manual Settings";
            this._useManualRad.UseVisualStyleBackColor = true;
            this._useManualRad.CheckedChanged += new System.EventHandler(this._useManualRad_CheckedChanged);
            // 
            // _profilesCmb
            // 
            this._profilesCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._profilesCmb.FormattingEnabled = true;
            this._profilesCmb.Location = new System.Drawing.Point(87, 113);
            this._profilesCmb.Name = "_profilesCmb";
            this._profilesCmb.Size = new System.Drawing.Size(162, 21);
            this._profilesCmb.TabIndex = 17;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(255, 93);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(160, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "QR Code Width Height in Pixels:";
            // 
            // _qrPixelCtrl
            // 
            this._qrPixelCtrl.Location = new System.Drawing.Point(422, 90);
            this._qrPixelCtrl.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this._qrPixelCtrl.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._qrPixelCtrl.Name = "_qrPixelCtrl";
            this._qrPixelCtrl.Size = new System.Drawing.Size(84, 20);
            this._qrPixelCtrl.TabIndex = 19;
            this._qrPixelCtrl.Value = new decimal(new int[] {
            86,
            0,
            0,
            0});
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 468);
            this.Controls.Add(this._qrPixelCtrl);
            this.Controls.Add(this.label7);
            this.Controls.Add(this._profilesCmb);
            this.Controls.Add(this._useManualRad);
            this.Controls.Add(this._useProfileRad);
            this.Controls.Add(this.label6);
            this.Controls.Add(this._fontBtn);
            this.Controls.Add(this._manualGrp);
            this.Controls.Add(this._deviceNameTxt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this._printBtn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this._getQrCodesBtn);
            this.Controls.Add(this._pageCtrl);
            this.Controls.Add(this._pageSettingsBtn);
            this.Controls.Add(this._printPreviewCtrl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Alnelio QR Code Printer ";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this._pageCtrl)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this._manualGrp.ResumeLayout(false);
            this._manualGrp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._qrPixelCtrl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PrintPreviewControl _printPreviewCtrl;
        private System.Windows.Forms.Button _pageSettingsBtn;
        private System.Windows.Forms.PageSetupDialog _pageSetupDlg;
        private System.Drawing.Printing.PrintDocument _printDocument;
        private System.Windows.Forms.Button _getQrCodesBtn;
        private System.Windows.Forms.NumericUpDown _pageCtrl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox _alnelioUrlTxt;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button _printBtn;
        private System.Windows.Forms.TextBox _passwordTxt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox _userNameTxt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox _deviceNameTxt;
        private System.Windows.Forms.GroupBox _manualGrp;
        private System.Windows.Forms.CheckedListBox _customFieldsLst;
        private System.Windows.Forms.CheckBox _includeAssetTxtChk;
        private System.Windows.Forms.CheckBox _includeNameTxtChk;
        private System.Windows.Forms.CheckBox _includeTxtChk;
        private System.Windows.Forms.FontDialog _fontDialog;
        private System.Windows.Forms.Button _fontBtn;
        private System.Windows.Forms.Button _getD42InfoBtn;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton _useProfileRad;
        private System.Windows.Forms.RadioButton _useManualRad;
        private System.Windows.Forms.ComboBox _profilesCmb;
        private System.Windows.Forms.CheckBox _storeLocationQRChk;
        private System.Windows.Forms.CheckBox _storeHostNameQRChk;
        private System.Windows.Forms.CheckBox _storeSerialQRChk;
        private System.Windows.Forms.CheckBox _storeAssetQRChk;
        private System.Windows.Forms.CheckBox _deviceModelQRChk;
        private System.Windows.Forms.CheckBox _debugChk;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown _qrPixelCtrl;
    }
}
