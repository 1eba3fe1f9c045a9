/*
 * An SmfData subclass made only through create. It names the IPSec tunnel types manual (1),
 * dynamic (2) and shadow (3) as uint constants, and 0 has no name.
 */
using com.lornelor.common;


namespace com.lornelor.smf.smf119
{
    public class TunnelType : SmfData
    {
        public const uint SMF119SC_IPSEC_TUN_TYPE_MANUAL = 0x0001;
        public const uint SMF119SC_IPSEC_TUN_TYPE_DYNAMIC = 0x0002;
        public const uint SMF119SC_IPSEC_TUN_TYPE_SHADOW = 0x0003;

        private TunnelType(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        public static TunnelType create(byte[] Data, int offset, int length)
        {
            return new TunnelType(Data, offset, length);
        }
    }
}
