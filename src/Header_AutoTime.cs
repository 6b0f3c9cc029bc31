/*
 * Holds the settings for one auto-time item: format bytes, font bytes and horizontal start
 * position.
 */
using System;
using System.Collections.Generic;

namespace DralaRa
{
    class Header_AutoTime
    {
        public byte[] Format;
        public UInt32 Offset_Font;
        public List<byte> FontData;

        public int Start_X;

       
        //------------------------------------------------------
        public Header_AutoTime(byte[] frm , List<byte> fnt, int sx)
        {
            Format = frm;

            FontData = fnt;
            Start_X = sx;
                      
            // Offset_Font starts at zero. Nothing in this class changes it.
            Offset_Font = 0;
        }
    }
}
