/*
 * Draws the current text of the settings' string source with the settings font and brush, placing
 * the text's top-left corner at the end point.
 */
using System.Drawing;

namespace AdvFrameIllustrator
{
    class AdvFrameDrawStampClass : AdvFrameDrawElementClass
    {
        // 基底
        public AdvFrameDrawStampClass(int provided_seq, AdvFrameDrawSettingsClass provided_settings, Point provided_startp, Point provided_endp)
            : base(provided_seq, provided_settings, provided_startp, provided_endp)
        {
            m_name = "Stamp";
        }

        // copy of object
        public AdvFrameDrawStampClass(AdvFrameDrawStampClass provided_obj)
            : base(provided_obj)
        {
            m_name = provided_obj.name;
        }

        // 切り下げ継承の為の変換コンストラクタ
        public AdvFrameDrawStampClass(AdvFrameDrawElementClass provided_obj)
            : base(provided_obj)
        {
            m_name = provided_obj.name;
        }

        /* 描画動作
         */
        public override void Draw(Graphics provided_graphics)
        {
            // The text is fetched on every draw rather than stored, so a redraw shows the source's
            // index at that moment; an out-of-range index draws an empty string.
            provided_graphics.DrawString(m_settings.drawstring.GetStr(), m_settings.font, m_settings.brush, new PointF(m_endp.X, m_endp.Y));
        }
    }
}
