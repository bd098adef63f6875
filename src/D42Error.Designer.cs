namespace CyraVex
{
    partial class D42Error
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(D42Error));
            this.label1 = new System.Windows.Forms.Label();
            this._errorNameTxt = new System.Windows.Forms.TextBox();
            this._detailsTxt = new System.Windows.Forms.RichTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this._closeBtn = new System.Windows.Forms.Button();
            this._copyClipBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Error:";
            // 
            // _errorNameTxt
            // 
            this._errorNameTxt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._errorNameTxt.Location = new System.Drawing.Point(63, 15);
            this._errorNameTxt.Name = "_errorNameTxt";
            this._errorNameTxt.ReadOnly = true;
            this._errorNameTxt.Size = new System.Drawing.Size(502, 20);
            this._errorNameTxt.TabIndex = 1;
            // 
            // _detailsTxt
            // 
            this._detailsTxt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._detailsTxt.Location = new System.Drawing.Point(28, 63);
            this._detailsTxt.Name = "_detailsTxt";
            this._detailsTxt.ReadOnly = true;
            this._detailsTxt.Size = new System.Drawing.Size(537, 210);
            this._detailsTxt.TabIndex = 2;
            this._detailsTxt.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Details:";
            // 
            // _closeBtn
            // 
            this._closeBtn.Location = new System.Drawing.Point(490, 280);
            this._closeBtn.Name = "_closeBtn";
            this._closeBtn.Size = new System.Drawing.Size(75, 23);
            this._closeBtn.TabIndex = 4;
            this._closeBtn.Text = "Close";
            this._closeBtn.UseVisualStyleBackColor = true;
            this._closeBtn.Click += new System.EventHandler(this._closeBtn_Click);
            // 
            // _copyClipBtn
            // 
            this._copyClipBtn.Location = new System.Drawing.Point(365, 280);
            this._copyClipBtn.Name = "_copyClipBtn";
            this._copyClipBtn.Size = new System.Drawing.Size(110, 23);
            this._copyClipBtn.TabIndex = 5;
            this._copyClipBtn.Text = "Copy to Clipboard";
            this._copyClipBtn.UseVisualStyleBackColor = true;
            this._copyClipBtn.Click += new System.EventHandler(this._copyClipBtn_Click);
            // 
            // D42Error
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 315);
            this.Controls.Add(this._copyClipBtn);
            this.Controls.Add(this._closeBtn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this._detailsTxt);
            this.Controls.Add(this._errorNameTxt);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "D42Error";
            this.Text = "Attention";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox _errorNameTxt;
        private System.Windows.Forms.RichTextBox _detailsTxt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button _closeBtn;
        private System.Windows.Forms.Button _copyClipBtn;
    }
}
