namespace AdvFrame
{
    partial class PasswordForm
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
            this.LBL_ID = new System.Windows.Forms.Label();
            this.TB_ID = new System.Windows.Forms.TextBox();
            this.LBL_PASSWORD = new System.Windows.Forms.Label();
            this.TB_PASSWORD = new System.Windows.Forms.TextBox();
            this.LBL_ILLUSTRATION_1 = new System.Windows.Forms.Label();
            this.LBL_ILLUSTRATION_2 = new System.Windows.Forms.Label();
            this.BTN_OK = new System.Windows.Forms.Button();
            this.BTN_CANCEL = new System.Windows.Forms.Button();
            this.LBL_ILLUSTRATION_3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // LBL_ID
            // 
            this.LBL_ID.AutoSize = true;
            this.LBL_ID.Location = new System.Drawing.Point(12, 65);
            this.LBL_ID.Name = "LBL_ID";
            this.LBL_ID.Size = new System.Drawing.Size(16, 12);
            this.LBL_ID.TabIndex = 4;
            this.LBL_ID.Text = "&ID";
            // 
            // TB_ID
            // 
            this.TB_ID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_ID.Location = new System.Drawing.Point(55, 62);
            this.TB_ID.Name = "TB_ID";
            this.TB_ID.ReadOnly = true;
            this.TB_ID.Size = new System.Drawing.Size(356, 19);
            this.TB_ID.TabIndex = 5;
            // 
            // LBL_PASSWORD
            // 
            this.LBL_PASSWORD.AutoSize = true;
            this.LBL_PASSWORD.Location = new System.Drawing.Point(12, 89);
            this.LBL_PASSWORD.Name = "LBL_PASSWORD";
            this.LBL_PASSWORD.Size = new System.Drawing.Size(24, 12);
            this.LBL_PASSWORD.TabIndex = 0;
            this.LBL_PASSWORD.Text = "&Key";
            // 
            // TB_PASSWORD
            // 
            this.TB_PASSWORD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_PASSWORD.Location = new System.Drawing.Point(55, 86);
            this.TB_PASSWORD.Name = "TB_PASSWORD";
            this.TB_PASSWORD.Size = new System.Drawing.Size(356, 19);
            this.TB_PASSWORD.TabIndex = 1;
            // 
            // LBL_ILLUSTRATION_1
            // 
            this.LBL_ILLUSTRATION_1.AutoSize = true;
            this.LBL_ILLUSTRATION_1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LBL_ILLUSTRATION_1.Location = new System.Drawing.Point(12, 9);
            this.LBL_ILLUSTRATION_1.Name = "LBL_ILLUSTRATION_1";
            this.LBL_ILLUSTRATION_1.Size = new System.Drawing.Size(314, 12);
            this.LBL_ILLUSTRATION_1.TabIndex = 6;
            this.LBL_ILLUSTRATION_1.Text = "Please iput the key that matches the ID displayed.";
            // 
            // LBL_ILLUSTRATION_2
            // 
            this.LBL_ILLUSTRATION_2.AutoSize = true;
            this.LBL_ILLUSTRATION_2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LBL_ILLUSTRATION_2.Location = new System.Drawing.Point(12, 26);
            this.LBL_ILLUSTRATION_2.Name = "LBL_ILLUSTRATION_2";
            this.LBL_ILLUSTRATION_2.Size = new System.Drawing.Size(385, 12);
            this.LBL_ILLUSTRATION_2.TabIndex = 7;
            this.LBL_ILLUSTRATION_2.Text = "If you don't know the correct key, please e-mail to the author.";
            // 
            // BTN_OK
            // 
            this.BTN_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_OK.Location = new System.Drawing.Point(256, 111);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(75, 23);
            this.BTN_OK.TabIndex = 2;
            this.BTN_OK.Text = "OK";
            this.BTN_OK.UseVisualStyleBackColor = true;
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.BTN_CANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_CANCEL.Location = new System.Drawing.Point(336, 111);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(75, 23);
            this.BTN_CANCEL.TabIndex = 3;
            this.BTN_CANCEL.Text = "CANCEL";
            this.BTN_CANCEL.UseVisualStyleBackColor = true;
            this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
            // 
            // LBL_ILLUSTRATION_3
            // 
            this.LBL_ILLUSTRATION_3.AutoSize = true;
            this.LBL_ILLUSTRATION_3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LBL_ILLUSTRATION_3.Location = new System.Drawing.Point(12, 43);
            this.LBL_ILLUSTRATION_3.Name = "LBL_ILLUSTRATION_3";
            this.LBL_ILLUSTRATION_3.Size = new System.Drawing.Size(294, 12);
            this.LBL_ILLUSTRATION_3.TabIndex = 8;
            this.LBL_ILLUSTRATION_3.Text = "(Tell the author your ID and request for the key, please.)";
            // 
            // PasswordForm
            // 
            this.AcceptButton = this.BTN_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BTN_CANCEL;
            this.ClientSize = new System.Drawing.Size(415, 140);
            this.ControlBox = false;
            this.Controls.Add(this.LBL_ILLUSTRATION_3);
            this.Controls.Add(this.BTN_CANCEL);
            this.Controls.Add(this.BTN_OK);
            this.Controls.Add(this.LBL_ILLUSTRATION_2);
            this.Controls.Add(this.LBL_ILLUSTRATION_1);
            this.Controls.Add(this.TB_PASSWORD);
            this.Controls.Add(this.LBL_PASSWORD);
            this.Controls.Add(this.TB_ID);
            this.Controls.Add(this.LBL_ID);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimumSize = new System.Drawing.Size(414, 167);
            this.Name = "PasswordForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AdventureFrameCertification";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.PasswordForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LBL_ID;
        private System.Windows.Forms.TextBox TB_ID;
        private System.Windows.Forms.Label LBL_PASSWORD;
        private System.Windows.Forms.TextBox TB_PASSWORD;
        private System.Windows.Forms.Label LBL_ILLUSTRATION_1;
        private System.Windows.Forms.Label LBL_ILLUSTRATION_2;
        private System.Windows.Forms.Button BTN_OK;
        private System.Windows.Forms.Button BTN_CANCEL;
        private System.Windows.Forms.Label LBL_ILLUSTRATION_3;
    }
}
