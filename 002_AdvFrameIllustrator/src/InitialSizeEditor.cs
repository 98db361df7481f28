/*
 * Dialog that collects an initial width and height, prefilled with 300 by 300 and captioned in the
 * language held by the shared draw settings. After OK closes it, the caller reads width, height
 * and message; a parse failure restores both defaults and sets message to the localized size
 * error.
 */
using System;
using System.Windows.Forms;

namespace AdvFrameIllustrator
{
    public partial class InitialSizeEditor : Form
    {
        private AdvFrameDrawSettingsClass m_settings;
        private int m_width;
        private int m_height;
        /// <summary>
        /// Stays null until OK is clicked; OK then sets it to the empty index-0 log text or to the
        /// size error.
        /// </summary>
        private string m_message;

        public int width
        {
            get
            {
                return m_width;
            }
        }
        public int height
        {
            get
            {
                return m_height;
            }
        }
        public string message
        {
            get
            {
                return m_message;
            }
        }

        public InitialSizeEditor(AdvFrameDrawSettingsClass provided_settings)
        {
            m_settings = provided_settings;
            InitializeComponent();
            m_width = 300;
            m_height = 300;
        }

        private void InitialSizeEditor_Load(object sender, EventArgs e)
        {
            TB_WIDTH.Text = m_width.ToString();
            TB_HEIGHT.Text = m_height.ToString();

            // Replaces the designer's English captions with text from the constant table for the
            // current language.
            ReflectSettings();
        }

        private void ReflectSettings()
        {
            AdvFrameIllustratorMessengerClass messenger = new AdvFrameIllustratorMessengerClass(m_settings.language, AdvFrameIllustratorMessengerClass.Constant);
            this.Text = messenger[AdvFrameIllustratorConstantMessageIndex.SizeEditorFormTitle];
            LBL_WIDTH.Text = messenger[AdvFrameIllustratorConstantMessageIndex.SizeEditorFormLabelWidthTitle];
            LBL_HEIGHT.Text = messenger[AdvFrameIllustratorConstantMessageIndex.SizeEditorFormLabelHeightTitle];
        }

        private void BTN_OK_Click(object sender, EventArgs e)
        {
            AdvFrameIllustratorMessengerClass messenger = new AdvFrameIllustratorMessengerClass(m_settings.language, AdvFrameIllustratorMessengerClass.Log);
            m_message = messenger[AdvFrameIllustratorLogMessageIndex.Nothing];

            // If width parses but height fails, width has already changed, so the fallback resets
            // both; empty text, non-digits and values beyond int range all fail, while zero and
            // negative numbers pass.
            bool success = true;
            try
            {
                m_width = int.Parse(TB_WIDTH.Text);
                m_height = int.Parse(TB_HEIGHT.Text);
            }
            catch
            {
                success = false;
            }

            if (!success)
            {
                m_width = 300;
                m_height = 300;
                m_message = messenger[AdvFrameIllustratorLogMessageIndex.EdittingSizeError];
            }

            this.Close();
        }
    }
}
