/*
 * Holds the running state of an MD5 digest: four 32-bit chaining words, a byte total, a 16-word
 * block buffer with its fill index and a small pending-byte buffer. The constructor calls Reset,
 * which puts the chaining words back to their standard starting values and clears the counters.
 */
namespace Core
{
    sealed class Placeholder
    {
    }

    sealed partial class Md5Hasher
    {
        static int instanceCount;
        byte[] pending;
        int pendingCount;
        long totalLength;
        int stateA;
        int stateB;
        int stateC;
        int stateD;
        int blockIndex;
        /// <summary>
        /// Sixteen 32-bit words make one 512-bit MD5 block.
        /// </summary>
        int[] block = new int[16];
        internal Md5Hasher()
        {
            pending = new byte[4];
            Reset();
        }

        void Reset()
        {
            stateA = 0x67452301;
            // The unchecked casts let constants above int.MaxValue keep their bit pattern as
            // negative ints.
            stateB = unchecked((int)0xefcdab89);
            stateC = unchecked((int)0x98badcfe);
            stateD = 0x10325476;
            pendingCount = 0;
            totalLength = 0;
            blockIndex = 0;
        }

        /// <summary>
        /// MD5 left-rotate amounts, four per round: 7, 12, 17, 22 for round one through 6, 10, 15,
        /// 21 for round four.
        /// </summary>
        static readonly int shift11 = 7;
        static readonly int shift12 = 12;
        static readonly int shift13 = 17;
        static readonly int shift14 = 22;
        static readonly int shift21 = 5;
        static readonly int shift22 = 9;
        static readonly int shift23 = 14;
        static readonly int shift24 = 20;
        static readonly int shift31 = 4;
        static readonly int shift32 = 11;
        static readonly int shift33 = 16;
        static readonly int shift34 = 23;
        static readonly int shift41 = 6;
        static readonly int shift42 = 10;
        static readonly int shift43 = 15;
        static readonly int shift44 = 21;
    }
}
