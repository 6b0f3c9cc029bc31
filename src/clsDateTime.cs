/*
 * Holds a date/time format as bytes, plus a Shamsi flag and an ExpireDay value. Clone copies the
 * format bytes into a new array.
 */
using System;
using System.Linq;

namespace DralaRa
{
    [Serializable]
    public class clsDateTime
    {
        public byte[] Format;
        public bool Date_Shamsi;
        public int ExpireDay;
        //-----------------------------------------------------------
        public clsDateTime Clone()
        {
            clsDateTime tmp = new clsDateTime();
            // Format must not be null here. The clone gets its own array, so editing one object's
            // bytes does not affect the other.
            int DataLenth = Format.Count();
            tmp.Format = new byte[DataLenth];
            for (byte i = 0; i < DataLenth; i++)
            {
                tmp.Format[i] = Format[i];
            }
            tmp.Date_Shamsi = this.Date_Shamsi;
            tmp.ExpireDay=this.ExpireDay;
            return tmp;
        }
    }

}
