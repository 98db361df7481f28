namespace AdvFrame.AdvFrameDefinition
{
    /// <summary>
    /// Holds string keys for action data; each value here is matched exactly, so changing one
    /// breaks reading anything saved with the old key.
    /// </summary>
    public class ActionUtilityClass
    {
        /// <summary>
        /// アクションに関する文字列
        /// </summary>
        public const string Str    = "str";
        /// <summary>
        /// アクションに関する通し番号
        /// </summary>
        public const string Seq    = "seq";
        /// <summary>
        /// アクションに関する表示用通し番号
        /// </summary>
        public const string DispSeq    = "dispseq";
        /// <summary>
        /// アクションに関する文字列数
        /// </summary>
        public const string StrCount    = "strcout";
    }
}
