/*
 * Decodes a 30-byte section slice. The first 12 bytes can be read either as one unsigned
 * BigInteger key or as four separate fields: two single bytes, a 2-byte value and 8 bytes of
 * EBCDIC text. These are followed by a 4-byte count, a 2-byte size, a 4-byte time value and an
 * 8-byte count. The time value at offset 18 is exposed three ways: as a NodaTime Duration, as
 * seconds derived from that Duration, and as the raw uint. Getters decode on every call, and
 * create is the only entry point.
 */
using System.Numerics;

using NodaTime;

using com.lornelor.common;

namespace com.lornelor.smf.smf30
{
    public class ExcpSection : SmfData
    {
        #region Constants
        public const uint SMF30CBS = 0x80u;
        #endregion
        #region constructors

        private ExcpSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        #endregion

        #region mapping


        internal static class Field
        {
            /// <summary>
            /// smf30key overlaps the next four fields, which together fill bytes 0 to 11.
            /// </summary>
            public static FieldInfo smf30key = new FieldInfo(0, 12);
            public static FieldInfo smf30dev = new FieldInfo(0, 1);
            public static FieldInfo smf30utp = new FieldInfo(1, 1);
            public static FieldInfo smf30cua = new FieldInfo(2, 2);
            public static FieldInfo smf30ddn = new FieldInfo(4, 8);
            public static FieldInfo smf30blk = new FieldInfo(12, 4);
            public static FieldInfo smf30bsz = new FieldInfo(16, 2);
            public static FieldInfo smf30dct = new FieldInfo(18, 4);
            public static FieldInfo smf30xbs = new FieldInfo(22, 8);
        }

        #endregion

        #region properties

        public BigInteger? smf30key
        {
            // Reads all 12 key bytes as a single unsigned number, which is too wide for ulong and
            // so is returned as a BigInteger.
            get { return MfData.ConvertUnsignedBigInteger(data, 0, 12); }
        }
        public int? smf30dev
        {
            get { return MfData.ConvertUnsignedBinary1(data, 0); }
        }
        public int? smf30utp
        {
            get { return MfData.ConvertUnsignedBinary1(data, 1); }
        }
        public int? smf30cua
        {
            get { return MfData.ConvertUnsignedBinary2(data, 2); }
        }
        public string smf30ddn
        {
            get { return MfData.ConvertEbcdic(data, 4, 8); }
        }
        public uint? smf30blk
        {
            get { return MfData.ConvertUnsignedBinary4(data, 12); }
        }
        public int? smf30bsz
        {
            get { return MfData.ConvertUnsignedBinary2(data, 16, 32767); }
        }
        public Duration? smf30dct
        {
            // The Duration is built from the 4 bytes at offset 18 by MfData.Binary4x128US.
            get { return MfData.Binary4x128US(data, 18); }
        }
        public double? smf30dctSeconds
        {
            // Derived from smf30dct, so reading it decodes the same 4 bytes again.
            get { return MfData.ToSeconds(smf30dct); }
        }
        public uint? smf30dctRawValue
        {
            // The same 4 bytes as smf30dct, returned undecoded as a uint.
            get { return MfData.ConvertUnsignedBinary4(data, 18); }
        }
        public ulong? smf30xbs
        {
            // The last field, covering bytes 22 to 29.
            get { return MfData.ConvertUnsignedBinary8(data, 22); }
        }
        #endregion

        #region create

        public static ExcpSection create(byte[] Data, int offset, int length)
        {
            return new ExcpSection(Data, offset, length);
        }

        #endregion
    }
}
