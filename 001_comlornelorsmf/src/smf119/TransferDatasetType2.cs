/*
 * Wraps a slice of a byte array as an SmfData section and defines three eight-bit code constants.
 * It reads no fields of its own.
 */
using NodaTime;

namespace com.lornelor.smf.smf119
{
    public class TransferDatasetType2 : com.lornelor.common.SmfData
    {
        public const uint SMF119FT_FCDSTYPESEQ = 0b11100010;
        public const uint SMF119FT_FCDSTYPEPDS = 0b11010111;
        public const uint SMF119FT_FCDSTYPEHFS = 0b11001000;
        private TransferDatasetType2(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        /// <summary>
        /// This is the only way to build an instance, since the constructor is private.
        /// </summary>
        public static TransferDatasetType2 create(byte[] Data, int offset, int length)
        {
            return new TransferDatasetType2(Data, offset, length);
        }
    }
}
