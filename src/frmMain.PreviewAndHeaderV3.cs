/*
 * Renders the message design to bitmaps to estimate ink use and to build a small monochrome
 * preview, then serializes the print settings and variable objects into one binary header buffer.
 * Create_Header_V3 drives the flow: it can run PixelCounter, whose scaled dark-pixel count is kept
 * in the shared inkDisipation field and later written into the header, and it saves one of the two
 * preview builders' output to a file. It then has the Fill_FontData_* methods prepare fonts for
 * date, time, counter, variable-digit and work-shift objects. Next it lays out a fixed settings
 * block, one record table per object kind and the font blocks, and back-patches their offsets into
 * Map_Header. Multi-byte numbers are little-endian and offsets count from the start of Map_Header.
 * The capture methods hide the grid and the object boxes so that only the design content is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Media;


using ZXing.OneD;
using ZXing.QrCode;
using ZXing.QrCode.Internal;
using ZXing.Common;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Timers;

namespace DralaRa
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Compares only the red, green and blue channels with pure black, so alpha is ignored and
        /// any non-zero channel counts as white; the preview builders use it as their on/off test.
        /// </summary>
        private bool IsBlack(Color ReadColor)
        {
            if (ReadColor.R == Color.Black.R && ReadColor.G == Color.Black.G && ReadColor.B == Color.Black.B)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Counts the dark pixels of the rendered design to estimate ink use. It leaves the count,
        /// divided by 100, in inkDisipation and the estimated message count in MessagePerCartridge,
        /// and shows both on their labels.
        /// </summary>
        private void PixelCounter()
        {
            // Starts from zero on each call so the count never adds to the value of an earlier
            // run.
            inkDisipation = 0;

            // A white background and no border keep the frame itself from being counted as ink;
            // the border is put back right after the capture.
            this.picDesigneFrame.BackColor = Color.White;
            this.picDesigneFrame.BorderStyle = BorderStyle.None;
            // Show and ShowGrid are both taken from the saved setting and the checkbox is synced
            // to it, so after this method the grid follows the stored setting, not the state it
            // had before the call.
            bool Show = ShowGrid = Properties.Settings.Default.ShowGrid;
            chkboxShowgrid.Checked = ShowGrid;
            ShowGrid = false;
            // Selection boxes are hidden and every object is made visible so the capture holds
            // only the printed content.
            for (int i = 0; i < clsGlobalVar.SAObjects.Count; i++)
            {
                clsGlobalVar.SAObjects[i].ShowBox = false;
                clsGlobalVar.SAObjects[i].visible = true;
            }
            RefreshDesigne();
            // The capture covers LastCol columns by MaxPicHeight rows from the frame's top-left
            // corner.
            Bitmap bm = new Bitmap(LastCol, MaxPicHeight);
            picDesigneFrame.DrawToBitmap(bm, new Rectangle(0, 0, LastCol, MaxPicHeight));
            picDesigneFrame.BorderStyle = BorderStyle.FixedSingle;
            for (int i = 0; i < LastCol; i++)
            {
                for (int j = 0; j < MaxPicHeight; j++)
                {
                    // Only the red channel is tested: a pixel counts as ink when red is below 100,
                    // so dark edge pixels count as well as pure black.
                    if (bm.GetPixel(i, j).R < 100)
                        inkDisipation++;
                }
            }
            bm.Dispose();
            // Puts the grid back to the saved setting and redraws the design with it.
            ShowGrid = Show;
            RefreshDesigne();
            // With no dark pixel both labels show "-" and MessagePerCartridge is 0; returning here
            // also avoids the division below.
            if (inkDisipation == 0)
            {
                lblPixelCounter.Text = "-";
                MessagePerCartridge = 0;
                lblMsgPerCartiridge.Text = "-";
                return;
            }
            // The label shows the raw count; the stored value is then divided by 100 with integer
            // division.
            lblPixelCounter.Text = inkDisipation.ToString();
            inkDisipation = inkDisipation / 100;
            // Counts from 1 to 99 would become 0, so the scaled value is raised to 1 to keep the
            // next division valid.
            if (inkDisipation == 0)
                inkDisipation = 1;
            // Example: 25,000 dark pixels scale to 250, giving 10500000 / 250 = 42,000 messages;
            // 50 dark pixels scale to 1, giving 10,500,000.
            MessagePerCartridge = 10500000 / inkDisipation;
            lblMsgPerCartiridge.Text = MessagePerCartridge.ToString();
        }

        /// <summary>
        /// Builds an 880-byte, 110 by 64 monochrome preview from the first 220 columns of the
        /// design. Row pairs and then column pairs are merged by OR, and the result is packed into
        /// 8 bands of 110 bytes. Byte index is band × 110 + column, and bit n is the pixel at row
        /// band × 8 + n, so bit 0 is the top of the band.
        /// </summary>
        private List<byte> CreatePreviewPic()
        {
            picDesigneFrame.BackColor = Color.White;
            int x, y, band, col, bit, count, row = 0;
            const int PreviewSize = 1000;
            // Only the first count bytes of this buffer are returned.
            byte[] Pic_Preview = new byte[PreviewSize * 100];

            // The grid is hidden for the capture and shown again as it was.
            bool Show = ShowGrid;
            ShowGrid = false;
            for (int i = 0; i < clsGlobalVar.SAObjects.Count; i++)
                clsGlobalVar.SAObjects[i].ShowBox = false;

            RefreshDesigne();
            // The row loops below read up to row 127 on the SA710/SA720 path and up to row 149 on
            // the other path, so MaxPicHeight has to reach 128 or 150 respectively.
            Bitmap bm = new Bitmap(220, MaxPicHeight);
            Bitmap bm1 = new Bitmap(220, 64);
            Bitmap bm2 = new Bitmap(110, 64);
            picDesigneFrame.DrawToBitmap(bm, new Rectangle(0, 0, 220, MaxPicHeight));
            // On SA710/SA720 the 128 captured rows are halved: each row pair becomes one preview
            // row, black if either pixel is black.
            if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA720 || clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA710)
            {
                for (x = 0; x < 220; x++)
                {
                    for (y = 0; y < 128; y += 2)
                    {
                        if (IsBlack(bm.GetPixel(x, y)) || IsBlack(bm.GetPixel(x, y + 1)))
                            bm1.SetPixel(x, y / 2, Color.Black);
                        else
                            bm1.SetPixel(x, y / 2, Color.White);
                    }
                }
            }
            else
            {
                // Other interfaces read 75 row pairs (rows 0 to 149) into 64 rows. After a pair
                // whose y is a multiple of 7 (y = 0, 14, 28 … 140, eleven pairs) the row does not
                // advance, so the next pair overwrites it; 75 - 11 = 64 advances fill rows 0 to
                // 63.
                for (x = 0; x < 220; x++)
                {
                    row = 0;
                    for (y = 0; y < 150; y += 2)
                    {
                        if (IsBlack(bm.GetPixel(x, y)) || IsBlack(bm.GetPixel(x, y + 1)))
                            bm1.SetPixel(x, row, Color.Black);
                        else
                            bm1.SetPixel(x, row, Color.White);
                        // Example: y = 0 writes row 0 without advancing, y = 2 overwrites row 0
                        // and advances, and y = 148 writes row 63, the last row of bm1.
                        if ((y % 7) != 0)
                            row++;
                    }
                }
            }
            // Halves the width: columns x and x+1 merge by OR into column x/2, giving 110 columns.
            for (x = 0; x < 220; x += 2)
            {
                for (y = 0; y < 64; y++)
                {
                    if (IsBlack(bm1.GetPixel(x, y)) || IsBlack(bm1.GetPixel(x + 1, y)))
                        bm2.SetPixel(x / 2, y, Color.Black);
                    else
                        bm2.SetPixel(x / 2, y, Color.White);
                }
            }
            count = 0;
            // Eight bands of 8 rows each, 110 bytes per band, one byte per column, so count ends
            // at 880.
            for (band = 0; band < 8; band++)
            {
                for (col = 0; col < 110; col++)
                {
                    Pic_Preview[count] = 0;
                    for (bit = 0; bit < 8; bit++)
                    {
                        // Example: a column whose only black pixels are rows 8 and 10 gives, in
                        // band 1, bits 0 and 2, a byte of 0x05.
                        if (IsBlack(bm2.GetPixel(col, band * 8 + bit)))
                            Pic_Preview[count] |= (byte)(1 << bit);
                    }
                    count++;
                }
            }
            bm.Dispose();
            bm1.Dispose();
            bm2.Dispose();
            // Only the grid flag is set back here; the design is not redrawn in this method.
            ShowGrid = Show;
            // Copies just the packed bytes so the list holds exactly count items.
            List<byte> PreviewList = new List<byte>(count);
            for (x = 0; x < count; x++)
                PreviewList.Add(Pic_Preview[x]);
            return PreviewList;
        }

        /// <summary>
        /// Uses the same packing as CreatePreviewPic, but on a 330 by 144 capture reduced by three
        /// in each direction. Three rows, and then three columns, merge by OR into one, giving 110
        /// by 48 pixels. These are packed into 6 bands of 110 bytes, 660 bytes in all.
        /// </summary>
        private List<byte> CreatePreviewPic_805()
        {
            picDesigneFrame.BackColor = Color.White;
            int x, y, band, col, bit, count;
            const int PreviewSize = 1000;
            byte[] Pic_Preview = new byte[PreviewSize * 100];

            // The grid is hidden for the capture and shown again as it was.
            bool Show = ShowGrid;
            ShowGrid = false;
            for (int i = 0; i < clsGlobalVar.SAObjects.Count; i++)
                clsGlobalVar.SAObjects[i].ShowBox = false;

            RefreshDesigne();
            // The capture size is fixed here rather than taken from LastCol or MaxPicHeight.
            Bitmap bm = new Bitmap(330, 144);
            Bitmap bm1 = new Bitmap(330, 48);
            Bitmap bm2 = new Bitmap(110, 48);
            picDesigneFrame.DrawToBitmap(bm, new Rectangle(0, 0, 330, 144));

            for (x = 0; x < 330; x++)
            {
                // Rows y, y+1 and y+2 merge into row y/3, so 144 rows give 48.
                for (y = 0; y < 144; y += 3)
                {
                    if (IsBlack(bm.GetPixel(x, y)) || IsBlack(bm.GetPixel(x, y + 1)) || IsBlack(bm.GetPixel(x, y + 2)))
                        bm1.SetPixel(x, y / 3, Color.Black);
                    else
                        bm1.SetPixel(x, y / 3, Color.White);
                }
            }
            // Columns x, x+1 and x+2 merge into column x/3, so 330 columns give 110.
            for (x = 0; x < 330; x += 3)
            {
                for (y = 0; y < 48; y++)
                {
                    if (IsBlack(bm1.GetPixel(x, y)) || IsBlack(bm1.GetPixel(x + 1, y)) || IsBlack(bm1.GetPixel(x + 2, y)))
                        bm2.SetPixel(x / 3, y, Color.Black);
                    else
                        bm2.SetPixel(x / 3, y, Color.White);
                }
            }
            count = 0;
            // Six bands of 8 rows cover the 48 rows; bit n of each byte is row band × 8 + n.
            for (band = 0; band < 6; band++)
            {
                for (col = 0; col < 110; col++)
                {
                    Pic_Preview[count] = 0;
                    for (bit = 0; bit < 8; bit++)
                    {
                        if (IsBlack(bm2.GetPixel(col, band * 8 + bit)))
                            Pic_Preview[count] |= (byte)(1 << bit);
                    }
                    count++;
                }
            }
            bm.Dispose();
            bm1.Dispose();
            bm2.Dispose();
            ShowGrid = Show;
            List<byte> PreviewList = new List<byte>(count);
            for (x = 0; x < count; x++)
                PreviewList.Add(Pic_Preview[x]);
            return PreviewList;
        }

        /// <summary>
        /// Builds the binary message header in Map_Header and leaves its length in LastIndex. It
        /// returns false as soon as a Fill_FontData_* call fails, with LastIndex still 0. When
        /// create_preview is true it first refreshes the ink estimate and writes the preview file;
        /// otherwise inkDisipation keeps its earlier value. Layout: a 59-byte fixed block, then
        /// record tables for dates, times, counters, variable digits and work shifts, then their
        /// font blocks.
        /// </summary>
        private bool Create_Header_V3(bool create_preview)
        {
            string FileName;
            FileStream fs;
            List<byte> PreviewData;
            SaveInfoPrint();

            if (create_preview)
            {
                // PixelCounter runs before the header is built because its scaled inkDisipation is
                // written at offsets 57 and 58.
                PixelCounter();
                // SA805/SA802 get the 660-byte 110 by 48 preview; all other interfaces get the
                // 880-byte 110 by 64 one.
                if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA805 || clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA802)
                    PreviewData = CreatePreviewPic_805();
                else
                    PreviewData = CreatePreviewPic();
                FileName = clsGlobalVar.GetCurrentMessageName_Pic();
                // File.Create replaces any existing file; the file is written before the font
                // steps below, so it stays on disk even if one of them fails.
                fs = File.Create(FileName);
                fs.Write(PreviewData.ToArray(), 0, PreviewData.Count);
                fs.Close();                    
            }

            LastIndex = 0;
            // A new zero-filled buffer on each call, so every byte written as 0 and every slot
            // patched later starts at zero.
            Map_Header = new byte[1000000];
            List<clsSAObject> Map_Special = new List<clsSAObject>();
            // Walks the objects in design order. Each special object gets its font data from its
            // Fill_FontData_* call before it is collected, and the first failure ends the whole
            // header build.
            for (int i = 0; i < clsGlobalVar.SAObjects.Count; i++)
            {
                clsSAObject oSAObject = clsGlobalVar.SAObjects[i];
                if (oSAObject.type == SA_ObjType.SA_OBJ_AutoDate)
                {
                    if (Fill_FontData_AutoDate(i) == false)
                        return false;
                    Map_Special.Add(clsGlobalVar.SAObjects[i]);
                }
                if (oSAObject.type == SA_ObjType.SA_OBJ_AutoTime)
                {
                    if (Fill_FontData_AutoTime(i) == false)
                        return false;
                    Map_Special.Add(clsGlobalVar.SAObjects[i]);
                }
                if (oSAObject.type == SA_ObjType.SA_OBJ_Counter)
                {
                    if (Fill_FontData_Counter(i) == false)
                        return false;
                    Map_Special.Add(clsGlobalVar.SAObjects[i]);
                }
                if (oSAObject.type == SA_ObjType.SA_OBJ_WorkShift)
                {
                    if (Fill_FontData_WorkShift(i) == false)
                        return false;
                    Map_Special.Add(clsGlobalVar.SAObjects[i]);
                }
                if (oSAObject.type == SA_ObjType.SA_OBJ_VarDigit)
                {
                    if (Fill_FontData_VarDigit(i) == false)
                        return false;
                    Map_Special.Add(clsGlobalVar.SAObjects[i]);
                }
            }

            List<Header_AutoDate> H_AutoDate = new List<Header_AutoDate>();
            List<Header_AutoTime> H_AutoTime = new List<Header_AutoTime>();
            List<Header_Counter> H_Counter = new List<Header_Counter>();
            List<Header_VarDigit> H_VariableDigit = new List<Header_VarDigit>();
            List<Header_WorkShift> H_WorkShift = new List<Header_WorkShift>();
            // Splits the collected objects by kind. Design order is kept inside each list, and
            // that order fixes both the record order and the font-block order below.
            for (int i = 0; i < Map_Special.Count; i++)
            {
                if (Map_Special[i].type == SA_ObjType.SA_OBJ_AutoDate)
                    H_AutoDate.Add(new Header_AutoDate(Map_Special[i].cDateTime.Format, Map_Special[i].FontInfo.FontData, Map_Special[i].rectangle.Left, Map_Special[i].cDateTime.Date_Shamsi, Map_Special[i].cDateTime.ExpireDay));
                if (Map_Special[i].type == SA_ObjType.SA_OBJ_AutoTime)
                    H_AutoTime.Add(new Header_AutoTime(Map_Special[i].cDateTime.Format, Map_Special[i].FontInfo.FontData, Map_Special[i].rectangle.Left));
                if (Map_Special[i].type == SA_ObjType.SA_OBJ_Counter)
                    H_Counter.Add(new Header_Counter(Map_Special[i].Counter, Map_Special[i].FontInfo.FontData, Map_Special[i].rectangle.Left));
                if (Map_Special[i].type == SA_ObjType.SA_OBJ_VarDigit)
                    H_VariableDigit.Add(new Header_VarDigit(Map_Special[i].VariableDigit, Map_Special[i].FontInfo.FontData, Map_Special[i].rectangle.Left));
                if (Map_Special[i].type == SA_ObjType.SA_OBJ_WorkShift)
                    H_WorkShift.Add(new Header_WorkShift(Map_Special[i], Map_Special[i].FontInfo.FontData, Map_Special[i].rectangle.Left));
            }

            // WR_Idx is the next free byte. Ptr holds where each section's start offset goes, and
            // Ptr_Header holds each record's start so its font pointer and length can be patched
            // once the fonts are placed.
            int WR_Idx = 0;
            int CNT_Idx = 0;
            int Ptr_Idx;
            int[] Ptr = new int[10];
            int[] Ptr_Header = new int[100];

            // Fixed block: "SA" at 0 and 1, a family byte at 2, "004" at 3 to 5 and the voltage
            // byte at 6.
            Map_Header[WR_Idx++] = (byte)'S'; Map_Header[WR_Idx++] = (byte)'A';
            
            // '7' marks SA710/SA720, '8' every other interface.
            if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA710 ||
                clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA720)
                Map_Header[WR_Idx++] = (byte)'7';
            else
                Map_Header[WR_Idx++] = (byte)'8';
            Map_Header[WR_Idx++] = (byte)'0'; Map_Header[WR_Idx++] = (byte)'0'; Map_Header[WR_Idx++] = (byte)'4';
            Map_Header[WR_Idx++] = (byte)InfoPrint.Voltage;

            // Offsets 7 to 10 hold the total header length, patched with LastIndex at the end.
            Ptr_Idx = WR_Idx;         
            // C# evaluates these operands left to right, so this writes zero at offsets 7 to 10
            // and leaves WR_Idx at 11.
            Map_Header[WR_Idx++] = Map_Header[WR_Idx++] = Map_Header[WR_Idx++] = Map_Header[WR_Idx++] = 0; // Total Data OV_WritePtr            
            // Offsets 11 and 12 hold LastCol as a 16-bit value.
            Map_Header[WR_Idx++] = (byte)(LastCol);
            Map_Header[WR_Idx++] = (byte)(LastCol >> 8);            
            // Offset 13 is a flag byte: bit 0 is continuous print and bit 6 is the shaft encoder.
            if (InfoPrint.ContinusPrint == true)
                Map_Header[WR_Idx] = 1;
            else
                Map_Header[WR_Idx] = 0;
            if (InfoPrint.ShaftEncoder)
                Map_Header[WR_Idx] |= 0x00FF & 1 << 6;
            WR_Idx++;
            // Offset 14 is the constant-print flag and offset 15 the print direction, 1 for left
            // to right.
            if (InfoPrint.ConstantPrint == true)
                Map_Header[WR_Idx] = 1;
            else
                Map_Header[WR_Idx] = 0;
            WR_Idx++;
            if (InfoPrint.PrintDir_LeftToRight == true)
                Map_Header[WR_Idx++] = 1;
            else
                Map_Header[WR_Idx++] = 0;
            // Offsets 16 and 17 hold the low 16 bits of PrintDelay.
            Map_Header[WR_Idx++] = (byte)InfoPrint.PrintDelay;                          // Print Delay
            Map_Header[WR_Idx++] = (byte)(InfoPrint.PrintDelay >> 8);
            // Offsets 18 and 19 depend on the family. SA805/SA802 store the pause time and the
            // pulse width, with 0x80 added when channel A is not active. Other interfaces store
            // the high 16 bits of PrintDelay, making it a 32-bit value.
            if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA805 || clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA802)
            {
                Map_Header[WR_Idx++] = (InfoPrint.PauseTime);
                if (InfoPrint.Active_CH_A)
                    Map_Header[WR_Idx++] = (InfoPrint.PulseWidth);
                else
                    Map_Header[WR_Idx++] = (byte)(InfoPrint.PulseWidth + 0x80);
            }
            else
            {
                Map_Header[WR_Idx++] = (byte)(InfoPrint.PrintDelay >> 16);
                Map_Header[WR_Idx++] = (byte)(InfoPrint.PrintDelay >> 24);
            }
            // Offsets 20 to 31 hold the print width, single print spacing and continuous print
            // spacing, each as 32 bits.
            Map_Header[WR_Idx++] = (byte)InfoPrint.PrintWidth;                          // Print Width
            Map_Header[WR_Idx++] = (byte)(InfoPrint.PrintWidth >> 8);
            Map_Header[WR_Idx++] = (byte)(InfoPrint.PrintWidth >> 16);
            Map_Header[WR_Idx++] = (byte)(InfoPrint.PrintWidth >> 24);
            Map_Header[WR_Idx++] = (byte)InfoPrint.PrintSpace_P;                        // Single Print Spacing                        
            Map_Header[WR_Idx++] = (byte)(InfoPrint.PrintSpace_P >> 8);
            Map_Header[WR_Idx++] = (byte)(InfoPrint.PrintSpace_P >> 16);
            Map_Header[WR_Idx++] = (byte)(InfoPrint.PrintSpace_P >> 24);
            Map_Header[WR_Idx++] = (byte)InfoPrint.PrintSpace_CN;                       // Continous Print Spacing
            Map_Header[WR_Idx++] = (byte)(InfoPrint.PrintSpace_CN >> 8);
            Map_Header[WR_Idx++] = (byte)(InfoPrint.PrintSpace_CN >> 16);
            Map_Header[WR_Idx++] = (byte)(InfoPrint.PrintSpace_CN >> 24);

            // Offsets 32 to 56 hold, for each of the five kinds, a one-byte count and then a
            // 4-byte section offset patched when that section starts; only the low byte of a count
            // is kept.
            Map_Header[WR_Idx++] = (byte)H_AutoDate.Count;                             // Number of Dates
            Ptr[0] = WR_Idx;
            Map_Header[WR_Idx++] = 0;                                                   // Start of Dates
            Map_Header[WR_Idx++] = 0;
            Map_Header[WR_Idx++] = 0;
            Map_Header[WR_Idx++] = 0;
            Map_Header[WR_Idx++] = (byte)H_AutoTime.Count;                             // Number of Times
            Ptr[1] = WR_Idx;
            Map_Header[WR_Idx++] = 0;                                                   // Start of Times
            Map_Header[WR_Idx++] = 0;
            Map_Header[WR_Idx++] = 0;
            Map_Header[WR_Idx++] = 0;
            Map_Header[WR_Idx++] = (byte)H_Counter.Count;                          // Number of Counters
            Ptr[2] = WR_Idx;
            Map_Header[WR_Idx++] = 0;                                                   // Start of Counters
            Map_Header[WR_Idx++] = 0;
            Map_Header[WR_Idx++] = 0;
            Map_Header[WR_Idx++] = 0;
            Map_Header[WR_Idx++] = (byte)H_VariableDigit.Count;                    // Number of VariableDigit
            Ptr[3] = WR_Idx;
            Map_Header[WR_Idx++] = 0;                                                   // Start of VariableDigit
            Map_Header[WR_Idx++] = 0;
            Map_Header[WR_Idx++] = 0;
            Map_Header[WR_Idx++] = 0;
            Map_Header[WR_Idx++] = (byte)H_WorkShift.Count;                        // Number of WorkShift
            Ptr[4] = WR_Idx;
            Map_Header[WR_Idx++] = 0;                                                   // Start of WorkShift
            Map_Header[WR_Idx++] = 0;
            Map_Header[WR_Idx++] = 0;
            Map_Header[WR_Idx++] = 0;
            
            // Offsets 57 and 58 hold the scaled ink value from PixelCounter as 16 bits.
            Map_Header[WR_Idx++] = (byte)inkDisipation;                                 // Ink Disipation Constant
            Map_Header[WR_Idx++] = (byte)(inkDisipation >> 8);

            // The date section starts right after the fixed block, at offset 59; an empty kind
            // gets the same offset as the section after it.
            Map_Header[Ptr[0] + 0] = (byte)WR_Idx;
            Map_Header[Ptr[0] + 1] = (byte)(WR_Idx >> 8);
            Map_Header[Ptr[0] + 2] = (byte)(WR_Idx >> 16);
            Map_Header[Ptr[0] + 3] = (byte)(WR_Idx >> 24);

            // Each date record is 18 bytes: font pointer (4) and font length (4), both zero until
            // patched, then expiry day count (2), Shamsi flag (1), 5 format bytes and start column
            // (2).
            for (int i = 0; i < H_AutoDate.Count; i++)
            {
                // Ptr_Header gets one entry per record in section order; the patch loop at the end
                // pairs entry i with font block i.
                Ptr_Header[CNT_Idx++] = WR_Idx;
                Map_Header[WR_Idx++] = 0; Map_Header[WR_Idx++] = 0; Map_Header[WR_Idx++] = 0; Map_Header[WR_Idx++] = 0;   // Pointer To Font
                Map_Header[WR_Idx++] = 0; Map_Header[WR_Idx++] = 0; Map_Header[WR_Idx++] = 0; Map_Header[WR_Idx++] = 0;   // Length Day               
                Map_Header[WR_Idx++] = (byte)H_AutoDate[i].ExpireDay;                                                      // Counter Day
                Map_Header[WR_Idx++] = (byte)(H_AutoDate[i].ExpireDay >> 8);
                Map_Header[WR_Idx] = 0;
                if (H_AutoDate[i].shamsi)
                    Map_Header[WR_Idx] = 1;
                WR_Idx++;
                for (int j = 0; j < 5; j++)
                    Map_Header[WR_Idx++] = (byte)H_AutoDate[i].Format[j];
                Map_Header[WR_Idx++] = (byte)H_AutoDate[i].Start_X;
                Map_Header[WR_Idx++] = (byte)(H_AutoDate[i].Start_X >> 8);
            }

            // Example: with one date and no times, the time section starts at 59 + 18 = 77.
            Map_Header[Ptr[1] + 0] = (byte)WR_Idx;
            Map_Header[Ptr[1] + 1] = (byte)(WR_Idx >> 8);
            Map_Header[Ptr[1] + 2] = (byte)(WR_Idx >> 16);
            Map_Header[Ptr[1] + 3] = (byte)(WR_Idx >> 24);

            // Each time record is 13 bytes: 8 patched bytes, 3 format bytes and the start column.
            for (int i = 0; i < H_AutoTime.Count; i++)
            {
                Ptr_Header[CNT_Idx++] = WR_Idx;
                Map_Header[WR_Idx++] = 0; Map_Header[WR_Idx++] = 0; Map_Header[WR_Idx++] = 0; Map_Header[WR_Idx++] = 0;   // Pointer To Font
                Map_Header[WR_Idx++] = 0; Map_Header[WR_Idx++] = 0; Map_Header[WR_Idx++] = 0; Map_Header[WR_Idx++] = 0;   // Length Time
                for (int j = 0; j < 3; j++)
                    Map_Header[WR_Idx++] = (byte)H_AutoTime[i].Format[j];
                Map_Header[WR_Idx++] = (byte)H_AutoTime[i].Start_X;
                Map_Header[WR_Idx++] = (byte)(H_AutoTime[i].Start_X >> 8);
            }

            Map_Header[Ptr[2] + 0] = (byte)WR_Idx;
            Map_Header[Ptr[2] + 1] = (byte)(WR_Idx >> 8);
            Map_Header[Ptr[2] + 2] = (byte)(WR_Idx >> 16);
            Map_Header[Ptr[2] + 3] = (byte)(WR_Idx >> 24);

            // Each counter record is 28 bytes: 8 patched bytes, then the initial, current and
            // final values (4 each), frequency and step (2 each), the show-zero and up-count
            // flags, and the start column.
            for (int i = 0; i < H_Counter.Count; i++)
            {
                Ptr_Header[CNT_Idx++] = WR_Idx;
                Map_Header[WR_Idx++] = 0; Map_Header[WR_Idx++] = 0; Map_Header[WR_Idx++] = 0; Map_Header[WR_Idx++] = 0;   // Pointer To Font
                Map_Header[WR_Idx++] = 0; Map_Header[WR_Idx++] = 0; Map_Header[WR_Idx++] = 0; Map_Header[WR_Idx++] = 0;   // Length Counter
                for (int j = 0; j < 4; j++)
                    Map_Header[WR_Idx++] = (byte)(H_Counter[i].InitValue >> (j * 8));
                for (int j = 0; j < 4; j++)
                    Map_Header[WR_Idx++] = (byte)(H_Counter[i].CurrentValue >> (j * 8));
                for (int j = 0; j < 4; j++)
                    Map_Header[WR_Idx++] = (byte)(H_Counter[i].FinalValue >> (j * 8));
                for (int j = 0; j < 2; j++)
                    Map_Header[WR_Idx++] = (byte)(H_Counter[i].Frequency >> (j * 8));
                for (int j = 0; j < 2; j++)
                    Map_Header[WR_Idx++] = (byte)(H_Counter[i].CountingStep >> (j * 8));                
                if (H_Counter[i].ShowZero)
                    Map_Header[WR_Idx++] = 1;
                else
                    Map_Header[WR_Idx++] = 0;
                if (H_Counter[i].UpCnt)                    
                    Map_Header[WR_Idx++] = 1;
                else
                    Map_Header[WR_Idx++] = 0;
                Map_Header[WR_Idx++] = (byte)H_Counter[i].Start_X;
                Map_Header[WR_Idx++] = (byte)(H_Counter[i].Start_X >> 8);
            }

            Map_Header[Ptr[3] + 0] = (byte)WR_Idx;
            Map_Header[Ptr[3] + 1] = (byte)(WR_Idx >> 8);
            Map_Header[Ptr[3] + 2] = (byte)(WR_Idx >> 16);
            Map_Header[Ptr[3] + 3] = (byte)(WR_Idx >> 24);

            // Each variable-digit record is 14 bytes: 8 patched bytes, the 4-byte digit value and
            // the start column.
            for (int i = 0; i < H_VariableDigit.Count; i++)
            {
                Ptr_Header[CNT_Idx++] = WR_Idx;
                Map_Header[WR_Idx++] = 0; Map_Header[WR_Idx++] = 0; Map_Header[WR_Idx++] = 0; Map_Header[WR_Idx++] = 0;   // Pointer To Font
                Map_Header[WR_Idx++] = 0; Map_Header[WR_Idx++] = 0; Map_Header[WR_Idx++] = 0; Map_Header[WR_Idx++] = 0;   // Length VariableDigit
                for (int j = 0; j < 4; j++)
                    Map_Header[WR_Idx++] = (byte)(H_VariableDigit[i].VDigit >> (j * 8));
                Map_Header[WR_Idx++] = (byte)H_VariableDigit[i].Start_X;
                Map_Header[WR_Idx++] = (byte)(H_VariableDigit[i].Start_X >> 8);

            }

            Map_Header[Ptr[4] + 0] = (byte)WR_Idx;
            Map_Header[Ptr[4] + 1] = (byte)(WR_Idx >> 8);
            Map_Header[Ptr[4] + 2] = (byte)(WR_Idx >> 16);
            Map_Header[Ptr[4] + 3] = (byte)(WR_Idx >> 24);

            // Each work-shift record is 30 bytes: 8 patched bytes, then four bytes each of start
            // hour, start minute, end hour, end minute and enable, then the start column.
            for (int i = 0; i < H_WorkShift.Count; i++)
            {
                Ptr_Header[CNT_Idx++] = WR_Idx;
                Map_Header[WR_Idx++] = 0; Map_Header[WR_Idx++] = 0; Map_Header[WR_Idx++] = 0; Map_Header[WR_Idx++] = 0;   // Pointer To Font
                Map_Header[WR_Idx++] = 0; Map_Header[WR_Idx++] = 0; Map_Header[WR_Idx++] = 0; Map_Header[WR_Idx++] = 0;   // Length WorkShift
                for (int j = 0; j < 4; j++)
                    Map_Header[WR_Idx++] = H_WorkShift[i].Start_Hour[j];

                for (int j = 0; j < 4; j++)
                    Map_Header[WR_Idx++] = H_WorkShift[i].Start_Minute[j];

                for (int j = 0; j < 4; j++)
                    Map_Header[WR_Idx++] = H_WorkShift[i].End_Hour[j];

                for (int j = 0; j < 4; j++)
                    Map_Header[WR_Idx++] = H_WorkShift[i].End_Minute[j];

                for (int j = 0; j < 4; j++)
                    Map_Header[WR_Idx++] = H_WorkShift[i].Enable[j];

                Map_Header[WR_Idx++] = (byte)H_WorkShift[i].Start_X;
                Map_Header[WR_Idx++] = (byte)(H_WorkShift[i].Start_X >> 8);
            }
            // Ptr_Font and Fnt_Size record each font block's offset and length in the order the
            // blocks are placed.
            int[] Ptr_Font = new int[100];
            int[] Fnt_Size = new int[100];
            int PtrFont = 0;
            int MaxFontSize = 0;

            // Install The Font Data On Sections For Special Objects
            for (int i = 0; i < H_AutoDate.Count; i++)
            {
                // The font loops visit the kinds in the same order as the record loops above
                // (dates, times, counters, variable digits, work shifts); with any other order,
                // record i would be patched with another object's font.
                Ptr_Font[PtrFont] = WR_Idx;
                Fnt_Size[PtrFont] = H_AutoDate[i].FontData.Count;
                PtrFont++;
                // Font bytes are copied as they are, one block per object, with no gap between
                // blocks.
                for (int j = 0; j < H_AutoDate[i].FontData.Count; j++)
                    Map_Header[WR_Idx++] = H_AutoDate[i].FontData[j];
            }

            for (int i = 0; i < H_AutoTime.Count; i++)
            {
                Ptr_Font[PtrFont] = WR_Idx;
                Fnt_Size[PtrFont] = H_AutoTime[i].FontData.Count;
                PtrFont++;
                for (int j = 0; j < H_AutoTime[i].FontData.Count; j++)
                    Map_Header[WR_Idx++] = H_AutoTime[i].FontData[j];
            }

            for (int i = 0; i < H_Counter.Count; i++)
            {
                Ptr_Font[PtrFont] = WR_Idx;
                Fnt_Size[PtrFont] = H_Counter[i].FontData.Count;
                PtrFont++;
                for (int j = 0; j < H_Counter[i].FontData.Count; j++)
                    Map_Header[WR_Idx++] = H_Counter[i].FontData[j];
            }
            
            for (int i = 0; i < H_VariableDigit.Count; i++)
            {
                Ptr_Font[PtrFont] = WR_Idx;
                Fnt_Size[PtrFont] = H_VariableDigit[i].FontData.Count;
                PtrFont++;
                for (int j = 0; j < H_VariableDigit[i].FontData.Count; j++)
                    Map_Header[WR_Idx++] = H_VariableDigit[i].FontData[j];
            }

            for (int i = 0; i < H_WorkShift.Count; i++)
            {
                Ptr_Font[PtrFont] = WR_Idx;
                Fnt_Size[PtrFont] = H_WorkShift[i].FontData.Count;
                PtrFont++;
                for (int j = 0; j < H_WorkShift[i].FontData.Count; j++)
                    Map_Header[WR_Idx++] = H_WorkShift[i].FontData[j];
            }

            // The header ends after the last font block; with no special objects this is 59.
            LastIndex = WR_Idx;
            // Writes each font block's offset into bytes 0 to 3 of its record and its length into
            // bytes 4 to 7. Example: a lone date record at 59 whose 200-byte font lands at 77 gets
            // 77 at offsets 59 to 62 and 200 at 63 to 66.
            for (int i = 0; i < PtrFont; i++)
            {
                int RecordStart = Ptr_Header[i];
                Map_Header[RecordStart] = (byte)(Ptr_Font[i]);
                Map_Header[RecordStart + 1] = (byte)(Ptr_Font[i] >> 8);
                Map_Header[RecordStart + 2] = (byte)(Ptr_Font[i] >> 16);
                Map_Header[RecordStart + 3] = (byte)(Ptr_Font[i] >> 24);
                Map_Header[RecordStart + 4] = (byte)(Fnt_Size[i]);
                Map_Header[RecordStart + 5] = (byte)(Fnt_Size[i] >> 8);
                Map_Header[RecordStart + 6] = (byte)(Fnt_Size[i] >> 16);
                Map_Header[RecordStart + 7] = (byte)(Fnt_Size[i] >> 24);                
                if (Fnt_Size[i] > MaxFontSize)
                    MaxFontSize = Fnt_Size[i];                
            }
            // Offsets 7 to 10 get the total length, the same value left in LastIndex.
            Map_Header[Ptr_Idx + 0] = (byte)LastIndex;
            Map_Header[Ptr_Idx + 1] = (byte)(LastIndex >> 8);
            Map_Header[Ptr_Idx + 2] = (byte)(LastIndex >> 16);
            Map_Header[Ptr_Idx + 3] = (byte)(LastIndex >> 24);

            return true;
        }
    }
}
