/*
 * Keeps a background bitmap and an array of drawing elements sorted ascending by seq, and paints
 * the elements in that order over the bitmap. Elements come in through the + operator, which skips
 * a seq already present and otherwise appends through JustAdd, which then calls Sort. The -
 * operator builds a new list without the matching seq. FindIndex is the shared lookup for both
 * operators and for max_element. An empty list holds a null array rather than a zero-length one,
 * so each loop checks for null first.
 */
using System.Drawing;

namespace AdvFrameIllustrator
{
    class AdvFrameDrawListClass
    {
        private AdvFrameDrawElementClass[] m_drawelement;   // 描画対象要素配列
        private Bitmap m_bmp;                               // ビットマップ

        /* プロパティ
         * 書き込みはかなり制限
         */
        // 描画対象要素配列
        public AdvFrameDrawElementClass[] drawelement
        {
            get { return m_drawelement; }
        }

        // Image
        public Bitmap bmp
        {
            get { return m_bmp; }
        }

        // Maximum seq
        public int max_seq
        {
            // Returns 0 for a null array and also when every seq is 0 or below; for seqs 2, 5 and
            // 3 it returns 5.
            get {
                int rtn_seq = 0;
                if (null != m_drawelement) {
                    for(int i=0;i<m_drawelement.Length;i++){
                        if (rtn_seq < m_drawelement[i].seq) {
                            rtn_seq = m_drawelement[i].seq;
                        }
                    }
                }

                return rtn_seq;
            }
        }

        public AdvFrameDrawElementClass max_element
        {
            get
            {
                AdvFrameDrawElementClass rtn = null;
                try
                {
                    // With a null array, or when max_seq falls back to 0 and no element has seq 0,
                    // this index access throws; the catch leaves rtn as null.
                    rtn = m_drawelement[FindIndex(max_seq)];
                }
                catch
                {
                }
                return rtn;
            }
        }

        /*
         * コンストラクタ
         * クラスプロパティの初期化のみ
         */
        // 基底
        public AdvFrameDrawListClass(Bitmap provided_bmp)
        {
            m_bmp = provided_bmp;
            m_drawelement = null;
        }

        // copy of object
        public AdvFrameDrawListClass(AdvFrameDrawListClass provided_obj)
        {
            m_bmp = provided_obj.bmp;
            // Only the array reference is copied, so both lists share one array until either of
            // them adds an element and JustAdd replaces its own array.
            m_drawelement = provided_obj.drawelement;
        }

        /*
         * 一連の描画を行う
         */
        public void Draw(System.Drawing.Graphics provided_graphics)
        {
            // ビットマップ描画
            provided_graphics.DrawImage(m_bmp, 0, 0, m_bmp.Width, m_bmp.Height);

            // 配列要素を描画
            if (null != m_drawelement)
            {
                for (int i = 0; i < m_drawelement.Length; i++)
                {
                    IAdvFrameDraw md = null;
                    AdvFrameDrawElementClass me = m_drawelement[i];

                    // Each element is rebuilt as the subclass matching its name, so the right Draw
                    // override runs even for an element stored as the base type.
                    switch (m_drawelement[i].name)
                    {
                        case "Line":
                            md = new AdvFrameDrawLineClass(me);
                            break;
                        case "Rectangle":
                            md = new AdvFrameDrawRectClass(me);
                            break;
                        case "Ellipse":
                            md = new AdvFrameDrawEllipseClasss(me);
                            break;
                        case "Arrow":
                            md = new AdvFrameDrawArrowClass(me);
                            break;
                        case "Stamp":
                            md = new AdvFrameDrawStampClass(me);
                            break;
                        default:
                            // Unknown names, including the base element's own name, fall back to a
                            // line.
                            md = new AdvFrameDrawLineClass(me);
                            break;
                    }

                    md.Draw(provided_graphics);
                }
            }
        }

        /* 演算子
         * よくある配列の追記、配列の要素の削除の機能を演算子としてオーバーロードすることによって、文字数の削減と可読性の向上を図る
         * (+演算子)-要素の追加
         * (-演算子)-要素の削除
         */
        // (+演算子)-要素の追加-演算子で追加する要素はseqを見て判断する。
        public static AdvFrameDrawListClass operator + (AdvFrameDrawListClass provided_list, AdvFrameDrawElementClass provided_obj)
        {
            // No copy is made: the left-hand list is changed in place and returned, so both list +
            // e and list = list + e add to the same object.
            AdvFrameDrawListClass rtn_list = provided_list;

            // 配列になかったら追加する。
            if (-1 == rtn_list.FindIndex(provided_obj.seq))
            {
                rtn_list.JustAdd(provided_obj);
            }

            return rtn_list;
        }

        // (-演算子)-要素の削除
        public static AdvFrameDrawListClass operator - (AdvFrameDrawListClass provided_list, AdvFrameDrawElementClass provided_obj)
        {
            // Builds a new list without the element; when the seq is not found, the original list
            // is returned as it is.
            AdvFrameDrawListClass new_list = new AdvFrameDrawListClass(provided_list.m_bmp);

            // Only seq is compared, not object identity. For example, removing seq 2 from seqs 1,
            // 2, 3 finds index 1, and the loop re-adds seqs 1 and 3 to the new list.
            int index = provided_list.FindIndex(provided_obj.seq);

            if (-1 != index)
            {
                if (null != provided_list.drawelement)
                {
                    for (int i = 0; i < provided_list.drawelement.Length; i++)
                    {
                        if (index != i)
                        {
                            // Each re-add goes through + and therefore through Sort. Removing the
                            // only element leaves the new list's array null.
                            new_list = new_list + provided_list.drawelement[i];
                        }
                    }
                }
            }
            else
            {
                // When no match is found, the very same list object is returned, not a new one.
                new_list = provided_list;
            }

            return (new_list);
        }

        private void JustAdd(AdvFrameDrawElementClass provided_obj)
        {
            if (null == m_drawelement)
            {
                m_drawelement = new AdvFrameDrawElementClass[1];
                m_drawelement[0] = provided_obj;
            }
            else
            {
                AdvFrameDrawElementClass[] tmp_element = new AdvFrameDrawElementClass[m_drawelement.Length + 1];

                for (int i = 0; i < m_drawelement.Length; i++)
                {
                    tmp_element[i] = m_drawelement[i];
                }

                tmp_element[tmp_element.Length - 1] = provided_obj;

                m_drawelement = tmp_element;
            }

            // Sorting after each append restores ascending seq order, and that order decides
            // layering, because later elements paint over earlier ones.
            Sort();
        }

        private int FindIndex(int provided_seq)
        {
            // 無ければ-1を返す
            if (null != m_drawelement)
            {
                for (int i = 0; i < m_drawelement.Length; i++)
                {
                    // Returns the first match; seqs added through + are unique.
                    if (provided_seq == m_drawelement[i].seq)
                    {
                        return i;
                    }
                }
            }

            return (-1);
        }

        // SeqによるBubble Sort
        private void Sort()
        {
            if (null != m_drawelement)
            {
                if (1 < m_drawelement.Length)
                {
                    bool swapflag = true;   // 入れ替えがあった場合はまだソートが必要

                    while (swapflag)
                    {
                        swapflag = false;

                        for (int i = 0; i < m_drawelement.Length - 1; i++)
                        {
                            // Only a strictly greater seq causes a swap, and the outer loop stops
                            // after a pass with no swap. For example, 1, 3, 2 becomes 1, 2, 3 in
                            // the first pass, and the second pass makes no change.
                            if (m_drawelement[i].seq > m_drawelement[i + 1].seq)
                            {
                                AdvFrameDrawElementClass tmp_element = m_drawelement[i];

                                m_drawelement[i] = m_drawelement[i + 1];
                                m_drawelement[i + 1] = tmp_element;

                                swapflag = true;
                            }
                        }
                    }
                }
            }
        }
    }
}
