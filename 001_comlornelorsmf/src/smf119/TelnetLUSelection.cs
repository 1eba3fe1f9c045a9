/*
 * Names the uint codes 0 and 1 and wraps a byte range as an SmfData subclass built only via
 * create.
 */
using System;
using com.lornelor.common;
namespace com.lornelor.smf.smf119
{
    public class TelnetLUSelection : SmfData
    {
        public const uint SMF119TN_NTLUSELSRV = 0;
        public const uint SMF119TN_NTLUSELCLI = 1;

        private TelnetLUSelection(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public static TelnetLUSelection create(Byte[] Data, int offset, int length)
        {
            return new TelnetLUSelection(Data, offset, length);
        }
    }
}
