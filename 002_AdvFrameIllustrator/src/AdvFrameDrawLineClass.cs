/*
 * Draws a 2 pixel straight segment between the start and end points with a pen built from the
 * settings brush; the list also uses this class for any element whose name it does not recognise.
 */
using System.Drawing;

namespace AdvFrameIllustrator
{
    class AdvFrameDrawLineClass : AdvFrameDrawElementClass
    {
        // 基底
        public AdvFrameDrawLineClass(int provided_seq, AdvFrameDrawSettingsClass provided_settings, Point provided_startp, Point provided_endp)
            : base(provided_seq, provided_settings, provided_startp, provided_endp)
        {
            m_name = "Line";
        }

        // copy of object
        public AdvFrameDrawLineClass(AdvFrameDrawLineClass provided_obj)
            : base(provided_obj)
        {
            m_name = provided_obj.name;
        }

        // 切り下げ継承の為の変換コンストラクタ
        public AdvFrameDrawLineClass(AdvFrameDrawElementClass provided_obj)
            : base(provided_obj)
        {
            m_name = provided_obj.name;
        }

        /* 描画動作
         * 線なので引数なし
         */
        public override void Draw(Graphics provided_graphics)
        {
            Pen linepen = new Pen(m_settings.brush, 2.0f);    // 線用のペン

            provided_graphics.DrawLine(linepen, m_startp, m_endp);
            // The pen is created for each call and disposed right after drawing, so nothing is
            // held between redraws.
            linepen.Dispose();
        }
    }
}
