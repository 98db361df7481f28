/*
 * Collects a search keyword, the kinds of text to search and a scope chosen from a tree of the
 * project, then leaves the outcome in public fields for the caller to read after the window
 * closes. Load localizes the labels, fills the tree with the project, selects its root and
 * preselects placeholder keyword text. On OK the depth of the selected node decides the scope: the
 * root gives TargetIsProject, and a folder gives TargetIsFolder plus that folder in folder. An
 * empty keyword or any other depth leaves setting null with an error number in message.
 */
using System;
using System.Windows.Forms;
using AdvFrame.AdvFrameLog;
using AdvFrame.FormDefinition;

namespace AdvFrame
{
    public class FindSettingForm:Form
    {
         //-------------------------------------------------------------------
        // 定数メンバ
        //-------------------------------------------------------------------
        public const string TargetIsProject = "targetisproject";
        /// <summary>
        /// Values written to target by OK; the caller compares against these to tell which scope
        /// was chosen.
        /// </summary>
        public const string TargetIsFolder = "targetisfolder";
        
        //-------------------------------------------------------------------
        // インスタンスメンバ
        //-------------------------------------------------------------------
        public AdventureFrameFindSettingClass setting;
        public AdvProjectClass project;
        public AdvFolderClass folder;
        public string target;
        /// <summary>
        /// 0 until OK fails: 17 for an empty keyword, 18 for a selection that is neither the
        /// project nor a folder. Both failures also leave setting null.
        /// </summary>
        public int message;
        private AdventureFrameSettingsClass m_settings;
        
        //-------------------------------------------------------------------
        // GUIメンバ
        //-------------------------------------------------------------------
        private System.Windows.Forms.TextBox TB_KEYWORD;
        private System.Windows.Forms.Label LBL_KEYWORD;
        private System.Windows.Forms.Label LBL_PROJECT;
        private System.Windows.Forms.TreeView TV_PROJECT;
        private System.Windows.Forms.Label LBL_TARGET;
        private System.Windows.Forms.CheckBox CB_ILLUST;
        private System.Windows.Forms.CheckBox CB_RESULT;
        private System.Windows.Forms.CheckBox CB_ACTION;
        private System.Windows.Forms.CheckBox CB_ELEMENTTITLE;
        private System.Windows.Forms.CheckBox CB_OUTERLINK;
        private System.Windows.Forms.Button BTN_OK;
        private System.Windows.Forms.Button BTN_CANCEL;

        private System.ComponentModel.IContainer components = null;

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
            this.TB_KEYWORD = new System.Windows.Forms.TextBox();
            this.LBL_KEYWORD = new System.Windows.Forms.Label();
            this.LBL_PROJECT = new System.Windows.Forms.Label();
            this.TV_PROJECT = new System.Windows.Forms.TreeView();
            this.LBL_TARGET = new System.Windows.Forms.Label();
            this.CB_ILLUST = new System.Windows.Forms.CheckBox();
            this.CB_RESULT = new System.Windows.Forms.CheckBox();
            this.CB_ACTION = new System.Windows.Forms.CheckBox();
            this.CB_ELEMENTTITLE = new System.Windows.Forms.CheckBox();
            this.CB_OUTERLINK = new System.Windows.Forms.CheckBox();
            this.BTN_OK = new System.Windows.Forms.Button();
            this.BTN_CANCEL = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TB_KEYWORD
            // 
            this.TB_KEYWORD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_KEYWORD.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TB_KEYWORD.Location = new System.Drawing.Point(91, 3);
            this.TB_KEYWORD.Name = "TB_KEYWORD";
            this.TB_KEYWORD.Size = new System.Drawing.Size(423, 19);
            this.TB_KEYWORD.TabIndex = 0;
            // 
            // LBL_KEYWORD
            // 
            this.LBL_KEYWORD.AutoSize = true;
            this.LBL_KEYWORD.Location = new System.Drawing.Point(4, 6);
            this.LBL_KEYWORD.Name = "LBL_KEYWORD";
            this.LBL_KEYWORD.Size = new System.Drawing.Size(65, 12);
            this.LBL_KEYWORD.TabIndex = 1;
            this.LBL_KEYWORD.Text = "Keyword(&W)";
            // 
            // LBL_PROJECT
            // 
            this.LBL_PROJECT.AutoSize = true;
            this.LBL_PROJECT.Location = new System.Drawing.Point(4, 35);
            this.LBL_PROJECT.Name = "LBL_PROJECT";
            this.LBL_PROJECT.Size = new System.Drawing.Size(56, 12);
            this.LBL_PROJECT.TabIndex = 3;
            this.LBL_PROJECT.Text = "Project(&P)";
            // 
            // TV_PROJECT
            // 
            this.TV_PROJECT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TV_PROJECT.Location = new System.Drawing.Point(91, 31);
            this.TV_PROJECT.Name = "TV_PROJECT";
            this.TV_PROJECT.Size = new System.Drawing.Size(423, 399);
            this.TV_PROJECT.TabIndex = 4;
            // 
            // LBL_TARGET
            // 
            this.LBL_TARGET.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LBL_TARGET.AutoSize = true;
            this.LBL_TARGET.Location = new System.Drawing.Point(4, 437);
            this.LBL_TARGET.Name = "LBL_TARGET";
            this.LBL_TARGET.Size = new System.Drawing.Size(53, 12);
            this.LBL_TARGET.TabIndex = 5;
            this.LBL_TARGET.Text = "Target(&T)";
            // 
            // CB_ILLUST
            // 
            this.CB_ILLUST.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CB_ILLUST.AutoSize = true;
            this.CB_ILLUST.Location = new System.Drawing.Point(278, 458);
            this.CB_ILLUST.Name = "CB_ILLUST";
            this.CB_ILLUST.Size = new System.Drawing.Size(78, 16);
            this.CB_ILLUST.TabIndex = 12;
            this.CB_ILLUST.Text = "Illustration";
            this.CB_ILLUST.UseVisualStyleBackColor = true;
            // 
            // CB_RESULT
            // 
            this.CB_RESULT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CB_RESULT.AutoSize = true;
            this.CB_RESULT.Location = new System.Drawing.Point(92, 458);
            this.CB_RESULT.Name = "CB_RESULT";
            this.CB_RESULT.Size = new System.Drawing.Size(45, 16);
            this.CB_RESULT.TabIndex = 11;
            this.CB_RESULT.Text = "Link";
            this.CB_RESULT.UseVisualStyleBackColor = true;
            // 
            // CB_ACTION
            // 
            this.CB_ACTION.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CB_ACTION.AutoSize = true;
            this.CB_ACTION.Location = new System.Drawing.Point(278, 436);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Size = new System.Drawing.Size(50, 16);
            this.CB_ACTION.TabIndex = 10;
            this.CB_ACTION.Text = "Body";
            this.CB_ACTION.UseVisualStyleBackColor = true;
            // 
            // CB_ELEMENTTITLE
            // 
            this.CB_ELEMENTTITLE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CB_ELEMENTTITLE.AutoSize = true;
            this.CB_ELEMENTTITLE.Location = new System.Drawing.Point(92, 436);
            this.CB_ELEMENTTITLE.Name = "CB_ELEMENTTITLE";
            this.CB_ELEMENTTITLE.Size = new System.Drawing.Size(76, 16);
            this.CB_ELEMENTTITLE.TabIndex = 9;
            this.CB_ELEMENTTITLE.Text = "Page Title";
            this.CB_ELEMENTTITLE.UseVisualStyleBackColor = true;
            // 
            // CB_OUTERLINK
            // 
            this.CB_OUTERLINK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CB_OUTERLINK.AutoSize = true;
            this.CB_OUTERLINK.Location = new System.Drawing.Point(169, 458);
            this.CB_OUTERLINK.Name = "CB_OUTERLINK";
            this.CB_OUTERLINK.Size = new System.Drawing.Size(77, 16);
            this.CB_OUTERLINK.TabIndex = 13;
            this.CB_OUTERLINK.Text = "Outer Link";
            this.CB_OUTERLINK.UseVisualStyleBackColor = true;
            // 
            // BTN_OK
            // 
            this.BTN_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_OK.Location = new System.Drawing.Point(358, 484);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(75, 23);
            this.BTN_OK.TabIndex = 14;
            this.BTN_OK.Text = "OK";
            this.BTN_OK.UseVisualStyleBackColor = true;
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_CANCEL.Location = new System.Drawing.Point(439, 484);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(75, 23);
            this.BTN_CANCEL.TabIndex = 15;
            this.BTN_CANCEL.Text = "CANCEL";
            this.BTN_CANCEL.UseVisualStyleBackColor = true;
            this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
            // 
            // FindSettingForm
            // 
            this.AcceptButton = this.BTN_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BTN_CANCEL;
            this.ClientSize = new System.Drawing.Size(515, 510);
            this.ControlBox = false;
            this.Controls.Add(this.BTN_CANCEL);
            this.Controls.Add(this.BTN_OK);
            this.Controls.Add(this.CB_OUTERLINK);
            this.Controls.Add(this.CB_ILLUST);
            this.Controls.Add(this.CB_RESULT);
            this.Controls.Add(this.CB_ACTION);
            this.Controls.Add(this.CB_ELEMENTTITLE);
            this.Controls.Add(this.LBL_TARGET);
            this.Controls.Add(this.TV_PROJECT);
            this.Controls.Add(this.LBL_PROJECT);
            this.Controls.Add(this.LBL_KEYWORD);
            this.Controls.Add(this.TB_KEYWORD);
            this.MinimumSize = new System.Drawing.Size(531, 501);
            this.Name = "FindSettingForm";
            this.Text = "FindSetting";
            this.Load += new System.EventHandler(this.FindSettingForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        
        #region コンストラクタ
        public FindSettingForm
        (
            AdventureFrameSettingsClass provided_settings,
            AdvProjectClass provided_project
        )
        {
            message = 0;
            // target stays empty unless OK picks a scope.
            target = "";
            m_settings = provided_settings;
            project = provided_project;
            
            InitializeComponent();
            
            // Default search fields: every kind except illustrations.
            CB_ELEMENTTITLE.Checked = true;
            CB_ACTION.Checked = true;
            CB_RESULT.Checked = true;
            CB_OUTERLINK.Checked = true;
            CB_ILLUST.Checked = false;
        }
        #endregion
        
        #region ReflectSettings()メソッド
        private void ReflectSettings()
        {
            AdvFrameMessengerClass constant = new AdvFrameMessengerClass(m_settings.language, "constant");

            this.Text = constant[AdvFrameConstantMessageClass.FindSettingFormTitle];
            LBL_KEYWORD.Text = constant[AdvFrameConstantMessageClass.FindSettingKeywordTitle];
            LBL_PROJECT.Text = constant[AdvFrameConstantMessageClass.FindSettingProjectTitle];
            LBL_TARGET.Text = constant[AdvFrameConstantMessageClass.FindSettingTargetTitle];
            CB_ELEMENTTITLE.Text = constant[AdvFrameConstantMessageClass.FindSettingElementTitleTitle];
            CB_ACTION.Text = constant[AdvFrameConstantMessageClass.FindSettingActionTitle];
            CB_RESULT.Text = constant[AdvFrameConstantMessageClass.FindSettingResultTitle];
            CB_OUTERLINK.Text = constant[AdvFrameConstantMessageClass.FindSettingOuterLinkTitle];
            CB_ILLUST.Text = constant[AdvFrameConstantMessageClass.FindSettingIllustTitle];
        }
        #endregion
        
        #region ReflectTV()メソッド
        private void ReflectTV()
        {
            TV_PROJECT.Nodes.Clear();
            
            // With no project the tree stays empty and nothing is selected, so GetSelectedLevel
            // returns 0.
            if(null != project)
            {
                TV_PROJECT.Nodes.Add(project.ToTreeNode());
            
                TV_PROJECT.Nodes[0].Expand();
                TV_PROJECT.SelectedNode = TV_PROJECT.Nodes[0];
            }
        }
        #endregion
        
        #region GetSelectedLevel()メソッド
        /// <summary>
        /// Depth of the selected node, as the length of its index path: 1 for the root, 2 for its
        /// children, and so on; 0 when nothing is selected.
        /// </summary>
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
            int[] ret = null;
            
            if(null != TV_PROJECT.SelectedNode)
            {
                ret = GetSelectedTVAddress(TV_PROJECT.SelectedNode, ret);
            }
            
            return ret;
        }
        /// <summary>
        /// Builds the index path from the root down to provided_node by walking up through its
        /// parents. At each level it copies the path found so far one place to the right and puts
        /// the current node's index in front. For a node at index 2 under a folder at index 1 under
        /// the root, this gives [2], then [1, 2], then [0, 1, 2] at the root. Each level allocates
        /// a new array, and provided_ret is not changed.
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
        
        //-------------------------------------------------------------------
        // イベントハンドラ
        //-------------------------------------------------------------------
        private void FindSettingForm_Load(object sender, EventArgs e)
        {
            ReflectSettings();
            ReflectTV();
            
            // The placeholder is selected so that typing replaces it; if it is left unchanged, it
            // is searched for as the keyword.
            TB_KEYWORD.Text = "input keyword";
            TB_KEYWORD.SelectAll();
            TB_KEYWORD.Focus();
        }
        
        /// <summary>
        /// BTN_OK's DialogResult is OK, so the outcome is carried by setting, target, folder and
        /// message, not by the dialog result.
        /// </summary>
        private void BTN_OK_Click(object sender, EventArgs e)
        {
            int[] seq;
            
            // Only an exactly empty text is rejected; whitespace is accepted as a keyword.
            if("" == TB_KEYWORD.Text)
            {
                message = 17;
                setting = null;
                
                Close();
                return;
            }

            setting = new AdventureFrameFindSettingClass(TB_KEYWORD.Text, CB_ELEMENTTITLE.Checked, CB_ACTION.Checked, CB_RESULT.Checked, CB_ILLUST.Checked, CB_OUTERLINK.Checked, false);

            switch(GetSelectedLevel())
            {
                case ProjectTree.ProjectLevel:
                    target = TargetIsProject;
                    break;

                case ProjectTree.FolderLevel:
                    target = TargetIsFolder;
                    seq = GetSelectedTVAddress();
                    // seq[1] is the folder's position among the root's children and is used as its
                    // position in the project's folder list. This takes the tree's child order to
                    // match the folder list's order.
                    folder = project.folderlist.folder[seq[1]];
                    break;

                default:
                message = 18;
                setting = null;
                break;
            }
            
            Close();
        }
        
        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
