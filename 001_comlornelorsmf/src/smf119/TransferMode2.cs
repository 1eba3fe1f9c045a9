/*
 * Represents a byte-array section as SmfData and carries three eight-bit constants to compare
 * against a mode code. It defines no field readers.
 */
using NodaTime;

namespace com.lornelor.smf.smf119
{
    public class TransferMode2 : com.lornelor.common.SmfData
    {
        public const uint SMF119FT_FCMODEBLOCK = 0b11000010;
        public const uint SMF119FT_FCMODECMPRESS = 0b11000011;
        public const uint SMF119FT_FCMODESTREAM = 0b11100010;
        private TransferMode2(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        /// <summary>
        /// Callers have to go through this factory because the constructor is private.
        /// </summary>
        public static TransferMode2 create(byte[] Data, int offset, int length)
        {
            return new TransferMode2(Data, offset, length);
        }
    }
}
