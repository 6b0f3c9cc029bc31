/*
 * Holds one variable-digit item: its digit value, font bytes and horizontal start position.
 */
using System;
using System.Collections.Generic;

namespace DralaRa
{
    class Header_VarDigit
    {
        public int VDigit;

        public int Start_X;
        //-------------------------------------------
        public List<byte> FontData;
        public UInt32 Offset_Font;

        //------------------------------------------------------
        public Header_VarDigit(int digit, List<byte> fnt, int sx)
        {
            FontData = fnt;

            VDigit = digit;

            Start_X = sx;

            // Offset_Font starts at zero. The font list passed in is shared, not copied.
            Offset_Font = 0;
        }
    }
}
