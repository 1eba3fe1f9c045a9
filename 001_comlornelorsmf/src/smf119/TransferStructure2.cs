/*
 * Holds a byte-array section as SmfData and defines two eight-bit structure code constants, with
 * no field readers of its own.
 */
using NodaTime;

namespace com.lornelor.smf.smf119
{
    public class TransferStructure2 : com.lornelor.common.SmfData
    {
        public const uint SMF119FT_FCSTRUCTFILE = 0b11000110;
        public const uint SMF119FT_FCSTRUCTREC = 0b11011001;
        private TransferStructure2(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        /// <summary>
        /// This is the only entry point, as the constructor is private.
        /// </summary>
        public static TransferStructure2 create(byte[] Data, int offset, int length)
        {
            return new TransferStructure2(Data, offset, length);
        }
    }
}
