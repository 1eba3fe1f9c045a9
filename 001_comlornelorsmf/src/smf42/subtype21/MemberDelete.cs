/*
 * Decodes a section holding five fixed EBCDIC text fields (offsets 0–73), a 2-byte length, a flag
 * byte, and a variable-length EBCDIC name from offset 80 whose size comes from that length field.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype21
{
    public class MemberDelete : SmfData
    {
        public const UInt32 SMF42LXA = 0x80;

        private MemberDelete(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        public string smf42ljb { get { return MfData.ConvertEbcdic(data, 0, 8); } }
        public string smf42lst { get { return MfData.ConvertEbcdic(data, 8, 8); } }
        public string smf42lpr { get { return MfData.ConvertEbcdic(data, 16, 8); } }
        public string smf42lds { get { return MfData.ConvertEbcdic(data, 24, 44); } }
        public string smf42lvs { get { return MfData.ConvertEbcdic(data, 68, 6); } }
        public Int32? smf42lnl { get { return MfData.ConvertUnsignedBinary2(data, 74); } }
        public Int32? smf42lfl { get { return MfData.ConvertUnsignedBinary1(data, 76); } }
        /// <summary>
        /// Null when smf42lfl has no value; otherwise the flag byte's value and the SMF42LXA mask
        /// go to ConvertFlag.
        /// </summary>
        public bool? smf42lxa { get { if (!smf42lfl.HasValue) { return null; } return MfData.ConvertFlag(data, smf42lfl.Value, SMF42LXA); } }
        /// <summary>
        /// Bytes 77–79 are skipped. With smf42lnl = 8 the buffer needs 88 bytes; a shorter buffer
        /// or a null length gives null.
        /// </summary>
        public string smf42lmn { get { if (data.Length >= 80 + smf42lnl) { return MfData.ConvertEbcdic(data, 80, smf42lnl); } else { return null; } } }



        internal static class Field
        {
            public static FieldInfo smf42ljb = new FieldInfo(0, 8);
            public static FieldInfo smf42lst = new FieldInfo(8, 8);
            public static FieldInfo smf42lpr = new FieldInfo(16, 8);
            public static FieldInfo smf42lds = new FieldInfo(24, 44);
            public static FieldInfo smf42lvs = new FieldInfo(68, 6);
            public static FieldInfo smf42lnl = new FieldInfo(74, 2);
            public static FieldInfo smf42lfl = new FieldInfo(76, 1);
            /// <summary>
            /// Length 0 because the real width is only known from smf42lnl at run time.
            /// </summary>
            public static FieldInfo smf42lmn = new FieldInfo(80, 0);
        }

        public static MemberDelete create(byte[] Data, int offset, int length)
        {
            return new MemberDelete(Data, offset, length);
        }
    }
}
