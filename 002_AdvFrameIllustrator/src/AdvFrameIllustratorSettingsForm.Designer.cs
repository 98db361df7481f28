namespace AdvFrameIllustrator
{
    partial class AdvFrameIllustratorSettingsForm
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
            this.GB_APPLICATION = new System.Windows.Forms.GroupBox();
            this.CB_LANGUAGE = new System.Windows.Forms.ComboBox();
            this.LBL_LANGUAGE = new System.Windows.Forms.Label();
            this.GB_OBJ = new System.Windows.Forms.GroupBox();
            this.LBL_COLOR = new System.Windows.Forms.Label();
            this.BTN_COLOR = new System.Windows.Forms.Button();
            this.PB_COLOR = new System.Windows.Forms.PictureBox();
            this.BTN_FONT = new System.Windows.Forms.Button();
            this.TB_FONT = new System.Windows.Forms.TextBox();
            this.LBL_FONT = new System.Windows.Forms.Label();
            this.GB_STAMP = new System.Windows.Forms.GroupBox();
            this.CB_STAMPSTRING = new System.Windows.Forms.ComboBox();
            this.CB_STAMPTYPE = new System.Windows.Forms.ComboBox();
            this.LBL_STAMPSTRING = new System.Windows.Forms.Label();
            this.TB_STAMPSTRING = new System.Windows.Forms.TextBox();
            this.LBL_STAMPTYPE = new System.Windows.Forms.Label();
            this.BTN_OK = new System.Windows.Forms.Button();
            this.BTN_CANCEL = new System.Windows.Forms.Button();
            this.GB_APPLICATION.SuspendLayout();
            this.GB_OBJ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_COLOR)).BeginInit();
            this.GB_STAMP.SuspendLayout();
            this.SuspendLayout();
            // 
            // GB_APPLICATION
            // 
            this.GB_APPLICATION.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GB_APPLICATION.Controls.Add(this.CB_LANGUAGE);
            this.GB_APPLICATION.Controls.Add(this.LBL_LANGUAGE);
            this.GB_APPLICATION.Location = new System.Drawing.Point(0, 0);
            this.GB_APPLICATION.Name = "GB_APPLICATION";
            this.GB_APPLICATION.Size = new System.Drawing.Size(255, 57);
            this.GB_APPLICATION.TabIndex = 0;
            this.GB_APPLICATION.TabStop = false;
            this.GB_APPLICATION.Text = "&Application";
            // 
            // CB_LANGUAGE
            // 
            this.CB_LANGUAGE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_LANGUAGE.FormattingEnabled = true;
            this.CB_LANGUAGE.Location = new System.Drawing.Point(93, 21);
            this.CB_LANGUAGE.Name = "CB_LANGUAGE";
            this.CB_LANGUAGE.Size = new System.Drawing.Size(151, 20);
            this.CB_LANGUAGE.TabIndex = 1;
            // 
            // LBL_LANGUAGE
            // 
            this.LBL_LANGUAGE.AutoSize = true;
            this.LBL_LANGUAGE.Location = new System.Drawing.Point(6, 24);
            this.LBL_LANGUAGE.Name = "LBL_LANGUAGE";
            this.LBL_LANGUAGE.Size = new System.Drawing.Size(53, 12);
            this.LBL_LANGUAGE.TabIndex = 0;
            this.LBL_LANGUAGE.Text = "&Language";
            // 
            // GB_OBJ
            // 
            this.GB_OBJ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GB_OBJ.Controls.Add(this.LBL_COLOR);
            this.GB_OBJ.Controls.Add(this.BTN_COLOR);
            this.GB_OBJ.Controls.Add(this.PB_COLOR);
            this.GB_OBJ.Controls.Add(this.BTN_FONT);
            this.GB_OBJ.Controls.Add(this.TB_FONT);
            this.GB_OBJ.Controls.Add(this.LBL_FONT);
            this.GB_OBJ.Location = new System.Drawing.Point(0, 63);
            this.GB_OBJ.Name = "GB_OBJ";
            this.GB_OBJ.Size = new System.Drawing.Size(255, 87);
            this.GB_OBJ.TabIndex = 1;
            this.GB_OBJ.TabStop = false;
            this.GB_OBJ.Text = "&Drawing";
            // 
            // LBL_COLOR
            // 
            this.LBL_COLOR.AutoSize = true;
            this.LBL_COLOR.Location = new System.Drawing.Point(6, 51);
            this.LBL_COLOR.Name = "LBL_COLOR";
            this.LBL_COLOR.Size = new System.Drawing.Size(32, 12);
            this.LBL_COLOR.TabIndex = 3;
            this.LBL_COLOR.Text = "&Color";
            // 
            // BTN_COLOR
            // 
            this.BTN_COLOR.Location = new System.Drawing.Point(220, 46);
            this.BTN_COLOR.Name = "BTN_COLOR";
            this.BTN_COLOR.Size = new System.Drawing.Size(24, 23);
            this.BTN_COLOR.TabIndex = 4;
            this.BTN_COLOR.Text = "...";
            this.BTN_COLOR.UseVisualStyleBackColor = true;
            this.BTN_COLOR.Click += new System.EventHandler(this.BTN_COLOR_Click);
            // 
            // PB_COLOR
            // 
            this.PB_COLOR.Location = new System.Drawing.Point(93, 46);
            this.PB_COLOR.Name = "PB_COLOR";
            this.PB_COLOR.Size = new System.Drawing.Size(121, 21);
            this.PB_COLOR.TabIndex = 3;
            this.PB_COLOR.TabStop = false;
            // 
            // BTN_FONT
            // 
            this.BTN_FONT.Location = new System.Drawing.Point(220, 19);
            this.BTN_FONT.Name = "BTN_FONT";
            this.BTN_FONT.Size = new System.Drawing.Size(24, 23);
            this.BTN_FONT.TabIndex = 2;
            this.BTN_FONT.Text = "...";
            this.BTN_FONT.UseVisualStyleBackColor = true;
            this.BTN_FONT.Click += new System.EventHandler(this.BTN_FONT_Click);
            // 
            // TB_FONT
            // 
            this.TB_FONT.Location = new System.Drawing.Point(93, 21);
            this.TB_FONT.Name = "TB_FONT";
            this.TB_FONT.ReadOnly = true;
            this.TB_FONT.Size = new System.Drawing.Size(121, 19);
            this.TB_FONT.TabIndex = 1;
            this.TB_FONT.TabStop = false;
            // 
            // LBL_FONT
            // 
            this.LBL_FONT.AutoSize = true;
            this.LBL_FONT.Location = new System.Drawing.Point(6, 24);
            this.LBL_FONT.Name = "LBL_FONT";
            this.LBL_FONT.Size = new System.Drawing.Size(28, 12);
            this.LBL_FONT.TabIndex = 0;
            this.LBL_FONT.Text = "&Font";
            // 
            // GB_STAMP
            // 
            this.GB_STAMP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GB_STAMP.Controls.Add(this.CB_STAMPSTRING);
            this.GB_STAMP.Controls.Add(this.CB_STAMPTYPE);
            this.GB_STAMP.Controls.Add(this.LBL_STAMPSTRING);
            this.GB_STAMP.Controls.Add(this.TB_STAMPSTRING);
            this.GB_STAMP.Controls.Add(this.LBL_STAMPTYPE);
            this.GB_STAMP.Location = new System.Drawing.Point(0, 156);
            this.GB_STAMP.Name = "GB_STAMP";
            this.GB_STAMP.Size = new System.Drawing.Size(255, 87);
            this.GB_STAMP.TabIndex = 2;
            this.GB_STAMP.TabStop = false;
            this.GB_STAMP.Text = "&Stamp";
            // 
            // CB_STAMPSTRING
            // 
            this.CB_STAMPSTRING.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_STAMPSTRING.FormattingEnabled = true;
            this.CB_STAMPSTRING.Location = new System.Drawing.Point(93, 48);
            this.CB_STAMPSTRING.Name = "CB_STAMPSTRING";
            this.CB_STAMPSTRING.Size = new System.Drawing.Size(151, 20);
            this.CB_STAMPSTRING.TabIndex = 3;
            // 
            // CB_STAMPTYPE
            // 
            this.CB_STAMPTYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_STAMPTYPE.FormattingEnabled = true;
            this.CB_STAMPTYPE.Location = new System.Drawing.Point(93, 21);
            this.CB_STAMPTYPE.Name = "CB_STAMPTYPE";
            this.CB_STAMPTYPE.Size = new System.Drawing.Size(151, 20);
            this.CB_STAMPTYPE.TabIndex = 1;
            this.CB_STAMPTYPE.SelectionChangeCommitted += new System.EventHandler(this.CB_STAMPTYPE_SelectionChangeCommitted);
            // 
            // LBL_STAMPSTRING
            // 
            this.LBL_STAMPSTRING.AutoSize = true;
            this.LBL_STAMPSTRING.Location = new System.Drawing.Point(6, 51);
            this.LBL_STAMPSTRING.Name = "LBL_STAMPSTRING";
            this.LBL_STAMPSTRING.Size = new System.Drawing.Size(35, 12);
            this.LBL_STAMPSTRING.TabIndex = 2;
            this.LBL_STAMPSTRING.Text = "&String";
            // 
            // TB_STAMPSTRING
            // 
            this.TB_STAMPSTRING.Location = new System.Drawing.Point(93, 48);
            this.TB_STAMPSTRING.Name = "TB_STAMPSTRING";
            this.TB_STAMPSTRING.Size = new System.Drawing.Size(151, 19);
            this.TB_STAMPSTRING.TabIndex = 1;
            // 
            // LBL_STAMPTYPE
            // 
            this.LBL_STAMPTYPE.AutoSize = true;
            this.LBL_STAMPTYPE.Location = new System.Drawing.Point(6, 24);
            this.LBL_STAMPTYPE.Name = "LBL_STAMPTYPE";
            this.LBL_STAMPTYPE.Size = new System.Drawing.Size(30, 12);
            this.LBL_STAMPTYPE.TabIndex = 0;
            this.LBL_STAMPTYPE.Text = "&Type";
            // 
            // BTN_OK
            // 
            this.BTN_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_OK.Location = new System.Drawing.Point(99, 248);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(75, 23);
            this.BTN_OK.TabIndex = 3;
            this.BTN_OK.Text = "OK";
            this.BTN_OK.UseVisualStyleBackColor = true;
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_CANCEL.Location = new System.Drawing.Point(180, 248);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(75, 23);
            this.BTN_CANCEL.TabIndex = 4;
            this.BTN_CANCEL.Text = "CANCEL";
            this.BTN_CANCEL.UseVisualStyleBackColor = true;
            this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
            // 
            // AdvFrameIllustratorSettingsForm
            // 
            this.AcceptButton = this.BTN_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BTN_CANCEL;
            this.ClientSize = new System.Drawing.Size(257, 274);
            this.ControlBox = false;
            this.Controls.Add(this.BTN_CANCEL);
            this.Controls.Add(this.BTN_OK);
            this.Controls.Add(this.GB_STAMP);
            this.Controls.Add(this.GB_OBJ);
            this.Controls.Add(this.GB_APPLICATION);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AdvFrameIllustratorSettingsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AdvFrameIllustratorSettingsForm";
            this.Load += new System.EventHandler(this.AdvFrameIllustratorSettingsForm_Load);
            this.GB_APPLICATION.ResumeLayout(false);
            this.GB_APPLICATION.PerformLayout();
            this.GB_OBJ.ResumeLayout(false);
            this.GB_OBJ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_COLOR)).EndInit();
            this.GB_STAMP.ResumeLayout(false);
            this.GB_STAMP.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox GB_APPLICATION;
        private System.Windows.Forms.ComboBox CB_LANGUAGE;
        private System.Windows.Forms.Label LBL_LANGUAGE;
        private System.Windows.Forms.GroupBox GB_OBJ;
        private System.Windows.Forms.Button BTN_FONT;
        private System.Windows.Forms.TextBox TB_FONT;
        private System.Windows.Forms.Label LBL_FONT;
        private System.Windows.Forms.Label LBL_COLOR;
        private System.Windows.Forms.Button BTN_COLOR;
        private System.Windows.Forms.PictureBox PB_COLOR;
        private System.Windows.Forms.GroupBox GB_STAMP;
        private System.Windows.Forms.ComboBox CB_STAMPSTRING;
        private System.Windows.Forms.ComboBox CB_STAMPTYPE;
        private System.Windows.Forms.Label LBL_STAMPSTRING;
        private System.Windows.Forms.TextBox TB_STAMPSTRING;
        private System.Windows.Forms.Label LBL_STAMPTYPE;
        private System.Windows.Forms.Button BTN_OK;
        private System.Windows.Forms.Button BTN_CANCEL;
    }
}
