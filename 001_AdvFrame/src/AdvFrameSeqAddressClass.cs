namespace AdvFrame
{
    /// <summary>
    /// A place in the project: the project itself, a folder, or a page of a folder, named by
    /// seqs. Two addresses with the same values are the same place.
    /// </summary>
    public class AdvFrameSeqAddressClass
    {
        public const string ObjectIsProject = "objectisproject";
        public const string ObjectIsFolder = "objectisfolder";
        public const string ObjectIsElement = "objectiselement";

        private int m_projectseq;
        private int m_folderseq;
        private int m_elementseq;
        private string m_obj;

        public string obj
        {
            get { return m_obj; }
        }

        public int folderseq
        {
            get { return m_folderseq; }
        }

        public int elementseq
        {
            get { return m_elementseq; }
        }

        public AdvFrameSeqAddressClass(int provided_projectseq)
        {
            m_projectseq = provided_projectseq;
            m_obj = ObjectIsProject;
        }

        public AdvFrameSeqAddressClass(int provided_projectseq, int provided_folderseq)
        {
            m_projectseq = provided_projectseq;
            m_folderseq = provided_folderseq;
            m_obj = ObjectIsFolder;
        }

        public AdvFrameSeqAddressClass(int provided_projectseq, int provided_folderseq, int provided_elementseq)
        {
            m_projectseq = provided_projectseq;
            m_folderseq = provided_folderseq;
            m_elementseq = provided_elementseq;
            m_obj = ObjectIsElement;
        }

        /// <summary>
        /// Afterwards the address names no place, so it differs from every real address.
        /// </summary>
        public void Clear()
        {
            m_projectseq = 0;
            m_folderseq = 0;
            m_elementseq = 0;
            m_obj = "";
        }

        /// <summary>
        /// Compares the values; a null address equals only null.
        /// </summary>
        public static bool operator ==(AdvFrameSeqAddressClass provided_address1, AdvFrameSeqAddressClass provided_address2)
        {
            if ((object)provided_address1 == null || (object)provided_address2 == null)
            {
                return (object)provided_address1 == (object)provided_address2;
            }
            return provided_address1.m_obj == provided_address2.m_obj
                && provided_address1.m_projectseq == provided_address2.m_projectseq
                && provided_address1.m_folderseq == provided_address2.m_folderseq
                && provided_address1.m_elementseq == provided_address2.m_elementseq;
        }

        public static bool operator !=(AdvFrameSeqAddressClass provided_address1, AdvFrameSeqAddressClass provided_address2)
        {
            return !(provided_address1 == provided_address2);
        }
    }
}
