/*
 * Stamp label source that yields the single string it was given under the class name Constant; its
 * one-entry array keeps Next from moving the index off 0.
 */
namespace AdvFrameIllustrator
{
    class AdvFrameDrawOrderConstantStringClass : AdvFrameDrawStringBaseClass
    {
        public AdvFrameDrawOrderConstantStringClass(string provided_str)
        {
            m_classname = "Constant";
            m_index = 0;
            InitializeMember(provided_str);
        }

        public AdvFrameDrawOrderConstantStringClass(AdvFrameDrawOrderConstantStringClass provided_obj)
        {
            m_classname = provided_obj.classname;
            m_index = provided_obj.index;
            m_str = provided_obj.str;
        }

        private void InitializeMember(string provided_str)
        {
            // With length 1, GetNextIndex also returns 0.
            m_str = new string[1] { provided_str };
        }
    }
}
