/*
 * Turns a language name, a category and an integer index into display text. The messenger picks
 * one of four string tables in its constructor, falling back to Japanese for any language other
 * than "English" and to log messages for any category other than "constant"; its indexer then
 * passes the index to that table's GetMessage. Every table derives from the base class, whose
 * indexer swallows lookup failures and returns an empty string, so a bad index never throws.
 * Callers pass positions from the two index classes, so within a category both language tables
 * must keep each entry at the same position.
 */
namespace AdvFrameIllustrator
{
    /// <summary>
    /// 言語設定次第でメッセージを返す機能を提供する。
    /// </summary>
    class AdvFrameIllustratorMessengerClass
    {
        /// <summary>
        /// Category names for the constructor; they are compared literally with the inner switch
        /// labels, so these values and those labels must stay identical.
        /// </summary>
        public const string Log = "log";
        public const string Constant = "constant";

        private string m_language;
        private string m_category;
        /// <summary>
        /// Set once by InitializeMember and not null afterwards, because both switch levels have a
        /// default branch.
        /// </summary>
        private IAdvFrameIllustratorMessage m_message;

        /// <summary>
        /// Returns the language exactly as passed in, even when an unknown name made
        /// InitializeMember fall back to Japanese; for example "Français" is kept while Japanese
        /// text is returned.
        /// </summary>
        public string language
        {
            get
            {
                return m_language;
            }
        }

        /// <summary>
        /// Looks the index up in the chosen table, e.g. new
        /// AdvFrameIllustratorMessengerClass("English", Constant)[29] gives "&amp;Width", while
        /// [99] or [-1] gives "".
        /// </summary>
        public string this[int provided_index]
        {
            get
            {
                return m_message.GetMessage(provided_index);
            }
        }

        /// <summary>
        /// The table is chosen here, so a messenger's language and category are fixed for its
        /// lifetime; following a language change needs a new instance.
        /// </summary>
        public AdvFrameIllustratorMessengerClass(string provided_language, string provided_category)
        {
            m_language = provided_language;
            m_category = provided_category;
            InitializeMember();
        }

        /// <summary>
        /// この初期化ルーチンは以下の通り。
        /// message[0]は空にすること。スクリプト側で未定義の場合を0とするため。
        /// </summary>
        private void InitializeMember()
        {
            // A null language also reaches the default label, since a switch on a null string
            // matches no case.
            switch (m_language)
            {
                // Putting default on the Japanese case makes Japanese the fallback for every
                // unrecognized language name.
                default:
                case "日本語":
                    switch (m_category)
                    {
                        // Any category other than "constant", null included, resolves to the log
                        // table.
                        default:
                        case "log":
                            m_message = new AdvFrameIllustratorLogMessageJapaneseClass();
                            break;
                        case "constant":
                            m_message = new AdvFrameIllustratorConstantMessageJapaneseClass();
                            break;
                    }
                    break;
                case "English":
                    switch (m_category)
                    {
                        default:
                        case "log":
                            m_message = new AdvFrameIllustratorLogMessageEnglishClass();
                            break;
                        case "constant":
                            m_message = new AdvFrameIllustratorConstantMessageEnglishClass();
                            break;
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// 言語バージョンのメッセージを示すクラスのインターフェース。
    /// </summary>
    interface IAdvFrameIllustratorMessage
    {
        /// <summary>
        /// Exposes the raw array as well as the guarded lookup; the messenger only calls
        /// GetMessage.
        /// </summary>
        string[] message { get; }
        string GetMessage(int provided_index);
    }

    /// <summary>
    /// Supplies the guarded lookup shared by every table; subclasses only replace m_message.
    /// </summary>
    public class AdvFrameIllustratorMessageBaseClass : IAdvFrameIllustratorMessage
    {
        /// <summary>
        /// Class member
        /// </summary>
        protected string[] m_message;

        /// <summary>
        /// インターフェースを実装するための定義
        /// </summary>
        public string[] message
        {
            get
            {
                return m_message;
            }
        }

        /// <summary>
        /// インターフェースを実装するための定義。範囲外のindexでは空文字列を返す。
        /// </summary>
        public string this[int provided_index]
        {
            get
            {
                // Starts empty so that an index outside the array, negative or past the end,
                // returns "" instead of passing the exception on.
                string retstr = "";
                // The bare catch swallows any exception, so a null table also reads as an empty
                // string.
                try
                {
                    retstr = m_message[provided_index];
                }
                catch
                {
                }
                return retstr;
            }
        }

        //-コンストラクタ-
        public AdvFrameIllustratorMessageBaseClass()
        {
            InitializeMember();
        }

        /// <summary>
        /// コピーコンストラクタ。
        /// </summary>
        public AdvFrameIllustratorMessageBaseClass(AdvFrameIllustratorMessageBaseClass provided_obj)
        {
            // Shares the source's array reference rather than duplicating the strings, so a change
            // to an element through one instance shows in the other.
            m_message = provided_obj.message;
        }

        public string GetMessage(int provided_index)
        {
            return this[provided_index];
        }

        /// <summary>
        /// Private and non-virtual, so a subclass constructor first gets this two-entry placeholder
        /// through the implicit base() call and then overwrites it with its own InitializeMember.
        /// </summary>
        private void InitializeMember()
        {
            m_message = new string[] { "", "" };
        }
    }

    /// <summary>
    /// ログメッセージの日本語バージョンを保管するクラス。
    /// </summary>
    public class AdvFrameIllustratorLogMessageJapaneseClass : AdvFrameIllustratorMessageBaseClass
    {
        //-コンストラクタ-
        public AdvFrameIllustratorLogMessageJapaneseClass()
        {
            InitializeMember();
        }

        /// <summary>
        /// コピーコンストラクタ。
        /// </summary>
        public AdvFrameIllustratorLogMessageJapaneseClass(AdvFrameIllustratorLogMessageJapaneseClass provided_obj)
        {
            // The implicit base() call builds the placeholder array first; this assignment then
            // replaces it with the source's shared array.
            m_message = provided_obj.message;
        }

        private void InitializeMember()
        {
            // Positions must match AdvFrameIllustratorLogMessageIndex and the English log table;
            // the trailing empty entry at position 12 has no named index.
            m_message = new string[]{
                ""
                ,"設定変更を反映しました"
                ,"直線が選択されました"
                ,"矢印が選択されました"
                ,"矩形が選択されました"
                ,"楕円が選択されました"
                ,"スタンプが選択されました"
                ,"元に戻しました"
                ,"ファイルを開きました"
                ,"ファイルの保存に失敗しました"
                ,"ファイルを保存しました"
                ,"サイズ指定に失敗したため既定サイズが採用されました"
                ,""
            };
        }
    }

    /// <summary>
    /// ログメッセージの英語バージョンを保管するクラス。
    /// </summary>
    public class AdvFrameIllustratorLogMessageEnglishClass : AdvFrameIllustratorMessageBaseClass
    {
        //-コンストラクタ-
        public AdvFrameIllustratorLogMessageEnglishClass()
        {
            InitializeMember();
        }

        /// <summary>
        /// コピーコンストラクタ。
        /// </summary>
        public AdvFrameIllustratorLogMessageEnglishClass(AdvFrameIllustratorLogMessageEnglishClass provided_obj)
        {
            m_message = provided_obj.message;
        }

        private void InitializeMember()
        {
            // Must keep the same order and length as the Japanese log table, because both are read
            // through the same constants; for instance 9 gives "Saving file failed." here and its
            // Japanese counterpart there.
            m_message = new string[]{
                ""
                ,"Settings are changed."
                ,"Line is selected."
                ,"Arrow is selected."
                ,"Rectangle is selected."
                ,"Ellipse is selected."
                ,"Stamp is selected."
                ,"Undo has been done."
                ,"File has been opened."
                ,"Saving file failed."
                ,"Saving file succeeded."
                ,"After an error around the editting size, default size has been adopted."
                ,""
            };
        }
    }

    /// <summary>
    /// Positions into the log tables; values run from 0 to 11, while each table holds 13 entries.
    /// </summary>
    public class AdvFrameIllustratorLogMessageIndex
    {
        public const int Nothing = 0;
        public const int SettingsAreChenged = 1;
        public const int LineIsSelected = 2;
        public const int ArrowIsSelected = 3;
        public const int RectangleIsSelected = 4;
        public const int EllipseIsSelected = 5;
        /// <summary>
        /// Index 6 reads the "Stamp is selected." entry in the English table.
        /// </summary>
        public const int ConstantIsSelected = 6;
        public const int UndoHasBeenDone = 7;
        public const int FileHasBeenOpened = 8;
        public const int SavingFileFailed = 9;
        public const int SavingFileSucceeded = 10;
        /// <summary>
        /// Used by the size dialog when parsing the entered width or height fails.
        /// </summary>
        public const int EdittingSizeError = 11;
    }

    /// <summary>
    /// 文字データメッセージの日本語バージョンを保管するクラス。
    /// </summary>
    public class AdvFrameIllustratorConstantMessageJapaneseClass : AdvFrameIllustratorMessageBaseClass
    {
        //-コンストラクタ-
        public AdvFrameIllustratorConstantMessageJapaneseClass()
        {
            InitializeMember();
        }

        /// <summary>
        /// コピーコンストラクタ。
        /// </summary>
        public AdvFrameIllustratorConstantMessageJapaneseClass(AdvFrameIllustratorConstantMessageJapaneseClass provided_obj)
        {
            m_message = provided_obj.message;
        }

        private void InitializeMember()
        {
            // An ampersand marks the access-key letter of a Windows Forms menu item or label;
            // positions must match AdvFrameIllustratorConstantMessageIndex and the English table,
            // e.g. 13 is the Open item in both.
            m_message = new string[]{
                ""
                ,"カラーパレット"
                ,"設定"
                ,"アプリケーション(&A)"
                ,"言語(&L)"
                ,"描画(&D)"
                ,"フォント(&F)"
                ,"色(&C)"
                ,"スタンプ(&S)"
                ,"タイプ(&T)"
                ,"文字列(&S)"
                ,"アドベンチャーフレームイラストレーター"
                ,"ファイル(&F)"
                ,"開く(&O)"
                ,"上書き保存(&S)"
                ,"終了(&X)"
                ,"編集(&E)"
                ,"元に戻す(&U)"
                ,"ツール(&T)"
                ,"設定(&S)"
                ,"ヘルプ(&H)"
                ,"バージョン(&A)"
                ,"オブジェクト(&O)"
                ,"直線(&L)"
                ,"矢印(&A)"
                ,"矩形(&R)"
                ,"楕円(&E)"
                ,"スタンプ(&S)"
                ,"サイズエディター"
                ,"幅(&W)"
                ,"高さ(&H)"
                ,"オブジェクト(&O)"
                ,""
            };
        }
    }

    /// <summary>
    /// 文字データメッセージの英語バージョンを保管するクラス。
    /// </summary>
    public class AdvFrameIllustratorConstantMessageEnglishClass : AdvFrameIllustratorMessageBaseClass
    {
        //-コンストラクタ-
        public AdvFrameIllustratorConstantMessageEnglishClass()
        {
            InitializeMember();
        }

        /// <summary>
        /// コピーコンストラクタ。
        /// </summary>
        public AdvFrameIllustratorConstantMessageEnglishClass(AdvFrameIllustratorConstantMessageEnglishClass provided_obj)
        {
            m_message = provided_obj.message;
        }

        private void InitializeMember()
        {
            // Same 33-entry layout as the Japanese constant table; entries 22 and 31 hold the same
            // text but are reached through different constants.
            m_message = new string[]{
                ""
                ,"ColorPallete"
                ,"Settings"
                ,"&Application"
                ,"&Language"
                ,"&Drawing"
                ,"&Font"
                ,"&Color"
                ,"&Stamp"
                ,"&Type"
                ,"&String"
                ,"AdventureFrameIllustrator"
                ,"&File"
                ,"&Open"
                ,"&Save"
                ,"E&xit"
                ,"&Edit"
                ,"&Undo"
                ,"&Tool"
                ,"&Settings"
                ,"&Help"
                ,"&About"
                ,"&Object"
                ,"&Line"
                ,"&Arrow"
                ,"&Rectangle"
                ,"&Ellipse"
                ,"&Stamp"
                ,"SizeEditor"
                ,"&Width"
                ,"&Height"
                ,"&Object"
                ,""
            };
        }
    }

    /// <summary>
    /// Positions into the constant tables, 0 to 31; adding a string means inserting it at the same
    /// position in both language tables and adding a constant here.
    /// </summary>
    public class AdvFrameIllustratorConstantMessageIndex
    {
        public const int Nothing = 0;
        public const int ColorPalleteFormTitleString = 1;
        public const int SettingsFormTitle = 2;
        public const int SettingsFormGroupBoxApplicationTitle = 3;
        public const int SettingsFormLabelLanguageTitle = 4;
        public const int SettingsFormGroupBoxDrawingTitle = 5;
        public const int SettingsFormLabelFontTitle = 6;
        public const int SettingsFormLabelColorTitle = 7;
        public const int SettingsFormGroupBoxStampTitle = 8;
        public const int SettingFormLabelStampTypeTitle = 9;
        public const int SettingFormLabelStampStringTitle = 10;
        public const int MainFormTitle = 11;
        public const int MainFormMenuFileTitle = 12;
        public const int MainFormMenuFileOpenTitle = 13;
        public const int MainFormMenuFileSaveTitle = 14;
        public const int MainFormMenuFileExitTitle = 15;
        public const int MainFormMenuEditTitle = 16;
        public const int MainFormMenuEditUndoTitle = 17;
        public const int MainFormMenuToolTitle = 18;
        public const int MainFormMenuToolSettingsTitle = 19;
        public const int MainFormMenuHelpTitle = 20;
        public const int MainFormMenuHelpAboutTitle = 21;
        public const int MainFormMenuToolObjectTitle = 22;
        public const int MainFormMenuToolObjectLineTitle = 23;
        public const int MainFormMenuToolObjectArrowTitle = 24;
        public const int MainFormMenuToolObjectRectangleTitle = 25;
        public const int MainFormMenuToolObjectEllipseTitle = 26;
        public const int MainFormMenuToolObjectConstantTitle = 27;
        public const int SizeEditorFormTitle = 28;
        public const int SizeEditorFormLabelWidthTitle = 29;
        public const int SizeEditorFormLabelHeightTitle = 30;
        public const int MainFormStatusSelectObject = 31;
    }
}
