/*
 * Exposes a fixed 152-byte block of counts and durations as read-only properties, each decoding
 * bytes at a fixed offset of the inherited data buffer on every access, with nothing cached. Most
 * time fields come as triples: a Duration from a conversion helper, a double from ToSeconds over
 * that Duration, and the undecoded unsigned value read from the same bytes. Instances come only
 * from create, because the constructor is private. The nested Field table repeats each property's
 * offset and length as FieldInfo entries.
 */
using com.lornelor.common;
using static com.lornelor.common.MfData;
using NodaTime;
namespace com.lornelor.smf.smf42.subtype6
{
    /// <summary>
    /// Holds no state of its own; every getter reads the base's data buffer through conversion
    /// helpers from SmfData or the statically imported MfData.
    /// </summary>
    public class DatasetIoStatistics : SmfData
    {
        /// <summary>
        /// Equals the end of the last mapped field: s42dscrp starts at 144 and spans 8 bytes, so
        /// 144 + 8 = 152; nothing in this class compares the buffer against it.
        /// </summary>
        public const uint S42DSIO_LEN = 152;

        /// <summary>
        /// Private, so create is the only way to build an instance; the arguments go to SmfData
        /// unchanged.
        /// </summary>
        private DatasetIoStatistics(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        /// <summary>
        /// Decoded with Binary4x128US, the helper shared by the five durations at offsets 0 to 16
        /// and the four at 52 to 64; the later durations at 80 to 112 and 124 to 132 use Binary4US
        /// instead.
        /// </summary>
        public Duration? s42dsior { get { return Binary4x128US(data, 0); } }
        /// <summary>
        /// Calls the s42dsior getter again, so reading both properties decodes the bytes at offset
        /// 0 twice; ToSeconds receives the nullable Duration as it is.
        /// </summary>
        public double? s42dsiorSeconds { get { return ToSeconds(s42dsior); } }
        /// <summary>
        /// Reads the same four bytes as s42dsior with no conversion, giving the number the Duration
        /// was computed from.
        /// </summary>
        public uint? s42dsiorRawValue { get { return ConvertUnsignedBinary4(data, 0); } }
        public Duration? s42dsioc { get { return Binary4x128US(data, 4); } }
        public double? s42dsiocSeconds { get { return ToSeconds(s42dsioc); } }
        public uint? s42dsiocRawValue { get { return ConvertUnsignedBinary4(data, 4); } }
        public Duration? s42dsiop { get { return Binary4x128US(data, 8); } }
        public double? s42dsiopSeconds { get { return ToSeconds(s42dsiop); } }
        public uint? s42dsiopRawValue { get { return ConvertUnsignedBinary4(data, 8); } }
        public Duration? s42dsiod { get { return Binary4x128US(data, 12); } }
        public double? s42dsiodSeconds { get { return ToSeconds(s42dsiod); } }
        public uint? s42dsiodRawValue { get { return ConvertUnsignedBinary4(data, 12); } }
        public Duration? s42dsioq { get { return Binary4x128US(data, 16); } }
        public double? s42dsioqSeconds { get { return ToSeconds(s42dsioq); } }
        public uint? s42dsioqRawValue { get { return ConvertUnsignedBinary4(data, 16); } }
        /// <summary>
        /// Offsets 20 through 48 are plain unsigned 4-byte values with no Duration, seconds or raw
        /// companion.
        /// </summary>
        public uint? s42dsion { get { return ConvertUnsignedBinary4(data, 20); } }
        public uint? s42dscnd { get { return ConvertUnsignedBinary4(data, 24); } }
        public uint? s42dshts { get { return ConvertUnsignedBinary4(data, 28); } }
        public uint? s42dswcn { get { return ConvertUnsignedBinary4(data, 32); } }
        public uint? s42dswhi { get { return ConvertUnsignedBinary4(data, 36); } }
        public uint? s42dsseq { get { return ConvertUnsignedBinary4(data, 40); } }
        public uint? s42dsrlc { get { return ConvertUnsignedBinary4(data, 44); } }
        public uint? s42dsicl { get { return ConvertUnsignedBinary4(data, 48); } }
        public Duration? s42dsdao { get { return Binary4x128US(data, 52); } }
        public double? s42dsdaoSeconds { get { return ToSeconds(s42dsdao); } }
        public uint? s42dsdaoRawValue { get { return ConvertUnsignedBinary4(data, 52); } }
        public Duration? s42dsmxr { get { return Binary4x128US(data, 56); } }
        public double? s42dsmxrSeconds { get { return ToSeconds(s42dsmxr); } }
        public uint? s42dsmxrRawValue { get { return ConvertUnsignedBinary4(data, 56); } }
        public Duration? s42dsmxs { get { return Binary4x128US(data, 60); } }
        public double? s42dsmxsSeconds { get { return ToSeconds(s42dsmxs); } }
        public uint? s42dsmxsRawValue { get { return ConvertUnsignedBinary4(data, 60); } }
        public Duration? s42dsrdd { get { return Binary4x128US(data, 64); } }
        public double? s42dsrddSeconds { get { return ToSeconds(s42dsrdd); } }
        public uint? s42dsrddRawValue { get { return ConvertUnsignedBinary4(data, 64); } }
        public uint? s42dsrdt { get { return ConvertUnsignedBinary4(data, 68); } }
        public uint? s42dshrd { get { return ConvertUnsignedBinary4(data, 72); } }
        public uint? s42dshwr { get { return ConvertUnsignedBinary4(data, 76); } }
        /// <summary>
        /// From here through offset 112 the durations use Binary4US rather than Binary4x128US, so
        /// check which helper a new field needs before copying a neighbouring triple.
        /// </summary>
        public Duration? s42dsr1u { get { return Binary4US(data, 80); } }
        public double? s42dsr1uSeconds { get { return ToSeconds(s42dsr1u); } }
        public uint? s42dsr1uRawValue { get { return ConvertUnsignedBinary4(data, 80); } }
        public Duration? s42dsc1u { get { return Binary4US(data, 84); } }
        public double? s42dsc1uSeconds { get { return ToSeconds(s42dsc1u); } }
        public uint? s42dsc1uRawValue { get { return ConvertUnsignedBinary4(data, 84); } }
        public Duration? s42dsp1u { get { return Binary4US(data, 88); } }
        public double? s42dsp1uSeconds { get { return ToSeconds(s42dsp1u); } }
        public uint? s42dsp1uRawValue { get { return ConvertUnsignedBinary4(data, 88); } }
        public Duration? s42dsd1u { get { return Binary4US(data, 92); } }
        public double? s42dsd1uSeconds { get { return ToSeconds(s42dsd1u); } }
        public uint? s42dsd1uRawValue { get { return ConvertUnsignedBinary4(data, 92); } }
        public Duration? s42dsq1u { get { return Binary4US(data, 96); } }
        public double? s42dsq1uSeconds { get { return ToSeconds(s42dsq1u); } }
        public uint? s42dsq1uRawValue { get { return ConvertUnsignedBinary4(data, 96); } }
        public Duration? s42dsa1u { get { return Binary4US(data, 100); } }
        public double? s42dsa1uSeconds { get { return ToSeconds(s42dsa1u); } }
        public uint? s42dsa1uRawValue { get { return ConvertUnsignedBinary4(data, 100); } }
        public Duration? s42dst1u { get { return Binary4US(data, 104); } }
        public double? s42dst1uSeconds { get { return ToSeconds(s42dst1u); } }
        public uint? s42dst1uRawValue { get { return ConvertUnsignedBinary4(data, 104); } }
        public Duration? s42dsb1u { get { return Binary4US(data, 108); } }
        public double? s42dsb1uSeconds { get { return ToSeconds(s42dsb1u); } }
        public uint? s42dsb1uRawValue { get { return ConvertUnsignedBinary4(data, 108); } }
        public Duration? s42dsm1u { get { return Binary4US(data, 112); } }
        public double? s42dsm1uSeconds { get { return ToSeconds(s42dsm1u); } }
        public uint? s42dsm1uRawValue { get { return ConvertUnsignedBinary4(data, 112); } }
        /// <summary>
        /// s42dsios and s42dscnt are two plain counts between the Binary4US run ending at 112 and
        /// the two Binary4US durations at 124 and 128.
        /// </summary>
        public uint? s42dsios { get { return ConvertUnsignedBinary4(data, 116); } }
        public uint? s42dscnt { get { return ConvertUnsignedBinary4(data, 120); } }
        public Duration? s42dsrru { get { return Binary4US(data, 124); } }
        public double? s42dsrruSeconds { get { return ToSeconds(s42dsrru); } }
        public uint? s42dsrruRawValue { get { return ConvertUnsignedBinary4(data, 124); } }
        public Duration? s42dsrsu { get { return Binary4US(data, 128); } }
        public double? s42dsrsuSeconds { get { return ToSeconds(s42dsrsu); } }
        public uint? s42dsrsuRawValue { get { return ConvertUnsignedBinary4(data, 128); } }
        public Duration? s42snavgardelay { get { return Binary4US(data, 132); } }
        public double? s42snavgardelaySeconds { get { return ToSeconds(s42snavgardelay); } }
        public uint? s42snavgardelayRawValue { get { return ConvertUnsignedBinary4(data, 132); } }
        public uint? s42snardelaycount { get { return ConvertUnsignedBinary4(data, 136); } }
        /// <summary>
        /// The only 2-byte field, read unsigned but typed int?; bytes 142 and 143 after it have no
        /// property, so s42dscrp begins at 144.
        /// </summary>
        public int? s42dsmxi { get { return ConvertUnsignedBinary2(data, 140); } }
        /// <summary>
        /// The only 8-byte field, decoded by Binary8USSeconds; its raw companion is therefore a
        /// ulong? rather than a uint?.
        /// </summary>
        public Duration? s42dscrp { get { return Binary8USSeconds(data, 144); } }
        public double? s42dscrpSeconds { get { return ToSeconds(s42dscrp); } }
        public ulong? s42dscrpRawValue { get { return ConvertUnsignedBinary8(data, 144); } }

        /// <summary>
        /// Each FieldInfo repeats the offset and byte length a getter reads, and nothing links the
        /// two, so changing one without the other leaves them out of step. Only the base name of
        /// each field appears; the Seconds and RawValue variants have no entries.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo s42dsior = new FieldInfo(0, 4);
            public static FieldInfo s42dsioc = new FieldInfo(4, 4);
            public static FieldInfo s42dsiop = new FieldInfo(8, 4);
            public static FieldInfo s42dsiod = new FieldInfo(12, 4);
            public static FieldInfo s42dsioq = new FieldInfo(16, 4);
            public static FieldInfo s42dsion = new FieldInfo(20, 4);
            public static FieldInfo s42dscnd = new FieldInfo(24, 4);
            public static FieldInfo s42dshts = new FieldInfo(28, 4);
            public static FieldInfo s42dswcn = new FieldInfo(32, 4);
            public static FieldInfo s42dswhi = new FieldInfo(36, 4);
            public static FieldInfo s42dsseq = new FieldInfo(40, 4);
            public static FieldInfo s42dsrlc = new FieldInfo(44, 4);
            public static FieldInfo s42dsicl = new FieldInfo(48, 4);
            public static FieldInfo s42dsdao = new FieldInfo(52, 4);
            public static FieldInfo s42dsmxr = new FieldInfo(56, 4);
            public static FieldInfo s42dsmxs = new FieldInfo(60, 4);
            public static FieldInfo s42dsrdd = new FieldInfo(64, 4);
            public static FieldInfo s42dsrdt = new FieldInfo(68, 4);
            public static FieldInfo s42dshrd = new FieldInfo(72, 4);
            public static FieldInfo s42dshwr = new FieldInfo(76, 4);
            public static FieldInfo s42dsr1u = new FieldInfo(80, 4);
            public static FieldInfo s42dsc1u = new FieldInfo(84, 4);
            public static FieldInfo s42dsp1u = new FieldInfo(88, 4);
            public static FieldInfo s42dsd1u = new FieldInfo(92, 4);
            public static FieldInfo s42dsq1u = new FieldInfo(96, 4);
            public static FieldInfo s42dsa1u = new FieldInfo(100, 4);
            public static FieldInfo s42dst1u = new FieldInfo(104, 4);
            public static FieldInfo s42dsb1u = new FieldInfo(108, 4);
            public static FieldInfo s42dsm1u = new FieldInfo(112, 4);
            public static FieldInfo s42dsios = new FieldInfo(116, 4);
            public static FieldInfo s42dscnt = new FieldInfo(120, 4);
            public static FieldInfo s42dsrru = new FieldInfo(124, 4);
            public static FieldInfo s42dsrsu = new FieldInfo(128, 4);
            public static FieldInfo s42snavgardelay = new FieldInfo(132, 4);
            public static FieldInfo s42snardelaycount = new FieldInfo(136, 4);
            /// <summary>
            /// Length 2 matches the two-byte read in s42dsmxi; like the getters, the table has no
            /// entry for offsets 142 and 143.
            /// </summary>
            public static FieldInfo s42dsmxi = new FieldInfo(140, 2);
            /// <summary>
            /// Offset 144 plus length 8 ends at 152, matching S42DSIO_LEN.
            /// </summary>
            public static FieldInfo s42dscrp = new FieldInfo(144, 8);
        }

        /// <summary>
        /// Passes its arguments straight to the private constructor, with no length check against
        /// S42DSIO_LEN.
        /// </summary>
        public static DatasetIoStatistics create(byte[] Data, int offset, int length)
        {
            return new DatasetIoStatistics(Data, offset, length);
        }
    }
}
