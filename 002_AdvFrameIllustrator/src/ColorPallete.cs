/*
 * A tool window that lets the user pick a drawing color from sixteen fixed swatches and previews
 * the result. The caller passes in drawing settings and a starting brush. On Load the form takes
 * its title from a messenger in the settings' language, fills a width list with 1 to 10, selects
 * the settings' pen width and calls Reflect. Reflect turns the current brush and width into a new
 * Pen, disposing the previous one, and paints line, rectangle and ellipse previews with it. Each
 * swatch click replaces the brush and calls Reflect again, and the caller then reads the pen and
 * brush properties.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace AdvFrameIllustrator
{
	public class ColorPallete : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button BTN_RED;
		private System.Windows.Forms.PictureBox PB_PALLETE;
		private System.Windows.Forms.Label LBL_PALLETE;
		private System.Windows.Forms.Button BTN_BLUE;
		private System.Windows.Forms.Button BTN_GREEN;
		private System.Windows.Forms.Button BTN_OK;
		private System.Windows.Forms.Button BTN_CANCEL;
		private System.Windows.Forms.Button BTN_BLACK;
		private System.Windows.Forms.Button BTN_WHITE;
		private System.Windows.Forms.Button BTN_YELLOW;
		private System.Windows.Forms.Button BTN_GRAY;
		private System.Windows.Forms.Button BTN_AQUA;
		private System.Windows.Forms.Button BTN_LIME;
		private System.Windows.Forms.Button BTN_FUCHSIA;
		private System.Windows.Forms.Button BTN_MAROON;
		private System.Windows.Forms.Button BTN_NAVY;
		private System.Windows.Forms.Button BTN_OLIVE;
		private System.Windows.Forms.Button BTN_PURPLE;
		private System.Windows.Forms.Button BTN_TEAL;
		private System.Windows.Forms.Button BTN_SILVER;
		private System.Windows.Forms.PictureBox PB_PALLETE_DRAW;
		private System.Windows.Forms.ComboBox CB_WIDTH;
		private System.Windows.Forms.PictureBox PB_PALLETE_DRAW_RECT;
		private System.Windows.Forms.PictureBox PB_PALLETE_DRAW_ELLIPSE;
		
		/// <summary>
		/// Rebuilt on every Reflect call and null until Load has run; Dispose leaves it alone, so
		/// the caller can still use it after the form is gone.
		/// </summary>
		private System.Drawing.Pen m_pen;
		private System.Drawing.Brush m_brush;
		/// <summary>
		/// Read in Load for the starting pen width and in ReflectSettings for the message language.
		/// </summary>
		AdvFrameDrawSettingsClass m_settings;

		/// <summary>
		/// Any pen fetched before a later Reflect call is disposed by that call, so read this once
		/// the user has finished picking.
		/// </summary>
		public Pen pen
		{
			get{return m_pen;}
		}

		public Brush brush
		{
			get{return m_brush;}
		}

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only stores the inputs; nothing is drawn and m_pen stays null until the Load event runs.
		/// </summary>
		public ColorPallete(AdvFrameDrawSettingsClass provided_settings,
			Brush provided_brush)
		{
			m_settings = provided_settings;
			m_brush = provided_brush;
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.BTN_RED = new System.Windows.Forms.Button();
			this.PB_PALLETE = new System.Windows.Forms.PictureBox();
			this.LBL_PALLETE = new System.Windows.Forms.Label();
			this.BTN_BLUE = new System.Windows.Forms.Button();
			this.BTN_GREEN = new System.Windows.Forms.Button();
			this.BTN_OK = new System.Windows.Forms.Button();
			this.BTN_CANCEL = new System.Windows.Forms.Button();
			this.BTN_BLACK = new System.Windows.Forms.Button();
			this.BTN_WHITE = new System.Windows.Forms.Button();
			this.BTN_YELLOW = new System.Windows.Forms.Button();
			this.BTN_GRAY = new System.Windows.Forms.Button();
			this.BTN_AQUA = new System.Windows.Forms.Button();
			this.BTN_LIME = new System.Windows.Forms.Button();
			this.BTN_FUCHSIA = new System.Windows.Forms.Button();
			this.BTN_MAROON = new System.Windows.Forms.Button();
			this.BTN_NAVY = new System.Windows.Forms.Button();
			this.BTN_OLIVE = new System.Windows.Forms.Button();
			this.BTN_PURPLE = new System.Windows.Forms.Button();
			this.BTN_TEAL = new System.Windows.Forms.Button();
			this.BTN_SILVER = new System.Windows.Forms.Button();
			this.PB_PALLETE_DRAW = new System.Windows.Forms.PictureBox();
			this.CB_WIDTH = new System.Windows.Forms.ComboBox();
			this.PB_PALLETE_DRAW_RECT = new System.Windows.Forms.PictureBox();
			this.PB_PALLETE_DRAW_ELLIPSE = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.PB_PALLETE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PB_PALLETE_DRAW)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PB_PALLETE_DRAW_RECT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PB_PALLETE_DRAW_ELLIPSE)).BeginInit();
			this.SuspendLayout();
			// 
			// BTN_RED
			// 
			this.BTN_RED.BackColor = System.Drawing.Color.Red;
			this.BTN_RED.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.BTN_RED.ForeColor = System.Drawing.Color.Red;
			this.BTN_RED.Location = new System.Drawing.Point(60, 0);
			this.BTN_RED.Name = "BTN_RED";
			this.BTN_RED.Size = new System.Drawing.Size(24, 23);
			this.BTN_RED.TabIndex = 2;
			this.BTN_RED.UseVisualStyleBackColor = false;
			this.BTN_RED.Click += new System.EventHandler(this.BTN_RED_Click);
			// 
			// PB_PALLETE
			// 
			this.PB_PALLETE.BackColor = System.Drawing.SystemColors.Control;
			this.PB_PALLETE.Location = new System.Drawing.Point(129, 0);
			this.PB_PALLETE.Name = "PB_PALLETE";
			this.PB_PALLETE.Size = new System.Drawing.Size(100, 23);
			this.PB_PALLETE.TabIndex = 1;
			this.PB_PALLETE.TabStop = false;
			// 
			// LBL_PALLETE
			// 
			this.LBL_PALLETE.AutoSize = true;
			this.LBL_PALLETE.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.LBL_PALLETE.Location = new System.Drawing.Point(126, 114);
			this.LBL_PALLETE.Name = "LBL_PALLETE";
			this.LBL_PALLETE.Size = new System.Drawing.Size(98, 16);
			this.LBL_PALLETE.TabIndex = 16;
			this.LBL_PALLETE.Text = "This is a test.";
			// 
			// BTN_BLUE
			// 
			this.BTN_BLUE.BackColor = System.Drawing.Color.Blue;
			this.BTN_BLUE.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.BTN_BLUE.Location = new System.Drawing.Point(0, 27);
			this.BTN_BLUE.Name = "BTN_BLUE";
			this.BTN_BLUE.Size = new System.Drawing.Size(24, 23);
			this.BTN_BLUE.TabIndex = 4;
			this.BTN_BLUE.UseVisualStyleBackColor = false;
			this.BTN_BLUE.Click += new System.EventHandler(this.BTN_BLUE_Click);
			// 
			// BTN_GREEN
			// 
			this.BTN_GREEN.BackColor = System.Drawing.Color.Green;
			this.BTN_GREEN.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.BTN_GREEN.Location = new System.Drawing.Point(30, 55);
			this.BTN_GREEN.Name = "BTN_GREEN";
			this.BTN_GREEN.Size = new System.Drawing.Size(24, 23);
			this.BTN_GREEN.TabIndex = 9;
			this.BTN_GREEN.UseVisualStyleBackColor = false;
			this.BTN_GREEN.Click += new System.EventHandler(this.BTN_GREEN_Click);
			// 
			// BTN_OK
			// 
			this.BTN_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.BTN_OK.Location = new System.Drawing.Point(73, 137);
			this.BTN_OK.Name = "BTN_OK";
			this.BTN_OK.Size = new System.Drawing.Size(75, 23);
			this.BTN_OK.TabIndex = 17;
			this.BTN_OK.Text = "OK";
			this.BTN_OK.UseVisualStyleBackColor = true;
			this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
			// 
			// BTN_CANCEL
			// 
			this.BTN_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.BTN_CANCEL.Location = new System.Drawing.Point(154, 137);
			this.BTN_CANCEL.Name = "BTN_CANCEL";
			this.BTN_CANCEL.Size = new System.Drawing.Size(75, 23);
			this.BTN_CANCEL.TabIndex = 18;
			this.BTN_CANCEL.Text = "CANCEL";
			this.BTN_CANCEL.UseVisualStyleBackColor = true;
			this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
			// 
			// BTN_BLACK
			// 
			this.BTN_BLACK.BackColor = System.Drawing.Color.Black;
			this.BTN_BLACK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.BTN_BLACK.Location = new System.Drawing.Point(0, 0);
			this.BTN_BLACK.Name = "BTN_BLACK";
			this.BTN_BLACK.Size = new System.Drawing.Size(24, 23);
			this.BTN_BLACK.TabIndex = 0;
			this.BTN_BLACK.UseVisualStyleBackColor = false;
			this.BTN_BLACK.Click += new System.EventHandler(this.BTN_BLACK_Click);
			// 
			// BTN_WHITE
			// 
			this.BTN_WHITE.BackColor = System.Drawing.Color.White;
			this.BTN_WHITE.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.BTN_WHITE.Location = new System.Drawing.Point(30, 0);
			this.BTN_WHITE.Name = "BTN_WHITE";
			this.BTN_WHITE.Size = new System.Drawing.Size(24, 23);
			this.BTN_WHITE.TabIndex = 1;
			this.BTN_WHITE.UseVisualStyleBackColor = false;
			this.BTN_WHITE.Click += new System.EventHandler(this.BTN_WHITE_Click);
			// 
			// BTN_YELLOW
			// 
			this.BTN_YELLOW.BackColor = System.Drawing.Color.Yellow;
			this.BTN_YELLOW.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.BTN_YELLOW.ForeColor = System.Drawing.Color.Red;
			this.BTN_YELLOW.Location = new System.Drawing.Point(30, 27);
			this.BTN_YELLOW.Name = "BTN_YELLOW";
			this.BTN_YELLOW.Size = new System.Drawing.Size(24, 23);
			this.BTN_YELLOW.TabIndex = 5;
			this.BTN_YELLOW.UseVisualStyleBackColor = false;
			this.BTN_YELLOW.Click += new System.EventHandler(this.BTN_YELLOW_Click);
			// 
			// BTN_GRAY
			// 
			this.BTN_GRAY.BackColor = System.Drawing.Color.Gray;
			this.BTN_GRAY.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.BTN_GRAY.ForeColor = System.Drawing.Color.Red;
			this.BTN_GRAY.Location = new System.Drawing.Point(90, 83);
			this.BTN_GRAY.Name = "BTN_GRAY";
			this.BTN_GRAY.Size = new System.Drawing.Size(24, 23);
			this.BTN_GRAY.TabIndex = 15;
			this.BTN_GRAY.UseVisualStyleBackColor = false;
			this.BTN_GRAY.Click += new System.EventHandler(this.BTN_GRAY_Click);
			// 
			// BTN_AQUA
			// 
			this.BTN_AQUA.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.BTN_AQUA.BackColor = System.Drawing.Color.Aqua;
			this.BTN_AQUA.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.BTN_AQUA.ForeColor = System.Drawing.Color.Red;
			this.BTN_AQUA.Location = new System.Drawing.Point(90, 27);
			this.BTN_AQUA.Name = "BTN_AQUA";
			this.BTN_AQUA.Size = new System.Drawing.Size(24, 23);
			this.BTN_AQUA.TabIndex = 7;
			this.BTN_AQUA.UseVisualStyleBackColor = false;
			this.BTN_AQUA.Click += new System.EventHandler(this.BTN_AQUA_Click);
			// 
			// BTN_LIME
			// 
			this.BTN_LIME.BackColor = System.Drawing.Color.Lime;
			this.BTN_LIME.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.BTN_LIME.ForeColor = System.Drawing.Color.Red;
			this.BTN_LIME.Location = new System.Drawing.Point(89, 0);
			this.BTN_LIME.Name = "BTN_LIME";
			this.BTN_LIME.Size = new System.Drawing.Size(24, 23);
			this.BTN_LIME.TabIndex = 3;
			this.BTN_LIME.UseVisualStyleBackColor = false;
			this.BTN_LIME.Click += new System.EventHandler(this.BTN_LIME_Click);
			// 
			// BTN_FUCHSIA
			// 
			this.BTN_FUCHSIA.BackColor = System.Drawing.Color.Fuchsia;
			this.BTN_FUCHSIA.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.BTN_FUCHSIA.ForeColor = System.Drawing.Color.Red;
			this.BTN_FUCHSIA.Location = new System.Drawing.Point(60, 27);
			this.BTN_FUCHSIA.Name = "BTN_FUCHSIA";
			this.BTN_FUCHSIA.Size = new System.Drawing.Size(24, 23);
			this.BTN_FUCHSIA.TabIndex = 6;
			this.BTN_FUCHSIA.UseVisualStyleBackColor = false;
			this.BTN_FUCHSIA.Click += new System.EventHandler(this.BTN_FUCHSIA_Click);
			// 
			// BTN_MAROON
			// 
			this.BTN_MAROON.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.BTN_MAROON.BackColor = System.Drawing.Color.Maroon;
			this.BTN_MAROON.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.BTN_MAROON.Location = new System.Drawing.Point(0, 55);
			this.BTN_MAROON.Name = "BTN_MAROON";
			this.BTN_MAROON.Size = new System.Drawing.Size(24, 23);
			this.BTN_MAROON.TabIndex = 8;
			this.BTN_MAROON.UseVisualStyleBackColor = false;
			this.BTN_MAROON.Click += new System.EventHandler(this.BTN_MAROON_Click);
			// 
			// BTN_NAVY
			// 
			this.BTN_NAVY.BackColor = System.Drawing.Color.Navy;
			this.BTN_NAVY.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.BTN_NAVY.Location = new System.Drawing.Point(60, 55);
			this.BTN_NAVY.Name = "BTN_NAVY";
			this.BTN_NAVY.Size = new System.Drawing.Size(24, 23);
			this.BTN_NAVY.TabIndex = 10;
			this.BTN_NAVY.UseVisualStyleBackColor = false;
			this.BTN_NAVY.Click += new System.EventHandler(this.BTN_NAVY_Click);
			// 
			// BTN_OLIVE
			// 
			this.BTN_OLIVE.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.BTN_OLIVE.BackColor = System.Drawing.Color.Olive;
			this.BTN_OLIVE.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.BTN_OLIVE.Location = new System.Drawing.Point(90, 55);
			this.BTN_OLIVE.Name = "BTN_OLIVE";
			this.BTN_OLIVE.Size = new System.Drawing.Size(24, 23);
			this.BTN_OLIVE.TabIndex = 11;
			this.BTN_OLIVE.UseVisualStyleBackColor = false;
			this.BTN_OLIVE.Click += new System.EventHandler(this.BTN_OLIVE_Click);
			// 
			// BTN_PURPLE
			// 
			this.BTN_PURPLE.AllowDrop = true;
			this.BTN_PURPLE.BackColor = System.Drawing.Color.Purple;
			this.BTN_PURPLE.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.BTN_PURPLE.ForeColor = System.Drawing.Color.Red;
			this.BTN_PURPLE.Location = new System.Drawing.Point(0, 83);
			this.BTN_PURPLE.Name = "BTN_PURPLE";
			this.BTN_PURPLE.Size = new System.Drawing.Size(24, 23);
			this.BTN_PURPLE.TabIndex = 12;
			this.BTN_PURPLE.UseVisualStyleBackColor = false;
			this.BTN_PURPLE.Click += new System.EventHandler(this.BTN_PURPLE_Click);
			// 
			// BTN_TEAL
			// 
			this.BTN_TEAL.BackColor = System.Drawing.Color.Teal;
			this.BTN_TEAL.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.BTN_TEAL.ForeColor = System.Drawing.Color.Red;
			this.BTN_TEAL.Location = new System.Drawing.Point(30, 83);
			this.BTN_TEAL.Name = "BTN_TEAL";
			this.BTN_TEAL.Size = new System.Drawing.Size(24, 23);
			this.BTN_TEAL.TabIndex = 13;
			this.BTN_TEAL.UseVisualStyleBackColor = false;
			this.BTN_TEAL.Click += new System.EventHandler(this.BTN_TEAL_Click);
			// 
			// BTN_SILVER
			// 
			this.BTN_SILVER.BackColor = System.Drawing.Color.Silver;
			this.BTN_SILVER.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.BTN_SILVER.ForeColor = System.Drawing.Color.Red;
			this.BTN_SILVER.Location = new System.Drawing.Point(60, 83);
			this.BTN_SILVER.Name = "BTN_SILVER";
			this.BTN_SILVER.Size = new System.Drawing.Size(24, 23);
			this.BTN_SILVER.TabIndex = 14;
			this.BTN_SILVER.UseVisualStyleBackColor = false;
			this.BTN_SILVER.Click += new System.EventHandler(this.BTN_SILVER_Click);
			// 
			// PB_PALLETE_DRAW
			// 
			this.PB_PALLETE_DRAW.Location = new System.Drawing.Point(129, 29);
			this.PB_PALLETE_DRAW.Name = "PB_PALLETE_DRAW";
			this.PB_PALLETE_DRAW.Size = new System.Drawing.Size(100, 36);
			this.PB_PALLETE_DRAW.TabIndex = 19;
			this.PB_PALLETE_DRAW.TabStop = false;
			// 
			// CB_WIDTH
			// 
			this.CB_WIDTH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CB_WIDTH.FormattingEnabled = true;
			this.CB_WIDTH.Location = new System.Drawing.Point(0, 113);
			this.CB_WIDTH.Name = "CB_WIDTH";
			this.CB_WIDTH.Size = new System.Drawing.Size(114, 20);
			this.CB_WIDTH.TabIndex = 20;
			this.CB_WIDTH.Visible = false;
			this.CB_WIDTH.SelectionChangeCommitted += new System.EventHandler(this.CB_WIDTH_SelectionChangeCommitted);
			// 
			// PB_PALLETE_DRAW_RECT
			// 
			this.PB_PALLETE_DRAW_RECT.Location = new System.Drawing.Point(129, 71);
			this.PB_PALLETE_DRAW_RECT.Name = "PB_PALLETE_DRAW_RECT";
			this.PB_PALLETE_DRAW_RECT.Size = new System.Drawing.Size(47, 44);
			this.PB_PALLETE_DRAW_RECT.TabIndex = 21;
			this.PB_PALLETE_DRAW_RECT.TabStop = false;
			// 
			// PB_PALLETE_DRAW_ELLIPSE
			// 
			this.PB_PALLETE_DRAW_ELLIPSE.Location = new System.Drawing.Point(182, 71);
			this.PB_PALLETE_DRAW_ELLIPSE.Name = "PB_PALLETE_DRAW_ELLIPSE";
			this.PB_PALLETE_DRAW_ELLIPSE.Size = new System.Drawing.Size(47, 44);
			this.PB_PALLETE_DRAW_ELLIPSE.TabIndex = 22;
			this.PB_PALLETE_DRAW_ELLIPSE.TabStop = false;
			// 
			// ColorPallete
			// 
			this.AcceptButton = this.BTN_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.BTN_CANCEL;
			this.ClientSize = new System.Drawing.Size(233, 163);
			this.ControlBox = false;
			this.Controls.Add(this.PB_PALLETE_DRAW_ELLIPSE);
			this.Controls.Add(this.PB_PALLETE_DRAW_RECT);
			this.Controls.Add(this.CB_WIDTH);
			this.Controls.Add(this.PB_PALLETE_DRAW);
			this.Controls.Add(this.BTN_SILVER);
			this.Controls.Add(this.BTN_TEAL);
			this.Controls.Add(this.BTN_PURPLE);
			this.Controls.Add(this.BTN_OLIVE);
			this.Controls.Add(this.BTN_NAVY);
			this.Controls.Add(this.BTN_MAROON);
			this.Controls.Add(this.BTN_FUCHSIA);
			this.Controls.Add(this.BTN_LIME);
			this.Controls.Add(this.BTN_AQUA);
			this.Controls.Add(this.BTN_GRAY);
			this.Controls.Add(this.BTN_YELLOW);
			this.Controls.Add(this.BTN_WHITE);
			this.Controls.Add(this.BTN_BLACK);
			this.Controls.Add(this.BTN_CANCEL);
			this.Controls.Add(this.BTN_OK);
			this.Controls.Add(this.BTN_GREEN);
			this.Controls.Add(this.BTN_BLUE);
			this.Controls.Add(this.LBL_PALLETE);
			this.Controls.Add(this.PB_PALLETE);
			this.Controls.Add(this.BTN_RED);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "ColorPallete";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ColorPallete";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.ColorPallete_Load);
			((System.ComponentModel.ISupportInitialize)(this.PB_PALLETE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PB_PALLETE_DRAW)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PB_PALLETE_DRAW_RECT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PB_PALLETE_DRAW_ELLIPSE)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// The order matters. SetCBWidth fills the combo, the combo text is set to the settings'
		/// pen width, and only then does Reflect parse it into the pen.
		/// </summary>
		private void ColorPallete_Load(object sender, System.EventArgs e)
		{
			ReflectSettings();
			SetCBWidth();
			// The float width is truncated to pick a list entry, so a settings width of 2.7
			// selects "2".
			CB_WIDTH.Text = ((int)m_settings.pen.Width).ToString();
			Reflect();
		}

		private void SetCBWidth()
		{
			// Strings, not numbers, because Reflect parses the combo text back with int.Parse.
			string[] item = {
								"1","2","3","4","5","6","7","8","9","10"
							};
			CB_WIDTH.DataSource = item;
		}

		private void Reflect()
		{
			// int.Parse throws if the combo text is empty, so this must run only after the list
			// has been filled and an item selected.
			int width = int.Parse(CB_WIDTH.Text);
			if (null != m_pen)
			{
				m_pen.Dispose();
			}
			m_pen = new Pen(m_brush,width);
			// The swatch box and the sample label are tinted with the pen color, in addition to
			// the three drawn previews.
			PB_PALLETE.BackColor = m_pen.Color;
			LBL_PALLETE.ForeColor = m_pen.Color;
			// Drawing done through CreateGraphics is not kept by the control, so Refresh first
			// repaints the box and wipes the previous preview before the new stroke goes on.
			PB_PALLETE_DRAW.Refresh();
			System.Drawing.Graphics grfx = PB_PALLETE_DRAW.CreateGraphics();
			System.Drawing.Point p = new Point(PB_PALLETE_DRAW.ClientRectangle.Left,
											   PB_PALLETE_DRAW.ClientRectangle.Top);
			System.Drawing.Point q = new Point(PB_PALLETE_DRAW.ClientRectangle.Right,
											   PB_PALLETE_DRAW.ClientRectangle.Bottom);
			// The diagonal runs corner to corner of the client area, for the 100x36 box from (0,0)
			// to (100,36).
			grfx.DrawLine(m_pen,p,q);
			grfx.Dispose();
			//----------------------------------
			PB_PALLETE_DRAW_RECT.Refresh();
			grfx = PB_PALLETE_DRAW_RECT.CreateGraphics();
			p = new Point(PB_PALLETE_DRAW_RECT.ClientRectangle.Left,
							PB_PALLETE_DRAW_RECT.ClientRectangle.Top);
			q = new Point(PB_PALLETE_DRAW_RECT.ClientRectangle.Right,
							PB_PALLETE_DRAW_RECT.ClientRectangle.Bottom);
			grfx.DrawRectangle(m_pen,
								new System.Drawing.Rectangle(p,
															new Size(PB_PALLETE_DRAW_RECT.Width,
																	PB_PALLETE_DRAW_RECT.Height)));
			grfx.Dispose();
			//----------------------------------
			PB_PALLETE_DRAW_ELLIPSE.Refresh();
			grfx = PB_PALLETE_DRAW_ELLIPSE.CreateGraphics();
			p = new Point(PB_PALLETE_DRAW_ELLIPSE.ClientRectangle.Left,
							PB_PALLETE_DRAW_ELLIPSE.ClientRectangle.Top);
			q = new Point(PB_PALLETE_DRAW_ELLIPSE.ClientRectangle.Right,
							PB_PALLETE_DRAW_ELLIPSE.ClientRectangle.Bottom);
			grfx.DrawEllipse(m_pen,
							new System.Drawing.Rectangle(p,
															new Size(PB_PALLETE_DRAW_ELLIPSE.Width,
																	PB_PALLETE_DRAW_ELLIPSE.Height)));
			grfx.Dispose();


		}

		private void ReflectSettings()
		{
			// Title text comes from the messenger in the settings language, from the "constant"
			// set, under its title index.
			AdvFrameIllustratorMessengerClass msger = 
				new AdvFrameIllustratorMessengerClass(m_settings.language,"constant");
			this.Text = msger[AdvFrameIllustratorConstantMessageIndex.ColorPalleteFormTitleString];
		}

		private void BTN_CANCEL_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// The OK and Cancel results come from the buttons' DialogResult values set in
		/// InitializeComponent; m_brush and m_pen keep the last pick either way, so callers must
		/// check the dialog result before using them.
		/// </summary>
		private void BTN_OK_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Every swatch handler follows this pattern: swap in a shared stock brush and call
		/// Reflect, which keeps the current width by rereading it from CB_WIDTH.
		/// </summary>
		private void BTN_RED_Click(object sender, System.EventArgs e)
		{
			m_brush = Brushes.Red;
			Reflect();
		}

		private void BTN_BLUE_Click(object sender, System.EventArgs e)
		{
			m_brush = Brushes.Blue;
			Reflect();
		}

		private void BTN_GREEN_Click(object sender, System.EventArgs e)
		{
			m_brush = Brushes.Green;
			Reflect();
		}

		private void BTN_BLACK_Click(object sender, System.EventArgs e)
		{
			m_brush = Brushes.Black;
			Reflect();
		}

		private void BTN_WHITE_Click(object sender, System.EventArgs e)
		{
			m_brush = Brushes.White;
			Reflect();
		}

		private void BTN_YELLOW_Click(object sender, System.EventArgs e)
		{
			m_brush = Brushes.Yellow;
			Reflect();
		}

		private void BTN_GRAY_Click(object sender, System.EventArgs e)
		{
			m_brush = Brushes.Gray;
			Reflect();
		}

		private void BTN_LIME_Click(object sender, System.EventArgs e)
		{
			m_brush = Brushes.Lime;
			Reflect();	
		}

		private void BTN_FUCHSIA_Click(object sender, System.EventArgs e)
		{
			m_brush = Brushes.Fuchsia;
			Reflect();
		}

		private void BTN_AQUA_Click(object sender, System.EventArgs e)
		{
			m_brush = Brushes.Aqua;
			Reflect();
		}

		private void BTN_MAROON_Click(object sender, System.EventArgs e)
		{
			m_brush = Brushes.Maroon;
			Reflect();
		}

		private void BTN_NAVY_Click(object sender, System.EventArgs e)
		{
			m_brush = Brushes.Navy;
			Reflect();
		}

		private void BTN_OLIVE_Click(object sender, System.EventArgs e)
		{
			m_brush = Brushes.Olive;
			Reflect();
		}

		private void BTN_PURPLE_Click(object sender, System.EventArgs e)
		{
			m_brush = Brushes.Purple;
			Reflect();
		}

		private void BTN_TEAL_Click(object sender, System.EventArgs e)
		{
			m_brush = Brushes.Teal;
			Reflect();
		}

		private void BTN_SILVER_Click(object sender, System.EventArgs e)
		{
			m_brush = Brushes.Silver;
			Reflect();
		}

		/// <summary>
		/// SelectionChangeCommitted fires only for a user pick, not for the Text assignment in
		/// Load, and CB_WIDTH is created hidden, so the width normally stays at the value loaded
		/// from the settings.
		/// </summary>
		private void CB_WIDTH_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			Reflect();
		}	
	}
}
