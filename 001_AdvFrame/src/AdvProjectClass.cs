/*
 * Loads, saves and publishes a project described by an .afw file, whose root "project" element
 * carries rootfolder, stylesheet and projectname attributes and wraps a nested folder list.
 * GenerateFile has the folder list write its own pages, then builds index.html in the root folder,
 * listing each folder and its elements up to a chosen level. For that index it builds an
 * AdvFrameRelativeClass, which looks two folders up for a parent project and into the
 * "subprojects" folder for child projects, loading each .afw found into its own AdvProjectClass.
 * The two information classes turn each linked project into index.html paths, and the subproject
 * list keeps children without duplicate root folders.
 */
using System;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using System.IO;

namespace AdvFrame
{
    /// <summary>
    /// Holds one project's root folder, stylesheet, name and folder list; the file it reads and
    /// writes is derived from the root folder and name, so changing either changes where
    /// LoadContents and SaveContents point.
    /// </summary>
    public class AdvProjectClass
    {
        /// <summary>
        /// Folder holding the .afw file and index.html; after LoadContents it holds the file's
        /// rootfolder attribute, which may differ from the folder the file was opened from.
        /// </summary>
        private string m_rootfolder;
        private string m_projectname;
        /// <summary>
        /// Style name kept in the stylesheet attribute; GenerateFile passes it to the folder pages
        /// and turns it into a file name under styles/ for the index.
        /// </summary>
        private string m_stylesheet;
        /// <summary>
        /// Null until GenerateFile runs, since no constructor sets it; each GenerateFile call
        /// replaces it with a fresh scan of the surrounding folders.
        /// </summary>
        private AdvFrameRelativeClass m_relative;
        /// <summary>
        /// Created empty by the path and three-argument constructors; the four-argument and copy
        /// constructors share the caller's list object instead.
        /// </summary>
        private AdvFolderListClass m_folderlist;
        public string rootfolder
        {
            get { return m_rootfolder; }
        }

        public string projectname
        {
            get { return m_projectname; }
        }

        public string stylesheet
        {
            get { return m_stylesheet; }
        }

        public string filename
        {
            // Example: rootfolder C:\work\game and projectname demo give C:\work\game\demo.afw;
            // the separator is always a backslash.
            get { return m_rootfolder + @"\" + m_projectname + @".afw"; }
        }

        public AdvFrameRelativeClass relative
        {
            get { return m_relative; }
        }

        public AdvFolderListClass folderlist
        {
            get { return m_folderlist; }
        }

        /// <summary>
        /// Splits the path into folder and name so that filename points back at the same file, then
        /// reads it; LoadContents may then replace the folder, name and stylesheet with the file's
        /// attributes.
        /// </summary>
        public AdvProjectClass(string provided_filename)
        {
            m_rootfolder = Path.GetDirectoryName(provided_filename);
            m_projectname = Path.GetFileNameWithoutExtension(provided_filename);
            m_folderlist = new AdvFolderListClass();
            LoadContents();
        }
        /// <summary>
        /// Creates an unsaved project with an empty folder list; nothing touches the disk until
        /// SaveContents or GenerateFile.
        /// </summary>
        public AdvProjectClass(string provided_rootfolder, string provided_stylesheet, string provided_projectname)
        {
            m_rootfolder = provided_rootfolder;
            m_stylesheet = provided_stylesheet;
            m_projectname = provided_projectname;
            m_folderlist = new AdvFolderListClass();
        }

        public AdvProjectClass(string provided_rootfolder, string provided_stylesheet, string provided_projectname, AdvFolderListClass provided_folderlist)
        {
            m_rootfolder = provided_rootfolder;
            m_stylesheet = provided_stylesheet;
            m_projectname = provided_projectname;
            m_folderlist = provided_folderlist;
        }

        /// <summary>
        /// Shallow copy: the new project shares the same folder list object, and its relative field
        /// starts null.
        /// </summary>
        public AdvProjectClass(AdvProjectClass provided_obj)
        {
            m_rootfolder = provided_obj.rootfolder;
            m_stylesheet = provided_obj.stylesheet;
            m_projectname = provided_obj.projectname;
            m_folderlist = provided_obj.folderlist;
        }

        // idx+にAdvFolderClassを追加
        public static AdvProjectClass operator +(AdvProjectClass provided_project, AdvFolderClass provided_folder)
        {
            // Returns a new project with the same root, stylesheet and name, whose folder list is
            // the folder list's own + result; the relative field is not carried over.
            return new AdvProjectClass(
                        provided_project.rootfolder
                        , provided_project.stylesheet
                        , provided_project.projectname
                        , provided_project.folderlist + provided_folder);
        }

        // idx-からAdvFolderClassを削除
        public static AdvProjectClass operator -(AdvProjectClass provided_project, AdvFolderClass provided_folder)
        {
            // Same as + but uses the folder list's own - to drop the folder.
            return new AdvProjectClass(
                        provided_project.rootfolder
                        , provided_project.stylesheet
                        , provided_project.projectname
                        , provided_project.folderlist - provided_folder);
        }

        /// <summary>
        /// Rebuilds this project from the file at filename; the path constructor calls it, and it
        /// can be called again to reload.
        /// </summary>
        public void LoadContents()
        {
            XmlTextReader reader = null;
            try
            {
                // The filename property is read here, so root folder and name must already be set
                // before calling.
                reader = new XmlTextReader(filename);
                // With no resolver, no external DTDs or entities are fetched while reading.
                reader.XmlResolver = null;

                // Reset before reading so a file without a project element yields an empty list
                // instead of stale folders.
                m_folderlist = new AdvFolderListClass();

                while (reader.Read())
                {
                    // Every node is visited, but only a project start element is acted on; end
                    // tags and other names fall through.
                    switch (reader.LocalName)
                    {
                        case "project":
                            if (XmlNodeType.Element == reader.NodeType)
                            {
                                // プロジェクト要素（root）
                                m_rootfolder = reader.GetAttribute("rootfolder");
                                try
                                {
                                    m_stylesheet = reader.GetAttribute("stylesheet");
                                }
                                catch
                                {
                                    m_stylesheet = null;
                                }
                                // 旧バージョンのafw ver2.00以下にはstylesheetがない
                                if (null == m_stylesheet)
                                {
                                    // GetAttribute gives null for a missing attribute, so such
                                    // files get the name StyleName returns for basic.css and later
                                    // steps still have a style name.
                                    m_stylesheet = AdvFrame.AdvFrameDefinition.StylesheetUtilitiClass.StyleName("basic.css");
                                }

                                m_projectname = reader.GetAttribute("projectname");
                                // idx配下全体を読み込む
                                string p_inner = reader.ReadInnerXml();
                                // ReadInnerXml also moves the outer reader past the project
                                // element, so the outer loop resumes after it; the inner XML
                                // becomes its own reader, with resolution also off, for the folder
                                // list constructor to parse.
                                XmlTextReader p_innerreader = new XmlTextReader(new StringReader(p_inner));
                                p_innerreader.XmlResolver = null;
                                m_folderlist = new AdvFolderListClass(p_innerreader);
                            }
                            break;
                    }
                }
            }
            catch
            {
            }
            finally
            {
                // Any exception above is swallowed, so a missing or malformed file leaves the
                // fields as they were when it occurred; the reader is closed either way.
                if (null != reader)
                {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// Overwrites the file named by filename with one project element holding the three
        /// attributes, with the folder list written inside it.
        /// </summary>
        public void SaveContents()
        {
            XmlTextWriter writer = null;
            try
            {
                writer = new XmlTextWriter(filename, null);

                // 書き出し開始
                writer.WriteStartDocument();

                // プロジェクト要素（root）
                writer.WriteStartElement("project");
                // プロジェクト属性
                writer.WriteAttributeString("rootfolder", m_rootfolder);
                writer.WriteAttributeString("stylesheet", m_stylesheet);
                writer.WriteAttributeString("projectname", m_projectname);
                // フォルダリストを保存
                if (null != m_folderlist)
                {
                    // The folder list writes its own nested elements, which LoadContents later
                    // reads back through ReadInnerXml.
                    m_folderlist.Save(writer);
                }
                writer.WriteEndElement();

                // 書き出し終了
                writer.WriteEndDocument();
            }
            catch
            {
                // Any failure, including one from the folder list, surfaces as
                // AdventureFrameException with the SAVE_FAILED key; the original exception is not
                // attached.
                throw new AdventureFrameException("SAVE_FAILED");
            }
            finally
            {
                // Closing in finally releases the file even when a failure is rethrown.
                if (null != writer)
                {
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// TreeNodeに変換する。
        /// </summary>
        public TreeNode ToTreeNode()
        {
            // Stays null when there is no folder list, so callers get null instead of an empty
            // project node.
            TreeNode p_node = null;
            if (null != m_folderlist)
            {
                TreeNode[] p_nodes = m_folderlist.ToTreeNodeArray();
                // When the folder list returns no node array, the project node is made without
                // children.
                if(null == p_nodes)
                {
                    p_node = new TreeNode(m_projectname);
                }
                else
                {
                    p_node = new TreeNode(m_projectname, m_folderlist.ToTreeNodeArray());
                }
                p_node.ImageIndex = 0; // プロジェクト
                p_node.SelectedImageIndex = 0;
            }
            return p_node;
        }

        /// <summary>
        /// provided_level caps which elements are published: an element is listed only when its
        /// level is at most this value.
        /// </summary>
        public void GenerateFile(Encoding provided_encoding, Int32 provided_level)
        {
            // プロジェクトのフォルダ（html出力先）
            string p_folder = m_rootfolder;

            // フォルダが存在しなかったら決める
            if (!Directory.Exists(p_folder))
            {
                try
                {
                    // A failure here is ignored and generation carries on.
                    Directory.CreateDirectory(p_folder);
                }
                catch
                {
                    // 失敗なら何もしない
                }
            }

            // 全フォルダについて
            m_folderlist.GenerateFile(p_folder, provided_encoding, m_stylesheet);

            // indexファイル作成開始
            string p_encodingname = AdventureFrameSettingsClass.GetEncodingNameForDocType(provided_encoding);
            // Body entries are appended in order with +=; each is a string, a kind such as text,
            // h1 or link, and a target used by link entries.
            HtmlDataClass p_htmldata = new HtmlDataClass(provided_encoding);
            // The index page uses the same encoding as the folder pages and links the stylesheet
            // under styles/, relative to the root folder.
            p_htmldata.SetHeader(new HtmlHeaderDataClass(m_projectname, @"styles/" + AdvFrame.AdvFrameDefinition.StylesheetUtilitiClass.StyleSheetFileName(m_stylesheet), p_encodingname));
            HtmlBodyDataClass p_body = null;

            if (null != m_folderlist)
            {
                if (null != m_folderlist.folder)
                {
                    // The index nests as All, Chapter, Paper, Contents and an Index list; each
                    // opening div here has a matching closing entry further down, so adding or
                    // removing one must keep the counts equal.
                    p_body = new HtmlBodyDataClass(@"<div id=""All"">", "text", "");
                    p_htmldata += p_body;

                    // 全フォルダについて
                    for (int i = 0; i < m_folderlist.folder.Length; i++)
                    {
                        // 追加していくのは、フォルダの中にやるべきことが1つでもあり、かつ要素レベルが範囲内の場合
                        if (m_folderlist.folder[i].IsToHtmlOut(provided_level))
                        {
                            p_body = new HtmlBodyDataClass(@"<div id=""Chapter"">", "text", "");
                            p_htmldata += p_body;
                            p_body = new HtmlBodyDataClass(m_folderlist.folder[i].title, "h1", "");
                            p_htmldata += p_body;

                            p_body = new HtmlBodyDataClass(@"<div id=""Paper"">", "text", "");
                            p_htmldata += p_body;
                            p_body = new HtmlBodyDataClass(@"<div id=""Contents"">", "text", "");
                            p_htmldata += p_body;
                            if (null != m_folderlist.folder[i].elementlist)
                            {
                                if (null != m_folderlist.folder[i].elementlist.element)
                                {
                                    p_body = new HtmlBodyDataClass(@"<ul id=""Index"">", "text", "");
                                    p_htmldata += p_body;
                                    for (int j = 0; j < m_folderlist.folder[i].elementlist.element.Length; j++)
                                    {
                                        // 要素レベルが範囲内の場合
                                        if (provided_level >= m_folderlist.folder[i].elementlist.element[j].level)
                                        {
                                            // Example: folder seq 3 and element seq 5 give the
                                            // link 3/5.html, relative to index.html; with level 2,
                                            // elements of level 1 and 2 are listed and level 3 is
                                            // skipped.
                                            p_body = new HtmlBodyDataClass(m_folderlist.folder[i].elementlist.element[j].title, "link", m_folderlist.folder[i].seq.ToString() + @"/" + m_folderlist.folder[i].elementlist.element[j].seq.ToString() + @".html");
                                            p_htmldata += p_body;
                                        }
                                    }
                                    // The list is closed even when every element was filtered out,
                                    // leaving an empty ul.
                                    p_body = new HtmlBodyDataClass(@"</ul>", "text", "");
                                    p_htmldata += p_body;
                                }
                            }
                            // These three entries close Contents, Paper and Chapter, in that
                            // order.
                            p_body = new HtmlBodyDataClass(@"</div>", "text", "");
                            p_htmldata += p_body;
                            p_body = new HtmlBodyDataClass(@"</div>", "text", "");
                            p_htmldata += p_body;

                            p_body = new HtmlBodyDataClass(@"</div>", "text", "");
                            p_htmldata += p_body;
                        }
                    }

                    // Tracks whether the Relatives chapter is open, so the parent and child
                    // branches share one chapter and it is closed only once below.
                    Boolean p_relatives = false;
                    // Scans the disk on each call, for a parent project two folders up and for
                    // child projects under the subprojects folder.
                    m_relative = new AdvFrameRelativeClass(m_rootfolder);
                    // 親となるプロジェクトがあれば
                    if (null != m_relative.superproject)
                    {
                        if (null != m_relative.superproject.project)
                        {
                            p_relatives = true;
                            p_body = new HtmlBodyDataClass(@"<div id=""Chapter"">", "text", "");
                            p_htmldata += p_body;
                            p_body = new HtmlBodyDataClass("Relatives", "h1", "");
                            p_htmldata += p_body;

                            p_body = new HtmlBodyDataClass(@"<div id=""Paper"">", "text", "");
                            p_htmldata += p_body;
                            p_body = new HtmlBodyDataClass(@"<div id=""Contents"">", "text", "");
                            p_htmldata += p_body;

                            p_body = new HtmlBodyDataClass(@"<ul id=""Index"">", "text", "");
                            p_htmldata += p_body;

                            // Points at ../../index.html, the parent's index as seen from this
                            // project's folder.
                            p_body = new HtmlBodyDataClass("Superproject", "link", m_relative.superproject.relative_indexhtml);
                            p_htmldata += p_body;
                        }
                    }

                    // 子となるプロジェクトがあれば
                    if (null != m_relative.subprojectlist)
                    {
                        if (null != m_relative.subprojectlist.subproject)
                        {
                            // 上記分岐で未作成の場合
                            if (!p_relatives)
                            {
                                // Opens the same chapter markup as the parent branch, since no
                                // parent was found.
                                p_relatives = true;
                                p_body = new HtmlBodyDataClass(@"<div id=""Chapter"">", "text", "");
                                p_htmldata += p_body;
                                p_body = new HtmlBodyDataClass("Relatives", "h1", "");
                                p_htmldata += p_body;

                                p_body = new HtmlBodyDataClass(@"<div id=""Paper"">", "text", "");
                                p_htmldata += p_body;
                                p_body = new HtmlBodyDataClass(@"<div id=""Contents"">", "text", "");
                                p_htmldata += p_body;

                                p_body = new HtmlBodyDataClass(@"<ul id=""Index"">", "text", "");
                                p_htmldata += p_body;
                            }

                            // Each child is linked by its project name to
                            // subprojects/<folder>/index.html.
                            for (int i = 0; i < m_relative.subprojectlist.subproject.Length; i++)
                            {
                                p_body = new HtmlBodyDataClass(
                                    m_relative.subprojectlist.subproject[i].project.projectname
                                    , "link"
                                    , m_relative.subprojectlist.subproject[i].relative_indexhtml);
                                p_htmldata += p_body;
                            }

                        }
                    }

                    // 親か、子かどちらかのデータがあれば出力
                    if (p_relatives)
                    {
                        // Closes the Index list, then Contents, Paper and Chapter of the Relatives
                        // section.
                        p_body = new HtmlBodyDataClass(@"</ul>", "text", "");
                        p_htmldata += p_body;
                        p_body = new HtmlBodyDataClass(@"</div>", "text", "");
                        p_htmldata += p_body;
                        p_body = new HtmlBodyDataClass(@"</div>", "text", "");
                        p_htmldata += p_body;
                        p_body = new HtmlBodyDataClass(@"</div>", "text", "");
                        p_htmldata += p_body;
                    }

                    // Closes the All div opened before the folder loop.
                    p_body = new HtmlBodyDataClass(@"</div>", "text", "");
                    p_htmldata += p_body;

                }
            }
            // Written even when the folder list or its folder array is null; the page then has its
            // header and no body entries.
            p_htmldata.Save(m_rootfolder + @"\index.html");
        }
    }

    /// <summary>
    /// Finds the projects linked to a folder on disk: a parent whose subprojects folder contains
    /// this one, and children inside this one's subprojects folder.
    /// </summary>
    public class AdvFrameRelativeClass
    {
        public const string Subprojects = "subprojects";
        /// <summary>
        /// Two levels up matches the layout parent\subprojects\child, the layout that SuperFolder
        /// searches.
        /// </summary>
        public const string SuperProjectIndexHtml = "../../index.html";

        private string m_currentfolder;
        private AdvSuperProjectInformationClass m_superproject;
        private AdvSubProjectInformationListClass m_subprojectlist;

        public string currentfolder
        {
            get { return m_currentfolder; }
        }

        public AdvSuperProjectInformationClass superproject
        {
            get { return m_superproject; }
        }

        public AdvSubProjectInformationListClass subprojectlist
        {
            get { return m_subprojectlist; }
        }

        /// <summary>
        /// Scans the disk at once; the result reflects the folders as they are at construction.
        /// </summary>
        public AdvFrameRelativeClass(string provided_currentfolder)
        {
            m_currentfolder = provided_currentfolder;
            InitializeMembers();
        }

        public AdvFrameRelativeClass(AdvFrameRelativeClass provided_obj)
        {
            m_currentfolder = provided_obj.currentfolder;
            m_superproject = provided_obj.superproject;
            m_subprojectlist = provided_obj.subprojectlist;
        }

        private void InitializeMembers()
        {
            m_superproject = null;
            SuperFolder();
            m_subprojectlist = new AdvSubProjectInformationListClass();
            SubFolder();
        }

        /// <summary>
        /// Example: current folder C:\a\subprojects\child gives C:\a, which counts only if
        /// C:\a\subprojects exists and C:\a holds exactly one .afw file; a folder too near the
        /// drive root makes GetParent return null, and that exception is swallowed, leaving
        /// m_superproject null.
        /// </summary>
        private void SuperFolder()
        {
            string p_folder = "";
            try
            {
                // getparentで上の階層を親とする
                p_folder = Directory.GetParent(Directory.GetParent(m_currentfolder).FullName).FullName;

                // 該当のフォルダが無ければ抜ける
                if (!Directory.Exists(p_folder + @"\subprojects"))
                {
                    return;
                }

                // フォルダ直下に*.afwファイルを取得して
                string[] p_file = Directory.GetFiles(p_folder, @"*.afw");
                if (null == p_file)
                {
                    p_folder = "";
                    return;
                }

                // それが無ければ、あるいは2つあれば無効
                if (1 != p_file.Length)
                {
                    p_folder = "";
                    return;
                }

                // ファイルから反映
                try
                {
                    // A parent that fails to load is skipped; it is only loaded, not scanned for
                    // relatives of its own.
                    m_superproject = new AdvSuperProjectInformationClass(new AdvProjectClass(p_file[0]));
                }
                catch
                {
                    
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each direct subfolder of subprojects holding exactly one .afw becomes a child; a missing
        /// subprojects folder throws and is swallowed, leaving the list empty.
        /// </summary>
        private void SubFolder()
        {
            string[] p_folder = null;
            try
            {
                // subprojects配下のフォルダを取得
                p_folder = Directory.GetDirectories(m_currentfolder + @"\" + AdvFrame.AdvFrameRelativeClass.Subprojects);
                if (null != p_folder)
                {
                    foreach (string i in p_folder)
                    {
                        // フォルダ直下に*.afwファイルを取得して
                        string[] p_file = Directory.GetFiles(i, @"*.afw");
                        if (null == p_file)
                        {
                            continue;
                        }

                        // 1つだけ有効
                        if (1 == p_file.Length)
                        {
                            // ファイルから反映
                            try
                            {
                                // The list's + skips a project whose root folder is already
                                // listed, so two subfolders whose files give the same rootfolder
                                // yield one entry.
                                m_subprojectlist += new AdvSubProjectInformationClass(new AdvProjectClass(p_file[0]));
                            }
                            catch
                            {

                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }


    }

    /// <summary>
    /// Wraps the parent project with paths to its index: absolute from its root folder, and
    /// relative as seen from a child two folders down.
    /// </summary>
    public class AdvSuperProjectInformationClass
    {
        private AdvProjectClass m_project;
        private string m_absolute_indexhtml;
        private string m_relative_indexhtml;

        public AdvProjectClass project
        {
            get { return m_project; }
        }

        public string absolute_indexhtml
        {
            get { return m_absolute_indexhtml; }
        }

        public string relative_indexhtml
        {
            get { return m_relative_indexhtml; }
        }

        public AdvSuperProjectInformationClass(AdvProjectClass provided_project)
        {
            m_project = provided_project;
            InitializeMembers();
        }

        public AdvSuperProjectInformationClass(AdvSuperProjectInformationClass provided_obj)
        {
            m_project = provided_obj.project;
            m_absolute_indexhtml = provided_obj.absolute_indexhtml;
            m_relative_indexhtml = provided_obj.relative_indexhtml;
        }

        private void InitializeMembers()
        {
            // A null project gives empty paths instead of null ones.
            if (null != m_project)
            {
                m_absolute_indexhtml = m_project.rootfolder + @"\index.html";
                m_relative_indexhtml = AdvFrame.AdvFrameRelativeClass.SuperProjectIndexHtml;
            }
            else
            {
                m_absolute_indexhtml = "";
                m_relative_indexhtml = "";
            }
        }

    }

    /// <summary>
    /// Ordered set of child projects keyed by root folder; the array is null, not empty, until the
    /// first add.
    /// </summary>
    public class AdvSubProjectInformationListClass
    {
        private AdvSubProjectInformationClass[] m_subproject;

        public AdvSubProjectInformationClass[] subproject
        {
            get { return m_subproject; }
        }

        public AdvSubProjectInformationListClass()
        {
            m_subproject = null;
        }

        public AdvSubProjectInformationListClass(AdvSubProjectInformationListClass provided_obj)
        {
            m_subproject = provided_obj.subproject;
        }

        public AdvSubProjectInformationListClass(AdvSubProjectInformationClass[] provided_list)
        {
            m_subproject = provided_list;
        }

        /// <summary>
        /// Returns the left operand itself, changed in place; a root folder already listed leaves
        /// it unchanged.
        /// </summary>
        public static AdvSubProjectInformationListClass operator +(AdvSubProjectInformationListClass provided_list, AdvSubProjectInformationClass provided_obj)
        {
            AdvSubProjectInformationListClass p_list = provided_list;
            if (-1 == provided_list.FindIndex(provided_obj))
            {
                p_list.JustAdd(provided_obj);
            }

            return p_list;
        }

        /// <summary>
        /// Unlike +, builds a new list without the entry whose root folder matches; when nothing
        /// matches, the original list object is returned. Example: removing B from A, B, C gives a
        /// new list A, C.
        /// </summary>
        public static AdvSubProjectInformationListClass operator -(AdvSubProjectInformationListClass provided_list, AdvSubProjectInformationClass provided_obj)
        {
            AdvSubProjectInformationListClass p_list = new AdvSubProjectInformationListClass();
            int p_index = provided_list.FindIndex(provided_obj);
            if (-1 == p_index)
            {
                p_list = provided_list;
            }
            else
            {
                if (null != provided_list.subproject)
                {
                    for (int i = 0; i < provided_list.subproject.Length; i++)
                    {
                        if (p_index != i)
                        {
                            p_list += provided_list.subproject[i];
                        }
                    }
                }
            }

            return p_list;
        }

        /// <summary>
        /// Grows the array by one on each add, copying the old entries: adding to 2 entries makes a
        /// 3-slot array with the new entry last.
        /// </summary>
        private void JustAdd(AdvSubProjectInformationClass provided_obj)
        {
            if (null == m_subproject)
            {
                m_subproject = new AdvSubProjectInformationClass[1];
                m_subproject[0] = provided_obj;
            }
            else
            {
                AdvSubProjectInformationClass[] p_list = new AdvSubProjectInformationClass[m_subproject.Length + 1];
                for (int i = 0; i < m_subproject.Length; i++)
                {
                    p_list[i] = m_subproject[i];
                }
                p_list[p_list.Length - 1] = provided_obj;

                m_subproject = p_list;
            }
        }

        /// <summary>
        /// Compares root folders with ordinal, case-sensitive string equality, so C:\A and C:\a
        /// count as different projects; returns -1 when absent or when the array is null.
        /// </summary>
        private int FindIndex(AdvSubProjectInformationClass provided_obj)
        {
            if (null == m_subproject)
            {
                return -1;
            }

            for (int i = 0; i < m_subproject.Length; i++)
            {
                if(m_subproject[i].project.rootfolder == provided_obj.project.rootfolder)
                {
                    return i;
                }
            }

            return -1;
        }

    }

    /// <summary>
    /// Wraps a child project with paths to its index; the relative one is as seen from the parent's
    /// index.html.
    /// </summary>
    public class AdvSubProjectInformationClass
    {
        private AdvProjectClass m_project;
        private string m_absolute_indexhtml;
        private string m_relative_indexhtml;

        public AdvProjectClass project
        {
            get { return m_project; }
        }

        public string absolute_indexhtml
        {
            get { return m_absolute_indexhtml; }
        }

        public string relative_indexhtml
        {
            get { return m_relative_indexhtml; }
        }

        public AdvSubProjectInformationClass(AdvProjectClass provided_project)
        {
            m_project = provided_project;
            InitializeMembers();
        }

        public AdvSubProjectInformationClass(AdvSubProjectInformationClass provided_obj)
        {
            m_project = provided_obj.project;
            m_absolute_indexhtml = provided_obj.absolute_indexhtml;
            m_relative_indexhtml = provided_obj.relative_indexhtml;
        }

        private void InitializeMembers()
        {
            if (null != m_project)
            {
                m_absolute_indexhtml = m_project.rootfolder + @"\index.html";
                // Example: rootfolder C:\a\subprojects\child gives subprojects/child/index.html;
                // only the last folder name of the root folder is used.
                m_relative_indexhtml = AdvFrame.AdvFrameRelativeClass.Subprojects + "/" + Path.GetFileName(m_project.rootfolder) + "/index.html";
            }
            else
            {
                m_absolute_indexhtml = "";
                m_relative_indexhtml = "";
            }
        }

    }
}
