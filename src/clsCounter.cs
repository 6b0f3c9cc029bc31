/*
 * Holds a counter's settings: start, end, current value, step, frequency, zero display and
 * counting direction. Clone gives an independent copy.
 */
using System;

namespace DralaRa
{
    [Serializable]
    public class clsCounter
    {
        public int InitValue;
        public int FinalValue;
        public int CurrentValue;
        public int Step;
        public int Frequency;
        public bool ShowZero;

        public bool UpCnt;
        //-------------------------------------------------------
        public clsCounter Clone()
        {
            // All seven fields are value types, so this copy shares nothing with the original.
            clsCounter tmp = new clsCounter();
            tmp.InitValue = this.InitValue;
            tmp.FinalValue = this.FinalValue;
            tmp.CurrentValue = this.CurrentValue;
            tmp.Step = this.Step;
            tmp.Frequency = this.Frequency;
            tmp.ShowZero = this.ShowZero;
            tmp.UpCnt = this.UpCnt;
            return tmp;
        }
        //--------------------------------------------------------
        public clsCounter()
        {
            // CurrentValue is not set and starts at 0. The default counter goes up from 0 toward
            // 999999 in steps of 1.
            InitValue = 0;
            FinalValue = 999999;
            Step = 1;
            Frequency = 1000;
            ShowZero = true;
            UpCnt = true;
        }

    }
}
