/*
 * Lists the hits of a keyword search by title and lets the user send one back to the owning
 * window. The constructor or SetMembers stores the keyword, project and hit list, and Load or
 * SetMembers fills the list box through GetTitleArray. ReflectSettings builds the localized title
 * from the keyword and the hit count. Double-click, the context menu and the OK handler all end in
 * Jump, which gives the selected hit's folder and element sequence to the owner, so Owner must be
 * an AdvFrameMDIParent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AdvFrame
{
	public class FindOutForm : Form
	{
		#region members

		private System.Windows.Forms.ListBox LB_FINDOUT;
		private System.Windows.Forms.Button BTN_OK;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripFindOut;
		private System.Windows.Forms.ToolStripMenuItem jumpGToolStripMenuItem;

		/// <summary>
		/// May be null: SetList and objlength allow for that, and Jump then finds no selection,
		/// because a list box with a null DataSource has no rows.
		/// </summary>
		AdventureFrameFindObjectListClass	m_findobjlist;

		AdvProjectClass	m_project;
		AdventureFrameSettingsClass m_settings;

		private System.ComponentModel.IContainer components = null;

		string m_keyword;
		#endregion

		/// <summary>
		/// Only stores the inputs; the rows are filled when the form loads.
		/// </summary>
		public FindOutForm(string provided_keyword, AdvProjectClass provided_project , AdventureFrameFindObjectListClass	provided_list)
		{
			InitializeComponent();

			m_keyword	=	provided_keyword;
			m_project	=	provided_project;
			m_findobjlist	=	provided_list;
		}

		/// <summary>
		/// Reuses an open window for a new search and refills the rows at once, but the title keeps
		/// the old keyword and count until ReflectSettings runs again.
		/// </summary>
		public void
		SetMembers(
			string provided_keyword,
			AdvProjectClass	provided_project,
			AdventureFrameFindObjectListClass	provided_list
			)
		{
			m_keyword		= provided_keyword;
			m_project		= provided_project;
			m_findobjlist	= provided_list;
			SetList();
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
			this.components = new System.ComponentModel.Container();
			this.LB_FINDOUT = new System.Windows.Forms.ListBox();
			this.BTN_OK = new System.Windows.Forms.Button();
			this.contextMenuStripFindOut = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.jumpGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStripFindOut.SuspendLayout();
			this.SuspendLayout();
			// 
			// LB_FINDOUT
			// 
			this.LB_FINDOUT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.LB_FINDOUT.ContextMenuStrip = this.contextMenuStripFindOut;
			this.LB_FINDOUT.FormattingEnabled = true;
			this.LB_FINDOUT.ItemHeight = 12;
			this.LB_FINDOUT.Location = new System.Drawing.Point(0, 0);
			this.LB_FINDOUT.Name = "LB_FINDOUT";
			this.LB_FINDOUT.Size = new System.Drawing.Size(467, 280);
			this.LB_FINDOUT.TabIndex = 1;
			this.LB_FINDOUT.DoubleClick += new System.EventHandler(this.LB_FINDOUT_DoubleClick);
			// 
			// BTN_OK
			// 
			this.BTN_OK.Location = new System.Drawing.Point(0, 0);
			this.BTN_OK.Name = "BTN_OK";
			this.BTN_OK.Size = new System.Drawing.Size(40, 23);
			this.BTN_OK.TabIndex = 2;
			this.BTN_OK.Text = "OK";
			this.BTN_OK.UseVisualStyleBackColor = true;
			this.BTN_OK.Visible = false;
			this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
			// 
			// contextMenuStripFindOut
			// 
			this.contextMenuStripFindOut.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jumpGToolStripMenuItem});
			this.contextMenuStripFindOut.Name = "contextMenuStripFindOut";
			this.contextMenuStripFindOut.Size = new System.Drawing.Size(153, 48);
			// 
			// jumpGToolStripMenuItem
			// 
			this.jumpGToolStripMenuItem.Name = "jumpGToolStripMenuItem";
			this.jumpGToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.jumpGToolStripMenuItem.Text = "Jump(&G)";
			this.jumpGToolStripMenuItem.Click += new System.EventHandler(this.jumpGToolStripMenuItem_Click);
			// 
			// FindOutForm
			// 
			this.AcceptButton = this.BTN_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(467, 278);
			this.ControlBox = false;
			this.Controls.Add(this.BTN_OK);
			this.Controls.Add(this.LB_FINDOUT);
			this.IsMdiContainer = true;
			this.KeyPreview = true;
			this.Name = "FindOutForm";
			this.ShowInTaskbar = false;
			this.Text = "FindOut";
			this.Load += new System.EventHandler(this.FindOutForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FindOutForm_KeyDown);
			this.contextMenuStripFindOut.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		/// <summary>
		/// Hit count for the title. If m_findobjlist is null the access throws, the catch swallows
		/// it and the count stays 0.
		/// </summary>
		int
		objlength
		{
			get
			{
				int	rt	= 0;
				try
				{
					rt = m_findobjlist.Items.Length;
				}
				catch
				{

				}

				return rt;
			}
		}

		public
		void
		ReflectSettings(
			AdventureFrameSettingsClass provided_settings
			)
		{
			m_settings = provided_settings;
			AdvFrame.AdvFrameLog.AdvFrameMessengerClass	messenger  =new AdvFrame.AdvFrameLog.AdvFrameMessengerClass(m_settings.language , "constant"  );
			// For keyword "door" with 3 hits the title is the keyword caption, then "door", two
			// spaces, the count caption and "3".
			this.Text = messenger[AdvFrame.AdvFrameLog.AdvFrameConstantMessageClass.FindOutFormKeywordTitle] + m_keyword + "  " + messenger[AdvFrame.AdvFrameLog.AdvFrameConstantMessageClass.FindOutFormCasesTitle] + objlength.ToString();

			jumpGToolStripMenuItem.Text = messenger[AdvFrame.AdvFrameLog.AdvFrameConstantMessageClass.FindOutFormContextJumpMenuTitle];
		}

		private void FindOutForm_Load(object sender, EventArgs e)
		{
			SetList();
		}

		void
		SetList()
		{
			// A null list clears the rows, so no row is left that Jump cannot find.
			if( null != m_findobjlist )
			{
				this.LB_FINDOUT.DataSource = m_findobjlist.GetTitleArray( m_project );
			}
			else
			{
				this.LB_FINDOUT.DataSource = null;
			}
		}

		private void BTN_OK_Click(object sender, EventArgs e)
		{
			Jump();
		}

		private void LB_FINDOUT_DoubleClick(object sender, EventArgs e)
		{
			Jump();
		}

		void
		Jump()
		{
			// SelectedIndex indexes m_findobjlist.Items directly, relying on GetTitleArray returning
			// one title per object in the same order.
			if( 0 < this.LB_FINDOUT.SelectedItems.Count )
			{
				AdventureFrameFindObjectClass	obj		=	m_findobjlist.Items[this.LB_FINDOUT.SelectedIndex];
				((AdvFrameMDIParent)this.Owner).Jump( obj.folderseq , obj.elementseq );
			}
		}

		/// <summary>
		/// KeyPreview lets the form see keys before the list box; any key pressed with Alt or Ctrl
		/// held activates the owner window.
		/// </summary>
		private void FindOutForm_KeyDown(object sender, KeyEventArgs e)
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

		private void jumpGToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Jump();
		}
	}
}
