/*
 * Numbers every log message. Each constant is the slot of its text in AdvFrameMessageEnglishClass
 * and AdvFrameMessageJapaneseClass; for example, FileSaved = 3 selects "File is saved" in the
 * English table. A messenger built with the Log category is indexed with these codes to get text
 * in the chosen language.
 */
namespace AdvFrame.AdvFrameLog
{
	public class AdvFrameLogMessageClass
	{
		/// <summary>
		/// Codes run from 0 to 45 with no gaps. A new code needs its text inserted at the same slot
		/// in both tables, before their final entry.
		/// </summary>
		public const int Nothing = 0;
		public const int NewProjectCreated = 1;
		public const int FileLoaded = 2;
		public const int FileSaved = 3;
		public const int HTMLFilesPublished = 4;
		public const int NewFolderCreated = 5;
		public const int NewPageCreated = 6;
		public const int TitleUpdated = 7;
		public const int IndexLevelUpdated = 8;
		public const int Jumped = 9;
		public const int NewLinkAdded = 10;
		public const int LinkUpdated = 11;
		public const int LinkDeleted = 12;
		public const int OuterLinkAdded = 13;
		public const int OuterLinkUpdated = 14;
		public const int OuterLinkDeleted = 15;
		public const int SettingsChanged = 16;
		public const int KeywordShouldBeNotEmpty = 17;
		public const int TargetRangeShouldBeProjectOrFolder = 18;
		public const int FileImported = 19;
		public const int FileSameNameExists = 20;
		public const int ImportingFileFailed = 21;
		public const int FolderDeleted = 22;
		public const int PageDeleted = 23;
		public const int NameUpdated = 24;
		public const int Copied = 25;
		public const int Pasted = 26;
		public const int DocumentNotSelected = 27;
		public const int StyleChanged = 28;
		public const int RootChanged = 29;
		public const int ChangingRootFailed = 30;
		public const int CaptureFailed = 31;
		public const int CaptureSucceeded = 32;
		public const int AfterAllProjectNeedsOneFolder = 33;
		public const int AfterAllFolderNeedsOnePage = 34;
		public const int NowPublishing = 35;
		public const int ProjectCopied = 36;
		public const int ProjectCopyingFailed = 37;
		public const int CopySourceIsNotTheProjectRoot = 38;
		public const int CouldNotSpecifyCopySourceProject = 39;
		public const int NowCleanUpping = 40;
		public const int CleanUpped = 41;
		public const int CleanupCanceled = 42;
		public const int ImportSubprojectCanceled = 43;
		public const int LoadingImageFileFailed = 44;
		/// <summary>
		/// This is the highest code. An index beyond the last table entry makes the indexer return
		/// an empty string instead of throwing.
		/// </summary>
		public const int OpeningImageFileFailed = 45;
		
		public AdvFrameLogMessageClass()
		{
		}
	}
}
