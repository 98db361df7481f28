/*
 * Stamp label source over ten numeral characters for one to ten under the class name LargeGreece;
 * once index 9 is reached, Next leaves it there.
 */
namespace AdvFrameIllustrator
{
    class AdvFrameDrawOrderGreeceStringClass : AdvFrameDrawStringBaseClass
    {
        public AdvFrameDrawOrderGreeceStringClass()
        {
            m_classname = "LargeGreece";
            m_index = 0;
            InitializeMember();
        }

        public AdvFrameDrawOrderGreeceStringClass(int provided_index)
        {
            m_classname = "LargeGreece";
            m_index = provided_index;
            // The index is not range-checked; values outside 0 to 9 give empty text.
            InitializeMember();
        }

        public AdvFrameDrawOrderGreeceStringClass(AdvFrameDrawOrderGreeceStringClass provided_obj)
        {
            m_classname = provided_obj.classname;
            m_index = provided_obj.index;
            // Shares the source array rather than rebuilding it.
            m_str = provided_obj.str;
        }

        private void InitializeMember()
        {
            m_str = new string[10] { "Ⅰ", "Ⅱ", "Ⅲ", "Ⅳ", "Ⅴ", "Ⅵ", "Ⅶ", "Ⅷ", "Ⅸ", "Ⅹ" };
        }
    }
}
