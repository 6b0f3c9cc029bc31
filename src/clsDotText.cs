/*
 * Renders an object's text as a dot-matrix bitmap built from glyph tables in the project
 * resources. The constructor keeps the map object and a cell size for each font index.
 * DrawDotString reads the object's text and font index, then places one white cell per character
 * side by side in a host PictureBox, filling each non-space cell with a glyph from DrawChar. The
 * host is drawn to a bitmap and skewed when slant view applies. FindRect then gives the inked area
 * for cropping, after which white is made transparent and the image is rotated by the object's
 * setting.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace DralaRa
{
    class clsDotText
    {
        /// <summary>
        /// Cell width and height in pixels for each font index. The same index picks the glyph
        /// resource in DrawChar, where each glyph takes Width*Height bytes.
        /// </summary>
        System.Drawing.Size[] DotSize;
        clsSAObject MapObj = null;

        public clsDotText(clsSAObject sa)
        {
            MapObj = sa;

            DotSize = new System.Drawing.Size[15];

            DotSize[0] = new System.Drawing.Size(8, 8);
            DotSize[1] = new System.Drawing.Size(8, 16);
            DotSize[2] = new System.Drawing.Size(16, 24);
            DotSize[3] = new System.Drawing.Size(16, 32);
            DotSize[4] = new System.Drawing.Size(24, 40);
            DotSize[5] = new System.Drawing.Size(24, 48);
            DotSize[6] = new System.Drawing.Size(32, 56);
            DotSize[7] = new System.Drawing.Size(32, 64);
            DotSize[8] = new System.Drawing.Size(56, 80);
            DotSize[9] = new System.Drawing.Size(64, 96);
            DotSize[10] = new System.Drawing.Size(72, 112);
            DotSize[11] = new System.Drawing.Size(88, 128);
                        
        }

        /// <summary>
        /// Builds one glyph from the resource for Font_Size, with one byte per pixel: a byte of 1
        /// gives black and any other value gives white. Any exception returns null, and the
        /// caller's cell then stays blank. A code below 0x21 gives a negative offset and throws,
        /// and so does an offset past the end of the resource.
        /// </summary>
        Bitmap DrawChar(byte c, int Font_Size)
        {
            try
            {
                Size sz = DotSize[Font_Size];

                int i, j;
                // Glyphs are stored back to back starting at character code 0x21. For index 0
                // (8x8) and code 0x23, the glyph starts at 64*2 = 128.
                int offset = (sz.Width * sz.Height) * (c - 0x21);

                int n = 0;
                
                Bitmap btmp = new Bitmap(sz.Width, sz.Height);
                byte[] rz = null;

                if (Font_Size == 0) rz = global::DralaRa.Properties.Resources._1;
                if (Font_Size == 1) rz = global::DralaRa.Properties.Resources._2;
                if (Font_Size == 2) rz = global::DralaRa.Properties.Resources._3;
                if (Font_Size == 3) rz = global::DralaRa.Properties.Resources._4;
                if (Font_Size == 4) rz = global::DralaRa.Properties.Resources._5;
                if (Font_Size == 5) rz = global::DralaRa.Properties.Resources._6;
                if (Font_Size == 6) rz = global::DralaRa.Properties.Resources._7;
                if (Font_Size == 7) rz = global::DralaRa.Properties.Resources._8;
                if (Font_Size == 8) rz = global::DralaRa.Properties.Resources._10;
                if (Font_Size == 9) rz = global::DralaRa.Properties.Resources._12;
                if (Font_Size == 10) rz = global::DralaRa.Properties.Resources._15;
                if (Font_Size == 11) rz = global::DralaRa.Properties.Resources._18;

                // The outer loop runs over columns and the inner loop over rows, so n reads the
                // glyph's bytes column by column.
                for (i = 0; i < sz.Width; i++)
                {
                    for (j = 0; j < sz.Height; j++)
                    {
                        if (rz[offset + n] == 1)
                            btmp.SetPixel(i, j, Color.Black);
                        else
                            btmp.SetPixel(i, j, Color.White);
                        n++;
                    }
                }

                return btmp;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Finds the bounding box of opaque black pixels, widened by one pixel on each side, so ink
        /// on the first column or row gives an edge of -1. -2 marks an edge not found: with no
        /// black pixel at all, the result is an empty rectangle at (-2, -2).
        /// </summary>
        Rectangle FindRect(Bitmap bp, int width, int height)
        {
            int i, j;
            int X = -2;
            int X1 = -2;
            int Y = -2;
            int Y1 = -2;

            if (width > bp.Width)
                width = bp.Width;
            if (height > bp.Height)
                height = bp.Height;


            Color clr;            


            // Each scan stops at its first opaque black pixel because the loop conditions test the
            // -2 marker. This scan moves column by column from the left.
            for (i = 0; (i < width) && (X == -2); i++)
            {
                for (j = 0; (j < height) && (X == -2); j++)
                {
                    clr = bp.GetPixel(i, j);

                    // Only opaque black, ARGB (255,0,0,0), matches. Grey or partly transparent
                    // pixels count as background.
                    if (clr.R == Color.Black.R)
                        if (clr.G == Color.Black.G)
                            if (clr.B == Color.Black.B)
                                if (clr.A == Color.Black.A)
                                    X = i - 1;
                }
            }

            // Scans columns from the right, so the right edge is one past the last inked column.
            for (i = width - 1; (i >= 0) && (X1 == -2); i--)
            {
                for (j = 0; (j < height) && (X1 == -2); j++)
                {
                    clr = bp.GetPixel(i, j);

                    if (clr.R == Color.Black.R)
                        if (clr.G == Color.Black.G)
                            if (clr.B == Color.Black.B)
                                if (clr.A == Color.Black.A)
                                    X1 = i + 1;
                }
            }


            // The top and bottom scans move row by row, so GetPixel takes (j, i) here.
            for (i = 0; (i < height) && (Y == -2); i++)
            {
                for (j = 0; (j < width) && (Y == -2); j++)
                {
                    clr = bp.GetPixel(j, i);

                    if (clr.R == Color.Black.R)
                        if (clr.G == Color.Black.G)
                            if (clr.B == Color.Black.B)
                                if (clr.A == Color.Black.A)
                                    Y = i - 1;
                }
            }

            for (i = height - 1; (i >= 0) && (Y1 == -2); i--)
            {
                for (j = 0; (j < width) && (Y1 == -2); j++)
                {
                    clr = bp.GetPixel(j, i);

                    if (clr.R == Color.Black.R)
                        if (clr.G == Color.Black.G)
                            if (clr.B == Color.Black.B)
                                if (clr.A == Color.Black.A)
                                    Y1 = i + 1;
                }
            }

            // For ink in columns 3 through 5, X is 2 and X1 is 6, giving a width of 4 that covers
            // columns 2 through 5.
            Rectangle rec = new Rectangle(X, Y, X1 - X, Y1 - Y);

            return rec;
        }
        /// <summary>
        /// Returns a new bitmap of the object's text with a transparent background, cropped to its
        /// dots and rotated.
        /// </summary>
        public Bitmap DrawDotString()
        {
            int i;
            string s = MapObj.ObjectText;
            int Size = MapObj.FontInfo.DotSize;

            PictureBox pb = new PictureBox();
            System.Drawing.Size sz = DotSize[Size];

            // The host box is 200 pixels tall whatever the font height; the extra white area is
            // removed later by cropping. An empty text still gets one blank cell.
            pb.Size = new System.Drawing.Size(sz.Width * Math.Max(s.Length, 1), 200);
            pb.BackColor = Color.White;

            Bitmap btmp;

            for (i = 0; i < s.Length; i++)
            {
                PictureBox pbChar = new PictureBox();

                pbChar.BackColor = Color.White;
                    
                pbChar.Size = sz;
                // Spaces get no image and stay white. The cast to byte keeps only the low 8 bits
                // of each character code.
                if (s[i] != ' ')
                    pbChar.Image = DrawChar((byte)s[i], Size);

                pbChar.Left = i * pbChar.Width;
                pbChar.Top = 0;

                pb.Controls.Add(pbChar);
            }

            // The SA710 and SA720 interfaces, or slant view turned off, keep the plain image.
            // Otherwise the bitmap is widened by the absolute slant angle before skewing, and it
            // is replaced by the image clsSkewImage returns.
            if ((clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA710) ||
               (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA720) ||
               clsGlobalVar.SlantView == false)
            {
                btmp = new Bitmap(pb.Width, pb.Height);
                pb.DrawToBitmap(btmp, new Rectangle(0, 0, pb.Width, pb.Height));
                // Mono leaves child controls out of DrawToBitmap, so the character boxes are drawn
                // on their own; on Windows this draws them again in the same place.
                foreach (Control c in pb.Controls) c.DrawToBitmap(btmp, c.Bounds);
            }
            else
            {
                btmp = new Bitmap(pb.Width + Math.Abs(clsGlobalVar.SlantAngle), pb.Height);
                pb.DrawToBitmap(btmp, new Rectangle(0, 0, btmp.Width, btmp.Height));
                // The character boxes, as above.
                foreach (Control c in pb.Controls) c.DrawToBitmap(btmp, c.Bounds);

                clsSkewImage newSkewImage = new clsSkewImage(btmp, clsGlobalVar.SlantAngle);

                btmp = (Bitmap)newSkewImage.RetImage();
            }
            // The host box and its character boxes are only drawing surfaces.
            pb.Dispose();

            // The crop drops the unused part of the 200-pixel-tall host and any blank columns at
            // the sides.
            Rectangle rec = FindRect(btmp, btmp.Width, btmp.Height);

            // Text without ink, such as spaces, leaves a blank 1x1 image.
            Bitmap data = new Bitmap(Math.Max(rec.Width, 1), Math.Max(rec.Height, 1));
            Graphics gph = Graphics.FromImage(data);

            // Copies the rec area of btmp to the origin of data at pixel scale.
            gph.DrawImage(btmp, 0, 0, rec, System.Drawing.GraphicsUnit.Pixel);
            gph.Dispose();

            // All white turns transparent, including the white inside the glyph cells, so only the
            // black dots stay visible.
            data.MakeTransparent(Color.White);

            // Rotation comes after cropping, so a 90 or 270 degree setting swaps the cropped width
            // and height.
            data.RotateFlip(MapObj.Rotate);

            return data;
        }
    }
}
