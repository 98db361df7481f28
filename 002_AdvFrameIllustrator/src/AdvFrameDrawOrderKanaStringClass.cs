/*
 * Stamp label source over 46 katakana in the order of the array below, under the class name Kana;
 * once Next reaches index 45, that last entry repeats.
 */
namespace AdvFrameIllustrator
{
    class AdvFrameDrawOrderKanaStringClass : AdvFrameDrawStringBaseClass
    {
        public AdvFrameDrawOrderKanaStringClass()
        {
            m_classname = "Kana";
            m_index = 0;
            InitializeMember();
        }

        public AdvFrameDrawOrderKanaStringClass(int provided_index)
        {
            m_classname = "Kana";
            m_index = provided_index;
            // An index above 45 or below 0 is kept as given and makes the stamp text empty.
            InitializeMember();
        }

        public AdvFrameDrawOrderKanaStringClass(AdvFrameDrawOrderKanaStringClass provided_obj)
        {
            m_classname = provided_obj.classname;
            m_index = provided_obj.index;
            // Shares the array with the source.
            m_str = provided_obj.str;
        }

        private void InitializeMember()
        {
            m_str = new string[46] {"ア","イ","ウ","エ","オ","カ","キ","ク","ケ","コ",
                                "サ","シ","ス","セ","ソ","タ","チ","ツ","テ","ト",
                                "ナ","ニ","ヌ","ネ","ノ","ハ","ヒ","フ","ヘ","ホ",
                                "マ","ミ","ム","メ","モ","ヤ","ユ","ヨ","ラ","リ",
                                "ル","レ","ロ","ワ","ヲ","ン"};
        }
    }
}
