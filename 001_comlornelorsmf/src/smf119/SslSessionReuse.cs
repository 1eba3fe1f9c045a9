/*
 * Wraps a byte range of an SMF 119 record as SmfData and names three code values for SSL session
 * reuse; no member here reads a field to compare against them.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf119
{
    public class SslSessionReuse : SmfData
    {
        #region C Mappings

        public const uint SMF119FT_FCSESSREUSENONE = 0xD5;

        public const uint SMF119FT_FCSESSREUSEALLOW = 0xC1;

        public const uint SMF119FT_FCSESSREUSEREQ = 0xD9;
        #endregion

        #region constructors
        private SslSessionReuse(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        public static SslSessionReuse create(byte[] Data, int offset, int length)
        {
            return new SslSessionReuse(Data, offset, length);
        }

        #endregion
    }
}
