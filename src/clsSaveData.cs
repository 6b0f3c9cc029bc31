/*
 * Groups a list of clsSAObject items with one clsInfoPrint.
 */
using System;
using System.Collections.Generic;

namespace DralaRa
{
    [Serializable]
    class clsSaveData
    {
        public List<clsSAObject> SAObjects;
        public clsInfoPrint InfoPrint;
    }
}
