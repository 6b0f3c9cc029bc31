/*
 * Holds the settings for one auto-date item: format bytes, font bytes, horizontal start position,
 * Shamsi flag and ExpireDay value.
 */
using System;
using System.Collections.Generic;

namespace DralaRa
{
    class Header_AutoDate
    {
        public byte[] Format;
        public UInt32 Offset_Font;
        public List<byte> FontData;

        public int Start_X;

        public bool shamsi;
        public int ExpireDay;

        //------------------------------------------------------
        public Header_AutoDate(byte[] frm, List<byte> fnt, int sx,bool shms,int exp)
        {
            Format = frm;

            FontData = fnt;
            Start_X = sx;
            
            shamsi = shms;
            ExpireDay = exp;

            // Offset_Font starts at zero. Nothing in this class sets it to any other value.
            Offset_Font = 0;
        }
    }
}
