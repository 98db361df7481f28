/*
 * Holds an ordered array of label strings and a current index, and hands out the string at that
 * index for stamps. Next advances the index but stops at the last entry. GetNextIndex previews
 * that same step without changing any state. GetStr reads through stampstr, which turns a missing
 * array or a bad index into an empty string. Subclasses fill m_classname, m_str and m_index in
 * their own constructors.
 */
namespace AdvFrameIllustrator
{
    class AdvFrameDrawStringBaseClass : IAdvFrameDrawString
    {
        protected string m_classname;   // 継承先の名前返すため
        protected string[] m_str;       // String配列
        protected int m_index;          // 現在のインデックス

        /* プロパティ
         * sample sequence
         * m_classname = {"Circle", {"①", "②",...}, 1}
         */
        public string classname
        {
            get { return m_classname; }
        }
        public string[] str
        {
            get { return m_str; }
        }
        public int index
        {
            get { return m_index; }
        }

        public string stampstr
        {
            get {
                string rtn_str = "";
                try
                {
                    // A null array or an index outside the array throws here, and the catch keeps
                    // rtn_str as the empty string.
                    rtn_str = m_str[m_index];
                }
                catch
                {
                }
                return rtn_str;
            }
        }

        public AdvFrameDrawStringBaseClass()
        {
            m_str = null;
            m_index = 0;
        }

        /*
         * Public
         * Method一覧
         * Next() - Default this value that change value
         * GetStr() - Return str[m_index]
         * GetStrArray() - Return m_str
         * GetIndex() - Return m_index
         * ClassName - Return m_classname
         * GetNextIndex() - 次のインデックスを返す（表示する前に判断してやる必要が有る）
         */
        public void Next()
        {
            if (null != m_str)
            {
                // With 10 entries, index 8 becomes 9 and index 9 stays 9; a null array leaves the
                // index untouched.
                if (m_index < m_str.Length - 1)
                {
                    m_index++;
                }
            }
        }

        public string GetStr()
        {
            return stampstr;
        }

        public string[] GetStrArray()
        {
            return (m_str);
        }

        public int GetIndex()
        {
            return (m_index);
        }

        public string ClassName()
        {
            return (m_classname);
        }

        public int GetNextIndex()
        {
            // Returns 0 when the array is null, whatever the current index is.
            int rtn_index = 0;
            if (null != m_str)
            {
                if (m_index < m_str.Length - 1)
                {
                    rtn_index = m_index + 1;
                }
                else
                {
                    rtn_index = m_index;
                }
            }

            return (rtn_index);
        }
    }
}
