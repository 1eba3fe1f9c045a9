/*
 * Maps a loader public-program statistics record onto read-only properties that decode fixed
 * offsets of the SmfData buffer each time they are read. Instances come only from create. ldrft is
 * offered three ways from the same four bytes at offset 24: as a Duration, as seconds, and raw.
 * ldrlocn likewise pairs a lookup through LdrLocationss with its raw byte. Field records each
 * offset and length for use elsewhere.
 */
using System.Linq;
using NodaTime;
using com.lornelor.smf.cics.statistics.values;
using com.lornelor.common;

namespace com.lornelor.smf.cics.statistics
{
    public class LoaderPublicProgramStatistics : SmfData
    {
        public const uint LDRIDR = (25);
        public const uint LDRVERS = (1);

        private LoaderPublicProgramStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public int? ldrlen { get { return MfData.ConvertUnsignedBinary2(data, 0); } }
        public int? ldrid { get { return MfData.ConvertUnsignedBinary2(data, 2); } }
        public int? ldrdvers { get { return MfData.ConvertUnsignedBinary1(data, 4); } }
        public string ldrpname { get { return MfData.ConvertEbcdic(data, 8, 8); } }
        public uint? ldrtu { get { return MfData.ConvertUnsignedBinary4(data, 16); } }
        public uint? ldrfc { get { return MfData.ConvertUnsignedBinary4(data, 20); } }
        /// <summary>
        /// MfData.Binary4_16_US decodes this value into a NodaTime Duration. ldrftSeconds converts
        /// that result again on every call rather than storing it.
        /// </summary>
        public Duration? ldrft { get { return MfData.Binary4_16_US(data, 24); } }
        public double? ldrftSeconds { get { return MfData.ToSeconds(ldrft); } }
        // Binary value as recorded
        public uint? ldrftRawValue { get { return MfData.ConvertUnsignedBinary4(data, 24); } }
        /// <summary>
        /// The fields from ldrtu at 16 through ldrrpc at 40 are consecutive four-byte unsigned
        /// values with no gaps, ending at 44, where the one-byte ldrlocn sits.
        /// </summary>
        public uint? ldrrplo { get { return MfData.ConvertUnsignedBinary4(data, 28); } }
        public uint? ldrtn { get { return MfData.ConvertUnsignedBinary4(data, 32); } }
        public uint? ldrpsize { get { return MfData.ConvertUnsignedBinary4(data, 36); } }
        public uint? ldrrpc { get { return MfData.ConvertUnsignedBinary4(data, 40); } }
        // Values: See com.lornelor.smf.cics.statistics.values.LdrLocations
        public LdrLocations? ldrlocn { get { return LdrLocationss.value(MfData.ConvertUnsignedBinary1(data, 44)); } }
        // Binary value as recorded
        public int? ldrlocnRawValue { get { return MfData.ConvertUnsignedBinary1(data, 44); } }
        public string ldrlbnm { get { return MfData.ConvertEbcdic(data, 48, 8); } }
        /// <summary>
        /// At 44 bytes from offset 56, this is the widest field here and ends at 100.
        /// Field.ldrlbdnm must keep the same pair.
        /// </summary>
        public string ldrlbdnm { get { return MfData.ConvertEbcdic(data, 56, 44); } }

        // Create LoaderPublicProgramStatistics from data
        public static LoaderPublicProgramStatistics create(byte[] Data, int offset, int length) { return new LoaderPublicProgramStatistics(Data, offset, length); }

        /// <summary>
        /// Mirrors the getters' offsets and lengths one for one. ldrft appears only once, even
        /// though three properties read its bytes.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo ldrlen = new FieldInfo(0, 2);
            public static FieldInfo ldrid = new FieldInfo(2, 2);
            public static FieldInfo ldrdvers = new FieldInfo(4, 1);
            public static FieldInfo ldrpname = new FieldInfo(8, 8);
            public static FieldInfo ldrtu = new FieldInfo(16, 4);
            public static FieldInfo ldrfc = new FieldInfo(20, 4);
            public static FieldInfo ldrft = new FieldInfo(24, 4);
            public static FieldInfo ldrrplo = new FieldInfo(28, 4);
            public static FieldInfo ldrtn = new FieldInfo(32, 4);
            public static FieldInfo ldrpsize = new FieldInfo(36, 4);
            public static FieldInfo ldrrpc = new FieldInfo(40, 4);
            public static FieldInfo ldrlocn = new FieldInfo(44, 1);
            public static FieldInfo ldrlbnm = new FieldInfo(48, 8);
            public static FieldInfo ldrlbdnm = new FieldInfo(56, 44);
        }
    }
}
