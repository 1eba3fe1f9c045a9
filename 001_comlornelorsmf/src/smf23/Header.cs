using NodaTime;
using com.lornelor.common;
using com.lornelor.smf;

namespace com.lornelor.smf.smf23
{
    /// <summary>
    /// Header slice of a status record: the system header, then a self-defining table of six
    /// sections, each an offset, a length and a count.
    /// </summary>
    public class Header : SmfData
    {
        /// <summary>
        /// Private so that instances come only from create.
        /// </summary>
        Header(byte[] Data, int offset, int length)  : base(Data, offset, length)
        { }

        /// <summary>
        /// Total length of the record, including the length field located in bytes 0 through 1.
        /// </summary>
        public int? smf23len => MfData.ConvertUnsignedBinary2(data, 0);
        /// <summary>
        /// Segment descriptor contains x'0000' always, since this is an unspanned record.
        /// </summary>
        public int? smf23seg => MfData.ConvertUnsignedBinary2(data, 2);

        /// <summary>
        /// System Indicator - identifies the conventions used by MVS within the header. This field is specified as x'02'.
        /// </summary>
        public int? smf23flg => MfData.ConvertUnsignedBinary1(data, 4);

        /// <summary>
        /// SMF record type field for this record, as set by the data collecting modules.
        /// </summary>
        public int? smf23rty => MfData.ConvertUnsignedBinary1(data, 5);

        /// <summary>
        /// Time of day, in hundredths of a second,  since midnight.
        /// </summary>
        public LocalTime? smf23tme => MfData.Binary4x100STime(data, 6);

        /// <summary>
        /// Time of day, in hundredths of a second,  since midnight. 
        /// This variant returns the raw hundredths of a second value.
        /// </summary>
        public uint? smf23tmeRawValue => MfData.ConvertUnsignedBinary4(data, 6);

        /// <summary>
        /// Date of the record, in packed decimal format 0cyyddd F. smf23dte is the date occurring at the end of the interval if an interval is being used.
        /// </summary>
        public LocalDate? smf23dte => MfData.SMFDate(data, 10);

        /// <summary>
        /// Date of the record, in packed decimal format 0cyyddd F. smf23dte is the date occurring at the end of the interval if an interval is being used.
        /// This variant returns the raw packed decimal value.
        /// </summary>
        public int? smf23dteRawValue => MfData.ConvertPacked4(data, 10);

        /// <summary>
        /// Bytes 18 and 19 are skipped; the section table begins at 20.
        /// </summary>
        public string smf23sid => MfData.ConvertEbcdic(data, 14, 4);

        /// <summary>
        /// Returns the whole 24-byte block at 20 to 43 as raw bytes. It covers only the first four
        /// triplets, not the last two, which end at 67.
        /// </summary>
        public byte[] smf23sls => MfData.ConvertData(data, 20, 24);
        /// <summary>
        /// Each section is 8 bytes: a 4-byte signed offset, a 2-byte length and a 2-byte count. For
        /// example, the next offset follows at 20 + 8 = 28.
        /// </summary>
        public int? smf23pof => MfData.ConvertSignedBinary4(data, 20);
        public int? smf23pln => MfData.ConvertUnsignedBinary2(data, 24);
        public int? smf23pon => MfData.ConvertUnsignedBinary2(data, 26);
        public int? smf23sof => MfData.ConvertSignedBinary4(data, 28);
        public int? smf23sln => MfData.ConvertUnsignedBinary2(data, 32);
        public int? smf23son => MfData.ConvertUnsignedBinary2(data, 34);
        /// <summary>
        /// Offsets are signed 4-byte values while lengths and counts are unsigned 2-byte values, so
        /// a count tops out at 65535.
        /// </summary>
        public int? smf23rof => MfData.ConvertSignedBinary4(data, 36);
        public int? smf23rln => MfData.ConvertUnsignedBinary2(data, 40);
        public int? smf23ron => MfData.ConvertUnsignedBinary2(data, 42);
        public int? smf23lof => MfData.ConvertSignedBinary4(data, 44);
        public int? smf23lln => MfData.ConvertUnsignedBinary2(data, 48);
        public int? smf23lon => MfData.ConvertUnsignedBinary2(data, 50);
        public int? smf23nof => MfData.ConvertSignedBinary4(data, 52);
        public int? smf23nln => MfData.ConvertUnsignedBinary2(data, 56);
        public int? smf23non => MfData.ConvertUnsignedBinary2(data, 58);
        /// <summary>
        /// Last triplet; with its count at 66 and 67, the header reads 68 bytes, so a shorter slice
        /// has to be handled by the converters.
        /// </summary>
        public int? smf23bof => MfData.ConvertSignedBinary4(data, 60);
        public int? smf23bln => MfData.ConvertUnsignedBinary2(data, 64);
        public int? smf23bon => MfData.ConvertUnsignedBinary2(data, 66);

        /// <summary>
        /// Hides the base create so a Header is built over the given slice.
        /// </summary>
        public new static Header create(byte[] Data, int offset, int length) => new Header(Data, offset, length);

        internal static class Field
        {
            /// <summary>
            ///  Total length of the record, including the length field located in bytes 0 through 1.
            /// </summary>
            public static FieldInfo smf23len = new FieldInfo(offset: 0x0000, length: 0x0002);
            /// <summary>
            /// Segment descriptor contains x'0000' always, since this is an unspanned record.
            /// </summary>
            public static FieldInfo smf23seg = new FieldInfo(offset: 0x0002, length: 0x0002);
            /// <summary>
            /// System Indicator - identifies the conventions used by MVS within the header. This field is specified as x'02'.
            /// </summary>
            public static FieldInfo smf23flg = new FieldInfo(offset: 0x0004, length: 0x0001);
            /// <summary>
            /// SMF record type field for this record, as set by the data collecting modules.
            /// </summary>
            public static FieldInfo smf23rty = new FieldInfo(offset: 0x0005, length: 0x0001);
            /// <summary>
            /// Time of day, in hundredths of a second,  since midnight.
            /// </summary>
            public static FieldInfo smf23tme = new FieldInfo(offset: 0x0006, length: 0x0004);
            /// <summary>
            /// Date of the record, in packed decimal format 0cyyddd F. smf23dte is the date occurring at the end of the interval if an interval is being used.
            /// </summary>
            public static FieldInfo smf23dte = new FieldInfo(offset: 0x000a, length: 0x0004);
            public static FieldInfo smf23sid = new FieldInfo(offset: 0x000e, length: 0x0004);

            /// <summary>
            /// 0x18 is 24 bytes starting at 0x14, matching ConvertData(data, 20, 24) in smf23sls;
            /// it overlaps the triplet entries that follow.
            /// </summary>
            public static FieldInfo smf23sls = new FieldInfo(offset: 0x0014, length: 0x0018);
            /// <summary>
            /// Triplet entries step by 8 bytes; 0x14 + 6 * 8 = 0x44 is the end of the table.
            /// </summary>
            public static FieldInfo smf23pof = new FieldInfo(offset: 0x0014, length: 0x0004);
            public static FieldInfo smf23pln = new FieldInfo(offset: 0x0018, length: 0x0002);
            public static FieldInfo smf23pon = new FieldInfo(offset: 0x001a, length: 0x0002);
            public static FieldInfo smf23sof = new FieldInfo(offset: 0x001c, length: 0x0004);
            public static FieldInfo smf23sln = new FieldInfo(offset: 0x0020, length: 0x0002);
            public static FieldInfo smf23son = new FieldInfo(offset: 0x0022, length: 0x0002);
            public static FieldInfo smf23rof = new FieldInfo(offset: 0x0024, length: 0x0004);
            public static FieldInfo smf23rln = new FieldInfo(offset: 0x0028, length: 0x0002);
            public static FieldInfo smf23ron = new FieldInfo(offset: 0x002a, length: 0x0002);
            public static FieldInfo smf23lof = new FieldInfo(offset: 0x002c, length: 0x0004);
            public static FieldInfo smf23lln = new FieldInfo(offset: 0x0030, length: 0x0002);
            public static FieldInfo smf23lon = new FieldInfo(offset: 0x0032, length: 0x0002);
            public static FieldInfo smf23nof = new FieldInfo(offset: 0x0034, length: 0x0004);
            public static FieldInfo smf23nln = new FieldInfo(offset: 0x0038, length: 0x0002);
            public static FieldInfo smf23non = new FieldInfo(offset: 0x003a, length: 0x0002);
            public static FieldInfo smf23bof = new FieldInfo(offset: 0x003c, length: 0x0004);
            public static FieldInfo smf23bln = new FieldInfo(offset: 0x0040, length: 0x0002);
            public static FieldInfo smf23bon = new FieldInfo(offset: 0x0042, length: 0x0002);
        }

    }
}
