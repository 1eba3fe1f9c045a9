/*
 * An SmfData subclass built only through create from a byte array, offset and length. It carries
 * six uint policy-status codes numbered 0 to 5 in declaration order.
 */
using com.lornelor.common;


namespace com.lornelor.smf.smf119
{
    public class TLSPolicyStatus : SmfData
    {
        public const uint SMF119AP_TTTTLSPSNK = 0x00000000;
        public const uint SMF119AP_TTTTLSPSOFF = 0x00000001;
        public const uint SMF119AP_TTTTLSPSNP = 0x00000002;
        public const uint SMF119AP_TTTTLSPSNE = 0x00000003;
        public const uint SMF119AP_TTTTLSPSE = 0x00000004;
        public const uint SMF119AP_TTTTLSPSAC = 0x00000005;

        private TLSPolicyStatus(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        public static TLSPolicyStatus create(byte[] Data, int offset, int length)
        {
            return new TLSPolicyStatus(Data, offset, length);
        }

    }
}
