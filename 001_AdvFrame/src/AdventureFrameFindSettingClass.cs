/*
 * Carries the options for one search: the keyword and six flags that choose which parts of an
 * element the finder examines. These are element titles, actions, results, illustrations, outer
 * links, and the target folder and element of results. All values are fixed at construction and
 * exposed read-only, and the copy constructor copies each of them.
 */
namespace AdvFrame
{
    public class AdventureFrameFindSettingClass
    {
        private string m_keyword;
        public string keyword
        {
            get { return m_keyword; }
        }

        /// <summary>
        /// When true, the finder matches the keyword against element titles.
        /// </summary>
        private bool m_belement;
        public bool belement
        {
            get { return m_belement; }
        }

        private bool m_baction;
        public bool baction
        {
            get { return m_baction; }
        }

        private bool m_bresult;
        public bool bresult
        {
            get { return m_bresult; }
        }

        private bool m_bimage;
        public bool bimage
        {
            get { return m_bimage; }
        }

        /// <summary>
        /// When true, the finder tries both the title and the url of outer links.
        /// </summary>
        private bool m_bouterlink;
        public bool bouterlink
        {
            get { return m_bouterlink; }
        }

        /// <summary>
        /// When true, the finder matches the keyword against results under the
        /// "folderseqandelementseq" key.
        /// </summary>
        private bool m_bfoldernelement;
        public bool bfoldernelement
        {
            get { return m_bfoldernelement; }
        }

        public AdventureFrameFindSettingClass(string provided_keyword, bool provided_belement, bool provided_baction, bool provided_bresult, bool provided_bimage, bool provided_bouterlink, bool provided_bfoldernelement)
        {
            m_keyword = provided_keyword;
            m_belement = provided_belement;
            m_baction = provided_baction;
            m_bresult = provided_bresult;
            m_bimage = provided_bimage;
            m_bouterlink = provided_bouterlink;
            m_bfoldernelement = provided_bfoldernelement;
        }

        public AdventureFrameFindSettingClass(AdventureFrameFindSettingClass provided_obj)
        {
            m_keyword = provided_obj.keyword;
            m_belement = provided_obj.belement;
            m_baction = provided_obj.baction;
            m_bresult = provided_obj.bresult;
            m_bimage = provided_obj.bimage;
            m_bouterlink = provided_obj.bouterlink;
            m_bfoldernelement = provided_obj.bfoldernelement;
        }
    }
}
