/*
 * Groups fixed strings: a temporary file name and backup extension, the language names offered in
 * settings, the stamp type names and the image file extensions. The two list methods build a new
 * array on every call, so a caller can change the returned array without affecting later calls.
 */
namespace AdvFrameIllustrator
{
	internal class AdvFrameIllustratorConstantString
	{
		public const string VoidString = "";
		public const string TemporaryFileName = "AdventureFrameIllustratorTemporaryFile.jpg";
		public const string BackupExtension = ".bak";
		public const string DoubleQuotation = "\"";
	}

	internal class AdvFrameIllustratorSettingString
	{
		public const string Japanese = "日本語";
		public const string English = "English";
		public static string[] LanguageList()
		{
			// English comes first in the returned order, ahead of the Japanese entry.
			string[] list = 
			{
				English,Japanese
			};
			return list;
		}
	}


	/// <summary>
	/// スタンプタイプ
	/// </summary>
	internal class AdvFrameIllustratorStampTypeString
	{
		public const string Constant = "Constant";
		public const string OrderCircle = "Circle";
		public const string Greece = "LargeGreece";
		public const string LittleGreece = "SmallGreece";
		public const string Kan = "Ninja";
		public const string Iroha = "Iroha";
		public const string Kana= "Kana";
		public const string Alphabet = "LargeAlphabet";
		public const string LittleAlphabet = "SmallAlphabet";

		public static string[] StampTypeList()
		{
			// This order differs from declaration order: the two alphabet entries come right after
			// Circle, before the Greek ones.
			string[] list = 
			{
				Constant,OrderCircle,Alphabet,LittleAlphabet,
				Greece,LittleGreece,Kan,Iroha,Kana
			};
			return list;
		}
	}

	internal class AdvFrameIllustratorExtension
	{
		public const string ExtensionJpeg = ".jpg";
		public const string ExtensionBitmap = ".bmp";
		public const string ExtensionGif = ".gif";
		public const string ExtensionPng = ".png";
	}

}
