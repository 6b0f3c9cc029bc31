/*
 * Tests clsSAObject and clsGlobalVar without opening any form: rendering of each object type,
 * generated text for dates and counters, rotation, dot fonts, pictures, font export, cloning, key
 * moves, message file names and binary serialization. Every test shares the static state in
 * clsGlobalVar, so the assembly attribute below turns off parallel runs, and the constructor
 * resets the model and slant flags before each test. Ink counts opaque dark pixels and is reused
 * by MainFormTests.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DralaRa.Tests
{
    public class ObjectModelTests
    {
        public ObjectModelTests()
        {
            // Some tests switch the model or set flags; restoring them here keeps each test's
            // result independent of the order tests run in.
            clsGlobalVar.Interface_Type = INTERFACE_TYPE_SELECT.INTERFACE_SA805;
            clsGlobalVar.SlantView = false;
            clsGlobalVar.SlantAngle = 0;
            clsGlobalVar.ConversePrintFlag = false;
        }

        internal static int Ink(Bitmap b)
        {
            int n = 0;
            for (int x = 0; x < b.Width; x++)
                for (int y = 0; y < b.Height; y++)
                {
                    Color c = b.GetPixel(x, y);
                    // The alpha test skips transparent pixels, whose colour channels may be dark.
                    if (c.A > 100 && c.R < 100) n++;
                }
            return n;
        }

        [Fact]
        public void Each_type_renders_ink_from_its_own_settings()
        {
            foreach (SA_ObjType t in Enum.GetValues(typeof(SA_ObjType)))
            {
                // A picture is built from clsGlobalVar.Bmp, which the tests below set before they
                // create one.
                if (t == SA_ObjType.SA_OBJ_Picture) continue;
                clsSAObject o = new clsSAObject(t, 100);
                // Constructing an object makes it the current object.
                Assert.Same(o, clsGlobalVar.CurrentObject);
                Assert.True(Ink(o.BMap) > 20, t.ToString());
                Assert.Equal(new Rectangle(o.StartPoint, o.BMap.Size), o.rectangle);
            }
        }

        [Fact]
        public void Date_is_shamsi_with_expiry_and_counter_pads_zeros()
        {
            clsSAObject date = new clsSAObject(SA_ObjType.SA_OBJ_AutoDate, 0);
            date.cDateTime.Date_Shamsi = true;
            date.cDateTime.ExpireDay = 30;
            date.CreateTextDate();
            DateTime d = DateTime.Today.AddDays(30);
            PersianCalendar pc = new PersianCalendar();
            // Expected text is the Persian date 30 days from today in yyyy/MM/dd form.
            Assert.Equal(string.Format("{0:0000}/{1:00}/{2:00}", pc.GetYear(d), pc.GetMonth(d), pc.GetDayOfMonth(d)), date.ObjectText);

            clsSAObject cnt = new clsSAObject(SA_ObjType.SA_OBJ_Counter, 0);
            cnt.Counter.CurrentValue = 42;
            // A final value of 99999 has five digits, so 42 is padded to 00042.
            cnt.Counter.FinalValue = 99999;
            cnt.CreateCounter();
            Assert.Equal("00042", cnt.ObjectText);
            int wide = cnt.BMap.Width;
            cnt.Counter.ShowZero = false;
            cnt.CreateCounter();
            Assert.Equal("42", cnt.ObjectText);
            // Dropping the leading zeros shortens the text, so the bitmap narrows.
            Assert.True(cnt.BMap.Width < wide);

            cnt.Digit_Fa = true;
            cnt.CreateCounter();
            // With Digit_Fa the same value is written in Persian digits for 4 and 2.
            Assert.Equal("\u06F4\u06F2", cnt.ObjectText);
        }

        [Fact]
        public void Rotation_turns_the_rendered_text()
        {
            clsSAObject o = new clsSAObject(SA_ObjType.SA_OBJ_StaticText, 0);
            Size flat = o.BMap.Size;
            o.Rotate = RotateFlipType.Rotate90FlipNone;
            o.CreateText();
            Assert.True(o.BMap.Height > o.BMap.Width);
            // A quarter turn swaps the sides, so the new height is within 2 pixels of the flat
            // width.
            Assert.True(Math.Abs(o.BMap.Height - flat.Width) <= 2);
        }

        [Fact]
        public void Dot_text_draws_the_dot_font_of_its_size()
        {
            clsSAObject o = new clsSAObject(SA_ObjType.SA_OBJ_DotText, 0);
            int big = Ink(o.BMap);
            o.FontInfo.DotSize = 1;
            o.CreateDotSize();
            // Dot size 1 gives at most 17 rows and less ink than the default size.
            Assert.True(o.BMap.Height <= 17);
            Assert.True(Ink(o.BMap) > 0 && Ink(o.BMap) < big);
        }

        [Fact]
        public void Blank_text_dot_text_and_picture_render_as_an_empty_image()
        {
            clsSAObject text = new clsSAObject(SA_ObjType.SA_OBJ_StaticText, 0);
            clsSAObject dots = new clsSAObject(SA_ObjType.SA_OBJ_DotText, 0);
            // Both whitespace only and empty text must render with no ink.
            foreach (string blank in new[] { "   ", "" })
            {
                text.ObjectText = blank;
                text.CreateText();
                dots.ObjectText = blank;
                dots.CreateDotSize();
                Assert.Equal(0, Ink(text.BMap));
                Assert.Equal(0, Ink(dots.BMap));
            }
            Bitmap white = new Bitmap(20, 10);
            using (Graphics g = Graphics.FromImage(white))
                g.Clear(Color.White);
            clsGlobalVar.Bmp = white;
            // An all-white source gives a picture with no ink, so white is never counted.
            Assert.Equal(0, Ink(new clsSAObject(SA_ObjType.SA_OBJ_Picture, 0).BMap));
        }

        [Fact]
        public void Picture_keeps_its_original_and_the_dot_filter_thins_it()
        {
            Bitmap src = new Bitmap(40, 30);
            using (Graphics g = Graphics.FromImage(src))
            {
                g.Clear(Color.White);
                g.FillRectangle(Brushes.Black, 5, 5, 30, 20);
            }
            clsGlobalVar.Bmp = src;
            clsSAObject pic = new clsSAObject(SA_ObjType.SA_OBJ_Picture, 0);
            Assert.Equal(src.Size, pic.Original_Bitmap.Size);
            int full = Ink(pic.BMap);
            // The black rectangle is 30 by 20, so 600 ink pixels.
            Assert.Equal(600, full);

            pic.FontInfo.DotFilter = 1;
            // Bmp is pointed at the kept original so CreatePic filters the unfiltered source.
            clsGlobalVar.Bmp = pic.Original_Bitmap;
            pic.CreatePic();
            // DotFilter 1 leaves 150 pixels, a quarter of 600.
            Assert.Equal(150, Ink(pic.BMap));
        }

        [Fact]
        public void FontSave_fills_glyphs_in_the_models_column_encoding()
        {
            clsSAObject o = new clsSAObject(SA_ObjType.SA_OBJ_Counter, 0);
            // With the 2N nozzle on the SA805, a counter exports 10 glyphs at 22 bytes per column.
            clsGlobalVar._2N_Nozzle = true;
            Assert.True(o.FontSave());
            var fd = o.FontInfo.FontData;
            Assert.Equal(10, fd[0]);
            Assert.Equal(22, fd[1]);
            // Each glyph record starts at byte 3 with its character code, low byte first, then its
            // width; the first glyph is '0'.
            Assert.Equal('0', (char)(fd[3] | fd[4] << 8));
            // Size check: 3 header bytes, 3 bytes per glyph record and 22 bytes for every column
            // of every glyph.
            Assert.Equal(3 + 10 * 3 + 22 * SumWidths(fd, 22), fd.Count);

            clsGlobalVar.Interface_Type = INTERFACE_TYPE_SELECT.INTERFACE_SA720;
            o.cDateTime.Format = new byte[] { 0, 2, 0 };
            o.type = SA_ObjType.SA_OBJ_AutoTime;
            Assert.True(o.FontSave());
            fd = o.FontInfo.FontData;
            // On the SA720 this time format gives 11 glyphs at 16 bytes per column.
            Assert.Equal(11, fd[0]);
            Assert.Equal(16, fd[1]);
            Assert.Equal(3 + 11 * 3 + 16 * SumWidths(fd, 16), fd.Count);

            o.type = SA_ObjType.SA_OBJ_WorkShift;
            o.WorkShift[0].Enable = false;
            // With its first shift disabled, the work shift makes FontSave return false.
            Assert.False(o.FontSave());
        }

        /// <summary>
        /// Walks the glyph records to add up their widths: p starts at 3, reads the width at p + 2
        /// and jumps 3 + w * colBytes; a glyph of width 5 at 22 bytes per column moves p by 113.
        /// </summary>
        static int SumWidths(System.Collections.Generic.List<byte> fd, int colBytes)
        {
            int p = 3, sum = 0;
            for (int i = 0; i < fd[0]; i++)
            {
                int w = fd[p + 2];
                sum += w;
                p += 3 + w * colBytes;
            }
            return sum;
        }

        [Fact]
        public void Clone_is_independent_and_keys_move_the_object()
        {
            clsSAObject o = new clsSAObject(SA_ObjType.SA_OBJ_AutoDate, 0);
            clsSAObject c = o.Clone();
            c.cDateTime.Format[0] = 1;
            c.Counter.Step = 7;
            c.WorkShift[0].Symbol = 'Z';
            c.BMap.SetPixel(0, 0, Color.Red);
            // Changing the clone's date format, counter, shift and bitmap leaves the source
            // unchanged, so each is a separate copy; the source's counter step stays at its
            // default of 1.
            Assert.Equal(0, o.cDateTime.Format[0]);
            Assert.Equal(1, o.Counter.Step);
            Assert.Equal('A', o.WorkShift[0].Symbol);
            Assert.NotEqual(Color.Red.ToArgb(), o.BMap.GetPixel(0, 0).ToArgb());

            Point p = o.StartPoint;
            Assert.True(o.CheckMoveKeys(Keys.Right));
            Assert.True(o.CheckMoveKeys(Keys.Down));
            // Arrow keys move by one pixel and return true; other keys return false.
            Assert.False(o.CheckMoveKeys(Keys.A));
            Assert.Equal(new Point(p.X + 1, p.Y + 1), o.rectangle.Location);
            // Moving the source does not move the clone.
            Assert.Equal(p, c.StartPoint);
        }

        [Fact]
        public void File_names_follow_the_model()
        {
            string dir = Directory.GetCurrentDirectory() + @"\Messages\";
            clsGlobalVar.MessageNumber = 7;
            clsGlobalVar.Interface_Type = INTERFACE_TYPE_SELECT.INTERFACE_SA860;
            clsGlobalVar._2N_Nozzle = true;
            // The SA860 uses the SA800 prefix and pads the number to two digits; the 2N nozzle
            // gives .zbin and the other setting gives .fbin.
            Assert.Equal(dir + "SA800_07.zbin", clsGlobalVar.GetCurrentMessageName_Bin());
            clsGlobalVar._2N_Nozzle = false;
            Assert.Equal("SA800_07.fbin", clsGlobalVar.Get_OnlyMessageName_Bin());
            Assert.Equal(dir + "SA800_07.pic", clsGlobalVar.GetCurrentMessageName_Pic());

            clsGlobalVar.Interface_Type = INTERFACE_TYPE_SELECT.INTERFACE_SA720;
            clsGlobalVar.MessageNumber = 12;
            Assert.Equal("SA720_12.bin", clsGlobalVar.Get_OnlyMessageName_Bin());
            Assert.Equal("SA720_12.prj", clsGlobalVar.GetCurrentMessageName());
            // GetFullMessageName builds the project path for any number, not only the current one.
            Assert.Equal(dir + "SA720_03.prj", clsGlobalVar.GetFullMessageName(3));
        }

        [Fact]
        public void Message_is_written_and_read_back()
        {
            if (Directory.Exists("Messages")) Directory.Delete("Messages", true);
            Directory.CreateDirectory("Messages");
            clsGlobalVar.Interface_Type = INTERFACE_TYPE_SELECT.INTERFACE_SA802;
            clsGlobalVar.MAX_MESSAGE_NUMBER = 999;
            clsSaveData save = new clsSaveData();
            save.InfoPrint = new clsInfoPrint();
            save.InfoPrint.PrintDelay = 250;
            save.SAObjects = new System.Collections.Generic.List<clsSAObject>();
            save.SAObjects.Add(new clsSAObject(SA_ObjType.SA_OBJ_StaticText, 0));
            save.SAObjects.Add(new clsSAObject(SA_ObjType.SA_OBJ_Counter, 50));
            // Number 14 is written before 3, so the sorted list below cannot come from write
            // order.
            foreach (int n in new[] { 14, 3 })
                using (FileStream fs = new FileStream(clsGlobalVar.GetFullMessageName(n), FileMode.Create))
                    new BinaryFormatter().Serialize(fs, save);

            clsSaveData back;
            using (FileStream fs = new FileStream(clsGlobalVar.GetFullMessageName(14), FileMode.Open))
                back = (clsSaveData)new BinaryFormatter().Deserialize(fs);
            Assert.Equal(250, back.InfoPrint.PrintDelay);
            Assert.Equal(2, back.SAObjects.Count);
            Assert.Equal(SA_ObjType.SA_OBJ_Counter, back.SAObjects[1].type);
            Assert.Equal(save.SAObjects[1].rectangle, back.SAObjects[1].rectangle);
            Assert.Equal(Ink(save.SAObjects[0].BMap), Ink(back.SAObjects[0].BMap));
            // The bounds, the rendered bitmap and the font size all survive a round trip.
            Assert.Equal(save.SAObjects[0].FontInfo.font.Size, back.SAObjects[0].FontInfo.font.Size);

            clsGlobalVar.GetAllMessageNames();
            // Message numbers come back in ascending order.
            Assert.Equal(new[] { 3, 14 }, clsGlobalVar.AllMessageNames.ToArray());
        }
    }
}
