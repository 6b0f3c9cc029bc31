/*
 * Holds seven ints in PS[1] to PS[7], with PS[0] fixed at 0, so callers index from 1.
 */
namespace DralaRa
{
    class PS_Array
    {        
        public int[] PS;

        public PS_Array(int b1, int b2, int b3, int b4, int b5, int b6, int b7)
        {
            PS = new int[8];
            PS[0] = 0;
            PS[1] = b1;
            PS[2] = b2;
            PS[3] = b3;
            PS[4] = b4;
            PS[5] = b5;
            PS[6] = b6;
            PS[7] = b7;
        }
    }
}
