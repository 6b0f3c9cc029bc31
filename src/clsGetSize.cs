/*
 * Turns a picture, barcode or text object into a black-and-white bitmap trimmed to its inked area.
 * The constructor either thresholds the global clsGlobalVar.Bmp or draws the object's text on a
 * 10000x600 canvas, and records the area to scan in size. GetBitmap_first trims that image with
 * FindRect, makes white transparent, and applies the object's rotation and the dot filter.
 * GetBitmap pastes that result onto a 200-pixel-tall canvas and, unless the interface is SA710,
 * can skew it and then trims it again. Rect is shared state: each step overwrites it, and
 * GetRectangle returns whatever was set last.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace DralaRa
{
    class clsGetSize
    {
        /// <summary>
        /// Object being rendered; its type, text, font, rotation and dot filter drive every step.
        /// </summary>
        clsSAObject MapObj = null;

        /// <summary>
        /// Area of bmp that FindRect() scans. GetBitmap later replaces it with a larger square
        /// before its second trim.
        /// </summary>
        Size size;
        Rectangle Rect;
        Bitmap Totalbmp;
        Bitmap bmp;

        /// <summary>
        /// Copied from the object's font info for every object type and passed to
        /// clsGlobalVar.CreateDotFilter.
        /// </summary>
        byte Dot_FilterSize;

        public clsGetSize(clsSAObject mo)
        {
            MapObj = mo;
            // Pictures and barcodes are both made from clsGlobalVar.Bmp. Only a picture also saves
            // a copy into Original_Bitmap, and only when its BMap is null.
            if (MapObj.type == SA_ObjType.SA_OBJ_Picture ||
                MapObj.type == SA_ObjType.SA_OBJ_Barcode)
            {                
                if (MapObj.type == SA_ObjType.SA_OBJ_Picture)
                {
                    if (MapObj.BMap == null)
                    {  
                        MapObj.Original_Bitmap = (Bitmap)(clsGlobalVar.Bmp.Clone());
                    }
                    bmp = new Bitmap(clsGlobalVar.Bmp.Width, clsGlobalVar.Bmp.Height);

                    Color c;
                    for (int x = 0; x < clsGlobalVar.Bmp.Width; x++)
                    {
                        for (int y = 0; y < clsGlobalVar.Bmp.Height; y++)
                        {
                            c = clsGlobalVar.Bmp.GetPixel(x, y);
                            // A pixel turns black only if R, G and B are each below 100 and alpha
                            // is above 100. For example, (50,50,50,255) becomes black, while
                            // (50,50,150,255) and (0,0,0,80) become white.
                            if (c.R < 100 && c.G < 100 && c.B < 100 && c.A > 100)
                            {
                                bmp.SetPixel(x, y, Color.Black);
                            }
                            else
                            {
                                bmp.SetPixel(x, y, Color.White);
                            }
                        }
                    }
                    size = bmp.Size;
                }
                else
                {
                    bmp = new Bitmap(clsGlobalVar.Bmp.Width, clsGlobalVar.Bmp.Height);

                    Color c;
                    for (int x = 0; x < clsGlobalVar.Bmp.Width; x++)
                    {
                        for (int y = 0; y < clsGlobalVar.Bmp.Height; y++)
                        {
                            c = clsGlobalVar.Bmp.GetPixel(x, y);
                            if (c.R < 100 && c.G < 100 && c.B < 100 && c.A > 100)
                            {
                                bmp.SetPixel(x, y, Color.Black);
                            }
                            else
                            {
                                bmp.SetPixel(x, y, Color.White);
                            }
                        }
                    }
                    size = bmp.Size;
                }
            }
            else
            {
                // Text is drawn at the top-left of a fixed 10000x600 white canvas, and only the
                // measured area is scanned later.
                bmp = new Bitmap(10000, 600);
                Graphics g = Graphics.FromImage(bmp);
                g.Clear(Color.White);

                // Single-bit rendering draws glyphs without grey edge pixels, so each pixel is
                // either black or the white background, which matches the exact-black test in
                // FindRect.
                g.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;

                g.DrawString(MapObj.ObjectText, MapObj.FontInfo.font, Brushes.Black, new PointF(0, 0));
                SizeF sz = g.MeasureString(MapObj.ObjectText, MapObj.FontInfo.font);
                g.Dispose();
                // The measured size is truncated toward zero. A width of 12.9 becomes 12, so the
                // last partial column is not scanned. Text larger than the canvas is cut at its
                // edge.
                size = new Size(Math.Min((int)sz.Width, bmp.Width),
                                Math.Min((int)sz.Height, bmp.Height));
            }            
            // Rect covers the whole scanned area until a trim replaces it.
            Rect = new Rectangle(0, 0, size.Width, size.Height);

            Dot_FilterSize = mo.FontInfo.DotFilter;
        }


        /// <summary>
        /// Finds the tight box around black pixels inside size and stores it in Rect. Each side is
        /// pushed out by one pixel of margin; for example, ink in columns 5..9 gives left 4, right
        /// 10 and width 6, and ink in column 0 gives left -1. -2 marks an edge not found: if no
        /// black pixel exists, all four edges stay -2 and the width and height are 0.
        /// </summary>
        void FindRect()
        {
            int iLeft, iTop;
            int Length_left = -2, Length_right = -2;
            int Length_top = -2, Length_bottom = -2;

            Color c;

            //Length_left
            iLeft = 0;
            while (iLeft < size.Width && Length_left == -2)
            {
                iTop = 0;
                while (iTop < size.Height && Length_left == -2)
                {
                    c = bmp.GetPixel(iLeft, iTop);
                    // Only pixels equal to opaque Color.Black count. Thresholded pixels meet this
                    // because they were set to Color.Black.
                    if (c.R == Color.Black.R && c.G == Color.Black.G &&
                        c.B == Color.Black.B && c.A == Color.Black.A)
                    {
                        // One column before the first inked column. This is -1 when the ink
                        // touches the left edge.
                        Length_left = iLeft - 1;
                    }
                    iTop++;
                }
                iLeft++;
            }

            //Length_right
            iLeft = size.Width - 1;
            while (iLeft >= 0 && Length_right == -2)
            {
                iTop = 0;
                while (iTop < size.Height && Length_right == -2)
                {
                    c = bmp.GetPixel(iLeft, iTop);
                    if (c.R == Color.Black.R && c.G == Color.Black.G &&
                        c.B == Color.Black.B && c.A == Color.Black.A)
                    {
                        // One column past the last inked column. This equals size.Width when the
                        // ink reaches the last scanned column.
                        Length_right = iLeft + 1;
                    }
                    iTop++;
                }
                iLeft--;
            }

            //Length_top
            iTop = 0;
            while (iTop < size.Height && Length_top == -2)
            {
                iLeft = 0;
                while (iLeft < size.Width && Length_top == -2)
                {
                    c = bmp.GetPixel(iLeft, iTop);
                    if (c.R == Color.Black.R && c.G == Color.Black.G &&
                        c.B == Color.Black.B && c.A == Color.Black.A)
                    {
                        // One row above the first inked row, or -1 when the ink touches the top.
                        Length_top = iTop - 1;
                    }
                    iLeft++;
                }
                iTop++;
            }

            //Length_bottom
            iTop = size.Height - 1;
            while (iTop >= 0 && Length_bottom == -2)
            {
                iLeft = 0;
                while (iLeft < size.Width && Length_bottom == -2)
                {
                    c = bmp.GetPixel(iLeft, iTop);
                    if (c.R == Color.Black.R && c.G == Color.Black.G &&
                        c.B == Color.Black.B && c.A == Color.Black.A)
                    {
                        // One row below the last inked row, with the same one-pixel margin as the
                        // other edges.
                        Length_bottom = iTop + 1;
                    }
                    iLeft++;
                }
                iTop--;
            }
            Rect = new Rectangle(Length_left, Length_top,
                                 Length_right - Length_left, Length_bottom - Length_top);
        }



        /// <summary>
        /// Runs the same four-edge scan over a given bitmap, limited to width x height, and returns
        /// the box instead of storing it. An empty result has the -2 edges and a size of 0.
        /// </summary>
        Rectangle FindRect(Bitmap bp, int width, int height)
        {
            int iLeft, iTop;
            int Length_left = -2, Length_right = -2;
            int Length_top = -2, Length_bottom = -2;

            // Clamps the scan to the bitmap so GetPixel stays in range. For example, a requested
            // 1080 on a 300-wide bitmap scans 300 columns.
            if (width > bp.Width)
            {
                width = bp.Width;
            }
            if (height > bp.Height)
            {
                height = bp.Height;
            }

            Color c;

            //Length_left
            iLeft = 0;
            while (iLeft < width && Length_left == -2)
            {
                iTop = 0;
                while (iTop < height && Length_left == -2)
                {
                    c = bp.GetPixel(iLeft, iTop);
                    if (c.R == Color.Black.R && c.G == Color.Black.G &&
                        c.B == Color.Black.B && c.A == Color.Black.A)
                    {
                        Length_left = iLeft - 1;
                    }
                    iTop++;
                }
                iLeft++;
            }

            //Length_right
            iLeft = width - 1;
            while (iLeft >= 0 && Length_right == -2)
            {
                iTop = 0;
                while (iTop < height && Length_right == -2)
                {
                    c = bp.GetPixel(iLeft, iTop);
                    if (c.R == Color.Black.R && c.G == Color.Black.G &&
                        c.B == Color.Black.B && c.A == Color.Black.A)
                    {
                        Length_right = iLeft + 1;
                    }
                    iTop++;
                }
                iLeft--;
            }

            //Length_top
            iTop = 0;
            while (iTop < height && Length_top == -2)
            {
                iLeft = 0;
                while (iLeft < width && Length_top == -2)
                {
                    c = bp.GetPixel(iLeft, iTop);
                    if (c.R == Color.Black.R && c.G == Color.Black.G &&
                        c.B == Color.Black.B && c.A == Color.Black.A)
                    {
                        Length_top = iTop - 1;
                    }
                    iLeft++;
                }
                iTop++;
            }


            //Length_bottom
            iTop = height - 1;
            while (iTop >= 0 && Length_bottom == -2)
            {
                iLeft = 0;
                while (iLeft < width && Length_bottom == -2)
                {
                    c = bp.GetPixel(iLeft, iTop);
                    if (c.R == Color.Black.R && c.G == Color.Black.G &&
                        c.B == Color.Black.B && c.A == Color.Black.A)
                    {
                        Length_bottom = iTop + 1;
                    }
                    iLeft++;
                }
                iTop--;
            }

            return new Rectangle(Length_left, Length_top,
                                 Length_right - Length_left, Length_bottom - Length_top);
        }


        /// <summary>
        /// Builds on GetBitmap_first, so it also runs the first trim, rotation and dot filter, then
        /// pastes that result onto a taller canvas.
        /// </summary>
        public Bitmap GetBitmap()
        {            
            Bitmap OneBit_map = GetBitmap_first();          
            // The canvas has the trimmed width and is 200 pixels tall. The image is drawn at the
            // top-left, so rows past 200 are cut, and the unpainted area stays transparent.
            Totalbmp = new Bitmap(OneBit_map.Width, 200);
            Graphics g = Graphics.FromImage(Totalbmp);
            g.DrawImage(OneBit_map, 0, 0, new Rectangle(0, 0, OneBit_map.Width, OneBit_map.Height), GraphicsUnit.Pixel);
            g.Dispose();
     
            // Works on a separate copy because Totalbmp is reassigned below.
            OneBit_map = (Bitmap)Totalbmp.Clone();

            // For the SA710 interface, the 200-tall canvas is returned without skewing or a second
            // trim.
            if (clsGlobalVar.Interface_Type != INTERFACE_TYPE_SELECT.INTERFACE_SA710)
            {
                if (clsGlobalVar.SlantView)
                {
                    clsSkewImage si = new clsSkewImage(OneBit_map, clsGlobalVar.SlantAngle);
                    // The skewed image replaces the working copy, so the second trim measures the
                    // slanted shape.
                    OneBit_map = (Bitmap)si.RetImage();
                }

                int iWidth = size.Width;
                if (size.Height > iWidth) { iWidth = size.Height; }
                // Takes the larger side of size and multiplies it by that side times 1.2,
                // truncated. For example, 30x20 gives 30 * 36 = 1080, a 1080x1080 square, which
                // FindRect then clamps to the bitmap.
                iWidth *= (int)(iWidth * 1.2);
                size = new Size(iWidth, iWidth);

                // Second trim, which removes the empty rows below the image on the 200-tall canvas
                // and any margin left by the skew.
                Rect = FindRect(OneBit_map, iWidth, iWidth);


                // Without ink the box is empty and a blank 1x1 image is kept.
                Totalbmp = new Bitmap(Math.Max(Rect.Width, 1), Math.Max(Rect.Height, 1));
                g = Graphics.FromImage(Totalbmp);
                g.DrawImage(OneBit_map, 0, 0, Rect, GraphicsUnit.Pixel);
                g.Dispose();
                // White becomes transparent here as well, so skew output matches the first pass.
                Totalbmp.MakeTransparent(Color.White);

                // Rect keeps the found left and top offsets but takes its size from the new
                // bitmap.
                Rect = new Rectangle(Rect.Left, Rect.Top, Totalbmp.Width, Totalbmp.Height);                
                Console.WriteLine("  (" + Totalbmp.Width + " - " + Totalbmp.Height);
            }
            return Totalbmp;
        }
        /// <summary>
        /// Must follow the constructor, because FindRect() reads bmp and size set there. The result
        /// is trimmed, has white made transparent, is rotated, and is passed through the dot
        /// filter.
        /// </summary>
        public Bitmap GetBitmap_first()
        {
            FindRect();
            // Blank text or a picture without ink gives an empty box, kept as a blank 1x1 image.
            Totalbmp = new Bitmap(Math.Max(Rect.Width, 1), Math.Max(Rect.Height, 1));
            Graphics g = Graphics.FromImage(Totalbmp);
            // Copies only the Rect region of the thresholded or drawn bitmap to the new bitmap's
            // top-left.
            g.DrawImage(bmp, 0, 0, Rect, GraphicsUnit.Pixel);
            g.Dispose();
            Totalbmp.MakeTransparent(Color.White);
            // Rotation comes after trimming, so a 90-degree turn swaps the bitmap's width and
            // height.
            Totalbmp.RotateFlip(MapObj.Rotate);
            // Rect is updated after the rotation so its size matches the rotated bitmap.
            Rect = new Rectangle(Rect.Left, Rect.Top, Totalbmp.Width, Totalbmp.Height);
            // Totalbmp is passed by ref, so the filter can hand back a different bitmap, and that
            // bitmap is the one returned.
            clsGlobalVar.CreateDotFilter(ref Totalbmp, Dot_FilterSize);

            return Totalbmp;
        }
        /// <summary>
        /// Returns the last stored Rect: the full area after the constructor, or the trimmed box
        /// after GetBitmap_first or GetBitmap.
        /// </summary>
        public Rectangle GetRectangle()
        {
            return Rect;
        }
    }
}
