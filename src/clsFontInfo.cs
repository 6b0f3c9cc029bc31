using System;
using System.Collections.Generic;
using System.Drawing;

namespace DralaRa
{
    /// <summary>
    /// Font used to render a message element, plus its rendered dot data.
    /// </summary>
    [Serializable]
    public class clsFontInfo
    {
        public System.Drawing.Font font;
        public byte DotFilter;
        public List<byte> FontData;

        public int DotSize;
        public int FontSpace;

        //-----------------------------------------------------------
        public clsFontInfo Clone()
        {
            // FontData is not copied, so a clone starts with an empty list.
            clsFontInfo tmp = new clsFontInfo();
            // The constructor's default font is replaced by a copy of this one.
            tmp.font.Dispose();
            tmp.font = (Font)this.font.Clone();
            tmp.DotFilter = this.DotFilter;
            tmp.DotSize = this.DotSize;
            tmp.FontSpace = this.FontSpace;
            return tmp;
        }
        //------------------------------------------------------------
        //------------------------------------------------------------
        public clsFontInfo()
        {
            font = new Font("Arial", 36);
            // Default spacing is a quarter of the font size: 36 gives 9.
            FontSpace = (int)(font.Size / 4);

            DotFilter = 0;
            FontData = new List<byte>();
        }

    }
}
