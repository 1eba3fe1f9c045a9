/*
 * ArmSection decodes an 80-byte section: four EBCDIC text fields in the first 48 bytes, then four
 * time/date pairs of 4-byte fields. Each time and date is offered twice, as a NodaTime value and
 * as the raw number it is decoded from. Every property rereads data on access with the offsets and
 * lengths held in Field. The constructor is private, so create is the only entry point.
 */
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf30
{
    public class ArmSection : SmfData
    {
        private ArmSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Text lengths come from Field, so the four strings are 16, 8, 16 and 8 bytes wide.
        /// </summary>
        public string smf30rnm { get { return MfData.ConvertEbcdic(data, Field.smf30rnm.Offset, Field.smf30rnm.Length); } }
        public string smf30rtp { get { return MfData.ConvertEbcdic(data, Field.smf30rtp.Offset, Field.smf30rtp.Length); } }
        public string smf30rrg { get { return MfData.ConvertEbcdic(data, Field.smf30rrg.Offset, Field.smf30rrg.Length); } }
        public string smf30rsn { get { return MfData.ConvertEbcdic(data, Field.smf30rsn.Offset, Field.smf30rsn.Length); } }

        /// <summary>
        /// Each pair of getters below reads the same bytes: Binary4x100STime gives the LocalTime,
        /// and ConvertUnsignedBinary4 gives the number behind it.
        /// </summary>
        public LocalTime? smf30rgt { get { return MfData.Binary4x100STime(data, Field.smf30rgt.Offset); } }
        public uint? smf30rgtRawValue { get { return MfData.ConvertUnsignedBinary4(data, Field.smf30rgt.Offset); } }

        /// <summary>
        /// Each date sits in the four bytes after its time (48 then 52). SMFDate decodes it, and
        /// ConvertPacked4 gives the raw integer.
        /// </summary>
        public LocalDate? smf30rgd { get { return MfData.SMFDate(data, Field.smf30rgd.Offset); } }
        public int? smf30rgdRawValue { get { return MfData.ConvertPacked4(data, Field.smf30rgd.Offset); } }

        public LocalTime? smf30rwt { get { return MfData.Binary4x100STime(data, Field.smf30rwt.Offset); } }
        public uint? smf30rwtRawValue { get { return MfData.ConvertUnsignedBinary4(data, Field.smf30rwt.Offset); } }

        public LocalDate? smf30rwd { get { return MfData.SMFDate(data, Field.smf30rwd.Offset); } }
        public int? smf30rwdRawValue { get { return MfData.ConvertPacked4(data, Field.smf30rwd.Offset); } }

        public LocalTime? smf30ryt { get { return MfData.Binary4x100STime(data, Field.smf30ryt.Offset); } }
        public uint? smf30rytRawValue { get { return MfData.ConvertUnsignedBinary4(data, Field.smf30ryt.Offset); } }

        public LocalDate? smf30ryd { get { return MfData.SMFDate(data, Field.smf30ryd.Offset); } }
        public int? smf30rydRawValue { get { return MfData.ConvertPacked4(data, Field.smf30ryd.Offset); } }

        public LocalTime? smf30rtt { get { return MfData.Binary4x100STime(data, Field.smf30rtt.Offset); }  }
        public uint? smf30rttRawValue { get { return MfData.ConvertUnsignedBinary4(data, Field.smf30rtt.Offset); } }

        public LocalDate? smf30rtd { get { return MfData.SMFDate(data, Field.smf30rtd.Offset); } }
        public int? smf30rtdRawValue { get { return MfData.ConvertPacked4(data, Field.smf30rtd.Offset); } }

        public static ArmSection create(byte[] Data, int offset, int length) { return new ArmSection(Data, offset, length); }

        /// <summary>
        /// The text fields end at 16+8+16+8=48. The time/date pairs then sit at 48/52, 56/60, 64/68
        /// and 72/76, so the section ends at 80.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf30rnm = new FieldInfo(0, 16);
            public static FieldInfo smf30rtp = new FieldInfo(16, 8);
            public static FieldInfo smf30rrg = new FieldInfo(24, 16);
            public static FieldInfo smf30rsn = new FieldInfo(40, 8);
            public static FieldInfo smf30rgt = new FieldInfo(48, 4);
            public static FieldInfo smf30rgd = new FieldInfo(52, 4);
            public static FieldInfo smf30rwt = new FieldInfo(56, 4);
            public static FieldInfo smf30rwd = new FieldInfo(60, 4);
            public static FieldInfo smf30ryt = new FieldInfo(64, 4);
            public static FieldInfo smf30ryd = new FieldInfo(68, 4);
            public static FieldInfo smf30rtt = new FieldInfo(72, 4);
            public static FieldInfo smf30rtd = new FieldInfo(76, 4);
        }
    }
}
