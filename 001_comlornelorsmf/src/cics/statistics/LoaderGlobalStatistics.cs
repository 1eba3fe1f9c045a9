using com.lornelor.common;
using com.lornelor.smf.cics.statistics;
using com.lornelor.smf.cics.statistics.values;
using NodaTime;

namespace com.lornelor.smf.cics.statistics
{
    // Record type 110 subtype 11
    public class LoaderGlobalStatistics : SmfData
    {
        /// <summary>
        /// Matches the ID read by ldgid, which lets a caller confirm the section really is global
        /// loader statistics.
        /// </summary>
        public const uint LDGIDE = 30;
        public const uint LDGVERS = 1; // Global loader statistics version number.
        public const uint LDGHLEN = 8;
        /// <summary>
        /// Length of the counters after the LDGHLEN header: ldglbsou starts at offset 64 and is 4
        /// bytes long, so the section is LDGHLEN + LDGGLEN = 68 bytes.
        /// </summary>
        public const uint LDGGLEN = 60;

        /// <summary>
        /// Private, so instances are only made through create.
        /// </summary>
        private LoaderGlobalStatistics( byte[] Data, int offset, int length) : base(Data, offset, length) { }
        /// <summary>
        /// The header getters read the first LDGHLEN bytes; the counters below follow at offset 8.
        /// </summary>
        public int? ldglen { get { return MfData.ConvertUnsignedBinary2(data, 0); } } // Length of Global Loader Statistics record
        public int? ldgid { get { return MfData.ConvertUnsignedBinary2(data, 2); } } // ID: 30
        public int? ldgdvers { get { return MfData.ConvertUnsignedBinary1(data, 4); } } // Global loader statistics version number

        public uint? ldgllr { get { return MfData.ConvertUnsignedBinary4(data, 8); } } // Number of local loads
        /// <summary>
        /// Returns the same 4 bytes at offset 12 as ldglltRawValue, decoded as a Duration; both
        /// getters must move together if the offset changes.
        /// </summary>
        public Duration? ldgllt { get { return MfData.Binary4_16_US(data, 12); } } // Seconds spent doing local loads
        /// <summary>
        /// Built from ldgllt rather than from the buffer, so it follows that getter's offset and
        /// decoding.
        /// </summary>
        public double? ldglltSeconds { get { return MfData.ToSeconds(ldgllt); } }
        public uint? ldglltRawValue { get { return MfData.ConvertUnsignedBinary4(data, 12); } }
        public uint? ldgpuses { get { return MfData.ConvertUnsignedBinary4(data, 16); } } // Number of local uses
        public uint? ldgwlr { get { return MfData.ConvertUnsignedBinary4(data, 20); } } // No. of PUBLIB loads
        public uint? ldgwlrhw { get { return MfData.ConvertUnsignedBinary4(data, 24); } } // High water mark for times of PUBLIB loads
        public uint? ldghwmt { get { return MfData.ConvertUnsignedBinary4(data, 28); } } // Maximum number of PUBLIB loads that overlapped in time
        /// <summary>
        /// Uses the same pairing as ldgllt: a decoded Duration here and the undecoded bytes at
        /// offset 32 in ldgttwRawValue.
        /// </summary>
        public Duration? ldgttw { get { return MfData.Binary4_16_US(data, 32); } } // Seconds spent doing public loads
        public double? ldgttwSeconds { get { return MfData.ToSeconds(ldgttw); } }
        public uint? ldgttwRawValue { get { return MfData.ConvertUnsignedBinary4(data, 32); } }
        public uint? ldgdrebs { get { return MfData.ConvertUnsignedBinary4(data, 36); } } // Number of rebuilds
        public uint? ldgwtdlr { get { return MfData.ConvertUnsignedBinary4(data, 40); } }
        public uint? ldgllrro { get { return MfData.ConvertUnsignedBinary4(data, 44); } }
        /// <summary>
        /// Decoded the same way as ldgllt; ldglltroRawValue keeps the undecoded value at offset 48.
        /// </summary>
        public Duration? ldglltro { get { return MfData.Binary4_16_US(data, 48); } }
        public double? ldglltroSeconds { get { return MfData.ToSeconds(ldglltro); } }
        public uint? ldglltroRawValue { get { return MfData.ConvertUnsignedBinary4(data, 48); } }
        public uint? ldglwsou { get { return MfData.ConvertUnsignedBinary4(data, 52); } }
        /// <summary>
        /// Unlike the 4-byte timings, this is an 8-byte STCK-format interval; its raw value is read
        /// as a signed 8-byte integer.
        /// </summary>
        public Duration? ldglsort { get { return MfData.Binary8StckInterval(data, 56); } } // Time for last sort
        public double? ldglsortSeconds { get { return MfData.ToSeconds(ldglsort); } }
        public long? ldglsortRawValue { get { return MfData.ConvertSignedBinary8(data, 56); } }
        public uint? ldglbsou { get { return MfData.ConvertUnsignedBinary4(data, 64); } }

        /// <summary>
        /// The only way to make an instance; offset and length mark this section inside the larger
        /// record buffer.
        /// </summary>
        public static LoaderGlobalStatistics create(byte[] Data, int offset, int length) { return new LoaderGlobalStatistics(Data, offset, length); }

        /// <summary>
        /// Offsets and lengths here repeat the getters above by hand, so a layout change must be
        /// made in both places.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo ldglen = new FieldInfo(0, 2); // Length of Global Loader Statistics record
            public static FieldInfo ldgid = new FieldInfo(2, 2); // ID: 30
            public static FieldInfo ldgdvers = new FieldInfo(4, 1); // Global loader statistics version number

            public static FieldInfo ldgllr = new FieldInfo(8, 4); // Number of local loads
            public static FieldInfo ldgllt = new FieldInfo(12, 4); // Seconds spent doing local loads
            public static FieldInfo ldgpuses = new FieldInfo(16, 4); // Number of local uses
            public static FieldInfo ldgwlr = new FieldInfo(20, 4); // No. of PUBLIB loads
            public static FieldInfo ldgwlrhw = new FieldInfo(24, 4); // High water mark for times of PUBLIB loads
            public static FieldInfo ldghwmt = new FieldInfo(28, 4); // Maximum number of PUBLIB loads that overlapped in time
            public static FieldInfo ldgttw = new FieldInfo(32, 4); // Seconds spent doing public loads
            public static FieldInfo ldgdrebs = new FieldInfo(36, 4); // Number of rebuilds
            public static FieldInfo ldgwtdlr = new FieldInfo(40, 4);
            public static FieldInfo ldgllrro = new FieldInfo(44, 4);
            public static FieldInfo ldglltro = new FieldInfo(48, 4);
            public static FieldInfo ldglwsou = new FieldInfo(52, 4);
            public static FieldInfo ldglsort = new FieldInfo(56, 8); // Time for last sort
            public static FieldInfo ldglbsou = new FieldInfo(64, 4);
        }
    }
}
