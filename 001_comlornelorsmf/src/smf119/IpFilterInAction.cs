/*
 * Names the uint codes 1, 2 and 3 and wraps a buffer, offset and length as an SmfData subclass.
 * The constructor is private, so create is the one entry point.
 */
using System;
using com.lornelor.common;
namespace com.lornelor.smf.smf119
{
    public class IPFilterInAction : SmfData
    {
        public const uint SMF119SC_IPFLT_INBACTPERMIT = 1;
        public const uint SMF119SC_IPFLT_INBACTIPSEC = 2;
        public const uint SMF119SC_IPFLT_INBACTDENY = 3;

        private IPFilterInAction(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public static IPFilterInAction create(Byte[] Data, int offset, int length)
        {
            return new IPFilterInAction(Data, offset, length);
        }
    }
}
