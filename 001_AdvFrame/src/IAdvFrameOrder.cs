namespace AdvFrame
{
    /// <summary>
    /// Reordering and lookup by position for a list whose items carry their own seq numbers.
    /// </summary>
    public interface IAdvFrameOrder
    {
        /// <summary>
        /// Returns whether the item with that seq was moved.
        /// </summary>
        bool Up(int provided_seq);
        bool Down(int provided_seq);
        /// <summary>
        /// 要素リストをタイトル文字列配列に変換
        /// </summary>
        /// <returns></returns>
        string[] ToTitleStringArray();
        /// <summary>
        /// indexに該当するseqを返す
        /// </summary>
        /// <param name="provided_index"></param>
        /// <returns></returns>
        int GetSeq( int provided_index );
    }
}
