/*
 * Defines shared string keys and an immutable key/value pair of strings. The utility class only
 * holds constants, and the pair class stores one key and one value, with a copy constructor that
 * copies both.
 */
using System.Windows.Forms;


namespace AdvFrame
{
    public class AdventureFrameTransObjectUtilityClass
    {
        public const string ClassNameString = "classname";

        public const string ProjectElement = "projectelement";
        /// <summary>
        /// Same text as the key the finder passes to a result list's Find when matching target
        /// folder and element.
        /// </summary>
        public const string FolderSeqAndElementSeq = "folderseqandelementseq";

        public const string ElementTitle = "elementtitle";

        public const string FolderIndexString = "folderindex";
        public const string ElementIndexString = "elementindex";

        public const string FolderSeq = "folderseq";
        public const string ElementSeq = "elementseq";
    }

    public class AdventureFrameTransObjectClass
    {
        private string m_key;
        public string key
        {
            get { return m_key; }
        }

        private string m_value;
        public string value
        {
            get { return m_value; }
        }

        public AdventureFrameTransObjectClass(string provided_key, string provided_value)
        {
            m_key = provided_key;
            m_value = provided_value;
        }

        public AdventureFrameTransObjectClass(AdventureFrameTransObjectClass provided_obj)
        {
            m_key = provided_obj.key;
            m_value = provided_obj.value;
        }
    }
}
