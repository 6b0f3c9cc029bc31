/*
 * Checks the drawing helpers shared by message pieces: barcode rendering, image slanting and the
 * built-in dot font tables. Rendered bitmaps are judged by counting or sampling pixels, not by
 * exact images.
 */
using System.Drawing;
using Xunit;
using ZXing;

namespace DralaRa.Tests
{
    public class SharedPiecesTests
    {
        /// <summary>
        /// Counts pixels that are mostly opaque and have a low red channel, so dark bars count
        /// while a transparent or white background does not.
        /// </summary>
        static int Ink(Bitmap b)
        {
            int n = 0;
            for (int x = 0; x < b.Width; x++)
                for (int y = 0; y < b.Height; y++)
                {
                    Color c = b.GetPixel(x, y);
                    if (c.A > 100 && c.R < 100) n++;
                }
            return n;
        }

        [Fact]
        public void Barcode_draws_bars_and_fails_on_text_its_type_cannot_encode()
        {
            clsBarcode code = new clsBarcode();
            Assert.True(code.Show());
            // A default barcode draws 200 pixels wide and must carry more than 1000 dark pixels.
            Assert.Equal(200, code.bmp.Width);
            Assert.True(Ink(code.bmp) > 1000);

            // Index 5 selects EAN-13 through RetIndexBarcodeType; letters cannot be encoded in
            // that format, so Show returns false.
            code.btype_idx = 5;
            code.RetIndexBarcodeType();
            Assert.Equal(BarcodeFormat.EAN_13, code.BarcodeType);
            code.text = "ABC";
            Assert.False(code.Show());
        }

        [Fact]
        public void SkewImage_slants_both_ways()
        {
            Bitmap src = new Bitmap(20, 40);
            using (Graphics g = Graphics.FromImage(src))
            {
                g.Clear(Color.White);
                g.FillRectangle(Brushes.Black, 0, 0, 4, 40);
            }
            Bitmap right = (Bitmap)new clsSkewImage(src, 10).RetImage();
            Bitmap left = (Bitmap)new clsSkewImage(src, -10).RetImage();
            // The width grows by the slant's size for either sign, 20 + 10 = 30, while the height
            // stays 40.
            Assert.Equal(new Size(30, 40), right.Size);
            Assert.Equal(new Size(30, 40), left.Size);
            // Right slant: the bar's top stays left, its bottom moves right; left slant the other way.
            Assert.True(right.GetPixel(1, 1).A > 0 && right.GetPixel(1, 38).A == 0 && right.GetPixel(11, 38).A > 0);
            Assert.True(left.GetPixel(11, 1).A > 0 && left.GetPixel(1, 38).A > 0 && left.GetPixel(11, 38).A == 0);
        }

        [Fact]
        public void Dot_font_tables_hold_glyphs()
        {
            int[] w = { 8, 8, 16, 16, 24, 24, 32, 32, 56, 64, 72, 88 };
            int[] h = { 8, 16, 24, 32, 40, 48, 56, 64, 80, 96, 112, 128 };
            byte[][] t = { Properties.Resources._1, Properties.Resources._2, Properties.Resources._3, Properties.Resources._4,
                Properties.Resources._5, Properties.Resources._6, Properties.Resources._7, Properties.Resources._8,
                Properties.Resources._10, Properties.Resources._12, Properties.Resources._15, Properties.Resources._18 };
            // Each of the 12 tables must hold 94 glyphs of width × height bytes, for example 94 ×
            // 8 × 8 = 6016 bytes for the first; more than 90 glyphs must have at least one nonzero
            // byte.
            for (int s = 0; s < 12; s++)
            {
                int cell = w[s] * h[s];
                Assert.Equal(94 * cell, t[s].Length);
                int inked = 0;
                for (int c = 0; c < 94; c++)
                {
                    int ink = 0;
                    for (int i = 0; i < cell; i++) ink += t[s][c * cell + i];
                    if (ink > 0) inked++;
                }
                Assert.True(inked > 90, "size " + s);
            }
        }
    }
}
