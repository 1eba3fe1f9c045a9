using System;
using System.Linq;

namespace com.lornelor.common
{
    /// <summary>
    /// Decompression for CSRCESRV run-length encoded data
    /// </summary>
    class Csrcesrv
    {
        /// <summary>
        /// Throws when the decoded size differs from the size the caller expects, catching
        /// truncated or corrupt blocks.
        /// </summary>
        public static int decompress(byte[] input, byte[] output, int inOffset, int inlength, int outOffset, int outExpected)
        {
            int outLength = decompress(input, output, inOffset, inlength, outOffset);
            if (outLength != outExpected)
            {
                throw new Exception(String.Format("Csrcesrv count mismatch. Expected output bytes: {0}. Actual output bytes: {1}", outExpected, outLength));
            }
            return outLength;
        }

        public static int decompress(byte[] input, byte[] output, int inOffset, int inlength, int outOffset)
        {
            // Block must begin with 0x80; any other first byte is rejected before decoding.
            byte nextbyte = input[inOffset];

            if(nextbyte != 0x80)
            {
                throw new Exception("Csrcesrv unrecognized block prefix");
            }

            int inPtr = 1;     // start 1 byte into block (1st byte assumed to be compressed block indicator 0x80)
            int outPtr = 0;     // counting how many bytes have we written

            // inlength counts the 0x80 prefix, so decoding stops inlength-1 bytes after it. The
            // output array must already be large enough; no bounds are checked beyond what array
            // indexing throws.
            while(inPtr < inlength)
            {
                // each control byte holds a flag bit and a 7 bit count
                // flag bit clear: count data bytes follow, copied verbatim from the input
                // flag bit set: the next byte is repeated count times in the output

                nextbyte = input[inOffset + inPtr];
                int flagbit = nextbyte & 0x80;
                int count = nextbyte & 0x7F;


                if (flagbit == 0)
                {
                    // Example: control byte 0x03 copies the next 3 bytes and advances the input by
                    // 4.
                    System.Array.Copy(input, inOffset + inPtr + 1, output, outOffset + outPtr, count);
                    inPtr += (count + 1);
                    outPtr += count;
                }
                else
                {
                    // Example: control byte 0x85 followed by 0x40 writes 0x40 five times and
                    // advances the input by 2.
                    byte repeatedbyte = input[inOffset + inPtr + 1];
                    int start = outOffset + outPtr;
                    // A count of 0 writes nothing but still consumes two input bytes.
                    for(int i=0; i<count; i++)
                    {
                        output[start + i] = repeatedbyte;
                    }
                       
                    inPtr += 2;
                    outPtr += count;
                }
            }
            // Returns bytes written, not bytes consumed.
            return outPtr;
        }
    }
}
