/*
 * Holds one search hit: the seq of a folder, the seq of an element in it, and the element itself,
 * all set once by a constructor and read-only afterwards. The list class compares hits by the two
 * seq numbers alone.
 */
namespace AdvFrame
{
    public class AdventureFrameFindObjectClass
    {
        private int m_folderseq;
        public int folderseq
        {
            get { return m_folderseq; }
        }
        private int m_elementseq;
        public int elementseq
        {
            get { return m_elementseq; }
        }
        private AdvFxElementClass m_element;
        public AdvFxElementClass element
        {
            get { return m_element; }
        }

        public AdventureFrameFindObjectClass(int provided_folderseq, int provided_elementseq, AdvFxElementClass provided_element)
        {
            m_folderseq = provided_folderseq;
            m_elementseq = provided_elementseq;
            m_element = provided_element;
        }

        /// <summary>
        /// Copies the three values field by field from another hit.
        /// </summary>
        public AdventureFrameFindObjectClass(AdventureFrameFindObjectClass provided_obj)
        {
            m_folderseq = provided_obj.folderseq;
            m_elementseq = provided_obj.elementseq;
            m_element = provided_obj.element;
        }

    }
}
