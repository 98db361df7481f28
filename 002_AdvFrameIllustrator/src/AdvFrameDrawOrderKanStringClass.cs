/*
 * Stamp label source over ten numeral characters for one to ten under the class name Ninja; Next
 * stops at index 9.
 */
namespace AdvFrameIllustrator
{
    class AdvFrameDrawOrderKanStringClass : AdvFrameDrawStringBaseClass
    {
        public AdvFrameDrawOrderKanStringClass()
        {
            m_classname = "Ninja";
            m_index = 0;
            InitializeMember();
        }

        public AdvFrameDrawOrderKanStringClass(int provided_index)
        {
            m_classname = "Ninja";
            m_index = provided_index;
            // The index is stored unchecked; a value outside 0 to 9 gives empty text.
            InitializeMember();
        }

        public AdvFrameDrawOrderKanStringClass(AdvFrameDrawOrderKanStringClass provided_obj)
        {
            m_classname = provided_obj.classname;
            m_index = provided_obj.index;
            // The copy reuses the source's array reference.
            m_str = provided_obj.str;
        }

        private void InitializeMember()
        {
            m_str = new string[10] { "壱", "弐", "参", "四", "五", "六", "七", "八", "九", "拾" };
        }

    }
}
