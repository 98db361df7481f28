namespace AdvFrame.AdvFrameDefinition
{
    /// <summary>
    /// Holds image extensions without a leading dot plus keys for illustration data; a caller
    /// comparing against a file extension must strip the dot first.
    /// </summary>
    public class IllustrationUtilityClass
    {
        /// <summary>
        /// フォーマット－特定の拡張子を判定したい場合に利用
        /// </summary>
        public const string JPeg    = "jpg";
        /// <summary>
        /// フォーマット－特定の拡張子を判定したい場合に利用
        /// </summary>
        public const string Bmp    = "bmp";
        /// <summary>
        /// フォーマット－特定の拡張子を判定したい場合に利用
        /// </summary>
        public const string Gif    = "gif";
        /// <summary>
        /// フォーマット－特定の拡張子を判定したい場合に利用
        /// </summary>
        public const string Png    = "png";
        /// <summary>
        /// 図示物に関する通し番号
        /// </summary>
        public const string Seq    = "seq";
        /// <summary>
        /// 図示物に関する表示用通し番号
        /// </summary>
        public const string DispSeq    = "dispseq";
        /// <summary>
        /// 図示物に関するタイトル
        /// </summary>
        public const string Title    = "title";
        /// <summary>
        /// 図示物に関するファイルパス
        /// </summary>
        public const string ImagePath    = "imagepath";
    }
}
