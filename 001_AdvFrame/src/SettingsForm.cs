/*
 * Shows a settings dialog that edits a copy of an AdventureFrameSettingsClass instance. The
 * constructor takes the caller's settings object and copies its font and colour into working
 * fields. On Load the dialog sets localized captions, fills the drop-down lists, and then selects
 * the current values. OK builds a new settings object from the controls and the working font and
 * colour, and the settings property returns it. Cancel leaves the object the caller passed in.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AdvFrame.AdvFrameDefinition;

namespace AdvFrame {
	/// <summary>
	/// SettingsForm の概要の説明です。
	/// </summary>
	public class SettingsForm : Form {
		/// <summary>
		/// Working font, changed only by the font dialog and passed to the new settings object when
		/// OK is clicked.
		/// </summary>
		Font m_font;
		/// <summary>
		/// Working text colour, handled the same way as m_font.
		/// </summary>
		Color m_color;

		private System.Windows.Forms.Label LBL_LANGUAGE;
		private System.Windows.Forms.ComboBox CB_LANGUAGE;
		private System.Windows.Forms.Label LBL_ENCODE;
		private System.Windows.Forms.ComboBox CB_ENCODE;
		private System.Windows.Forms.Label LBL_LEVEL;
		private System.Windows.Forms.ComboBox CB_LEVEL;
		private System.Windows.Forms.Button BTN_OK;
		private System.Windows.Forms.Button BTN_CANCEL;
		private System.Windows.Forms.ComboBox CB_NEWLEVEL;
		private System.Windows.Forms.Label LBL_NEWLEVEL;
		private System.Windows.Forms.GroupBox GB_APPLICATION;
		private System.Windows.Forms.GroupBox GB_PUBLISH;
		private System.Windows.Forms.GroupBox GB_NEWPAGE;
		private System.Windows.Forms.CheckBox CB_CLEANUP;
		private System.Windows.Forms.Label LBL_FONT;
		private System.Windows.Forms.Button BTN_FONT;
		private System.Windows.Forms.TextBox TB_FONT;
		private System.Windows.Forms.ComboBox CB_STARTCOUNT;
		private System.Windows.Forms.Label LBL_STARTCOUNT;
		private System.Windows.Forms.GroupBox GB_CAPTURE;
		/// <summary>
		/// Holds the caller's object until OK replaces it with a new instance, so after Cancel it
		/// is still the one that was passed in.
		/// </summary>
		AdventureFrameSettingsClass m_settings;

		/// <summary>
		/// Read this after the dialog closes: it returns the new object after OK and the original
		/// after Cancel.
		/// </summary>
		public AdventureFrameSettingsClass settings{
			get{ return m_settings;}
		}

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public SettingsForm(AdventureFrameSettingsClass provided_settings){
//環境設定インスタンス格納
			m_settings	= provided_settings;
			// Reads from provided_settings before InitializeComponent, so a null argument fails
			// here.
			m_font		= m_settings.font;
			m_color		= m_settings.forecolor;

//
// Windows フォーム デザイナ サポートに必要です。
//
			InitializeComponent();
		}
		
		//SettingsForm読み込み処理
		private void SettingsForm_Load(object sender, System.EventArgs e) {
			//設定情報反映
			ReflectSettings();
			//リスト設定
			SetList();
			//初期データ反映
			ReflectList();
		}

		///<summary>
		///リスト設定
		/// </summary>
		///<remarks>
		///2006.7.11 設定画面リスト関連作成
		///</remarks>
		private void SetList() {
			// Fills the list items that ReflectList later selects from, so this must run first.
			SetCBLanguage();
			SetCBEncode();
			SetCBLevel();
			SetCBStartCount();
		}

		///<summary>
		///CBLANGUAGEに言語設定情報を設定
		/// </summary>
		///<remarks>
		///2006.7.20 言語リスト設定
		///</remarks>
		private void SetCBLanguage() {
			CB_LANGUAGE.Items.Clear();
			// Each call clears the list first, so refilling never adds duplicate items.
			string[] lang_arr = AdventureFrameSettingsClass.LanguageList();
			for (int i = 0;i < lang_arr.Length;i++) {
				CB_LANGUAGE.Items.Add(lang_arr[i]);
			}
		}

		///<summary>
		///CBENCODEに文字コード情報を設定
		/// </summary>
		///<remarks>
		///2006.7.20 文字コードリスト設定
		///</remarks>
		private void SetCBEncode() {
			CB_ENCODE.Items.Clear();
			string[] encode_arr = AdventureFrameSettingsClass.EncodingList();
			for (int i = 0;i < encode_arr.Length;i++) {
				CB_ENCODE.Items.Add(encode_arr[i]);
			}
		}

		///<summary>
		///CBLEVEL・CBNEWLEVELにレベル情報を設定
		/// </summary>
		///<remarks>
		///2006.7.20 レベルリスト設定
		///</remarks>
		private void SetCBLevel() {
			
			CB_LEVEL.Items.Clear();
			CB_NEWLEVEL.Items.Clear();
			// Both level boxes get the same strings, so ConvertLevel's display text for either
			// level matches an item.
			string[] level_arr = AdvFxUtilityClass.LevelStringArray();
			for (int i = 0;i < level_arr.Length;i++) {
				CB_LEVEL.Items.Add(level_arr[i]);
				CB_NEWLEVEL.Items.Add(level_arr[i]);
			}
		}

		///<summary>
		///CBSTARTCOUNTに３～１０を設定
		 ///</summary>
		///<remarks>
		///2006.10.13 リスト設定追加
		///</remarks>
		private void SetCBStartCount(){
			 CB_STARTCOUNT.Items.Clear();
			 // Adds the eight items "3" through "10"; the upper bound 11 is excluded.
			 for(int i = 3;i<11;i++){
				  CB_STARTCOUNT.Items.Add(i.ToString());
			}
		}

        ///<summary>
		///現在の設定情報を反映
		/// </summary>
		///<remarks>
		///2006.7.11 設定画面リスト関連作成
		///</remarks>
		private void ReflectList() {
			// Every combo box is a DropDownList, so setting Text can only select one of the items
			// that SetList added.
			CB_LANGUAGE.Text	= m_settings.language;
			CB_ENCODE.Text		= m_settings.encoding;
			// ConvertLevel turns the stored level into its list string; BTN_OK_Click calls it with
			// the text to convert back.
			CB_LEVEL.Text		= AdvFxUtilityClass.ConvertLevel(m_settings.level);
			CB_NEWLEVEL.Text	= AdvFxUtilityClass.ConvertLevel(m_settings.newlevel);//新規ページレベル反映
            CB_CLEANUP.Checked  = m_settings.bcleanupbeforepublish;
			ReflectFont();
             // A stored count outside 3–10 has no matching item in the list.
             CB_STARTCOUNT.Text = m_settings.countdowncount.ToString();//開始カウント回数反映処理
		}

		///<summary>
		///FontColorをFont Boxに反映
		 ///</summary>
		 ///<remarks>
		 ///2006.9.27 Method作成
		 ///</remarks>
		 private void ReflectFont(){
			// Shows the name and point size, for example "name,10.5" for a 10.5-point font.
			TB_FONT.Text = m_font.Name + "," + m_font.Size.ToString();
			// The colour is shown through the text box's own ForeColor.
			TB_FONT.ForeColor = m_color;
		 }

		///<summary>
		///言語設定を反映
		/// </summary>
		///<remarks>
		///2006.7.20 ResourceManager初期化
		///</remarks>
		private void ReflectSettings() {
			// Uses the language stored in the settings, so choosing a different language in the
			// list does not relabel this dialog.
			AdvFrameLog.AdvFrameMessengerClass messenger	= new AdvFrameLog.AdvFrameMessengerClass(m_settings.language,"constant");
			this.Text = messenger[AdvFrameLog.AdvFrameConstantMessageClass.SettingsFormTitle];
			LBL_LANGUAGE.Text = messenger[AdvFrameLog.AdvFrameConstantMessageClass.SettingsFormLanguageTitle];
			LBL_ENCODE.Text = messenger[AdvFrameLog.AdvFrameConstantMessageClass.SettingsFormEncodeTitle];
			LBL_LEVEL.Text = messenger[AdvFrameLog.AdvFrameConstantMessageClass.SettingsFormLevelTitle];
			GB_APPLICATION.Text = messenger[AdvFrameLog.AdvFrameConstantMessageClass.SettingsFormApplicationGroupBoxTitle];
			GB_PUBLISH.Text = messenger[AdvFrameLog.AdvFrameConstantMessageClass.SettingsFormPublishingGroupBoxTitle];
			GB_NEWPAGE.Text = messenger[AdvFrameLog.AdvFrameConstantMessageClass.SettingsFormNewPageGroupBoxTitle];
			// Reuses the same level caption that LBL_LEVEL shows.
			LBL_NEWLEVEL.Text = messenger[AdvFrameLog.AdvFrameConstantMessageClass.SettingsFormLevelTitle];
			CB_CLEANUP.Text = messenger[AdvFrameLog.AdvFrameConstantMessageClass.SettingsFormCleanUpTitle];
			LBL_FONT.Text = messenger[AdvFrameLog.AdvFrameConstantMessageClass.SettingsFormFontTitle];
			GB_CAPTURE.Text = messenger[AdvFrameLog.AdvFrameConstantMessageClass.SettingsFormCaptureGroupBoxTitle];
			LBL_STARTCOUNT.Text = messenger[AdvFrameLog.AdvFrameConstantMessageClass.SettingsFormStartCountTitle];//ダイアログテキスト
		}

		private void BTN_OK_Click(object sender, System.EventArgs e) {
			// The count only parses if an item is selected; an empty Text makes int.Parse throw,
			// and the dialog then stays open.
			m_settings	= new	AdventureFrameSettingsClass(
										CB_LANGUAGE.Text,
										CB_ENCODE.Text,
										AdvFxUtilityClass.ConvertLevel(CB_LEVEL.Text),
										AdvFxUtilityClass.ConvertLevel(CB_NEWLEVEL.Text),
										CB_CLEANUP.Checked,
										m_font,
										m_color,
                                        int.Parse(CB_STARTCOUNT.Text));//開始カウント回数情報追加
			// The designer gives BTN_OK DialogResult.OK, so ShowDialog returns OK to the caller.
			Close();
		}

		private void BTN_CANCEL_Click(object sender, System.EventArgs e) {
			// m_settings is left unchanged, and any font choice made in the dialog is dropped.
			Close();
		}

		private void BTN_FONT_Click(object sender, System.EventArgs e) {
			FontDialog fontdialog = new FontDialog();
			// Opens with the working values, so a second open shows what was chosen the first
			// time.
			fontdialog.Font	= m_font;
			fontdialog.Color	= m_color;
			// Only sizes from 9 to 18 points can be chosen.
			fontdialog.MaxSize		= 18;
			fontdialog.MinSize		= 9;
			fontdialog.FontMustExist	= true;
			fontdialog.AllowVerticalFonts	= false;
			fontdialog.ShowColor	= true;
			fontdialog.ShowEffects	= true;
			fontdialog.FixedPitchOnly	= false;
			fontdialog.AllowVectorFonts	= true;
			// Any result other than Cancel is taken as acceptance.
			if (fontdialog.ShowDialog()!=DialogResult.Cancel) {
				m_font	= fontdialog.Font;
				m_color	= fontdialog.Color;
			}
			// Runs in both cases; after Cancel it shows the unchanged values again.
			ReflectFont();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent(){
			this.LBL_LANGUAGE = new System.Windows.Forms.Label();
			this.CB_LANGUAGE = new System.Windows.Forms.ComboBox();
			this.LBL_ENCODE = new System.Windows.Forms.Label();
			this.CB_ENCODE = new System.Windows.Forms.ComboBox();
			this.LBL_LEVEL = new System.Windows.Forms.Label();
			this.CB_LEVEL = new System.Windows.Forms.ComboBox();
			this.BTN_OK = new System.Windows.Forms.Button();
			this.BTN_CANCEL = new System.Windows.Forms.Button();
			this.CB_NEWLEVEL = new System.Windows.Forms.ComboBox();
			this.LBL_NEWLEVEL = new System.Windows.Forms.Label();
			this.GB_APPLICATION = new System.Windows.Forms.GroupBox();
			this.BTN_FONT = new System.Windows.Forms.Button();
			this.TB_FONT = new System.Windows.Forms.TextBox();
			this.LBL_FONT = new System.Windows.Forms.Label();
			this.GB_PUBLISH = new System.Windows.Forms.GroupBox();
			this.CB_CLEANUP = new System.Windows.Forms.CheckBox();
			this.GB_NEWPAGE = new System.Windows.Forms.GroupBox();
			this.CB_STARTCOUNT = new System.Windows.Forms.ComboBox();
			this.LBL_STARTCOUNT = new System.Windows.Forms.Label();
			this.GB_CAPTURE = new System.Windows.Forms.GroupBox();
			this.GB_APPLICATION.SuspendLayout();
			this.GB_PUBLISH.SuspendLayout();
			this.GB_CAPTURE.SuspendLayout();
			this.SuspendLayout();
			// 
			// LBL_LANGUAGE
			// 
			this.LBL_LANGUAGE.AutoSize = true;
			this.LBL_LANGUAGE.Location = new System.Drawing.Point(12, 57);
			this.LBL_LANGUAGE.Name = "LBL_LANGUAGE";
			this.LBL_LANGUAGE.Size = new System.Drawing.Size(67, 12);
			this.LBL_LANGUAGE.TabIndex = 1;
			this.LBL_LANGUAGE.Text = "Language(&L)";
            // 
            // CB_LANGUAGE
            // 
            this.CB_LANGUAGE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_LANGUAGE.FormattingEnabled = true;
            this.CB_LANGUAGE.Location = new System.Drawing.Point(128, 54);
			this.CB_LANGUAGE.Name = "CB_LANGUAGE";
			this.CB_LANGUAGE.Size = new System.Drawing.Size(138, 20);
			this.CB_LANGUAGE.TabIndex = 2;
			// 
			// LBL_ENCODE
			// 
			this.LBL_ENCODE.AutoSize = true;
			this.LBL_ENCODE.Location = new System.Drawing.Point(12, 142);
			this.LBL_ENCODE.Name = "LBL_ENCODE";
			this.LBL_ENCODE.Size = new System.Drawing.Size(66, 12);
			this.LBL_ENCODE.TabIndex = 4;
			this.LBL_ENCODE.Text = "Encoding(&E)";
            // 
            // CB_ENCODE
            // 
            this.CB_ENCODE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ENCODE.FormattingEnabled = true;
            this.CB_ENCODE.Location = new System.Drawing.Point(128, 139);
			this.CB_ENCODE.Name = "CB_ENCODE";
			this.CB_ENCODE.Size = new System.Drawing.Size(138, 20);
			this.CB_ENCODE.TabIndex = 5;
			// 
			// LBL_LEVEL
			// 
			this.LBL_LEVEL.AutoSize = true;
			this.LBL_LEVEL.Location = new System.Drawing.Point(12, 170);
			this.LBL_LEVEL.Name = "LBL_LEVEL";
			this.LBL_LEVEL.Size = new System.Drawing.Size(48, 12);
			this.LBL_LEVEL.TabIndex = 6;
			this.LBL_LEVEL.Text = "Level(&V)";
            // 
            // CB_LEVEL
            // 
            this.CB_LEVEL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_LEVEL.FormattingEnabled = true;
            this.CB_LEVEL.Location = new System.Drawing.Point(128, 167);
			this.CB_LEVEL.Name = "CB_LEVEL";
			this.CB_LEVEL.Size = new System.Drawing.Size(138, 20);
			this.CB_LEVEL.TabIndex = 7;
			// 
			// BTN_OK
			// 
			this.BTN_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.BTN_OK.Location = new System.Drawing.Point(112, 327);
			this.BTN_OK.Name = "BTN_OK";
			this.BTN_OK.Size = new System.Drawing.Size(75, 23);
			this.BTN_OK.TabIndex = 12;
			this.BTN_OK.Text = "OK";
			this.BTN_OK.UseVisualStyleBackColor = true;
			this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
			// 
			// BTN_CANCEL
			// 
			this.BTN_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.BTN_CANCEL.Location = new System.Drawing.Point(193, 327);
			this.BTN_CANCEL.Name = "BTN_CANCEL";
			this.BTN_CANCEL.Size = new System.Drawing.Size(75, 23);
			this.BTN_CANCEL.TabIndex = 13;
			this.BTN_CANCEL.Text = "CANCEL";
			this.BTN_CANCEL.UseVisualStyleBackColor = true;
			this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
			// 
			// CB_NEWLEVEL
			// 
            this.CB_NEWLEVEL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_NEWLEVEL.FormattingEnabled = true;
            this.CB_NEWLEVEL.Location = new System.Drawing.Point(128, 226);
			this.CB_NEWLEVEL.Name = "CB_NEWLEVEL";
			this.CB_NEWLEVEL.Size = new System.Drawing.Size(138, 20);
			this.CB_NEWLEVEL.TabIndex = 10;
			// 
			// LBL_NEWLEVEL
			// 
			this.LBL_NEWLEVEL.AutoSize = true;
			this.LBL_NEWLEVEL.Location = new System.Drawing.Point(12, 229);
			this.LBL_NEWLEVEL.Name = "LBL_NEWLEVEL";
			this.LBL_NEWLEVEL.Size = new System.Drawing.Size(48, 12);
			this.LBL_NEWLEVEL.TabIndex = 9;
			this.LBL_NEWLEVEL.Text = "Level(&V)";
			// 
			// GB_APPLICATION
			// 
			this.GB_APPLICATION.Controls.Add(this.BTN_FONT);
			this.GB_APPLICATION.Controls.Add(this.TB_FONT);
			this.GB_APPLICATION.Controls.Add(this.LBL_FONT);
			this.GB_APPLICATION.Location = new System.Drawing.Point(4, 4);
			this.GB_APPLICATION.Name = "GB_APPLICATION";
			this.GB_APPLICATION.Size = new System.Drawing.Size(272, 82);
			this.GB_APPLICATION.TabIndex = 0;
			this.GB_APPLICATION.TabStop = false;
			this.GB_APPLICATION.Text = "Application(&A)";
			// 
			// BTN_FONT
			// 
			this.BTN_FONT.Location = new System.Drawing.Point(238, 21);
			this.BTN_FONT.Name = "BTN_FONT";
			this.BTN_FONT.Size = new System.Drawing.Size(24, 23);
			this.BTN_FONT.TabIndex = 2;
			this.BTN_FONT.Text = "...";
			this.BTN_FONT.UseVisualStyleBackColor = true;
			this.BTN_FONT.Click += new System.EventHandler(this.BTN_FONT_Click);
			// 
			// TB_FONT
			// 
			this.TB_FONT.Location = new System.Drawing.Point(124, 23);
			this.TB_FONT.Name = "TB_FONT";
			this.TB_FONT.ReadOnly = true;
			this.TB_FONT.Size = new System.Drawing.Size(107, 19);
			this.TB_FONT.TabIndex = 1;
			this.TB_FONT.TabStop = false;
			// 
			// LBL_FONT
			// 
			this.LBL_FONT.AutoSize = true;
			this.LBL_FONT.Location = new System.Drawing.Point(8, 26);
			this.LBL_FONT.Name = "LBL_FONT";
			this.LBL_FONT.Size = new System.Drawing.Size(43, 12);
			this.LBL_FONT.TabIndex = 0;
			this.LBL_FONT.Text = "Font(&F)";
			// 
			// GB_PUBLISH
			// 
			this.GB_PUBLISH.Controls.Add(this.CB_CLEANUP);
			this.GB_PUBLISH.Location = new System.Drawing.Point(4, 92);
			this.GB_PUBLISH.Name = "GB_PUBLISH";
			this.GB_PUBLISH.Size = new System.Drawing.Size(272, 106);
			this.GB_PUBLISH.TabIndex = 3;
			this.GB_PUBLISH.TabStop = false;
			this.GB_PUBLISH.Text = "Publish(&P)";
			// 
			// CB_CLEANUP
			// 
			this.CB_CLEANUP.AutoSize = true;
			this.CB_CLEANUP.Location = new System.Drawing.Point(124, 20);
			this.CB_CLEANUP.Name = "CB_CLEANUP";
			this.CB_CLEANUP.Size = new System.Drawing.Size(89, 16);
			this.CB_CLEANUP.TabIndex = 0;
			this.CB_CLEANUP.Text = "Clean  up(&C)";
			this.CB_CLEANUP.UseVisualStyleBackColor = true;
			// 
			// GB_NEWPAGE
			// 
			this.GB_NEWPAGE.Location = new System.Drawing.Point(4, 202);
			this.GB_NEWPAGE.Name = "GB_NEWPAGE";
			this.GB_NEWPAGE.Size = new System.Drawing.Size(272, 54);
			this.GB_NEWPAGE.TabIndex = 8;
			this.GB_NEWPAGE.TabStop = false;
			this.GB_NEWPAGE.Text = "New Page(&N)";
            // 
            // CB_STARTCOUNT
            // 
            this.CB_STARTCOUNT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_STARTCOUNT.FormattingEnabled = true;
            this.CB_STARTCOUNT.Location = new System.Drawing.Point(124, 24);
			this.CB_STARTCOUNT.Name = "CB_STARTCOUNT";
			this.CB_STARTCOUNT.Size = new System.Drawing.Size(138, 20);
			this.CB_STARTCOUNT.TabIndex = 1;
			// 
			// LBL_STARTCOUNT
			// 
			this.LBL_STARTCOUNT.AutoSize = true;
			this.LBL_STARTCOUNT.Location = new System.Drawing.Point(8, 27);
			this.LBL_STARTCOUNT.Name = "LBL_STARTCOUNT";
			this.LBL_STARTCOUNT.Size = new System.Drawing.Size(80, 12);
			this.LBL_STARTCOUNT.TabIndex = 0;
			this.LBL_STARTCOUNT.Text = "Start Count(&C)";
			// 
			// GB_CAPTURE
			// 
			this.GB_CAPTURE.Controls.Add(this.CB_STARTCOUNT);
			this.GB_CAPTURE.Controls.Add(this.LBL_STARTCOUNT);
			this.GB_CAPTURE.Location = new System.Drawing.Point(4, 262);
			this.GB_CAPTURE.Name = "GB_CAPTURE";
			this.GB_CAPTURE.Size = new System.Drawing.Size(272, 57);
			this.GB_CAPTURE.TabIndex = 11;
			this.GB_CAPTURE.TabStop = false;
			this.GB_CAPTURE.Text = "Capture(&C)";
			// 
			// SettingsForm
			// 
			this.AcceptButton = this.BTN_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.BTN_CANCEL;
			this.ClientSize = new System.Drawing.Size(280, 358);
			this.ControlBox = false;
			this.Controls.Add(this.GB_CAPTURE);
			this.Controls.Add(this.CB_NEWLEVEL);
			this.Controls.Add(this.LBL_NEWLEVEL);
			this.Controls.Add(this.BTN_CANCEL);
			this.Controls.Add(this.BTN_OK);
			this.Controls.Add(this.CB_LEVEL);
			this.Controls.Add(this.LBL_LEVEL);
			this.Controls.Add(this.CB_ENCODE);
			this.Controls.Add(this.LBL_ENCODE);
			this.Controls.Add(this.CB_LANGUAGE);
			this.Controls.Add(this.LBL_LANGUAGE);
			this.Controls.Add(this.GB_APPLICATION);
			this.Controls.Add(this.GB_PUBLISH);
			this.Controls.Add(this.GB_NEWPAGE);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "SettingsForm";
			this.Text = "Settings";
			this.Load += new System.EventHandler(this.SettingsForm_Load);
			this.GB_APPLICATION.ResumeLayout(false);
			this.GB_APPLICATION.PerformLayout();
			this.GB_PUBLISH.ResumeLayout(false);
			this.GB_PUBLISH.PerformLayout();
			this.GB_CAPTURE.ResumeLayout(false);
			this.GB_CAPTURE.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
