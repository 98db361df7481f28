/*
 * Covers the page image features: importing, replacing and deleting a picture, capturing the
 * screen and a window, opening the image in the separate illustrator program and reading its marks
 * back, and the encode/decode dialog. Test pictures are small solid-colour JPEGs written under a
 * pictures subfolder. Imported pictures are copied into the project's images folder and stored on
 * the page as a relative ../images/ path. The illustrator test finds the started process by
 * scanning /proc, so it needs a system that has that directory.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AdvFrame;
using AdvFrame.AdvFrameLog;
using AdvFrameIllustrator;
using Xunit;
using static AdvFrameTests.FormDriver;

namespace AdvFrameTests
{
    public class AdvFrameImageTests : AdvFrameFixture
    {
        /// <summary>
        /// Writes a 40×30 JPEG filled with one colour and returns its path; putting a subfolder in
        /// the name gives a second file with the same file name somewhere else.
        /// </summary>
        string Picture(string provided_name, Color provided_color)
        {
            string path = Path.Combine(m_folder, "pictures", provided_name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (Bitmap bmp = new Bitmap(40, 30))
            {
                using (Graphics g = Graphics.FromImage(bmp)) g.Clear(provided_color);
                bmp.Save(path, ImageFormat.Jpeg);
            }
            return path;
        }

        /// <summary>
        /// Pictures of Door, the first page of the first folder, which is the page the document
        /// shows after Open.
        /// </summary>
        static IllustrationElementClass[] Illusts(AdvFrameMDIParent provided_mdi)
        {
            return provided_mdi.project.folderlist[1].elementlist[1].illustlist.illust;
        }

        /// <summary>
        /// Every logged message in order, unlike Log, which gives only the current status text;
        /// used where one action logs two messages.
        /// </summary>
        static string[] Logs(AdvFrameMDIParent provided_mdi)
        {
            return Get<AdvFrameLogListClass>(provided_mdi, "m_loglist").log.Select(l => l.message).ToArray();
        }

        [Fact]
        public void AnImageIsAddedChangedAndDeletedAndAFileOfTheSameNameIsRefused()
        {
            var mdi = Open();
            PictureBox image = Get<PictureBox>(Document(mdi), "IMAGE");

            // The file answer is set before the click that opens the dialog; the picture is copied
            // into images and the page stores the relative path.
            AnswerFileDialog(Picture("gate.jpg", Color.Red));
            Click(Document(mdi), "Image追加AToolStripMenuItem");
            Assert.Equal("../images/gate.jpg", Illusts(mdi).Single().imagepath);
            Assert.True(File.Exists(Path.Combine(m_folder, "images", "gate.jpg")));
            Assert.NotNull(image.Image);
            Assert.Equal("File is imported", Log(mdi));

            AnswerFileDialog(Picture("hall.jpg", Color.Blue));
            Click(Document(mdi), "Image変更MToolStripMenuItem");
            Assert.Equal("../images/hall.jpg", Illusts(mdi).Single().imagepath);

            // A gate.jpg from another folder is refused because images already holds a gate.jpg.
            // The page keeps hall.jpg, and the red pixel (R above 200, where green would be 0)
            // shows the first copy was not overwritten.
            AnswerFileDialog(Picture(Path.Combine("other", "gate.jpg"), Color.Green));
            Click(Document(mdi), "Image変更MToolStripMenuItem");
            Assert.Equal("File that has the same name already exists and importing has quit", Log(mdi));
            Assert.Equal("../images/hall.jpg", Illusts(mdi).Single().imagepath);
            using (Bitmap kept = new Bitmap(Path.Combine(m_folder, "images", "gate.jpg"))) Assert.True(kept.GetPixel(5, 5).R > 200);

            // Deleting the only picture leaves illust null rather than an empty array, and it
            // clears the picture box.
            Click(Document(mdi), "Image削除DToolStripMenuItem");
            Assert.Null(Illusts(mdi));
            Assert.Null(image.Image);
        }

        [Fact]
        public void TheScreenAndAWindowAreCapturedIntoThePageAfterACountDownAndNothingWithoutAPage()
        {
            var mdi = Open();
            bool counted = false;
            // The handler records whether the countdown dialog was visible when it came up.
            Answer("CountDownForm", countdown => counted = countdown.Visible);
            Click(Document(mdi), "ImageキャプチャCToolStripMenuItem");

            Assert.True(counted);
            // The stored path gives the file name, which is looked up in images; the capture must
            // be a JPEG the size of the primary screen.
            string captured = Path.Combine(m_folder, "images", Path.GetFileName(Illusts(mdi).Single().imagepath));
            using (Image picture = Image.FromFile(captured))
            {
                Assert.Equal(ImageFormat.Jpeg.Guid, picture.RawFormat.Guid);
                Assert.Equal(Screen.PrimaryScreen.Bounds.Size, picture.Size);
            }
            Assert.Equal("Capturing succeeded", Log(mdi));

            // Capturing the form writes a picture the size of the main window and returns its file
            // path.
            string window = mdi.AdvFrameCapture("form");
            using (Image picture = Image.FromFile(window)) Assert.Equal(mdi.Size, picture.Size);

            // With the project node selected no page is selected, so capture from the main menu
            // logs two messages, checked as the last two log entries.
            Select(mdi, 0);
            Click(mdi, "captureToolStripMenuItem");
            Assert.Equal(new[] { "Document is not selected and capturing has quit", "Capturing failed" }, Logs(mdi).Skip(Logs(mdi).Length - 2));
        }

        /// <summary>
        /// The process started with provided_file on its command line, found in /proc.
        /// </summary>
        static Process Started(string provided_file)
        {
            // Polls up to 200 times, 100 ms apart (about 20 seconds), reading the cmdline of each
            // numeric /proc entry. Entries that vanish or cannot be read are skipped, and null is
            // returned if nothing matches.
            for (int i = 0; i < 200; i++)
            {
                foreach (string folder in Directory.GetDirectories("/proc"))
                {
                    int pid;
                    if (!int.TryParse(Path.GetFileName(folder), out pid)) continue;
                    string commandline;
                    try { commandline = File.ReadAllText(Path.Combine(folder, "cmdline")); } catch { continue; }
                    if (commandline.Contains("AdvFrameIllustrator.exe") && commandline.Contains(provided_file)) return Process.GetProcessById(pid);
                }
                Thread.Sleep(100);
            }
            return null;
        }

        [Fact]
        public void ThePageImageOpensInTheIllustratorAndItsMarkReachesThePageAndThePublishedPage()
        {
            var mdi = Open();
            AnswerFileDialog(Picture("gate.jpg", Color.White));
            Click(Document(mdi), "Image追加AToolStripMenuItem");
            string image = Path.Combine(m_folder, "images", "gate.jpg");

            // The illustrator writes the opened image to this temp file; deleting it first means
            // its appearance comes from this run.
            string temporary = Path.Combine(Path.GetTempPath(), "AdventureFrameIllustratorTemporaryFile.jpg");
            File.Delete(temporary);
            Click(Document(mdi), "Image開くOToolStripMenuItem");
            Process illustrator = Started(image);
            Assert.NotNull(illustrator);
            // Waits up to about 20 seconds for the file, plus half a second, before killing the
            // process and comparing its bytes with the image.
            for (int i = 0; i < 200 && !File.Exists(temporary); i++) Thread.Sleep(100);
            Thread.Sleep(500);
            illustrator.Kill();
            Assert.Equal(File.ReadAllBytes(image), File.ReadAllBytes(temporary));

            // The illustrator's main form is then driven inside this process: an arrow is dragged
            // across row 15 of the picture and saved.
            var marking = new AdvFrameIllustratorMainForm(image);
            Click(marking, "arrowAToolStripMenuItem");
            Drag(Get<PictureBox>(marking, "PB_MAIN"), 2, 15, 38, 15);
            Click(marking, "saveSToolStripMenuItem");

            // Jumping to Hall and back to Door makes the document reload the image, where pixel
            // 15,15 on the arrow must now be red.
            mdi.Jump(1, 2);
            mdi.Jump(1, 1);
            using (Bitmap shown = new Bitmap(Get<PictureBox>(Document(mdi), "IMAGE").Image)) Assert.True(shown.GetPixel(15, 15).R > 200 && shown.GetPixel(15, 15).G < 100);
            // Publishing writes folder 1, page 1 as 1/1.html, and that page must refer to the
            // image by its relative path.
            Click(mdi, "publishToolStripMenuItem");
            Assert.Contains("../images/gate.jpg", File.ReadAllText(Path.Combine(m_folder, "1", "1.html")));
        }

        [Fact]
        public void AMissingImageIsNotOpened()
        {
            var mdi = Open();
            AdvFxElementClass door = mdi.project.folderlist[1].elementlist[1];
            // A picture whose file does not exist is put on Door through SetElement. The menu item
            // logs a failure, while calling the execute method directly throws
            // FileNotFoundException.
            mdi.SetElement(door + new IllustrationElementClass(1, 1, "", "../images/gone.jpg"));
            Click(Document(mdi), "Image開くOToolStripMenuItem");
            Assert.Equal("Opening image file failed", Log(mdi));
            Assert.Throws<FileNotFoundException>(() => mdi.AdvFrameImageExecute("gone.jpg"));
        }

        [Fact]
        public void TheEncodeDecodeWindowEncodesAFileLineAndDecodesItBack()
        {
            var mdi = Open();
            string source = Path.Combine(m_folder, "line.txt");
            string encoded = Path.Combine(m_folder, "encoded.txt");
            string decoded = Path.Combine(m_folder, "decoded.txt");
            File.WriteAllText(source, "a door & a key?\n");
            Exception failure = null;
            Func<bool> told = null;
            // All steps run inside the handler, because the dialog stays open until BTN_CANCEL. A
            // missing source first shows a message box, which is closed, and Record.Exception
            // confirms that click throws nothing.
            Answer("EndecodeForm", dlg =>
            {
                Get<TextBox>(dlg, "TB_SOURCE").Text = Path.Combine(m_folder, "missing.txt");
                told = Answer("MessageBoxForm", box => box.Close());
                failure = Record.Exception(() => Click(dlg, "BTN_ENCODE"));
                Get<TextBox>(dlg, "TB_SOURCE").Text = source;
                Get<TextBox>(dlg, "TB_DESTINATION").Text = encoded;
                Click(dlg, "BTN_ENCODE");
                Get<TextBox>(dlg, "TB_SOURCE").Text = encoded;
                Get<TextBox>(dlg, "TB_DESTINATION").Text = decoded;
                Click(dlg, "BTN_DECODE");
                Click(dlg, "BTN_CANCEL");
            });
            Click(mdi, "endecodeToolStripMenuItem");

            Assert.Null(failure);
            Assert.True(told());
            // The encoded text differs from the source, and decoding gives the line back without
            // its trailing newline.
            Assert.NotEqual("a door & a key?", File.ReadAllText(encoded));
            Assert.Equal("a door & a key?", File.ReadAllText(decoded));
        }
    }
}
