/*
 * Shows one adventure element in an MDI child form and turns each user edit into a new element
 * that is sent up to the parent window. The element's title, level, action text, result list,
 * outer-link list and first illustration are shown, and every edit handler builds a fresh
 * AdvFxElementClass from the current one with a single part swapped. That new element is passed to
 * the form two levels up, cast to AdvFrameMDIParent, which also handles jumps, imports, captures
 * and logging. The shared flag bEditting keeps the redraw in ReflectControl from firing the edit
 * handlers that its own control updates would trigger.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using AdvFrame;
using AdvFrame.AdvFrameDefinition;
using AdvFrame.AdvFrameLog;

namespace AdvFrame
{
    #region ドキュメント用フォーム
    public class DocumentForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Saved when the result context menu opens and written back when it closes, so the list
        /// box's IME mode is Off only while the menu is shown.
        /// </summary>
        private System.Windows.Forms.ImeMode m_result_translate_ime;       // 結果文コンテキストメニューを開く前のImeMode
        /// <summary>
        /// Same save-and-restore as the result menu, for the outer-link list box.
        /// </summary>
        private System.Windows.Forms.ImeMode m_outerlink_translate_ime;    // 外部リンクコンテキストメニューを開く前のImeMode
        /// <summary>
        /// Assigned only by ReflectSettings, so it stays null until that method has run.
        /// </summary>
        private AdventureFrameSettingsClass m_settings;                     // このフォームが参照する設定情報
        /// <summary>
        /// Never changed in place: every edit puts a newly built element here. A null value means
        /// nothing is shown and the whole form is disabled.
        /// </summary>
        private AdvFxElementClass m_element;                                // このフォームが持っている派生した要素情報
        /// <summary>
        /// Set while the controls are being refilled or an edit is being passed on. The handlers
        /// and ReflectControl return at once while it is true.
        /// </summary>
        private bool bEditting;                                             // 重複編集防止用フラグ

        private System.Windows.Forms.TextBox TB_BACKGROUND;
        private System.Windows.Forms.TextBox TB_TITLE;
        private System.Windows.Forms.Label LBL_TITLE_TITLE;
        private System.Windows.Forms.Label LBL_LEVEL;
        private System.Windows.Forms.ComboBox CB_LEVEL;
        private System.Windows.Forms.Label LBL_TITLE;
        private System.Windows.Forms.TextBox TB_ACTION;
        private System.Windows.Forms.ListBox LB_RESULT;
        private System.Windows.Forms.ListBox LB_OUTERLINK;
        private System.Windows.Forms.PictureBox IMAGE;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripResult;
        private System.Windows.Forms.ToolStripMenuItem ResultジャンプGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Result追加AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Result変更MToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Result削除DToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripOuterLink;
        private System.Windows.Forms.ToolStripMenuItem OuterLink追加AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OuterLink変更MToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OuterLink削除DToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripImage;
        private System.Windows.Forms.ToolStripMenuItem Image追加AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Image変更MToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Image削除DToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Result並べ替えSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OuterLink並べ替えSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ImageキャプチャCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ImageフォームキャプチャFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Image開くOToolStripMenuItem;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Leaves m_element null and the level list as the designer built it, without calling
        /// SetElement.
        /// </summary>
        public DocumentForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The level items must be filled before SetElement, because ReflectControl selects level -
        /// 1 as an index into them.
        /// </summary>
        public DocumentForm(AdvFxElementClass provided_element)
        {
            InitializeComponent();
            // レベルのコンボボックスを表示文字列から作成しなおす
            this.CB_LEVEL.Items.Clear();
            string[] level_list = AdvFxUtilityClass.LevelStringArray();
            for (int i = 0; i < level_list.Length; i++)
            {
                this.CB_LEVEL.Items.Add(level_list[i]);
            }
            // Setting the combo selection here raises SelectedIndexChanged, but ReflectControl
            // holds bEditting, so that handler returns without sending anything.
            this.SetElement(provided_element);
            // ReflectControl has already cleared the flag when it finished. This keeps it false.
            bEditting = false;
        }

        /// <summary>
        /// ドキュメントウィンドウロード時ハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DocumentForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ページクリア
        /// </summary>
        private void PageClear()
        {
            // Rebuilds the level items after clearing them, so a later element can still be
            // selected by index.
            this.TB_TITLE.Text = "";
            this.LBL_TITLE.Text = "";
            this.CB_LEVEL.Items.Clear();
            string[] level_string_list = AdvFxUtilityClass.LevelStringArray();
            for (int i = 0; i < level_string_list.Length; i++)
            {
                this.CB_LEVEL.Items.Add(level_string_list[i]);
            }
            this.TB_ACTION.Text = "";
            // A null DataSource empties the bound list, so no old titles stay visible.
            this.LB_RESULT.DataSource = null;
            this.LB_OUTERLINK.DataSource = null;
            this.IMAGE.Image = null;
        }

        /// <summary>
        /// 表示文章要素を与えてコントロールを再描画する
        /// </summary>
        /// <param name="provided_element"></param>
        public void SetElement(AdvFxElementClass provided_element)
        {
            // Keeps the reference as given and redraws at once. A null value clears and disables
            // the page.
            this.m_element = provided_element;
            this.ReflectControl();
        }

        /// <summary>
        /// 設定要素を与えてウインドウの設定を再描画する
        /// </summary>
        /// <param name="provided_settings"></param>
        public void ReflectSettings(AdventureFrameSettingsClass provided_settings)
        {
            this.m_settings = provided_settings;
            // The messenger loads the "constant" message set for the configured language. Its
            // indexer turns each message key into display text.
            AdvFrameMessengerClass messenger_form = new AdvFrameMessengerClass(this.m_settings.language, "constant");
            this.Text = messenger_form[AdvFrameConstantMessageClass.DocumentFormTitle];
            this.LBL_TITLE_TITLE.Text = messenger_form[AdvFrameConstantMessageClass.DocumentTitleTitle];
            this.LBL_LEVEL.Text = messenger_form[AdvFrameConstantMessageClass.DocumentLevelTitle];
            this.ResultジャンプGToolStripMenuItem.Text = messenger_form[AdvFrameConstantMessageClass.DocumentFormResultContextJumpMenuTitle];
            this.Result追加AToolStripMenuItem.Text = messenger_form[AdvFrameConstantMessageClass.DocumentFormResultContextAddMenuTitle];
            this.Result変更MToolStripMenuItem.Text = messenger_form[AdvFrameConstantMessageClass.DocumentFormResultContextModifyMenuTitle];
            this.Result削除DToolStripMenuItem.Text = messenger_form[AdvFrameConstantMessageClass.DocumentFormResultContextDeleteMenuTitle];
            this.Result並べ替えSToolStripMenuItem.Text = messenger_form[AdvFrameConstantMessageClass.DocumentFormResultContextSortMenuTitle];
            this.OuterLink追加AToolStripMenuItem.Text = messenger_form[AdvFrameConstantMessageClass.DocumentFormOuterLinkContextAddMenuTitle];
            this.OuterLink変更MToolStripMenuItem.Text = messenger_form[AdvFrameConstantMessageClass.DocumentFormOuterLinkContextModifyMenuTitle];
            this.OuterLink削除DToolStripMenuItem.Text = messenger_form[AdvFrameConstantMessageClass.DocumentFormOuterLinkContextDeleteMenuTitle];
            this.OuterLink並べ替えSToolStripMenuItem.Text = messenger_form[AdvFrameConstantMessageClass.DocumentFormOuterLinkContextSortMenuTitle];
            this.Image追加AToolStripMenuItem.Text = messenger_form[AdvFrameConstantMessageClass.DocumentFormImageContextAddMenuTitle];
            this.Image変更MToolStripMenuItem.Text = messenger_form[AdvFrameConstantMessageClass.DocumentFormImageContextModifyMenuTitle];
            this.Image削除DToolStripMenuItem.Text = messenger_form[AdvFrameConstantMessageClass.DocumentFormImageContextDeleteMenuTitle];
            this.ImageキャプチャCToolStripMenuItem.Text = messenger_form[AdvFrameConstantMessageClass.DocumentFormImageContextCaptureScreenMenuTitle];
            this.ImageフォームキャプチャFToolStripMenuItem.Text = messenger_form[AdvFrameConstantMessageClass.DocumentFormImageContextCaptureFormMenuTitle];
            this.Image開くOToolStripMenuItem.Text = messenger_form[AdvFrameConstantMessageClass.DocumentFormOpenImage];
            // Font and colour from the settings apply only to the action text box.
            this.TB_ACTION.Font = this.m_settings.font;
            this.TB_ACTION.ForeColor = this.m_settings.forecolor;
        }

        /// <summary>
        /// コントロールを再描画する
        /// </summary>
        private void ReflectControl()
        {
            // A redraw that starts while an edit is being passed on is skipped, but m_element
            // already holds the new value.
            if (true == this.bEditting) return;
            this.bEditting = true;
            if (null == this.m_element)
            {
                // 表記中の要素が無い場合、ページをクリア
                this.PageClear();
                // Disabling the form also disables every child control, so no menu or edit can
                // reach a null m_element.
                this.Enabled = false;
            }
            else
            {
                // 表記中の要素が有る場合、ページを描画
                this.Enabled = true;
                // A focused box is not overwritten, so text the user is typing and the caret
                // position are kept.
                if (false == this.TB_TITLE.Focused)
                {
                    this.TB_TITLE.Text = this.m_element.title;
                }
                // A Label treats '&' as a mnemonic prefix, so each one is doubled to show it
                // literally. For example, "A&B" becomes "A&&B" and is displayed as "A&B".
                if (0 <= this.m_element.title.IndexOf("&"))
                {
                    string replaced_title = "";
                    foreach (char c in this.m_element.title)
                    {
                        replaced_title += c;
                        if (c == '&')
                        {
                            replaced_title += '&';
                        }
                    }
                    this.LBL_TITLE.Text = replaced_title;
                }
                else
                {
                    this.LBL_TITLE.Text = this.m_element.title;
                }
                if (false == this.CB_LEVEL.Focused)
                {
                    // Levels start at 1 and the combo indices start at 0, so level 1 selects index
                    // 0. A level outside the item range makes this setter throw.
                    this.CB_LEVEL.SelectedIndex = this.m_element.level - 1;
                }
                if (false == this.TB_ACTION.Focused)
                {
                    // The text comes from the action list's ToString. TB_ACTION_TextChanged parses
                    // it back with the ActionElementListClass string constructor.
                    this.TB_ACTION.Text = this.m_element.actionlist.ToString();
                }
                // The titles are bound in list order, so a selected index here is the same index
                // into resultlist.result.
                this.LB_RESULT.DataSource = this.m_element.resultlist.ToTitleStringArray();
                this.LB_OUTERLINK.DataSource = this.m_element.outerlinklist.ToTitleStringArray();
                // A null illustration array means there is no image. Otherwise only the first
                // illustration is shown.
                if (null != this.m_element.illustlist.illust)
                {
                    // The stored path has the form "../images/<name>", as SetImageFile builds it.
                    // The prefix is cut off and the rest is joined to the parent's image folder,
                    // so "../images/a.jpg" becomes "<imagefolder>\a.jpg" on Windows.
                    string filename = ((AdvFrameMDIParent)this.Parent.Parent).imagefolder + Path.DirectorySeparatorChar + this.m_element.illustlist.illust[0].imagepath.Substring("../images/".Length);
                    try
                    {
                        // A missing or unreadable file goes to the catch below and is logged
                        // instead of shown.
                        this.IMAGE.Load(filename);
                        if (this.IMAGE.Image.Height > this.IMAGE.Height)
                        {
                            // The divider is rounded up, so the scaled image fits the box. For
                            // example, a 600-pixel image in a 241-pixel box gives divider 3, and the
                            // scaled image is 200 pixels high.
                            int divider = (this.IMAGE.Image.Height + this.IMAGE.Height - 1) / this.IMAGE.Height;
                            // The loaded image is kept so it can be disposed once the scaled copy
                            // has replaced it.
                            Image loaded = this.IMAGE.Image;
                            // Width and height are divided by the same number, which keeps the
                            // aspect ratio. Only height is checked, so an image that is too wide
                            // but not too tall keeps its full size.
                            Bitmap resized = new Bitmap(this.IMAGE.Image, this.IMAGE.Image.Width / divider, this.IMAGE.Image.Height / divider);
                            this.IMAGE.Image = resized;
                            loaded.Dispose();
                        }
                    }
                    catch
                    {
                        ((AdvFrameMDIParent)this.Parent.Parent).LogOut(AdvFrameLogMessageClass.LoadingImageFileFailed);
                    }
                }
                else
                {
                    // Clears any picture left over from the element that was shown before.
                    this.IMAGE.Image = null;
                }
            }
            // Released only after every control has been refilled, so the change events raised
            // above were all ignored.
            this.bEditting = false;
        }

        /// <summary>
        /// Left empty. The title box is read-only in the designer, so only this form's own redraw
        /// changes its text.
        /// </summary>
        private void TB_TITLE_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 本文アクション記述テキストボックスに変更が生じたとき親ウィンドウに編集後の自分の要素を通知する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TB_ACTION_TextChanged(object sender, EventArgs e)
        {
            // Programmatic text changes made by ReflectControl end here without sending anything
            // back.
            if (true == this.bEditting) return;
            this.bEditting = true;
            // Only the action list is rebuilt from the box text. All other parts are carried over
            // from the current element.
            this.m_element = new AdvFxElementClass(m_element.seq, m_element.dispseq, m_element.title, m_element.level, m_element.linked,
                                                    new ActionElementListClass(this.TB_ACTION.Text), m_element.resultlist, m_element.illustlist, m_element.outerlinklist);
            ((AdvFrameMDIParent)this.Parent.Parent).SetElement(this.m_element);
            this.bEditting = false;
        }

        /// <summary>
        /// レベルのコンボボックスの選択値が変更されたとき親ウィンドウに編集後の自分の要素を通知する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CB_LEVEL_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (true == this.bEditting) return;
            this.bEditting = true;
            // The level comes from converting the chosen combo text, not from the selected index.
            this.m_element = new AdvFxElementClass(m_element.seq, m_element.dispseq, m_element.title, AdvFxUtilityClass.ConvertLevel(this.CB_LEVEL.Text), m_element.linked,
                                                    m_element.actionlist, m_element.resultlist, m_element.illustlist, m_element.outerlinklist);
            ((AdvFrameMDIParent)this.Parent.Parent).SetElement(this.m_element);
            this.bEditting = false;
        }

        /// <summary>
        /// The dragged data is text that AdventureFrameTransObjectListClass parses into named
        /// values. Only the class name "projectelement" sets the Copy effect that allows a drop.
        /// </summary>
        private void LB_RESULT_DragEnter(object sender, DragEventArgs e)
        {
            AdventureFrameTransObjectListClass transobject = new AdventureFrameTransObjectListClass((string)e.Data.GetData(DataFormats.Text));
            switch (transobject["classname"])
            {
                case "projectelement":
                    {
                        e.Effect = DragDropEffects.Copy;
                        break;
                    }
            }
        }

        private void LB_RESULT_DragDrop(object sender, DragEventArgs e)
        {
            AdventureFrameTransObjectListClass transobject = new AdventureFrameTransObjectListClass((string)e.Data.GetData(DataFormats.Text));
            switch (transobject["classname"])
            {
                case "projectelement":
                    {
                        // The location array starts with 0, followed by the dragged folder and
                        // element indices parsed from the payload.
                        int[] loc = new int[]{0, int.Parse(transobject["folderindex"]), int.Parse(transobject["elementindex"])};
                        ((AdvFrameMDIParent)this.Parent.Parent).ResultElementEdit(loc, transobject["elementtitle"]);
                        break;
                    }
            }
        }

        /// <summary>
        /// Add and Sort are always enabled. Jump, Modify and Delete need a selected result.
        /// </summary>
        private void contextMenuStripResult_Opened(object sender, EventArgs e)
        {
            this.Result追加AToolStripMenuItem.Enabled = true;
            this.ResultジャンプGToolStripMenuItem.Enabled = false;
            this.Result変更MToolStripMenuItem.Enabled = false;
            this.Result削除DToolStripMenuItem.Enabled = false;
            this.Result並べ替えSToolStripMenuItem.Enabled = true;
            if (0 < this.LB_RESULT.SelectedItems.Count)
            {
                this.ResultジャンプGToolStripMenuItem.Enabled = true;
                this.Result変更MToolStripMenuItem.Enabled = true;
                this.Result削除DToolStripMenuItem.Enabled = true;
            }
            // The current IME mode is stored first, so contextMenuStripResult_Closed can put it
            // back.
            this.m_result_translate_ime = this.LB_RESULT.ImeMode;
            this.LB_RESULT.ImeMode = ImeMode.Off;
        }

        private void ResultジャンプGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Also bound to double-click on the list, so it checks for a selection itself. Without
            // one, nothing happens.
            if (0 < this.LB_RESULT.SelectedItems.Count)
            {
                // The index works because the list box was bound to this same list in the same
                // order.
                ResultElementClass result = this.m_element.resultlist.result[this.LB_RESULT.SelectedIndex];
                ((AdvFrameMDIParent)this.Parent.Parent).Jump(result.folderseq, result.elementseq);
            }
        }

        /// <summary>
        /// 結果文関連ウィンドウの追加ボタン処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Result追加AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ((AdvFrameMDIParent)this.Parent.Parent).ResultElementEdit();
        }

        /// <summary>
        /// 結果文関連ウィンドウの変更ボタン処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Result変更MToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ((AdvFrameMDIParent)this.Parent.Parent).ResultElementEdit(this.LB_RESULT.SelectedIndex);
        }

        /// <summary>
        /// 結果文関連ウィンドウの削除ボタン処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Result削除DToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ((AdvFrameMDIParent)this.Parent.Parent).ResultElementDelete(this.LB_RESULT.SelectedIndex);
        }

        /// <summary>
        /// Checks the flag but does not set it. OrderEdit returns null when no new order is given,
        /// and then the element is left alone.
        /// </summary>
        private void Result並べ替えSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.bEditting == true) return;
            // OrderEdit returns a general object, which is cast back to the result-list type that
            // was passed in.
            ResultElementListClass new_resultlist = (ResultElementListClass)((AdvFrameMDIParent)this.Parent.Parent).OrderEdit(this.m_element.resultlist);
            if (null != new_resultlist)
            {
                this.m_element = new AdvFxElementClass(m_element.seq, m_element.dispseq, m_element.title, m_element.level, m_element.linked, m_element.actionlist, new_resultlist, m_element.illustlist, m_element.outerlinklist);
                ((AdvFrameMDIParent)this.Parent.Parent).SetElement(this.m_element);
            }
        }

        /// <summary>
        /// Add and Sort are always enabled. Modify and Delete need a selected link.
        /// </summary>
        private void contextMenuStripOuterLink_Opened(object sender, EventArgs e)
        {
            this.OuterLink追加AToolStripMenuItem.Enabled = true;
            this.OuterLink変更MToolStripMenuItem.Enabled = false;
            this.OuterLink削除DToolStripMenuItem.Enabled = false;
            this.OuterLink並べ替えSToolStripMenuItem.Enabled = true;
            if (0 < this.LB_OUTERLINK.SelectedItems.Count)
            {
                this.OuterLink変更MToolStripMenuItem.Enabled = true;
                this.OuterLink削除DToolStripMenuItem.Enabled = true;
            }
            // The current IME mode is stored first, so contextMenuStripOuterLink_Closed can put it
            // back.
            this.m_outerlink_translate_ime = this.LB_OUTERLINK.ImeMode;
            this.LB_OUTERLINK.ImeMode = ImeMode.Off;
        }

        /// <summary>
        /// 外部リンク関連ウィンドウの追加ボタン処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OuterLink追加AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ((AdvFrameMDIParent)this.Parent.Parent).OuterLinkElementEdit();
        }

        /// <summary>
        /// 外部リンク関連ウィンドウの変更ボタン処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OuterLink変更MToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ((AdvFrameMDIParent)this.Parent.Parent).OuterLinkElementEdit(this.LB_OUTERLINK.SelectedIndex);
        }

        /// <summary>
        /// 外部リンク関連ウィンドウの削除ボタン処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OuterLink削除DToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ((AdvFrameMDIParent)this.Parent.Parent).OuterLinkElementDelete(this.LB_OUTERLINK.SelectedIndex);
        }

        /// <summary>
        /// Works like the result reorder, but swaps in the outer-link list.
        /// </summary>
        private void OuterLink並べ替えSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.bEditting == true) return;
            OuterLinkElementListClass new_outerlinklist = (OuterLinkElementListClass)((AdvFrameMDIParent)this.Parent.Parent).OrderEdit(this.m_element.outerlinklist);
            if (null != new_outerlinklist)
            {
                this.m_element = new AdvFxElementClass(m_element.seq, m_element.dispseq, m_element.title, m_element.level, m_element.linked, m_element.actionlist, m_element.resultlist, m_element.illustlist, new_outerlinklist);
                ((AdvFrameMDIParent)this.Parent.Parent).SetElement(this.m_element);
            }
        }

        /// <summary>
        /// With no illustration only Add is enabled. With one, Modify, Delete and Open are enabled
        /// and Add is not. The capture items are never changed here.
        /// </summary>
        private void contextMenuStripImage_Opened(object sender, EventArgs e)
        {
            // Throws if no element is shown, but the form is then disabled, so the menu cannot
            // open.
            if (null == this.m_element.illustlist.illust)
            {
                this.Image追加AToolStripMenuItem.Enabled = true;
                this.Image変更MToolStripMenuItem.Enabled = false;
                this.Image削除DToolStripMenuItem.Enabled = false;
                this.Image開くOToolStripMenuItem.Enabled = false;
            }
            else
            {
                this.Image追加AToolStripMenuItem.Enabled = false;
                this.Image変更MToolStripMenuItem.Enabled = true;
                this.Image削除DToolStripMenuItem.Enabled = true;
                this.Image開くOToolStripMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// Add and Modify run the same code, because SetImageFile always replaces the whole
        /// illustration list.
        /// </summary>
        private void Image追加AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SetImageFile();
        }

        private void Image変更MToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SetImageFile();
        }

        /// <summary>
        /// An empty file name gives an empty illustration list, which removes the image.
        /// </summary>
        private void Image削除DToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SetImageFile("", true);
        }

        /// <summary>
        /// 追加するイメージファイルパスを指定して編集をする
        /// </summary>
        private void SetImageFile()
        {
            // The path chosen in the dialog is imported before it is stored.
            this.SetImageFile(this.SelectImageFile(), true);
        }

        /// <summary>
        /// 追加するイメージファイルパスを指定して編集をする
        /// </summary>
        private void SetImageFile(string provided_filename, bool provided_bimport)
        {
            // Returns without changes while a redraw or another edit holds the flag.
            if (this.bEditting == true) return;
            // Always starts from an empty list, so the element ends up with at most one
            // illustration.
            IllustrationElementListClass illustlist = new IllustrationElementListClass();
            IllustrationElementClass new_illust;
            if ("" != provided_filename)
            {
                if (true == provided_bimport)
                {
                    // When an import is requested and ImportFile returns false, the element stays
                    // as it was.
                    if (false == ((AdvFrameMDIParent)this.Parent.Parent).ImportFile(provided_filename)) return;
                }
                // The numbers continue from the old list, so max_seq 3 and max_dispseq 3 give 4
                // and 4. Only the file name is kept under "../images/", which is the form
                // ReflectControl and the Open handler strip again.
                new_illust = new IllustrationElementClass(this.m_element.illustlist.max_seq + 1,
                                                             this.m_element.illustlist.max_dispseq + 1,
                                                             "",
                                                             "../images/" + Path.GetFileName(provided_filename));
                illustlist = illustlist + new_illust;
            }
            // Every other part of the element is carried over. Only the illustration list is
            // replaced.
            this.m_element = new AdvFxElementClass(this.m_element.seq, this.m_element.dispseq, this.m_element.title, this.m_element.level, this.m_element.linked,
                                                   this.m_element.actionlist, this.m_element.resultlist, illustlist, this.m_element.outerlinklist);
            ((AdvFrameMDIParent)this.Parent.Parent).SetElement(this.m_element);
        }

        /// <summary>
        /// ファイルオープンダイアログを開いてイメージファイルを選ぶ
        /// </summary>
        private string SelectImageFile()
        {
            // The dialog starts in the user's Personal folder and lists only BMP, JPG and GIF
            // files.
            OpenFileDialog openFileDlg = new OpenFileDialog();
            openFileDlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            openFileDlg.Filter = "イメージファイル (*.BMP;*.JPG;*.GIF)|*.BMP;*.JPG;*.GIF";
            if (openFileDlg.ShowDialog(this) == DialogResult.OK)
            {
                return openFileDlg.FileName;
            }
            else
            {
                // A cancelled dialog returns an empty string instead of null.
                return "";
            }
        }

        /// <summary>
        /// イメージをキャプチャでき、新たにファイルパスを登録する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImageキャプチャCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // "screen" is passed unchanged to the parent's AdvFrameCapture.
            this.Capture("screen");
        }

        private void ImageフォームキャプチャFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes "form". Its menu item is hidden in the designer, so it is only reached if
            // that item is made visible.
            this.Capture("form");
        }

        /// <summary>
        /// イメージをキャプチャする
        /// </summary>
        public void Capture(string provided_printscreentype)
        {
            // An empty result means the capture failed, and only a log entry is written.
            string provided_filename = ((AdvFrameMDIParent)this.Parent.Parent).AdvFrameCapture(provided_printscreentype);
            if ("" != provided_filename)
            {
                // Import is false because the file comes from the parent's capture, not from a
                // path chosen by the user.
                this.SetImageFile(provided_filename, false);
                ((AdvFrameMDIParent)this.Parent.Parent).LogOut(AdvFrameLogMessageClass.CaptureSucceeded);
            }
            else
            {
                ((AdvFrameMDIParent)this.Parent.Parent).LogOut(AdvFrameLogMessageClass.CaptureFailed);
            }
        }

        private void contextMenuStripResult_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // Puts back the IME mode saved when the menu opened.
            this.LB_RESULT.ImeMode = m_result_translate_ime;
        }

        private void contextMenuStripOuterLink_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // Puts back the IME mode saved when the menu opened.
            this.LB_OUTERLINK.ImeMode = m_outerlink_translate_ime;
        }

        /// <summary>
        /// Any failure, including an empty illustration list, is caught and logged.
        /// </summary>
        private void Image開くOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ((AdvFrameMDIParent)this.Parent.Parent).AdvFrameImageExecute(this.m_element.illustlist.illust[0].imagepath.Substring(10));
            }
            catch
            {
                ((AdvFrameMDIParent)this.Parent.Parent).LogOut(AdvFrameLogMessageClass.OpeningImageFileFailed);
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the three context menus, and then the form
        /// itself.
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
        /// Designer layout. It makes the title box read-only, hides the form-capture item, enables
        /// dropping onto the result list and binds double-click there to the jump handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TB_BACKGROUND = new System.Windows.Forms.TextBox();
            this.TB_TITLE = new System.Windows.Forms.TextBox();
            this.LBL_TITLE_TITLE = new System.Windows.Forms.Label();
            this.LBL_LEVEL = new System.Windows.Forms.Label();
            this.CB_LEVEL = new System.Windows.Forms.ComboBox();
            this.LBL_TITLE = new System.Windows.Forms.Label();
            this.TB_ACTION = new System.Windows.Forms.TextBox();
            this.LB_RESULT = new System.Windows.Forms.ListBox();
            this.contextMenuStripResult = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ResultジャンプGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Result追加AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Result変更MToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Result削除DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Result並べ替えSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LB_OUTERLINK = new System.Windows.Forms.ListBox();
            this.contextMenuStripOuterLink = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.OuterLink追加AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OuterLink変更MToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OuterLink削除DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OuterLink並べ替えSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.IMAGE = new System.Windows.Forms.PictureBox();
            this.contextMenuStripImage = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ImageキャプチャCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ImageフォームキャプチャFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Image追加AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Image変更MToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Image削除DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Image開くOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripResult.SuspendLayout();
            this.contextMenuStripOuterLink.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IMAGE)).BeginInit();
            this.contextMenuStripImage.SuspendLayout();
            this.SuspendLayout();
            // 
            // TB_BACKGROUND
            // 
            this.TB_BACKGROUND.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_BACKGROUND.BackColor = System.Drawing.Color.White;
            this.TB_BACKGROUND.Enabled = false;
            this.TB_BACKGROUND.Location = new System.Drawing.Point(0, 31);
            this.TB_BACKGROUND.Multiline = true;
            this.TB_BACKGROUND.Name = "TB_BACKGROUND";
            this.TB_BACKGROUND.Size = new System.Drawing.Size(838, 753);
            this.TB_BACKGROUND.TabIndex = 0;
            this.TB_BACKGROUND.TabStop = false;
            // 
            // TB_TITLE
            // 
            this.TB_TITLE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_TITLE.Location = new System.Drawing.Point(89, 6);
            this.TB_TITLE.Name = "TB_TITLE";
            this.TB_TITLE.ReadOnly = true;
            this.TB_TITLE.Size = new System.Drawing.Size(603, 19);
            this.TB_TITLE.TabIndex = 1;
            this.TB_TITLE.TabStop = false;
            this.TB_TITLE.TextChanged += new System.EventHandler(this.TB_TITLE_TextChanged);
            // 
            // LBL_TITLE_TITLE
            // 
            this.LBL_TITLE_TITLE.AutoSize = true;
            this.LBL_TITLE_TITLE.Location = new System.Drawing.Point(12, 9);
            this.LBL_TITLE_TITLE.Name = "LBL_TITLE_TITLE";
            this.LBL_TITLE_TITLE.Size = new System.Drawing.Size(28, 12);
            this.LBL_TITLE_TITLE.TabIndex = 0;
            this.LBL_TITLE_TITLE.Text = "Title";
            // 
            // LBL_LEVEL
            // 
            this.LBL_LEVEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LBL_LEVEL.AutoSize = true;
            this.LBL_LEVEL.Location = new System.Drawing.Point(698, 9);
            this.LBL_LEVEL.Name = "LBL_LEVEL";
            this.LBL_LEVEL.Size = new System.Drawing.Size(32, 12);
            this.LBL_LEVEL.TabIndex = 2;
            this.LBL_LEVEL.Text = "Level";
            // 
            // CB_LEVEL
            // 
            this.CB_LEVEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CB_LEVEL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_LEVEL.FormattingEnabled = true;
            this.CB_LEVEL.Location = new System.Drawing.Point(781, 6);
            this.CB_LEVEL.Name = "CB_LEVEL";
            this.CB_LEVEL.Size = new System.Drawing.Size(57, 20);
            this.CB_LEVEL.TabIndex = 3;
            this.CB_LEVEL.SelectedIndexChanged += new System.EventHandler(this.CB_LEVEL_SelectedIndexChanged);
            // 
            // LBL_TITLE
            // 
            this.LBL_TITLE.AutoSize = true;
            this.LBL_TITLE.BackColor = System.Drawing.Color.White;
            this.LBL_TITLE.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LBL_TITLE.Location = new System.Drawing.Point(12, 41);
            this.LBL_TITLE.Name = "LBL_TITLE";
            this.LBL_TITLE.Size = new System.Drawing.Size(53, 16);
            this.LBL_TITLE.TabIndex = 5;
            this.LBL_TITLE.Text = "TITLE";
            // 
            // TB_ACTION
            // 
            this.TB_ACTION.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_ACTION.BackColor = System.Drawing.Color.White;
            this.TB_ACTION.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_ACTION.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TB_ACTION.Location = new System.Drawing.Point(0, 70);
            this.TB_ACTION.Multiline = true;
            this.TB_ACTION.Name = "TB_ACTION";
            this.TB_ACTION.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TB_ACTION.Size = new System.Drawing.Size(838, 286);
            this.TB_ACTION.TabIndex = 6;
            this.TB_ACTION.TextChanged += new System.EventHandler(this.TB_ACTION_TextChanged);
            // 
            // LB_RESULT
            // 
            this.LB_RESULT.AllowDrop = true;
            this.LB_RESULT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LB_RESULT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LB_RESULT.ContextMenuStrip = this.contextMenuStripResult;
            this.LB_RESULT.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LB_RESULT.ForeColor = System.Drawing.Color.Blue;
            this.LB_RESULT.FormattingEnabled = true;
            this.LB_RESULT.Location = new System.Drawing.Point(0, 358);
            this.LB_RESULT.Name = "LB_RESULT";
            this.LB_RESULT.ScrollAlwaysVisible = true;
            this.LB_RESULT.Size = new System.Drawing.Size(838, 106);
            this.LB_RESULT.TabIndex = 7;
            this.LB_RESULT.DragDrop += new System.Windows.Forms.DragEventHandler(this.LB_RESULT_DragDrop);
            this.LB_RESULT.DoubleClick += new System.EventHandler(this.ResultジャンプGToolStripMenuItem_Click);
            this.LB_RESULT.DragEnter += new System.Windows.Forms.DragEventHandler(this.LB_RESULT_DragEnter);
            // 
            // contextMenuStripResult
            // 
            this.contextMenuStripResult.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ResultジャンプGToolStripMenuItem,
            this.Result追加AToolStripMenuItem,
            this.Result変更MToolStripMenuItem,
            this.Result削除DToolStripMenuItem,
            this.Result並べ替えSToolStripMenuItem});
            this.contextMenuStripResult.Name = "contextMenuStripResult";
            this.contextMenuStripResult.Size = new System.Drawing.Size(144, 114);
            this.contextMenuStripResult.Opened += new System.EventHandler(this.contextMenuStripResult_Opened);
            this.contextMenuStripResult.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.contextMenuStripResult_Closed);
            // 
            // ResultジャンプGToolStripMenuItem
            // 
            this.ResultジャンプGToolStripMenuItem.Name = "ResultジャンプGToolStripMenuItem";
            this.ResultジャンプGToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.ResultジャンプGToolStripMenuItem.Text = "ジャンプ(&G)";
            this.ResultジャンプGToolStripMenuItem.Click += new System.EventHandler(this.ResultジャンプGToolStripMenuItem_Click);
            // 
            // Result追加AToolStripMenuItem
            // 
            this.Result追加AToolStripMenuItem.Name = "Result追加AToolStripMenuItem";
            this.Result追加AToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.Result追加AToolStripMenuItem.Text = "追加(&A)";
            this.Result追加AToolStripMenuItem.Click += new System.EventHandler(this.Result追加AToolStripMenuItem_Click);
            // 
            // Result変更MToolStripMenuItem
            // 
            this.Result変更MToolStripMenuItem.Name = "Result変更MToolStripMenuItem";
            this.Result変更MToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.Result変更MToolStripMenuItem.Text = "変更(&M)";
            this.Result変更MToolStripMenuItem.Click += new System.EventHandler(this.Result変更MToolStripMenuItem_Click);
            // 
            // Result削除DToolStripMenuItem
            // 
            this.Result削除DToolStripMenuItem.Name = "Result削除DToolStripMenuItem";
            this.Result削除DToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.Result削除DToolStripMenuItem.Text = "削除(&D)";
            this.Result削除DToolStripMenuItem.Click += new System.EventHandler(this.Result削除DToolStripMenuItem_Click);
            // 
            // Result並べ替えSToolStripMenuItem
            // 
            this.Result並べ替えSToolStripMenuItem.Name = "Result並べ替えSToolStripMenuItem";
            this.Result並べ替えSToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.Result並べ替えSToolStripMenuItem.Text = "並べ替え(&S)";
            this.Result並べ替えSToolStripMenuItem.Click += new System.EventHandler(this.Result並べ替えSToolStripMenuItem_Click);
            // 
            // LB_OUTERLINK
            // 
            this.LB_OUTERLINK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LB_OUTERLINK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LB_OUTERLINK.ContextMenuStrip = this.contextMenuStripOuterLink;
            this.LB_OUTERLINK.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LB_OUTERLINK.ForeColor = System.Drawing.Color.Blue;
            this.LB_OUTERLINK.FormattingEnabled = true;
            this.LB_OUTERLINK.Location = new System.Drawing.Point(0, 468);
            this.LB_OUTERLINK.Name = "LB_OUTERLINK";
            this.LB_OUTERLINK.ScrollAlwaysVisible = true;
            this.LB_OUTERLINK.Size = new System.Drawing.Size(838, 67);
            this.LB_OUTERLINK.TabIndex = 8;
            // 
            // contextMenuStripOuterLink
            // 
            this.contextMenuStripOuterLink.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OuterLink追加AToolStripMenuItem,
            this.OuterLink変更MToolStripMenuItem,
            this.OuterLink削除DToolStripMenuItem,
            this.OuterLink並べ替えSToolStripMenuItem});
            this.contextMenuStripOuterLink.Name = "contextMenuStripOuterLink";
            this.contextMenuStripOuterLink.Size = new System.Drawing.Size(143, 92);
            this.contextMenuStripOuterLink.Opened += new System.EventHandler(this.contextMenuStripOuterLink_Opened);
            this.contextMenuStripOuterLink.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.contextMenuStripOuterLink_Closed);
            // 
            // OuterLink追加AToolStripMenuItem
            // 
            this.OuterLink追加AToolStripMenuItem.Name = "OuterLink追加AToolStripMenuItem";
            this.OuterLink追加AToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.OuterLink追加AToolStripMenuItem.Text = "追加(&A)";
            this.OuterLink追加AToolStripMenuItem.Click += new System.EventHandler(this.OuterLink追加AToolStripMenuItem_Click);
            // 
            // OuterLink変更MToolStripMenuItem
            // 
            this.OuterLink変更MToolStripMenuItem.Name = "OuterLink変更MToolStripMenuItem";
            this.OuterLink変更MToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.OuterLink変更MToolStripMenuItem.Text = "変更(&M)";
            this.OuterLink変更MToolStripMenuItem.Click += new System.EventHandler(this.OuterLink変更MToolStripMenuItem_Click);
            // 
            // OuterLink削除DToolStripMenuItem
            // 
            this.OuterLink削除DToolStripMenuItem.Name = "OuterLink削除DToolStripMenuItem";
            this.OuterLink削除DToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.OuterLink削除DToolStripMenuItem.Text = "削除(&D)";
            this.OuterLink削除DToolStripMenuItem.Click += new System.EventHandler(this.OuterLink削除DToolStripMenuItem_Click);
            // 
            // OuterLink並べ替えSToolStripMenuItem
            // 
            this.OuterLink並べ替えSToolStripMenuItem.Name = "OuterLink並べ替えSToolStripMenuItem";
            this.OuterLink並べ替えSToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.OuterLink並べ替えSToolStripMenuItem.Text = "並べ替え(&S)";
            this.OuterLink並べ替えSToolStripMenuItem.Click += new System.EventHandler(this.OuterLink並べ替えSToolStripMenuItem_Click);
            // 
            // IMAGE
            // 
            this.IMAGE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.IMAGE.BackColor = System.Drawing.Color.White;
            this.IMAGE.ContextMenuStrip = this.contextMenuStripImage;
            this.IMAGE.Location = new System.Drawing.Point(0, 543);
            this.IMAGE.Name = "IMAGE";
            this.IMAGE.Size = new System.Drawing.Size(838, 241);
            this.IMAGE.TabIndex = 9;
            this.IMAGE.TabStop = false;
            // 
            // contextMenuStripImage
            // 
            this.contextMenuStripImage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ImageキャプチャCToolStripMenuItem,
            this.ImageフォームキャプチャFToolStripMenuItem,
            this.Image追加AToolStripMenuItem,
            this.Image変更MToolStripMenuItem,
            this.Image削除DToolStripMenuItem,
            this.Image開くOToolStripMenuItem});
            this.contextMenuStripImage.Name = "contextMenuStripImage";
            this.contextMenuStripImage.Size = new System.Drawing.Size(202, 158);
            this.contextMenuStripImage.Opened += new System.EventHandler(this.contextMenuStripImage_Opened);
            // 
            // ImageキャプチャCToolStripMenuItem
            // 
            this.ImageキャプチャCToolStripMenuItem.Name = "ImageキャプチャCToolStripMenuItem";
            this.ImageキャプチャCToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.ImageキャプチャCToolStripMenuItem.Text = "キャプチャ(&C)";
            this.ImageキャプチャCToolStripMenuItem.Click += new System.EventHandler(this.ImageキャプチャCToolStripMenuItem_Click);
            // 
            // ImageフォームキャプチャFToolStripMenuItem
            // 
            this.ImageフォームキャプチャFToolStripMenuItem.Name = "ImageフォームキャプチャFToolStripMenuItem";
            this.ImageフォームキャプチャFToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.ImageフォームキャプチャFToolStripMenuItem.Text = "フォームキャプチャ(&F)";
            this.ImageフォームキャプチャFToolStripMenuItem.Visible = false;
            this.ImageフォームキャプチャFToolStripMenuItem.Click += new System.EventHandler(this.ImageフォームキャプチャFToolStripMenuItem_Click);
            // 
            // Image追加AToolStripMenuItem
            // 
            this.Image追加AToolStripMenuItem.Name = "Image追加AToolStripMenuItem";
            this.Image追加AToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.Image追加AToolStripMenuItem.Text = "追加(&A)";
            this.Image追加AToolStripMenuItem.Click += new System.EventHandler(this.Image追加AToolStripMenuItem_Click);
            // 
            // Image変更MToolStripMenuItem
            // 
            this.Image変更MToolStripMenuItem.Name = "Image変更MToolStripMenuItem";
            this.Image変更MToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.Image変更MToolStripMenuItem.Text = "変更(&M)";
            this.Image変更MToolStripMenuItem.Click += new System.EventHandler(this.Image変更MToolStripMenuItem_Click);
            // 
            // Image削除DToolStripMenuItem
            // 
            this.Image削除DToolStripMenuItem.Name = "Image削除DToolStripMenuItem";
            this.Image削除DToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.Image削除DToolStripMenuItem.Text = "削除(&D)";
            this.Image削除DToolStripMenuItem.Click += new System.EventHandler(this.Image削除DToolStripMenuItem_Click);
            // 
            // Image開くOToolStripMenuItem
            // 
            this.Image開くOToolStripMenuItem.Name = "Image開くOToolStripMenuItem";
            this.Image開くOToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.Image開くOToolStripMenuItem.Text = "開く(&O)";
            this.Image開くOToolStripMenuItem.Click += new System.EventHandler(this.Image開くOToolStripMenuItem_Click);
            // 
            // DocumentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(836, 782);
            this.ControlBox = false;
            this.Controls.Add(this.IMAGE);
            this.Controls.Add(this.TB_ACTION);
            this.Controls.Add(this.LBL_TITLE);
            this.Controls.Add(this.CB_LEVEL);
            this.Controls.Add(this.LB_RESULT);
            this.Controls.Add(this.LBL_TITLE_TITLE);
            this.Controls.Add(this.TB_TITLE);
            this.Controls.Add(this.LB_OUTERLINK);
            this.Controls.Add(this.TB_BACKGROUND);
            this.Controls.Add(this.LBL_LEVEL);
            this.Name = "DocumentForm";
            this.Text = "Document";
            this.Load += new System.EventHandler(this.DocumentForm_Load);
            this.contextMenuStripResult.ResumeLayout(false);
            this.contextMenuStripOuterLink.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IMAGE)).EndInit();
            this.contextMenuStripImage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
    #endregion
}
