/*
 * Writes a CSS file for a named style. The static helpers turn a path into a style name (the file
 * name without extension) and a style name into a file name ending in ".css". An instance keeps
 * the style name from construction; Generate creates a "styles" subfolder under a root folder and
 * writes there, while GenerateStyleFile writes straight into the given folder. Both go through
 * GenerateFile, which writes only when IsToOut accepts the style, and only "basic" has content in
 * Contents; write errors are swallowed.
 */
namespace AdvFrame.AdvFrameDefinition
{
    public class StylesheetUtilitiClass
    {
        /// <summary>
        /// スタイルシートの拡張子
        /// </summary>
        public const string CSSExtension = ".css";
        /// <summary>
        /// 基本css
        /// </summary>
        public const string BasicCSS = "basic.css";
        /// <summary>
        /// 基本スタイル
        /// </summary>
        public const string Basic = "basic";
        /// <summary>
        /// スタイル
        /// </summary>
        private string m_style;
        /// <summary>
        /// プロジェクトファイルパスからスタイル名を生成
        /// </summary>
        /// <param name="provided_stylesheetfilename">プロジェクトファイルパス</param>
        /// <returns>スタイル名</returns>
        public static string StyleName( string provided_stylesheetfilename ) { 
            // Drops the directory and the last extension only, e.g. "C:\proj\basic.css" gives
            // "basic" and "a.b.css" gives "a.b".
            return System.IO.Path.GetFileNameWithoutExtension( provided_stylesheetfilename );
        }
        /// <summary>
        /// スタイル名から該当するスタイルシート(css)ファイルパスを生成
        /// </summary>
        /// <param name="provided_stylename">スタイル名</param>
        /// <returns>スタイルシートファイルパス</returns>
        public static string StyleSheetFileName( string provided_stylename ) {
            // The extension is appended without checking, so "basic" gives "basic.css" but "x.css"
            // gives "x.css.css".
            return provided_stylename + AdvFrame.AdvFrameDefinition.StylesheetUtilitiClass.CSSExtension;
        }
        #region getter
        /// <summary>
        /// Read-only; the style is fixed at construction.
        /// </summary>
        public string style {
            get { return m_style; }
        }
        #endregion
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="provided_style">スタイル名</param>
        public StylesheetUtilitiClass( string provided_style ) {
            // Stored as given; an unknown name is accepted here but later produces no file.
            m_style = provided_style;
        }
        /// <summary>
        /// スタイルシート(css)ファイルを指定されたフォルダに生成
        /// </summary>
        /// <param name="provided_rootfolder">生成したいフォルダのパス</param>
        public void Generate( string provided_rootfolder ) { 
            // Paths are joined with a backslash, e.g. root "C:\site" gives "C:\site\styles", which
            // is created if absent so the write below does not fail for a missing folder.
            string stylesheetfolder = provided_rootfolder + "\\styles";
            if( ! System.IO.Directory.Exists( stylesheetfolder ) ) {
                System.IO.Directory.CreateDirectory( stylesheetfolder );
            }
            // With the style "basic" and the root above, this writes "C:\site\styles\basic.css".
            GenerateFile( stylesheetfolder + "\\" + StyleSheetFileName( m_style ) );
        }
        public void GenerateStyleFile( string provided_foldername) {
            // No folder is created here: the caller must supply an existing folder, otherwise the
            // writer fails and GenerateFile's empty catch hides the failure.
            GenerateFile( provided_foldername + "\\" + StyleSheetFileName( m_style ) );
        }
        private void GenerateFile( string provided_filename) {
            // Styles without content are skipped before any file is opened, so no empty file is
            // created for them.
            if( IsToOut() ) {
                System.IO.StreamWriter sw = null;

                try {
                    // The second argument, false, opens the file for overwrite rather than append,
                    // so a file from an earlier run is replaced.
                    sw = new System.IO.StreamWriter( provided_filename, false );
                    sw.Write( Contents() );
                } catch {
                } finally {
                    // Runs whether or not the write threw; sw stays null when the constructor
                    // itself failed, so only an opened writer is closed.
                    if( sw != null ) {
                        sw.Close();
                    }
                }
            }
        }
        /// <summary>
        /// 指定されたスタイルのダウンロードを行うかを判定
        /// </summary>
        /// <returns>true:ダウンロードを行う false:ダウンロードを行わない</returns>
        private bool IsToOut() {
            // Matching is exact and case sensitive: only "basic" reaches the return true below,
            // while "Basic", null or any other name returns false.
            switch( m_style ) {
                case Basic:
                    break;
                default:
                    return false;
            }
            return true;
        }
        /// <summary>
        /// スタイルの中身を指定
        /// </summary>
        /// <returns>スタイルシート</returns>
        private string Contents() {
            // Starts empty, so an unknown style yields an empty string; IsToOut keeps that from
            // being written.
            string stylesheet = "";
            switch( m_style ) {
                case Basic:
                    // Each line ends in CRLF and uses tabs for alignment; the text is written
                    // exactly as built.
                    stylesheet += "html,div,h1,ul,li,img{\r\n";
                    stylesheet += "\tmargin\t: 0px;\r\n";
                    stylesheet += "\tpadding\t: 0px;\r\n";
                    stylesheet += "\t}\r\n";
                    stylesheet += "\r\n";
                    stylesheet += "h1\t{\r\n";
                    stylesheet += "\twidth\t\t\t\t: 95%;\r\n";
                    stylesheet += "\tmargin\t\t\t\t: 5px 0px 30px 5px;\r\n";
                    stylesheet += "\tpadding\t\t\t\t: 5px 0px 5px 10px;\r\n";
                    stylesheet += "\tborder-top\t\t\t: double 3px #339;\r\n";
                    stylesheet += "\tborder-bottom\t\t: double 3px #339;\r\n";
                    stylesheet += "\tborder-right\t\t: none;\r\n";
                    stylesheet += "\tborder-left\t\t\t: none;\r\n";
                    stylesheet += "\tbackground-color\t: #fff;\r\n";
                    stylesheet += "\tfont-weight\t\t\t: bold;\r\n";
                    stylesheet += "\tfont-size\t\t\t: 150%;\r\n";
                    stylesheet += "\tcolor\t\t\t\t: #339;\r\n";
                    stylesheet += "\t}\r\n";
                    stylesheet += "#Chapter{\r\n";
                    stylesheet += "\tmargin-bottom\t: 35px;\r\n";
                    stylesheet += "\t}\r\n";
                    stylesheet += "#Contents{\r\n";
                    stylesheet += "\twidth\t\t\t: 95%;\r\n";
                    stylesheet += "\tmargin\t\t\t: 5px 0px 15px 5px;\r\n";
                    stylesheet += "\tpadding\t\t\t: 5px 0px 5px 10px;\r\n";
                    stylesheet += "\t}\r\n";
                    stylesheet += "\r\n";
                    stylesheet += "DIV#Text{\r\n";
                    stylesheet += "\tmargin\t\t\t\t: 0px 0px 15px 0px;\r\n";
                    stylesheet += "\tpadding\t\t\t\t: 5px;\r\n";
                    stylesheet += "\tborder\t\t\t\t: solid 1px #36c;\r\n";
                    stylesheet += "\tcolor\t\t\t\t: #333;\r\n";
                    stylesheet += "\t}\r\n";
                    stylesheet += "A:link{\r\n";
                    stylesheet += "\tcolor\t\t\t\t: #339;\r\n";
                    stylesheet += "\t}\r\n";
                    stylesheet += "A:visited{\r\n";
                    stylesheet += "\tcolor\t\t\t\t: #36c;\r\n";
                    stylesheet += "\t}\r\n";
                    stylesheet += "A:active{\r\n";
                    stylesheet += "\tcolor\t\t\t\t: #69f;\r\n";
                    stylesheet += "\t}\r\n";
                    stylesheet += "A:hover{\r\n";
                    stylesheet += "\ttext-decoration\t\t: none;\r\n";
                    stylesheet += "\tcolor\t\t\t\t: #69f;\r\n";
                    stylesheet += "\t}\r\n";
                    stylesheet += "UL\t{\r\n";
                    stylesheet += "\tmargin\t\t\t: 0px 0px 15px 0px;\r\n";
                    stylesheet += "\tpadding\t\t\t: 5px;\r\n";
                    stylesheet += "\tborder\t\t\t: solid 1px #36c;\r\n";
                    stylesheet += "\tcolor\t\t\t: #36c;\r\n";
                    stylesheet += "\t}\r\n";
                    stylesheet += "LI\t{\r\n";
                    stylesheet += "\tlist-style\t: inside;\r\n";
                    stylesheet += "\t}\r\n";
                    stylesheet += "img{\r\n";
                    stylesheet += "\tmargin\t\t\t: 0px 0px 10px 15px;\r\n";
                    stylesheet += "\tborder\t\t\t: solid 10px #9cf;\r\n";
                    stylesheet += "\t}\r\n";
                    stylesheet += "\r\n";
                    // Print media block: images are capped at 95% of the width when printed.
                    stylesheet += "@media print{\r\n";
                    stylesheet += "\timg{\r\n";
                    stylesheet += "\t\tmax-width\t\t\t: 95%;\r\n";
                    stylesheet += "\t\t}\r\n";
                    stylesheet += "}\r\n";
                    break;
            }

            return stylesheet;
        }
    }
}
