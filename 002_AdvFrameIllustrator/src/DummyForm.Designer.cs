namespace AdvFrameIllustrator
{
    partial class DummyForm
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
            this.button1 = new System.Windows.Forms.Button();
            this.PNL_MAIN = new System.Windows.Forms.Panel();
            this.PB_MAIN = new System.Windows.Forms.PictureBox();
            this.PNL_MAIN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_MAIN)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(165, 210);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // PNL_MAIN
            // 
            this.PNL_MAIN.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PNL_MAIN.AutoScroll = true;
            this.PNL_MAIN.Controls.Add(this.PB_MAIN);
            this.PNL_MAIN.Location = new System.Drawing.Point(0, 0);
            this.PNL_MAIN.Name = "PNL_MAIN";
            this.PNL_MAIN.Size = new System.Drawing.Size(842, 616);
            this.PNL_MAIN.TabIndex = 0;
            this.PNL_MAIN.Paint += new System.Windows.Forms.PaintEventHandler(this.PNL_MAIN_Paint);
            // 
            // PB_MAIN
            // 
            this.PB_MAIN.Location = new System.Drawing.Point(0, 0);
            this.PB_MAIN.Name = "PB_MAIN";
            this.PB_MAIN.Size = new System.Drawing.Size(263, 338);
            this.PB_MAIN.TabIndex = 1;
            this.PB_MAIN.TabStop = false;
            this.PB_MAIN.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PB_MAIN_MouseMove);
            this.PB_MAIN.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PB_MAIN_MouseDown);
            this.PB_MAIN.Paint += new System.Windows.Forms.PaintEventHandler(this.PB_MAIN_Paint);
            this.PB_MAIN.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PB_MAIN_MouseUp);
            // 
            // DummyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 617);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.PNL_MAIN);
            this.Name = "DummyForm";
            this.Text = "Form1";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.DummyForm_Load);
            this.PNL_MAIN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PB_MAIN)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel PNL_MAIN;
        private System.Windows.Forms.PictureBox PB_MAIN;
    }
}
