/*
 * Base drawing element holding a sequence number, two points, a type name and a settings
 * reference. Subclasses overwrite m_name after this constructor runs, and the list matches that
 * name to pick which subclass draws the element. The base Draw does nothing, so a plain base
 * element is only seen once the list wraps it in a subclass.
 */
using System.Drawing;

namespace AdvFrameIllustrator
{
    class AdvFrameDrawElementClass : IAdvFrameDraw
    {
        protected int m_seq;                            // Seq番号
        protected Point m_startp;                       // 始点
        protected Point m_endp;                         // 終点
        /// <summary>
        /// Matched by the list against fixed strings; a name it does not know, such as "base", is
        /// drawn as a line.
        /// </summary>
        protected string m_name;                        // Classの名前
        protected AdvFrameDrawSettingsClass m_settings; // 必要な情報(ペン、筆、フォント)

        /* プロパティ
         * 書き込みはかなり制限
         */
        // 描画に関わるパーツ
        public int seq
        {
            get { return m_seq; }
        }

        // 始点座標
        public Point startp
        {
            get { return m_startp; }
        }

        // 終点座標
        public Point endp
        {
            get { return m_endp; }
        }

        // 描画オブジェクト名
        public string name
        {
            get { return m_name; }
        }

        // 設定
        public AdvFrameDrawSettingsClass settings
        {
            get { return m_settings; }
        }

        /*
        * コンストラクタ
        * クラスプロパティの初期化のみ
        */
        // 基本全ての値をセットする
        public AdvFrameDrawElementClass(int provided_seq, AdvFrameDrawSettingsClass provided_settings, Point provided_startp, Point provided_endp)
        {
            m_seq = provided_seq;
            m_settings = provided_settings;
            m_startp = provided_startp;
            m_endp = provided_endp;
            m_name = "base";
        }

        // copy of object
        public AdvFrameDrawElementClass(AdvFrameDrawElementClass provided_obj)
        {
            m_seq = provided_obj.seq;
            m_settings = provided_obj.settings;
            m_startp = provided_obj.startp;
            m_endp = provided_obj.endp;
            // The name is copied from the source, so a subclass built from another element through
            // its conversion constructor keeps the source's type name rather than its own.
            m_name = provided_obj.name;
        }

        /* 描画動作
         * メインの動作
         */
        public virtual void Draw(Graphics provided_graphics)
        {
        }
    }
}
