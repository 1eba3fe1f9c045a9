/*
 * Decodes a job-level header block into read-only properties, each converting bytes at a fixed
 * offset of the inherited data buffer every time it is read. Names are 8-byte EBCDIC strings, a
 * time, a date and a zone offset go through dedicated helpers, and the rest are binary integers.
 * Instances come only from create, and the nested Field table repeats each getter's offset and
 * length.
 */
using com.lornelor.common;
using static com.lornelor.common.MfData;
using NodaTime;
namespace com.lornelor.smf.smf42.subtype6
{
    public class JobHeader : SmfData
    {
        private JobHeader(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        public string s42jdjnm { get { return ConvertEbcdic(data, 0, 8); } }
        /// <summary>
        /// s42jdrst and s42jdrsd each have a RawValue reading the same four bytes undecoded; the
        /// date's raw form goes through ConvertPacked4 instead of a binary read.
        /// </summary>
        public LocalTime? s42jdrst { get { return Binary4x100STime(data, 8); } }
        public uint? s42jdrstRawValue { get { return ConvertUnsignedBinary4(data, 8); } }
        public LocalDate? s42jdrsd { get { return SMFDate(data, 12); } }
        public int? s42jdrsdRawValue { get { return ConvertPacked4(data, 12); } }
        public string s42jduid { get { return ConvertEbcdic(data, 16, 8); } }
        /// <summary>
        /// The only signed integer among the plain fields; the others here are unsigned reads of 1
        /// or 2 bytes returned as int?.
        /// </summary>
        public int? s42jddso { get { return ConvertSignedBinary4(data, 24); } }
        public int? s42jddsl { get { return ConvertUnsignedBinary2(data, 28); } }
        public int? s42jdcod { get { return ConvertUnsignedBinary1(data, 30); } }
        public int? s42jdver { get { return ConvertUnsignedBinary1(data, 31); } }
        public int? s42jdpgn { get { return ConvertUnsignedBinary2(data, 32); } }
        public int? s42jdiol { get { return ConvertUnsignedBinary2(data, 34); } }
        public int? s42jdaml { get { return ConvertUnsignedBinary2(data, 36); } }
        public int? s42jdst1 { get { return ConvertUnsignedBinary1(data, 38); } }
        /// <summary>
        /// Decoded into a NodaTime Offset by Binary4_CVTTZ; the raw companion reads the same bytes
        /// as a signed value.
        /// </summary>
        public Offset? s42jdgmo { get { return Binary4_CVTTZ(data, 40); } }
        public int? s42jdgmoRawValue { get { return ConvertSignedBinary4(data, 40); } }
        public string s42jdwsc { get { return ConvertEbcdic(data, 44, 8); } }
        public string s42jdwld { get { return ConvertEbcdic(data, 52, 8); } }
        /// <summary>
        /// Starts at 64, so bytes 60 to 63 after s42jdwld, and byte 39 after s42jdst1, have no
        /// property or Field entry.
        /// </summary>
        public string s42jdstn { get { return ConvertEbcdic(data, 64, 8); } }
        internal static class Field
        {
            public static FieldInfo s42jdjnm = new FieldInfo(0, 8);
            public static FieldInfo s42jdrst = new FieldInfo(8, 4);
            public static FieldInfo s42jdrsd = new FieldInfo(12, 4);
            public static FieldInfo s42jduid = new FieldInfo(16, 8);
            public static FieldInfo s42jddso = new FieldInfo(24, 4);
            public static FieldInfo s42jddsl = new FieldInfo(28, 2);
            public static FieldInfo s42jdcod = new FieldInfo(30, 1);
            public static FieldInfo s42jdver = new FieldInfo(31, 1);
            public static FieldInfo s42jdpgn = new FieldInfo(32, 2);
            public static FieldInfo s42jdiol = new FieldInfo(34, 2);
            public static FieldInfo s42jdaml = new FieldInfo(36, 2);
            public static FieldInfo s42jdst1 = new FieldInfo(38, 1);
            public static FieldInfo s42jdgmo = new FieldInfo(40, 4);
            public static FieldInfo s42jdwsc = new FieldInfo(44, 8);
            public static FieldInfo s42jdwld = new FieldInfo(52, 8);
            public static FieldInfo s42jdstn = new FieldInfo(64, 8);
        }

        public static JobHeader create(byte[] Data, int offset, int length)
        {
            return new JobHeader(Data, offset, length);
        }
    }
}
