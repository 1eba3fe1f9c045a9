/*
 * Reads an 8-byte triplet from a byte array: a signed 4-byte offset, then an unsigned 2-byte
 * length and an unsigned 2-byte count.
 */
namespace com.lornelor.common
{
    public class Triplet : MfData
    {
        public int offset { get; set; }
        public int length { get; set; }
        public int count { get; set; }
    }

    class TripletO4L2N2 : Triplet
    {
        public const int tripletLength = 8;
        /// <summary>
        /// The fields sit at tripletOffset, +4 and +6, so data must hold tripletLength bytes
        /// starting at tripletOffset.
        /// </summary>
        public TripletO4L2N2(byte[] data, int tripletOffset)
        {
            offset = ConvertSignedBinary4(data, tripletOffset).Value;
            length = ConvertUnsignedBinary2(data, tripletOffset + 4).Value;
            count = ConvertUnsignedBinary2(data, tripletOffset + 6).Value;
        }
    }
}
