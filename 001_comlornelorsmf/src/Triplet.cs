/*
 * Reads an 8-byte locator at a given position: a signed 4-byte offset, then a 2-byte unsigned
 * length and a 2-byte unsigned count.
 */
using com.lornelor.common;

namespace com.lornelor.smf
{
    public class Triplet
    {
        public int offset { get; set; }
        public int length { get; set; }
        public int count { get; set; }

        public static Triplet get422Triplet(byte[] data, int offset)
        {
            // A start position at or past the end of data yields an all-zero triplet and reads
            // nothing.
            if (data.Length <= offset)
            {
                return new Triplet()
                {
                    offset = 0,
                    length = 0,
                    count = 0
                };
            }
            else
            {
                return new Triplet()
                {
                    offset = (int)MfData.ConvertSignedBinary4(data, offset),
                    length = (int)MfData.ConvertUnsignedBinary2(data, offset + 4),
                    count = (int)MfData.ConvertUnsignedBinary2(data, offset + 4 + 2)
                };
            }
        }
    }
}
