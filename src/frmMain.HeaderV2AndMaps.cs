/*
 * Turns the message designed on picDesigneFrame into the binary file sent to the printer, and also
 * handles deleting, selecting and opening messages and opening the serial port. CreateMap_V2 and
 * CreateMap_V3 choose a path by interface type. Each path builds a header into Map_Header, with
 * its used length in LastIndex, then captures a column map from the design frame: 16 bytes per
 * column for SA720 (and SA710 in V3), or 22 nozzle bytes per column through Nozzle for the others.
 * The header and the map are written back to back into the file named by
 * clsGlobalVar.GetCurrentMessageName_Bin. The map builders switch the frame to a white view with
 * no grid, no boxes and no border before capturing it, and the CreateMap_V2/V3 callers bring the
 * grid and the AliceBlue background back afterwards; LastCol, the map buffers and the _2N_Nozzle
 * and ConversePrintFlag flags are shared, so each flag must be set before the builder that reads
 * it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Runtime.Serialization.Formatters.Binary;
using ZXing;

namespace DralaRa
{
    public partial class frmMain : Form
    {
        #region ///////////// Create_Header V2 /////////////
        //InfoPrint 25 Byte
        //Each variable item starts with FontData start (4 Byte) and FontData size (2 Byte)
        //AutoDate
        //ExpireDay    ShamsiCnt  Format     Pos_X
        //  2           1           5          2      =     10 Byte
        //AutoTime
        //Format            Pos_X
        //3                 2              =5+6=11 
        //Counter
        //InitVal  CurrentVal  FinalVal    Frequency     CntStep  ShowZero UpCounter  Pos_X
        //4 Byte   4 byte      4 byte       2 byte        2 byte    1 byte   1 byte    2 Byte  = 6+20 =26
        //VariableDigit
        //FieldData , StartX 
        //4 Byte    , 2 Byte
        //WorkShift
        //StartHour  StartMinute  EndHour  EndMinute  Enable  Pos_X
        //4 Byte     4 Byte       4 Byte   4 Byte     4 Byte  2 Byte
        #endregion
        private bool Create_Header_V2(bool create_preview)
        {
            SaveInfoPrint();
            // When create_preview is true, a preview image is written to the current message's
            // picture path before the header is built. CreateMAP_HP_Final_V2 passes its _2n flag
            // here, so of CreateMap_V2's two HP passes only the first one, which passes true,
            // writes the preview.
            if (create_preview)
            {
                PixelCounter();
                // All Bmp_Arr.Count bytes are written, and File.Create replaces any existing
                // picture file.
                List<byte> Bmp_Arr = CreatePreviewPic();
                string P_Name = clsGlobalVar.GetCurrentMessageName_Pic();
                Stream s = File.Create(P_Name);
                s.Write(Bmp_Arr.ToArray(), 0, Bmp_Arr.Count);
                s.Close();
            }
            // LastIndex is zeroed here so that a false return from the font filling below leaves
            // it at 0. The fixed 1,000,000-byte buffer must hold the whole header, font data
            // included.
            LastIndex = 0;
            Map_Header = new byte[1000000];
            //Create Header
            int i, j;
            // First pass: every object of the five variable kinds must get its font data filled,
            // and the first Fill_FontData_* that returns false aborts the whole header with false.
            // Objects of other kinds are skipped, and the kept objects stay in design order.
            List<clsSAObject> FontsWithData = new List<clsSAObject>();
            for (i = 0; i < clsGlobalVar.SAObjects.Count; i++)
            {
                if (clsGlobalVar.SAObjects[i].type == SA_ObjType.SA_OBJ_AutoDate)
                {
                    if (Fill_FontData_AutoDate(i) == false)  return false;
                    FontsWithData.Add(clsGlobalVar.SAObjects[i]);
                }
                if (clsGlobalVar.SAObjects[i].type == SA_ObjType.SA_OBJ_AutoTime)
                {
                    if (Fill_FontData_AutoTime(i) == false)  return false;
                    FontsWithData.Add(clsGlobalVar.SAObjects[i]);
                }
                if (clsGlobalVar.SAObjects[i].type == SA_ObjType.SA_OBJ_Counter)
                {
                    if (Fill_FontData_Counter(i) == false)  return false;
                    FontsWithData.Add(clsGlobalVar.SAObjects[i]);
                }
                if (clsGlobalVar.SAObjects[i].type == SA_ObjType.SA_OBJ_WorkShift)
                {
                    if (Fill_FontData_WorkShift(i) == false)  return false;
                    FontsWithData.Add(clsGlobalVar.SAObjects[i]);
                }
                if (clsGlobalVar.SAObjects[i].type == SA_ObjType.SA_OBJ_VarDigit)
                {
                    if (Fill_FontData_VarDigit(i) == false) return false;
                    FontsWithData.Add(clsGlobalVar.SAObjects[i]);
                }
            }
            List<Header_AutoDate> H_AutoDate = new List<Header_AutoDate>();
            List<Header_AutoTime> H_AutoTime = new List<Header_AutoTime>();
            List<Header_Counter> H_Counter = new List<Header_Counter>();
            List<Header_VarDigit> H_VariableDigit = new List<Header_VarDigit>();
            Header_WorkShift H_WorkShift = null;
            // Second pass groups the objects by kind into header records that carry their font
            // data and their left x position. Only one work shift is kept: if several exist, each
            // one overwrites H_WorkShift, so the last in design order wins, always with WSEnable
            // set.
            for (i = 0; i < FontsWithData.Count; i++)
            {
                if (FontsWithData[i].type == SA_ObjType.SA_OBJ_AutoDate)
                    H_AutoDate.Add(new Header_AutoDate(FontsWithData[i].cDateTime.Format, FontsWithData[i].FontInfo.FontData,
                                                      FontsWithData[i].rectangle.Left, FontsWithData[i].cDateTime.Date_Shamsi, FontsWithData[i].cDateTime.ExpireDay));
                if (FontsWithData[i].type == SA_ObjType.SA_OBJ_AutoTime)
                    H_AutoTime.Add(new Header_AutoTime(FontsWithData[i].cDateTime.Format, FontsWithData[i].FontInfo.FontData, FontsWithData[i].rectangle.Left));
                if (FontsWithData[i].type == SA_ObjType.SA_OBJ_Counter)
                    H_Counter.Add(new Header_Counter(FontsWithData[i].Counter, FontsWithData[i].FontInfo.FontData, FontsWithData[i].rectangle.Left));
                if (FontsWithData[i].type == SA_ObjType.SA_OBJ_VarDigit)
                    H_VariableDigit.Add(new Header_VarDigit(FontsWithData[i].VariableDigit, FontsWithData[i].FontInfo.FontData, FontsWithData[i].rectangle.Left));
                if (FontsWithData[i].type == SA_ObjType.SA_OBJ_WorkShift)
                { H_WorkShift = new Header_WorkShift(FontsWithData[i], FontsWithData[i].FontInfo.FontData, FontsWithData[i].rectangle.Left); H_WorkShift.WSEnable = true; }
            }
            int Size_Index = 0;
            int size_cnt = 0;
            int LastSizeIndex;
            // Start_Size_Index[1..5] record where each section's 2-byte offset placeholder sits
            // (slot 0 is unused). Start_Item_Size records where each item record starts, in write
            // order, so its 6-byte font pointer can be patched later. Both arrays have a fixed
            // size, so at most 100 variable items fit.
            int[] Start_Size_Index = new int[6];
            int[] Start_Item_Size = new int[100];
            // A seven-byte signature; only its third byte varies, by interface type.
            Map_Header[Size_Index++] = 0x53;
            Map_Header[Size_Index++] = 0x41;

            if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA720)
                Map_Header[Size_Index++] = 0x37; //7
            else
                Map_Header[Size_Index++] = 0x38;//8

            Map_Header[Size_Index++] = 0x30;//0
            Map_Header[Size_Index++] = 0x30;//0
            Map_Header[Size_Index++] = 0x32;//2
            Map_Header[Size_Index++] = 0x30;//0
            // This is the position of the 4-byte total length field. It stays zero for now and is
            // patched at the end, once LastIndex is known.
            LastSizeIndex = Size_Index;//saved in the end
            Map_Header[Size_Index++] = 0;
            Map_Header[Size_Index++] = 0;
            Map_Header[Size_Index++] = 0;
            Map_Header[Size_Index++] = 0;
            //__InfoPrint 25 Byte

            Map_Header[Size_Index++] = (byte)LastCol;
            // From offset 11, 25 bytes of print settings follow, with multi-byte values
            // little-endian: LastCol (2, only its low 16 bits), three one-byte flags, PrintDelay
            // (4), four reserved zero bytes, PrintWidth (4), PrintSpace_P (4) and PrintSpace_CN
            // (4). Together they fill offsets 11 to 35.
            Map_Header[Size_Index++] = (byte)(LastCol >> 8);
            if (InfoPrint.ContinusPrint)
                Map_Header[Size_Index] = 1;
            else
                Map_Header[Size_Index] = 0;
            Size_Index++;
            if (InfoPrint.ConstantPrint)
                Map_Header[Size_Index] = 1;
            else
                Map_Header[Size_Index] = 0;
            Size_Index++;
            if (InfoPrint.PrintDir_LeftToRight)
                Map_Header[Size_Index++] = 1;
            else
                Map_Header[Size_Index++] = 0;
            // Example: a PrintDelay of 300 (0x12C) is stored as 2C 01 00 00.
            Map_Header[Size_Index++] = (byte)(InfoPrint.PrintDelay);
            Map_Header[Size_Index++] = (byte)(InfoPrint.PrintDelay >> 8);
            Map_Header[Size_Index++] = (byte)(InfoPrint.PrintDelay >> 16);
            Map_Header[Size_Index++] = (byte)(InfoPrint.PrintDelay >> 24);
            Map_Header[Size_Index++] = 0;
            Map_Header[Size_Index++] = 0;
            Map_Header[Size_Index++] = 0;
            Map_Header[Size_Index++] = 0;
            Map_Header[Size_Index++] = (byte)(InfoPrint.PrintWidth);
            Map_Header[Size_Index++] = (byte)(InfoPrint.PrintWidth >> 8);
            Map_Header[Size_Index++] = (byte)(InfoPrint.PrintWidth >> 16);
            Map_Header[Size_Index++] = (byte)(InfoPrint.PrintWidth >> 24);			
			Map_Header[Size_Index++] = (byte)(InfoPrint.PrintSpace_P);
			Map_Header[Size_Index++] = (byte)(InfoPrint.PrintSpace_P >> 8);
			Map_Header[Size_Index++] = (byte)(InfoPrint.PrintSpace_P >> 16);
			Map_Header[Size_Index++] = (byte)(InfoPrint.PrintSpace_P >> 24);			
			Map_Header[Size_Index++] = (byte)(InfoPrint.PrintSpace_CN);
			Map_Header[Size_Index++] = (byte)(InfoPrint.PrintSpace_CN >> 8);
			Map_Header[Size_Index++] = (byte)(InfoPrint.PrintSpace_CN >> 16);
			Map_Header[Size_Index++] = (byte)(InfoPrint.PrintSpace_CN >> 24);

            // Each of the five sections gets a one-byte item count followed by a 2-byte
            // placeholder for the section's offset. The counts are cast to byte, so a count above
            // 255 keeps only its low 8 bits.
            Map_Header[Size_Index++] = (byte)(H_AutoDate.Count);
            Start_Size_Index[1] = Size_Index;//2 bytes saved in the end
            Map_Header[Size_Index++] = 0;
            Map_Header[Size_Index++] = 0;

            Map_Header[Size_Index++] = (byte)(H_AutoTime.Count);
            Start_Size_Index[2] = Size_Index;//2 bytes saved in the end
            Map_Header[Size_Index++] = 0;
            Map_Header[Size_Index++] = 0;

            Map_Header[Size_Index++] = (byte)(H_Counter.Count);
            Start_Size_Index[3] = Size_Index;//2 bytes saved in the end
            Map_Header[Size_Index++] = 0;
            Map_Header[Size_Index++] = 0;

            Map_Header[Size_Index++] = (byte)(H_VariableDigit.Count);
            Start_Size_Index[4] = Size_Index;//2 bytes saved in the end
            Map_Header[Size_Index++] = 0;
            Map_Header[Size_Index++] = 0;

            // The work-shift count byte is 1 only when a work shift exists, because WSEnable is
            // always set above.
            Map_Header[Size_Index++] = (H_WorkShift != null) ? (byte)((H_WorkShift.WSEnable) ? 1 : 0) : (byte)0;
            Start_Size_Index[5] = Size_Index;//2 bytes saved in the end
            Map_Header[Size_Index++] = 0;
            Map_Header[Size_Index++] = 0;

            // With these 18 padding bytes and the 2-byte ink value, the fixed part ends at offset
            // 71, so the first item record always starts there.
            for (i = 0; i < 18; i++) Map_Header[Size_Index++] = 0;
            //Ink Disipation
            Map_Header[Size_Index++] = (byte)(inkDisipation);
            // These are the low and high bytes of inkDisipation; any higher bits are dropped.
            Map_Header[Size_Index++] = (byte)(inkDisipation >> 8);
            //______Field Data______
            //______AutoDate______
            Map_Header[Start_Size_Index[1]] = (byte)(Size_Index);
            // Each section's offset is the index where its first record will go. It is written
            // even when the section is empty, so an empty section points at the start of the next
            // one. Only 16 bits are stored, so a section start must be below 65536 to be kept
            // whole.
            Map_Header[Start_Size_Index[1] + 1] = (byte)(Size_Index >> 8);
            for (i = 0; i < H_AutoDate.Count; i++)
            {
                // Each AutoDate record is 16 bytes: 6 zero bytes for the font pointer and size
                // (patched later), ExpireDay (2), the Shamsi flag (1), five format bytes and
                // Start_X (2). Example: one AutoDate at offset 71 fills offsets 71 to 86, so the
                // AutoTime section offset becomes 87.
                Start_Item_Size[size_cnt++] = Size_Index;
                Map_Header[Size_Index++] = 0;//FontData start
                Map_Header[Size_Index++] = 0;
                Map_Header[Size_Index++] = 0;
                Map_Header[Size_Index++] = 0;
                Map_Header[Size_Index++] = 0;//FontData size
                Map_Header[Size_Index++] = 0;
                Map_Header[Size_Index++] = (byte)(H_AutoDate[i].ExpireDay);
                Map_Header[Size_Index++] = (byte)(H_AutoDate[i].ExpireDay >> 8);
                //Shamsi 
                Map_Header[Size_Index] = 0;
                if (H_AutoDate[i].shamsi) Map_Header[Size_Index] = 1;
                Size_Index++;
                // Format must hold at least five entries or the indexer throws; each entry is cast
                // to a byte.
                for (j = 0; j < 5; j++)
                { Map_Header[Size_Index++] = (byte)(H_AutoDate[i].Format[j]); }
                Map_Header[Size_Index++] = (byte)(H_AutoDate[i].Start_X);
                Map_Header[Size_Index++] = (byte)(H_AutoDate[i].Start_X >> 8);
            }
            //______AutoTime______
            Map_Header[Start_Size_Index[2]] = (byte)(Size_Index);
            // AutoTime records are 11 bytes: the 6-byte font placeholder, three format bytes and
            // Start_X.
            Map_Header[Start_Size_Index[2] + 1] = (byte)(Size_Index >> 8);
            for (i = 0; i < H_AutoTime.Count; i++)
            {
                Start_Item_Size[size_cnt++] = Size_Index;
                Map_Header[Size_Index++] = 0;//FontData start
                Map_Header[Size_Index++] = 0;
                Map_Header[Size_Index++] = 0;
                Map_Header[Size_Index++] = 0;
                Map_Header[Size_Index++] = 0;//FontData size
                Map_Header[Size_Index++] = 0;

                for (j = 0; j < 3; j++)
                { Map_Header[Size_Index++] = (byte)(H_AutoTime[i].Format[j]); }
                Map_Header[Size_Index++] = (byte)(H_AutoTime[i].Start_X);
                Map_Header[Size_Index++] = (byte)(H_AutoTime[i].Start_X >> 8);
            }
            //______Counter______
            Map_Header[Start_Size_Index[3]] = (byte)(Size_Index);
            // Counter records are 26 bytes: the font placeholder, then InitValue, CurrentValue and
            // FinalValue as 4 little-endian bytes each, then Frequency and CountingStep as 2 bytes
            // each, the ShowZero and UpCnt flags, and Start_X.
            Map_Header[Start_Size_Index[3] + 1] = (byte)(Size_Index >> 8);
            for (i = 0; i < H_Counter.Count; i++)
            {
                Start_Item_Size[size_cnt++] = Size_Index;
                Map_Header[Size_Index++] = 0;//FontData start
                Map_Header[Size_Index++] = 0;
                Map_Header[Size_Index++] = 0;
                Map_Header[Size_Index++] = 0;
                Map_Header[Size_Index++] = 0;//FontData size
                Map_Header[Size_Index++] = 0;

                // Shifting by 8 * j takes byte j, lowest first; for example, an InitValue of 1000
                // (0x3E8) gives E8 03 00 00.
                for (j = 0; j < 4; j++)
                { Map_Header[Size_Index++] = (byte)(H_Counter[i].InitValue >> (8 * j)); }

                for (j = 0; j < 4; j++)
                { Map_Header[Size_Index++] = (byte)(H_Counter[i].CurrentValue >> (8 * j)); }

                for (j = 0; j < 4; j++)
                { Map_Header[Size_Index++] = (byte)(H_Counter[i].FinalValue >> (8 * j)); }

                for (j = 0; j < 2; j++)
                { Map_Header[Size_Index++] = (byte)(H_Counter[i].Frequency >> (8 * j)); }

                for (j = 0; j < 2; j++)
                { Map_Header[Size_Index++] = (byte)(H_Counter[i].CountingStep >> (8 * j)); }

                if (H_Counter[i].ShowZero) Map_Header[Size_Index++] = 1;
                else Map_Header[Size_Index++] = 0;

                if (H_Counter[i].UpCnt) Map_Header[Size_Index++] = 1;
                else Map_Header[Size_Index++] = 0;

                Map_Header[Size_Index++] = (byte)(H_Counter[i].Start_X);
                Map_Header[Size_Index++] = (byte)(H_Counter[i].Start_X >> 8);
            }

            //_______VariableDigit______
            Map_Header[Start_Size_Index[4]] = (byte)(Size_Index);
            // Variable digit records are 12 bytes: the font placeholder, VDigit as 4 little-endian
            // bytes, and Start_X.
            Map_Header[Start_Size_Index[4] + 1] = (byte)(Size_Index >> 8);
            for (i = 0; i < H_VariableDigit.Count; i++)
            {
                Start_Item_Size[size_cnt++] = Size_Index;
                Map_Header[Size_Index++] = 0;//FontData start
                Map_Header[Size_Index++] = 0;
                Map_Header[Size_Index++] = 0;
                Map_Header[Size_Index++] = 0;
                Map_Header[Size_Index++] = 0;//FontData size
                Map_Header[Size_Index++] = 0;

                for (j = 0; j < 4; j++)
                { Map_Header[Size_Index++] = (byte)(H_VariableDigit[i].VDigit >> (8 * j)); }

                Map_Header[Size_Index++] = (byte)(H_VariableDigit[i].Start_X);
                Map_Header[Size_Index++] = (byte)(H_VariableDigit[i].Start_X >> 8);
            }
            //_______WorkShift______
            if (H_WorkShift != null)
            {
                // The work-shift section offset is written only when a work shift exists;
                // otherwise its placeholder stays 0. The 28-byte record holds the font
                // placeholder, then four one-byte entries each for start hour, start minute, end
                // hour, end minute and enable, then Start_X.
                Map_Header[Start_Size_Index[5]] = (byte)(Size_Index);
                Map_Header[Start_Size_Index[5] + 1] = (byte)(Size_Index >> 8);
                // The work shift is the last entry in Start_Item_Size, which matches its font data
                // being appended last below.
                Start_Item_Size[size_cnt++] = Size_Index;
                Map_Header[Size_Index++] = 0;//FontData start
                Map_Header[Size_Index++] = 0;
                Map_Header[Size_Index++] = 0;
                Map_Header[Size_Index++] = 0;
                Map_Header[Size_Index++] = 0;//FontData size
                Map_Header[Size_Index++] = 0;
                for (i = 0; i < 4; i++)
                { Map_Header[Size_Index++] = (byte)(H_WorkShift.Start_Hour[i]); }
                for (i = 0; i < 4; i++)
                { Map_Header[Size_Index++] = (byte)(H_WorkShift.Start_Minute[i]); }
                for (i = 0; i < 4; i++)
                { Map_Header[Size_Index++] = (byte)(H_WorkShift.End_Hour[i]); }
                for (i = 0; i < 4; i++)
                { Map_Header[Size_Index++] = (byte)(H_WorkShift.End_Minute[i]); }
                for (i = 0; i < 4; i++)
                { Map_Header[Size_Index++] = (byte)(H_WorkShift.Enable[i]); }
                Map_Header[Size_Index++] = (byte)(H_WorkShift.Start_X);
                Map_Header[Size_Index++] = (byte)(H_WorkShift.Start_X >> 8);
            }
            //_____FontData____
            int[] FontData_Start = new int[100];//save FontDataPoint
            // Font data is appended after all the records, in the same kind order as the records
            // (AutoDate, AutoTime, Counter, VarDigit, WorkShift). This makes FontData_Start[i] and
            // FontData_Size[i] belong to the record at Start_Item_Size[i]. Changing the order of
            // one sequence without the other would point records at the wrong font.
            int[] FontData_Size = new int[100];//save FontDataSize
            int Fonts_Cnt = 0;
            int Max_FontSize = 0;
            for (i = 0; i < H_AutoDate.Count; i++)
            {
                FontData_Start[Fonts_Cnt] = Size_Index;
                FontData_Size[Fonts_Cnt] = H_AutoDate[i].FontData.Count;
                Fonts_Cnt++;
                for (j = 0; j < H_AutoDate[i].FontData.Count; j++)
                { Map_Header[Size_Index++] = H_AutoDate[i].FontData[j]; }
            }

            for (i = 0; i < H_AutoTime.Count; i++)
            {
                FontData_Start[Fonts_Cnt] = Size_Index;
                FontData_Size[Fonts_Cnt] = H_AutoTime[i].FontData.Count;
                Fonts_Cnt++;
                for (j = 0; j < H_AutoTime[i].FontData.Count; j++)
                { Map_Header[Size_Index++] = H_AutoTime[i].FontData[j]; }
            }
            for (i = 0; i < H_Counter.Count; i++)
            {
                FontData_Start[Fonts_Cnt] = Size_Index;
                FontData_Size[Fonts_Cnt] = H_Counter[i].FontData.Count;
                Fonts_Cnt++;
                for (j = 0; j < H_Counter[i].FontData.Count; j++)
                { Map_Header[Size_Index++] = H_Counter[i].FontData[j]; }
            }

            for (i = 0; i < H_VariableDigit.Count; i++)
            {
                FontData_Start[Fonts_Cnt] = Size_Index;
                FontData_Size[Fonts_Cnt] = H_VariableDigit[i].FontData.Count;
                Fonts_Cnt++;
                for (j = 0; j < H_VariableDigit[i].FontData.Count; j++)
                { Map_Header[Size_Index++] = H_VariableDigit[i].FontData[j]; }
            }
            if (H_WorkShift != null)
            {
                FontData_Start[Fonts_Cnt] = Size_Index;
                FontData_Size[Fonts_Cnt] = H_WorkShift.FontData.Count;
                Fonts_Cnt++;
                for (j = 0; j < H_WorkShift.FontData.Count; j++)
                { Map_Header[Size_Index++] = H_WorkShift.FontData[j]; }
            }
            // LastIndex now holds the full header length, font data included; callers write this
            // many bytes before the map.
            LastIndex = Size_Index;
            // This loop back-patches each record's first 6 bytes with a 4-byte little-endian font
            // start and a 2-byte font size. A size above 65535 keeps only its low 16 bits in the
            // record, while Max_FontSize keeps the full value for the check below.
            for (i = 0; i < Fonts_Cnt; i++)
            {
                int ItemSizeStart = Start_Item_Size[i];
                Map_Header[ItemSizeStart] = (byte)FontData_Start[i];
                Map_Header[ItemSizeStart + 1] = (byte)(FontData_Start[i] >> 8);
                Map_Header[ItemSizeStart + 2] = (byte)(FontData_Start[i] >> 16);
                Map_Header[ItemSizeStart + 3] = (byte)(FontData_Start[i] >> 24);
                Map_Header[ItemSizeStart + 4] = (byte)(FontData_Size[i]);
                Map_Header[ItemSizeStart + 5] = (byte)(FontData_Size[i] >> 8);
                if (FontData_Size[i] > Max_FontSize) Max_FontSize = FontData_Size[i];
            }
            // The size limit is 10990 bytes for SA720 and 25000 for other interfaces. Going over
            // it only shows a warning with the size; the header is still returned as built.
            if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA720)
            {
                if (Max_FontSize > 10990)
                    MessageBox.Show(Lng.SearchText("سایز فونت آیتمهای متغیر از حد مجاز بیشتر است") + "\n" + Max_FontSize.ToString());
            }
            else
            {
                if (Max_FontSize > 25000)
                    MessageBox.Show(Lng.SearchText("سایز فونت آیتمهای متغیر از حد مجاز بیشتر است") + "\n" + Max_FontSize.ToString());
            }
            // Only the low three bytes of the length field are set and the fourth stays zero,
            // which covers every index the 1,000,000-byte buffer allows.
            Map_Header[LastSizeIndex] = (byte)LastIndex;
            Map_Header[LastSizeIndex + 1] = (byte)(LastIndex >> 8);
            Map_Header[LastSizeIndex + 2] = (byte)(LastIndex >> 16);
            return true;
        }
        #region ////// Create HP map for ReservMemo
        /// <summary>
        /// Renders the design frame into a 160-row bitmap and turns each of its LastCol columns
        /// into 22 nozzle bytes in Display_Map_HP. It returns the byte count, for example 22000 for
        /// 1000 columns. Rows 0 to 149 are read: pixel row j goes to Column_Pixels slot (j + 1) * 2
        /// + 1 when _2N_Nozzle is false, or (j + 1) * 2 when it is true, and the slot just after it
        /// is cleared. So row 0 lands in slot 3 or slot 2.
        /// </summary>
        private int CreateMap_HP()
        {
            int i, j, k;
            // 350 slots cover the highest index used, 302, which is reached at row 149 with
            // _2N_Nozzle false. The slots below the first one written keep their initial false for
            // every column.
            bool[] Column_Pixels = new bool[350];
            Color temp;

            // At 22 bytes per column, this buffer holds up to 227,272 columns.
            Display_Map_HP = new byte[5000000];

            int Col_Cnt = LastCol;
            // A white background, no grid and no selection boxes leave only the message content in
            // the capture. CreateMap_V2/V3 restore the grid and the background afterwards.
            picDesigneFrame.BackColor = Color.White;
            ShowGrid = false;

            for (i = 0; i < clsGlobalVar.SAObjects.Count; i++)
                clsGlobalVar.SAObjects[i].ShowBox = false;
            RefreshDesigne();
            // The border is removed only while DrawToBitmap runs, so that it does not appear in
            // the capture, and is restored right after.
            picDesigneFrame.BorderStyle = BorderStyle.None;
            Bitmap BmpTarget = new Bitmap(Col_Cnt, 160);
            picDesigneFrame.DrawToBitmap(BmpTarget, new System.Drawing.Rectangle(0, 0, Col_Cnt, 160));
            picDesigneFrame.BorderStyle = BorderStyle.FixedSingle;
            int t = 0;
            int NozzleCnt = 0;

            Nozzle.Init();
            for (i = 0; i < Col_Cnt; i++)
            {
                for (j = 0; j < 150; j++)
                {
                    // ConversePrintFlag flips the column vertically by reading row 149 - j instead
                    // of row j.
                    if (clsGlobalVar.ConversePrintFlag)
                        temp = BmpTarget.GetPixel(i, 149 - j);
                    else
                        temp = BmpTarget.GetPixel(i, j);
                    if (clsGlobalVar._2N_Nozzle == false)
                        NozzleCnt = (j + 1) * 2 + 1;
                    else
                        NozzleCnt = (j + 1) * 2;

                    // Only exact RGB black counts as a printed dot; grey or blended pixels are
                    // left off.
                    if (temp.R == Color.Black.R && temp.G == Color.Black.G && temp.B == Color.Black.B)
                        Column_Pixels[NozzleCnt] = true;
                    else
                        Column_Pixels[NozzleCnt] = false;

                    Column_Pixels[NozzleCnt + 1] = false;

                }
                // Only the first 22 bytes of the nozzle array are copied for each column, so t
                // advances by exactly 22 per column.
                byte[] Nz_Arry = Nozzle.Change_NZ_Locations(Column_Pixels);
                for (k = 0; k < 22; k++)
                {
                    Display_Map_HP[t++] = Nz_Arry[k];
                }
            }
            BmpTarget.Dispose();
            return t;
        }
        #endregion



        #region ///Create Xaar MAP
        /// <summary>
        /// Packs the top 128 pixel rows of each column into 16 bytes, most significant bit first,
        /// and returns LastCol * 16. Example: a column whose only black pixel is row 9 (byte j = 1,
        /// bit k = 1) gives 00 40 followed by fourteen zero bytes.
        /// </summary>
        private int CreateMap_V2_XAAR()
        {
            int i, j, k;
            int Index = 0;
            // 16 bytes a column and the one zeroed after the last.
            Display_Map_Xaar = new byte[LastCol * 16 + 1];
            int Col_Cnt;

            Color temp = Color.Black;
            Display_Map_Xaar[Index] = 0;

            Col_Cnt = LastCol;
            picDesigneFrame.BackColor = Color.White;
            ShowGrid = false;

            for (i = 0; i < clsGlobalVar.SAObjects.Count; i++)
                clsGlobalVar.SAObjects[i].ShowBox = false;
            RefreshDesigne();
            // The bitmap is 132 rows tall and 130 rows are drawn, but only rows 0 to 127 are read.
            // With ConversePrintFlag set, row 127 - ct is read instead, which flips the column.
            Bitmap BmpTarget = new Bitmap(Col_Cnt, 132);
            picDesigneFrame.BorderStyle = BorderStyle.None;
            picDesigneFrame.DrawToBitmap(BmpTarget, new Rectangle(0, 0, Col_Cnt, 130));
            picDesigneFrame.BorderStyle = BorderStyle.FixedSingle;
            for (i = 0; i < Col_Cnt; i++)
            {
                int ct = 0;
                for (j = 0; j < 16; j++)
                {
                    for (k = 0; k < 8; k++)
                    {
                        if (clsGlobalVar.ConversePrintFlag)
                            temp = BmpTarget.GetPixel(i, 127 - ct);
                        else
                            temp = BmpTarget.GetPixel(i, ct);
                        // Bits are OR-ed into the current byte, so each byte must start at 0; the
                        // zero write after Index++ does this for the next byte.
                        if (temp.R == Color.Black.R && temp.G == Color.Black.G && temp.B == Color.Black.B)
                            Display_Map_Xaar[Index] |= (byte)(1 << (7 - k));
                        ct++;
                    }
                    Index++;
                    Display_Map_Xaar[Index] = 0;
                }
            }
            BmpTarget.Dispose();
            // Index equals LastCol * 16, which excludes the trailing zero byte, and is the byte
            // count the caller writes.
            return Index;
        }

        /// <summary>
        /// Same packing as CreateMap_V2_XAAR, but into a fixed 5,000,000-byte buffer. That allows
        /// at most 312,499 columns, because the zero written after the last byte also needs a slot.
        /// </summary>
        private int CreateMap_V3_XAAR()
        {
            int i, j, k;
            int Index = 0;
            Display_Map_Xaar = new byte[5000000];
            int Col_Cnt;

            Color temp = Color.Black;
            Display_Map_Xaar[Index] = 0;

            Col_Cnt = LastCol;
            picDesigneFrame.BackColor = Color.White;
            ShowGrid = false;

            for (i = 0; i < clsGlobalVar.SAObjects.Count; i++)
                clsGlobalVar.SAObjects[i].ShowBox = false;
            RefreshDesigne();

            Bitmap BmpTarget = new Bitmap(Col_Cnt, 132);
            picDesigneFrame.BorderStyle = BorderStyle.None;
            picDesigneFrame.DrawToBitmap(BmpTarget, new Rectangle(0, 0, Col_Cnt, 130));
            picDesigneFrame.BorderStyle = BorderStyle.FixedSingle;

            for (i = 0; i < Col_Cnt; i++)
            {
                int ct = 0;
                for (j = 0; j < 16; j++)
                {
                    for (k = 0; k < 8; k++)
                    {
                        if (clsGlobalVar.ConversePrintFlag)
                            temp = BmpTarget.GetPixel(i, 127 - ct);
                        else
                            temp = BmpTarget.GetPixel(i, ct);
                        if (temp.R == Color.Black.R && temp.G == Color.Black.G && temp.B == Color.Black.B)
                            Display_Map_Xaar[Index] |= (byte)(1 << (7 - k));
                        ct++;
                    }
                    Index++;
                    Display_Map_Xaar[Index] = 0;
                }
            }
            BmpTarget.Dispose();
            return Index;
        }
        #endregion
        //////// Create MAP V3 /////////////////////
        private bool CreateMAP_HP_Final_V3(bool _2n)
        {
            long size;
            // _2N_Nozzle is set first because CreateMap_HP reads it to choose the slot layout. If
            // Create_Header_V3 returns false, the method returns before any map or file is
            // written.
            clsGlobalVar._2N_Nozzle = _2n;

            string FileName = clsGlobalVar.GetCurrentMessageName_Bin();
            if (Create_Header_V3(true) == false)
            {
                return false;
            }
            size = CreateMap_HP();
            // File.Create replaces any existing file. The first LastIndex bytes of the header go
            // first, then size bytes of the map.
            Stream s = File.Create(FileName);
            s.Write(Map_Header, 0, LastIndex);
            s.Write(Display_Map_HP, 0, (int)size);
            s.Close();
            return true;
        }

        /// <summary>
        /// Differs from CreateMAP_HP_Final_V3 only in building the header with Create_Header_V2,
        /// with _2n passed as its preview flag.
        /// </summary>
        private bool CreateMAP_HP_Final_V2(bool _2n)
        {
            long size;
            clsGlobalVar._2N_Nozzle = _2n;

            string FileName = clsGlobalVar.GetCurrentMessageName_Bin();
            if (Create_Header_V2(_2n) == false)
            {
                return false;
            }
            size = CreateMap_HP();
            Stream s = File.Create(FileName);
            s.Write(Map_Header, 0, LastIndex);
            s.Write(Display_Map_HP, 0, (int)size);
            s.Close();
            return true;
        }

        /// <summary>
        /// Checks that there is something to save, then builds and writes a V3 message. SA710 and
        /// SA720 get the header plus the 16-byte-per-column map; SA805 and SA802 get one HP pass
        /// with _2N_Nozzle taken from rdbCH_A; every other interface gets two HP passes, with
        /// _2N_Nozzle true and then false. It returns false when there is nothing to save or when a
        /// header build fails.
        /// </summary>
        private bool CreateMap_V3()
        {
            int i, LC;
            if ((LastCol == 0) || (clsGlobalVar.SAObjects.Count == 0))
            {
                MessageBox.Show(Lng.SearchText("هیچ داده ای برای ذخیره سازی موجود نیست"));
                return false;
            }
            // ConversePrintFlag is copied from the check box before any map is captured, since the
            // map builders read it.
            clsGlobalVar.ConversePrintFlag = chkBoxConversePrint.Checked;
            if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA710 ||
                clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA720)
            {
                if (Create_Header_V3(true) == false)
                {
                    return false;
                }
                int size = CreateMap_V3_XAAR();
                //Save Xaar message
                Stream s = File.Create(clsGlobalVar.GetCurrentMessageName_Bin());
                s.Write(Map_Header, 0, LastIndex);
                s.Write(Display_Map_Xaar, 0, size);
                s.Close();
            }

            else
            {
                // LastCol is saved in LC and put back after an HP pass, so the next pass and the
                // design afterwards use the original column count.
                LC = LastCol;
                if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA805 ||
                    clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA802)
                {
                    clsGlobalVar._2N_Nozzle = rdbCH_A.Checked;
                    if (CreateMAP_HP_Final_V3(clsGlobalVar._2N_Nozzle) == false)
                    {
                        return false;
                    }
                    LastCol = LC;
                }
                else
                {
                    if (CreateMAP_HP_Final_V3(true) == false)//create Map for 1N Nozzle Mode
                    {
                        return false;
                    }
                    LastCol = LC;
                    if (CreateMAP_HP_Final_V3(false) == false)//create Map for 2N Nozzle Mode
                    {
                        return false;
                    }
                }

            }
            // Restores the editing view: every object visible, AliceBlue background and the grid
            // shown. Selection boxes stay off.
            for (i = 0; i < clsGlobalVar.SAObjects.Count; i++)
                clsGlobalVar.SAObjects[i].visible = true;

            picDesigneFrame.BackColor = Color.AliceBlue;
            ShowGrid = true;
            RefreshDesigne();
            return true;
        }

        /// <summary>
        /// V2 variant: SA720 gets the header and the 16-byte-per-column map, and every other
        /// interface gets two HP passes, with _2N_Nozzle true and then false. The empty check and
        /// the view restore match CreateMap_V3.
        /// </summary>
        private bool CreateMap_V2()
        {
            int i, LC;
            if ((LastCol == 0) || (clsGlobalVar.SAObjects.Count == 0))
            {
                MessageBox.Show(Lng.SearchText("هیچ داده ای برای ذخیره سازی موجود نیست"));
                return false;
            }
            clsGlobalVar.ConversePrintFlag = chkBoxConversePrint.Checked;
            if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA720)
            {
                if (Create_Header_V2(true) == false)
                {
                    return false;
                }
                int size = CreateMap_V2_XAAR();//For Xaar
                //Save Xaar message
                Stream s = File.Create(clsGlobalVar.GetCurrentMessageName_Bin());
                s.Write(Map_Header, 0, LastIndex);
                s.Write(Display_Map_Xaar, 0, size);
                s.Close();
            }
            else
            {
                LC = LastCol;
                if (CreateMAP_HP_Final_V2(true) == false)//create Map for 1N Nozzle Mode
                {
                    return false;
                }
                LastCol = LC;
                if (CreateMAP_HP_Final_V2(false) == false)//create Map for 2N Nozzle Mode
                {
                    return false;
                }
            }
            for (i = 0; i < clsGlobalVar.SAObjects.Count; i++)
                clsGlobalVar.SAObjects[i].visible = true;

            picDesigneFrame.BackColor = Color.AliceBlue;
            ShowGrid = true;
            RefreshDesigne();
            return true;
        }

        /// <summary>
        /// Cancel returns with nothing changed. OK removes the current object, clears the
        /// selection, disables copying, rebuilds the item list and marks the file changed.
        /// </summary>
        void DeleteObject()
        {
            DialogResult button = MessageBox.Show(Lng.SearchText("آیا میخواهید آیتم مورد نظر حذف شود؟"), "",
                                                MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (button == DialogResult.Cancel) return;
            clsGlobalVar.SAObjects.Remove(clsGlobalVar.CurrentObject);
            clsGlobalVar.CurrentObject = null;
            btnXCopyItem.Enabled = false;
            HideAllEditItems();
            FillcmbBoxAllItems();
            RefreshDesigne();
            clsGlobalVar.FileChanged = true;
        }

        /// <summary>
        /// PixelCounter runs even when the deletion is cancelled.
        /// </summary>
        private void btnXDelete_Click(object sender, EventArgs e)
        {
            DeleteObject();
            PixelCounter();
        }

        /// <summary>
        /// Makes the object at idx the only one with TopLayer set. An index outside SAObjects is
        /// ignored and leaves every flag unchanged.
        /// </summary>
        void InitTopLayer(int idx)
        {
            int i;
            if ((idx < 0) || idx >= clsGlobalVar.SAObjects.Count) return;
            for (i = 0; i < clsGlobalVar.SAObjects.Count; i++)
                clsGlobalVar.SAObjects[i].TopLayer = false;
            clsGlobalVar.SAObjects[idx].TopLayer = true;
        }

        private void cmbBoxAllItems_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The combo's SelectedIndex is used directly as an SAObjects index, so the combo items
            // must be in SAObjects order; a SelectedIndex of -1 would throw.
            int idx = cmbBoxAllItems.SelectedIndex;
            clsGlobalVar.CurrentObject = clsGlobalVar.SAObjects[idx];
            DeselectAllObjects();
            clsGlobalVar.CurrentObject.ShowBox = true;
            LoadSelectedObject_Info();
            RefreshDesigne();
            InitTopLayer(idx);
        }

        private void btnXNewMessage_Click(object sender, EventArgs e)
        {
            DialogResult button = MessageBox.Show(Lng.SearchText("آیا میخواهید پیام جدید ایجاد شود؟"), "",
                                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            // Cancel leaves the current message untouched.
            if (button == DialogResult.Cancel) return;
            NewMessage();
        }


        private void btnXOpenMessage_Click(object sender, EventArgs e)
        {
            OpenMessage();
        }

        /// <summary>
        /// Unsaved changes are saved first. OpenSaveChanged is cleared so that a message is loaded
        /// only if the flag is true once the dialog closes; the number loaded is whatever
        /// clsGlobalVar.MessageNumber holds at that point.
        /// </summary>
        private void OpenMessage()
        {
            if (clsGlobalVar.FileChanged)
                SaveFunction();

            clsGlobalVar.OpenSaveChanged = false;
            frmLoadMessage Frm = new frmLoadMessage(clsGlobalVar.MessageNumber);
            Frm.ShowDialog();
            Frm.Dispose();
            if (clsGlobalVar.OpenSaveChanged == false) return;
            OpenOneMessage(clsGlobalVar.MessageNumber);
        }

        /// <summary>
        /// Resets the editor with NewMessage, then reads the message file with BinaryFormatter and
        /// replaces InfoPrint and SAObjects with the saved ones. The objects are then prepared for
        /// drawing before the view is refreshed.
        /// </summary>
        void OpenOneMessage(int msgnum)
        {
            NewMessage();
            clsGlobalVar.MessageNumber = msgnum;
            ProjectFileName = clsGlobalVar.GetFullMessageName(clsGlobalVar.MessageNumber);

            clsSaveData S_Data;
            BinaryFormatter MyBinaryFormatter = new BinaryFormatter();
            using (FileStream MystreamReader = new FileStream(ProjectFileName, FileMode.Open))
                S_Data = MyBinaryFormatter.Deserialize(MystreamReader) as clsSaveData;
            cmbBoxAllItems.Items.Clear();
            InfoPrint = S_Data.InfoPrint;
            clsGlobalVar.SAObjects = S_Data.SAObjects;

            // SetPenColor is run on each loaded object before any drawing.
            for (int i = 0; i < S_Data.SAObjects.Count; i++)
                clsGlobalVar.SAObjects[i].SetPenColor();

            DeselectAllObjects();
            for (int i = 0; i < clsGlobalVar.SAObjects.Count; i++)
            {
                clsSAObject obj = clsGlobalVar.SAObjects[i];
                if (obj.type == SA_ObjType.SA_OBJ_StaticText)
                    obj.CreateText();
                if (obj.type == SA_ObjType.SA_OBJ_DotText)
                    obj.CreateDotSize();

                // Picture and barcode bitmaps are reduced to two levels. A pixel becomes black
                // only if R, G and B are all below 100 and alpha is above 100; otherwise it
                // becomes white, and white is then made transparent. Example: (80, 90, 60) with
                // alpha 255 turns black, while the same color with alpha 50 turns white and then
                // transparent. The black set here is the exact RGB black the map builders test
                // for.
                if (obj.type == SA_ObjType.SA_OBJ_Picture || obj.type == SA_ObjType.SA_OBJ_Barcode)
                {
                    Bitmap B = obj.BMap;
                    int ii, j;
                    Color TempColor;

                    for (ii = 0; ii < B.Width; ii++)
                        for (j = 0; j < B.Height; j++)
                        {
                            TempColor = B.GetPixel(ii, j);
                            if (TempColor.R < 100 && TempColor.G < 100 && TempColor.B < 100 && TempColor.A > 100)
                                B.SetPixel(ii, j, Color.Black);
                            else
                                B.SetPixel(ii, j, Color.White);
                        }
                    B.MakeTransparent(Color.White);
                }
            }
            clsGlobalVar.CurrentObject = null;
            FillcmbBoxAllItems();
            LoadInfoPrint();
            // A freshly loaded message counts as unchanged, so FileChanged is cleared after the
            // rebuild.
            clsGlobalVar.FileChanged = false;
            ShowProjectFileName();

            // UpdateAllObjects is called only for the SA800, SA860, SA805 and SA802 interfaces.
            if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA800 ||
                clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA860 ||
                clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA805 ||
                clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA802)
            {
                UpdateAllObjects();
            }
            RefreshDesigne();
            PixelCounter();
        }

        private void chkBoxContinusPrint_CheckedChanged(object sender, EventArgs e)
        {
            // The spacing input can be edited only while continuous printing is checked.
            intInputContinusSpace.Enabled = chkBoxContinusPrint.Checked;
            clsGlobalVar.FileChanged = true;
        }
        //////////////////////////////////////////////////////////////////
        private bool CheckPort()
        {
            try
            {
                // RecStr is cleared under the same lock the receive handler uses, so text from an
                // earlier reply is dropped before the next exchange.
                lock (ComPort) RecStr = "";
                // An already open port is reused as it is; otherwise the port named in the combo
                // is opened at 115200 baud. Any exception, including one from a missing selection,
                // shows the port error and returns false.
                if (ComPort.IsOpen == false)
                {
                    ComPort.PortName = cmbBoxPortSelect.SelectedItem.ToString();
                    ComPort.BaudRate = 115200;
                    ComPort.Open();
                }
                // The send-cancel button appears whenever the port is usable, whether it was just
                // opened or already open.
                btnXSendCancel.Visible = true;
                return true;
            }
            catch
            {
                MessageBox.Show(Lng.SearchText("خطا در باز کردن پورت\n لطفا شماره پورت را تغییر دهید"));
                return false;
            }
        }

        void ComPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // A reply may come in pieces, each added to those before; the lock keeps the serial
            // thread and the UI thread from writing RecStr at once.
            lock (ComPort) RecStr += ComPort.ReadExisting();
            // Prints the whole accumulated reply each time, not only the newly read part.
            Console.WriteLine(RecStr); 
             
        }
    }
}
