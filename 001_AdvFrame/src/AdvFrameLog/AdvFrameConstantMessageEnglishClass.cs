/*
 * Supplies the English user-interface texts as one string array stored in the inherited m_message
 * field, with each position matching a constant in AdvFrameConstantMessageClass. The parameterless
 * constructor builds the table through InitializeMember, while the copy constructor takes the
 * other object's message value instead of building one. Entries mark a menu access key with &
 * before a letter and use CRLF to break longer prompts into lines.
 */
using System;
using System.Text;

namespace AdvFrame.AdvFrameLog
{
	/// <summary>
	/// Neither m_message nor message is declared here; both come from AdvFrameMessageEnglishClass,
	/// and this class only fills the table.
	/// </summary>
	public class AdvFrameConstantMessageEnglishClass : AdvFrameMessageEnglishClass
	{
		/// <summary>
		/// Each instance built this way gets a newly allocated array of texts from
		/// InitializeMember.
		/// </summary>
		public AdvFrameConstantMessageEnglishClass()
		{
			InitializeMember();
		}
		/// <summary>
		/// Skips InitializeMember and uses whatever provided_obj.message returns as this object's
		/// table.
		/// </summary>
		public AdvFrameConstantMessageEnglishClass(AdvFrameConstantMessageEnglishClass provided_obj)
		{
			m_message = provided_obj.message;
		}
		/// <summary>
		/// Private and reached only from the parameterless constructor; it replaces m_message as a
		/// whole rather than editing single entries.
		/// </summary>
		private void InitializeMember()
		{
			// Order is the contract: entry k must be the text for constant k, so inserting or
			// removing an entry shifts every later message. For example, 50 is the delete-link
			// confirmation and 101 the multi-line cleanup warning. Repeated texts such as "&Go" at
			// 53, 54, 89 and 90 are separate entries because each position has its own constant,
			// and the trailing empty string at 109 has none.
			m_message = new string[] {	"Version"									// 0:Version
																		,"AdventureFrame"							// 1:ApplicationTitle
																		,"&File"									// 2:FileMenuTitle
																		,"&Open"									// 3:OpenMenuTitle
																		,"&Save"									// 4:SaveMenuTitle
																		,"&Publish HTML Files"						// 5:PublishMenuTitle
																		,"E&xit"									// 6:ExitMenuTitle
																		,"&Edit"									// 7:EditMenuTitle
																		,"Cu&t"										// 8:CutMenuTitle
																		,"&Copy"									// 9:CopyMenuTitle
																		,"&Paste"									//10:PasteMenuTitle
																		,"Select &All"								//11:SelectAllMenuTitle
																		,"&View"									//12:ViewMenuTitle
																		,"&Tool Bar"								//13:ToolBarMenuTitle
																		,"&Status Bar"								//14:StatusBarMenuTitle
																		,"&Tool"									//15:ToolMenuTitle
																		,"&Options"									//16:OptionsMenuTitle
																		,"&Settings"								//17:SettingsMenuTitle
																		,"&Active Window"							//18:ActiveWindowMenuTitle
																		,"&Document Window"							//19:DocumentWindowMenuTitle
																		,"&Project Window"							//20:ProjectWindowMenuTitle
																		,"&Relation Window"							//21:RelationWindowMenuTitle
																		,"&Help"									//22:HelpMenuTitle
																		,"&About"									//23：AboutMenuTitle
																		,"Document"									//24:DocumentFormTitle
																		,"T&itle"									//25:DocumentTitleTitle
																		,"&Level"									//26:DocumentLevelTitle
																		,"LinkEdit"									//27:LinkEditFormTitle
																		,"&Title"									//28:LinkEditTitleTitle
																		,"&Link"									//29:LinkEditLinkTitle
																		,"OrderEdit"								//30:OrderEditFormTitle
																		,"OuterLinkEdit"							//31:OuterLinkEditFormTitle
																		,"&Title"									//32:OuterLinkEditTitleTitle
																		,"ProjectTree"								//33:ProjectTreeFormTitle
																		,"RelationNavigator"						//34:RelationFormTitle
																		,"Settings"									//35:SettingsFormTitle
																		,"&Language"								//36:SettingsFormLanguageTitle
																		,"&Encoding"								//37:SettingsFormEncodeTitle
																		,"Le&vel"									//38:SettingsFormLevelTitle
																		,"Keyword:"									//39:FindOutFormKeywordTitle
																		,"Cases:"									//40:FindOutFormCasesTitle
																		,"FindSetting"								//41:FindSettingFormTitle
																		,"Key&word"									//42:FindSettingKeywordTitle
																		,"&Project"									//43:FindSettingProjectTitle
																		,"&Target"									//44:FindSettingTargetTitle
																		,"Page Title"								//45:FindSettingElementTitleTitle
																		,"Body"										//46:FindSettingActionTitle
																		,"Link"										//47:FindSettingResultTitle
																		,"Outer Link"								//48:FindSettingOuterLinkTitle
																		,"Illustration"								//49:FindSettingIllustTitle
																		,"Target of deletion is linked from another page.\r\nAre you sure to delete the link?"									//50:TargetOfDeletionIsLinked
																		,"&Find Output Window"						//51:FindOutputWindowMenuTitle
																		,"&Find"									//52:FindMenuTitle
																		,"&Go"										//53:FindOutFormContextJumpMenuTitle
																		,"&Go"										//54:DocumentFormResultContextJumpMenuTitle
																		,"&Add"										//55:DocumentFormResultContextAddMenuTitle
																		,"&Modify"									//56:DocumentFormResultContextModifyMenuTitle
																		,"&Delete"									//57:DocumentFormResultContextDeleteMenuTitle
																		,"&Sort"									//58:DocumentFormResultContextSortMenuTitle
																		,"&Add"										//59:DocumentFormOuterLinkContextAddMenuTitle
																		,"&Modify"									//60:DocumentFormOuterLinkContextModifyMenuTitle
																		,"&Delete"									//61:DocumentFormOuterLinkContextDeleteMenuTitle
																		,"&Sort"									//62:DocumentFormOuterLinkContextSortMenuTitle
																		,"&Add"										//63:DocumentFormImageContextAddMenuTitle
																		,"&Modify"									//64:DocumentFormImageContextModifyMenuTitle
																		,"&Delete"									//65:DocumentFormImageContextDeleteMenuTitle
																		,"&Folder"									//66:ProjectTreeFormFolderContextMenuTitle
																		,"&Add"										//67:ProjectTreeFormFolderAddContextMenuTitle
																		,"&Delete"									//68:ProjectTreeFormFolderDeleteContextMenuTitle
																		,"Pag&e"									//69:ProjectTreeFormPageContextMenuTitle
																		,"&Add"										//70:ProjectTreeFormPageAddContextMenuTitle
																		,"&Delete"									//71:ProjectTreeFormPageDeleteContextMenuTitle
																		,"&Modify Name"								//72:ProjectTreeFormModifyNameContextMenuTitle
																		,"&Sort"									//73:ProjectTreeFormSortContextMenuTitle
																		,"&Capture Screen"							//74:DocumentFormImageContextCaptureScreenMenuTitle
																		,"Capture &Form"							//75:DocumentFormImageContextCaptureFormMenuTitle
																		,"&Copy"									//76:ProjectTreeFormCopyContextMenuTitle
																		,"&Paste"									//77:ProjectTreeFormPasteContextMenuTitle
																		,"Capture &Screen"							//78:MDIFormScreenCaptureMenuTite
																		,"Open"										//79:MDIFormOpenFileToolStripMenuTitle
																		,"Save"										//80:MDIFormSaveFileToolStripMenuTitle
																		,"Publish"									//81:MDIFormPublishToolStripMenuTitle
																		,"Find"										//82:MDIFormFinderToolStripMenuTitle
																		,"Capture"									//83:MDIFormCameraToolStripMenuTitle
																		,"Settings"									//84:MDIFormSettingsToolStripMenuTitle
																		,"Select Style"								//85:SelectStyleFormTitle
																		,"Select St&yle"							//86:ProjectTreeFormSelectStyleContextMenuTitle
																		,"Change &Root Folder"						//87:ProjectTreeFormChangeRootContextMenuTitle
																		,"Please select the root folder.\r\nAdventureFrame will create the project file or publish HTML files there."								//88:SelectionOfRootFolderDescription
																		,"&Go"										//89:RelationFormPrevContextJumpMenuTitle
																		,"&Go"										//90:RelationFormNextContextJumpMenuTitle
																		,"&Project"									//91:MDIFormProjectToolStripMenuTitle
																		,"Change &Root Folder"						//92:MDIFormProjectToolStripRootFolderMenuTitle
																		,"Select &Style"							//93:MDIFormProjectToolStripStyleMenuTitle
																		,"&Application"								//94:SettingsFormApplicationGroupBoxTitle
																		,"&Publishing"								//95:SettingsFormPublishingGroupBoxTitle
																		,"&New Page"								//96:SettingsFormNewPageGroupBoxTitle
																		,"Please select the root folder what is to be migrated as the subproject.\r\nSelected folder and the folders below will be copied."								//97:SelectMigrationRoot
																		,"&Import Subproject"						//98:MDIFormSubprojectMenuTitle
																		,"&Clean up"								//99:SettingsFormCleanUpTitle
																		,"&Clean up"								//100:MDIFormCleanupMenuTitle
																		,"Do you want to delete the folders and files excluding following files?\r\n:image files what are linked from the project\r\n:stylesheets folder\r\n:subprojects folder\r\n:project file\r\n:resources folder\r\n:exclusion file"			//101:WarnCleanupMessage
																		,"Cleanup Confirmation"						//102:WarnCleanupTitle
																		,"&Font"									//103:SettingsFormFontTitle
																		,"&Capture"									//104:SettingsFormCaptureGroupBoxTitle
																		,"Start &Count"								//105:SettingsFormStartCountTitle
																		,"File Editting By Another Process"			//106:WarnExclusionCaption
																		,"The file you are to open is already opened by the another process."			//107:WarnExclusionMessage
																		,"&Open"									//108
																		,""											//109
																	};
		}
	}
}
