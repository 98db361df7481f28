using System;
using System.Windows.Forms;
using AdvFrame.AdvFrameLog;

namespace AdvFrame
{
    public partial class SelectStyleForm : Form
    {
        /// <summary>
        /// index ends at the last entry equal to provided_style. With no match it keeps its default
        /// of 0, which selects the first style.
        /// </summary>
        public SelectStyleForm(AdventureFrameSettingsClass provided_settings, String[] provided_styles, String provided_style)
        {
            m_settings = provided_settings;
            styles = provided_styles;
            if (null != styles)
            {
                for (int i = 0; i < styles.Length; i++)
                {
                    if (provided_style == styles[i])
                    {
                        index = i;
                    }
                }
            }
            else
            {
                index = 0;
            }
            InitializeComponent();
            LB_STYLE.DataSource = styles;
            // A null or empty list has no row to select.
            if (0 < LB_STYLE.Items.Count)
            {
                LB_STYLE.SelectedIndex = index;
            }
        }

        /// <summary>
        /// 設定反映
        /// </summary>
        private void ReflectSettings()
        {
            AdvFrameMessengerClass p_message = new AdvFrameMessengerClass(m_settings.language, "constant");
            this.Text = p_message[AdvFrameConstantMessageClass.SelectStyleFormTitle];
        }

        private void SelectStyleForm_Load(object sender, EventArgs e)
        {
            ReflectSettings();
        }

        /// <summary>
        /// style is set only here, and stays null when no row is selected. Cancel is hidden and
        /// disabled and there is no control box, so OK is the usual way to close the dialog.
        /// </summary>
        private void BTN_OK_Click(object sender, EventArgs e)
        {
            if (0 <= LB_STYLE.SelectedIndex)
            {
                style = styles[LB_STYLE.SelectedIndex];
            }
        }

        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            
        }
    }
}
