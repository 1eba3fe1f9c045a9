/*
 * Offers the uint codes 1, 2 and 3 as named constants, and an SmfData subclass built only through
 * create, which forwards the buffer, offset and length straight to the base constructor.
 */
using System;
using com.lornelor.common;
namespace com.lornelor.smf.smf119
{
    public class IPFilterOutAction : SmfData
    {
        public const uint SMF119SC_IPFLT_OUTACTPERMIT = 1;
        public const uint SMF119SC_IPFLT_OUTACTIPSEC = 2;
        public const uint SMF119SC_IPFLT_OUTACTDENY = 3;

        private IPFilterOutAction(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public static IPFilterOutAction create(Byte[] Data, int offset, int length)
        {
            return new IPFilterOutAction(Data, offset, length);
        }
    }
}
