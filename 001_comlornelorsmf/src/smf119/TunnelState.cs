/*
 * An SmfData subclass made only through create. It names the IPSec tunnel states active (1) and
 * inactive (2) as uint constants, and 0 has no name.
 */
using com.lornelor.common;


namespace com.lornelor.smf.smf119
{
    public class TunnelState : SmfData
    {
        public const uint SMF119SC_IPSEC_TUN_STATE_ACTIVE = 0x0001;
        public const uint SMF119SC_IPSEC_TUN_STATE_INACTIVE = 0x0002;

        private TunnelState(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        public static TunnelState create(byte[] Data, int offset, int length)
        {
            return new TunnelState(Data, offset, length);
        }
    }
}
