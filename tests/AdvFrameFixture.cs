using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AdvFrame;
using static AdvFrameTests.FormDriver;

namespace AdvFrameTests
{
    /// <summary>
    /// A sample project in a folder of its own, and the main window opened on it the way the
    /// program starts, without showing it (the licence check runs only when it is shown).
    /// </summary>
    public class AdvFrameFixture : IDisposable
    {
        protected readonly string m_folder = Path.Combine(Path.GetTempPath(), "advframetests-" + Guid.NewGuid().ToString("N"));

        public AdvFrameFixture()
        {
            Directory.CreateDirectory(m_folder);
        }

        public void Dispose()
        {
            Directory.Delete(m_folder, true);
        }

        protected static AdvFxElementClass Page(int provided_seq, string provided_title, int provided_level)
        {
            return new AdvFxElementClass(provided_seq, provided_seq, provided_title, provided_level, false, new ActionElementListClass(), new ResultElementListClass(), new IllustrationElementListClass(), new OuterLinkElementListClass());
        }

        /// <summary>
        /// Sample: folder 1 "Cave" with pages 1 "Door" (level 1) and 2 "Hall" (level 3), folder 2
        /// "Tower" with page 1 "Stairs" (level 2). Door links to Hall and to Stairs.
        /// </summary>
        protected string Project(string provided_folder)
        {
            Directory.CreateDirectory(provided_folder);
            AdvFxElementClass door = Page(1, "Door", 1)
                + new ResultElementClass(1, 1, "to the hall", 1, 0, 2)
                + new ResultElementClass(2, 2, "up the stairs", 2, 0, 1);
            AdvFolderClass cave = new AdvFolderClass(1, 1, "Cave", new AdvFxElementListClass()) + door + Page(2, "Hall", 3);
            AdvFolderClass tower = new AdvFolderClass(2, 2, "Tower", new AdvFxElementListClass()) + Page(1, "Stairs", 2);
            AdvProjectClass project = new AdvProjectClass(provided_folder, "basic", "Sample") + cave + tower;
            project.SaveContents();
            return Path.Combine(provided_folder, "Sample.afw");
        }

        protected AdvFrameMDIParent Open()
        {
            return new AdvFrameMDIParent("categoryisfilename", Project(m_folder));
        }

        protected static ProjectTreeForm Tree(AdvFrameMDIParent provided_mdi)
        {
            return Get<ProjectTreeForm>(provided_mdi, "m_projecttree");
        }

        protected static DocumentForm Document(AdvFrameMDIParent provided_mdi)
        {
            return Get<DocumentForm>(provided_mdi, "m_document");
        }

        protected static string Log(AdvFrameMDIParent provided_mdi)
        {
            return Get<ToolStripStatusLabel>(provided_mdi, "toolStripStatusLabel").Text;
        }

        protected static string Shown(AdvFrameMDIParent provided_mdi)
        {
            return Get<TextBox>(Document(provided_mdi), "TB_TITLE").Text;
        }

        /// <summary>
        /// Answers a Yes/No message box with the button of that text.
        /// </summary>
        protected static Func<bool> AnswerConfirmation(string provided_button)
        {
            return Answer("MessageBoxForm", box => box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == provided_button).PerformClick());
        }

        /// <summary>
        /// Selects the tree node at that path of indexes (project 0, then folder, then page), as
        /// a click on it does.
        /// </summary>
        protected static void Select(AdvFrameMDIParent provided_mdi, params int[] provided_path)
        {
            TreeView tree = Get<TreeView>(Tree(provided_mdi), "TV_PROJECT");
            TreeNode node = tree.Nodes[provided_path[0]];
            for (int i = 1; i < provided_path.Length; i++) node = node.Nodes[provided_path[i]];
            tree.SelectedNode = node;
            Raise(tree, "OnAfterSelect", new TreeViewEventArgs(node));
        }
    }
}
