using System.Windows.Forms;
using System.Drawing;


namespace DralaRa
{
    /// <summary>
    /// Renders an image as a parallelogram by painting it into an off-screen PictureBox and
    /// capturing the result. The top edge stays horizontal, and the bottom edge is shifted sideways
    /// by the slant in pixels.
    /// </summary>
    class clsSkewImage
    {
        /// <summary>
        /// Off-screen control used only as a drawing surface. It is never added to a form, and
        /// RetImage captures its painted content.
        /// </summary>
        PictureBox pic;
        Image image;
        /// <summary>
        /// Three points for Graphics.DrawImage, in order: destination of the source's upper-left,
        /// upper-right and lower-left corners. GDI+ infers the fourth corner, so the image is
        /// mapped onto a parallelogram.
        /// </summary>
        Point[] destPoints;

        /// <summary>
        /// The image must be non-null, because its Width and Height are read here. With slant 0 the
        /// first branch is not taken, and the else branch produces the plain unslanted rectangle.
        /// </summary>
        public clsSkewImage(Image img, int slant)
        {
            image = img;

            // White background is needed because RetImage later turns white into transparency, so
            // the uncovered triangles beside the slanted image disappear.
            pic = new PictureBox();
            pic.BackColor = Color.White;
            pic.Paint += new PaintEventHandler(pic_Paint);
            // Width grows by the slant either way so the shifted edge still fits. For example, a
            // 100x40 image with slant 10 gives a 110x40 surface, whose bottom-left corner is drawn
            // at x=10.
            pic.Size = new System.Drawing.Size(image.Width + System.Math.Abs(slant), image.Height);

            // slant > 0: image is slanted to the right
            //          < 0: slanted to the left
            if (slant > 0)
                destPoints = new Point[] { new Point(0, 0), new Point(image.Width, 0), new Point(slant, image.Height) };
            else
                destPoints = new Point[] { new Point(-slant, 0), new Point(image.Width - slant, 0), new Point(0, image.Height) };     
        }

        /// <summary>
        /// Returns a new bitmap of the slanted image. The caller owns the result; the drawing
        /// surface is released after the capture, so it is called once.
        /// </summary>
        public Image RetImage()
        {
            Cursor.Current = Cursors.WaitCursor;

            // Refresh forces the Paint handler to run, so DrawImage has filled the control before
            // DrawToBitmap captures it.
            pic.Refresh();
            Bitmap bmp = new Bitmap(pic.Size.Width, image.Height);
            // Captures the full surface width but only the original image height, so the height is
            // unchanged by slanting.
            pic.DrawToBitmap(bmp, new Rectangle(0, 0, pic.Size.Width, image.Height));
            // Every pure white pixel becomes transparent, including white pixels inside the source
            // image, not only the background.
            bmp.MakeTransparent(Color.White);
            pic.Dispose();

            Cursor.Current = Cursors.Arrow;
            return bmp;
        }

        /// <summary>
        /// Runs on every repaint of the off-screen control, and on the capture itself. It redraws
        /// from the stored image and points, so no state changes here.
        /// </summary>
        void pic_Paint(object sender, PaintEventArgs e)
        {
            // The three-point overload performs the affine shear. It draws nothing if destPoints
            // does not hold exactly three points.
            e.Graphics.DrawImage(image, destPoints);
        }
    }
}
