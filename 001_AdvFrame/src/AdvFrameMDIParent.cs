/*
 * Runs the main MDI window of an editor for projects made of folders of pages, where each page
 * holds links, outer links and illustrations. It loads a project file or creates a project in a
 * chosen folder, and takes a lock file beside it. It keeps the current project, the cursor address
 * and the settings, and pushes them to the project tree, document, relation and find output
 * windows. Those windows call back into SetCursor, SetElement and the link methods. These rebuild
 * the changed page with the + and - operators, swap it into its folder and the folder into the
 * project, then call SetProject so every window redraws. Most actions end in LogOut, which adds a
 * message in the current language to the log and shows it in the status strip.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AdvFrame.AdvFrameDefinition;
using AdvFrame.AdvFrameLog;
using AdvFrame.FormDefinition;

namespace AdvFrame
{
    /// <summary>
    /// Main window: holds the project, the cursor and the settings, and joins the project tree,
    /// the document window and the relation window.
    /// </summary>
    public partial class AdvFrameMDIParent : Form
    {
        /// <summary>
        /// Licence file kept beside the program.
        /// </summary>
        public const string LicenseFileName = "AdventureFrame.lic";

        /// <summary>
        /// Current settings. They are replaced as a whole when the settings dialog returns OK, and
        /// ReflectSettings then hands the new object to every window.
        /// </summary>
        private AdventureFrameSettingsClass m_settings;
        /// <summary>
        /// Current project. Edits assign the results of the folder and project + and - operators
        /// back to this field, and the other windows get the new value only through SetProject.
        /// </summary>
        private AdvProjectClass m_project;
        /// <summary>
        /// Cursor address. It stays null until the first SetCursor call, and CurrentElement treats
        /// null as no page selected.
        /// </summary>
        private AdvFrameSeqAddressClass m_seqaddress;
        /// <summary>
        /// Messages logged so far; each new entry takes max_seq + 1 as its seq.
        /// </summary>
        private AdvFrameLogListClass m_loglist;
        /// <summary>
        /// Path of the lock file this window created, or empty when it holds none;
        /// DeleteExclusiveFile checks for empty before deleting.
        /// </summary>
        private string m_exclusivefile;

        /// <summary>
        /// These windows are created once in the constructor and reused, so the window menu only
        /// shows and activates them.
        /// </summary>
        private ProjectTreeForm m_projecttree;
        /// <summary>
        /// The document window is the one window made an MDI child of this form; the tree, relation
        /// and find output windows are owned top-level windows.
        /// </summary>
        private DocumentForm m_document;
        private RelationForm m_relation;
        private FindOutForm m_findout;

        public AdvProjectClass project
        {
            // Returns the reference held at call time, so a caller that keeps it still sees the
            // older project after a later edit reassigns m_project.
            get { return m_project; }
        }

        /// <summary>
        /// Folder of the images the pages show.
        /// </summary>
        public string imagefolder
        {
            // Built from the root folder on every read, so it follows a change of root folder;
            // e.g. a root folder proj gives proj, the platform separator, then images.
            get { return m_project.rootfolder + Path.DirectorySeparatorChar + "images"; }
        }

        /// <summary>
        /// "categoryisfilename" opens the project file provided_value; "categoryisrootfolder" asks
        /// for a root folder and makes a new project there. A cancelled folder dialog or a locked
        /// project throws AdventureFrameException("SAFE_END").
        /// </summary>
        public AdvFrameMDIParent(string provided_category, string provided_value)
        {
            // The controls must exist before ReflectSettings sets their texts further down.
            InitializeComponent();

            // Starting settings built in code; the settings dialog can replace them later, and
            // NewProject below already reads them.
            m_settings = new AdventureFrameSettingsClass(AdventureFrameSettingsClass.English, AdventureFrameSettingsClass.Utf8, 5, 1, false, new Font(FontFamily.GenericSansSerif, 9.0f), Color.Black, 3);
            m_loglist = new AdvFrameLogListClass();
            // No lock file is held yet, so the DeleteExclusiveFile call inside OpenProject has
            // nothing to remove.
            m_exclusivefile = "";

            AdvProjectClass newproject = null;
            // Log message for a loaded file; it is switched to the new-project message when a
            // project is created below.
            int logindex = AdvFrameLogMessageClass.FileLoaded;
            // The category chooses between loading an existing project file and creating a project
            // in a folder the user picks.
            switch (provided_category)
            {
                case "categoryisfilename":
                    // provided_value is the path of the project file to load.
                    newproject = new AdvProjectClass(provided_value);
                    break;
                case "categoryisrootfolder":
                    // The folder dialog comes up before any window is shown, and cancelling it
                    // ends construction.
                    string folder = RootFolder();
                    if ("" == folder)
                    {
                        // Construction stops here with SAFE_END, before any lock file has been
                        // made.
                        throw new AdventureFrameException("SAFE_END");
                    }
                    // NewProject reads m_settings.newlevel, which is why the settings are built
                    // before this switch.
                    newproject = NewProject(folder);
                    logindex = AdvFrameLogMessageClass.NewProjectCreated;
                    break;
            }
            // OpenProject takes the lock and sets m_project. It must succeed before the windows
            // below are built, because they all receive m_project.
            if (false == OpenProject(newproject))
            {
                throw new AdventureFrameException("SAFE_END");
            }

            // Each of these windows is given the project when it is built. The relation, document
            // and find output windows start with no page and no hits.
            m_projecttree = new ProjectTreeForm(m_project);
            m_projecttree.Owner = this;
            m_relation = new RelationForm(m_project, null, null);
            m_relation.Owner = this;
            m_document = new DocumentForm(null);
            // Setting MdiParent places the document window inside this form's client area, unlike
            // the owned windows.
            m_document.MdiParent = this;
            m_findout = new FindOutForm("", m_project, null);
            m_findout.Owner = this;

            // Settings go first, so every window has its settings before the tree is filled and
            // the cursor placed.
            ReflectSettings();
            // The cursor starts at the first page, or at the folder or the project when there is
            // no page.
            ReflectProject(FirstAddress());
            // Logged only after every step above succeeded, so a failed start writes no log entry.
            LogOut(logindex);
        }

        /// <summary>
        /// The licence is checked before any window is shown; without it the program ends.
        /// </summary>
        private void AdvFrameMDIParent_Load(object sender, EventArgs e)
        {
            // Certify may show the password dialog. If it fails, the form closes before any window
            // appears, and FormClosed then removes the lock file taken in the constructor.
            if (false == Certify())
            {
                Close();
                return;
            }
            // The windows were built in the constructor but are shown only here, once the licence
            // has passed.
            m_projecttree.Show();
            m_relation.Show();
            m_document.Show();
        }

        private bool Certify()
        {
            // The licence object is built from the current user name.
            AdvFrameUserLicenseClass license = new AdvFrameUserLicenseClass(Environment.UserName);
            string licensefile = Path.Combine(Application.StartupPath, LicenseFileName);
            // A licence file that exists and certifies ends the check without a prompt.
            if (File.Exists(licensefile) && license.CertifyFromFile(licensefile))
            {
                return true;
            }
            // Otherwise the user is asked for a password and shown the licence id. The dialog's
            // result is not checked; only the entered password counts.
            PasswordForm dlg = new PasswordForm(license.id);
            dlg.ShowDialog();
            if (license.Certify(dlg.password))
            {
                // A password that certifies is written to the licence file beside the program, so
                // the next start passes the first check.
                license.Save(licensefile);
                return true;
            }
            return false;
        }

        private void AdvFrameMDIParent_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removes this window's lock file so that the project can be opened again; nothing is
            // deleted when no lock was taken.
            DeleteExclusiveFile();
        }

        /// <summary>
        /// A new project with one folder holding one page, as the project tree makes them.
        /// </summary>
        private AdvProjectClass NewProject(string provided_rootfolder)
        {
            AdvFolderClass folder = new AdvFolderClass(1, 1, "NewFolder", new AdvFxElementListClass());
            // The page's level comes from m_settings.newlevel, and its action, link, illustration
            // and outer link lists start empty.
            folder = folder + new AdvFxElementClass(1, 1, "NewTitle", m_settings.newlevel, false, new ActionElementListClass(), new ResultElementListClass(), new IllustrationElementListClass(), new OuterLinkElementListClass());
            // The project uses the basic style sheet and the name NewProject, so its lock file
            // becomes NewProject.exc in the chosen folder.
            return new AdvProjectClass(provided_rootfolder, StylesheetUtilitiClass.Basic, "NewProject") + folder;
        }

        /// <summary>
        /// Refuses a project whose lock file exists; otherwise the lock moves to it.
        /// </summary>
        private bool OpenProject(AdvProjectClass provided_project)
        {
            // The lock file path is the root folder, then the project name plus .exc; e.g. root
            // folder proj and name Story give proj, separator, Story.exc.
            string exclusivefile = provided_project.rootfolder + Path.DirectorySeparatorChar + provided_project.projectname + ".exc";
            // Any existing lock file refuses the project. The user gets a warning, and the current
            // project and its lock stay as they were.
            if (File.Exists(exclusivefile))
            {
                AdvFrameMessengerClass msg = new AdvFrameMessengerClass(m_settings.language, AdvFrameMessengerClass.Constant);
                MessageBox.Show(msg[AdvFrameConstantMessageClass.WarnExclusionMessage], msg[AdvFrameConstantMessageClass.WarnExclusionCaption]);
                return false;
            }
            // The order matters here: the old lock is dropped, the new one taken, and only then
            // does m_project change. A refusal above therefore changes nothing.
            DeleteExclusiveFile();
            CreateExclusiveFile(exclusivefile);
            m_project = provided_project;
            return true;
        }

        public void CreateExclusiveFile(string provided_filename)
        {
            // Creates an empty file and closes the handle at once; the lock is the file's
            // existence, not an open handle. File.Create overwrites a file of the same name.
            File.Create(provided_filename).Close();
            m_exclusivefile = provided_filename;
        }

        public void DeleteExclusiveFile()
        {
            // Does nothing when no lock is held, so OpenProject and FormClosed can both call it
            // without clashing.
            if ("" != m_exclusivefile)
            {
                File.Delete(m_exclusivefile);
                m_exclusivefile = "";
            }
        }

        /// <summary>
        /// The first page of the first folder, or the nearest place above it.
        /// </summary>
        private AdvFrameSeqAddressClass FirstAddress()
        {
            // A null folder array means the project has no folders; the address is then built from
            // the leading 0 alone.
            if (null == m_project.folderlist.folder)
            {
                return new AdvFrameSeqAddressClass(0);
            }
            AdvFolderClass folder = m_project.folderlist.folder[0];
            if (null == folder.elementlist.element)
            {
                // For a folder without pages, the address carries the folder's seq and no page.
                return new AdvFrameSeqAddressClass(0, folder.seq);
            }
            // Addresses hold the seq numbers of the folder and the page, not their array
            // positions.
            return new AdvFrameSeqAddressClass(0, folder.seq, folder.elementlist.element[0].seq);
        }

        /// <summary>
        /// Rebuilds the tree for the current project: a cleared address first, so that the tree
        /// always counts the second one as a change.
        /// </summary>
        private void ReflectProject(AdvFrameSeqAddressClass provided_seqaddress)
        {
            AdvFrameSeqAddressClass nullseq = new AdvFrameSeqAddressClass(0);
            nullseq.Clear();
            // SetProject runs first, so the tree holds the new project before it is asked to move
            // its cursor.
            SetProject(m_project);
            m_projecttree.SetCursor(nullseq);
            m_projecttree.SetCursor(provided_seqaddress);
        }

        /// <summary>
        /// The page at the cursor, or null when the cursor is not on a page.
        /// </summary>
        private AdvFxElementClass CurrentElement()
        {
            // Only an address whose obj marks a page yields a page; folder and project addresses
            // give null.
            if (null == m_seqaddress || AdvFrameSeqAddressClass.ObjectIsElement != m_seqaddress.obj)
            {
                return null;
            }
            // The folder is looked up by its seq, and the result is checked because the folder may
            // no longer exist under that seq.
            AdvFolderClass folder = m_project.folderlist[m_seqaddress.folderseq];
            if (null == folder)
            {
                return null;
            }
            // The page is looked up by its seq within that folder.
            return folder.elementlist[m_seqaddress.elementseq];
        }

        public void SetProject(AdvProjectClass provided_project)
        {
            // Every edit ends here. The tree gets the new project, and the document and relation
            // windows are refreshed from the cursor, which does not move.
            m_project = provided_project;
            m_projecttree.SetProject(m_project);
            ReflectCursor();
        }

        /// <summary>
        /// The document window and the relation window show the page at the cursor, or none.
        /// </summary>
        private void ReflectCursor()
        {
            // When the cursor is not on a page, this is null and the document window is handed
            // null too.
            AdvFxElementClass element = CurrentElement();
            m_document.SetElement(element);
            m_relation.SetMembers(m_project, m_seqaddress, element);
        }

        /// <summary>
        /// Moves the cursor: the document window shows the page there, or none, and the relation
        /// window and the tree follow.
        /// </summary>
        public void SetCursor(AdvFrameSeqAddressClass provided_seqaddress)
        {
            // The field is set before ReflectCursor, which reads it, and the tree is told last.
            m_seqaddress = provided_seqaddress;
            ReflectCursor();
            m_projecttree.SetCursor(m_seqaddress);
        }

        /// <summary>
        /// Replaces the page at the cursor by provided_element.
        /// </summary>
        public void SetElement(AdvFxElementClass provided_element)
        {
            // The folder seq comes from the cursor, so provided_element must be a page of the
            // folder at the cursor. The windows are refreshed afterwards.
            ReplaceElement(m_seqaddress.folderseq, provided_element);
            SetProject(m_project);
        }

        /// <summary>
        /// The page of that folder with provided_element's seq is replaced by it in the project.
        /// </summary>
        private void ReplaceElement(int provided_folderseq, AdvFxElementClass provided_element)
        {
            AdvFolderClass folder = m_project.folderlist[provided_folderseq];
            // The page is removed and re-added, then the folder is removed from the project and
            // re-added. Example: editing page 3 of folder 2 takes the old page 3 out of folder 2,
            // puts the edited one in, then swaps folder 2 in the project.
            folder = folder - provided_element;
            folder = folder + provided_element;
            m_project = m_project - folder;
            m_project = m_project + folder;
        }

        public void Jump(int provided_folderseq, int provided_elementseq)
        {
            // Goes through SetCursor, so the document, relation and tree windows all follow the
            // jump.
            SetCursor(new AdvFrameSeqAddressClass(0, provided_folderseq, provided_elementseq));
            LogOut(AdvFrameLogMessageClass.Jumped);
        }

        /// <summary>
        /// Adds the "log" text of provided_index to the log and shows it in the status strip.
        /// </summary>
        public void LogOut(int provided_index)
        {
            // A new messenger is built on each call from the current language, so a language
            // change applies from the next log line on.
            AdvFrameMessengerClass msg = new AdvFrameMessengerClass(m_settings.language, AdvFrameMessengerClass.Log);
            // The new entry's seq is one past the highest so far, e.g. 7 after entries up to 6.
            m_loglist += new AdvFrameLogClass(m_loglist.max_seq + 1, msg[provided_index]);
            // The status strip shows only the latest message.
            toolStripStatusLabel.Text = m_loglist.lastlog.message;
        }

        /// <summary>
        /// Gives the settings to every window and sets this window's captions.
        /// </summary>
        private void ReflectSettings()
        {
            AdvFrameMessengerClass msg = new AdvFrameMessengerClass(m_settings.language, AdvFrameMessengerClass.Constant);
            // Menu and button texts come from the constant messages of the current language. They
            // replace the designer texts at start-up and again after each settings change.
            this.Text = msg[AdvFrameConstantMessageClass.ApplicationTitle];
            fileMenu.Text = msg[AdvFrameConstantMessageClass.FileMenuTitle];
            openToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.OpenMenuTitle];
            saveToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.SaveMenuTitle];
            publishToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.PublishMenuTitle];
            exitToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.ExitMenuTitle];
            editMenu.Text = msg[AdvFrameConstantMessageClass.EditMenuTitle];
            cutToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.CutMenuTitle];
            copyToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.CopyMenuTitle];
            pasteToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.PasteMenuTitle];
            selectAllToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.SelectAllMenuTitle];
            viewMenu.Text = msg[AdvFrameConstantMessageClass.ViewMenuTitle];
            toolBarToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.ToolBarMenuTitle];
            statusBarToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.StatusBarMenuTitle];
            toolsMenu.Text = msg[AdvFrameConstantMessageClass.ToolMenuTitle];
            findToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.FindMenuTitle];
            captureToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.MDIFormScreenCaptureMenuTite];
            cleanupToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.MDIFormCleanupMenuTitle];
            subprojectToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.MDIFormSubprojectMenuTitle];
            optionsToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.OptionsMenuTitle];
            projectMenu.Text = msg[AdvFrameConstantMessageClass.MDIFormProjectToolStripMenuTitle];
            rootFolderToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.MDIFormProjectToolStripRootFolderMenuTitle];
            styleToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.MDIFormProjectToolStripStyleMenuTitle];
            settingsToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.SettingsMenuTitle];
            windowsMenu.Text = msg[AdvFrameConstantMessageClass.ActiveWindowMenuTitle];
            documentWindowToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.DocumentWindowMenuTitle];
            projectWindowToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.ProjectWindowMenuTitle];
            relationWindowToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.RelationWindowMenuTitle];
            findOutputWindowToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.FindOutputWindowMenuTitle];
            helpMenu.Text = msg[AdvFrameConstantMessageClass.HelpMenuTitle];
            aboutToolStripMenuItem.Text = msg[AdvFrameConstantMessageClass.AboutMenuTitle];
            openToolStripButton.Text = msg[AdvFrameConstantMessageClass.MDIFormOpenFileToolStripMenuTitle];
            saveToolStripButton.Text = msg[AdvFrameConstantMessageClass.MDIFormSaveFileToolStripMenuTitle];
            publishToolStripButton.Text = msg[AdvFrameConstantMessageClass.MDIFormPublishToolStripMenuTitle];
            findToolStripButton.Text = msg[AdvFrameConstantMessageClass.MDIFormFinderToolStripMenuTitle];
            captureToolStripButton.Text = msg[AdvFrameConstantMessageClass.MDIFormCameraToolStripMenuTitle];
            settingsToolStripButton.Text = msg[AdvFrameConstantMessageClass.MDIFormSettingsToolStripMenuTitle];

            // Every window gets the same settings object, so all of them switch language together.
            m_projecttree.ReflectSettings(m_settings);
            m_document.ReflectSettings(m_settings);
            m_relation.ReflectSettings(m_settings);
            m_findout.ReflectSettings(m_settings);
        }

        /// <summary>
        /// Asks for the root folder; "" when cancelled.
        /// </summary>
        public string RootFolder()
        {
            return SelectFolder(AdvFrameConstantMessageClass.SelectionOfRootFolderDescription);
        }

        /// <summary>
        /// A folder dialog described by the "constant" text of provided_index; "" when cancelled.
        /// </summary>
        private string SelectFolder(int provided_index)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            // The prompt text is the constant message at provided_index, in the current language.
            dlg.Description = new AdvFrameMessengerClass(m_settings.language, AdvFrameMessengerClass.Constant)[provided_index];
            // Any result other than OK, including closing the dialog, counts as cancelled.
            if (DialogResult.OK != dlg.ShowDialog())
            {
                return "";
            }
            return dlg.SelectedPath;
        }

        /// <summary>
        /// Chooses among "basic" and the styles in the root folder's styles folder.
        /// </summary>
        public string SelectStyle()
        {
            List<string> styles = new List<string>();
            // basic always comes first, so the list is never empty, even without a styles folder.
            styles.Add(StylesheetUtilitiClass.Basic);
            string stylesfolder = m_project.rootfolder + Path.DirectorySeparatorChar + "styles";
            if (Directory.Exists(stylesfolder))
            {
                // Only files with the style sheet extension count. StyleName turns a path into the
                // name to list, and names already listed, basic included, are skipped.
                foreach (string file in Directory.GetFiles(stylesfolder, "*" + StylesheetUtilitiClass.CSSExtension))
                {
                    if (false == styles.Contains(StylesheetUtilitiClass.StyleName(file)))
                    {
                        styles.Add(StylesheetUtilitiClass.StyleName(file));
                    }
                }
            }
            // The dialog opens on the project's current style. The value returned is whatever the
            // dialog's style holds after it closes; the dialog result is not checked.
            SelectStyleForm dlg = new SelectStyleForm(m_settings, styles.ToArray(), m_project.stylesheet);
            dlg.ShowDialog(this);
            return dlg.style;
        }

        /// <summary>
        /// Writes index.html, a page per page and the style sheet; cleans up first when the
        /// settings ask for it.
        /// </summary>
        private void Publish()
        {
            // Clean-up runs before anything is written, so it cannot delete the output of this
            // publish.
            if (m_settings.bcleanupbeforepublish)
            {
                CleanUp();
            }
            LogOut(AdvFrameLogMessageClass.NowPublishing);
            // The text encoding and the level are taken from the current settings.
            m_project.GenerateFile(Encoding.GetEncoding(m_settings.encoding), m_settings.level);
            // The style sheet is written into the root folder after the pages.
            new StylesheetUtilitiClass(m_project.stylesheet).Generate(m_project.rootfolder);
            // Errors from the two steps above are not caught here, so this message appears only
            // when both have run.
            LogOut(AdvFrameLogMessageClass.HTMLFilesPublished);
        }

        /// <summary>
        /// Deletes every folder and file of the root folder but the images the pages link to, the
        /// styles, subprojects and resources folders, the project file and the lock file.
        /// </summary>
        private void CleanUp()
        {
            LogOut(AdvFrameLogMessageClass.NowCleanUpping);
            // Folders kept whole. The names are compared exactly, with case.
            string[] keptfolders = new string[] { "styles", AdvFrameRelativeClass.Subprojects, "resources" };
            foreach (string folder in Directory.GetDirectories(m_project.rootfolder))
            {
                string name = Path.GetFileName(folder);
                // The images folder is trimmed rather than kept or deleted whole.
                if ("images" == name)
                {
                    CleanUpImages(folder);
                }
                else if (false == keptfolders.Contains(name))
                {
                    AdvFxUtilityClass.DeleteDirectory(folder);
                }
            }
            // Kept files are the project file and the lock file, both named after the project,
            // e.g. Story.afw and Story.exc. Every other file at the top of the root folder is
            // deleted.
            string[] keptfiles = new string[] { m_project.projectname + ".afw", m_project.projectname + ".exc" };
            foreach (string file in Directory.GetFiles(m_project.rootfolder))
            {
                if (false == keptfiles.Contains(Path.GetFileName(file)))
                {
                    File.Delete(file);
                }
            }
            LogOut(AdvFrameLogMessageClass.CleanUpped);
        }

        /// <summary>
        /// Deletes what the images folder holds but the image files the pages link to.
        /// </summary>
        private void CleanUpImages(string provided_folder)
        {
            // Collects the file names of every illustration of every page. A null folder, page or
            // illustration array counts as empty.
            List<string> linked = new List<string>();
            for (int i = 0; null != m_project.folderlist.folder && i < m_project.folderlist.folder.Length; i++)
            {
                AdvFxElementClass[] elements = m_project.folderlist.folder[i].elementlist.element;
                for (int j = 0; null != elements && j < elements.Length; j++)
                {
                    IllustrationElementClass[] illusts = elements[j].illustlist.illust;
                    for (int k = 0; null != illusts && k < illusts.Length; k++)
                    {
                        // Only the file name is kept, so an image survives when any illustration
                        // names a file of that name, whatever folder its path pointed to.
                        linked.Add(Path.GetFileName(illusts[k].imagepath));
                    }
                }
            }
            // Every subfolder of the images folder is deleted, whether anything links into it or
            // not.
            foreach (string folder in Directory.GetDirectories(provided_folder))
            {
                AdvFxUtilityClass.DeleteDirectory(folder);
            }
            foreach (string file in Directory.GetFiles(provided_folder))
            {
                // Names are compared exactly, with case.
                if (false == linked.Contains(Path.GetFileName(file)))
                {
                    File.Delete(file);
                }
            }
        }

        #region links and relations
        /// <summary>
        /// Adds the link the dialog hands back to the page at the cursor.
        /// </summary>
        private void AddResultElement(LinkEditForm provided_dlg)
        {
            // The link is added only on OK with a non-null result. CurrentElement is read after
            // the dialog closes, so the link goes to the page at the cursor at that moment.
            if (DialogResult.OK == provided_dlg.ShowDialog(this) && null != provided_dlg.result)
            {
                SetElement(CurrentElement() + provided_dlg.result);
                LogOut(AdvFrameLogMessageClass.NewLinkAdded);
            }
        }

        public void ResultElementEdit()
        {
            // The new link gets the next seq and display seq of the page's link list; e.g. maxima
            // of 4 and 2 give 5 and 3.
            ResultElementListClass resultlist = CurrentElement().resultlist;
            AddResultElement(new LinkEditForm(m_settings, m_project, resultlist.max_seq + 1, resultlist.max_dispseq + 1));
        }

        public void ResultElementEdit(int provided_index)
        {
            // provided_index is a position in the page's result array, not a seq.
            ResultElementClass link = CurrentElement().resultlist.result[provided_index];
            LinkEditForm dlg = new LinkEditForm(m_settings, m_project, link);
            if (DialogResult.OK == dlg.ShowDialog(this) && null != dlg.result)
            {
                // The old link is removed and the edited one added, which replaces it in the page.
                SetElement((CurrentElement() - link) + dlg.result);
                LogOut(AdvFrameLogMessageClass.LinkUpdated);
            }
        }

        /// <summary>
        /// A page dropped from the project tree: provided_location holds its folder and page
        /// indexes.
        /// </summary>
        public void ResultElementEdit(int[] provided_location, string provided_title)
        {
            ResultElementListClass resultlist = CurrentElement().resultlist;
            // Numbered like any new link; the dropped page's location and title are passed on to
            // the dialog.
            AddResultElement(new LinkEditForm(m_settings, m_project, resultlist.max_seq + 1, resultlist.max_dispseq + 1, provided_location, provided_title));
        }

        public void ResultElementDelete(int provided_index)
        {
            AdvFxElementClass element = CurrentElement();
            // The link is picked by its position in the result array, removed, and the page is
            // written back.
            SetElement(element - element.resultlist.result[provided_index]);
            LogOut(AdvFrameLogMessageClass.LinkDeleted);
        }

        public void OuterLinkElementEdit()
        {
            OuterLinkElementListClass outerlinklist = CurrentElement().outerlinklist;
            // The new outer link gets the next seq and display seq of the page's outer link list.
            OuterLinkEditForm dlg = new OuterLinkEditForm(m_settings, outerlinklist.max_seq + 1, outerlinklist.max_dispseq + 1);
            if (DialogResult.OK == dlg.ShowDialog(this))
            {
                SetElement(CurrentElement() + dlg.result);
                LogOut(AdvFrameLogMessageClass.OuterLinkAdded);
            }
        }

        public void OuterLinkElementEdit(int provided_index)
        {
            // provided_index is a position in the page's outer link array.
            OuterLinkElementClass outerlink = CurrentElement().outerlinklist.outerlink[provided_index];
            OuterLinkEditForm dlg = new OuterLinkEditForm(m_settings, outerlink);
            if (DialogResult.OK == dlg.ShowDialog(this))
            {
                // The old outer link is removed and the edited one added in its place.
                SetElement((CurrentElement() - outerlink) + dlg.result);
                LogOut(AdvFrameLogMessageClass.OuterLinkUpdated);
            }
        }

        public void OuterLinkElementDelete(int provided_index)
        {
            AdvFxElementClass element = CurrentElement();
            // The outer link is picked by its array position, removed, and the page is written
            // back.
            SetElement(element - element.outerlinklist.outerlink[provided_index]);
            LogOut(AdvFrameLogMessageClass.OuterLinkDeleted);
        }

        /// <summary>
        /// The dialog reorders a copy, so the list passed in stays as it is; null on CANCEL.
        /// </summary>
        public IAdvFrameOrder OrderEdit(IAdvFrameOrder provided_list)
        {
            // Each list type has a copy constructor taking its own type.
            OrderEditForm dlg = new OrderEditForm((IAdvFrameOrder)Activator.CreateInstance(provided_list.GetType(), provided_list), m_settings);
            // Only OK returns the reordered copy; callers must read null as no change.
            if (DialogResult.OK == dlg.ShowDialog(this))
            {
                return dlg.Order;
            }
            return null;
        }

        /// <summary>
        /// The keyword of the finder's "folderseqandelementseq" search for that page.
        /// </summary>
        private static string RelationKeyword(int provided_folderseq, int provided_elementseq)
        {
            // Two calls with the same numbers give the same string. DeleteRelation relies on this
            // to pick out, among each found page's links, the ones that matched.
            AdventureFrameTransObjectListClass keyword = new AdventureFrameTransObjectListClass();
            keyword += new AdventureFrameTransObjectClass(AdventureFrameTransObjectUtilityClass.FolderSeq, provided_folderseq.ToString());
            keyword += new AdventureFrameTransObjectClass(AdventureFrameTransObjectUtilityClass.ElementSeq, provided_elementseq.ToString());
            return keyword.Serialize();
        }

        /// <summary>
        /// The pages whose links lead to any page of that folder.
        /// </summary>
        public AdventureFrameFindObjectListClass FindRelation(int provided_folderseq)
        {
            AdventureFrameFindObjectListClass findobjlist = new AdventureFrameFindObjectListClass();
            // Every page of the folder is searched in turn, and the hits are appended without
            // merging, so a page linking to two pages of the folder appears once for each.
            AdvFxElementClass[] elements = m_project.folderlist[provided_folderseq].elementlist.element;
            for (int i = 0; null != elements && i < elements.Length; i++)
            {
                AdventureFrameFindObjectListClass found = FindRelation(provided_folderseq, elements[i].seq);
                for (int j = 0; null != found.Items && j < found.Items.Length; j++)
                {
                    findobjlist += found.Items[j];
                }
            }
            return findobjlist;
        }

        public AdventureFrameFindObjectListClass FindRelation(int provided_folderseq, int provided_elementseq)
        {
            // Searches the current project.
            return FindRelation(m_project, provided_folderseq, provided_elementseq);
        }

        /// <summary>
        /// The pages of provided_project whose links lead to that page.
        /// </summary>
        public static AdventureFrameFindObjectListClass FindRelation(AdvProjectClass provided_project, int provided_folderseq, int provided_elementseq)
        {
            AdventureFrameFindSettingClass setting = new AdventureFrameFindSettingClass(RelationKeyword(provided_folderseq, provided_elementseq), false, false, false, false, false, true);
            // Static, so it can search any project, not only the one this window holds.
            return new AdventureFrameFinderClass(setting).Find(provided_project);
        }

        /// <summary>
        /// Removes every link that leads to a page of that folder.
        /// </summary>
        public void DeleteRelation(int provided_folderseq)
        {
            // Works page by page, and each call rewrites m_project and refreshes the windows.
            AdvFxElementClass[] elements = m_project.folderlist[provided_folderseq].elementlist.element;
            for (int i = 0; null != elements && i < elements.Length; i++)
            {
                DeleteRelation(provided_folderseq, elements[i].seq);
            }
        }

        /// <summary>
        /// Removes every link that leads to that page.
        /// </summary>
        public void DeleteRelation(int provided_folderseq, int provided_elementseq)
        {
            string keyword = RelationKeyword(provided_folderseq, provided_elementseq);
            // Finds the pages that link here first, then removes from each of them every link
            // matching the same keyword.
            AdventureFrameFindObjectListClass found = FindRelation(provided_folderseq, provided_elementseq);
            for (int i = 0; null != found.Items && i < found.Items.Length; i++)
            {
                AdvFxElementClass element = found.Items[i].element;
                // Only the links matching the keyword are removed; the page's other links stay.
                ResultElementClass[] links = element.resultlist.Find(AdventureFrameTransObjectUtilityClass.FolderSeqAndElementSeq, keyword).result;
                for (int j = 0; j < links.Length; j++)
                {
                    element = element - links[j];
                }
                // The trimmed page is written into the folder the finder reported for it, which
                // can differ from provided_folderseq.
                ReplaceElement(found.Items[i].folderseq, element);
            }
            // One refresh after all the linking pages have been rewritten.
            SetProject(m_project);
        }
        #endregion

        /// <summary>
        /// The find output window no longer lists hits.
        /// </summary>
        public void ClearFindOut()
        {
            // Sets an empty keyword and an empty hit list, then reapplies the settings, as the
            // find command also does after SetMembers.
            m_findout.SetMembers("", m_project, new AdventureFrameFindObjectListClass());
            m_findout.ReflectSettings(m_settings);
        }

        #region image
        /// <summary>
        /// Copies the file into the image folder; false when a file of that name is there already
        /// or the copy fails.
        /// </summary>
        public bool ImportFile(string provided_filename)
        {
            // The copy keeps the source's file name, e.g. a path ending in map.png becomes the
            // image folder plus map.png.
            string destination = imagefolder + Path.DirectorySeparatorChar + Path.GetFileName(provided_filename);
            // An existing file is not overwritten; a log message is written instead.
            if (File.Exists(destination))
            {
                LogOut(AdvFrameLogMessageClass.FileSameNameExists);
                return false;
            }
            try
            {
                // The images folder is made on the first import; CreateDirectory does nothing when
                // it already exists.
                Directory.CreateDirectory(imagefolder);
                File.Copy(provided_filename, destination);
            }
            catch
            {
                LogOut(AdvFrameLogMessageClass.ImportingFileFailed);
                return false;
            }
            LogOut(AdvFrameLogMessageClass.FileImported);
            return true;
        }

        /// <summary>
        /// After a count-down, saves the whole screen, or the window active when the count ends,
        /// as a new JPEG file in the image folder and returns its path; "" when nothing is
        /// captured.
        /// </summary>
        public string AdvFrameCapture(string provided_printscreentype)
        {
            // A capture needs a page at the cursor; otherwise nothing is taken.
            if (null == CurrentElement())
            {
                LogOut(AdvFrameLogMessageClass.DocumentNotSelected);
                return "";
            }
            try
            {
                // Modal, so the capture starts only after the count-down closes.
                new CountDownForm(m_settings.countdowncount).ShowDialog();
                // With no active window (as on a display without a window manager), the main window.
                Rectangle bounds = (PrintScreenType.Form == provided_printscreentype) ? (Form.ActiveForm ?? this).Bounds : Screen.PrimaryScreen.Bounds;
                // The bitmap is the size of the captured area, and CopyFromScreen draws that area
                // at the bitmap's top-left corner.
                Bitmap bmp = new Bitmap(bounds.Width, bounds.Height);
                Graphics g = Graphics.FromImage(bmp);
                g.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
                g.Dispose();
                Directory.CreateDirectory(imagefolder);
                // The name carries the local time down to milliseconds, so captures made at
                // different moments get different names.
                string filename = imagefolder + Path.DirectorySeparatorChar + "capture" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".jpg";
                // Saved as JPEG whatever the screen held.
                bmp.Save(filename, ImageFormat.Jpeg);
                bmp.Dispose();
                return filename;
            }
            catch
            {
                // Any failure in the count-down, the copy or the save returns empty, the same as
                // when nothing was captured, and logs nothing.
                return "";
            }
        }

        /// <summary>
        /// Opens the image of the image folder in AdventureFrameIllustrator, which lies beside this
        /// program.
        /// </summary>
        public void AdvFrameImageExecute(string provided_filename)
        {
            // provided_filename is a name inside the image folder, not a full path.
            string filename = imagefolder + Path.DirectorySeparatorChar + provided_filename;
            if (false == File.Exists(filename))
            {
                // A missing image throws to the caller instead of returning.
                throw new FileNotFoundException(filename);
            }
            // The argument is quoted so that a path with spaces reaches the program as one
            // argument.
            Process.Start(Path.Combine(Path.GetDirectoryName(GetType().Assembly.Location), "AdvFrameIllustrator.exe"), "\"" + filename + "\"");
        }
        #endregion

        #region menu
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            // Only project files are offered.
            dlg.Filter = "AdventureFrame (*.afw)|*.afw";
            if (DialogResult.OK == dlg.ShowDialog(this))
            {
                // A locked project is refused with a warning, and the current project stays open.
                if (OpenProject(new AdvProjectClass(dlg.FileName)))
                {
                    ReflectProject(FirstAddress());
                    LogOut(AdvFrameLogMessageClass.FileLoaded);
                }
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // An AdventureFrameException from saving is caught and ignored, so no saved
                // message is logged in that case.
                m_project.SaveContents();
                LogOut(AdvFrameLogMessageClass.FileSaved);
            }
            catch (AdventureFrameException)
            {
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which deletes the lock file.
            Close();
        }

        private void publishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Publish();
        }

        private void cleanupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AdvFrameMessengerClass msg = new AdvFrameMessengerClass(m_settings.language, AdvFrameMessengerClass.Constant);
            // Clean-up deletes files, so it runs only on an explicit Yes.
            if (DialogResult.Yes != MessageBox.Show(msg[AdvFrameConstantMessageClass.WarnCleanupMessage], msg[AdvFrameConstantMessageClass.WarnCleanupTitle], MessageBoxButtons.YesNo))
            {
                LogOut(AdvFrameLogMessageClass.CleanupCanceled);
                return;
            }
            CleanUp();
        }

        /// <summary>
        /// Copies the root folder of another project, and all below it, into this project's
        /// subprojects folder.
        /// </summary>
        private void subprojectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string folder = SelectFolder(AdvFrameConstantMessageClass.SelectMigrationRoot);
            if ("" == folder)
            {
                LogOut(AdvFrameLogMessageClass.ImportSubprojectCanceled);
                return;
            }
            // The chosen folder counts as a project root only when its top level holds exactly one
            // project file.
            switch (Directory.GetFiles(folder, "*.afw").Length)
            {
                case 0:
                    LogOut(AdvFrameLogMessageClass.CopySourceIsNotTheProjectRoot);
                    return;
                case 1:
                    break;
                default:
                    LogOut(AdvFrameLogMessageClass.CouldNotSpecifyCopySourceProject);
                    return;
            }
            try
            {
                // The copy goes into the subprojects folder under this root, named after the last
                // part of the source path.
                AdvFxUtilityClass.CopyFolder(folder, m_project.rootfolder + Path.DirectorySeparatorChar + AdvFrameRelativeClass.Subprojects + Path.DirectorySeparatorChar + Path.GetFileName(folder));
                LogOut(AdvFrameLogMessageClass.ProjectCopied);
            }
            catch
            {
                LogOut(AdvFrameLogMessageClass.ProjectCopyingFailed);
            }
        }

        private void rootFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The project tree handles the root folder change.
            m_projecttree.ChangeRootFolder();
        }

        private void styleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_projecttree.SelectStyle();
        }

        private void captureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu entry asks the document window for a whole-screen capture.
            m_document.Capture(PrintScreenType.Screen);
        }

        private void endecodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new EndecodeForm().ShowDialog(this);
        }

        /// <summary>
        /// Searches the project or the folder chosen in the dialog and lists the hits in the find
        /// output window.
        /// </summary>
        private void findToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FindSettingForm dlg = new FindSettingForm(m_settings, m_project);
            if (DialogResult.OK != dlg.ShowDialog(this))
            {
                return;
            }
            // An OK dialog can still hand back no setting; its message is logged instead of
            // searching.
            if (null == dlg.setting)
            {
                LogOut(dlg.message);
                return;
            }
            AdventureFrameFinderClass finder = new AdventureFrameFinderClass(dlg.setting);
            // Searches the whole project or only the folder chosen in the dialog.
            AdventureFrameFindObjectListClass findobjlist = (FindSettingForm.TargetIsProject == dlg.target) ? finder.Find(m_project) : finder.Find(dlg.folder);
            m_findout.SetMembers(dlg.setting.keyword, m_project, findobjlist);
            m_findout.ReflectSettings(m_settings);
            m_findout.Show();
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SettingsForm dlg = new SettingsForm(m_settings);
            if (DialogResult.OK == dlg.ShowDialog(this))
            {
                // The dialog's settings object replaces the current one and is then passed to
                // every window.
                m_settings = dlg.settings;
                ReflectSettings();
                LogOut(AdvFrameLogMessageClass.SettingsChanged);
            }
        }

        /// <summary>
        /// The text box that has the focus in the document window, or null.
        /// </summary>
        private TextBoxBase FocusedTextBox()
        {
            // Reads the document window's active control, so the edit commands act only on a text
            // box there and do nothing elsewhere.
            return m_document.ActiveControl as TextBoxBase;
        }

        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TextBoxBase textbox = FocusedTextBox();
            if (null != textbox) textbox.Cut();
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TextBoxBase textbox = FocusedTextBox();
            if (null != textbox) textbox.Copy();
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TextBoxBase textbox = FocusedTextBox();
            if (null != textbox) textbox.Paste();
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TextBoxBase textbox = FocusedTextBox();
            if (null != textbox) textbox.SelectAll();
        }

        private void toolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already flipped Checked when Click runs, so the bar follows the new
            // check state.
            toolStrip.Visible = toolBarToolStripMenuItem.Checked;
        }

        private void statusBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            statusStrip.Visible = statusBarToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Brings the window to the front, showing it again when it was hidden.
        /// </summary>
        private static void BringWindowToFront(Form provided_form)
        {
            // Show makes a hidden window visible again before Activate brings it forward.
            provided_form.Show();
            provided_form.Activate();
        }

        private void documentWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BringWindowToFront(m_document);
        }

        private void projectWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BringWindowToFront(m_projecttree);
        }

        private void relationWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BringWindowToFront(m_relation);
        }

        private void findOutputWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BringWindowToFront(m_findout);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AdvFrameMessengerClass msg = new AdvFrameMessengerClass(m_settings.language, AdvFrameMessengerClass.Constant);
            string title = msg[AdvFrameConstantMessageClass.ApplicationTitle];
            // The version shown is the assembly's version number.
            MessageBox.Show(this, title + "\r\n" + msg[AdvFrameConstantMessageClass.Version] + " " + GetType().Assembly.GetName().Version.ToString(), title);
        }
        #endregion
    }
}
