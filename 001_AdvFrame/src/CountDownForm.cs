/*
 * Shows a half-transparent, borderless, always-on-top window with the picture for the current
 * count, and counts down once a second until it closes itself. The constructor shows the image at
 * position count − 1, Load starts the one-second timer, and each tick lowers the count and shows
 * the next image, or closes the window at zero. Starting at 3 shows positions 2, 1, 0, then closes
 * on the third tick.
 */
using System;
using System.Windows.Forms;

namespace AdvFrame
{
    public class CountDownForm:Form
    {
        //-------------------------------------------------------------------
        // インスタンスメンバ
        //-------------------------------------------------------------------
        private int m_count;

        //-------------------------------------------------------------------
        // GUI部品
        //-------------------------------------------------------------------
        private System.Windows.Forms.ImageList imageListCountDown;
        private System.Windows.Forms.PictureBox IMAGE;
        private System.Windows.Forms.Timer timerCountDown;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The container owns the image list and the timer, so disposing it releases both.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CountDownForm));
            this.imageListCountDown = new System.Windows.Forms.ImageList(this.components);
            this.IMAGE = new System.Windows.Forms.PictureBox();
            this.timerCountDown = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.IMAGE)).BeginInit();
            this.SuspendLayout();
            // 
            // imageListCountDown
            // 
            this.imageListCountDown.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListCountDown.ImageStream")));
            this.imageListCountDown.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListCountDown.Images.SetKeyName(0, "1.gif");
            this.imageListCountDown.Images.SetKeyName(1, "2.gif");
            this.imageListCountDown.Images.SetKeyName(2, "3.gif");
            this.imageListCountDown.Images.SetKeyName(3, "4.gif");
            this.imageListCountDown.Images.SetKeyName(4, "5.gif");
            this.imageListCountDown.Images.SetKeyName(5, "6.gif");
            this.imageListCountDown.Images.SetKeyName(6, "7.gif");
            this.imageListCountDown.Images.SetKeyName(7, "8.gif");
            this.imageListCountDown.Images.SetKeyName(8, "9.gif");
            this.imageListCountDown.Images.SetKeyName(9, "10.gif");
            // 
            // IMAGE
            // 
            this.IMAGE.Location = new System.Drawing.Point(0, 0);
            this.IMAGE.Name = "IMAGE";
            this.IMAGE.Size = new System.Drawing.Size(256, 256);
            this.IMAGE.TabIndex = 0;
            this.IMAGE.TabStop = false;
            this.IMAGE.Click += new System.EventHandler(this.IMAGE_Click);
            // 
            // timerCountDown
            // 
            this.timerCountDown.Interval = 1000;
            this.timerCountDown.Tick += new System.EventHandler(this.timerCountDown_Tick);
            // 
            // CountDownForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(256, 256);
            this.ControlBox = false;
            this.Controls.Add(this.IMAGE);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CountDownForm";
            this.Opacity = 0.5;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CountDown";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.CountDownForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.IMAGE)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region プロパティcount
        /// <summary>
        /// Remaining count; it reads 0 once the window has closed itself.
        /// </summary>
        public int count
        {
            get { return m_count; }
        }
        #endregion
        
        #region コンストラクタ

        private System.ComponentModel.IContainer components = null;

        public CountDownForm(int provided_count)
        {
            m_count = provided_count;

            InitializeComponent();            
            
            // The count must be at least 1 and no more than the number of images, or this indexing
            // throws. It must follow InitializeComponent, which creates IMAGE and loads the
            // images.
            IMAGE.Image = imageListCountDown.Images[provided_count - 1];
        }
        #endregion

        #region SetCount()メソッド
        public void SetCount(int provided_count)
        {
            IMAGE.Image = imageListCountDown.Images[provided_count - 1];
            this.Invalidate();
        }
        #endregion

        //-------------------------------------------------------------------
        // イベントハンドラ
        //-------------------------------------------------------------------
        private void CountDownForm_Load(object sender, EventArgs e)
        {
            timerCountDown.Enabled = true;
        }
        private void timerCountDown_Tick(object sender, EventArgs e)
        {
            // The count is lowered before the test, so a count of 1 closes on the next tick.
            m_count--;
            
            if(0 < m_count)
            {
                SetCount(m_count);
            }
            else
            {
                Close();
            }
        }
        private void IMAGE_Click(object sender, EventArgs e)
        {
            return;
        }
    }
}
