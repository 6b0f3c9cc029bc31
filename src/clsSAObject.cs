using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;
using System.Windows.Forms;

namespace DralaRa
{
    /// <summary>
    /// One object on the message canvas: its kind, its settings, the bitmap it shows (BMap) and
    /// where (rectangle = StartPoint + BMap.Size). Saved inside clsSaveData with BinaryFormatter.
    /// </summary>
    [Serializable]
    class clsSAObject
    {
        public SA_ObjType type;
        public clsFontInfo FontInfo;
        public RotateFlipType Rotate;
        public clsBarcode Barcode;
        public clsWorkShift[] WorkShift;
        public clsCounter Counter;
        public clsDateTime cDateTime;
        public bool Digit_Fa;
        public int VariableDigit;

        public string ObjectText;
        public Point StartPoint;
        public Rectangle rectangle;
        public Bitmap BMap;
        public Bitmap Original_Bitmap;

        public bool visible;
        public bool ShowBox;
        public bool TopLayer;

        [NonSerialized]
        Pen BoxPen;
        [NonSerialized]
        bool Drag;
        [NonSerialized]
        Point DragOffset;

        static readonly string[] ShamsiMonth = { "Far", "Ord", "Kho", "Tir", "Mor", "Sha", "Meh", "Aba", "Aza", "Dey", "Bah", "Esf" };
        static readonly string[] Separator = { "/", "-", ":", ".", " " };

        //-----------------------------------------------------------
        /// <summary>
        /// A new object of the given kind with its defaults, rendered at the left of the visible
        /// canvas (x is its scroll position) and made the current, boxed object.
        /// </summary>
        public clsSAObject(SA_ObjType tp, int x)
        {
            type = tp;
            FontInfo = new clsFontInfo();
            Rotate = RotateFlipType.RotateNoneFlipNone;
            Barcode = new clsBarcode();
            WorkShift = new clsWorkShift[4];
            for (int i = 0; i < 4; i++)
                WorkShift[i] = new clsWorkShift(i);
            Counter = new clsCounter();
            cDateTime = new clsDateTime();
            cDateTime.Format = new byte[] { 0, 0, 2, 0, 3 };
            VariableDigit = 123456789;
            ObjectText = "Text";
            StartPoint = new Point(x + 10, 10);
            visible = true;
            SetPenColor();

            if (type == SA_ObjType.SA_OBJ_StaticText) CreateText();
            if (type == SA_ObjType.SA_OBJ_AutoDate) CreateTextDate();
            if (type == SA_ObjType.SA_OBJ_Counter) CreateCounter();
            if (type == SA_ObjType.SA_OBJ_VarDigit) CreateVarDigit();
            if (type == SA_ObjType.SA_OBJ_WorkShift) CreateWorkShift();
            if (type == SA_ObjType.SA_OBJ_Picture) CreatePic();
            if (type == SA_ObjType.SA_OBJ_AutoTime)
            {
                cDateTime.Format = new byte[] { 0, 2, 0 };
                CreateTextTime();
            }
            if (type == SA_ObjType.SA_OBJ_Barcode)
            {
                ObjectText = Barcode.text;
                CreateBarcode();
            }
            if (type == SA_ObjType.SA_OBJ_DotText)
            {
                ObjectText = "ABC123";
                FontInfo.DotSize = 4;
                CreateDotSize();
            }

            ShowBox = true;
            clsGlobalVar.CurrentObject = this;
            clsGlobalVar.FileChanged = true;
        }

        //-----------------------------------------------------------
        /// <summary>
        /// A deep copy with the same bitmap, so it can be added without rendering again.
        /// </summary>
        public clsSAObject Clone()
        {
            clsSAObject tmp = (clsSAObject)MemberwiseClone();
            tmp.FontInfo = FontInfo.Clone();
            tmp.Barcode = Barcode.Clone();
            tmp.WorkShift = new clsWorkShift[WorkShift.Length];
            for (int i = 0; i < WorkShift.Length; i++)
                tmp.WorkShift[i] = WorkShift[i].Clone();
            tmp.Counter = Counter.Clone();
            tmp.cDateTime = cDateTime.Clone();
            tmp.BMap = (Bitmap)BMap.Clone();
            if (Original_Bitmap != null)
                tmp.Original_Bitmap = (Bitmap)Original_Bitmap.Clone();
            tmp.ShowBox = false;
            tmp.TopLayer = false;
            tmp.Drag = false;
            tmp.SetPenColor();
            return tmp;
        }

        //-----------------------------------------------------------
        void Render()
        {
            clsGetSize gs = new clsGetSize(this);
            BMap = gs.GetBitmap();
            rectangle = new Rectangle(StartPoint, BMap.Size);
        }

        // Digits in the chosen script: Persian digits are U+06F0..U+06F9.
        string ToDigits(string s)
        {
            char[] c = s.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (Digit_Fa && c[i] >= '0' && c[i] <= '9')
                    c[i] = (char)(0x06F0 + c[i] - '0');
                if (!Digit_Fa && c[i] >= '\u06F0' && c[i] <= '\u06F9')
                    c[i] = (char)('0' + c[i] - 0x06F0);
            }
            return new string(c);
        }

        public void CreateText()
        {
            ObjectText = ToDigits(ObjectText);
            Render();
        }

        public void CreateDotSize()
        {
            clsDotText dt = new clsDotText(this);
            BMap = dt.DrawDotString();
            rectangle = new Rectangle(StartPoint, BMap.Size);
        }

        /// <summary>
        /// Renders the barcode's text; false when its type can't encode it.
        /// </summary>
        public bool CreateBarcode()
        {
            if (!Barcode.Show())
                return false;
            clsGlobalVar.Bmp = Barcode.bmp;
            Render();
            return true;
        }

        public void CreatePic()
        {
            Render();
        }

        // Date parts in the order of the year, month and day lists; SA720 and SA800 have no
        // month name, so there the blank entry takes its place.
        string DatePart(byte idx, int year, int month, int day)
        {
            if (idx >= 4 && (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA720 ||
                             clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA800))
                idx++;
            if (idx == 0) return year.ToString("0000");
            if (idx == 1) return (year % 100).ToString("00");
            if (idx == 2) return month.ToString("00");
            if (idx == 3) return day.ToString("00");
            if (idx == 4) return MonthName(month);
            return "";
        }

        string MonthName(int month)
        {
            if (cDateTime.Date_Shamsi)
                return ShamsiMonth[month - 1];
            return CultureInfo.InvariantCulture.DateTimeFormat.AbbreviatedMonthNames[month - 1];
        }

        /// <summary>
        /// Today plus ExpireDay days, in the Shamsi or Gregorian calendar, as the Format says.
        /// </summary>
        public void CreateTextDate()
        {
            DateTime d = DateTime.Today.AddDays(cDateTime.ExpireDay);
            int y = d.Year, m = d.Month, day = d.Day;
            if (cDateTime.Date_Shamsi)
            {
                PersianCalendar pc = new PersianCalendar();
                y = pc.GetYear(d);
                m = pc.GetMonth(d);
                day = pc.GetDayOfMonth(d);
            }
            byte[] f = cDateTime.Format;
            ObjectText = ToDigits(DatePart(f[0], y, m, day) + Separator[f[1]] + DatePart(f[2], y, m, day) +
                                  Separator[f[3]] + DatePart(f[4], y, m, day));
            Render();
        }

        public void CreateTextTime()
        {
            DateTime d = DateTime.Now;
            byte[] f = cDateTime.Format;
            string h = (f[0] == 0) ? d.Hour.ToString("00") : "";
            string mn = (f[2] == 0) ? d.Minute.ToString("00") : "";
            ObjectText = ToDigits(h + Separator[f[1]] + mn);
            Render();
        }

        /// <summary>
        /// The current count; with ShowZero padded with zeros to the digits of the final value.
        /// </summary>
        public void CreateCounter()
        {
            string s = Counter.CurrentValue.ToString();
            if (Counter.ShowZero)
                s = s.PadLeft(Counter.FinalValue.ToString().Length, '0');
            ObjectText = ToDigits(s);
            Render();
        }

        public void CreateVarDigit()
        {
            ObjectText = ToDigits(VariableDigit.ToString());
            Render();
        }

        /// <summary>
        /// The symbol of the enabled shift that holds the present time, else of the first
        /// enabled one.
        /// </summary>
        public void CreateWorkShift()
        {
            int now = DateTime.Now.Hour * 60 + DateTime.Now.Minute;
            clsWorkShift show = null;
            for (int i = 0; i < WorkShift.Length; i++)
            {
                clsWorkShift w = WorkShift[i];
                if (!w.Enable) continue;
                if (show == null) show = w;
                int st = w.Start_Hour * 60 + w.Start_Minute, en = w.End_Hour * 60 + w.End_Minute;
                if ((st <= en && now >= st && now < en) || (st > en && (now >= st || now < en)))
                {
                    show = w;
                    break;
                }
            }
            if (show == null) show = WorkShift[0];
            ObjectText = show.ToText();
            Render();
        }

        //-----------------------------------------------------------
        public void SetPenColor()
        {
            BoxPen = new Pen(Color.Red, 1);
            BoxPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
        }

        public void Refresh(Graphics g)
        {
            if (!visible || BMap == null)
                return;
            g.DrawImage(BMap, StartPoint.X, StartPoint.Y, BMap.Width, BMap.Height);
            if (ShowBox)
                g.DrawRectangle(BoxPen, rectangle);
        }

        public void DeselectObject()
        {
            ShowBox = false;
            Drag = false;
        }

        /// <summary>
        /// Whether the point is on the object; a hit makes it the current object, and a miss
        /// clears it if it was current, as frmMain's mouse handler expects.
        /// </summary>
        public bool Check_InPosition(Point p)
        {
            bool hit = visible && rectangle.Contains(p);
            if (hit)
                clsGlobalVar.CurrentObject = this;
            else if (clsGlobalVar.CurrentObject == this)
                clsGlobalVar.CurrentObject = null;
            return hit;
        }

        void MoveTo(Point p)
        {
            StartPoint = new Point(Math.Max(0, p.X), Math.Max(0, p.Y));
            rectangle = new Rectangle(StartPoint, BMap.Size);
            clsGlobalVar.FileChanged = true;
        }

        public bool MouseDownEvent(MouseEventArgs e)
        {
            if (!Check_InPosition(e.Location))
                return false;
            ShowBox = true;
            Drag = true;
            DragOffset = new Point(e.X - StartPoint.X, e.Y - StartPoint.Y);
            clsGlobalVar.CurrentObject = this;
            return true;
        }

        public bool MouseMoveEvent(MouseEventArgs e)
        {
            if (!Drag)
                return false;
            MoveTo(new Point(e.X - DragOffset.X, e.Y - DragOffset.Y));
            return true;
        }

        public void MouseUpEvent(MouseEventArgs e)
        {
            Drag = false;
        }

        /// <summary>
        /// Moves the object a pixel with the arrow keys; false for any other key.
        /// </summary>
        public bool CheckMoveKeys(Keys key)
        {
            if (key == Keys.Up) MoveTo(new Point(StartPoint.X, StartPoint.Y - 1));
            else if (key == Keys.Down) MoveTo(new Point(StartPoint.X, StartPoint.Y + 1));
            else if (key == Keys.Left) MoveTo(new Point(StartPoint.X - 1, StartPoint.Y));
            else if (key == Keys.Right) MoveTo(new Point(StartPoint.X + 1, StartPoint.Y));
            else return false;
            return true;
        }

        //-----------------------------------------------------------
        // The characters a field can show, in the digits it shows them in.
        string FieldCharacters()
        {
            string s = "0123456789";
            if (type == SA_ObjType.SA_OBJ_AutoDate)
            {
                s += Separator[cDateTime.Format[1]] + Separator[cDateTime.Format[3]];
                for (int m = 1; m <= 12; m++)
                    s += MonthName(m);
            }
            if (type == SA_ObjType.SA_OBJ_AutoTime)
                s += Separator[cDateTime.Format[1]];
            if (type == SA_ObjType.SA_OBJ_WorkShift)
            {
                s = "";
                for (int i = 0; i < WorkShift.Length; i++)
                    if (WorkShift[i].Enable) s += WorkShift[i].Symbol;
            }
            string res = "";
            foreach (char c in ToDigits(s))
                if (c != ' ' && res.IndexOf(c) < 0) res += c;
            return res;
        }

        // Text drawn as the canvas draws the object: its font, rotation, dot filter and slant.
        Bitmap LineImage(string s)
        {
            Size sz;
            using (Graphics mg = Graphics.FromImage(new Bitmap(1, 1)))
                sz = Size.Ceiling(mg.MeasureString(s, FontInfo.font));
            Bitmap b = new Bitmap(Math.Max(1, sz.Width), Math.Max(1, sz.Height));
            using (Graphics g = Graphics.FromImage(b))
            {
                g.Clear(Color.White);
                g.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
                g.DrawString(s, FontInfo.font, Brushes.Black, new PointF(0, 0));
            }
            b.MakeTransparent(Color.White);
            b.RotateFlip(Rotate);
            clsGlobalVar.CreateDotFilter(ref b, FontInfo.DotFilter);
            if (clsGlobalVar.Interface_Type != INTERFACE_TYPE_SELECT.INTERFACE_SA710 && clsGlobalVar.SlantView)
                b = (Bitmap)new clsSkewImage(b, clsGlobalVar.SlantAngle).RetImage();
            return b;
        }

        static bool IsInk(Bitmap b, int x, int y)
        {
            Color c = b.GetPixel(x, y);
            return c.A > 100 && c.R < 100 && c.G < 100 && c.B < 100;
        }

        /// <summary>
        /// Fills FontInfo.FontData with the glyphs that a date, time, counter, variable digit or
        /// work shift can show, for the printer to draw the field itself. Layout:
        ///   [0] glyph count N, [1] bytes per column B, [2] FontSpace (blank columns between glyphs),
        ///   then for each glyph: the character (UTF-16, low byte first), its width W in columns,
        ///   and W columns of B bytes each.
        /// A column is encoded as the model's map encodes a column of the message, with the glyph
        /// at the field's height: on SA710/SA720 16 bytes of 8 rows, top row in the high bit (128
        /// rows); on the other models the 22 nozzle bytes of Nozzle.Change_NZ_Locations for 150
        /// rows, on the 2N or 2N+1 nozzles as _2N_Nozzle says. ConversePrintFlag turns the column
        /// upside down, as in the map. Returns false when a glyph has no ink or is too wide.
        /// </summary>
        public bool FontSave()
        {
            try
            {
                bool xaar = clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA710 ||
                            clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA720;
                int rows = xaar ? 128 : 150;
                int colBytes = xaar ? 16 : 22;
                if (!xaar) Nozzle.Init();

                // The rendered object starts one row above its top ink row.
                Bitmap line = LineImage(ObjectText);
                int top = -1;
                for (int y = 0; y < line.Height && top < 0; y++)
                    for (int x = 0; x < line.Width; x++)
                        if (IsInk(line, x, y)) { top = y; break; }
                int shift = StartPoint.Y + 1 - top;

                string chars = FieldCharacters();
                if (chars.Length == 0)
                    return false;
                List<byte> data = new List<byte>();
                data.Add((byte)chars.Length);
                data.Add((byte)colBytes);
                data.Add((byte)FontInfo.FontSpace);
                foreach (char ch in chars)
                {
                    Bitmap g = LineImage(ch.ToString());
                    int x0 = -1, x1 = -1;
                    for (int x = 0; x < g.Width; x++)
                        for (int y = 0; y < g.Height; y++)
                            if (IsInk(g, x, y)) { if (x0 < 0) x0 = x; x1 = x; break; }
                    if (x0 < 0 || x1 - x0 + 1 > 255)
                        return false;
                    data.Add((byte)ch);
                    data.Add((byte)(ch >> 8));
                    data.Add((byte)(x1 - x0 + 1));
                    for (int x = x0; x <= x1; x++)
                    {
                        bool[] col = new bool[rows];
                        for (int y = 0; y < g.Height; y++)
                        {
                            int r = y + shift;
                            if (r >= 0 && r < rows && IsInk(g, x, y))
                                col[clsGlobalVar.ConversePrintFlag ? rows - 1 - r : r] = true;
                        }
                        if (xaar)
                        {
                            for (int j = 0; j < 16; j++)
                            {
                                byte b = 0;
                                for (int k = 0; k < 8; k++)
                                    if (col[j * 8 + k]) b |= (byte)(1 << (7 - k));
                                data.Add(b);
                            }
                        }
                        else
                        {
                            bool[] nz = new bool[350];
                            for (int j = 0; j < rows; j++)
                                nz[clsGlobalVar._2N_Nozzle ? (j + 1) * 2 : (j + 1) * 2 + 1] = col[j];
                            byte[] b = Nozzle.Change_NZ_Locations(nz);
                            for (int k = 0; k < 22; k++)
                                data.Add(b[k]);
                        }
                    }
                }
                FontInfo.FontData = data;
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
