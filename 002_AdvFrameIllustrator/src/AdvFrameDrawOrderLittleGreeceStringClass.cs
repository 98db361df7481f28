/*
 * Stamp label source over ten lowercase numeral characters for one to ten under the class name
 * SmallGreece; Next holds at index 9.
 */
namespace AdvFrameIllustrator
{
    class AdvFrameDrawOrderLittleGreeceStringClass : AdvFrameDrawStringBaseClass
    {
        public AdvFrameDrawOrderLittleGreeceStringClass()
        {
            m_classname = "SmallGreece";
            m_index = 0;
            InitializeMember();
        }

        public AdvFrameDrawOrderLittleGreeceStringClass(int provided_index)
        {
            m_classname = "SmallGreece";
            m_index = provided_index;
            // The index is stored unchecked; a value out of range yields empty text.
            InitializeMember();
        }

        public AdvFrameDrawOrderLittleGreeceStringClass(AdvFrameDrawOrderLittleGreeceStringClass provided_obj)
        {
            m_classname = provided_obj.classname;
            m_index = provided_obj.index;
            // Copies references and the index only; InitializeMember is not called.
            m_str = provided_obj.str;
        }

        private void InitializeMember()
        {
            m_str = new string[10] { "ⅰ", "ⅱ", "ⅲ", "ⅳ", "ⅴ", "ⅵ", "ⅶ", "ⅷ", "ⅸ", "ⅹ" };
        }
    }
}
