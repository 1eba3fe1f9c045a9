/*
 * Names the uint codes 0x1, 0x2 and 0x3 and wraps a buffer, offset and length as an SmfData
 * subclass, which only create can construct.
 */
using System;
using com.lornelor.common;
namespace com.lornelor.smf.smf119
{
    public class TLSConnectionStatus : SmfData
    {
        public const uint SMF119AP_TTTTLSCSNS = 0x1;
        public const uint SMF119AP_TTTTLSCSHIP = 0x2;
        public const uint SMF119AP_TTTTLSCSS = 0x3;

        private TLSConnectionStatus(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public static TLSConnectionStatus create(Byte[] Data, int offset, int length)
        {
            return new TLSConnectionStatus(Data, offset, length);
        }
    }
}
