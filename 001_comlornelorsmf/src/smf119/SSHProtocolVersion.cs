/*
 * Names the uint codes 1 and 2 and wraps a byte range as an SmfData subclass, built only via
 * create, which passes its arguments straight through.
 */
using System;
using com.lornelor.common;
namespace com.lornelor.smf.smf119
{
    public class SSHProtocolVersion : SmfData
    {
        public const uint SMF119SS_SSH_VER1 = 1;
        public const uint SMF119SS_SSH_VER2 = 2;

        private SSHProtocolVersion(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public static SSHProtocolVersion create(Byte[] Data, int offset, int length)
        {
            return new SSHProtocolVersion(Data, offset, length);
        }
    }
}
