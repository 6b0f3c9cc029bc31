/*
 * Turns the four shift definitions of a clsSAObject into parallel four-entry byte arrays, one
 * array per field, alongside font bytes and a start position.
 */
using System.Collections.Generic;

namespace DralaRa
{
    class Header_WorkShift
    {
        public byte[] Start_Hour;
        public byte[] Start_Minute;
        public byte[] End_Hour;
        public byte[] End_Minute;
        public byte[] Enable;

        public int SymbolDataOffset;

        public int Start_X;
        public List<byte> FontData;

        public bool WSEnable;

        //-----------------------------------------------------
        public Header_WorkShift()
        {
            // With this constructor, shifts are disabled and every array holds four zeros. Start_X
            // is left at 0, and the font list is new and empty.
            WSEnable = false;
            Start_Hour=new byte[4];
            Start_Minute=new byte[4];
            End_Hour=new byte[4];
            End_Minute=new byte[4];
            Enable=new byte[4];
            SymbolDataOffset=0;
            FontData = new List<byte>();
        }
        //----------------------------------------------------
        public Header_WorkShift(clsSAObject tmp,List<byte> fnt,int sx)
        {
            // This constructor needs tmp.WorkShift to have at least four entries, because indexes
            // 0 to 3 are read. It leaves WSEnable false and SymbolDataOffset 0. It does not copy
            // the shift symbols.
            Start_Hour = new byte[4];
            Start_Minute = new byte[4];
            End_Hour = new byte[4];
            End_Minute = new byte[4];
            Enable = new byte[4];

            // The int-to-byte casts keep only the low 8 bits. Hours 0 to 23 and minutes 0 to 59
            // fit without loss.
            for (byte i = 0; i < 4; i++)
                Start_Hour[i] = (byte)tmp.WorkShift[i].Start_Hour;

            for (byte i = 0; i < 4; i++)
                Start_Minute[i] = (byte)tmp.WorkShift[i].Start_Minute;

            for (byte i = 0; i < 4; i++)
                End_Hour[i] = (byte)tmp.WorkShift[i].End_Hour;

            for (byte i = 0; i < 4; i++)
                End_Minute[i] = (byte)tmp.WorkShift[i].End_Minute;

            // Each shift's bool flag is stored as 1 for enabled and 0 for disabled.
            for (byte i = 0; i < 4; i++)
            {
                if (tmp.WorkShift[i].Enable == false)
                    Enable[i] = 0;
                else
                    Enable[i] = 1;
            }

            FontData = fnt;
    
            Start_X = sx;
        }
    }
}
