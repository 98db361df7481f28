/*
 * Stamp label source that walks the uppercase letters A to Z in order under the class name
 * LargeAlphabet; all its behaviour comes from the string base class.
 */
namespace AdvFrameIllustrator
{
    class AdvFrameDrawOrderAlphabetStringClass : AdvFrameDrawStringBaseClass
    {
        public AdvFrameDrawOrderAlphabetStringClass()
        {
            m_classname = "LargeAlphabet";
            m_index = 0;
            InitializeMember();
        }

        public AdvFrameDrawOrderAlphabetStringClass(int provided_index)
        {
            m_classname = "LargeAlphabet";
            // Any index is accepted here; one outside 0 to 25 makes the stamp text empty rather
            // than failing.
            m_index = provided_index;
            InitializeMember();
        }

        public AdvFrameDrawOrderAlphabetStringClass(AdvFrameDrawOrderAlphabetStringClass provided_obj)
        {
            m_classname = provided_obj.classname;
            m_index = provided_obj.index;
            // The copy shares the source's letter array instead of building a new one.
            m_str = provided_obj.str;
        }

        private void InitializeMember()
        {
            m_str = new string[26] {"A","B","C","D","E",
                                "F","G","H","I","J",
                                "K","L","M","N","O",
                                "P","Q","R","S","T",
                                "U","V","W","X","Y",
                                "Z"};
        }
    }
}
