/*
 * Drives the main window through its menus, tree and document form, then checks the project model,
 * the status text and the lock file kept beside the project. Each test starts from the base
 * class's sample project with the folders Cave and Tower, opened through Open without showing the
 * window. Tests then select tree nodes by index path and click named menu items. The lock file is
 * the project name plus .exc in the project folder. The tests expect it to appear on open, move
 * when another project is opened or the project is renamed, and disappear on exit or a failed
 * certification.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AdvFrame;
using Xunit;
using static AdvFrameTests.FormDriver;

namespace AdvFrameTests
{
    public class AdvFrameCoreTests : AdvFrameFixture
    {
        /// <summary>
        /// Path of the lock file for a project name; the default gives the sample's lock,
        /// m_folder/Sample.exc.
        /// </summary>
        string Lock(string provided_name = "Sample")
        {
            return Path.Combine(m_folder, provided_name + ".exc");
        }

        [Fact]
        public void StartWithAProjectFileShowsTheFirstPageAndLocksTheProject()
        {
            var mdi = Open();
            Assert.Equal("Door", Shown(mdi));
            Assert.Equal("File is loaded", Log(mdi));
            Assert.Equal("AdventureFrame", mdi.Text);
            // The lock already exists once the constructor returns, before the window is ever
            // shown.
            Assert.True(File.Exists(Lock()));
            // The tree is an owned top-level window of the main form, while the document is two
            // levels down: its parent is a container whose own parent is the main window.
            Assert.Same(mdi, Tree(mdi).Owner);
            Assert.Same(mdi, Document(mdi).Parent.Parent);

            // Reading Handle creates the native window without showing it; the value itself is not
            // used.
            var handle = mdi.Handle;
            Click(mdi, "exitToolStripMenuItem");
            Assert.False(File.Exists(Lock()));
        }

        [Fact]
        public void StartWithoutAFileMakesANewProjectInTheChosenFolderOrEndsWhenCancelled()
        {
            // The folder dialog answer is set up before construction, because with the root-folder
            // category and an empty file name the constructor asks for a folder itself.
            AnswerFolderDialog(m_folder);
            var mdi = new AdvFrameMDIParent("categoryisrootfolder", "");
            Assert.Equal(m_folder, mdi.project.rootfolder);
            Assert.Equal("NewProject", mdi.project.projectname);
            Assert.Equal("basic", mdi.project.stylesheet);
            Assert.Equal("NewFolder", mdi.project.folderlist.folder.Single().title);
            // The document shows the first page of the single new folder.
            Assert.Equal("NewTitle", Shown(mdi));
            Assert.Equal("New project is created", Log(mdi));
            Assert.True(File.Exists(Lock("NewProject")));

            // Cancelling the folder dialog makes the constructor throw SAFE_END rather than return
            // a window with no project.
            AnswerFolderDialog(null);
            var end = Assert.Throws<AdventureFrameException>(() => new AdvFrameMDIParent("categoryisrootfolder", ""));
            Assert.Equal("SAFE_END", end.Message);
        }

        [Fact]
        public void TheCertificationAsksForTheKeyAndAWrongKeyEndsTheProgramQuietly()
        {
            var mdi = Open();
            string id = null;
            // The password dialog is answered with a wrong key, and the ID it offers is captured
            // to compare with the licence class's ID for the current user.
            Func<bool> asked = Answer("PasswordForm", dlg =>
            {
                id = Get<TextBox>(dlg, "TB_ID").Text;
                Get<TextBox>(dlg, "TB_PASSWORD").Text = "not the key";
                Click(dlg, "BTN_OK");
            });
            // Showing the window starts the check; DoEvents runs the queued messages so the dialog
            // appears and is answered before the asserts.
            mdi.Show();
            Application.DoEvents();

            Assert.True(asked());
            Assert.Equal(new AdvFrameUserLicenseClass(Environment.UserName).id, id);
            // A wrong key disposes the window without an exception escaping, hides the tree and
            // removes the lock.
            Assert.True(mdi.IsDisposed);
            Assert.False(Tree(mdi).Visible);
            Assert.False(File.Exists(Lock()));
            // A fresh licence object also rejects the same text, so the refusal does not depend on
            // the window.
            Assert.False(new AdvFrameUserLicenseClass(Environment.UserName).Certify("not the key"));
        }

        [Fact]
        public void AProjectAlreadyLockedIsNotOpened()
        {
            string file = Project(m_folder);
            // The lock is created by hand before opening, as if another process were editing the
            // project.
            File.Create(Lock()).Close();
            string shown = null;
            Answer("MessageBoxForm", box => { shown = box.Text; box.Close(); });

            var end = Assert.Throws<AdventureFrameException>(() => new AdvFrameMDIParent("categoryisfilename", file));
            Assert.Equal("SAFE_END", end.Message);
            Assert.Equal("File Editting By Another Process", shown);
            // The refused open leaves the existing lock in place.
            Assert.True(File.Exists(Lock()));
        }

        [Fact]
        public void OpenLoadsAnotherProjectAndMovesTheLock()
        {
            var mdi = Open();
            // The second project sits in a subfolder, so its lock, also named Sample.exc, is a
            // different path from the first one.
            string other = Path.Combine(m_folder, "other");
            string file = Project(other);

            Func<bool> answered = AnswerFileDialog(file);
            Click(mdi, "openToolStripMenuItem");

            Assert.True(answered());
            Assert.Equal(other, mdi.project.rootfolder);
            Assert.Equal("File is loaded", Log(mdi));
            Assert.False(File.Exists(Lock()));
            Assert.True(File.Exists(Path.Combine(other, "Sample.exc")));
        }

        [Fact]
        public void TheTreeAddsAFolderAndAPageAndTheDocumentShowsThem()
        {
            var mdi = Open();
            // Path 0 is the project node. Adding a folder there appends it after Cave and Tower,
            // and the document switches to the new folder's first page.
            Select(mdi, 0);
            Click(Tree(mdi), "フォルダ追加AToolStripMenuItem");
            Assert.Equal(new[] { "Cave", "Tower", "NewFolder" }, mdi.project.folderlist.ToTitleStringArray());
            Assert.Equal("NewTitle", Shown(mdi));
            // List indexers count from 1: folderlist[3] is the third folder, NewFolder, and
            // elementlist[1] is its first page, whose level starts at 1.
            Assert.Equal(1, mdi.project.folderlist[3].elementlist[1].level);
            Assert.Equal("New folder is created", Log(mdi));

            // Tree paths count from 0, so 0,1 is Tower. The new page goes after Stairs and appears
            // as the second child of that tree node.
            Select(mdi, 0, 1);
            Click(Tree(mdi), "ページ追加AToolStripMenuItem");
            Assert.Equal(new[] { "Stairs", "NewTitle" }, mdi.project.folderlist[2].elementlist.ToTitleStringArray());
            Assert.Equal("New page is created", Log(mdi));
            Assert.Equal(new[] { "Stairs", "NewTitle" }, Get<TreeView>(Tree(mdi), "TV_PROJECT").Nodes[0].Nodes[1].Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        /// <summary>
        /// Simulates the end of an in-place label edit by raising OnAfterLabelEdit with the new
        /// text for the node at the path.
        /// </summary>
        static void Rename(AdvFrameMDIParent provided_mdi, string provided_name, params int[] provided_path)
        {
            Select(provided_mdi, provided_path);
            TreeView tree = Get<TreeView>(Tree(provided_mdi), "TV_PROJECT");
            Raise(tree, "OnAfterLabelEdit", new NodeLabelEditEventArgs(tree.SelectedNode, provided_name));
        }

        [Fact]
        public void TheTreeRenamesTheProjectAFolderAndAPage()
        {
            var mdi = Open();
            // Renaming node 0 renames the project, which also moves the lock from Sample.exc to
            // Castle.exc.
            Rename(mdi, "Castle", 0);
            // Path 0,0 is Cave, and 0,0,0 is its first page, Door.
            Rename(mdi, "Cellar", 0, 0);
            Rename(mdi, "Gate", 0, 0, 0);

            Assert.Equal("Castle", mdi.project.projectname);
            Assert.Equal("Cellar", mdi.project.folderlist[1].title);
            Assert.Equal("Gate", mdi.project.folderlist[1].elementlist[1].title);
            Assert.Equal("Name is updated", Log(mdi));
            Assert.False(File.Exists(Lock()));
            Assert.True(File.Exists(Lock("Castle")));
        }

        [Fact]
        public void TheTreeCopiesAndPastesAFolderAndAPage()
        {
            var mdi = Open();
            // Tower is copied, and pasting with the project node selected appends the copy at the
            // end: Cave, Tower, Tower.
            Select(mdi, 0, 1);
            Click(Tree(mdi), "コピーCToolStripMenuItem");
            Assert.Equal("Copied", Log(mdi));
            Select(mdi, 0);
            Click(Tree(mdi), "貼り付けPToolStripMenuItem");
            Assert.Equal(new[] { "Cave", "Tower", "Tower" }, mdi.project.folderlist.ToTitleStringArray());
            Assert.Equal("Pasted", Log(mdi));

            // Path 0,0,1 is Hall in Cave; pasting it onto Tower puts it after Stairs, and the
            // document shows the pasted page.
            Select(mdi, 0, 0, 1);
            Click(Tree(mdi), "コピーCToolStripMenuItem");
            Select(mdi, 0, 1);
            Click(Tree(mdi), "貼り付けPToolStripMenuItem");
            Assert.Equal(new[] { "Stairs", "Hall" }, mdi.project.folderlist[2].elementlist.ToTitleStringArray());
            Assert.Equal("Hall", Shown(mdi));
        }

        [Fact]
        public void BodyTextAndLevelEditedInTheDocumentAreKeptAndSaved()
        {
            var mdi = Open();
            // Edits in the document's controls go straight into the page without a save. CB_LEVEL
            // index 3 becomes level 4, since the combo counts from 0 and levels count from 1.
            Get<TextBox>(Document(mdi), "TB_ACTION").Text = "A heavy door.\r\nIt is locked.";
            Get<ComboBox>(Document(mdi), "CB_LEVEL").SelectedIndex = 3;

            AdvFxElementClass door = mdi.project.folderlist[1].elementlist[1];
            Assert.Equal("A heavy door.\r\nIt is locked.", door.actionlist.ToString());
            Assert.Equal(4, door.level);
            // Door's two links survive the edits.
            Assert.Equal(2, door.resultlist.result.Length);

            Click(mdi, "saveToolStripMenuItem");
            Assert.Equal("File is saved", Log(mdi));
            // Reloading the .afw file from disk proves the save wrote the edits rather than only
            // keeping them in memory.
            var saved = new AdvProjectClass(Path.Combine(m_folder, "Sample.afw"));
            Assert.Equal("A heavy door.\r\nIt is locked.", saved.folderlist[1].elementlist[1].actionlist.ToString());
            Assert.Equal(4, saved.folderlist[1].elementlist[1].level);
        }

        [Fact]
        public void AFailedSaveDoesNotEndTheProgram()
        {
            var mdi = Open();
            // With the folder gone the save fails, yet no exception leaves the click and the
            // status text stays at the load message.
            Directory.Delete(m_folder, true);
            Click(mdi, "saveToolStripMenuItem");
            Assert.Equal("File is loaded", Log(mdi));
            // The folder is recreated so the base class's Dispose can delete it again.
            Directory.CreateDirectory(m_folder);
        }

        [Fact]
        public void AddressesCompareByValueAndAClearedOneNamesNoPlace()
        {
            // Addresses compare by their parts: the same three numbers are equal, but a two-part
            // address differs from a three-part one even when the extra part is 0.
            Assert.True(new AdvFrameSeqAddressClass(0, 2, 3) == new AdvFrameSeqAddressClass(0, 2, 3));
            Assert.True(new AdvFrameSeqAddressClass(0, 2) != new AdvFrameSeqAddressClass(0, 2, 0));
            Assert.True(new AdvFrameSeqAddressClass(0, 2) != new AdvFrameSeqAddressClass(0, 3));
            // The operators accept null on either side: two nulls are equal, and a non-null
            // address does not equal null.
            Assert.True((AdvFrameSeqAddressClass)null == (AdvFrameSeqAddressClass)null);
            Assert.False(new AdvFrameSeqAddressClass(0) == null);

            // Clear leaves an address that differs from a fresh one-part address and has an empty
            // obj, while a three-part address reports objectiselement.
            var cleared = new AdvFrameSeqAddressClass(0);
            cleared.Clear();
            Assert.True(cleared != new AdvFrameSeqAddressClass(0));
            Assert.Equal("", cleared.obj);
            Assert.Equal("objectiselement", new AdvFrameSeqAddressClass(0, 1, 1).obj);
        }

        [Fact]
        public void AProjectSavedAndLoadedKeepsFoldersPagesLinksAndOrder()
        {
            string file = Project(m_folder);
            var loaded = new AdvProjectClass(file);

            Assert.Equal("Sample", loaded.projectname);
            Assert.Equal("basic", loaded.stylesheet);
            Assert.Equal(new[] { "Cave", "Tower" }, loaded.folderlist.ToTitleStringArray());
            Assert.Equal(new[] { "Door", "Hall" }, loaded.folderlist[1].elementlist.ToTitleStringArray());
            // Hall keeps level 3, and Door's second link points at folder 2, page 1, which is
            // Stairs.
            Assert.Equal(3, loaded.folderlist[1].elementlist[2].level);
            ResultElementClass link = loaded.folderlist[1].elementlist[1].resultlist.result[1];
            Assert.Equal(new object[] { "up the stairs", 2, 1 }, new object[] { link.title, link.folderseq, link.elementseq });

            // Loading and saving through XDocument re-serialises the file, so reloading checks
            // that the reader still finds the same folders and pages in the rewritten XML.
            System.Xml.Linq.XDocument.Load(file).Save(file);
            loaded = new AdvProjectClass(file);
            Assert.Equal(new[] { "Cave", "Tower" }, loaded.folderlist.ToTitleStringArray());
            Assert.Equal(new[] { "Door", "Hall" }, loaded.folderlist[1].elementlist.ToTitleStringArray());
        }
    }
}
