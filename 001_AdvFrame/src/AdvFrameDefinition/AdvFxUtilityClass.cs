/*
 * Gathers the string keys that name project parts (project, folder, element, the action, result,
 * illust and outer-link lists, levels and tag fragments), together with helpers built on them. The
 * five levels exist both as integers 1 to 5 and as strings "1" to "5", and the two ConvertLevel
 * overloads map between these forms, falling back to level one. CopyFolder copies a directory tree
 * recursively. DeleteDirectory first walks the tree with RemoveReadonlyAttribute to clear
 * read-only flags, because a recursive delete can raise an exception on read-only entries.
 */
using System;

namespace AdvFrame.AdvFrameDefinition
{
    public static class AdvFxUtilityClass
    {
        /// <summary>
        /// 番号または支え明とするための汎用語
        /// </summary>
        public const string Number    = "number";
        /// <summary>
        /// 通し番号
        /// </summary>
        public const string Seq    = "seq";
        /// <summary>
        /// 表示用通し番号
        /// </summary>
        public const string DispSeq = "dispseq";
        /// <summary>
        /// タイトル文字列
        /// </summary>
        public const string Title    = "title";
        /// <summary>
        /// Url
        /// </summary>
        public const string Url    = "url";
        /// <summary>
        /// アクションリスト
        /// </summary>
        public const string ActionList    = "actionlist";
        /// <summary>
        /// 結果リスト
        /// </summary>
        public const string ResultList    = "resultlist";
        /// <summary>
        /// 図示物リスト
        /// </summary>
        public const string IllustList    = "illustlist";
        /// <summary>
        /// 外部URLリンク集
        /// </summary>
        public const string OuterLinkList    = "outerlinklist";
        /// <summary>
        /// 階層を意味する
        /// </summary>
        public const string Level    = "level";
        public const string Linked    = "linked";
        /// <summary>
        /// 1番目の階層
        /// </summary>
        public const string LevelOne    = "levelone";
        /// <summary>
        /// 2番目の階層
        /// </summary>
        public const string LevelTwo    = "leveltwo";
        /// <summary>
        /// 3番目の階層
        /// </summary>
        public const string LevelThree    = "levelthree";
        /// <summary>
        /// 4番目の階層
        /// </summary>
        public const string LevelFour    = "levelfour";
        /// <summary>
        /// 5番目の階層
        /// </summary>
        public const string LevelFive    = "levelfive";
        /// <summary>
        /// Integer levels; each pairs with the LevelNString of the same digit, and ConvertLevel
        /// translates between the two forms.
        /// </summary>
        public const int Level1	    = 1;
        public const int Level2		= 2;
        public const int Level3		= 3;
        public const int Level4		= 4;
        public const int Level5		= 5;
        /// <summary>
        /// String forms of the levels, in the same order that LevelStringArray returns them.
        /// </summary>
        public const string Level1String	    = "1";
        public const string Level2String	= "2";
        public const string Level3String	= "3";
        public const string Level4String	= "4";
        public const string Level5String	= "5";
        /// <summary>
        /// 要素リスト
        /// </summary>
        public const string ElementList    = "elementlist";
        /// <summary>
        /// フォルダリスト
        /// </summary>
        public const string FolderList    = "folderlist";
        /// <summary>
        /// プロジェクトを意味する
        /// </summary> 
        public const string Project    = "project";
        /// <summary>
        /// ルートフォルダを意味する
        /// </summary>
        public const string RootFolder    = "rootfolder";
        /// <summary>
        /// プロジェクト名を意味する
        /// </summary>
        public const string ProjectName    = "projectname";
        /// <summary>
        /// 要素を意味する
        /// </summary>
        public const string Element    = "element";
        /// <summary>
        /// フォルダを意味する。
        /// </summary>
        public const string Folder    = "folder";
        /// <summary>
        /// アクションを意味する 
        /// </summary>
        public const string Action    = "action";
        /// <summary>
        /// 結果を意味する
        /// </summary>
        public const string Result    = "result";
        /// <summary>
        /// 図示を意味する
        /// </summary>
        public const string Illust    = "illust";
        /// <summary>
        /// 外部リンクを意味する
        /// </summary>
        public const string OuterLink    = "outerlink";
        /// <summary>
        /// スタイルシートを指す
        /// </summary>
        public const string Stylesheet    = "stylesheet";
        /// <summary>
        /// Truebool判定に用いる文字列
        /// </summary>
        public const string True    = "true";
        /// <summary>
        /// Falsebool判定に用いる文字列
        /// </summary>
        public const string False    = "false";
        /// <summary>
        /// 開始タグ
        /// </summary>
        public const string StartStartingTag    = "<";
        /// <summary>
        /// 終了タグ
        /// </summary>
        public const string EndTag    = ">";
        /// <summary>
        /// 終了タグの開始部
        /// </summary>
        public const string StartEndingTag    = "</";

        /// <summary>
        /// 階層を階層文字列から整数化
        /// </summary>
        /// <param name="provided_levelsting"></param>
        /// <returns></returns>
        public static int ConvertLevel( string provided_levelsting ) {
            // Matching is exact, so any other input, including null, "0" or " 2", falls to the
            // default and yields Level1; for example ConvertLevel("7") returns 1 rather than
            // failing.
            switch( provided_levelsting ) {
                case Level1String:
                    return Level1;
                case Level2String:
                    return Level2;
                case Level3String:
                    return Level3;
                case Level4String:
                    return Level4;
                case Level5String:
                    return Level5;
                default:
                    return Level1;
            }
        }

        /// <summary>
        /// 階層を階層整数から文字列化
        /// </summary>
        /// <param name="provided_levelcount"></param>
        /// <returns></returns>
        public static string ConvertLevel( int provided_levelcount ) {
            // Values outside 1 to 5 also fall back to "1", so ConvertLevel(0) and ConvertLevel(9)
            // both return "1"; only 1 to 5 survive a round trip through both overloads unchanged.
            switch( provided_levelcount ) {
                case Level1:
                    return Level1String;
                case Level2:
                    return Level2String;
                case Level3:
                    return Level3String;
                case Level4:
                    return Level4String;
                case Level5:
                    return Level5String;
                default:
                    return Level1String;
            }
        }

        /// <summary>
        /// 文字列の配列化
        /// </summary>
        /// <returns></returns>
        public static string[] LevelStringArray() {
            // A new array is built on each call, so a caller may change it freely; index i holds
            // the string of level i + 1, e.g. element 0 is "1".
            return new string[]{
                Level1String,
                Level2String,
                Level3String,
                Level4String,
                Level5String
            };
        }

        /// <summary>
        /// ファイルではなく、フォルダ要素をコピーするメソッド
        /// </summary>
        /// <param name="provided_source">コピー元のフォルダ</param>
        /// <param name="provided_destination">コピー先のフォルダ;</param>
        public static void CopyFolder( string provided_source, string provided_destination ) {
            // A missing source ends the copy silently: nothing is created at the destination and
            // no exception is raised.
            if( ! System.IO.Directory.Exists(provided_source) ) {
                return;
            }
            // Attributes are copied only when the destination is newly created; an existing
            // destination folder keeps its own attributes.
            if( !System.IO.Directory.Exists(provided_destination) ) {
                //フォルダがなければ作成
                System.IO.Directory.CreateDirectory(provided_destination);
                //コピー先のフォルダのAttributesをコピー元と同じにする
                System.IO.File.SetAttributes(provided_destination,
                    System.IO.File.GetAttributes(provided_source));
            }
            // A trailing separator is added so that plain concatenation with a file or folder name
            // forms a path, e.g. "C:\out" becomes "C:\out\" and the file "a.txt" lands at
            // "C:\out\a.txt". Only the local copy of the parameter changes.
            if( provided_destination[provided_destination.Length - 1] !=
                System.IO.Path.DirectorySeparatorChar ) {
                provided_destination += System.IO.Path.DirectorySeparatorChar;
            }

            //ファイルのコピー
            String[] files = System.IO.Directory.GetFiles(provided_source);
            if( null != files ) {
                foreach( String file in files ) {
                    // Overwrite is on, so same-named files at the destination are replaced; files
                    // that exist only at the destination are left in place.
                    System.IO.File.Copy( file , provided_destination + System.IO.Path.GetFileName(file), true );
                }
            }

            //フォルダの再帰コピー
            String[] folders = System.IO.Directory.GetDirectories(provided_source);
            if( null != folders ) {
                foreach( String folder in folders ) {
                    // Each subfolder recurses with its own name appended, so the recursive call
                    // creates it with the source subfolder's attributes and the whole tree is
                    // mirrored depth first.
                    CopyFolder(folder, provided_destination + System.IO.Path.GetFileName(folder));
                }
            }
        }
		/// <summary>
		/// Order matters: read-only flags on the folder, its files and all subfolders are cleared
		/// before the recursive Delete, which can otherwise raise an exception on a read-only
		/// entry.
		/// </summary>
		public static void DeleteDirectory(string dir) {
			System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo( dir );

			//フォルダ以下のすべてのファイル、フォルダの属性を削除
			RemoveReadonlyAttribute(dirInfo);

			//フォルダを根こそぎ削除
			dirInfo.Delete(true);
		}

		/// <summary>
		/// When ReadOnly is set, the attributes are replaced with Normal, which also clears every
		/// other flag, such as Hidden; entries without ReadOnly keep all their attributes.
		/// </summary>
		public static void RemoveReadonlyAttribute(System.IO.DirectoryInfo dirInfo) {
			//ディレクトリの属性を削除
			if((dirInfo.Attributes  & System.IO.FileAttributes.ReadOnly) == System.IO.FileAttributes.ReadOnly)
				dirInfo.Attributes = System.IO.FileAttributes.Normal;

			//ディレクトリ内のファイルの属性を削除
			foreach(System.IO.FileInfo fileInfo in dirInfo.GetFiles())
			{
				// Files in this folder follow the same rule; only the folder's direct files are
				// handled here, and nested ones are reached through the recursion below.
				if((fileInfo.Attributes  & System.IO.FileAttributes.ReadOnly) == System.IO.FileAttributes.ReadOnly)
					fileInfo.Attributes = System.IO.FileAttributes.Normal;
			}

			//ディレクトリ内を再帰的に調べる
			foreach(System.IO.DirectoryInfo directoryInfo in dirInfo.GetDirectories())
			{
				RemoveReadonlyAttribute(directoryInfo);
			}
		}
    }
}
