/*
 * Takes a snapshot of a clsCounter's settings together with font bytes and a start position. Later
 * changes to the counter do not reach this header, but the font list is shared.
 */
using System;
using System.Collections.Generic;

namespace DralaRa
{
    class Header_Counter
    {
        public int InitValue;
        public int CurrentValue;
        public int FinalValue;
        public int Frequency;
        public int CountingStep;
        public bool ShowZero;

        public int Start_X;

        public bool UpCnt;
        public List<byte> FontData;
        public UInt32 Offset_Font;
        //------------------------------------------------------
        public Header_Counter(clsCounter counter, List<byte> fnt, int sx)
        {
            // The list reference is stored, not copied, so later edits to the caller's list show
            // up here.
            FontData = fnt;

            InitValue = counter.InitValue;
            CurrentValue = counter.CurrentValue;
            FinalValue = counter.FinalValue;
            Frequency = counter.Frequency;
            ShowZero = counter.ShowZero;

            // The counter's Step field is stored under the name CountingStep.
            CountingStep = counter.Step;

            Start_X = sx;

            UpCnt = counter.UpCnt;

            // Offset_Font starts at zero. This constructor never takes it from the counter.
            Offset_Font = 0;
            
        }
    }
}
