/*
 * Decodes a 32-byte entry that pairs a 16-byte EBCDIC interface name at offset 0 with a 16-byte
 * IPv6 address at offset 16. The static create method is the only way to build one.
 */
using System;
using System.Net;
using com.lornelor.common;


namespace com.lornelor.smf.smf119
{
    public class InterfaceAdditionalAddress : SmfData
    {
        internal static class Field
        {
            public static FieldInfo smf119isIFAddIntfName = new FieldInfo(0, 16);
            public static FieldInfo smf119isIFAddIntfHome = new FieldInfo(16, 16);
        }

        private InterfaceAdditionalAddress(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public String smf119isIFAddIntfName => this.data.ConvertEbcdic(0, 16);
        public IPAddress smf119isIFAddIntfHome => this.data.ConvertInetV6Address(16);

        public static InterfaceAdditionalAddress create(Byte[] Data, int offset, int length)
        {
            return new InterfaceAdditionalAddress(Data, offset, length);
        }
    }
}
