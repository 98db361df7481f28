/*
 * Lets the user name a link and pick its destination element from a fully expanded tree of the
 * project, and returns the link as a new ResultElementClass in result. One constructor starts a
 * blank link. Another edits an existing link and preselects its destination by looking up its
 * folder and element, and a third preselects a node from a given index path and title. Each fills
 * the tree before any node is selected. On OK only a node at element depth is accepted: its path
 * gives folder and element positions, which become their seq numbers, and the link keeps the seq
 * and dispseq given at construction.
 */
using System;
using System.Windows.Forms;
using AdvFrame.AdvFrameLog;
using AdvFrame.FormDefinition;

namespace AdvFrame
{
    public class LinkEditForm:Form
    {
        //-------------------------------------------------------------------
        // インスタンスメンバ
        //-------------------------------------------------------------------
        private AdventureFrameSettingsClass m_settings;
        private int m_seq;
        /// <summary>
        /// m_seq and m_dispseq are copied unchanged into the link built by OK.
        /// </summary>
        private int m_dispseq;
        //-------------------------------------------------------------------
        private AdvProjectClass m_project;

        //-------------------------------------------------------------------
        public ResultElementClass result;
        //-------------------------------------------------------------------


        //-------------------------------------------------------------------
        // GUIメンバ
        //-------------------------------------------------------------------
        private System.Windows.Forms.Label LBL_TITLE;
        private System.Windows.Forms.TextBox TB_TITLE;
        private System.Windows.Forms.Label LBL_LINK;
        private System.Windows.Forms.TreeView TV_PROJECT;
        private System.Windows.Forms.Button BTN_OK;
        private System.Windows.Forms.Button BTN_CANCEL;
        
        private System.ComponentModel.IContainer components = null;

        #region コンストラクタ
        public LinkEditForm
        (
            AdventureFrameSettingsClass provided_settings, AdvProjectClass provided_project, int provided_seq, int provided_dispseq
        )
        {
            m_settings = provided_settings;
            m_seq = provided_seq;
            m_dispseq = provided_dispseq;
            // result stays null unless OK builds a link, so a cancelled new link reads as null.
            result = null;

            InitializeComponent();
            
            // m_project is set after InitializeComponent and before ReflectTV, because ReflectTV
            // needs both the tree control and the project.
            m_project = provided_project;
            ReflectTV();
            
            TB_TITLE.Text = "NewLink";
        }
        public LinkEditForm
        (
            AdventureFrameSettingsClass provided_settings, AdvProjectClass provided_project, ResultElementClass provided_result
        )
        {
            m_settings = provided_settings;
            m_seq = provided_result.seq;
            m_dispseq = provided_result.dispseq;
            
            InitializeComponent();
            
            m_project = provided_project;
            ReflectTV();
           
            // In edit mode result starts as the passed-in link, so after Cancel it still refers to
            // that link. OK replaces it with a new object rather than changing this one.
            result = provided_result;
            TB_TITLE.Text = result.title;

            int fi;
            int ei;
            // folderseq and elementseq are turned into list positions, which are then used as
            // child positions under the root node. The tree is taken to list folders and elements
            // in the same order as these lists.
            fi = m_project.folderlist.FindIndex(result.folderseq);
            ei = m_project.folderlist.folder[fi].elementlist.FindIndex(result.elementseq);
            
            TV_PROJECT.SelectedNode = TV_PROJECT.Nodes[0].Nodes[fi].Nodes[ei];
        }
        public LinkEditForm
        (
            AdventureFrameSettingsClass provided_settings, AdvProjectClass provided_project, int provided_seq, int provided_dispseq, int[] provided_index, string provided_title
        )
        {
            m_settings = provided_settings;
            m_seq = provided_seq;
            m_dispseq = provided_dispseq;
            result = null;

            InitializeComponent();
            
            m_project = provided_project;
            ReflectTV();
            
            TB_TITLE.Text = provided_title;
            // provided_index is read as a tree path: entry 1 is the folder position under the root
            // and entry 2 the element position. Entry 0 is not read.
            TV_PROJECT.SelectedNode = TV_PROJECT.Nodes[0].Nodes[provided_index[1]].Nodes[provided_index[2]];
        }
        #endregion
        
        #region LinkEditForm_Load()メソッド
        private void LinkEditForm_Load(object sender, EventArgs e)
        {
            ReflectSettings();

            TB_TITLE.SelectAll();
            TB_TITLE.Focus();
        }
        #endregion
        
        #region ReflectSettings()メソッド
        private void ReflectSettings()
        {
            AdvFrameMessengerClass constant = new AdvFrameMessengerClass(m_settings.language, "constant");

            this.Text = constant[AdvFrameConstantMessageClass.LinkEditFormTitle];
            LBL_TITLE.Text = constant[AdvFrameConstantMessageClass.LinkEditTitleTitle];
            LBL_LINK.Text = constant[AdvFrameConstantMessageClass.LinkEditLinkTitle];
        }
        #endregion
        
        #region ReflectTV()メソッド
        private void ReflectTV()
        {
            TV_PROJECT.Nodes.Clear();
            
            if(null != m_project)
            {
                TV_PROJECT.Nodes.Add(m_project.ToTreeNode());
            }
            
            // Everything is expanded so element nodes can be picked directly. No node is selected
            // here; the constructors do that.
            TV_PROJECT.ExpandAll();
        }
        #endregion
        
        #region GetSelectedLevel()メソッド
        private int GetSelectedLevel()
        {
            int[] seq = GetSelectedTVAddress();
            
            if(null == seq)
            {
                return 0;
            }
                
            return seq.Length;
        }
        #endregion
        
        //-------------------------------------------------------------------
        // 選択ノードの階層アドレス
        //-------------------------------------------------------------------
        private int[] GetSelectedTVAddress()
        {
            // Returns null when nothing is selected, which GetSelectedLevel turns into 0.
            return GetThisTVAddress(TV_PROJECT.SelectedNode);
        }
        /// <summary>
        /// Walks up the parents and puts each node's index in front, the same way as in
        /// FindSettingForm. An element at index 4 in folder 1 gives [0, 1, 4].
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
                for(int i = 0; i < provided_ret.Length; i++)
                {
                    ret[i+1] = provided_ret[i];
                }
            }
                
            ret[0] = provided_node.Index;
            
            if(null != provided_node.Parent)
            {
                ret = GetSelectedTVAddress(provided_node.Parent, ret);
            }
            
            return ret;
        }
        
        private int[] GetThisTVAddress(TreeNode provided_treenode)
        {
            int[] ret = null;

            if(null != provided_treenode)
            {
                ret = GetSelectedTVAddress(provided_treenode, ret);
            }

            return ret;
        }
        
        private void BTN_OK_Click(object sender, EventArgs e)
        {
            int[] seq;
            
            string title ;
            
            int folderseq;
            int elementseq;

            int level;
            level = GetSelectedLevel();

            // Any other depth, including no selection, sets result to null and returns without
            // calling Close. The button's DialogResult is still OK, so result, not the dialog
            // result, tells whether a link was made.
            if(ProjectTree.ElementLevel != level)
            {
				result = null;
                return;
            }
            
            title = TB_TITLE.Text;
            // An empty title becomes "Untitled"; whitespace is kept as typed.
            if("" == title) title = "Untitled";
            
            seq = GetSelectedTVAddress();
            folderseq = m_project.folderlist.folder[seq[1]].seq;
            // The folder's seq number, not its position, is passed to the folder list's indexer,
            // and seq[2] picks the element by its position within that folder.
            elementseq = m_project.folderlist[folderseq].elementlist.element[seq[2]].seq;
            result = new ResultElementClass(m_seq, m_dispseq, title, folderseq, 0, elementseq);
            
            Close();
        }
        
        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.LBL_TITLE = new System.Windows.Forms.Label();
            this.TB_TITLE = new System.Windows.Forms.TextBox();
            this.LBL_LINK = new System.Windows.Forms.Label();
            this.TV_PROJECT = new System.Windows.Forms.TreeView();
            this.BTN_OK = new System.Windows.Forms.Button();
            this.BTN_CANCEL = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LBL_TITLE
            // 
            this.LBL_TITLE.AutoSize = true;
            this.LBL_TITLE.Location = new System.Drawing.Point(8, 9);
            this.LBL_TITLE.Name = "LBL_TITLE";
            this.LBL_TITLE.Size = new System.Drawing.Size(50, 12);
            this.LBL_TITLE.TabIndex = 0;
            this.LBL_TITLE.Text = "TITLE(&T)";
            // 
            // TB_TITLE
            // 
            this.TB_TITLE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_TITLE.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TB_TITLE.Location = new System.Drawing.Point(91, 6);
            this.TB_TITLE.Name = "TB_TITLE";
            this.TB_TITLE.Size = new System.Drawing.Size(356, 19);
            this.TB_TITLE.TabIndex = 1;
            // 
            // LBL_LINK
            // 
            this.LBL_LINK.AutoSize = true;
            this.LBL_LINK.Location = new System.Drawing.Point(8, 37);
            this.LBL_LINK.Name = "LBL_LINK";
            this.LBL_LINK.Size = new System.Drawing.Size(43, 12);
            this.LBL_LINK.TabIndex = 2;
            this.LBL_LINK.Text = "LINK(&L)";
            // 
            // TV_PROJECT
            // 
            this.TV_PROJECT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TV_PROJECT.Location = new System.Drawing.Point(91, 34);
            this.TV_PROJECT.Name = "TV_PROJECT";
            this.TV_PROJECT.Size = new System.Drawing.Size(356, 438);
            this.TV_PROJECT.TabIndex = 3;
            // 
            // BTN_OK
            // 
            this.BTN_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_OK.Location = new System.Drawing.Point(283, 481);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(75, 23);
            this.BTN_OK.TabIndex = 4;
            this.BTN_OK.Text = "OK";
            this.BTN_OK.UseVisualStyleBackColor = true;
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_CANCEL.Location = new System.Drawing.Point(372, 481);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(75, 23);
            this.BTN_CANCEL.TabIndex = 5;
            this.BTN_CANCEL.Text = "CANCEL";
            this.BTN_CANCEL.UseVisualStyleBackColor = true;
            this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
            // 
            // LinkEditForm
            // 
            this.AcceptButton = this.BTN_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BTN_CANCEL;
            this.ClientSize = new System.Drawing.Size(451, 508);
            this.ControlBox = false;
            this.Controls.Add(this.BTN_CANCEL);
            this.Controls.Add(this.BTN_OK);
            this.Controls.Add(this.TV_PROJECT);
            this.Controls.Add(this.LBL_LINK);
            this.Controls.Add(this.TB_TITLE);
            this.Controls.Add(this.LBL_TITLE);
            this.Name = "LinkEditForm";
            this.Text = "LinkEdit";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.LinkEditForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
