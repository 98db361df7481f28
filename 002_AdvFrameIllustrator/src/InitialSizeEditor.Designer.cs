namespace AdvFrameIllustrator
{
    partial class InitialSizeEditor
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.TB_WIDTH = new System.Windows.Forms.TextBox();
            this.LBL_WIDTH = new System.Windows.Forms.Label();
            this.LBL_HEIGHT = new System.Windows.Forms.Label();
            this.TB_HEIGHT = new System.Windows.Forms.TextBox();
            this.BTN_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TB_WIDTH
            // 
            this.TB_WIDTH.Location = new System.Drawing.Point(70, 12);
            this.TB_WIDTH.Name = "TB_WIDTH";
            this.TB_WIDTH.Size = new System.Drawing.Size(100, 19);
            this.TB_WIDTH.TabIndex = 1;
            this.TB_WIDTH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LBL_WIDTH
            // 
            this.LBL_WIDTH.AutoSize = true;
            this.LBL_WIDTH.Location = new System.Drawing.Point(12, 15);
            this.LBL_WIDTH.Name = "LBL_WIDTH";
            this.LBL_WIDTH.Size = new System.Drawing.Size(33, 12);
            this.LBL_WIDTH.TabIndex = 0;
            this.LBL_WIDTH.Text = "&Width";
            // 
            // LBL_HEIGHT
            // 
            this.LBL_HEIGHT.AutoSize = true;
            this.LBL_HEIGHT.Location = new System.Drawing.Point(12, 40);
            this.LBL_HEIGHT.Name = "LBL_HEIGHT";
            this.LBL_HEIGHT.Size = new System.Drawing.Size(38, 12);
            this.LBL_HEIGHT.TabIndex = 2;
            this.LBL_HEIGHT.Text = "&Height";
            // 
            // TB_HEIGHT
            // 
            this.TB_HEIGHT.Location = new System.Drawing.Point(70, 37);
            this.TB_HEIGHT.Name = "TB_HEIGHT";
            this.TB_HEIGHT.Size = new System.Drawing.Size(100, 19);
            this.TB_HEIGHT.TabIndex = 3;
            this.TB_HEIGHT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // BTN_OK
            // 
            this.BTN_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_OK.Location = new System.Drawing.Point(95, 62);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(75, 23);
            this.BTN_OK.TabIndex = 4;
            this.BTN_OK.Text = "OK";
            this.BTN_OK.UseVisualStyleBackColor = true;
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // InitialSizeEditor
            // 
            this.AcceptButton = this.BTN_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(173, 86);
            this.ControlBox = false;
            this.Controls.Add(this.BTN_OK);
            this.Controls.Add(this.LBL_HEIGHT);
            this.Controls.Add(this.TB_HEIGHT);
            this.Controls.Add(this.LBL_WIDTH);
            this.Controls.Add(this.TB_WIDTH);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "InitialSizeEditor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "InitialSizeEditor";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.InitialSizeEditor_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox TB_WIDTH;
        private System.Windows.Forms.Label LBL_WIDTH;
        private System.Windows.Forms.Label LBL_HEIGHT;
        private System.Windows.Forms.TextBox TB_HEIGHT;
        private System.Windows.Forms.Button BTN_OK;
    }
}
