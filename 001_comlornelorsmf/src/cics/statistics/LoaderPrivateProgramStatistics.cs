using com.lornelor.common;
using com.lornelor.smf.cics.statistics.values;
using NodaTime;
using System;

namespace com.lornelor.smf.cics.statistics
{
    // Record type 110 subtype 11
    public class LoaderPrivateProgramStatistics : SmfData
    {
        /// <summary>
        /// Matches the ID read by ldpid.
        /// </summary>
        public const uint LDPIDR = 36;
        public const uint LDPVERS = 1; // Private Prog Load statistics version number.
        /// <summary>
        /// The mapped fields end at offset 304 (240 + 64), so 20 of these 324 bytes have no getter.
        /// </summary>
        public const uint LDPCLEN = 324; // Length in bytes of the domain statistics record.

        /// <summary>
        /// Private, so instances are only made through create.
        /// </summary>
        private LoaderPrivateProgramStatistics( byte[] Data, int offset, int length) : base(Data, offset, length) { }
        public int? ldplen { get { return MfData.ConvertUnsignedBinary2(data, 0); } } // Length of data.
        public int? ldpid { get { return MfData.ConvertUnsignedBinary2(data, 2); } } // ID: 36
        public int? ldpdvers { get { return MfData.ConvertUnsignedBinary1(data, 4); } } // Private Prog Load statistics version number.
        public string ldpPlatformName { get { return MfData.ConvertEbcdic(data, 8, 64); } } // Platform Name, unpadded.
        public string ldpApplicationName { get { return MfData.ConvertEbcdic(data, 72, 64); } } // Application Name, unpadded.
        public uint? ldpApplMajorVer { get { return MfData.ConvertUnsignedBinary4(data, 136); } } // Application Major Version Number.
        public uint? ldpApplMinorVer { get { return MfData.ConvertUnsignedBinary4(data, 140); } } // Application Minor Version Number.
        public uint? ldpApplMicroVer { get { return MfData.ConvertUnsignedBinary4(data, 144); } } // Application Micro Version Number.
        public string ldppname { get { return MfData.ConvertEbcdic(data, 148, 8); } } // Program name, unpadded.
        public uint? ldptu { get { return MfData.ConvertUnsignedBinary4(data, 156); } } // Times used
        public uint? ldpfc { get { return MfData.ConvertUnsignedBinary4(data, 160); } } // Times faulted
        /// <summary>
        /// Decoded as a Duration; ldpftRawValue gives the same 4 bytes at offset 164 undecoded.
        /// </summary>
        public Duration? ldpft { get { return MfData.Binary4_16_US(data, 164); } } // Seconds spent loading program
        /// <summary>
        /// Built from ldpft, so it follows that getter's offset and decoding.
        /// </summary>
        public double? ldpftSeconds { get { return MfData.ToSeconds(ldpft); } }
        public uint? ldpftRawValue { get { return MfData.ConvertUnsignedBinary4(data, 164); } }
        public uint? ldprplo { get { return MfData.ConvertUnsignedBinary4(data, 168); } } // Times replaced by program being loaded.
        public uint? ldptn { get { return MfData.ConvertUnsignedBinary4(data, 172); } } // Number of loader domain programs.
        public uint? ldppsize { get { return MfData.ConvertUnsignedBinary4(data, 176); } } // Program size.
        public uint? ldprpc { get { return MfData.ConvertUnsignedBinary4(data, 180); } } // Times replaced by other programs.
        /// <summary>
        /// The single location byte, before any mapping.
        /// </summary>
        public int? ldplocnRawValue { get { return MfData.ConvertUnsignedBinary1(data, 184); } }
        /// <summary>
        /// Maps the raw location byte to an LdpLocation through LdpLocations.value, which also
        /// receives a null raw value when the byte can't be read.
        /// </summary>
        public LdpLocation? ldplocn { get { return LdpLocations.value(ldplocnRawValue); } } // Location where library was defined.
        public string ldplbnm { get { return MfData.ConvertEbcdic(data, 188, 8); } } // Name of library containing program
        /// <summary>
        /// Uses the same 44-byte width as the names in the dataset-name sections.
        /// </summary>
        public string ldplbdnm { get { return MfData.ConvertEbcdic(data, 196, 44); } } // Dataset name of library containing program.
        /// <summary>
        /// The last mapped field: 64 bytes from offset 240 end at 304.
        /// </summary>
        public string ldpOperationName { get { return MfData.ConvertEbcdic(data, 240, 64); } } // Facility or operation name, unpadded.

        public static LoaderPrivateProgramStatistics create(byte[] Data, int offset, int length) { return new LoaderPrivateProgramStatistics(Data, offset, length); }

        /// <summary>
        /// Offsets repeat the getters above and must change together with them.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo ldplen = new FieldInfo(0, 2); // Length of data.
            public static FieldInfo ldpid = new FieldInfo(2, 2); // ID: 36
            public static FieldInfo ldpdvers = new FieldInfo(4, 1); // Private Prog Load statistics version number.
            public static FieldInfo ldpPlatformName = new FieldInfo(8, 64); // Platform Name, unpadded.
            public static FieldInfo ldpApplicationName = new FieldInfo(72, 64); // Application Name, unpadded.
            public static FieldInfo ldpApplMajorVer = new FieldInfo(136, 4); // Application Major Version Number.
            public static FieldInfo ldpApplMinorVer = new FieldInfo(140, 4); // Application Minor Version Number.
            public static FieldInfo ldpApplMicroVer = new FieldInfo(144, 4); // Application Micro Version Number.
            public static FieldInfo ldppname = new FieldInfo(148, 8); // Program name, unpadded.
            public static FieldInfo ldptu = new FieldInfo(156, 4); // Times used
            public static FieldInfo ldpfc = new FieldInfo(160, 4); // Times faulted
            public static FieldInfo ldpft = new FieldInfo(164, 4); // Seconds spent loading program
            public static FieldInfo ldprplo = new FieldInfo(168, 4); // Times replaced by program being loaded.
            public static FieldInfo ldptn = new FieldInfo(172, 4); // Number of loader domain programs.
            public static FieldInfo ldppsize = new FieldInfo(176, 4); // Program size.
            public static FieldInfo ldprpc = new FieldInfo(180, 4); // Times replaced by other programs.
            public static FieldInfo ldplocn = new FieldInfo(184, 1); // Location where library was defined.
            public static FieldInfo ldplbnm = new FieldInfo(188, 8); // Name of library containing program
            public static FieldInfo ldplbdnm = new FieldInfo(196, 44); // Dataset name of library containing program.
            public static FieldInfo ldpOperationName = new FieldInfo(240, 64); // Facility or operation name, unpadded.
        }

    }
}
