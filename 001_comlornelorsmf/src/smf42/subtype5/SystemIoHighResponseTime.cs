/*
 * Reads a 40-byte section, an unsigned 2-byte value at offset 0 and a 32-byte block at offset 4
 * returned as raw bytes, with instances built through create.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype5
{
    public class SystemIoHighResponseTime : SmfData
    {
        // Length constants
        public const uint SMF4205J_LEN = 40;

        private SystemIoHighResponseTime(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        // Property accessors

        public Int32? s42vsxnj { get { return MfData.ConvertUnsignedBinary2(data, 0); } }
        /// <summary>
        /// Covers bytes 4 to 35; no accessor reads bytes 2–3 or 36–39 of the 40-byte length.
        /// </summary>
        public byte[] s42vsxaa { get { return MfData.ConvertData(data, 4, 32); } }

        public static SystemIoHighResponseTime create(byte[] Data, int offset, int length)
        {
            return new SystemIoHighResponseTime(Data, offset, length);
        }

        internal static class Field
        {
            public static FieldInfo s42vsxnj = new FieldInfo(0, 2);
            public static FieldInfo s42vsxaa = new FieldInfo(4, 32);
        }
    }
}
