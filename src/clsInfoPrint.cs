/*
 * Holds print timing, spacing, voltage, direction and mode settings. The constructor fills in
 * defaults.
 */
using System;

namespace DralaRa
{
    [Serializable]
    public class clsInfoPrint
    {
        public int PrintDelay;//msec
        public int PrintWidth;//micro second 
        public int PrintSpace_P;//befor first row 
        public int PrintSpace_CN;//between two message before first message

        public double Voltage;
        public bool ContinusPrint;

        public bool PrintDir_LeftToRight;

        public bool ConstantPrint;
        public bool ConversePrint;
        //------
        public byte PulseWidth;
        public byte PauseTime;

        //------
        public bool Active_CH_A;
        public bool ShaftEncoder;

        //-------------------
        public clsInfoPrint()
        {
            // With these defaults, printing is not continuous, constant or converse.
            // PrintDir_LeftToRight is false.
            PrintDelay = 100;
            PrintSpace_P = 0;
            PrintWidth =500;
            Voltage = 90;
            ContinusPrint = false;
            ConstantPrint = false;
            ConversePrint = false;
            PrintSpace_CN = 1000;
            PrintDir_LeftToRight = false;

            PulseWidth = 18;
            PauseTime = 7;

            // By default channel A is active and the shaft encoder is off.
            Active_CH_A = true;
            ShaftEncoder = false;
        }
    }
}
