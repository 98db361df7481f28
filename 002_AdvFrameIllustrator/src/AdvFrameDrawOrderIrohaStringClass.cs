/*
 * Stamp label source over 47 kana in the fixed order of the array below, under the class name
 * Iroha; Next stops at index 46, the last entry.
 */
namespace AdvFrameIllustrator
{
    class AdvFrameDrawOrderIrohaStringClass : AdvFrameDrawStringBaseClass
    {
        public AdvFrameDrawOrderIrohaStringClass()
        {
            m_classname = "Iroha";
            m_index = 0;
            InitializeMember();
        }

        public AdvFrameDrawOrderIrohaStringClass(int provided_index)
        {
            m_classname = "Iroha";
            m_index = provided_index;
            // The index is not checked against the 47 entries; a value out of range gives an empty
            // stamp through stampstr.
            InitializeMember();
        }

        public AdvFrameDrawOrderIrohaStringClass(AdvFrameDrawOrderIrohaStringClass provided_obj)
        {
            m_classname = provided_obj.classname;
            m_index = provided_obj.index;
            // The copy shares the source's array.
            m_str = provided_obj.str;
        }

        private void InitializeMember()
        {
            m_str = new string[47] {"い","ろ","は","に","ほ",
                                "へ","と","ち","り","ぬ",
                                "る","を","わ","か","よ",
                                "た","れ","そ","つ","ね",
                                "な","ら","む","う","ゐ",
                                "の","お","く","や","ま",
                                "け","ふ","こ","え","て",
                                "あ","さ","き","ゆ","め",
                                "み","し","ゑ","ひ","も",
                                "せ","す"};
        }
    }
}
