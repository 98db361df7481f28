/*
 * Draws the outline of an ellipse that fits inside the box spanned by the two points, with a 2
 * pixel pen made from the settings brush.
 */
using System.Drawing;

namespace AdvFrameIllustrator
{
    class AdvFrameDrawEllipseClasss : AdvFrameDrawElementClass
    {
        // 基底
        public AdvFrameDrawEllipseClasss(int provided_seq, AdvFrameDrawSettingsClass provided_settings, Point provided_startp, Point provided_endp)
            : base(provided_seq, provided_settings, provided_startp, provided_endp)
        {
            m_name = "Ellipse";
        }

        // copy of object
        public AdvFrameDrawEllipseClasss(AdvFrameDrawEllipseClasss provided_obj)
            : base(provided_obj)
        {
            m_name = provided_obj.name;
        }

        // 切り下げ継承の為の変換コンストラクタ
        public AdvFrameDrawEllipseClasss(AdvFrameDrawElementClass provided_obj)
            : base(provided_obj)
        {
            m_name = provided_obj.name;
        }

        /* 描画動作
         */
        public override void Draw(Graphics provided_graphics)
        {
            Pen rectpen = new Pen(m_settings.brush, 2.0f);    // 線用のペン

            // Because the rectangle helper is shared, the points may come in any order, and the
            // ellipse fits exactly inside the rectangle drawn from the same two points.
            provided_graphics.DrawEllipse(rectpen, AdvFrameDrawRectClass.GetRectangle(m_startp, m_endp));
            rectpen.Dispose();
        }
    }
}
