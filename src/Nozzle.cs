/*
 * Packs the on/off states of a flat nozzle array into one status byte per group, using two fixed
 * lookup tables chosen by clsGlobalVar._2N_Nozzle. Init must run first to build both tables.
 * Change_NZ_Locations then calls Create_ps_int once for each of the 22 groups. Each status byte
 * always has bit 0 set, and bits 1 to 7 come from seven nozzles that the group's PS_Array selects,
 * read in an order fixed for each table.
 */
using System.Collections.Generic;

namespace DralaRa
{
    static class Nozzle
    {
        /// <summary>
        /// Table read when clsGlobalVar._2N_Nozzle is true; it stays null until Init runs, so
        /// calling Change_NZ_Locations before Init throws.
        /// </summary>
        static List<PS_Array> NzArray_2N = null;
        /// <summary>
        /// Table read when clsGlobalVar._2N_Nozzle is false; it is also null until Init.
        /// </summary>
        static List<PS_Array> NzArray_2N_1 = null;

        /// <summary>
        /// Rebuilds both tables on every call, with 22 groups each. Every value is used as an index
        /// into the nz_150 array given to Change_NZ_Locations, and the largest is 300, so that
        /// array needs at least 301 elements.
        /// </summary>
        public static void Init()
        {
            NzArray_2N_1 = new List<PS_Array>(22);
            NzArray_2N_1.Add(new PS_Array(1, 45, 89, 133, 177, 221, 265));
            NzArray_2N_1.Add(new PS_Array(7, 51, 95, 139, 183, 227, 271));
            NzArray_2N_1.Add(new PS_Array(13, 57, 101, 145, 189, 233, 277));
            NzArray_2N_1.Add(new PS_Array(19, 63, 107, 151, 195, 239, 283));
            NzArray_2N_1.Add(new PS_Array(25, 69, 113, 157, 201, 245, 289));
            NzArray_2N_1.Add(new PS_Array(31, 75, 119, 163, 207, 251, 295));
            NzArray_2N_1.Add(new PS_Array(37, 81, 125, 169, 213, 257, 0));

            NzArray_2N_1.Add(new PS_Array(0,43, 87, 131, 175, 219, 263));
            NzArray_2N_1.Add(new PS_Array(5, 49, 93, 137, 181, 225, 269));
            NzArray_2N_1.Add(new PS_Array(11, 55, 99, 143, 187, 231, 275));
            NzArray_2N_1.Add(new PS_Array(17, 61, 105, 149, 193, 237, 281));
            NzArray_2N_1.Add(new PS_Array(23, 67, 111, 155, 199, 243, 287));
            NzArray_2N_1.Add(new PS_Array(29, 73, 117, 161, 205, 249, 293));
            NzArray_2N_1.Add(new PS_Array(35, 79, 123, 167, 211, 255, 299));

            NzArray_2N_1.Add(new PS_Array(0, 41, 85, 129, 173, 217, 261));
            NzArray_2N_1.Add(new PS_Array(3, 47, 91, 135, 179, 223, 267));
            NzArray_2N_1.Add(new PS_Array(9, 53, 97, 141, 185, 229, 273));
            NzArray_2N_1.Add(new PS_Array(15, 59, 103, 147, 191, 235, 279));
            NzArray_2N_1.Add(new PS_Array(21, 65, 109, 153, 197, 241, 285));
            NzArray_2N_1.Add(new PS_Array(27, 71, 115, 159, 203, 247, 291));
            NzArray_2N_1.Add(new PS_Array(33, 77, 121, 165, 209, 253, 297));
            NzArray_2N_1.Add(new PS_Array(39, 83, 127, 171, 215, 259, 0));




            NzArray_2N = new List<PS_Array>(22);
            NzArray_2N.Add(new PS_Array(0, 42, 86, 130, 174, 218, 262));
            NzArray_2N.Add(new PS_Array(4, 48, 92, 136, 180, 224, 268));
            NzArray_2N.Add(new PS_Array(10, 54, 98, 142, 186, 230, 274));
            NzArray_2N.Add(new PS_Array(16, 60, 104, 148, 192, 236, 280));
            NzArray_2N.Add(new PS_Array(22, 66, 110, 154, 198, 242, 286));
            NzArray_2N.Add(new PS_Array(28, 72, 116, 160, 204, 248, 292));
            NzArray_2N.Add(new PS_Array(34, 78, 122, 166, 210, 254, 298));
            NzArray_2N.Add(new PS_Array(40, 84, 128, 172, 216, 260, 0));

            NzArray_2N.Add(new PS_Array(2, 46, 90, 134, 178, 222, 266));
            NzArray_2N.Add(new PS_Array(8, 52, 96, 140, 184, 228, 272));
            NzArray_2N.Add(new PS_Array(14, 58, 102, 146, 190, 234, 278));
            NzArray_2N.Add(new PS_Array(20, 64, 108, 152, 196, 240, 284));
            NzArray_2N.Add(new PS_Array(26, 70, 114, 158, 202, 246, 290));
            NzArray_2N.Add(new PS_Array(32, 76, 120, 164, 208, 252, 296));
            NzArray_2N.Add(new PS_Array(38, 82, 126, 170, 214, 258, 0));

            NzArray_2N.Add(new PS_Array(0, 44, 88, 132, 176, 220, 264));
            NzArray_2N.Add(new PS_Array(6, 50, 94, 138, 182, 226, 270));
            NzArray_2N.Add(new PS_Array(12, 56, 100, 144, 188, 232, 276));
            NzArray_2N.Add(new PS_Array(18, 62, 106, 150, 194, 238, 282));
            NzArray_2N.Add(new PS_Array(24, 68, 112, 156, 200, 244, 288));
            NzArray_2N.Add(new PS_Array(30, 74, 118, 162, 206, 250, 294));
            NzArray_2N.Add(new PS_Array(36, 80, 124, 168, 212, 256, 300));
        }

        /// <summary>
        /// Builds the byte for group idx. Loop step value reads one nozzle index from the group and
        /// sets bit value+1 when that nozzle is on in nz_150. Seven steps fill bits 1 to 7.
        /// </summary>
        static byte Create_ps_int(byte idx, bool[] nz_150)
        {
            int nz_idx;
            byte value;
            // Bit 0 starts set, so the byte is at least 1 even when no nozzle in the group is on.
            byte LED = 1;

            if (clsGlobalVar._2N_Nozzle)
            {
                // Maps each output bit to a PS position. For example, with idx 0, step 0 reads
                // PS[7] of NzArray_2N[0], which is 262; if nz_150[262] is true, bit 1 is set and
                // LED becomes 3.
                byte[] arr_idx = new byte[] { 7, 4, 3, 6, 5, 1, 2 };
                for (value = 0; value < 7; value++)
                {
                    nz_idx = NzArray_2N[idx].PS[arr_idx[value]];
                    if (nz_150[nz_idx]) { LED = (byte)(LED | (1 << (value + 1))); }
                }
            }
            else
            {
                // Same mapping for the other table. With idx 0, step 0 reads PS[6] of
                // NzArray_2N_1[0], which is 221, and sets bit 1 when nz_150[221] is true.
                byte[] arr_idx = new byte[] { 6, 2, 7, 5, 3, 1, 4 };
                for (value = 0; value < 7; value++)
                {
                    nz_idx = NzArray_2N_1[idx].PS[arr_idx[value]];
                    if (nz_150[nz_idx]) { LED = (byte)(LED | (1 << (value + 1))); }
                }
            }
            return LED;
        }

        /// <summary>
        /// Returns 30 bytes, but only the first 22 are filled; bytes 22 to 29 stay 0.
        /// </summary>
        public static byte[] Change_NZ_Locations(bool[] nz_150)
        {
            byte[] ret_arr = new byte[30];
            byte i;
            for (i = 0; i < 22; i++)
            {
                ret_arr[i] = Create_ps_int(i, nz_150);
            }
            return ret_arr;
        }
    }
}
