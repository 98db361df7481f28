/*
 * Drives the editor's publish, clean-up, subproject, style and root-folder commands through their
 * menu items and checks the files they leave under the fixture's m_folder. Each test starts from
 * Open, or from OpenWithImage, which adds an outer link and an image to one page. Some tests first
 * change settings through Settings. A test then clicks a command and reads the generated HTML back
 * from disk. Dialogs are answered by registering a timer-driven Answer before the click that opens
 * them, so the answer is already waiting when the form appears.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using AdvFrame;
using AdvFrame.AdvFrameDefinition;
using Xunit;
using static AdvFrameTests.FormDriver;

namespace AdvFrameTests
{
    public class AdvFramePublishTests : AdvFrameFixture
    {
        /// <summary>
        /// Builds a path under the project folder; the inner Path.Combine joins the parts first, so
        /// At("1", "1.html") gives m_folder/1/1.html.
        /// </summary>
        string At(params string[] provided_path)
        {
            return Path.Combine(m_folder, Path.Combine(provided_path));
        }

        /// <summary>
        /// Reads with File.ReadAllText's default encoding, which is why the Shift JIS test reads
        /// its index itself with an explicit encoding.
        /// </summary>
        string Read(params string[] provided_path)
        {
            return File.ReadAllText(At(provided_path));
        }

        /// <summary>
        /// Creates a one-character placeholder and its folder first, so nested paths such as
        /// images/old/x.png can be made; an existing file is overwritten.
        /// </summary>
        static void Touch(string provided_file)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(provided_file));
            File.WriteAllText(provided_file, "x");
        }

        /// <summary>
        /// The Door page gets an outer link and an image in images.
        /// </summary>
        AdvFrameMDIParent OpenWithImage()
        {
            var mdi = Open();
            Directory.CreateDirectory(At("images"));
            // A real 8 by 8 PNG is written so the page's ../images/door.png link points at an
            // existing file, and the clean-up test can expect it to be kept.
            using (Bitmap bmp = new Bitmap(8, 8)) bmp.Save(At("images", "door.png"), ImageFormat.Png);
            // This is the page that the first test reads back as 1/1.html.
            AdvFxElementClass door = mdi.project.folderlist[1].elementlist[1];
            // The + operators add both elements to the page before SetElement stores it; the image
            // path is relative to the page's own folder, hence the leading ../.
            mdi.SetElement(door + new OuterLinkElementClass(1, 1, "the castle", "http://example.org/castle") + new IllustrationElementClass(1, 1, "", "../images/door.png"));
            return mdi;
        }

        /// <summary>
        /// Registers the SettingsForm answer before clicking, since the dialog must already be
        /// awaited when the menu item opens it; the change runs on the dialog and OK then applies
        /// it.
        /// </summary>
        static void Settings(AdvFrameMDIParent provided_mdi, Action<Form> provided_change)
        {
            Answer("SettingsForm", dlg =>
            {
                provided_change(dlg);
                Click(dlg, "BTN_OK");
            });
            Click(provided_mdi, "settingsToolStripMenuItem");
        }

        [Fact]
        public void PublishWritesTheIndexThePagesAndTheStyleSheet()
        {
            var mdi = OpenWithImage();
            Click(mdi, "publishToolStripButton");

            string index = Read("index.html");
            Assert.Contains("Cave", index);
            Assert.Contains("Tower", index);
            // Published pages are named folder number / page number, so the index lists both pages
            // of the first folder and the single page of the second.
            Assert.Contains("1/1.html", index);
            Assert.Contains("1/2.html", index);
            Assert.Contains("2/1.html", index);
            Assert.Contains("styles/basic.css", index);
            string door = Read("1", "1.html");
            // Links inside a page are relative to that page's folder, so other pages, the image
            // and the index all start with ../.
            Assert.Contains("../1/2.html", door);
            Assert.Contains("../2/1.html", door);
            Assert.Contains("http://example.org/castle", door);
            Assert.Contains("../images/door.png", door);
            Assert.Contains("../index.html", door);
            Assert.True(File.Exists(At("2", "1.html")));
            Assert.True(File.Exists(At("styles", "basic.css")));
            Assert.Equal("HTML files are published", Log(mdi));
        }

        [Fact]
        public void PublishWithALowerLevelLeavesOutTheDeeperPagesInShiftJis()
        {
            var mdi = Open();
            Select(mdi, 0, 1);
            // Renaming through the tree's OnAfterLabelEdit gives a non-ASCII title, so the Shift
            // JIS output can be checked by finding that title in the decoded index.
            Raise(Get<TreeView>(Tree(mdi), "TV_PROJECT"), "OnAfterLabelEdit", new NodeLabelEditEventArgs(Get<TreeView>(Tree(mdi), "TV_PROJECT").SelectedNode, "塔"));
            Settings(mdi, dlg =>
            {
                // With level 2 the index is expected to leave out 1/2.html but keep 1/1.html and
                // 2/1.html.
                Get<ComboBox>(dlg, "CB_LEVEL").SelectedItem = "2";
                Get<ComboBox>(dlg, "CB_ENCODE").SelectedItem = "shift_jis";
            });
            Click(mdi, "publishToolStripMenuItem");

            // Decoding as Shift JIS lets the title compare equal; the encoding name is also
            // expected inside the page itself.
            string index = File.ReadAllText(At("index.html"), Encoding.GetEncoding("shift_jis"));
            Assert.Contains("1/1.html", index);
            Assert.Contains("2/1.html", index);
            Assert.DoesNotContain("1/2.html", index);
            Assert.Contains("塔", index);
            Assert.Contains("shift_jis", index);
        }

        [Fact]
        public void CleanUpKeepsOnlyWhatTheProjectNeedsAndOnceIsRefused()
        {
            var mdi = OpenWithImage();
            // These are files the project still uses: the page's image, a style sheet, a
            // subproject file, a resource, and the project's own .afw and .exc files. Any of them
            // that do not exist yet are created.
            string[] kept = { At("images", "door.png"), At("styles", "dark.css"), At("subprojects", "a", "a.afw"), At("resources", "r.txt"), At("Sample.afw"), At("Sample.exc") };
            // The junk list covers an unused image, an image in a nested folder, a stale published
            // page and stray files, so clean-up must remove unknown files as well as old output.
            string[] junk = { At("images", "old.png"), At("images", "old", "x.png"), At("1", "1.html"), At("notes.txt"), At("misc", "y.txt") };
            foreach (string file in junk) Touch(file);
            foreach (string file in kept) if (!File.Exists(file)) Touch(file);

            // Answering No must cancel before anything is deleted, which the surviving notes.txt
            // shows.
            AnswerConfirmation("No");
            Click(mdi, "cleanupToolStripMenuItem");
            Assert.Equal("Canceled cleanupping", Log(mdi));
            Assert.True(File.Exists(At("notes.txt")));

            AnswerConfirmation("Yes");
            Click(mdi, "cleanupToolStripMenuItem");
            Assert.Equal("Finished cleanupping", Log(mdi));
            foreach (string file in kept) Assert.True(File.Exists(file), file);
            foreach (string file in junk) Assert.False(File.Exists(file), file);
            // A folder emptied by clean-up is removed as well, not just its files.
            Assert.False(Directory.Exists(At("misc")));
        }

        [Fact]
        public void PublishCleansUpFirstWhenTheSettingsAskForIt()
        {
            var mdi = Open();
            Touch(At("notes.txt"));
            // With CB_CLEANUP checked, publish cleans first: the stray file disappears while the
            // newly written index remains.
            Settings(mdi, dlg => Get<CheckBox>(dlg, "CB_CLEANUP").Checked = true);
            Click(mdi, "publishToolStripMenuItem");
            Assert.False(File.Exists(At("notes.txt")));
            Assert.True(File.Exists(At("index.html")));
        }

        [Fact]
        public void ASubprojectIsImportedOnlyFromAFolderWithOneProjectFileAndIsListedUnderRelatives()
        {
            var mdi = Open();
            // A null answer cancels the folder dialog, which is logged as a cancelled import.
            AnswerFolderDialog(null);
            Click(mdi, "subprojectToolStripMenuItem");
            Assert.Equal("Canceled importing subproject", Log(mdi));

            string empty = Path.Combine(m_folder, "source", "empty");
            Directory.CreateDirectory(empty);
            AnswerFolderDialog(empty);
            Click(mdi, "subprojectToolStripMenuItem");
            // A folder with no .afw file is refused.
            Assert.Equal("Selected folder does not contains AFW file", Log(mdi));

            string two = Path.Combine(m_folder, "source", "two");
            Project(two);
            // Copying the project file leaves two .afw files in the folder, and an ambiguous copy
            // source is refused.
            File.Copy(Path.Combine(two, "Sample.afw"), Path.Combine(two, "Other.afw"));
            AnswerFolderDialog(two);
            Click(mdi, "subprojectToolStripMenuItem");
            Assert.Equal("Selected folder contains multiple AFW files and AdventureFrame could not specify copy source", Log(mdi));

            string island = Path.Combine(m_folder, "source", "island");
            Project(island);
            AnswerFolderDialog(island);
            Click(mdi, "subprojectToolStripMenuItem");
            // With exactly one .afw file, the folder is copied to subprojects/<folder name>.
            Assert.Equal("Subproject copied", Log(mdi));
            Assert.True(File.Exists(At("subprojects", "island", "Sample.afw")));

            // Publishing afterwards lists the subproject's index under a Relatives heading.
            Click(mdi, "publishToolStripMenuItem");
            string index = Read("index.html");
            Assert.Contains("Relatives", index);
            Assert.Contains("subprojects/island/index.html", index);
        }

        [Fact]
        public void ACopiedSubprojectMovedToItsNewRootLinksBackToItsSuperproject()
        {
            string island = Path.Combine(m_folder, "source", "island");
            Project(island);
            // Both projects are created first; CopyFolder then places the island copy under
            // subprojects without changing the root folder stored in it.
            Project(m_folder);
            AdvFxUtilityClass.CopyFolder(island, At("subprojects", "island"));

            var sub = new AdvFrameMDIParent("categoryisfilename", At("subprojects", "island", "Sample.afw"));
            // The copy still names its source folder as its root until the root is changed to the
            // folder it now sits in.
            Assert.Equal(island, sub.project.rootfolder);
            Select(sub, 0);
            AnswerFolderDialog(At("subprojects", "island"));
            Click(sub, "rootFolderToolStripMenuItem");
            Assert.Equal(At("subprojects", "island"), sub.project.rootfolder);
            Assert.Equal("Root folder is changed", Log(sub));

            Click(sub, "publishToolStripMenuItem");
            string index = Read("subprojects", "island", "index.html");
            Assert.Contains("Superproject", index);
            // Two folders deep, the subproject's index links two levels up to the superproject's
            // index.
            Assert.Contains("../../index.html", index);
        }

        [Fact]
        public void AStyleIsChosenAmongTheStyleSheetsOfTheProject()
        {
            var mdi = Open();
            Touch(At("styles", "dark.css"));
            // Captures the dialog's styles field while the dialog is still open.
            string[] offered = null;
            Answer("SelectStyleForm", dlg =>
            {
                offered = Get<string[]>(dlg, "styles");
                Get<ListBox>(dlg, "LB_STYLE").SelectedIndex = 1;
                Click(dlg, "BTN_OK");
            });
            Click(mdi, "styleToolStripMenuItem");

            // The offered names are the style sheet file names without .css, so list index 1 picks
            // dark.
            Assert.Equal(new[] { "basic", "dark" }, offered);
            Assert.Equal("dark", mdi.project.stylesheet);
            Assert.Equal("Selected style is reflected", Log(mdi));

            // With null as its second argument and nothing selected, pressing OK leaves style
            // null.
            var nostyles = new SelectStyleForm(Get<AdventureFrameSettingsClass>(mdi, "m_settings"), null, "basic");
            nostyles.Show();
            Click(nostyles, "BTN_OK");
            Assert.Null(nostyles.style);
        }

        [Fact]
        public void TheRootFolderChangesWithItsStylesImagesResourcesAndLockAndOnceIsCancelled()
        {
            var mdi = OpenWithImage();
            Touch(At("styles", "dark.css"));
            Touch(At("resources", "r.txt"));
            Select(mdi, 0);
            // A cancelled folder dialog leaves the root unchanged.
            AnswerFolderDialog(null);
            Click(Tree(mdi), "changeRootToolStripMenuItem");
            Assert.Equal(m_folder, mdi.project.rootfolder);

            string moved = At("moved");
            Directory.CreateDirectory(moved);
            // Changing the root carries styles, images, resources and the .exc file into the new
            // folder. The .exc file is moved rather than copied, as its absence from the old root
            // shows.
            AnswerFolderDialog(moved);
            Click(Tree(mdi), "changeRootToolStripMenuItem");

            Assert.Equal(moved, mdi.project.rootfolder);
            Assert.True(File.Exists(Path.Combine(moved, "styles", "dark.css")));
            Assert.True(File.Exists(Path.Combine(moved, "images", "door.png")));
            Assert.True(File.Exists(Path.Combine(moved, "resources", "r.txt")));
            Assert.True(File.Exists(Path.Combine(moved, "Sample.exc")));
            Assert.False(File.Exists(At("Sample.exc")));
            Assert.Equal("Root folder is changed", Log(mdi));
        }
    }
}
