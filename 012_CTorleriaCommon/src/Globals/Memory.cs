/*
 * Helpers that compare byte ranges and convert between one hex digit and its ASCII character.
 */
namespace Globals
{
    public class CMemory
    {
        public CMemory()
        {
            // the constructor.
        }

        /// <summary>
        /// Returns 1 at the first differing byte and 0 when all Length bytes match, with no
        /// ordering as in C memcmp; a Length of 0 returns 0.
        /// </summary>
        public static int MemCmp(byte[] Mem1, int IndMem1, byte[] Mem2, int IndMem2, int Length)
        {
            int I = 0;
            while (I < Length)
            {
                if (Mem1[IndMem1 + I] != Mem2[IndMem2 + I])
                    return 1;
                ++I;
            }
            return 0;
        }
    }
    public class CCodeConverter
    {
        /// <summary>
        /// For letters, adding 9 to the low nibble gives the digit: 'B' (0x42) becomes 0x4B and
        /// masks to 0xB, while '7' (0x37) masks to 7.
        /// </summary>
        public static byte ascii_bin(byte par)
        {
            if (((par) & (0xF0)) == ('A' & 0xF0) || ((par) & (0xF0)) == ('a' & 0xF0))
                par += 9;
            par &= 0x0F;
            return par;
        }
        /// <summary>
        /// Values above 9 map to uppercase letters: 11 gives 2 | 0x40 = 'B', and 5 gives '5'.
        /// </summary>
        public static byte bin_ascii(byte par)
        {
            if (par > 9)
                par = (byte)((par - 9) | 0x40);
            else par |= (byte)'0';
            return par;
        }
    }
}
