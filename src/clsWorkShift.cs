/*
 * Defines one work shift by its start and end hour and minute, a one-character symbol and an
 * enable flag. Default shifts can be generated from an index.
 */
using System;

namespace DralaRa
{
    [Serializable]
    public class clsWorkShift
    {
        public int Start_Hour, Start_Minute;
        public int End_Hour, End_Minute;
        public char Symbol;
        public bool Enable;

        //--------------------------
        public clsWorkShift()
        { 
            
        }

        //--------------------------
        public clsWorkShift(int idx)
        {
            // For idx 0 to 3 this gives four six-hour shifts: 8-14 'A', 14-20 'B', 20-2 'C' and
            // 2-8 'D'. The %24 wraps past midnight, as in 20+6=26 becoming 2. Only idx 0 starts
            // enabled.
            Start_Hour = (8 + idx * 6) % 24;
            Start_Minute = 0;

            End_Hour = (Start_Hour + 6) % 24;
            End_Minute = 0;

            Symbol = (char)(65 + idx);

            if (idx == 0)
                Enable = true;
            else
                Enable = false;        
        }

        //-----------------------------------------------------------
        public clsWorkShift Clone()
        {
            // The clone starts from the empty constructor, with all values zero, and every field
            // is then copied.
            clsWorkShift tmp = new clsWorkShift();
            tmp.Start_Hour = this.Start_Hour;
            tmp.Start_Minute = this.Start_Minute;

            tmp.End_Hour = this.End_Hour;
            tmp.End_Minute = this.End_Minute;

            tmp.Symbol = this.Symbol;
            tmp.Enable = this.Enable;
            return tmp;
        }
        //----------------------------------------------------------
        public string ToText()
        {
            // The shift is shown as its symbol character alone.
            return Symbol.ToString();
        }
    }
}
