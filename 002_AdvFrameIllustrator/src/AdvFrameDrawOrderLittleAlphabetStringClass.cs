/*
 * Stamp label source that walks the lowercase letters a to z under the class name SmallAlphabet;
 * once it reaches z, it stays there.
 */
namespace AdvFrameIllustrator
{
    class AdvFrameDrawOrderLittleAlphabetStringClass : AdvFrameDrawStringBaseClass
    {
        public AdvFrameDrawOrderLittleAlphabetStringClass()
        {
            m_classname = "SmallAlphabet";
            m_index = 0;
            InitializeMember();
        }

        public AdvFrameDrawOrderLittleAlphabetStringClass(int provided_index)
        {
            m_classname = "SmallAlphabet";
            m_index = provided_index;
            // The provided index is not range-checked; values outside 0 to 25 produce an empty
            // stamp through stampstr.
            InitializeMember();
        }

        public AdvFrameDrawOrderLittleAlphabetStringClass(AdvFrameDrawOrderLittleAlphabetStringClass provided_obj)
        {
            m_classname = provided_obj.classname;
            m_index = provided_obj.index;
            // No new array is built, so the copy and the source point at one array.
            m_str = provided_obj.str;
        }

        private void InitializeMember()
        {
            m_str = new string[26] {"a","b","c","d","e",
                                "f","g","h","i","j",
                                "k","l","m","n","o",
                                "p","q","r","s","t",
                                "u","v","w","x","y",
                                "z"};
        }
    }
}
