/*
 * Shows an adventure project as a three-level tree of project, folders and pages, and turns tree
 * selection and context-menu commands into edits of that project. Each edit builds a new project
 * value from the old one with constructors and the + and - operators, keeps it in m_project and
 * hands it to the owning window with SetProject; the owner must be an AdvFrameMDIParent, since
 * every handler casts Owner to it. The cursor is a seq address made of folder and page seqs, not
 * tree positions; SetCursor rebuilds the tree from m_project, reselects the matching node and
 * reports the address to the owner. Tree positions become seqs by indexing folderlist and
 * elementlist with the node's path, so tree order must match list order. Copy and paste share
 * m_copystatus with the held folder or page, and expansion state is saved and restored around
 * every rebuild.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.IO;

using System.Web;

using AdvFrame.AdvFrameDefinition;
using AdvFrame.AdvFrameLog;
using AdvFrame.FormDefinition;

namespace AdvFrame
{
    /// <summary>
    /// A tool window owned by the main MDI form; it keeps its own reference to the current project
    /// and keeps the owner in step after each change.
    /// </summary>
    public class ProjectTreeForm : Form
    {
        /// <summary>
        /// The three values of m_copystatus: nothing held, a folder held in m_copyfolder, or a page
        /// held in m_copyelement. The context menu enables paste only when the held kind suits the
        /// selected level.
        /// </summary>
        private const string NoCopy = "nocopy";
        private const string FolderCopying = "foldercopying";
        private const string ElementCopying = "elementcopying";

        /// <summary>
        /// IME mode of the tree while the context menu is open; the menu turns the IME off on
        /// opening and puts this value back on closing.
        /// </summary>
        private ImeMode m_translate_imemode;

        /// <summary>
        /// Expansion snapshot taken by SaveTVStatus before the tree is cleared: the root's state
        /// and one flag per folder, by position. LoadTVStatus applies it after the rebuild.
        /// </summary>
        private bool m_projectexpanded = false;
        private bool[] m_folderexpanded;

        /// <summary>
        /// Starts as NoCopy and afterwards holds whichever kind was copied last; nothing sets it
        /// back to NoCopy.
        /// </summary>
        private string m_copystatus;
        private AdvFolderClass m_copyfolder;
        private AdvFxElementClass m_copyelement;

        /// <summary>
        /// Set only by ReflectSettings; the page-creating handlers and ConfirmDelete read it, so
        /// settings must be reflected before those menus are used.
        /// </summary>
        private AdventureFrameSettingsClass m_settings;
        /// <summary>
        /// Working copy of the project. Handlers replace it with a new value and then hand it to
        /// the owner; SetProject replaces it from outside without redrawing.
        /// </summary>
        private AdvProjectClass m_project;
        /// <summary>
        /// Seq address of the current selection; null until SetFirstAddress finds a project.
        /// </summary>
        private AdvFrameSeqAddressClass m_currentseqaddress;

        private TreeView TV_PROJECT;
        private ImageList imageListAdvFrame;
        private ContextMenuStrip contextMenuStripProject;
        private ToolStripMenuItem フォルダFToolStripMenuItem;
        private ToolStripMenuItem フォルダ追加AToolStripMenuItem;
        private ToolStripMenuItem フォルダ削除DToolStripMenuItem;
        private ToolStripMenuItem ページPToolStripMenuItem;
        private ToolStripMenuItem ページ追加AToolStripMenuItem;
        private ToolStripMenuItem ページ削除DToolStripMenuItem;
        private ToolStripMenuItem 名前の変更MToolStripMenuItem;
        private ToolStripMenuItem 並べ替えSToolStripMenuItem;
        private ToolStripMenuItem コピーCToolStripMenuItem;
        private ToolStripMenuItem 貼り付けPToolStripMenuItem;
        private StatusStrip statusStripStylesheet;
        private ToolStripStatusLabel StylesheettoolStripStatusLabel;
        private StatusStrip statusStripProject;
        private ToolStripStatusLabel toolStripStatusLabel;
        private IContainer components = null;
        private ToolStripMenuItem selectStyleYToolStripMenuItem;
        private ToolStripMenuItem changeRootToolStripMenuItem;

        /// <summary>
        /// The tree is first filled by ReflectTV inside SetCursor; at this point it has no nodes,
        /// so SelectFirstElement selects nothing yet.
        /// </summary>
        public ProjectTreeForm(AdvProjectClass provided_project)
        {
            this.InitializeComponent();

            m_copystatus = NoCopy;

            m_project = provided_project;

            // The first address is the first page of the first folder, falling back to the folder
            // or to the project.
            this.SetFirstAddress();

            this.SelectFirstElement();
        }

        /// <summary>
        /// Moves the selection to the given seq address: rebuilds the tree, selects the node whose
        /// folder and page seqs match, and passes the address on to the owner.
        /// </summary>
        public void SetCursor(AdvFrameSeqAddressClass provided_seqaddress)
        {
            // Addresses compare by value, so a new address naming the same place is no change.
            if(m_currentseqaddress != provided_seqaddress)
            {
                // Stored before the rebuild and the selection because setting SelectedNode raises
                // AfterSelect, which calls back into SetCursor with an address for that node; the
                // stored value makes that nested call stop at the comparison above.
                m_currentseqaddress = provided_seqaddress;
                
                // Rebuilding on each change keeps the tree in step with m_project after edits,
                // while SaveTVStatus and LoadTVStatus keep open folders open.
                this.ReflectTV();

                // An obj value matching none of the cases selects no node but still reaches the
                // owner.
                switch(provided_seqaddress.obj)
                {
                    case "objectisproject":

                        TV_PROJECT.SelectedNode = TV_PROJECT.Nodes[0];

                        break;

                    case "objectisfolder":

                        // FindIndex turns the folder seq into a position in the folder array, and
                        // that position is used as the node index; with folders of seqs 3, 7 and
                        // 9, seq 7 selects the second folder node. This relies on the root's
                        // children being in folder-array order.
                        TV_PROJECT.SelectedNode = TV_PROJECT.Nodes[0].Nodes[m_project.folderlist.FindIndex(provided_seqaddress.folderseq)];

                        break;

                    case "objectiselement":
                        {
                            int folderindex;
                            int elementindex;

                            // The page seq is searched only inside its own folder's list; page
                            // seqs are numbered per folder, since new pages take that folder's
                            // max_seq + 1.
                            folderindex = m_project.folderlist.FindIndex(provided_seqaddress.folderseq);
                            elementindex = m_project.folderlist.folder[folderindex].elementlist.FindIndex(provided_seqaddress.elementseq);

                            TV_PROJECT.SelectedNode = TV_PROJECT.Nodes[0].Nodes[folderindex].Nodes[elementindex];

                            break;
                        }
                }

                ((AdvFrameMDIParent)(this.Owner)).SetCursor(m_currentseqaddress);
            }
        }

        /// <summary>
        /// Replaces the project without redrawing; the tree shows it after the next SetCursor that
        /// changes the address.
        /// </summary>
        public void SetProject(AdvProjectClass provided_project)
        {
            m_project = provided_project;
        }

        /// <summary>
        /// Stores the settings and relabels the window and each menu entry from the messenger's
        /// constant messages for the configured language.
        /// </summary>
        public void ReflectSettings(AdventureFrameSettingsClass provided_settings)
        {
            m_settings = provided_settings;

            AdvFrameMessengerClass msg = new AdvFrameMessengerClass(m_settings.language, "constant");

            this.Text = msg[AdvFrameConstantMessageClass.ProjectTreeFormTitle];

            フォルダFToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.ProjectTreeFormFolderContextMenuTitle];
            フォルダ追加AToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.ProjectTreeFormFolderAddContextMenuTitle];
            フォルダ削除DToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.ProjectTreeFormFolderDeleteContextMenuTitle];

            ページPToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.ProjectTreeFormPageContextMenuTitle];
            ページ追加AToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.ProjectTreeFormPageAddContextMenuTitle];
            ページ削除DToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.ProjectTreeFormPageDeleteContextMenuTitle];

            名前の変更MToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.ProjectTreeFormModifyNameContextMenuTitle];
            並べ替えSToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.ProjectTreeFormSortContextMenuTitle];
            コピーCToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.ProjectTreeFormCopyContextMenuTitle];
            貼り付けPToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.ProjectTreeFormPasteContextMenuTitle];
            selectStyleYToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.ProjectTreeFormSelectStyleContextMenuTitle];

            changeRootToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.ProjectTreeFormChangeRootContextMenuTitle];
        }

        private void ProjectTreeForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the whole tree from m_project, keeping expansion state across the clear. With
        /// no project the tree is left empty and the status labels keep their old text.
        /// </summary>
        private void ReflectTV()
        {
            this.SaveTVStatus();

            TV_PROJECT.Nodes.Clear();
            
            if(null != m_project)
            {
                TV_PROJECT.Nodes.Add(m_project.ToTreeNode());

                toolStripStatusLabel.Text = "Root Folder : " + m_project.rootfolder;
                StylesheettoolStripStatusLabel.Text = "Sytle : " + m_project.stylesheet;
            }

            this.LoadTVStatus();
        }

        /// <summary>
        /// Selects the deepest of the first nodes present: the first page of the first folder, else
        /// the first folder, else the root; an empty tree selects nothing.
        /// </summary>
        private void SelectFirstElement()
        {
            if(0 < TV_PROJECT.Nodes.Count)
            {
                if(0 < TV_PROJECT.Nodes[0].Nodes.Count)
                {
                    if(0 < TV_PROJECT.Nodes[0].Nodes[0].Nodes.Count)
                    {
                        TV_PROJECT.SelectedNode = TV_PROJECT.Nodes[0].Nodes[0].Nodes[0];
                    }
                    else
                    {
                        TV_PROJECT.SelectedNode = TV_PROJECT.Nodes[0].Nodes[0];
                    }
                }
                else
                {
                    TV_PROJECT.SelectedNode = TV_PROJECT.Nodes[0];
                }
            }
        }

        /// <summary>
        /// Builds the seq address of the first page of the first folder, of the first folder when
        /// it has no element array, or of the project when there is no folder array. With no
        /// project the address stays null.
        /// </summary>
        private void SetFirstAddress()
        {
            if(null != m_project)
            {
                if(null != m_project.folderlist.folder)
                {
                    if(null != m_project.folderlist.folder[0].elementlist.element)
                    {
						m_currentseqaddress = new AdvFrameSeqAddressClass(0, m_project.folderlist.folder[0].seq, m_project.folderlist.folder[0].elementlist.element[0].seq);
                    }
                    else
                    {
                        m_currentseqaddress = new AdvFrameSeqAddressClass(0, m_project.folderlist.folder[0].seq);
                    }
                }
                else
                {
                    m_currentseqaddress = new AdvFrameSeqAddressClass(0);
                }
            }
        }

        /// <summary>
        /// Depth of the selected node, being the length of its index path: 0 with no selection, 1
        /// for the root, 2 for a folder, 3 for a page. Each handler switches on this value against
        /// the ProjectTree levels.
        /// </summary>
        private int GetSelectedLevel()
        {
            int[] ret;

            ret = this.GetSelectedTVAddress();

            if(null == ret)
            {
                return 0;
            }
            else
            {
                return ret.Length;
            }
        }

        private int[] GetSelectedTVAddress()
        {
            return GetThisTVAddress(TV_PROJECT.SelectedNode);
        }

        /// <summary>
        /// Builds the node's path of indexes from the root down by putting the node's own Index
        /// first and recursing into its parent. For the third page of the second folder, the first
        /// call gives [2], the folder makes it [1, 2] and the root [0, 1, 2]; each level copies
        /// into an array one slot longer.
        /// </summary>
        private int[] GetSelectedTVAddress(TreeNode provided_node, int[] provided_ret)
        {
            int[] ret = null;

            if(null == provided_ret)
            {
                ret = new int[1];
            }
            else
            {
                ret = new int[provided_ret.Length + 1];

                for(int cnt = 0;cnt < provided_ret.Length;cnt ++)
                {
                    ret[cnt + 1] = provided_ret[cnt];
                }
            }

            ret[0] = provided_node.Index;

            if(null != provided_node.Parent)
            {
                ret = GetSelectedTVAddress(provided_node.Parent, ret);
            }

            return ret;
        }

        /// <summary>
        /// Returns null for a null node, which GetSelectedLevel reports as level 0.
        /// </summary>
        private int[] GetThisTVAddress(TreeNode provided_treenode)
        {
            int[] ret = null;

            if(null != provided_treenode)
            {
                ret = GetSelectedTVAddress(provided_treenode, ret);
            }

            return ret;
        }
        
        /// <summary>
        /// Turns the selected node's path into a seq address, taking the folder seq from
        /// folder[addr[1]] and the page seq from element[addr[2]]. A selection at any other depth
        /// leaves the cursor as it is; when SetCursor itself chose the node, the address equals the
        /// stored one and the call ends at once.
        /// </summary>
        private void TV_PROJECT_AfterSelect(object sender, TreeViewEventArgs e)
        {
            int[] addr = null;
            AdvFrameSeqAddressClass seqaddress = null;

            bool cursortrue = false;

            switch(this.GetSelectedLevel())
            {
                case ProjectTree.ProjectLevel:
                    seqaddress = new AdvFrameSeqAddressClass(0);
                    cursortrue = true;

                    break;

                case ProjectTree.FolderLevel:
                    addr = this.GetSelectedTVAddress();

					int folderseq = m_project.folderlist.folder[addr[1]].seq;

					seqaddress = new AdvFrameSeqAddressClass(0, folderseq);

                    cursortrue = true;

                    break;

                case ProjectTree.ElementLevel:
                    addr = this.GetSelectedTVAddress();

                    AdvFolderClass folder = m_project.folderlist.folder[addr[1]];
                    AdvFxElementClass element = folder.elementlist.element[addr[2]];

					seqaddress = new AdvFrameSeqAddressClass(0, folder.seq, element.seq);

                    cursortrue = true;

                    break;
            }

            if(true == cursortrue)
            {
                this.SetCursor(seqaddress);
            }
        }

        /// <summary>
        /// Each entry is first disabled and then enabled by the level of the selected node, so no
        /// entry keeps its state from the previous opening. Rename stays enabled at every level;
        /// paste is offered on a folder only while a page is held, and on the root only while a
        /// folder is held.
        /// </summary>
        private void contextMenuStripProject_Opened(object sender, EventArgs e)
        {
            フォルダFToolStripMenuItem.Enabled = false;

            ページPToolStripMenuItem.Enabled = false;
            名前の変更MToolStripMenuItem.Enabled = true;

            フォルダ追加AToolStripMenuItem.Enabled = false;
            フォルダ削除DToolStripMenuItem.Enabled = false;

            ページ追加AToolStripMenuItem.Enabled = false;
            ページ削除DToolStripMenuItem.Enabled = false;

            並べ替えSToolStripMenuItem.Enabled = false;

            コピーCToolStripMenuItem.Enabled = false;

            貼り付けPToolStripMenuItem.Enabled = false;

            selectStyleYToolStripMenuItem.Enabled = false;

            changeRootToolStripMenuItem.Enabled = false;

            switch(this.GetSelectedLevel())
            {
                case ProjectTree.ElementLevel:
                    ページPToolStripMenuItem.Enabled = true;
                    ページ削除DToolStripMenuItem.Enabled = true;

                    並べ替えSToolStripMenuItem.Enabled = true;

                    コピーCToolStripMenuItem.Enabled = true;

                    break;

                case ProjectTree.FolderLevel:
                    ページPToolStripMenuItem.Enabled = true;
                    ページ追加AToolStripMenuItem.Enabled = true;

                    フォルダFToolStripMenuItem.Enabled = true;
                    フォルダ削除DToolStripMenuItem.Enabled = true;

                    並べ替えSToolStripMenuItem.Enabled = true;

                    コピーCToolStripMenuItem.Enabled = true;

                    if(m_copystatus == ElementCopying)
                    {
                        貼り付けPToolStripMenuItem.Enabled = true;
                    }

                    break;

                case ProjectTree.ProjectLevel:
                    selectStyleYToolStripMenuItem.Enabled = true;
                    changeRootToolStripMenuItem.Enabled = true;

                    フォルダFToolStripMenuItem.Enabled = true;
                    フォルダ追加AToolStripMenuItem.Enabled = true;
                    
                    if(m_copystatus == FolderCopying)
                    {
                        貼り付けPToolStripMenuItem.Enabled = true;
                    }

                    break;
            }

            // Saves the tree's IME mode and switches it off while the menu is open; the Closed
            // handler restores it.
            m_translate_imemode = TV_PROJECT.ImeMode;
            TV_PROJECT.ImeMode = ImeMode.Off;
        }

        /// <summary>
        /// Adds a folder after all others with seq max_seq + 1 and position max_dispseq + 1; if
        /// both stood at 4, the new folder gets 5 and 5. It is created with one page whose seq and
        /// position come from the new folder's own list, as a folder is kept with at least one
        /// page. The cursor then moves to that page, which rebuilds the tree.
        /// </summary>
        private void フォルダ追加AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int folderseq;

            folderseq = m_project.folderlist.max_seq + 1;

            AdvFolderClass folder = new AdvFolderClass(folderseq, m_project.folderlist.max_dispseq + 1, "NewFolder", new AdvFxElementListClass());

            int elementseq = folder.elementlist.max_seq + 1;

            AdvFxElementClass element = new AdvFxElementClass(elementseq, folder.elementlist.max_dispseq + 1, "NewTitle", m_settings.newlevel, false, new ActionElementListClass(), new ResultElementListClass(), new IllustrationElementListClass(), new OuterLinkElementListClass());

            // The + operator yields the folder with the page added; the result is assigned back,
            // as in each edit here.
            folder = folder + element;

            m_project = m_project + folder;

            ((AdvFrameMDIParent)(this.Owner)).SetProject(m_project);

            ((AdvFrameMDIParent)(this.Owner)).LogOut(AdvFrameLogMessageClass.NewFolderCreated);

			this.SetCursor(new AdvFrameSeqAddressClass(0, folderseq, elementseq));
        }

        /// <summary>
        /// Deletes the selected folder, refusing when it is the only one. If FindRelation reports
        /// links to it, the user must confirm; the owner then removes the links, its updated
        /// project replaces m_project, and the folder is read again at the same index so the
        /// removal uses the updated copy.
        /// </summary>
        private void フォルダ削除DToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(1 >= m_project.folderlist.folder.Length)
            {
                ((AdvFrameMDIParent)(this.Owner)).LogOut(AdvFrameLogMessageClass.AfterAllProjectNeedsOneFolder);

                return;
            }

            int[] addr;

            switch(this.GetSelectedLevel())
            {
                case ProjectTree.FolderLevel:
                    addr = this.GetSelectedTVAddress();

                    AdvFolderClass folder = m_project.folderlist.folder[addr[1]];

					AdventureFrameFindObjectListClass findobjlist = ((AdvFrameMDIParent)(this.Owner)).FindRelation(folder.seq);

                    if(null != findobjlist.Items)
                    {
                        if(false == this.ConfirmDelete())
                        {
                            return;
                        }

						((AdvFrameMDIParent)(this.Owner)).DeleteRelation(folder.seq);

                        // DeleteRelation changes the owner's project, so the local copy is taken
                        // from the owner before this form changes anything.
                        m_project = ((AdvFrameMDIParent)(this.Owner)).project;

                        folder = m_project.folderlist.folder[addr[1]];
                    }

                    m_project = m_project - folder;

                    // The cursor goes to the root, since the deleted folder has no address left.
                    this.SetCursor(new AdvFrameSeqAddressClass(0));

                    ((AdvFrameMDIParent)(this.Owner)).SetProject(m_project);
                    ((AdvFrameMDIParent)(this.Owner)).ClearFindOut();
                    ((AdvFrameMDIParent)(this.Owner)).LogOut(AdvFrameLogMessageClass.FolderDeleted);

                    break;
            }
        }

        /// <summary>
        /// Appends a page named NewTitle, at the level from settings, to the selected folder,
        /// numbered from that folder's max_seq and max_dispseq plus one, and moves the cursor to
        /// it.
        /// </summary>
        private void ページ追加AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int[] addr;

            switch(this.GetSelectedLevel())
            {
                case ProjectTree.FolderLevel:
                    addr = this.GetSelectedTVAddress();

                    AdvFolderClass folder = m_project.folderlist.folder[addr[1]];

                    AdvFxElementClass element = new AdvFxElementClass(folder.elementlist.max_seq + 1, folder.elementlist.max_dispseq + 1, "NewTitle", m_settings.newlevel, false, new ActionElementListClass(), new ResultElementListClass(), new IllustrationElementListClass(), new OuterLinkElementListClass());

                    folder = folder + element;
                    // Removing and re-adding the folder puts the changed copy in place of the
                    // stored one; each folder update in this form uses the same pair of steps.
                    m_project = m_project - folder;
                    m_project = m_project + folder;

                    ((AdvFrameMDIParent)(this.Owner)).SetProject(m_project);
                    ((AdvFrameMDIParent)(this.Owner)).LogOut(AdvFrameLogMessageClass.NewPageCreated);

					this.SetCursor(new AdvFrameSeqAddressClass(0, folder.seq, element.seq));

                    break;
            }
        }

        /// <summary>
        /// Deletes the selected page, refusing to leave a folder empty. Links reported by
        /// FindRelation for the folder and page seqs need confirmation, after which the owner drops
        /// them and both folder and page are read again from the owner's updated project at the
        /// same positions.
        /// </summary>
        private void ページ削除DToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int[] addr;

            switch(this.GetSelectedLevel())
            {
                case ProjectTree.ElementLevel:
                    addr = this.GetSelectedTVAddress();

                    AdvFolderClass folder = m_project.folderlist.folder[addr[1]];
                    AdvFxElementClass element = folder.elementlist.element[addr[2]];

                    if(1 >= folder.elementlist.element.Length)
                    {
                        ((AdvFrameMDIParent)(this.Owner)).LogOut(AdvFrameLogMessageClass.AfterAllFolderNeedsOnePage);

                        return;
                    }

					AdventureFrameFindObjectListClass findobjlist = ((AdvFrameMDIParent)(this.Owner)).FindRelation(folder.seq, element.seq);

                    if(null != findobjlist.Items)
                    {
                        if(false == this.ConfirmDelete())
                        {
                            return;
                        }

						((AdvFrameMDIParent)(this.Owner)).DeleteRelation(folder.seq, element.seq);

                        m_project = ((AdvFrameMDIParent)(this.Owner)).project;

                        folder = m_project.folderlist.folder[addr[1]];
                        element = folder.elementlist.element[addr[2]];
                    }

                    folder = folder - element;
                    m_project = m_project - folder;
                    m_project = m_project + folder;

                    // The cursor moves to the folder that held the page.
                    this.SetCursor(new AdvFrameSeqAddressClass(0, folder.seq));

                    ((AdvFrameMDIParent)(this.Owner)).SetProject(m_project);
                    ((AdvFrameMDIParent)(this.Owner)).ClearFindOut();
                    ((AdvFrameMDIParent)(this.Owner)).LogOut(AdvFrameLogMessageClass.PageDeleted);

                    break;
            }
        }

        /// <summary>
        /// Asks a Yes/No question captioned with the owner's title; returns false only for No.
        /// </summary>
        private bool ConfirmDelete()
        {
            AdvFrameMessengerClass msg = new AdvFrameMessengerClass(m_settings.language, "constant");
            string message = msg[AdvFrameConstantMessageClass.TargetOfDeletionIsLinked];
            string caption = ((AdvFrameMDIParent)(this.Owner)).Text;

            if(DialogResult.No == MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Opens in-place editing of the selected node's label; with no selection the level is 0
        /// and nothing happens. TV_PROJECT_AfterLabelEdit applies the result.
        /// </summary>
        private void 名前の変更MToolStripMenuItem_Click(object sender, EventArgs e)
        {
            switch(this.GetSelectedLevel())
            {
                case ProjectTree.ProjectLevel:
                case ProjectTree.FolderLevel:
                case ProjectTree.ElementLevel:
                    TV_PROJECT.SelectedNode.BeginEdit();
                    break;
            }
        }

        /// <summary>
        /// Applies a finished label edit to the project. A null label means the edit was cancelled
        /// and nothing changes; an empty label is rejected and the editor reopened, so no name is
        /// ever stored empty.
        /// </summary>
        private void TV_PROJECT_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if(null == e.Label)
            {
                return;
            }
            else
            {
                if(0 >= e.Label.Length)
                {
                    e.CancelEdit = true;

                    e.Node.BeginEdit();

                    return;
                }
                else
                {
                    // Commits the text to the node so its label already shows the new name; the
                    // tree is not rebuilt here.
                    e.Node.EndEdit(false);

                    int[] addr = null;

                    switch(this.GetSelectedLevel())
                    {
                        case ProjectTree.ProjectLevel:
                            // Renaming the project also replaces the exclusive file: the old one
                            // is deleted and a new one made from rootfolder, the separator, the
                            // project name and .exc, so a project named Tale gets Tale.exc in its
                            // root folder.
                            m_project = new AdvProjectClass(m_project.rootfolder, m_project.stylesheet, e.Label, m_project.folderlist);

                            ((AdvFrameMDIParent)(this.Owner)).DeleteExclusiveFile();
                            ((AdvFrameMDIParent)(this.Owner)).CreateExclusiveFile(m_project.rootfolder + Path.DirectorySeparatorChar + m_project.projectname + ".exc");

                            break;

                        case ProjectTree.FolderLevel:
                            addr = this.GetSelectedTVAddress();

                            AdvFolderClass folder = m_project.folderlist.folder[addr[1]];
                            // A new folder with the same seq, position and pages carries the new
                            // title.
                            folder = new AdvFolderClass(folder.seq, folder.dispseq, e.Label, folder.elementlist);
                            m_project = m_project - folder;
                            m_project = m_project + folder;

                            break;

                        case ProjectTree.ElementLevel:
                            addr = this.GetSelectedTVAddress();

                            folder = m_project.folderlist.folder[addr[1]];
                            AdvFxElementClass element = folder.elementlist.element[addr[2]];
                            // The page is rebuilt with every field but the title kept, swapped
                            // into its folder, and the folder swapped into the project.
                            element = new AdvFxElementClass(element.seq, element.dispseq, e.Label, element.level, element.linked, element.actionlist, element.resultlist, element.illustlist, element.outerlinklist);
                            folder = folder - element;
                            folder = folder + element;
                            m_project = m_project - folder;
                            m_project = m_project + folder;

                            break;
                    }

                    ((AdvFrameMDIParent)(this.Owner)).SetProject(m_project);

                    ((AdvFrameMDIParent)(this.Owner)).LogOut(AdvFrameLogMessageClass.NameUpdated);
                }
            }
        }

        /// <summary>
        /// Starts a drag carrying the node's data as a serialized list of name/value entries. Only
        /// a page node fills the list: its folder and page positions in the tree (not seqs), the
        /// class name projectelement and the page title. Other nodes drag an empty list.
        /// </summary>
        private void TV_PROJECT_ItemDrag(object sender, ItemDragEventArgs e)
        {
            TreeNode treenode = (TreeNode)e.Item;

            int[] address = this.GetThisTVAddress(treenode);

            AdventureFrameTransObjectListClass translist = new AdventureFrameTransObjectListClass();

            AdventureFrameTransObjectClass trans;

            if(null != address)
            {
                if(ProjectTree.ElementLevel == address.Length)
                {
                    trans = new AdventureFrameTransObjectClass("folderindex", address[1].ToString());
                    translist += trans;

                    trans = new AdventureFrameTransObjectClass("elementindex", address[2].ToString());
                    translist += trans;

                    trans = new AdventureFrameTransObjectClass("classname", "projectelement");
                    translist += trans;

                    AdvFolderClass folder = m_project.folderlist.folder[address[1]];

                    AdvFxElementClass element = folder.elementlist.element[address[2]];

                    trans = new AdventureFrameTransObjectClass("elementtitle", element.title);
                    translist += trans;
                }
            }

            switch(e.Button)
            {
                // Only the left button starts a drag, and the receiver may copy or move.
                case MouseButtons.Left:

                    TV_PROJECT.DoDragDrop(translist.Serialize(), DragDropEffects.Copy | DragDropEffects.Move);

                    break;
            }
        }

        /// <summary>
        /// Opens the owner's order editor on the folder list or on the selected folder's page list;
        /// a null result means nothing changed. A new folder order puts the cursor on the root; a
        /// new page order rebuilds the folder with the same seq, position and title and puts the
        /// cursor on that folder.
        /// </summary>
        private void 並べ替えSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int[] addr = null;

            switch(this.GetSelectedLevel())
            {
                case ProjectTree.FolderLevel:
                    addr = this.GetSelectedTVAddress();

                    AdvFolderListClass resultfolderlist = (AdvFolderListClass)(((AdvFrameMDIParent)(this.Owner)).OrderEdit(m_project.folderlist));

                    if(null != resultfolderlist)
                    {
                        m_project = new AdvProjectClass(m_project.rootfolder, m_project.stylesheet, m_project.projectname, resultfolderlist);
                        ((AdvFrameMDIParent)(this.Owner)).SetProject(m_project);

                        this.SetCursor(new AdvFrameSeqAddressClass(0));
                    }

                    break;

                case ProjectTree.ElementLevel:
                    addr = this.GetSelectedTVAddress();

                    AdvFolderClass folder = m_project.folderlist.folder[addr[1]];
                    AdvFxElementListClass resultelementlist = (AdvFxElementListClass)(((AdvFrameMDIParent)(this.Owner)).OrderEdit(folder.elementlist));

                    if(null != resultelementlist)
                    {
                        folder = new AdvFolderClass(folder.seq, folder.dispseq, folder.title, resultelementlist);

                        m_project = m_project - folder;

                        m_project = m_project + folder;
                        ((AdvFrameMDIParent)(this.Owner)).SetProject(m_project);

                        this.SetCursor(new AdvFrameSeqAddressClass(0, folder.seq));
                    }

                    break;
            }
        }

        /// <summary>
        /// With KeyPreview on the form sees each key first; any key pressed with Alt or Ctrl
        /// activates the owner window.
        /// </summary>
        private void ProjectTreeForm_KeyDown(object sender, KeyEventArgs e)
        {
            bool act = false;

            if(true == e.Alt)
            {
                act = true;
            }

            if(true == e.Control)
            {
                act = true;
            }

            if(true == act)
            {
                ((AdvFrameMDIParent)(this.Owner)).Activate();
            }
        }

        /// <summary>
        /// Remembers the selected folder or page for a later paste and records which kind it is; a
        /// later copy overwrites the earlier one. The project itself is not changed.
        /// </summary>
        private void コピーCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int[] addr = null;

            switch(this.GetSelectedLevel())
            {
                case ProjectTree.FolderLevel:
                    addr = this.GetSelectedTVAddress();

                    m_copyfolder = m_project.folderlist.folder[addr[1]];

                    m_copystatus = FolderCopying;

                    break;

                case ProjectTree.ElementLevel:
                    addr = this.GetSelectedTVAddress();

                    AdvFolderClass folder = m_project.folderlist.folder[addr[1]];

                    m_copyelement = folder.elementlist.element[addr[2]];

                    m_copystatus = ElementCopying;

                    break;
            }

            // Still NoCopy only when nothing was ever copied and the selection is neither a folder
            // nor a page; no log line is written then.
            if(NoCopy == m_copystatus)
            {
                return;
            }

            ((AdvFrameMDIParent)(this.Owner)).LogOut(AdvFrameLogMessageClass.Copied);
        }

        /// <summary>
        /// Pastes the held item as a new entry with fresh numbers. On the root a held folder is
        /// added after all folders; on a folder a held page is appended. The cursor moves to the
        /// new item.
        /// </summary>
        private void 貼り付けPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AdvFolderClass resultfolder = null;
            AdvFrameSeqAddressClass cursoraddress = null;

            bool paste = false;

            int[] addr = null;

            switch(this.GetSelectedLevel())
            {
                case ProjectTree.ProjectLevel:
                    switch(m_copystatus)
                    {
                        case FolderCopying:

                            // The new folder takes the copied folder's title and page list, so its
                            // pages keep their seqs; only the folder gets a new seq and position.
                            resultfolder = new AdvFolderClass(m_project.folderlist.max_seq + 1, m_project.folderlist.max_dispseq + 1, m_copyfolder.title, m_copyfolder.elementlist);
                            m_project = m_project + resultfolder;

                            cursoraddress = new AdvFrameSeqAddressClass(0, resultfolder.seq);

                            paste = true;

                            break;
                    }

                    break;

                // This case does not look at m_copystatus; the menu enables it only while a page
                // is held, which keeps m_copyelement set.
                case ProjectTree.FolderLevel:

                    addr = this.GetSelectedTVAddress();

                    resultfolder = m_project.folderlist.folder[addr[1]];

                    // Title, level, flag and lists come from the held page, while seq and position
                    // come from the target folder, so pasting into the same folder gives a second
                    // page after the original.
                    AdvFxElementClass resultelement = new AdvFxElementClass(resultfolder.elementlist.max_seq + 1, resultfolder.elementlist.max_dispseq + 1, m_copyelement.title, m_copyelement.level, m_copyelement.linked, m_copyelement.actionlist, m_copyelement.resultlist, m_copyelement.illustlist, m_copyelement.outerlinklist);
                    
                    resultfolder = resultfolder + resultelement;

                    m_project = m_project - resultfolder;
                    m_project = m_project + resultfolder;

                    cursoraddress = new AdvFrameSeqAddressClass(0, resultfolder.seq, resultelement.seq);

                    paste = true;

                    break;
            }

            // Nothing is pushed or logged when the selection did not suit the held kind.
            if(true == paste)
            {
                ((AdvFrameMDIParent)(this.Owner)).SetProject(m_project);
                ((AdvFrameMDIParent)(this.Owner)).LogOut(AdvFrameLogMessageClass.Pasted);

                this.SetCursor(cursoraddress);
            }
        }

        /// <summary>
        /// Records whether the root is expanded and, for each folder node in order, whether it is
        /// expanded.
        /// </summary>
        private void SaveTVStatus()
        {
            if(0 < TV_PROJECT.Nodes.Count)
            {
            int foldercount;

            m_projectexpanded = TV_PROJECT.Nodes[0].IsExpanded;

            foldercount = TV_PROJECT.Nodes[0].Nodes.Count;

            m_folderexpanded = new bool[foldercount];

            for(int cnt = 0;cnt < foldercount;cnt ++)
            {
                m_folderexpanded[cnt] = TV_PROJECT.Nodes[0].Nodes[cnt].IsExpanded;
            }
        }
        }

        /// <summary>
        /// Reapplies the snapshot by position, so after the second folder is deleted the third
        /// takes the second's old state. Folders are reopened only when the root was open. Any
        /// error, such as a snapshot longer than the new folder list or an empty tree, is swallowed
        /// and leaves the rest as built.
        /// </summary>
        private void LoadTVStatus()
        {
            try
            {
                if(true == m_projectexpanded)
                {
                    TV_PROJECT.Nodes[0].Expand();

                    for(int cnt = 0;cnt < m_folderexpanded.Length;cnt ++)
                    {
                        if(true == m_folderexpanded[cnt])
                        {
                            TV_PROJECT.Nodes[0].Nodes[cnt].Expand();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void selectStyleYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SelectStyle();
        }

        /// <summary>
        /// Asks the owner for a stylesheet and rebuilds the project with it, keeping root, name and
        /// folders.
        /// </summary>
        public void SelectStyle()
        {
            m_project = new AdvProjectClass(m_project.rootfolder, ((AdvFrameMDIParent)(this.Owner)).SelectStyle(), m_project.projectname, m_project.folderlist);

            ((AdvFrameMDIParent)(this.Owner)).SetProject(m_project);
            ((AdvFrameMDIParent)(this.Owner)).LogOut(AdvFrameLogMessageClass.StyleChanged);

            AdvFrameSeqAddressClass nullseq = new AdvFrameSeqAddressClass(0);

            // The cleared address is set first so the project address that follows differs from
            // the current one; otherwise an unchanged cursor would skip the rebuild and the status
            // strip would keep the old style.
            nullseq.Clear();

            this.SetCursor(nullseq);
            this.SetCursor(new AdvFrameSeqAddressClass(0));
		}

        /// <summary>
        /// A right click selects the node under the pointer before the context menu opens, so the
        /// menu acts on that node; a click on empty space keeps the old selection.
        /// </summary>
        private void TV_PROJECT_MouseDown(object sender, MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Right)
            {
                Point p = TV_PROJECT.PointToClient(Cursor.Position);
                TreeNode n = TV_PROJECT.GetNodeAt(p);
                if(null != n)
                {
                    TV_PROJECT.SelectedNode = n;
                }
            }
        }

        private void changeRootToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ChangeRootFolder();
        }

        /// <summary>
        /// Moves the project to another root folder chosen through the owner; an empty answer or
        /// the same folder changes nothing. The styles, images and resources folders are copied
        /// from the old root to the new one, then the project is rebuilt with the new root, the
        /// cursor refreshed and the exclusive file recreated there.
        /// </summary>
        public void ChangeRootFolder()
        {
            string folder;

            folder = ((AdvFrameMDIParent)(this.Owner)).RootFolder();

            if("" == folder)
            {
                return;
            }
            else
            {
                if(folder != m_project.rootfolder)
                {
                    // Kept so that an exception in the copies or the following steps puts the old
                    // project back, hands it to the owner, logs the failure and moves the cursor
                    // to the root.
                    AdvProjectClass projectsaveentity = m_project;

                    try
                    {
                        string subfrom = m_project.rootfolder + Path.DirectorySeparatorChar + "styles";
                        string subto = folder + Path.DirectorySeparatorChar + "styles";
                        AdvFxUtilityClass.CopyFolder(subfrom, subto);

                        subfrom = m_project.rootfolder + Path.DirectorySeparatorChar + "images";
                        subto = folder + Path.DirectorySeparatorChar + "images";
                        AdvFxUtilityClass.CopyFolder(subfrom, subto);

                        subfrom = m_project.rootfolder + Path.DirectorySeparatorChar + "resources";
                        subto = folder + Path.DirectorySeparatorChar + "resources";
                        AdvFxUtilityClass.CopyFolder(subfrom, subto);

                        m_project = new AdvProjectClass(folder, m_project.stylesheet, m_project.projectname, m_project.folderlist);

                        ((AdvFrameMDIParent)(this.Owner)).SetProject(m_project);
                        ((AdvFrameMDIParent)(this.Owner)).LogOut(AdvFrameLogMessageClass.RootChanged);

                        AdvFrameSeqAddressClass nullseq = new AdvFrameSeqAddressClass(0);

                        // The same forced refresh as in SelectStyle, so the status strip shows the
                        // new root.
                        nullseq.Clear();

                        this.SetCursor(nullseq);
                        this.SetCursor(new AdvFrameSeqAddressClass(0));

                        ((AdvFrameMDIParent)(this.Owner)).DeleteExclusiveFile();
                        ((AdvFrameMDIParent)(this.Owner)).CreateExclusiveFile(m_project.rootfolder + Path.DirectorySeparatorChar + m_project.projectname + ".exc");
                    }
                    catch
                    {
                        m_project = projectsaveentity;

                        ((AdvFrameMDIParent)(this.Owner)).SetProject(m_project);
                        ((AdvFrameMDIParent)(this.Owner)).LogOut(AdvFrameLogMessageClass.ChangingRootFailed);

                        this.SetCursor(new AdvFrameSeqAddressClass(0));
                    }
                }
            }
        }
        
        /// <summary>
        /// Restores the IME mode saved when the menu opened.
        /// </summary>
        private void contextMenuStripProject_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            TV_PROJECT.ImeMode = m_translate_imemode;
        }

        /// <summary>
        /// Disposes the designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls: the tree with in-place label editing, its context menu and image
        /// list, and two status strips for root folder and style. KeyPreview lets
        /// ProjectTreeForm_KeyDown see keys before the tree, and the tree's IME starts On.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectTreeForm));
            this.TV_PROJECT = new System.Windows.Forms.TreeView();
            this.contextMenuStripProject = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.フォルダFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.フォルダ追加AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.フォルダ削除DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ページPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ページ追加AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ページ削除DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.コピーCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.貼り付けPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.並べ替えSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.名前の変更MToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectStyleYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeRootToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageListAdvFrame = new System.Windows.Forms.ImageList(this.components);
            this.statusStripStylesheet = new System.Windows.Forms.StatusStrip();
            this.StylesheettoolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStripProject = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.contextMenuStripProject.SuspendLayout();
            this.statusStripStylesheet.SuspendLayout();
            this.statusStripProject.SuspendLayout();
            this.SuspendLayout();
            // 
            // TV_PROJECT
            // 
            this.TV_PROJECT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TV_PROJECT.ContextMenuStrip = this.contextMenuStripProject;
            this.TV_PROJECT.ImageIndex = 0;
            this.TV_PROJECT.ImageList = this.imageListAdvFrame;
            this.TV_PROJECT.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TV_PROJECT.LabelEdit = true;
            this.TV_PROJECT.Location = new System.Drawing.Point(0, 0);
            this.TV_PROJECT.Name = "TV_PROJECT";
            this.TV_PROJECT.SelectedImageIndex = 0;
            this.TV_PROJECT.Size = new System.Drawing.Size(291, 471);
            this.TV_PROJECT.TabIndex = 1;
            this.TV_PROJECT.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TV_PROJECT_AfterLabelEdit);
            this.TV_PROJECT.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TV_PROJECT_AfterSelect);
            this.TV_PROJECT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TV_PROJECT_MouseDown);
            this.TV_PROJECT.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.TV_PROJECT_ItemDrag);
            // 
            // contextMenuStripProject
            // 
            this.contextMenuStripProject.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.フォルダFToolStripMenuItem,
            this.ページPToolStripMenuItem,
            this.コピーCToolStripMenuItem,
            this.貼り付けPToolStripMenuItem,
            this.並べ替えSToolStripMenuItem,
            this.名前の変更MToolStripMenuItem,
            this.selectStyleYToolStripMenuItem,
            this.changeRootToolStripMenuItem});
            this.contextMenuStripProject.Name = "contextMenuStripProject";
            this.contextMenuStripProject.Size = new System.Drawing.Size(202, 202);
            this.contextMenuStripProject.Opened += new System.EventHandler(this.contextMenuStripProject_Opened);
            this.contextMenuStripProject.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.contextMenuStripProject_Closed);
            // 
            // フォルダFToolStripMenuItem
            // 
            this.フォルダFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.フォルダ追加AToolStripMenuItem,
            this.フォルダ削除DToolStripMenuItem});
            this.フォルダFToolStripMenuItem.Name = "フォルダFToolStripMenuItem";
            this.フォルダFToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.フォルダFToolStripMenuItem.Text = "フォルダ(&F)";
            // 
            // フォルダ追加AToolStripMenuItem
            // 
            this.フォルダ追加AToolStripMenuItem.Name = "フォルダ追加AToolStripMenuItem";
            this.フォルダ追加AToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.フォルダ追加AToolStripMenuItem.Text = "追加(&A)";
            this.フォルダ追加AToolStripMenuItem.Click += new System.EventHandler(this.フォルダ追加AToolStripMenuItem_Click);
            // 
            // フォルダ削除DToolStripMenuItem
            // 
            this.フォルダ削除DToolStripMenuItem.Name = "フォルダ削除DToolStripMenuItem";
            this.フォルダ削除DToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.フォルダ削除DToolStripMenuItem.Text = "削除(&D)";
            this.フォルダ削除DToolStripMenuItem.Click += new System.EventHandler(this.フォルダ削除DToolStripMenuItem_Click);
            // 
            // ページPToolStripMenuItem
            // 
            this.ページPToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ページ追加AToolStripMenuItem,
            this.ページ削除DToolStripMenuItem});
            this.ページPToolStripMenuItem.Name = "ページPToolStripMenuItem";
            this.ページPToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.ページPToolStripMenuItem.Text = "ページ(&P)";
            // 
            // ページ追加AToolStripMenuItem
            // 
            this.ページ追加AToolStripMenuItem.Name = "ページ追加AToolStripMenuItem";
            this.ページ追加AToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.ページ追加AToolStripMenuItem.Text = "追加(&A)";
            this.ページ追加AToolStripMenuItem.Click += new System.EventHandler(this.ページ追加AToolStripMenuItem_Click);
            // 
            // ページ削除DToolStripMenuItem
            // 
            this.ページ削除DToolStripMenuItem.Name = "ページ削除DToolStripMenuItem";
            this.ページ削除DToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.ページ削除DToolStripMenuItem.Text = "削除(&D)";
            this.ページ削除DToolStripMenuItem.Click += new System.EventHandler(this.ページ削除DToolStripMenuItem_Click);
            // 
            // コピーCToolStripMenuItem
            // 
            this.コピーCToolStripMenuItem.Name = "コピーCToolStripMenuItem";
            this.コピーCToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.コピーCToolStripMenuItem.Text = "コピー(&C)";
            this.コピーCToolStripMenuItem.Click += new System.EventHandler(this.コピーCToolStripMenuItem_Click);
            // 
            // 貼り付けPToolStripMenuItem
            // 
            this.貼り付けPToolStripMenuItem.Name = "貼り付けPToolStripMenuItem";
            this.貼り付けPToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.貼り付けPToolStripMenuItem.Text = "貼り付け(&P)";
            this.貼り付けPToolStripMenuItem.Click += new System.EventHandler(this.貼り付けPToolStripMenuItem_Click);
            // 
            // 並べ替えSToolStripMenuItem
            // 
            this.並べ替えSToolStripMenuItem.Name = "並べ替えSToolStripMenuItem";
            this.並べ替えSToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.並べ替えSToolStripMenuItem.Text = "並べ替え(&S)";
            this.並べ替えSToolStripMenuItem.Click += new System.EventHandler(this.並べ替えSToolStripMenuItem_Click);
            // 
            // 名前の変更MToolStripMenuItem
            // 
            this.名前の変更MToolStripMenuItem.Name = "名前の変更MToolStripMenuItem";
            this.名前の変更MToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.名前の変更MToolStripMenuItem.Text = "名前の変更(&M)";
            this.名前の変更MToolStripMenuItem.Click += new System.EventHandler(this.名前の変更MToolStripMenuItem_Click);
            // 
            // selectStyleYToolStripMenuItem
            // 
            this.selectStyleYToolStripMenuItem.Name = "selectStyleYToolStripMenuItem";
            this.selectStyleYToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.selectStyleYToolStripMenuItem.Text = "Select Style(&Y)";
            this.selectStyleYToolStripMenuItem.Click += new System.EventHandler(this.selectStyleYToolStripMenuItem_Click);
            // 
            // changeRootToolStripMenuItem
            // 
            this.changeRootToolStripMenuItem.Name = "changeRootToolStripMenuItem";
            this.changeRootToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.changeRootToolStripMenuItem.Text = "Change Root Foler(&R)";
            this.changeRootToolStripMenuItem.Click += new System.EventHandler(this.changeRootToolStripMenuItem_Click);
            // 
            // imageListAdvFrame
            // 
            this.imageListAdvFrame.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListAdvFrame.ImageStream")));
            this.imageListAdvFrame.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListAdvFrame.Images.SetKeyName(0, "Project.ico");
            this.imageListAdvFrame.Images.SetKeyName(1, "Folder.ico");
            this.imageListAdvFrame.Images.SetKeyName(2, "File.ico");
            // 
            // statusStripStylesheet
            // 
            this.statusStripStylesheet.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StylesheettoolStripStatusLabel});
            this.statusStripStylesheet.Location = new System.Drawing.Point(0, 491);
            this.statusStripStylesheet.Name = "statusStripStylesheet";
            this.statusStripStylesheet.Size = new System.Drawing.Size(289, 22);
            this.statusStripStylesheet.SizingGrip = false;
            this.statusStripStylesheet.TabIndex = 4;
            this.statusStripStylesheet.Text = "statusStrip1";
            // 
            // StylesheettoolStripStatusLabel
            // 
            this.StylesheettoolStripStatusLabel.Name = "StylesheettoolStripStatusLabel";
            this.StylesheettoolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // statusStripProject
            // 
            this.statusStripProject.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStripProject.Location = new System.Drawing.Point(0, 469);
            this.statusStripProject.Name = "statusStripProject";
            this.statusStripProject.Size = new System.Drawing.Size(289, 22);
            this.statusStripProject.SizingGrip = false;
            this.statusStripProject.TabIndex = 5;
            this.statusStripProject.Text = "statusStrip1";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // ProjectTreeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(289, 513);
            this.ControlBox = false;
            this.Controls.Add(this.statusStripProject);
            this.Controls.Add(this.statusStripStylesheet);
            this.Controls.Add(this.TV_PROJECT);
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "ProjectTreeForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "ProjectTreeForm";
            this.Load += new System.EventHandler(this.ProjectTreeForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProjectTreeForm_KeyDown);
            this.contextMenuStripProject.ResumeLayout(false);
            this.statusStripStylesheet.ResumeLayout(false);
            this.statusStripStylesheet.PerformLayout();
            this.statusStripProject.ResumeLayout(false);
            this.statusStripProject.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
