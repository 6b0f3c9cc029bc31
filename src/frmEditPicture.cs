/*
 * Lets the user edit the current object's bitmap as a black-and-white grid of enlarged cells. The
 * constructor clones the object's Original_Bitmap into tbmp. LoadBitmap turns tbmp into the
 * PicData mask, which picZoomBox_Paint draws at ZoomLevel screen pixels per cell. The mouse
 * handlers change single cells in both PicData and tbmp, so the rotate and flip buttons, which
 * rotate tbmp in place and rebuild PicData, keep those edits. After confirmation, SaveChanges
 * renders the grid at zoom 1 into a new bitmap and writes it back to the current object.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DralaRa
{
    public partial class frmEditPicture : Form
    {
        /// <summary>
        /// Screen pixels per bitmap pixel. It stays between 1 and 10 so that it fits the slider's
        /// range.
        /// </summary>
        private int ZoomLevel;
        private Size bmpsize;
        /// <summary>
        /// One flag per pixel, true for black, stored column by column. Pixel (x, y) is at x *
        /// bmpsize.Height + y, so (2, 3) in a 10-pixel-high image is index 23.
        /// </summary>
        private bool[] PicData;
        /// <summary>
        /// Transform that LoadBitmap applies to tbmp. It starts as the enum's zero value,
        /// RotateNoneFlipNone.
        /// </summary>
        private RotateFlipType Rot;
        /// <summary>
        /// Working copy of the object's bitmap. Edits and rotations change only this copy until
        /// SaveChanges.
        /// </summary>
        Bitmap tbmp;

        public frmEditPicture()
        {
            InitializeComponent();
            clsChangeLanguage chlng = new clsChangeLanguage(this);
            chlng.ChangeFormLanguage();

            tbmp = (Bitmap)clsGlobalVar.CurrentObject.Original_Bitmap.Clone();
            ZoomLevel = 2;
            LoadBitmap();
        }

        private void LoadBitmap()
        {
            try
            {

                // The array is sized before rotating. A 90-degree turn swaps width and height but
                // keeps their product, so the length still matches.
                PicData = new bool[tbmp.Width * tbmp.Height];
                // RotateFlip changes tbmp in place, so each button press adds to the earlier ones.
                // For example, two presses of the 90-right button give a 180-degree turn.
                tbmp.RotateFlip(Rot);
                bmpsize.Width = tbmp.Width;
                bmpsize.Height = tbmp.Height;
                picZoomBox.Width = bmpsize.Width * ZoomLevel;
                picZoomBox.Height = bmpsize.Height * ZoomLevel;
                // Setting Value from code does not raise Scroll, so this line does not re-enter
                // Slider_UD_ValueChanged.
                Slider_UD.Value = ZoomLevel;
                int i, j;
                int indx = 0;
                for (i = 0; i < bmpsize.Width; i++)
                {
                    for (j = 0; j < bmpsize.Height; j++)
                    {
                        Color pl = tbmp.GetPixel(i, j);
                        // A pixel counts as black only if R, G and B are all below 100 and alpha
                        // is above 100. Every other pixel, including fully transparent ones,
                        // becomes white.
                        if (pl.R < 100 && pl.G < 100 && pl.B < 100 && pl.A > 100)
                            PicData[indx] = true;
                        else
                            PicData[indx] = false;

                        indx++;
                    }
                }
            }
            catch (System.Exception e)
            {
                MessageBox.Show("edit pic error 0" + e.ToString());
            }
        }

        private void ShowZoomPicture(Graphics g)
        {
            try
            { 
                int i, j;
                int indx = 0;
                for (i = 0; i < bmpsize.Width; i++)
                {
                    for (j = 0; j < bmpsize.Height; j++)
                    {
                        // Cell (i, j) fills a ZoomLevel-sized square at (i * ZoomLevel, j *
                        // ZoomLevel). At zoom 4, pixel (2, 3) fills the rectangle (8, 12, 4, 4).
                        Rectangle rec = new Rectangle(i * ZoomLevel, j * ZoomLevel, ZoomLevel, ZoomLevel);
                        if (PicData[indx]) 
                            g.FillRectangle(Brushes.Black, rec);
                        else
                            g.FillRectangle(Brushes.White, rec);
                       
                        if (ZoomLevel > 3)
                            g.DrawRectangle(Pens.Gray, rec);

                        indx++;
                    }
                }
             }
            catch (System.Exception e)
            {
                MessageBox.Show("edit pic error 1" + e.ToString());
            }

        }

        private void picZoomBox_Paint(object sender, PaintEventArgs e)
        {
            ShowZoomPicture(e.Graphics);
        }

        private void SaveChanges()
        {
            try
            {
                // At zoom 1 with no border, each cell is exactly one screen pixel, so the capture
                // below matches the bitmap pixel for pixel.
                ZoomLevel = 1;
                picZoomBox.BorderStyle = BorderStyle.None;
                Slider_UD.Value = ZoomLevel;
                picZoomBox.Width = bmpsize.Width + 2;
                picZoomBox.Height = bmpsize.Height + 2;
                // Refresh repaints synchronously, so the box shows the zoom-1 grid before it is
                // captured.
                picZoomBox.Refresh();
              
                // bm is exactly bmpsize, while the box is 2 pixels larger in each direction.
                Bitmap bm = new Bitmap(picZoomBox.Width - 2, picZoomBox.Height - 2);
                picZoomBox.DrawToBitmap(bm, new Rectangle(0, 0, picZoomBox.Width, picZoomBox.Height));
                // White cells become transparent, so only the black pixels stay visible in the
                // saved image.
                bm.MakeTransparent(Color.White);
 
                clsGlobalVar.CurrentObject.Rotate = RotateFlipType.RotateNoneFlipNone;
                // The object's original bitmap is touched only here. Until then, edits live in the
                // clone tbmp, and Cancel just closes the form.
                clsGlobalVar.CurrentObject.Original_Bitmap = (Bitmap)bm.Clone();
                clsGlobalVar.CurrentObject.BMap = bm;
              
                clsGlobalVar.FileChanged = true;
                this.Hide();

            }
            catch (System.Exception e)
            {
                MessageBox.Show("edit pic error 2" + e.ToString());
            }

        }

        private void picZoomBox_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // With no button held, moving over the box does nothing.
                if (e.Button == 0) return;
                int X = e.X / ZoomLevel;
                int Y = e.Y / ZoomLevel;
                // Points past the last cell are ignored.
                if (X < 0 || Y < 0 || X >= bmpsize.Width || Y >= bmpsize.Height) return;
                int loc = X * bmpsize.Height + Y;
                // The left button paints black; any other button sets the cell to white.
                if (e.Button == MouseButtons.Left)
                    PicData[loc] = true;
                else
                    PicData[loc] = false;

                // Drawing straight onto the control updates only this one cell instead of
                // repainting the whole grid. The next Paint redraws it from PicData in any case.
                Graphics g = picZoomBox.CreateGraphics();
                Rectangle rec = new Rectangle(X * ZoomLevel, Y * ZoomLevel, ZoomLevel, ZoomLevel);
                if (PicData[loc])
                {
                    g.FillRectangle(Brushes.Black, rec);
                    // tbmp is kept in step with PicData because LoadBitmap rebuilds PicData from
                    // tbmp on every rotate or flip.
                    tbmp.SetPixel(X, Y, Color.Black);
                }
                else
                {
                    g.FillRectangle(Brushes.White, rec);
                    tbmp.SetPixel(X, Y, Color.White);
                }

                if (ZoomLevel > 3)
                    g.DrawRectangle(Pens.Gray, rec);
                g.Dispose();

            }
            catch
            { ;}
     }

        private void picZoomBox_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Same steps as picZoomBox_MouseMove, so a click without movement also sets one
                // cell.
                if (e.Button == 0) return;
                int X = e.X / ZoomLevel;
                int Y = e.Y / ZoomLevel;
                if (X < 0 || Y < 0 || X >= bmpsize.Width || Y >= bmpsize.Height) return;
                int loc = X * bmpsize.Height + Y;
                if (e.Button == MouseButtons.Left)
                    PicData[loc] = true;
                else
                    PicData[loc] = false;

                Graphics g = picZoomBox.CreateGraphics();
                Rectangle rec = new Rectangle(X * ZoomLevel, Y * ZoomLevel, ZoomLevel, ZoomLevel);
                if (PicData[loc])
                {
                    g.FillRectangle(Brushes.Black, rec);
                    tbmp.SetPixel(X, Y, Color.Black);
                }
                else
                {
                    g.FillRectangle(Brushes.White, rec);
                    tbmp.SetPixel(X, Y, Color.White);
                }

                if (ZoomLevel > 3)
                    g.DrawRectangle(Pens.Gray, rec);
                g.Dispose();

            }
            catch 
            { ;}
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // Same resize as Slider_UD_ValueChanged, but without updating the slider's text.
            ZoomLevel = Slider_UD.Value;
            picZoomBox.Width = bmpsize.Width * ZoomLevel;
            picZoomBox.Height = bmpsize.Height * ZoomLevel;
            picZoomBox.Refresh();
        }

        private void btnZoomP_Click(object sender, EventArgs e)
        {
            ZoomLevel++;
            // 10 is the slider's default Maximum. A larger Value would make the TrackBar throw
            // when it is assigned below.
            if (ZoomLevel > 10) ZoomLevel = 10;

            Slider_UD.Value = ZoomLevel;
            picZoomBox.Width = bmpsize.Width * ZoomLevel;
            picZoomBox.Height = bmpsize.Height * ZoomLevel;
            picZoomBox.Refresh();
        }

        private void btnZoomN_Click(object sender, EventArgs e)
        {
            ZoomLevel--;
            // 1 is the slider's Minimum. Zoom 0 would also make the divisions in the mouse
            // handlers divide by zero.
            if (ZoomLevel == 0) ZoomLevel = 1;

            Slider_UD.Value = ZoomLevel;
            picZoomBox.Width = bmpsize.Width * ZoomLevel;
            picZoomBox.Height = bmpsize.Height * ZoomLevel;
            picZoomBox.Refresh();
        }

        private void frmEditPicture_Load(object sender, EventArgs e)
        {
            // Rot already holds this value as its default, so the view loaded in the constructor
            // stays untransformed.
            Rot = RotateFlipType.RotateNoneFlipNone;
         }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Cancelling the prompt leaves the form open with all edits in place.
            DialogResult rslt = MessageBox.Show(this,Lng.SearchText("تغییرات داده شده ذخیره شود؟"),"",MessageBoxButtons.OKCancel);
            if(rslt == DialogResult.Cancel) return;
            
            SaveChanges();
            this.Close();

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sets the same 1:1 borderless view that SaveChanges builds before it captures the grid.
        /// </summary>
        private void ReDrawBmp()
        {
            ZoomLevel = 1;
            picZoomBox.BorderStyle = BorderStyle.None;
            Slider_UD.Value = ZoomLevel;
            picZoomBox.Width = bmpsize.Width + 2;
            picZoomBox.Height = bmpsize.Height + 2;
            picZoomBox.Refresh();

        }

        private void btn90Left_Click(object sender, EventArgs e)
        {
            // A quarter turn counterclockwise. Width and height swap, so a 30x20 image becomes
            // 20x30, and LoadBitmap resizes the box to match.
            Rot = RotateFlipType.Rotate270FlipNone;
            LoadBitmap();
            picZoomBox.Refresh();
       }

        private void btn90Right_Click(object sender, EventArgs e)
        {
            Rot = RotateFlipType.Rotate90FlipNone;
            LoadBitmap();
            picZoomBox.Refresh();
      }

        private void btnFlipX_Click(object sender, EventArgs e)
        {
            Rot = RotateFlipType.RotateNoneFlipX;
            LoadBitmap();
            picZoomBox.Refresh();

        }

        private void btnFlipY_Click(object sender, EventArgs e)
        {
            // Rotate180FlipX is the same transform as RotateNoneFlipY, a top-to-bottom mirror.
            Rot = RotateFlipType.Rotate180FlipX;
            LoadBitmap();
            picZoomBox.Refresh();

        }

        private void Slider_UD_ValueChanged(object sender, EventArgs e)
        {
            // The slider's range of 1 to 10 keeps ZoomLevel valid for the divisions in the mouse
            // handlers.
            ZoomLevel = Slider_UD.Value;
            Slider_UD.Text = "      " + Slider_UD.Value.ToString();
            picZoomBox.Width = bmpsize.Width * ZoomLevel;
            picZoomBox.Height = bmpsize.Height * ZoomLevel;
            picZoomBox.Refresh();
        }
    }
}
