/*
 * Draws a straight line from the start point to the end point with an arrowhead at the end, using
 * a pen filled from the settings brush. It is one of the element types the list rebuilds by name
 * before drawing.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace AdvFrameIllustrator
{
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
            // An 8 pixel brush pen instead of the settings pen; the wider pen makes the head
            // visible.
            Pen penarrow = new Pen(m_settings.brush, 8.0f);
            // ArrowAnchor puts the head on the end point, so the drag direction decides which way
            // the arrow points.
            penarrow.EndCap = LineCap.ArrowAnchor;
            provided_graphics.DrawLine(penarrow, m_startp, m_endp);
            penarrow.Dispose();
        }
    }
}
