/*
 * Stamp label source over twenty circled numbers under the class name Circle; Next stops at index
 * 19, so later stamps repeat the last entry.
 */
namespace AdvFrameIllustrator
{
    class AdvFrameDrawOrderCircleStringClass : AdvFrameDrawStringBaseClass
    {
        public AdvFrameDrawOrderCircleStringClass()
        {
            m_classname = "Circle";
            m_index = 0;
            InitializeMember();
        }

        public AdvFrameDrawOrderCircleStringClass(int provided_index)
        {
            m_classname = "Circle";
            // The index is stored unchecked; a value outside 0 to 19 gives an empty stamp.
            m_index = provided_index;
            InitializeMember();
        }

        public AdvFrameDrawOrderCircleStringClass(AdvFrameDrawOrderCircleStringClass provided_obj)
        {
            m_classname = provided_obj.classname;
            // Copies the array reference and the index without calling InitializeMember, so the
            // copy and the source share one array.
            m_str = provided_obj.str;
            m_index = provided_obj.index;
        }

        private void InitializeMember()
        {
            m_str = new string[20]{"①","②","③","④","⑤",
                        "⑥","⑦","⑧","⑨","⑩",
                        "⑪","⑫","⑬","⑭","⑮",
                        "⑯","⑰","⑱","⑲","⑳"};
        }
    }
}
