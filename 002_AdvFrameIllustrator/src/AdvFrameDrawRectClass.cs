/*
 * Draws a rectangle outline with a 2 pixel pen made from the settings brush. It also provides
 * GetRectangle, which the ellipse class uses too, to turn two corner points given in any order
 * into a rectangle with non-negative width and height.
 */
using System.Drawing;

namespace AdvFrameIllustrator
{
    class AdvFrameDrawRectClass : AdvFrameDrawElementClass
    {
        // 基底
        public AdvFrameDrawRectClass(int provided_seq, AdvFrameDrawSettingsClass provided_settings, Point provided_startp, Point provided_endp)
            : base(provided_seq, provided_settings, provided_startp, provided_endp)
        {
            m_name = "Rectangle";
        }

        // copy of object
        public AdvFrameDrawRectClass(AdvFrameDrawRectClass provided_obj)
            : base(provided_obj)
        {
            m_name = provided_obj.name;
        }

        // 切り下げ継承の為の変換コンストラクタ
        public AdvFrameDrawRectClass(AdvFrameDrawElementClass provided_obj)
            : base(provided_obj)
        {
            m_name = provided_obj.name;
        }

        /* 描画動作
         */
        public override void Draw(Graphics provided_graphics)
        {
            Pen rectpen = new Pen(m_settings.brush, 2.0f);    // 線用のペン

            provided_graphics.DrawRectangle(rectpen, GetRectangle(m_startp, m_endp));
            rectpen.Dispose();
        }

        /// <summary>
        /// Orders each axis separately so the smaller coordinate becomes the origin. For example,
        /// start (10,40) and end (30,5) give x from 10 to 30 and y from 5 to 40, which is
        /// Rectangle(10, 5, 20, 35).
        /// </summary>
        static public Rectangle GetRectangle(Point provided_startp, Point provided_endp)
        {
            int sx = 0;
            int ex = 0;

            if (provided_startp.X <= provided_endp.X)
            {
                sx = provided_startp.X;
                ex = provided_endp.X;
            }
            else
            {
                sx = provided_endp.X;
                ex = provided_startp.X;
            }


            int sy = 0;
            int ey = 0;

            if (provided_startp.Y <= provided_endp.Y)
            {
                sy = provided_startp.Y;
                ey = provided_endp.Y;
            }
            else
            {
                sy = provided_endp.Y;
                ey = provided_startp.Y;
            }

            // Equal coordinates on an axis give a size of zero on that axis.
            return new Rectangle(sx, sy, (ex - sx), (ey - sy));
        }
    }
}
