/*
 * An image editor: a bitmap plus a list of drawn elements, where dragging on the picture box adds
 * a line, arrow, rectangle, ellipse or stamp. The mouse handlers share m_bdown, m_startp and
 * m_endp with Paint. While the button is held, Paint draws a preview from a throwaway element
 * built by CreateElement. On release, the element joins m_drawlist. The list is never changed in
 * place: + and - give a new list that is assigned back, and undo removes max_element. Saving draws
 * the list onto a new bitmap and writes it in the format the extension names.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace AdvFrameIllustrator
{
    /// <summary>
    /// Main window: an image on the canvas, with the marks and stamps drawn on it.
    /// </summary>
    public partial class AdvFrameIllustratorMainForm : Form
    {
        private AdvFrameDrawSettingsClass m_settings;   // 設定
        private AdvFrameDrawListClass m_drawlist;       // 画像と描画要素
        private string m_filename;                      // 編集中のファイル(無ければ空)
        /// <summary>
        /// CreateElement treats any value other than Arrow, Rect, Ellipse or Stamp as a line.
        /// </summary>
        private string m_objname;                       // 選択中のオブジェクト名
        /// <summary>
        /// True only between MouseDown and MouseUp. While it holds, Paint previews the element from
        /// m_startp to m_endp.
        /// </summary>
        private bool m_bdown;                           // マウス押下中
        private Point m_startp;                         // 始点
        private Point m_endp;                           // 終点

        /// <summary>
        /// Starts with a blank white canvas of the size the size editor gives.
        /// </summary>
        public AdvFrameIllustratorMainForm()
        {
            // InitializeMember calls ReflectSettings, which writes into the controls, so
            // InitializeComponent must run first.
            InitializeComponent();
            InitializeMember();
            InitialSizeEditor dlg = new InitialSizeEditor(m_settings);
            dlg.ShowDialog();
            // The width and height are read after the dialog closes, whichever way it was closed.
            Bitmap bmp = new Bitmap(dlg.width, dlg.height);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.White);
            g.Dispose();
            SetBitmap(bmp);
            TSSL_LOG.Text = dlg.message;
            dlg.Dispose();
        }

        /// <summary>
        /// Starts with the image file given.
        /// </summary>
        public AdvFrameIllustratorMainForm(string provided_filename)
        {
            InitializeComponent();
            InitializeMember();
            // OpenFile catches no errors, so the file must exist and load as an image for the form
            // to be built.
            OpenFile(provided_filename);
        }

        private void InitializeMember()
        {
            Brush brush = Brushes.Red;
            // Defaults: English, a red pen 2 pixels wide, a 16-point sans-serif font and the same
            // red brush for text. The order-string object supplies the stamp labels (see MouseUp).
            m_settings = new AdvFrameDrawSettingsClass(AdvFrameIllustratorSettingString.English, new AdvFrameDrawOrderCircleStringClass(), new Pen(brush, 2.0f), new Font(FontFamily.GenericSansSerif, 16.0f), brush);
            m_filename = AdvFrameIllustratorConstantString.VoidString;
            m_objname = AdvFrameIllusratorName.Line;
            m_bdown = false;
            // Also fills the status label with the tool chosen above.
            ReflectSettings();
        }

        /// <summary>
        /// Sets every caption in the settings language.
        /// </summary>
        private void ReflectSettings()
        {
            // A new messenger on every call, so the captions follow a language changed in the
            // settings dialog.
            AdvFrameIllustratorMessengerClass messenger = new AdvFrameIllustratorMessengerClass(m_settings.language, AdvFrameIllustratorMessengerClass.Constant);
            this.Text = messenger[AdvFrameIllustratorConstantMessageIndex.MainFormTitle];
            fileFToolStripMenuItem.Text = messenger[AdvFrameIllustratorConstantMessageIndex.MainFormMenuFileTitle];
            openOToolStripMenuItem.Text = messenger[AdvFrameIllustratorConstantMessageIndex.MainFormMenuFileOpenTitle];
            saveSToolStripMenuItem.Text = messenger[AdvFrameIllustratorConstantMessageIndex.MainFormMenuFileSaveTitle];
            exitXToolStripMenuItem.Text = messenger[AdvFrameIllustratorConstantMessageIndex.MainFormMenuFileExitTitle];
            editEToolStripMenuItem.Text = messenger[AdvFrameIllustratorConstantMessageIndex.MainFormMenuEditTitle];
            undoUToolStripMenuItem.Text = messenger[AdvFrameIllustratorConstantMessageIndex.MainFormMenuEditUndoTitle];
            toolTToolStripMenuItem.Text = messenger[AdvFrameIllustratorConstantMessageIndex.MainFormMenuToolTitle];
            objectOToolStripMenuItem.Text = messenger[AdvFrameIllustratorConstantMessageIndex.MainFormMenuToolObjectTitle];
            lineLToolStripMenuItem.Text = messenger[AdvFrameIllustratorConstantMessageIndex.MainFormMenuToolObjectLineTitle];
            arrowAToolStripMenuItem.Text = messenger[AdvFrameIllustratorConstantMessageIndex.MainFormMenuToolObjectArrowTitle];
            rectangleRToolStripMenuItem.Text = messenger[AdvFrameIllustratorConstantMessageIndex.MainFormMenuToolObjectRectangleTitle];
            ellipseEToolStripMenuItem.Text = messenger[AdvFrameIllustratorConstantMessageIndex.MainFormMenuToolObjectEllipseTitle];
            stampSToolStripMenuItem.Text = messenger[AdvFrameIllustratorConstantMessageIndex.MainFormMenuToolObjectConstantTitle];
            settingsSToolStripMenuItem.Text = messenger[AdvFrameIllustratorConstantMessageIndex.MainFormMenuToolSettingsTitle];
            helpHToolStripMenuItem.Text = messenger[AdvFrameIllustratorConstantMessageIndex.MainFormMenuHelpTitle];
            aboutAToolStripMenuItem.Text = messenger[AdvFrameIllustratorConstantMessageIndex.MainFormMenuHelpAboutTitle];
            TSSL_OBJECT.Text = messenger[AdvFrameIllustratorConstantMessageIndex.MainFormStatusSelectObject] + " : " + m_objname;
        }

        /// <summary>
        /// Shows the log message of that index in the status strip.
        /// </summary>
        private void LogOut(int provided_index)
        {
            // Reads the Log table, where ReflectSettings reads the Constant table; both use the
            // current language.
            TSSL_LOG.Text = new AdvFrameIllustratorMessengerClass(m_settings.language, AdvFrameIllustratorMessengerClass.Log)[provided_index];
        }

        private void SetBitmap(Bitmap provided_bmp)
        {
            // The old list and all its elements are dropped with it, so undo cannot reach back
            // past an open.
            m_drawlist = new AdvFrameDrawListClass(provided_bmp);
            // The picture box takes the image size, and the AutoScroll panel scrolls when the
            // image is larger than the window.
            PB_MAIN.Size = provided_bmp.Size;
            PB_MAIN.Invalidate();
        }

        /// <summary>
        /// The image is read from a temporary copy, so that the file itself stays free to be
        /// overwritten.
        /// </summary>
        private void OpenFile(string provided_filename)
        {
            // Every DoubleQuotation string is removed from the path before it is stored.
            m_filename = provided_filename.Replace(AdvFrameIllustratorConstantString.DoubleQuotation, AdvFrameIllustratorConstantString.VoidString);
            string tmpfile = Path.Combine(Path.GetTempPath(), AdvFrameIllustratorConstantString.TemporaryFileName);
            // The true argument overwrites a temporary copy left from an earlier open.
            File.Copy(m_filename, tmpfile, true);
            Image img = Image.FromFile(tmpfile);
            // new Bitmap(img) copies the pixels, so img can be disposed, which releases the
            // temporary file.
            SetBitmap(new Bitmap(img));
            img.Dispose();
            LogOut(AdvFrameIllustratorLogMessageIndex.FileHasBeenOpened);
        }

        /// <summary>
        /// The file is backed up first, then overwritten by the image with every element drawn on
        /// it, in the format its extension names.
        /// </summary>
        private void SaveFile()
        {
            try
            {
                // A new canvas has no file yet, so there is nothing to back up. The true argument
                // replaces any earlier backup.
                if (File.Exists(m_filename))
                {
                    File.Copy(m_filename, m_filename + AdvFrameIllustratorConstantString.BackupExtension, true);
                }
                // A fresh bitmap of the image's size, so the stored image in m_drawlist is not
                // drawn over.
                Bitmap bmp = new Bitmap(m_drawlist.bmp.Width, m_drawlist.bmp.Height);
                Graphics g = Graphics.FromImage(bmp);
                m_drawlist.Draw(g);
                g.Dispose();
                bmp.Save(m_filename, GetImageFormat(m_filename));
                bmp.Dispose();
                LogOut(AdvFrameIllustratorLogMessageIndex.SavingFileSucceeded);
            }
            catch
            {
                // Any exception, including one from the backup copy, only sets this status
                // message.
                LogOut(AdvFrameIllustratorLogMessageIndex.SavingFileFailed);
            }
        }

        static private ImageFormat GetImageFormat(string provided_filename)
        {
            // Path.GetExtension keeps the dot. The text is lowercased before the match, and any
            // other extension, or none, saves as JPEG.
            switch (Path.GetExtension(provided_filename).ToLower())
            {
                case AdvFrameIllustratorExtension.ExtensionBitmap:
                    return ImageFormat.Bmp;
                case AdvFrameIllustratorExtension.ExtensionGif:
                    return ImageFormat.Gif;
                case AdvFrameIllustratorExtension.ExtensionPng:
                    return ImageFormat.Png;
                default:
                    return ImageFormat.Jpeg;
            }
        }

        private string FileFilter()
        {
            // The same pattern text serves as both the description and the pattern of a single
            // filter entry.
            string extensions = "*" + AdvFrameIllustratorExtension.ExtensionJpeg + ";*" + AdvFrameIllustratorExtension.ExtensionBitmap + ";*" + AdvFrameIllustratorExtension.ExtensionGif + ";*" + AdvFrameIllustratorExtension.ExtensionPng;
            return extensions + "|" + extensions;
        }

        /// <summary>
        /// Makes the element of the chosen object.
        /// </summary>
        private AdvFrameDrawElementClass CreateElement(AdvFrameDrawSettingsClass provided_settings)
        {
            // One past the highest sequence number in the list, e.g. max_seq 4 gives 5. The Paint
            // preview builds its element with the same number but never adds it.
            int seq = m_drawlist.max_seq + 1;
            switch (m_objname)
            {
                case AdvFrameIllusratorName.Arrow:
                    return new AdvFrameDrawArrowClass(seq, provided_settings, m_startp, m_endp);
                case AdvFrameIllusratorName.Rect:
                    return new AdvFrameDrawRectClass(seq, provided_settings, m_startp, m_endp);
                case AdvFrameIllusratorName.Ellipse:
                    return new AdvFrameDrawEllipseClasss(seq, provided_settings, m_startp, m_endp);
                case AdvFrameIllusratorName.Stamp:
                    return new AdvFrameDrawStampClass(seq, provided_settings, m_startp, m_endp);
                default:
                    return new AdvFrameDrawLineClass(seq, provided_settings, m_startp, m_endp);
            }
        }

        private void SelectObject(string provided_objname, int provided_logindex)
        {
            m_objname = provided_objname;
            // Rebuilding the captions updates the status label with the new tool name.
            ReflectSettings();
            LogOut(provided_logindex);
        }

        #region canvas
        private void PB_MAIN_Paint(object sender, PaintEventArgs e)
        {
            // Committed elements first, then the preview on top. The preview uses m_settings
            // directly, so a stamp shows the label it is about to take.
            m_drawlist.Draw(e.Graphics);
            if (m_bdown)
            {
                CreateElement(m_settings).Draw(e.Graphics);
            }
        }

        private void PB_MAIN_MouseDown(object sender, MouseEventArgs e)
        {
            // Any mouse button starts a drag. Start and end begin equal, so the first preview has
            // zero length.
            m_bdown = true;
            m_startp = e.Location;
            m_endp = e.Location;
        }

        private void PB_MAIN_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_bdown)
            {
                m_endp = e.Location;
                // Repainting on each move keeps the preview under the pointer.
                PB_MAIN.Invalidate();
            }
        }

        private void PB_MAIN_MouseUp(object sender, MouseEventArgs e)
        {
            // A release without a press on the canvas, e.g. a drag that began outside it, adds
            // nothing.
            if (!m_bdown) return;
            m_bdown = false;
            m_endp = e.Location;
            // Shared with m_settings for every tool except the stamp.
            AdvFrameDrawSettingsClass settings = m_settings;
            if (AdvFrameIllusratorName.Stamp == m_objname)
            {
                // A stamp keeps the label it was stamped with; the series then moves on.
                settings = new AdvFrameDrawSettingsClass(m_settings.language, new AdvFrameDrawOrderConstantStringClass(m_settings.drawstring.GetStr()), m_settings.pen, m_settings.font, m_settings.brush);
                m_settings.drawstring.Next();
            }
            // Invalidate below repaints with the new element and, since m_bdown is false, no
            // preview.
            m_drawlist = m_drawlist + CreateElement(settings);
            PB_MAIN.Invalidate();
        }
        #endregion

        #region menu
        private void openOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = FileFilter();
            if (DialogResult.OK == dlg.ShowDialog(this))
            {
                OpenFile(dlg.FileName);
            }
            dlg.Dispose();
        }

        private void saveSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // No file name yet means a new canvas, so ask for one. Cancelling leaves m_filename as
            // it was and saves nothing.
            if (AdvFrameIllustratorConstantString.VoidString == m_filename)
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = FileFilter();
                if (DialogResult.OK != dlg.ShowDialog(this)) return;
                m_filename = dlg.FileName;
            }
            SaveFile();
        }

        private void exitXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void undoUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Null when nothing can be undone. Then the menu does nothing and logs nothing.
            AdvFrameDrawElementClass element = m_drawlist.max_element;
            if (null != element)
            {
                m_drawlist = m_drawlist - element;
                PB_MAIN.Invalidate();
                LogOut(AdvFrameIllustratorLogMessageIndex.UndoHasBeenDone);
            }
        }

        private void lineLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectObject(AdvFrameIllusratorName.Line, AdvFrameIllustratorLogMessageIndex.LineIsSelected);
        }

        private void arrowAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectObject(AdvFrameIllusratorName.Arrow, AdvFrameIllustratorLogMessageIndex.ArrowIsSelected);
        }

        private void rectangleRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectObject(AdvFrameIllusratorName.Rect, AdvFrameIllustratorLogMessageIndex.RectangleIsSelected);
        }

        private void ellipseEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectObject(AdvFrameIllusratorName.Ellipse, AdvFrameIllustratorLogMessageIndex.EllipseIsSelected);
        }

        private void stampSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectObject(AdvFrameIllusratorName.Stamp, AdvFrameIllustratorLogMessageIndex.ConstantIsSelected);
        }

        private void settingsSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AdvFrameIllustratorSettingsForm dlg = new AdvFrameIllustratorSettingsForm(m_settings);
            // Settings are replaced only on OK. Cancelling keeps the current ones.
            if (DialogResult.OK == dlg.ShowDialog(this))
            {
                m_settings = dlg.settings;
                ReflectSettings();
                LogOut(AdvFrameIllustratorLogMessageIndex.SettingsAreChenged);
            }
            dlg.Dispose();
        }

        private void aboutAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The window title serves as both the text and the caption of the message box.
            MessageBox.Show(this, this.Text, this.Text);
        }
        #endregion
    }
}
