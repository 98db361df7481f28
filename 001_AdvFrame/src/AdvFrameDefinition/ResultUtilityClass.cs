namespace AdvFrame.AdvFrameDefinition
{
    /// <summary>
    /// Holds string keys for result data; the same texts as in other key classes are reused, so
    /// each key is read only within a result's own scope.
    /// </summary>
    public class ResultUtilityClass
    {
        /// <summary>
        /// 結果に関する通し番号 
        /// </summary>
        public const string Seq    = "seq";
        /// <summary>
        /// 結果に関する表示用通し番号
        /// </summary>
        public const string DispSeq    = "dispseq";
        /// <summary>
        /// 結果に関するタイトル
        /// </summary>
        public const string Title    = "title";
        /// <summary>
        /// 結果が生成する「フォルダ」のインデックス
        /// </summary>
        public const string FolderSeq    = "folderseq";
        /// <summary>
        /// 結果が生成する「リスト」のインデックス
        /// </summary>
        public const string ElementListSeq    = "elementlistseq";
        /// <summary>
        /// 結果が生成する「要素」のインデックス
        /// </summary>
        public const string ElementSeq    = "elementseq";
        /// <summary>
        /// 表示する「フォルダ」のインデックスとフォーカスさせる「リスト」のインデックス
        /// </summary>
        public const string FolderSeqAndElementSeq    = "folderseqandelementseq";
    }
}
