using System.Drawing;
using System.Drawing.Drawing2D;

namespace AdvFrameIllustrator
{
    /// <summary>
    /// Line from start to end with the arrow head at the end point.
    /// </summary>
    class AdvFrameDrawArrowClass : AdvFrameDrawElementClass
    {
        // 基底
        public AdvFrameDrawArrowClass(int provided_seq, AdvFrameDrawSettingsClass provided_settings, Point provided_startp, Point provided_endp)
            : base(provided_seq, provided_settings, provided_startp, provided_endp)
        {
            m_name = "Arrow";
        }

        // copy of object
        public AdvFrameDrawArrowClass(AdvFrameDrawArrowClass provided_obj)
            : base(provided_obj)
        {
            m_name = provided_obj.name;
        }

        // 切り下げ継承の為の変換コンストラクタ
        public AdvFrameDrawArrowClass(AdvFrameDrawElementClass provided_obj)
            : base(provided_obj)
        {
            m_name = provided_obj.name;
        }

        /* 描画動作
         * 線なので引数なし
         */
        public override void Draw(Graphics provided_graphics)
        {
            Pen m_penarrow = m_settings.pen;

            // Replaces the settings pen with an 8 pixel brush pen; the wider pen makes the head
            // visible.
            m_penarrow = new Pen(m_settings.brush, 8.0f);
            m_penarrow.EndCap = LineCap.ArrowAnchor;
            provided_graphics.DrawLine(m_penarrow, m_startp, m_endp);
            m_penarrow.Dispose();
        }
    }
}
