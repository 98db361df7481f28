/*
 * A dialog for editing one outer link's title and URL. It is built either for a new link, keeping
 * the seq and dispseq numbers the caller passes and presetting the title "NewLink", or from an
 * existing link, copying its numbers and text. On load, the captions come from the messenger in
 * the settings language, and the title box gets focus with its text selected. OK builds a new
 * element from the kept numbers and the current box text. The caller reads result after the dialog
 * has closed.
 */
using System;
using System.Windows.Forms;
using AdvFrame.AdvFrameLog;

namespace AdvFrame
{
    /// <summary>
    /// Edits one outer link, a title and a URL. result stays null when the dialog is cancelled.
    /// </summary>
    public class OuterLinkEditForm:Form
    {
        /// <summary>
        /// Used only to pick the caption language on load.
        /// </summary>
        private AdventureFrameSettingsClass m_settings;
        /// <summary>
        /// seq and dispseq are never edited here; they pass unchanged into the element that OK
        /// builds.
        /// </summary>
        private int m_seq;
        private int m_dispseq;

        public OuterLinkElementClass result;

        private System.Windows.Forms.Label LBL_TITLE;
        private System.Windows.Forms.TextBox TB_TITLE;
        private System.Windows.Forms.Label LBL_URL;
        private System.Windows.Forms.TextBox TB_URL;
        private System.Windows.Forms.Button BTN_OK;
        private System.Windows.Forms.Button BTN_CANCEL;

        #region コンストラクタ
        /// <summary>
        /// For a new link. The title is set after InitializeComponent because TB_TITLE exists only
        /// from then on.
        /// </summary>
        public OuterLinkEditForm(AdventureFrameSettingsClass provided_settings, int provided_seq, int provided_dispseq)
        {
            m_settings = provided_settings;
            m_seq = provided_seq;
            m_dispseq = provided_dispseq;
            result = null;

            InitializeComponent();

            TB_TITLE.Text = "NewLink";
        }

        /// <summary>
        /// The link passed in is only read: OK builds a new element, so the caller decides whether
        /// to replace the old one.
        /// </summary>
        public OuterLinkEditForm(AdventureFrameSettingsClass provided_settings, OuterLinkElementClass provided_outerlink)
        {
            m_settings = provided_settings;
            m_seq = provided_outerlink.seq;
            m_dispseq = provided_outerlink.dispseq;
            result = null;

            InitializeComponent();

            TB_TITLE.Text = provided_outerlink.title;
            TB_URL.Text = provided_outerlink.url;
        }
        #endregion

        private void OuterLinkEditForm_Load(object sender, EventArgs e)
        {
            AdvFrameMessengerClass constant = new AdvFrameMessengerClass(m_settings.language, AdvFrameMessengerClass.Constant);

            this.Text = constant[AdvFrameConstantMessageClass.OuterLinkEditFormTitle];
            LBL_TITLE.Text = constant[AdvFrameConstantMessageClass.OuterLinkEditTitleTitle];
            LBL_URL.Text = constant[AdvFrameConstantMessageClass.LinkEditLinkTitle];

            // Selecting the text lets typing replace it at once, such as the preset NewLink.
            TB_TITLE.SelectAll();
            TB_TITLE.Focus();
        }

        private void BTN_OK_Click(object sender, EventArgs e)
        {
            // A fresh element on every OK, taking the URL box text as typed, even when it is
            // empty.
            result = new OuterLinkElementClass(m_seq, m_dispseq, TB_TITLE.Text, TB_URL.Text);
            Close();
        }

        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// ControlBox is off, and AcceptButton and CancelButton are set, so Enter and Esc reach the
        /// two click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.LBL_TITLE = new System.Windows.Forms.Label();
            this.TB_TITLE = new System.Windows.Forms.TextBox();
            this.LBL_URL = new System.Windows.Forms.Label();
            this.TB_URL = new System.Windows.Forms.TextBox();
            this.BTN_OK = new System.Windows.Forms.Button();
            this.BTN_CANCEL = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LBL_TITLE
            // 
            this.LBL_TITLE.AutoSize = true;
            this.LBL_TITLE.Location = new System.Drawing.Point(8, 9);
            this.LBL_TITLE.Name = "LBL_TITLE";
            this.LBL_TITLE.TabIndex = 0;
            this.LBL_TITLE.Text = "&Title";
            // 
            // TB_TITLE
            // 
            this.TB_TITLE.Location = new System.Drawing.Point(91, 6);
            this.TB_TITLE.Name = "TB_TITLE";
            this.TB_TITLE.Size = new System.Drawing.Size(356, 19);
            this.TB_TITLE.TabIndex = 1;
            // 
            // LBL_URL
            // 
            this.LBL_URL.AutoSize = true;
            this.LBL_URL.Location = new System.Drawing.Point(8, 34);
            this.LBL_URL.Name = "LBL_URL";
            this.LBL_URL.TabIndex = 2;
            this.LBL_URL.Text = "&Link";
            // 
            // TB_URL
            // 
            this.TB_URL.Location = new System.Drawing.Point(91, 31);
            this.TB_URL.Name = "TB_URL";
            this.TB_URL.Size = new System.Drawing.Size(356, 19);
            this.TB_URL.TabIndex = 3;
            // 
            // BTN_OK
            // 
            this.BTN_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_OK.Location = new System.Drawing.Point(283, 60);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(75, 23);
            this.BTN_OK.TabIndex = 4;
            this.BTN_OK.Text = "OK";
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_CANCEL.Location = new System.Drawing.Point(372, 60);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(75, 23);
            this.BTN_CANCEL.TabIndex = 5;
            this.BTN_CANCEL.Text = "CANCEL";
            this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
            // 
            // OuterLinkEditForm
            // 
            this.AcceptButton = this.BTN_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BTN_CANCEL;
            this.ClientSize = new System.Drawing.Size(451, 90);
            this.ControlBox = false;
            this.Controls.Add(this.BTN_CANCEL);
            this.Controls.Add(this.BTN_OK);
            this.Controls.Add(this.TB_URL);
            this.Controls.Add(this.LBL_URL);
            this.Controls.Add(this.TB_TITLE);
            this.Controls.Add(this.LBL_TITLE);
            this.Name = "OuterLinkEditForm";
            this.Text = "OuterLinkEdit";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.OuterLinkEditForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
