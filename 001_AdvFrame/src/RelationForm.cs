/*
 * Shows the relations of one element in two lists. The left list holds what
 * AdvFrameMDIParent.FindRelation returns for the element's address, and the right list holds the
 * elements named in the element's own result list. The constructor and SetMembers both store
 * project, address and element, then call ReflectList, which rebuilds both lists through
 * DerivePageList, and ReflectLabelDisplayed. A double-click or a context menu Jump on either side
 * passes the chosen folder and element sequence to the owner's SetCursor, so Owner must be an
 * AdvFrameMDIParent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace AdvFrame
{
	public class RelationForm : Form
	{
		AdventureFrameSettingsClass m_settings;

		AdvFrameSeqAddressClass m_seqaddress;
		AdvFxElementClass m_element;
		AdvProjectClass m_project;
		/// <summary>
		/// Both lists stay null unless there is an element and an address whose obj is
		/// "objectiselement".
		/// </summary>
		AdventureFrameFindObjectListClass m_prevlist;
		AdventureFrameFindObjectListClass m_nextlist;

		private System.Windows.Forms.TextBox TB_BACKGROUND;
		private System.Windows.Forms.ListBox LB_PREV;
		private System.Windows.Forms.PictureBox IMAGEARROW_PREV;
		private System.Windows.Forms.PictureBox IMAGEARROW_NEXT;
		private System.Windows.Forms.Label LBL_PAGE;
		private System.Windows.Forms.Label LBL_DISPLAYED;
		private System.Windows.Forms.ListBox LB_NEXT;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripPrev;
		private System.Windows.Forms.ToolStripMenuItem RelationPrevjumpGToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripNext;
		private System.Windows.Forms.ToolStripMenuItem RelationNextjumpGToolStripMenuItem;

		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public
		RelationForm(
			AdvProjectClass	provided_project,
			AdvFrameSeqAddressClass	provided_seqaddress,
			AdvFxElementClass		provided_element
			)
		{
			m_prevlist = null;
			m_nextlist = null;

			m_seqaddress	=	provided_seqaddress;
			m_project		=	provided_project;
			m_element		=	provided_element;

			// InitializeComponent must run first, because ReflectList and ReflectLabelDisplayed
			// write into the list boxes and the label it creates.
			InitializeComponent();
			this.ReflectList();
			this.ReflectLabelDisplayed();
		}

		/// <summary>
		/// Points an open window at another element and rebuilds both lists and the label. The
		/// title and menu texts set by ReflectSettings are left as they are.
		/// </summary>
		public void
		SetMembers(
			AdvProjectClass	provided_project,
			AdvFrameSeqAddressClass	provided_seqaddress,
			AdvFxElementClass		provided_element
			)
		{
			m_prevlist	=	null;
			m_nextlist	=	null;

			m_seqaddress	=	provided_seqaddress;
			m_project		=	provided_project;
			m_element		=	provided_element;

			this.ReflectList();
			this.ReflectLabelDisplayed();
		}


		/// <summary>
		/// Only the title and the two menu captions are localized here; LBL_DISPLAYED keeps the
		/// fixed English text from ReflectLabelDisplayed.
		/// </summary>
		public
		void
		ReflectSettings(
			AdventureFrameSettingsClass	provided_settings
			)
		{
			m_settings = provided_settings;
			AdvFrame.AdvFrameLog.AdvFrameMessengerClass	messenger  =new AdvFrame.AdvFrameLog.AdvFrameMessengerClass(m_settings.language , "constant"  );
			this.Text = messenger[AdvFrame.AdvFrameLog.AdvFrameConstantMessageClass.RelationFormTitle];

			RelationPrevjumpGToolStripMenuItem	.Text	=	messenger[AdvFrame.AdvFrameLog.AdvFrameConstantMessageClass.RelationFormPrevContextJumpMenuTitle] ;
			RelationNextjumpGToolStripMenuItem	.Text	=	messenger[AdvFrame.AdvFrameLog.AdvFrameConstantMessageClass.RelationFormNextContextJumpMenuTitle] ;
		}

		/// <summary>
		/// Rebuilds m_prevlist and m_nextlist from scratch. For each result entry, the folderseq is
		/// looked up in the project's folder list, then the elementseq in that folder's element
		/// list, and the element found is wrapped with both sequences. For results (2,5) and (2,7),
		/// LB_NEXT gets two rows, and row 1 maps to folder 2, element 7.
		/// </summary>
		void
		DerivePageList()
		{
			m_prevlist	=	null;
			m_nextlist	=	null;

			// With no element both lists stay null, so ReflectList empties both list boxes.
			if( (AdvFxElementClass)null == m_element )
			{
				// none
			}
			else
			{
				if( (AdvFrameSeqAddressClass)null == m_seqaddress )
				{
					return;
				}
				else
				{
					if( "objectiselement" == m_seqaddress.obj )
					{
						// The search needs no owner, so this also runs in the constructor.
						m_prevlist	=	AdvFrameMDIParent.FindRelation( m_project , m_seqaddress.folderseq , m_seqaddress.elementseq  );

						m_nextlist	=	new AdventureFrameFindObjectListClass();
						// A null result array leaves an empty next list rather than a null one.
						if ( (ResultElementClass[])null != m_element.resultlist.result )
						{
							for (int i = 0 ; i < m_element.resultlist.result.Length ; i++ )
							{
								ResultElementClass	resultelement =	m_element.resultlist.result[i] ;
								int	  folderseq =	resultelement.folderseq;
								int elementseq =	resultelement.elementseq;
								int index_folder	=	m_project.folderlist.FindIndex	(	folderseq							);
								AdvFolderClass	folder	=	m_project.folderlist.folder[index_folder];
								int index_element	=	folder.elementlist.FindIndex	(	elementseq	);
								AdvFxElementClass	element	=	folder.elementlist.element[index_element];

								AdventureFrameFindObjectClass	tmpobj	=	new AdventureFrameFindObjectClass( folderseq , elementseq , element );
								// Items are appended in result order, so a list box row index
								// equals the index into m_nextlist.Items.
								m_nextlist	+= tmpobj;
							}
						}
					}
				}
			}
		}

		void
		ReflectList()
		{
			this.DerivePageList();

			// A null list sets DataSource to null, which clears that box's rows.
			if( (AdventureFrameFindObjectListClass)null == m_prevlist )
			{
				this.LB_PREV.DataSource = null;
			}
			else
			{
				this.LB_PREV.DataSource = m_prevlist.GetTitleArray( m_project );
			}

			if( (AdventureFrameFindObjectListClass)null == m_nextlist )
			{
				this.LB_NEXT.DataSource = null;
			}
			else
			{
				this.LB_NEXT.DataSource = m_nextlist.GetTitleArray( m_project );
			}
		}

		private void RelationForm_Load(object sender, EventArgs e)
		{

		}

		private void LB_PREV_DoubleClick(object sender, EventArgs e)
		{
			this.PrevJump();
		}

		private void LB_NEXT_DoubleClick(object sender, EventArgs e)
		{
			this.NextJump();
		}

		/// <summary>
		/// KeyPreview lets the form see keys before either list box; any key pressed with Alt or
		/// Ctrl held activates the owner window.
		/// </summary>
		private void RelationForm_KeyDown(object sender, KeyEventArgs e)
		{
			bool	flg_ctrl	=	false;
			if( e.Alt )
			{
				flg_ctrl	=	true;
			}
			else if( e.Control )
			{
				flg_ctrl	=	true;
			}

			if( false != flg_ctrl )
			{
				((AdvFrameMDIParent)this.Owner).Activate();
			}
		}

		/// <summary>
		/// Reflects only whether an element is set, not whether any relations were found.
		/// </summary>
		void
		ReflectLabelDisplayed()
		{
			if( (AdvFxElementClass)null == m_element )
			{
				this.LBL_DISPLAYED.Text = "Not Selected";
			}
			else
			{
				this.LBL_DISPLAYED.Text = "Displayed";
			}
		}



		void
		PrevJump()
		{
			// The SelectedIndex is used straight as an index into m_prevlist.Items, so the list box
			// rows must stay in the same order as that array.
			if( 0 < this.LB_PREV.SelectedItems.Count )
			{
				// The address passed to SetCursor carries 0 as its first value, along with the
				// row's folder and element sequence.
				AdventureFrameFindObjectClass	obj		=	m_prevlist.Items[this.LB_PREV.SelectedIndex];
				((AdvFrameMDIParent)this.Owner).SetCursor( new AdvFrameSeqAddressClass( 0 , obj.folderseq , obj.elementseq ) );
			}
		}

		private void contextMenuStripPrev_Opened(object sender, EventArgs e)
		{
			// Greys out Jump when no row is selected, so the menu never offers a jump from an
			// empty or unselected list.
			if( 0 < this.LB_PREV.SelectedItems.Count )
			{
				RelationPrevjumpGToolStripMenuItem.Enabled	=	true;
			}
			else
			{
				RelationPrevjumpGToolStripMenuItem.Enabled	=	false;
			}
		}

		private void RelationPrevjumpGToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PrevJump();
		}

		void
		NextJump()
		{
			// Same rule as PrevJump: row position maps one to one onto m_nextlist.Items.
			if( 0 < this.LB_NEXT.SelectedItems.Count )
			{
				AdventureFrameFindObjectClass	obj		=	m_nextlist.Items[this.LB_NEXT.SelectedIndex];
				((AdvFrameMDIParent)this.Owner).SetCursor( new AdvFrameSeqAddressClass( 0 , obj.folderseq , obj.elementseq ) );
			}
		}

		private void contextMenuStripNext_Opened(object sender, EventArgs e)
		{
			if( 0 < this.LB_NEXT.SelectedItems.Count )
			{
				RelationNextjumpGToolStripMenuItem.Enabled	=	true;
			}
			else
			{
				RelationNextjumpGToolStripMenuItem.Enabled	=	false;
			}
		}

		private void RelationNextjumpGToolStripMenuItem_Click(object sender, EventArgs e)
		{
			NextJump();
		}

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			// components owns both context menus created against it in InitializeComponent, so
			// disposing it releases them.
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RelationForm));
			this.TB_BACKGROUND = new System.Windows.Forms.TextBox();
			this.LB_PREV = new System.Windows.Forms.ListBox();
			this.contextMenuStripPrev = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.RelationPrevjumpGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.IMAGEARROW_PREV = new System.Windows.Forms.PictureBox();
			this.IMAGEARROW_NEXT = new System.Windows.Forms.PictureBox();
			this.LBL_PAGE = new System.Windows.Forms.Label();
			this.LBL_DISPLAYED = new System.Windows.Forms.Label();
			this.LB_NEXT = new System.Windows.Forms.ListBox();
			this.contextMenuStripNext = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.RelationNextjumpGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStripPrev.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.IMAGEARROW_PREV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.IMAGEARROW_NEXT)).BeginInit();
			this.contextMenuStripNext.SuspendLayout();
			this.SuspendLayout();
			// 
			// TB_BACKGROUND
			// 
			this.TB_BACKGROUND.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.TB_BACKGROUND.Location = new System.Drawing.Point(0, 0);
			this.TB_BACKGROUND.Multiline = true;
			this.TB_BACKGROUND.Name = "TB_BACKGROUND";
			this.TB_BACKGROUND.Size = new System.Drawing.Size(717, 209);
			this.TB_BACKGROUND.TabIndex = 1;
			this.TB_BACKGROUND.TabStop = false;
			// 
			// LB_PREV
			// 
			this.LB_PREV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.LB_PREV.ContextMenuStrip = this.contextMenuStripPrev;
			this.LB_PREV.FormattingEnabled = true;
			this.LB_PREV.ItemHeight = 12;
			this.LB_PREV.Location = new System.Drawing.Point(0, 0);
			this.LB_PREV.Name = "LB_PREV";
			this.LB_PREV.Size = new System.Drawing.Size(191, 208);
			this.LB_PREV.TabIndex = 0;
			this.LB_PREV.DoubleClick += new System.EventHandler(this.LB_PREV_DoubleClick);
			// 
			// contextMenuStripPrev
			// 
			this.contextMenuStripPrev.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RelationPrevjumpGToolStripMenuItem});
			this.contextMenuStripPrev.Name = "contextMenuStripPrev";
			this.contextMenuStripPrev.Size = new System.Drawing.Size(127, 26);
			this.contextMenuStripPrev.Opened += new System.EventHandler(this.contextMenuStripPrev_Opened);
			// 
			// RelationPrevjumpGToolStripMenuItem
			// 
			this.RelationPrevjumpGToolStripMenuItem.Name = "RelationPrevjumpGToolStripMenuItem";
			this.RelationPrevjumpGToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.RelationPrevjumpGToolStripMenuItem.Text = "Jump(&G)";
			this.RelationPrevjumpGToolStripMenuItem.Click += new System.EventHandler(this.RelationPrevjumpGToolStripMenuItem_Click);
			// 
			// IMAGEARROW_PREV
			// 
			this.IMAGEARROW_PREV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.IMAGEARROW_PREV.Image = ((System.Drawing.Image)(resources.GetObject("IMAGEARROW_PREV.Image")));
			this.IMAGEARROW_PREV.Location = new System.Drawing.Point(209, 53);
			this.IMAGEARROW_PREV.Name = "IMAGEARROW_PREV";
			this.IMAGEARROW_PREV.Size = new System.Drawing.Size(49, 50);
			this.IMAGEARROW_PREV.TabIndex = 3;
			this.IMAGEARROW_PREV.TabStop = false;
			// 
			// IMAGEARROW_NEXT
			// 
			this.IMAGEARROW_NEXT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.IMAGEARROW_NEXT.Image = ((System.Drawing.Image)(resources.GetObject("IMAGEARROW_NEXT.Image")));
			this.IMAGEARROW_NEXT.Location = new System.Drawing.Point(440, 53);
			this.IMAGEARROW_NEXT.Name = "IMAGEARROW_NEXT";
			this.IMAGEARROW_NEXT.Size = new System.Drawing.Size(49, 50);
			this.IMAGEARROW_NEXT.TabIndex = 4;
			this.IMAGEARROW_NEXT.TabStop = false;
			// 
			// LBL_PAGE
			// 
			this.LBL_PAGE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.LBL_PAGE.AutoSize = true;
			this.LBL_PAGE.BackColor = System.Drawing.Color.White;
			this.LBL_PAGE.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.LBL_PAGE.Location = new System.Drawing.Point(277, 38);
			this.LBL_PAGE.Name = "LBL_PAGE";
			this.LBL_PAGE.Size = new System.Drawing.Size(63, 24);
			this.LBL_PAGE.TabIndex = 2;
			this.LBL_PAGE.Text = "Page";
			// 
			// LBL_DISPLAYED
			// 
			this.LBL_DISPLAYED.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.LBL_DISPLAYED.AutoSize = true;
			this.LBL_DISPLAYED.BackColor = System.Drawing.Color.White;
			this.LBL_DISPLAYED.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.LBL_DISPLAYED.Location = new System.Drawing.Point(277, 79);
			this.LBL_DISPLAYED.Name = "LBL_DISPLAYED";
			this.LBL_DISPLAYED.Size = new System.Drawing.Size(114, 24);
			this.LBL_DISPLAYED.TabIndex = 3;
			this.LBL_DISPLAYED.Text = "Displayed";
			// 
			// LB_NEXT
			// 
			this.LB_NEXT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.LB_NEXT.ContextMenuStrip = this.contextMenuStripNext;
			this.LB_NEXT.FormattingEnabled = true;
			this.LB_NEXT.ItemHeight = 12;
			this.LB_NEXT.Location = new System.Drawing.Point(512, 0);
			this.LB_NEXT.Name = "LB_NEXT";
			this.LB_NEXT.Size = new System.Drawing.Size(205, 208);
			this.LB_NEXT.TabIndex = 1;
			this.LB_NEXT.DoubleClick += new System.EventHandler(this.LB_NEXT_DoubleClick);
			// 
			// contextMenuStripNext
			// 
			this.contextMenuStripNext.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RelationNextjumpGToolStripMenuItem});
			this.contextMenuStripNext.Name = "contextMenuStripNext";
			this.contextMenuStripNext.Size = new System.Drawing.Size(127, 26);
			this.contextMenuStripNext.Opened += new System.EventHandler(this.contextMenuStripNext_Opened);
			// 
			// RelationNextjumpGToolStripMenuItem
			// 
			this.RelationNextjumpGToolStripMenuItem.Name = "RelationNextjumpGToolStripMenuItem";
			this.RelationNextjumpGToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.RelationNextjumpGToolStripMenuItem.Text = "Jump&(G)";
			this.RelationNextjumpGToolStripMenuItem.Click += new System.EventHandler(this.RelationNextjumpGToolStripMenuItem_Click);
			// 
			// RelationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(717, 209);
			this.ControlBox = false;
			this.Controls.Add(this.LB_NEXT);
			this.Controls.Add(this.LBL_DISPLAYED);
			this.Controls.Add(this.LBL_PAGE);
			this.Controls.Add(this.IMAGEARROW_NEXT);
			this.Controls.Add(this.IMAGEARROW_PREV);
			this.Controls.Add(this.LB_PREV);
			this.Controls.Add(this.TB_BACKGROUND);
			this.IsMdiContainer = true;
			this.KeyPreview = true;
			this.Name = "RelationForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "RelationNavigator";
			this.Load += new System.EventHandler(this.RelationForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RelationForm_KeyDown);
			this.contextMenuStripPrev.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.IMAGEARROW_PREV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IMAGEARROW_NEXT)).EndInit();
			this.contextMenuStripNext.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
}
}
