/*
 * Shows a dialog that edits copies of the font, brush, pen, language and stamp sequence taken from
 * a settings object. On Load it translates the captions, fills the combo boxes and then puts the
 * current values into them. The font and color buttons open their own dialogs and keep a result
 * only if the user confirms. Changing the stamp type builds a fresh stamp sequence at once. OK
 * builds a new settings object from the edited copies and exposes it through `settings`; Cancel
 * leaves the original in place.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AdvFrameIllustrator
{
    /// <summary>
    /// Gets the setting data.
    /// </summary>
    public partial class AdvFrameIllustratorSettingsForm : Form
    {
        /// <summary>
        /// Working copies edited by the dialog; they only reach the caller when OK builds a new
        /// settings object.
        /// </summary>
        Font m_font;
        Brush m_brush;
        /// <summary>
        /// Rebuilt whenever the brush changes. Its color is what the color preview shows.
        /// </summary>
        Pen m_pen;
        /// <summary>
        /// Stamp data.
        /// </summary>
        IAdvFrameDrawString m_drawstring;
        /// <summary>
        /// Settings.
        /// </summary>
        AdvFrameDrawSettingsClass m_settings;

        /// <summary>
        /// Gets a setting.
        /// </summary>
        public AdvFrameDrawSettingsClass settings
        {
            // Read this after the dialog closes. It is the object passed to the constructor unless
            // OK was pressed, in which case it is a newly built one.
            get { return m_settings; }
        }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="provided_settings">Settings.</param>
        public AdvFrameIllustratorSettingsForm(AdvFrameDrawSettingsClass provided_settings)
        {
            // The form replaces these fields with new objects rather than changing the ones it was
            // given.
            m_settings = provided_settings;
            m_font = m_settings.font;
            m_brush = m_settings.brush;
            m_pen = new Pen(m_brush);
            m_drawstring = m_settings.drawstring;
            // Controls exist only after this call, so every method that fills or reads them must
            // run later, from Load or from event handlers.
            InitializeComponent();
        }

        private void AdvFrameIllustratorSettingsForm_Load(object sender, EventArgs e)
        {
            // Lists are filled before values are reflected, because the DropDownList combos select
            // by matching their Text against items already present.
            ReflectSettings();
            SetList();
            ReflectList();
        }

        /// <summary>
        /// Reflects settings.
        /// </summary>
        private void ReflectSettings()
        {
            // The indexer returns one caption per message index, in the language stored in the
            // settings. Picking a new language in the combo does not relabel this form; it only
            // reaches the new settings object on OK.
            AdvFrameIllustratorMessengerClass messenger = new AdvFrameIllustratorMessengerClass(m_settings.language, "constant");
            this.Text = messenger[AdvFrameIllustratorConstantMessageIndex.SettingsFormTitle];
            GB_APPLICATION.Text = messenger[AdvFrameIllustratorConstantMessageIndex.SettingsFormGroupBoxApplicationTitle];
            LBL_LANGUAGE.Text = messenger[AdvFrameIllustratorConstantMessageIndex.SettingsFormLabelLanguageTitle];
            GB_OBJ.Text = messenger[AdvFrameIllustratorConstantMessageIndex.SettingsFormGroupBoxDrawingTitle];
            LBL_FONT.Text = messenger[AdvFrameIllustratorConstantMessageIndex.SettingsFormLabelFontTitle];
            LBL_COLOR.Text = messenger[AdvFrameIllustratorConstantMessageIndex.SettingsFormLabelColorTitle];
            GB_STAMP.Text = messenger[AdvFrameIllustratorConstantMessageIndex.SettingsFormGroupBoxStampTitle];
            LBL_STAMPTYPE.Text = messenger[AdvFrameIllustratorConstantMessageIndex.SettingFormLabelStampTypeTitle];
            LBL_STAMPSTRING.Text = messenger[AdvFrameIllustratorConstantMessageIndex.SettingFormLabelStampStringTitle];
        }

        #region list setting
        private void SetList()
        {
            SetCBLanguage();
            SetCBStampType();
            SetCBStampString();
        }

        private void ReflectList()
        {
            ReflectFont();
            ReflectColor();
            // Selects the entry whose text equals the stored language name.
            CB_LANGUAGE.Text = m_settings.language;
            ReflectCBStampType();
            ReflectCBStampString();
        }

        private void SetCBLanguage()
        {
            CB_LANGUAGE.Items.Clear();
            string[] list = AdvFrameIllustratorSettingString.LanguageList();
            for (int i = 0; i < list.Length; i++)
            {
                CB_LANGUAGE.Items.Add(list[i]);
            }
        }

        private void SetCBStampType()
        {
            CB_STAMPTYPE.Items.Clear();
            string[] list = AdvFrameIllustratorStampTypeString.StampTypeList();
            for (int i = 0; i < list.Length; i++)
            {
                CB_STAMPTYPE.Items.Add(list[i]);
            }
        }

        private void ReflectCBStampType()
        {
            // The class name must equal one of the StampTypeList entries for a selection to
            // appear.
            CB_STAMPTYPE.Text = m_drawstring.ClassName();
        }

        private void SetCBStampString()
        {
            // A "Constant" stamp takes free text, so the text box is shown. Every other type
            // offers a fixed sequence, so the combo is shown and refilled from that sequence.
            switch (m_drawstring.ClassName())
            {
                case "Constant":
                    TB_STAMPSTRING.Visible = true;
                    CB_STAMPSTRING.Visible = false;
                    break;
                default:
                    TB_STAMPSTRING.Visible = false;
                    CB_STAMPSTRING.Visible = true;
                    CB_STAMPSTRING.Items.Clear();
                    string[] list = m_drawstring.GetStrArray();
                    for (int i = 0; i < list.Length; i++)
                    {
                        CB_STAMPSTRING.Items.Add(list[i]);
                    }
                    break;
            }
        }

        private void ReflectCBStampString()
        {
            // Writes to whichever control SetCBStampString made visible.
            switch (m_drawstring.ClassName())
            {
                case "Constant":
                    TB_STAMPSTRING.Text = m_drawstring.GetStr();
                    break;
                default:
                    CB_STAMPSTRING.Text = m_drawstring.GetStr();
                    break;
            }
        }
        #endregion

        #region form setting
        /// <summary>
        /// Reflects color.
        /// </summary>
        private void ReflectColor()
        {
            PB_COLOR.BackColor = m_pen.Color;
        }

        /// <summary>
        /// Reflects font.
        /// </summary>
        private void ReflectFont()
        {
            // For example, a 12 point Arial font is shown as "Arial,12".
            TB_FONT.Text = m_font.Name + "," + m_font.Size.ToString();
        }
        #endregion
        #region processing font and color
        private void BTN_FONT_Click(object sender, EventArgs e)
        {
            FontDialog dlg = new FontDialog();
            dlg.Font = m_font;
            // Limits the sizes offered to 9 through 72 points.
            dlg.MaxSize = 72;
            dlg.MinSize = 9;
            dlg.FontMustExist = true;
            dlg.AllowVerticalFonts = false;
            dlg.ShowEffects = true;
            dlg.FixedPitchOnly = false;
            dlg.AllowVectorFonts = true;

            // Any result other than Cancel keeps the chosen font. The preview is refreshed either
            // way.
            if (DialogResult.Cancel != dlg.ShowDialog())
            {
                m_font = dlg.Font;
            }
            dlg.Dispose();
            ReflectFont();
        }

        private void BTN_COLOR_Click(object sender, EventArgs e)
        {
            ColorPallete newform = new ColorPallete(m_settings,m_brush);
            DialogResult responce = newform.ShowDialog(this);
            if (DialogResult.OK == responce)
            {
                m_brush = newform.brush;
                // Keeps the pen width that the palette returned, together with the new brush.
                m_pen = new Pen(m_brush, newform.pen.Width);
            }
            newform.Dispose();
            ReflectColor();
        }
        #endregion



        #region processing stamp

        private void CB_STAMPTYPE_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Passing true starts the new type from an empty string and index 0, so no value is
            // carried over from the previous type.
            CreateDrawString(true);
            SetCBStampString();
            ReflectCBStampString();
        }
        #endregion

        private void CreateDrawString(bool provided_bnew)
        {
            // With provided_bnew false, these take the text box text and the combo's selected
            // index, so the stamp reflects what the user entered.
            string str = "";
            int index = 0;
            if (false == provided_bnew)
            {
                // 以前に指定したStampの情報を引き継ぐ場合
                str = TB_STAMPSTRING.Text;
                index = CB_STAMPSTRING.SelectedIndex;
            }
            // The case labels must match the strings from StampTypeList. A type text that matches
            // none leaves m_drawstring unchanged.
            switch (CB_STAMPTYPE.Text)
            {
                case "LargeAlphabet":
                    m_drawstring = new AdvFrameDrawOrderAlphabetStringClass(index);
                    break;
                case "Constant":
                    m_drawstring = new AdvFrameDrawOrderConstantStringClass(str);
                    break;
                case "LargeGreece":
                    m_drawstring = new AdvFrameDrawOrderGreeceStringClass(index);
                    break;
                case "Iroha":
                    m_drawstring = new AdvFrameDrawOrderIrohaStringClass(index);
                    break;
                case "Ninja":
                    m_drawstring = new AdvFrameDrawOrderKanStringClass(index);
                    break;
                case "Kana":
                    m_drawstring = new AdvFrameDrawOrderKanaStringClass(index);
                    break;
                case "SmallAlphabet":
                    m_drawstring = new AdvFrameDrawOrderLittleAlphabetStringClass(index);
                    break;
                case "SmallGreece":
                    m_drawstring = new AdvFrameDrawOrderLittleGreeceStringClass(index);
                    break;
                case "Circle":
                    m_drawstring = new AdvFrameDrawOrderCircleStringClass(index);
                    break;
                default:
                    break;
            }

        }

        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BTN_OK_Click(object sender, EventArgs e)
        {
            // Builds the stamp from the current control values before they are packed into the new
            // settings object.
            CreateDrawString(false);
            m_settings = new AdvFrameDrawSettingsClass(CB_LANGUAGE.Text, m_drawstring, m_pen, m_font, m_brush);
            Close();
        }
    }
}
