/*
 * Gives a fixed integer name to each user-interface message, from the version label and
 * application title through menu, form, context-menu, toolbar and dialog texts. The values run
 * from 0 to 108 without gaps and line up with positions in the message arrays, such as the English
 * one built by AdvFrameConstantMessageEnglishClass, where position 5 holds "&Publish HTML Files".
 */
using System;

namespace AdvFrame.AdvFrameLog
{
	/// <summary>
	/// Holds only public const fields, so each value is compiled into the code that uses it;
	/// changing a number means rebuilding callers and reordering every language table to match.
	/// </summary>
	public class AdvFrameConstantMessageClass
	// 定数
    {
		public const int Version = 0;									// 0:Version
		/// <summary>
		/// In the English table this position holds the application name, AdventureFrame.
		/// </summary>
		public const int ApplicationTitle = 1;							// 1:ApplicationTitle
		/// <summary>
		/// Positions 2 to 6 are the File menu and its items; in English these are Open, Save,
		/// Publish HTML Files and Exit.
		/// </summary>
		public const int FileMenuTitle = 2;								// 2:FileMenuTitle
		public const int OpenMenuTitle = 3;								// 3:OpenMenuTitle
		public const int SaveMenuTitle = 4;								// 4:SaveMenuTitle
		public const int PublishMenuTitle = 5;							// 5:PublishMenuTitle
		public const int ExitMenuTitle = 6;								// 6:ExitMenuTitle
		/// <summary>
		/// Positions 7 to 11 hold the Edit menu with its clipboard and select-all items.
		/// </summary>
		public const int EditMenuTitle = 7;								// 7:EditMenuTitle
		public const int CutMenuTitle = 8;								// 8:CutMenuTitle
		public const int CopyMenuTitle = 9;								// 9:CopyMenuTitle
		public const int PasteMenuTitle = 10;							//10:PasteMenuTitle
		public const int SelectAllMenuTitle = 11;						//11:SelectAllMenuTitle
		/// <summary>
		/// 12 to 14 are the View menu with its tool bar and status bar entries; 15 to 17 are the
		/// Tool menu with Options and Settings.
		/// </summary>
		public const int ViewMenuTitle = 12;							//12:ViewMenuTitle
		public const int ToolBarMenuTitle = 13;							//13:ToolBarMenuTitle
		public const int StatusBarMenuTitle = 14;						//14:StatusBarMenuTitle
		public const int ToolMenuTitle = 15;							//15:ToolMenuTitle
		public const int OptionsMenuTitle = 16;							//16:OptionsMenuTitle
		public const int SettingsMenuTitle = 17;						//17:SettingsMenuTitle
		/// <summary>
		/// 18 to 21 name the menu items for the active, document, project and relation windows, and
		/// 22 and 23 the Help menu and its About item.
		/// </summary>
		public const int ActiveWindowMenuTitle = 18;					//18:ActiveWindowMenuTitle
		public const int DocumentWindowMenuTitle = 19;					//19:DocumentWindowMenuTitle
		public const int ProjectWindowMenuTitle = 20;					//20:ProjectWindowMenuTitle
		public const int RelationWindowMenuTitle = 21;					//21:RelationWindowMenuTitle
		public const int HelpMenuTitle = 22;							//22:HelpMenuTitle
		public const int AboutMenuTitle = 23;							//23：AboutMenuTitle
		/// <summary>
		/// 24 to 26 are the document form caption and its title and level labels; 27 to 32 cover
		/// the link, order and outer-link editing forms.
		/// </summary>
		public const int DocumentFormTitle = 24;						//24:DocumentFormTitle
		public const int DocumentTitleTitle = 25;						//25:DocumentTitleTitle
		public const int DocumentLevelTitle = 26;						//26:DocumentLevelTitle
		public const int LinkEditFormTitle = 27;						//27:LinkEditFormTitle
		public const int LinkEditTitleTitle = 28;						//28:LinkEditTitleTitle
		public const int LinkEditLinkTitle = 29;						//29:LinkEditLinkTitle
		public const int OrderEditFormTitle = 30;						//30:OrderEditFormTitle
		public const int OuterLinkEditFormTitle = 31;					//31:OuterLinkEditFormTitle
		public const int OuterLinkEditTitleTitle = 32;					//32:OuterLinkEditTitleTitle
		/// <summary>
		/// 33 to 38 are the project tree, relation and settings form captions, followed by the
		/// settings labels for language, encoding and level.
		/// </summary>
		public const int ProjectTreeFormTitle = 33;						//33:ProjectTreeFormTitle
		public const int RelationFormTitle = 34;					    //34:RelationFormTitle
		public const int SettingsFormTitle = 35;						//35:SettingsFormTitle
		public const int SettingsFormLanguageTitle = 36;				//36:SettingsFormLanguageTitle
		public const int SettingsFormEncodeTitle = 37;					//37:SettingsFormEncodeTitle
		public const int SettingsFormLevelTitle = 38;					//38:SettingsFormLevelTitle
		/// <summary>
		/// 39 and 40 label the find output form; 41 to 49 belong to the find settings form, where
		/// 45 to 49 name the searchable targets: in English, Page Title, Body, Link, Outer Link and
		/// Illustration.
		/// </summary>
		public const int FindOutFormKeywordTitle = 39;					//39:FindOutFormKeywordTitle
		public const int FindOutFormCasesTitle = 40;					//40:FindOutFormCasesTitle
		public const int FindSettingFormTitle = 41;						//41:FindSettingFormTitle
		public const int FindSettingKeywordTitle = 42;					//42:FindSettingKeywordTitle
		public const int FindSettingProjectTitle = 43;					//43:FindSettingProjectTitle
		public const int FindSettingTargetTitle = 44;					//44:FindSettingTargetTitle
		public const int FindSettingElementTitleTitle = 45;				//45:FindSettingElementTitleTitle
		public const int FindSettingActionTitle = 46;					//46:FindSettingActionTitle
		public const int FindSettingResultTitle = 47;					//47:FindSettingResultTitle
		public const int FindSettingOuterLinkTitle = 48;				//48:FindSettingOuterLinkTitle
		public const int FindSettingIllustTitle = 49;					//49:FindSettingIllustTitle
		/// <summary>
		/// A two-line confirmation text rather than a caption; in English it asks whether to delete
		/// the link when the page being deleted is linked from another page.
		/// </summary>
		public const int TargetOfDeletionIsLinked = 50;					//50:TargetOfDeletionIsLinked
		public const int FindOutputWindowMenuTitle = 51;				//51:FindOutputWindowMenuTitle
		public const int FindMenuTitle = 52;							//52:FindMenuTitle
		/// <summary>
		/// 53 to 65 are context-menu entries, and several positions hold the same English text; for
		/// example, 54 to 58 read Go, Add, Modify, Delete and Sort, and 59 to 62 repeat Add,
		/// Modify, Delete and Sort.
		/// </summary>
		public const int FindOutFormContextJumpMenuTitle = 53;			//53:FindOutFormContextJumpMenuTitle
		public const int DocumentFormResultContextJumpMenuTitle = 54;	//54:DocumentFormResultContextJumpMenuTitle
		public const int DocumentFormResultContextAddMenuTitle = 55;	//55:DocumentFormResultContextAddMenuTitle
		public const int DocumentFormResultContextModifyMenuTitle = 56;	//56:DocumentFormResultContextModifyMenuTitle
		public const int DocumentFormResultContextDeleteMenuTitle = 57;	//57:DocumentFormResultContextDeleteMenuTitle
		public const int DocumentFormResultContextSortMenuTitle = 58;	//58:DocumentFormResultContextSortMenuTitle
		public const int DocumentFormOuterLinkContextAddMenuTitle = 59;	//59:DocumentFormOuterLinkContextAddMenuTitle
		public const int DocumentFormOuterLinkContextModifyMenuTitle = 60;//60:DocumentFormOuterLinkContextModifyMenuTitle
		public const int DocumentFormOuterLinkContextDeleteMenuTitle = 61;//61:DocumentFormOuterLinkContextDeleteMenuTitle
		public const int DocumentFormOuterLinkContextSortMenuTitle = 62;//62:DocumentFormOuterLinkContextSortMenuTitle
		public const int DocumentFormImageContextAddMenuTitle = 63;		//63:DocumentFormImageContextAddMenuTitle
		public const int DocumentFormImageContextModifyMenuTitle = 64;	//64:DocumentFormImageContextModifyMenuTitle
		public const int DocumentFormImageContextDeleteMenuTitle = 65;	//65:DocumentFormImageContextDeleteMenuTitle
		/// <summary>
		/// 66 to 73, together with 76, 77, 86 and 87, are the project tree form's context menu; 74
		/// and 75 belong to the document form's image menu.
		/// </summary>
		public const int ProjectTreeFormFolderContextMenuTitle = 66;	//66:ProjectTreeFormFolderContextMenuTitle
		public const int ProjectTreeFormFolderAddContextMenuTitle = 67;	//67:ProjectTreeFormFolderAddContextMenuTitle
		public const int ProjectTreeFormFolderDeleteContextMenuTitle = 68;//68:ProjectTreeFormFolderDeleteContextMenuTitle
		public const int ProjectTreeFormPageContextMenuTitle = 69;		//69:ProjectTreeFormPageContextMenuTitle
		public const int ProjectTreeFormPageAddContextMenuTitle = 70;	//70:ProjectTreeFormPageAddContextMenuTitle
		public const int ProjectTreeFormPageDeleteContextMenuTitle = 71;//71:ProjectTreeFormPageDeleteContextMenuTitle
		public const int ProjectTreeFormModifyNameContextMenuTitle = 72;//72:ProjectTreeFormModifyNameContextMenuTitle
		public const int ProjectTreeFormSortContextMenuTitle = 73;		//73:ProjectTreeFormSortContextMenuTitle
		public const int DocumentFormImageContextCaptureScreenMenuTitle = 74;//74:DocumentFormImageContextCaptureScreenMenuTitle
		public const int DocumentFormImageContextCaptureFormMenuTitle = 75;	//75:DocumentFormImageContextCaptureFormMenuTitle
		public const int ProjectTreeFormCopyContextMenuTitle = 76;		//76:ProjectTreeFormCopyContextMenuTitle
		public const int ProjectTreeFormPasteContextMenuTitle = 77;		//77:ProjectTreeFormPasteContextMenuTitle
		/// <summary>
		/// 78 to 84 are a capture menu item and the main form's tool strip buttons, in English
		/// Capture Screen, Open, Save, Publish, Find, Capture and Settings.
		/// </summary>
		public const int MDIFormScreenCaptureMenuTite = 78; 			//78:MDIFormScreenCaptureMenuTite
		public const int MDIFormOpenFileToolStripMenuTitle = 79;		//79:MDIFormOpenFileToolStripMenuTitle
		public const int MDIFormSaveFileToolStripMenuTitle = 80;		//80:MDIFormSaveFileToolStripMenuTitle
		public const int MDIFormPublishToolStripMenuTitle = 81;			//81:MDIFormPublishToolStripMenuTitle
		public const int MDIFormFinderToolStripMenuTitle = 82;			//82:MDIFormFinderToolStripMenuTitle
		public const int MDIFormCameraToolStripMenuTitle = 83;			//83:MDIFormCameraToolStripMenuTitle
		public const int MDIFormSettingsToolStripMenuTitle = 84;		//84:MDIFormSettingsToolStripMenuTitle
		public const int SelectStyleFormTitle = 85;						//85:SelectStyleFormTitle
		public const int ProjectTreeFormSelectStyleContextMenuTitle = 86;//86:ProjectTreeFormSelectStyleContextMenuTitle
		public const int ProjectTreeFormChangeRootContextMenuTitle = 87;//87:ProjectTreeFormChangeRootContextMenuTitle
		/// <summary>
		/// 88 and 97 are two-line folder selection prompts, one for the root folder and one for the
		/// folder to migrate as a subproject.
		/// </summary>
		public const int SelectionOfRootFolderDescription = 88;			//88:SelectionOfRootFolderDescription
		public const int RelationFormPrevContextJumpMenuTitle = 89;		//89:RelationFormPrevContextJumpMenuTitle
		public const int RelationFormNextContextJumpMenuTitle = 90;		//90:RelationFormNextContextJumpMenuTitle
		public const int MDIFormProjectToolStripMenuTitle = 91;			//91:MDIFormProjectToolStripMenuTitle
		public const int MDIFormProjectToolStripRootFolderMenuTitle = 92;//92:MDIFormProjectToolStripRootFolderMenuTitle
		public const int MDIFormProjectToolStripStyleMenuTitle = 93;	//93:MDIFormProjectToolStripStyleMenuTitle
		/// <summary>
		/// 94 to 96 are settings group box titles; 99 and 103 to 105 are further settings labels.
		/// </summary>
		public const int SettingsFormApplicationGroupBoxTitle = 94;		//94:SettingsFormApplicationGroupBoxTitle
		public const int SettingsFormPublishingGroupBoxTitle = 95;		//95:SettingsFormPublishingGroupBoxTitle
		public const int SettingsFormNewPageGroupBoxTitle = 96;			//96:SettingsFormNewPageGroupBoxTitle
		public const int SelectMigrationRoot = 97;						//97:SelectMigrationRoot
		public const int MDIFormSubprojectMenuTitle = 98;				//98:MDIFormSubprojectMenuTitle
		public const int SettingsFormCleanUpTitle = 99;					//99:SettingsFormCleanUpTitle
		public const int MDIFormCleanupMenuTitle = 100;					//100:MDIFormCleanupMenuTitle
		/// <summary>
		/// 101 and 102 are a multi-line cleanup warning and its caption; 106 and 107 are the
		/// caption and text for a file already opened by another process.
		/// </summary>
		public const int WarnCleanupMessage = 101;						//101:WarnCleanupMessage
		public const int WarnCleanupTitle = 102;						//102:WarnCleanupTitle
		public const int SettingsFormFontTitle = 103;					//103:SettingsFormFontTitle
		public const int SettingsFormCaptureGroupBoxTitle = 104;		//104:SettingsFormCaptureGroupBoxTitle
		public const int SettingsFormStartCountTitle = 105;				//105:SettingsFormStartCountTitle
		public const int WarnExclusionCaption = 106;					//106:WarnExclusionCaption
		public const int WarnExclusionMessage = 107;					//107:WarnExclusionMessage
		/// <summary>
		/// Last defined value; in the English table, position 108 holds "&amp;Open", and one more
		/// empty entry follows at 109 with no constant.
		/// </summary>
		public const int DocumentFormOpenImage = 108;					//108
	}
}
