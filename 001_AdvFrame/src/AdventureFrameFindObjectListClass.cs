/*
 * Keeps search hits in a plain array that grows by one slot per add and stays null until the first
 * add. The + operator appends a hit only if no entry has the same folder seq and element seq. The
 * - operator builds a new list by re-adding every other entry with +. GetTitleArray looks each
 * hit's seqs up in a project to build "folder title\element title" strings.
 */
namespace AdvFrame
{
    public class AdventureFrameFindObjectListClass
    {
        /// <summary>
        /// Null rather than zero-length when empty, so callers test Items for null before using
        /// Length.
        /// </summary>
        private AdventureFrameFindObjectClass[] m_obj;
        public AdventureFrameFindObjectClass[] Items
        {
            get { return m_obj; }
        }

        public AdventureFrameFindObjectListClass()
        {
            m_obj = null;
        }

        /// <summary>
        /// Takes the source's array reference, so both lists share one array until either one grows
        /// it.
        /// </summary>
        public AdventureFrameFindObjectListClass(AdventureFrameFindObjectListClass provided_obj)
        {
            m_obj = provided_obj.Items;
        }

        public static AdventureFrameFindObjectListClass operator +(AdventureFrameFindObjectListClass provided_list, AdventureFrameFindObjectClass provided_obj)
        {
            // retlist is the same object as provided_list, so the add below changes the caller's
            // list in place and returns it.
            AdventureFrameFindObjectListClass retlist = provided_list;
            // Duplicates are judged by folderseq and elementseq only; adding (3,7) when (3,7) is
            // already present leaves the list unchanged, even if the element reference differs.
            if (-1 == provided_list.FindIndex(provided_obj))
            {
                retlist.JustAdd(provided_obj);
            }

            return retlist;
        }

        public static AdventureFrameFindObjectListClass operator -(AdventureFrameFindObjectListClass provided_list, AdventureFrameFindObjectClass provided_obj)
        {
            // This new list is returned only when a match is removed; provided_list itself is left
            // untouched in that case.
            AdventureFrameFindObjectListClass retlist = new AdventureFrameFindObjectListClass();

            int index = provided_list.FindIndex(provided_obj);

            if (-1 == index)
            {
                // Nothing matched, so the original list object itself is returned, not a copy.
                retlist = provided_list;
            }
            else
            {
                if (null != provided_list.Items)
                {
                    // Re-adds the other entries in order; removing index 1 from [A,B,C] yields a
                    // new list [A,C].
                    for (int i = 0; i < provided_list.Items.Length; i++)
                    {
                        if (i != index)
                        {
                            retlist += provided_list.Items[i];
                        }
                    }
                }
            }

            return retlist;
        }

        /// <summary>
        /// Returns one string per hit in list order, or null when the list is empty.
        /// </summary>
        public string[] GetTitleArray(AdvProjectClass provided_project)
        {
            string[] retstr = null;

            // Any exception while looking up any hit discards all results: the catch returns null
            // rather than a partial array.
            try
            {
                if (null != m_obj)
                {
                    for (int i = 0; i < m_obj.Length; i++)
                    {
                        int folderindex1 = provided_project.folderlist.FindIndex(m_obj[i].folderseq);
                        int elementindex1 = provided_project.folderlist.folder[folderindex1].elementlist.FindIndex(m_obj[i].elementseq);

                        string wkstr = provided_project.folderlist.folder[folderindex1].title;
                        // A single backslash joins the two titles, e.g. "Cave" and "Gate" give
                        // "Cave\Gate".
                        wkstr += "\\";
                        wkstr += provided_project.folderlist.folder[folderindex1].elementlist.element[elementindex1].title;

                        if (null == retstr)
                        {
                            retstr = new string[1];
                            retstr[0] = wkstr;
                        }
                        else
                        {
                            // Copies into an array one slot longer and puts the new string last.
                            string[] wk = new string[retstr.Length + 1];
                            for (int j = 0; j < retstr.Length; j++)
                            {
                                wk[j] = retstr[j];
                            }
                            wk[(wk.Length - 1)] = wkstr;
                            retstr = wk;
                        }

                    }
                }

                return retstr;
            }
            catch
            {
                return null;
            }
            finally
            {
            }

        }

        /// <summary>
        /// Linear scan that returns the first index whose folderseq and elementseq both match, or
        /// -1 when there is no match or the array is null.
        /// </summary>
        private int FindIndex(AdventureFrameFindObjectClass provided_obj)
        {
            if (null == m_obj)
            {
                return -1;
            }
            else
            {
                for (int findi = 0; findi < m_obj.Length; findi++)
                {
                    if (m_obj[findi].folderseq != provided_obj.folderseq )
                    {
                        continue;
                    }

                    if (m_obj[findi].elementseq != provided_obj.elementseq )
                    {
                        continue;
                    }

                    return findi;
                }

                return -1;
            }
        }

        /// <summary>
        /// Appends without any duplicate check; it is called only from +, which checks first.
        /// </summary>
        private void JustAdd(AdventureFrameFindObjectClass provided_obj)
        {
            if (null == m_obj)
            {
                m_obj = new AdventureFrameFindObjectClass[1];
                m_obj[0] = provided_obj;
            }
            else
            {
                AdventureFrameFindObjectClass[] wk = new AdventureFrameFindObjectClass[(m_obj.Length + 1)];

                for (int i = 0; i < m_obj.Length; i++)
                {
                    wk[i] = m_obj[i];
                }
                wk[(wk.Length - 1)] = provided_obj;

                m_obj = wk;
            }

        }


    }
}
