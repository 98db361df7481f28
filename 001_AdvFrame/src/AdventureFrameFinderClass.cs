/*
 * Searches a project for elements matching a setting's keyword and returns the hits as a list
 * without duplicates. The project overload runs the folder overload on each folder and merges the
 * lists with +. The folder overload first adds title matches if they are enabled, then every
 * element for which DoesThisMatch finds the keyword in an enabled sub-list. Since + skips entries
 * with the same seq pair, an element matched by both title and content appears once, at its first
 * match.
 */
namespace AdvFrame
{
    public class AdventureFrameFinderClass
    {
        private AdventureFrameFindSettingClass m_setting;
        public AdventureFrameFindSettingClass setting
        {
            get { return m_setting; }
        }

        public AdventureFrameFinderClass(AdventureFrameFindSettingClass provided_setting)
        {
            m_setting = provided_setting;
        }

        public AdventureFrameFindObjectListClass Find(AdvProjectClass provided_project)
        {
            AdventureFrameFindObjectListClass retlist = new AdventureFrameFindObjectListClass();

            // A null folder array yields an empty list whose Items is null.
            if (null != provided_project.folderlist.folder)
            {
                for (int i = 0; i < provided_project.folderlist.folder.Length; i++)
                {
                    AdventureFrameFindObjectListClass wklist = Find(provided_project.folderlist.folder[i]);
                    if (null != wklist.Items)
                    {
                        for (int j = 0; j < wklist.Items.Length; j++)
                        {
                            retlist += wklist.Items[j];
                        }
                    }
                }
            }

            return retlist;
        }

        public AdventureFrameFindObjectListClass Find(AdvFolderClass provided_folder)
        {
            AdventureFrameFindObjectListClass retlist = new AdventureFrameFindObjectListClass();

            // A folder with no elements returns an empty list without consulting any setting.
            if (null != provided_folder.elementlist.element)
            {
                if (m_setting.belement)
                {
                    AdvFxElementListClass findlist = provided_folder.elementlist.Find("title", m_setting.keyword);
                    // The returned list's element array is null when no title matched.
                    if (null != findlist.element)
                    {
                        for (int i = 0; i < findlist.element.Length; i++)
                        {
                            AdventureFrameFindObjectClass wkobj = new AdventureFrameFindObjectClass(provided_folder.seq, findlist.element[i].seq, findlist.element[i]);
                            retlist += wkobj;
                        }
                    }
                }

                // This loop runs even when title search is on, so elements already added by title
                // are offered again and dropped by the + duplicate check.
                for (int i = 0; i < provided_folder.elementlist.element.Length; i++)
                {
                    if (DoesThisMatch(provided_folder.elementlist.element[i]))
                    {
                        AdventureFrameFindObjectClass wkobj = new AdventureFrameFindObjectClass(provided_folder.seq, provided_folder.elementlist.element[i].seq, provided_folder.elementlist.element[i]);
                        retlist += wkobj;
                    }
                }
            }

            return retlist;
        }

        /// <summary>
        /// Returns true if any enabled check matches. Every enabled check runs even after a hit;
        /// with baction and bimage on, a keyword found only in an image path still gives true.
        /// </summary>
        private bool DoesThisMatch(AdvFxElementClass provided_element)
        {
            bool retbool = false;
            //action
            if (m_setting.baction)
            {
                ActionElementListClass findaction = provided_element.actionlist.Find("str", m_setting.keyword);
                if (null != findaction.action)
                {
                    retbool = true;
                }
            }

            //result
            if (m_setting.bresult)
            {
                ResultElementListClass findresult = provided_element.resultlist.Find("title", m_setting.keyword);
                if (null != findresult.result)
                {
                    retbool = true;
                }
            }

            //image
            if (m_setting.bimage)
            {
                IllustrationElementListClass findimage = provided_element.illustlist.Find("title", m_setting.keyword);
                if (null != findimage.illust)
                {
                    retbool = true;
                }
                else
                {
                    // The image path is tried only when no illustration title matched.
                    findimage = provided_element.illustlist.Find("imagepath", m_setting.keyword);
                    if (null != findimage.illust)
                    {
                        retbool = true;
                    }
                }

            }

            //target folder and element of results
            if (m_setting.bfoldernelement)
            {
                ResultElementListClass findresult = provided_element.resultlist.Find("folderseqandelementseq", m_setting.keyword);
                if (null != findresult.result)
                {
                    retbool = true;
                }
            }

            //outerlink
            if (m_setting.bouterlink)
            {
                OuterLinkElementListClass findouterlink = provided_element.outerlinklist.Find("title", m_setting.keyword);
                if (null != findouterlink.outerlink)
                {
                    retbool = true;
                }

                // The url is tried even if the title already matched; the result is still just
                // true.
                findouterlink = provided_element.outerlinklist.Find("url", m_setting.keyword);
                if (null != findouterlink.outerlink)
                {
                    retbool = true;
                }

            }


            return retbool;
        }

    }
}
