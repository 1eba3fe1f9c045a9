/*
 * Gives typed, read-only access to one fixed-layout record section held in an SmfData buffer, with
 * fields at fixed byte offsets from 0 through 83. Callers build an instance only through create,
 * which passes the buffer, offset and length to the SmfData base. Each property then decodes its
 * bytes on every read through base helpers for unsigned binary and EBCDIC text, so no value is
 * cached. The nested Field table repeats each property's offset and width as FieldInfo pairs, and
 * the two must be kept in step when the layout changes.
 */
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.cics.statistics
{
    public class IscIrcModeStatistics : SmfData
    {
        public const uint A20IDR = 76;
        public const uint A20IDT = 77;
        public const uint A20VERS = 1;
        /// <summary>
        /// A20CLEN matches the end of the layout: the last field, a20e2ry, starts at 82 and is 2
        /// bytes wide, so 82 + 2 = 84 bytes.
        /// </summary>
        public const uint A20CLEN = 84;

        /// <summary>
        /// Private, so instances come only from create. The arguments go unchanged to the SmfData
        /// base, and the properties pass their fixed offsets, such as 0 and 2, to the base helpers
        /// together with its data member.
        /// </summary>
        private IscIrcModeStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) { }
       
 		/// <summary>
 		/// Two-byte fields come back as int? and four-byte fields as uint?, so a 4-byte count above
 		/// int.MaxValue keeps its unsigned value; a20dvers reads a single byte.
 		/// </summary>
 		public int? a20len { get { return ConvertUnsignedBinary2(data, 0); } }
 		public int? a20id { get { return ConvertUnsignedBinary2(data, 2); } }
 		public int? a20dvers { get { return ConvertUnsignedBinary1(data, 4); } }
 		/// <summary>
 		/// No property reads bytes 5 to 7, so a20sysn starts at 8. Each text getter passes a width,
 		/// 4 here and 8 for a20mode, and converts those bytes as EBCDIC.
 		/// </summary>
 		public string a20sysn { get { return ConvertEbcdic(data, 8, 4); } }
 		public string a20mode { get { return ConvertEbcdic(data, 12, 8); } }
 		public int? a20estam { get { return ConvertUnsignedBinary2(data, 20); } }
 		public int? a20e2hwm { get { return ConvertUnsignedBinary2(data, 22); } }
 		public int? a20ebhwm { get { return ConvertUnsignedBinary2(data, 24); } }
 		public int? a20e1hwm { get { return ConvertUnsignedBinary2(data, 26); } }
 		public uint? a20es1 { get { return ConvertUnsignedBinary4(data, 28); } }
 		public uint? a20es2 { get { return ConvertUnsignedBinary4(data, 32); } }
 		public uint? a20esbid { get { return ConvertUnsignedBinary4(data, 36); } }
 		public uint? a20estas { get { return ConvertUnsignedBinary4(data, 40); } }
 		public uint? a20estaq { get { return ConvertUnsignedBinary4(data, 44); } }
 		public uint? a20estaf { get { return ConvertUnsignedBinary4(data, 48); } }
 		public uint? a20estao { get { return ConvertUnsignedBinary4(data, 52); } }
 		public uint? a20estag { get { return ConvertUnsignedBinary4(data, 56); } }
 		public uint? a20estap { get { return ConvertUnsignedBinary4(data, 60); } }
 		public int? a20ebid { get { return ConvertUnsignedBinary2(data, 64); } }
 		public int? a20eqpct { get { return ConvertUnsignedBinary2(data, 66); } }
 		public int? a20ezqpc { get { return ConvertUnsignedBinary2(data, 68); } }
 		public int? a20elmax { get { return ConvertUnsignedBinary2(data, 70); } }
 		public int? a20emcon { get { return ConvertUnsignedBinary2(data, 72); } }
 		public int? a20emaxs { get { return ConvertUnsignedBinary2(data, 74); } }
 		public int? a20econw { get { return ConvertUnsignedBinary2(data, 76); } }
 		public int? a20econl { get { return ConvertUnsignedBinary2(data, 78); } }
        public int? a20e1ry { get { return ConvertUnsignedBinary2(data, 80); } }
        public int? a20e2ry { get { return ConvertUnsignedBinary2(data, 82); } }

        /// <summary>
        /// The only public way to build an instance. It adds no checks of its own, so any offset
        /// and length that SmfData accepts are accepted here.
        /// </summary>
        public static IscIrcModeStatistics create(byte[] Data, int offset, int length)
        {
            return new IscIrcModeStatistics(Data, offset, length);
        }

        /// <summary>
        /// Layout table that mirrors the properties: each FieldInfo holds the same offset and width
        /// its getter uses. For example, a20mode is (12, 8), as in ConvertEbcdic(data, 12, 8), so
        /// adding or moving a field means editing both places.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo a20len = new FieldInfo(0, 2);
            public static FieldInfo a20id = new FieldInfo(2, 2);
            public static FieldInfo a20dvers = new FieldInfo(4, 1);
            public static FieldInfo a20sysn = new FieldInfo(8, 4);
            public static FieldInfo a20mode = new FieldInfo(12, 8);
            public static FieldInfo a20estam = new FieldInfo(20, 2);
            public static FieldInfo a20e2hwm = new FieldInfo(22, 2);
            public static FieldInfo a20ebhwm = new FieldInfo(24, 2);
            public static FieldInfo a20e1hwm = new FieldInfo(26, 2);
            public static FieldInfo a20es1 = new FieldInfo(28, 4);
            public static FieldInfo a20es2 = new FieldInfo(32, 4);
            public static FieldInfo a20esbid = new FieldInfo(36, 4);
            public static FieldInfo a20estas = new FieldInfo(40, 4);
            public static FieldInfo a20estaq = new FieldInfo(44, 4);
            public static FieldInfo a20estaf = new FieldInfo(48, 4);
            public static FieldInfo a20estao = new FieldInfo(52, 4);
            public static FieldInfo a20estag = new FieldInfo(56, 4);
            public static FieldInfo a20estap = new FieldInfo(60, 4);
            public static FieldInfo a20ebid = new FieldInfo(64, 2);
            public static FieldInfo a20eqpct = new FieldInfo(66, 2);
            public static FieldInfo a20ezqpc = new FieldInfo(68, 2);
            public static FieldInfo a20elmax = new FieldInfo(70, 2);
            public static FieldInfo a20emcon = new FieldInfo(72, 2);
            public static FieldInfo a20emaxs = new FieldInfo(74, 2);
            public static FieldInfo a20econw = new FieldInfo(76, 2);
            public static FieldInfo a20econl = new FieldInfo(78, 2);
            public static FieldInfo a20e1ry = new FieldInfo(80, 2);
            public static FieldInfo a20e2ry = new FieldInfo(82, 2);
        }
    }
}
