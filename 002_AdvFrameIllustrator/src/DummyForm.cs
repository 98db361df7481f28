/*
 * Loads a fixed image file into a picture box sized to match it. While the mouse is held down, a
 * rectangle is drawn from the press point to the cursor. On release, fixed text is drawn at the
 * release point, the picture box's rendering is captured into the bitmap, and the result is saved
 * to newfilename. tempbmp and m_bmp refer to the same bitmap after Load, so drawing through either
 * changes what Paint shows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AdvFrameIllustrator
{
    public partial class DummyForm : Form
    {
	    private string filename = @"C:\TEMP\AdvFrameRoot\AdventureFrameHelp\images\html_index_pict.jpg";
        private string newfilename = @"c:\temp\aaa.jpg";
        private Bitmap tempbmp;
        private Graphics  g;
        private Graphics  g1;
        private Graphics gtemp;
        private Bitmap m_bmp;
        private Pen     pen;
        /// <summary>
        /// True between mouse-down and mouse-up; mouse moves draw the drag rectangle only while it
        /// is set.
        /// </summary>
        private bool    bdown;
        private Point   startp;
        private Point   endp;

        public DummyForm()
        {
            InitializeComponent();
            pen   = Pens.White;
            bdown = false;
        }

        private void DummyForm_Load(object sender, EventArgs e)
        {
            tempbmp = new Bitmap(filename);
            gtemp = Graphics.FromImage(tempbmp);
            imagedrawing();
            m_bmp = new Bitmap(PB_MAIN.Width, PB_MAIN.Height);
            // From here m_bmp refers to the loaded image, the same object as tempbmp.
            m_bmp = tempbmp;
            PB_MAIN.Invalidate();
        }

        /// <summary>
        /// Left empty without calling the base method, so the form's own Paint event is not raised.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            gtemp.CopyFromScreen(PB_MAIN.Location.X, PB_MAIN.Location.Y, PB_MAIN.Location.X + PB_MAIN.Width, PB_MAIN.Location.Y + PB_MAIN.Height, new Size(PB_MAIN.Width, PB_MAIN.Height));
            imagedrawing();         
        }

        /// <summary>
        /// Resizes the picture box to the bitmap so the panel's AutoScroll can reach all of it.
        /// </summary>
        private void imagedrawing()
        {
            PB_MAIN.Width  = tempbmp.Width;
            PB_MAIN.Height = tempbmp.Height;
       }

        private void PB_MAIN_MouseDown(object sender, MouseEventArgs e)
        {
            bdown = true;
            // Stored in picture box client coordinates, the same space that Paint draws m_bmp in.
            startp = PB_MAIN.PointToClient(Cursor.Position);
        }

        private void PB_MAIN_MouseUp(object sender, MouseEventArgs e)
        {
            endp = PB_MAIN.PointToClient(Cursor.Position);
            Rectangle r = new Rectangle(startp.X,startp.Y, endp.X - startp.X, endp.Y - startp.Y);

            g = Graphics.FromImage(m_bmp);

            using (Font font = new Font("MS UI Gothic", 20))
            {
                g.DrawString("てすとです", font, Brushes.Blue, new PointF(endp.X , endp.Y));
            }
            g.Dispose();

            Point p = PB_MAIN.PointToScreen(new Point(PB_MAIN.Location.X, PB_MAIN.Location.Y));
            // Renders the picture box's current appearance into m_bmp over its client area.
            PB_MAIN.DrawToBitmap(m_bmp, PB_MAIN.ClientRectangle);

            tempbmp = m_bmp;

            // Saving overwrites newfilename each time; a folder that does not exist or cannot be
            // written is reported.
            try
            {
                m_bmp.Save(newfilename);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text);
            }
          

            PB_MAIN.Refresh();
            imagedrawing();
            bdown = false;
            PB_MAIN.Invalidate();
        }

        private void PB_MAIN_MouseMove(object sender, MouseEventArgs e)
        {
            if (bdown == true)
            {
                imagedrawing();
                // Draws straight onto the control surface, not the bitmap. The Invalidate below
                // repaints m_bmp over it, so the rectangle does not stay.
                g1 = PB_MAIN.CreateGraphics();
                endp = PB_MAIN.PointToClient(Cursor.Position);
                // A drag from (10,10) to (50,30) gives a rectangle 40 wide and 20 high at (10,10).
                Rectangle r = new Rectangle(startp.X, startp.Y, endp.X - startp.X, endp.Y - startp.Y);
                g1.DrawRectangle(pen, r);
                g1.Dispose();
                PB_MAIN.Invalidate();

            }
        }

        private void PB_MAIN_MouseHover(object sender, EventArgs e)
        {

        }

        private void PB_MAIN_Paint(object sender, PaintEventArgs e)
        {
            // Paint can run before Load has assigned the bitmap.
            if (null != m_bmp)
                e.Graphics.DrawImage(m_bmp, 0, 0, m_bmp.Width, m_bmp.Height);

        }

        private void PNL_MAIN_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
