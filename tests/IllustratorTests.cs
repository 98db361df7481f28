/*
 * Exercises the illustrator's main form. It opens an image or a new canvas, draws each kind of
 * object by raising mouse events on PB_MAIN, and undoes drawings. It also changes settings, opens
 * another file, and saves in the format the file name asks for. Each test instance gets its own
 * temporary folder, created in the constructor and deleted with its contents in Dispose. Image
 * writes the picture a test starts from, and results are checked through private fields, the
 * TSSL_LOG label and the pixels of saved files.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AdvFrameIllustrator;
using Xunit;
using static AdvFrameTests.FormDriver;

namespace AdvFrameTests
{
    public class IllustratorTests : IDisposable
    {
        /// <summary>
        /// A GUID in the folder name keeps each instance's files apart from those of the others.
        /// </summary>
        readonly string m_folder = Path.Combine(Path.GetTempPath(), "illustratortests-" + Guid.NewGuid().ToString("N"));

        public IllustratorTests()
        {
            Directory.CreateDirectory(m_folder);
        }

        public void Dispose()
        {
            // The recursive delete also removes saved files and their .bak backups.
            Directory.Delete(m_folder, true);
        }

        /// <summary>
        /// Writes a 200 by 100 single-colour image in provided_format whatever the name's extension
        /// says; the save-format test relies on this by starting every file as PNG.
        /// </summary>
        string Image(string provided_name, Color provided_color, ImageFormat provided_format)
        {
            string path = Path.Combine(m_folder, provided_name);
            using (Bitmap bmp = new Bitmap(200, 100))
            {
                using (Graphics g = Graphics.FromImage(bmp)) g.Clear(provided_color);
                bmp.Save(path, provided_format);
            }
            return path;
        }

        static AdvFrameDrawElementClass[] Elements(AdvFrameIllustratorMainForm provided_form)
        {
            // An empty array stands in when the list holds null, so callers can count and select
            // without a null check.
            return Get<AdvFrameDrawListClass>(provided_form, "m_drawlist").drawelement ?? new AdvFrameDrawElementClass[0];
        }

        static string Log(AdvFrameIllustratorMainForm provided_form)
        {
            return Get<ToolStripStatusLabel>(provided_form, "TSSL_LOG").Text;
        }

        static Color Pixel(string provided_path, int provided_x, int provided_y)
        {
            // The bitmap is disposed right after reading, so the file is not left open.
            using (Bitmap bmp = new Bitmap(provided_path)) return bmp.GetPixel(provided_x, provided_y);
        }

        /// <summary>
        /// The tool is chosen first; Drag then presses, moves and releases the left button.
        /// </summary>
        static void Draw(AdvFrameIllustratorMainForm provided_form, string provided_item, int provided_x1, int provided_y1, int provided_x2, int provided_y2)
        {
            Click(provided_form, provided_item);
            Drag(Get<PictureBox>(provided_form, "PB_MAIN"), provided_x1, provided_y1, provided_x2, provided_y2);
        }

        [Fact]
        public void StartWithAFileInQuotesShowsItFromATemporaryCopy()
        {
            string path = Image("start.png", Color.Yellow, ImageFormat.Png);
            // The shared temporary copy is deleted first so that its existence afterwards shows
            // the form wrote it.
            File.Delete(Path.Combine(Path.GetTempPath(), "AdventureFrameIllustratorTemporaryFile.jpg"));

            // The path arrives quoted, as a command line passes it, and the form still finds the
            // file.
            var form = new AdvFrameIllustratorMainForm("\"" + path + "\"");

            Assert.Equal(new Size(200, 100), Get<PictureBox>(form, "PB_MAIN").Size);
            Assert.Equal("File has been opened.", Log(form));
            Assert.True(File.Exists(Path.Combine(Path.GetTempPath(), "AdventureFrameIllustratorTemporaryFile.jpg")));
            Assert.Equal("AdventureFrameIllustrator", form.Text);
        }

        [Fact]
        public void StartWithoutAFileAsksForTheCanvasSize()
        {
            // The size dialog opens while the constructor runs, so its answer has to be registered
            // beforehand.
            Answer("InitialSizeEditor", dlg =>
            {
                Get<TextBox>(dlg, "TB_WIDTH").Text = "120";
                Get<TextBox>(dlg, "TB_HEIGHT").Text = "80";
                Click(dlg, "BTN_OK");
            });
            var form = new AdvFrameIllustratorMainForm();
            Assert.Equal(new Size(120, 80), Get<PictureBox>(form, "PB_MAIN").Size);
            // The new canvas is filled white; its middle pixel, (60, 40), is checked.
            Assert.Equal(Color.White.ToArgb(), Get<AdvFrameDrawListClass>(form, "m_drawlist").bmp.GetPixel(60, 40).ToArgb());
            Assert.Equal("", Log(form));

            Answer("InitialSizeEditor", dlg =>
            {
                // A width that is not a number makes the form fall back to 300 by 300 and log why.
                Get<TextBox>(dlg, "TB_WIDTH").Text = "wide";
                Click(dlg, "BTN_OK");
            });
            form = new AdvFrameIllustratorMainForm();
            Assert.Equal(new Size(300, 300), Get<PictureBox>(form, "PB_MAIN").Size);
            Assert.Equal("After an error around the editting size, default size has been adopted.", Log(form));
        }

        [Fact]
        public void EachObjectIsDrawnAndSavedOverTheFileWithABackup()
        {
            string path = Image("draw.png", Color.White, ImageFormat.Png);
            byte[] original = File.ReadAllBytes(path);
            var form = new AdvFrameIllustratorMainForm(path);

            var canvas = Get<PictureBox>(form, "PB_MAIN");
            Click(form, "lineLToolStripMenuItem");
            Assert.Equal("Line is selected.", Log(form));
            Raise(canvas, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            Raise(canvas, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 60, 10, 0));
            using (Bitmap shown = new Bitmap(200, 100))
            {
                // While the button is still down, painting already shows the line in red; (35, 10)
                // lies halfway between x = 10 and x = 60.
                using (Graphics g = Graphics.FromImage(shown)) Raise(canvas, "OnPaint", new PaintEventArgs(g, canvas.ClientRectangle));
                Assert.Equal(Color.Red.ToArgb(), shown.GetPixel(35, 10).ToArgb());
            }
            Raise(canvas, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 60, 10, 0));
            Draw(form, "arrowAToolStripMenuItem", 10, 30, 60, 30);
            Draw(form, "rectangleRToolStripMenuItem", 80, 10, 120, 40);
            Draw(form, "ellipseEToolStripMenuItem", 130, 10, 190, 40);
            // A stamp is a press and release at a single point.
            Draw(form, "stampSToolStripMenuItem", 10, 60, 10, 60);
            Assert.Equal("Stamp is selected.", Log(form));

            var elements = Elements(form);
            Assert.Equal(new[] { "Line", "Arrow", "Rectangle", "Ellipse", "Stamp" }, elements.Select(e => e.name));
            // Sequence numbers count up from 1 in drawing order.
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, elements.Select(e => e.seq));
            // elements[2] is the rectangle, whose end point is where the drag was released.
            Assert.Equal(new Point(120, 40), elements[2].endp);

            Click(form, "saveSToolStripMenuItem");
            Assert.Equal("Saving file succeeded.", Log(form));
            // The .bak file holds the bytes from before the save.
            Assert.Equal(original, File.ReadAllBytes(path + ".bak"));
            Assert.Equal(Color.Red.ToArgb(), Pixel(path, 35, 10).ToArgb());
            // (80, 25) lies on the rectangle's left edge at x = 80, while (100, 25) lies inside
            // it, so the rectangle is outlined rather than filled.
            Assert.Equal(Color.Red.ToArgb(), Pixel(path, 80, 25).ToArgb());
            Assert.Equal(Color.White.ToArgb(), Pixel(path, 100, 25).ToArgb());
        }

        [Fact]
        public void StampsInARowReadOneTwoThreeAndStopAtTheLastLabel()
        {
            var form = new AdvFrameIllustratorMainForm(Image("stamp.png", Color.White, ImageFormat.Png));
            Click(form, "stampSToolStripMenuItem");
            // Each drag stamps at one point, x = 0, 20 and 40, all at y = 20.
            for (int i = 0; i < 3; i++) Drag(Get<PictureBox>(form, "PB_MAIN"), 20 * i, 20, 20 * i, 20);

            Assert.Equal(new[] { "①", "②", "③" }, Elements(form).Select(e => e.settings.drawstring.GetStr()));
            // After three stamps, the settings already hold the label the next stamp will use.
            Assert.Equal("④", Get<AdvFrameDrawSettingsClass>(form, "m_settings").drawstring.GetStr());

            // Created with 18 and advanced twice, the series shows ⑳, and GetNextIndex stays at 19
            // instead of moving past the last label.
            var series = new AdvFrameDrawOrderCircleStringClass(18);
            series.Next();
            series.Next();
            Assert.Equal("⑳", series.GetStr());
            Assert.Equal(19, series.GetNextIndex());
        }

        [Fact]
        public void UndoRemovesTheNewestElementAndNothingWhenNothingIsDrawn()
        {
            var form = new AdvFrameIllustratorMainForm(Image("undo.png", Color.White, ImageFormat.Png));
            // Undo with nothing drawn changes nothing, so the log still shows the opening message.
            Click(form, "undoUToolStripMenuItem");
            Assert.Equal("File has been opened.", Log(form));

            Draw(form, "lineLToolStripMenuItem", 1, 1, 50, 50);
            Draw(form, "rectangleRToolStripMenuItem", 1, 1, 50, 50);
            // Only the newest element, the rectangle, is removed.
            Click(form, "undoUToolStripMenuItem");

            Assert.Equal(new[] { "Line" }, Elements(form).Select(e => e.name));
            Assert.Equal("Undo has been done.", Log(form));
        }

        [Fact]
        public void TheDrawListKeepsSeqOrderAndRemovesBySeq()
        {
            var settings = new AdvFrameDrawSettingsClass("English", new AdvFrameDrawOrderCircleStringClass(), Pens.Red, SystemFonts.DefaultFont, Brushes.Red);
            var list = new AdvFrameDrawListClass(new Bitmap(10, 10));
            // Elements added with seq 3, 1, 2 end up ordered by seq.
            foreach (int seq in new[] { 3, 1, 2 }) list = list + new AdvFrameDrawLineClass(seq, settings, Point.Empty, Point.Empty);
            // A second element with seq 2 does not add an entry; the earlier line keeps that
            // place, as drawelement[1] shows later.
            list = list + new AdvFrameDrawRectClass(2, settings, Point.Empty, Point.Empty);

            Assert.Equal(new[] { 1, 2, 3 }, list.drawelement.Select(e => e.seq));
            Assert.Equal(3, list.max_element.seq);
            // max_element is the element with the highest seq, so subtracting it removes seq 3.
            list = list - list.max_element;
            Assert.Equal(new[] { 1, 2 }, list.drawelement.Select(e => e.seq));
            Assert.Equal("Line", list.drawelement[1].name);
            // Subtracting an element whose seq, 9, is not in the list leaves the list as it was.
            Assert.Equal(new[] { 1, 2 }, (list - new AdvFrameDrawLineClass(9, settings, Point.Empty, Point.Empty)).drawelement.Select(e => e.seq));
        }

        [Fact]
        public void SettingsChangeLanguageColourAndStampSeries()
        {
            var form = new AdvFrameIllustratorMainForm(Image("settings.png", Color.White, ImageFormat.Png));
            Answer("AdvFrameIllustratorSettingsForm", dlg =>
            {
                Get<ComboBox>(dlg, "CB_LANGUAGE").SelectedItem = "日本語";
                var type = Get<ComboBox>(dlg, "CB_STAMPTYPE");
                type.SelectedItem = "LargeAlphabet";
                // Setting SelectedItem in code does not raise SelectionChangeCommitted, so the
                // event is raised by hand for the form to take up the new stamp type.
                Raise(type, "OnSelectionChangeCommitted", EventArgs.Empty);
                // The palette opens from within the settings dialog, so its answer is registered
                // inside the outer one, before BTN_COLOR is clicked.
                Answer("ColorPallete", pallete =>
                {
                    Click(pallete, "BTN_BLUE");
                    Click(pallete, "BTN_OK");
                });
                Click(dlg, "BTN_COLOR");
                Click(dlg, "BTN_OK");
            });
            Click(form, "settingsSToolStripMenuItem");

            Assert.Equal("アドベンチャーフレームイラストレーター", form.Text);
            Assert.Equal("ファイル(&F)", Get<ToolStripMenuItem>(form, "fileFToolStripMenuItem").Text);
            Assert.Equal("設定変更を反映しました", Log(form));
            Draw(form, "stampSToolStripMenuItem", 5, 5, 5, 5);
            var stamp = Elements(form)[0];
            // The LargeAlphabet series starts at A.
            Assert.Equal("A", stamp.settings.drawstring.GetStr());
            // The palette hands back the stock blue brush itself, not a copy.
            Assert.Same(Brushes.Blue, stamp.settings.brush);
            Assert.StartsWith("オブジェクト(&O)", Get<ToolStripStatusLabel>(form, "TSSL_OBJECT").Text);

            // A palette built with a 5-pixel pen keeps that width when its colour is switched to
            // blue.
            var wide = new ColorPallete(new AdvFrameDrawSettingsClass("English", new AdvFrameDrawOrderCircleStringClass(), new Pen(Color.Red, 5.0f), SystemFonts.DefaultFont, Brushes.Red), Brushes.Red);
            wide.Show();
            Assert.Equal(5.0f, wide.pen.Width);
            Click(wide, "BTN_BLUE");
            Assert.Equal(new object[] { 5.0f, Color.Blue.ToArgb() }, new object[] { wide.pen.Width, wide.pen.Color.ToArgb() });
            wide.Close();
        }

        [Fact]
        public void OpenShowsTheChosenFileAndDropsTheOldMarks()
        {
            var form = new AdvFrameIllustratorMainForm(Image("first.png", Color.White, ImageFormat.Png));
            Draw(form, "lineLToolStripMenuItem", 1, 1, 50, 50);
            string second = Path.Combine(m_folder, "second.bmp");
            using (Bitmap bmp = new Bitmap(64, 32)) bmp.Save(second, ImageFormat.Bmp);

            // The returned function later confirms that the dialog was in fact answered.
            Func<bool> answered = AnswerFileDialog(second);
            Click(form, "openOToolStripMenuItem");

            Assert.True(answered());
            Assert.Equal(new Size(64, 32), Get<PictureBox>(form, "PB_MAIN").Size);
            // Opening another file drops the marks drawn on the first one.
            Assert.Empty(Elements(form));
            Assert.Equal("File has been opened.", Log(form));
        }

        /// <summary>
        /// Each file starts as PNG under a different extension; after saving, its raw format must
        /// equal the GUID paired with that name.
        /// </summary>
        [Theory]
        [InlineData("saved.bmp", "b96b3cab-0728-11d3-9d7b-0000f81ef32e")]
        [InlineData("saved.gif", "b96b3cb0-0728-11d3-9d7b-0000f81ef32e")]
        [InlineData("saved.png", "b96b3caf-0728-11d3-9d7b-0000f81ef32e")]
        [InlineData("saved.jpg", "b96b3cae-0728-11d3-9d7b-0000f81ef32e")]
        public void SaveWritesTheFormatTheExtensionNames(string provided_name, string provided_format)
        {
            var form = new AdvFrameIllustratorMainForm(Image(provided_name, Color.White, ImageFormat.Png));
            Click(form, "saveSToolStripMenuItem");
            using (Image img = System.Drawing.Image.FromFile(Path.Combine(m_folder, provided_name)))
            {
                Assert.Equal(new Guid(provided_format), img.RawFormat.Guid);
            }
        }

        [Fact]
        public void AFailedSaveIsLoggedAndTheProgramGoesOn()
        {
            string folder = Path.Combine(m_folder, "gone");
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, "x.png");
            File.Move(Image("x.png", Color.White, ImageFormat.Png), path);
            var form = new AdvFrameIllustratorMainForm(path);
            // The folder is deleted after opening, so the save has nowhere to write.
            Directory.Delete(folder, true);

            Click(form, "saveSToolStripMenuItem");
            Assert.Equal("Saving file failed.", Log(form));
            // Drawing still works after the failed save.
            Draw(form, "lineLToolStripMenuItem", 1, 1, 5, 5);
            Assert.Single(Elements(form));
        }

        [Fact]
        public void AboutShowsTheTitleAndExitClosesTheWindow()
        {
            var form = new AdvFrameIllustratorMainForm(Image("about.png", Color.White, ImageFormat.Png));
            // The form is shown first so that Exit has an open window to close.
            form.Show();
            string shown = null;
            Answer("MessageBoxForm", box => { shown = box.Text; box.Close(); });
            Click(form, "aboutAToolStripMenuItem");
            Assert.Equal("AdventureFrameIllustrator", shown);

            Click(form, "exitXToolStripMenuItem");
            Assert.True(form.IsDisposed);
        }
    }
}
