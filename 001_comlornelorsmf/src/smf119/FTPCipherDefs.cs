/*
 * Wraps a byte range of a record through its SmfData base, built only by the static create
 * factory, and defines five codes, 0 through 4, for a FIPS 140 setting.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf119
{
    public class FTPCipherDefs : SmfData
    {
        // cipher definition flags
        public const uint SMF119FT_FXFIPS140_OFF = 0x0; // 00
        public const uint SMF119FT_FXFIPS140_ON = 0x1; // 01
        public const uint SMF119FT_FXFIPS140_LVL1 = 0x2; // 02
        public const uint SMF119FT_FXFIPS140_LVL2 = 0x3; // 03
        public const uint SMF119FT_FXFIPS140_LVL3 = 0x4; // 04

        private FTPCipherDefs(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }
        public static FTPCipherDefs create(byte[] Data, int offset, int length)
        {
            return new FTPCipherDefs(Data, offset, length);
        }

    }
}
