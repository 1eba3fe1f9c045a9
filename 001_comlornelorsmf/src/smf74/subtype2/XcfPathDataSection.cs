using com.lornelor.common;
using NodaTime;
using System;

namespace com.lornelor.smf.smf74.subtype2
{
    /// <summary>
    /// Decodes one path data section of a type 74 subtype 2 record. Every property reads the stored
    /// bytes on each access, so nothing is cached and a changed buffer shows through at once.
    /// Offsets below are relative to the section start; the base class applies the offset passed to
    /// create.
    /// </summary>
    public class XcfPathDataSection : SmfData
    {
        /// <summary>
        /// Member action pending
        /// </summary>
        public const uint R742PACT = 0x80;
        /// <summary>
        /// Member Inactive
        /// </summary>
        public const uint R742PIAC = 0x40;
        /// <summary>
        /// Member resolution in progress
        /// </summary>
        public const uint R742PRES = 0x20;
        /// <summary>
        /// Member partitioned
        /// </summary>
        public const uint R742PPAR = 0x10;

        /// <summary>
        /// Inbound path
        /// </summary>
        public const uint R742PIN = 0x80;
        /// <summary>
        /// Outbound path
        /// </summary>
        public const uint R742POUT = 0x40;

        /// <summary>
        /// Path status stopped
        /// </summary>
        public const uint R742PST = 0x80;
        /// <summary>
        /// Path status restart needed
        /// </summary>
        public const uint R742PRS = 0x40;
        /// <summary>
        /// Path status worker
        /// </summary>
        public const uint R742PWK = 0x20;
        /// <summary>
        /// Path stopping
        /// </summary>
        public const uint R742PSP = 0x10;
        /// <summary>
        /// Path locking
        /// </summary>
        public const uint R742PLK = 0x08;
        /// <summary>
        /// Path new possible
        /// </summary>
        public const uint R742PNP = 0x04;
        /// <summary>
        /// Path staff need
        /// </summary>
        public const uint R742PSF = 0x02;
        /// <summary>
        /// Path raw buffer
        /// </summary>
        public const uint R742PRB = 0x01;

        /// <summary>
        /// Path query gated
        /// </summary>
        public const uint R742PQG = 0x80;
        /// <summary>
        /// Path query dynamic
        /// </summary>
        public const uint R742PQD = 0x40;

        /// <summary>
        /// Private so that instances come only from create, which keeps construction in one place
        /// for callers that walk a record section by section.
        /// </summary>
        private XcfPathDataSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        { }

        /// <summary>
        /// System path name
        /// </summary>
        public string r742pnme => MfData.ConvertEbcdic(data, 0, 8);

        /// <summary>
        /// System device address on path
        /// </summary>
        public string r742pdev => MfData.ConvertEbcdic(data, 8, 4);

        /// <summary>
        /// Flags of device path
        /// </summary>
        public int? r742pstf => MfData.ConvertUnsignedBinary1(data, 12);
        /// <summary>
        /// Member action pending
        /// </summary>
        public bool? r742pact => r742pstf != null ? MfData.ConvertFlag(data, (long)r742pstf, R742PACT) : (bool?)null;
        /// <summary>
        /// Member Inactive
        /// </summary>
        public bool? r742piac => r742pstf != null ? MfData.ConvertFlag(data, (long)r742pstf, R742PIAC) : (bool?)null;
        /// <summary>
        /// Member resolution in progress
        /// </summary>
        public bool? r742pres => r742pstf != null ? MfData.ConvertFlag(data, (long)r742pstf, R742PRES) : (bool?)null;
        /// <summary>
        /// Member partitioned
        /// </summary>
        public bool? r742ppar => r742pstf != null ? MfData.ConvertFlag(data, (long)r742pstf, R742PPAR) : (bool?)null;

        /// <summary>
        /// Device path direction(in or out)
        /// </summary>
        public int? r742pdir => MfData.ConvertUnsignedBinary1(data, 13);
        /// <summary>
        /// Inbound path
        /// </summary>
        public bool? r742pin => r742pdir != null ? MfData.ConvertFlag(data, (long)r742pdir, R742PIN) : (bool?)null;
        /// <summary>
        /// Outbound path
        /// </summary>
        public bool? r742pout => r742pdir != null ? MfData.ConvertFlag(data, (long)r742pdir, R742POUT) : (bool?)null;

        /// <summary>
        /// Device path type
        /// </summary>
        public int? r742ptyp => MfData.ConvertUnsignedBinary1(data, 14);

        /// <summary>
        /// Remote path name
        /// </summary>
        public string r742pona => MfData.ConvertEbcdic(data, 16, 8);

        /// <summary>
        /// Remote device address
        /// </summary>
        public string r742podv => MfData.ConvertEbcdic(data, 24, 4);

        /// <summary>
        /// Flags of device path status
        /// </summary>
        public int? r742psta => MfData.ConvertUnsignedBinary1(data, 28);
        /// <summary>
        /// Path status stopped
        /// </summary>
        public bool? r742pst => r742psta != null ? MfData.ConvertFlag(data, (long)r742psta, R742PST) : (bool?)null;
        /// <summary>
        /// Path status restart needed
        /// </summary>
        public bool? r742prs => r742psta != null ? MfData.ConvertFlag(data, (long)r742psta, R742PRS) : (bool?)null;
        /// <summary>
        /// Path status worker
        /// </summary>
        public bool? r742pwk => r742psta != null ? MfData.ConvertFlag(data, (long)r742psta, R742PWK) : (bool?)null;
        /// <summary>
        /// Path stopping
        /// </summary>
        public bool? r742psp => r742psta != null ? MfData.ConvertFlag(data, (long)r742psta, R742PSP) : (bool?)null;
        /// <summary>
        /// Path locking
        /// </summary>
        public bool? r742plk => r742psta != null ? MfData.ConvertFlag(data, (long)r742psta, R742PLK) : (bool?)null;
        /// <summary>
        /// Path new possible
        /// </summary>
        public bool? r742pnp => r742psta != null ? MfData.ConvertFlag(data, (long)r742psta, R742PNP) : (bool?)null;
        /// <summary>
        /// Path staff need
        /// </summary>
        public bool? r742psf => r742psta != null ? MfData.ConvertFlag(data, (long)r742psta, R742PSF) : (bool?)null;
        /// <summary>
        /// Path raw buffer
        /// </summary>
        public bool? r742prb => r742psta != null ? MfData.ConvertFlag(data, (long)r742psta, R742PRB) : (bool?)null;

        /// <summary>
        /// Path statistic flags, q values
        /// </summary>
        public int? r742pstm => MfData.ConvertUnsignedBinary1(data, 29);
        /// <summary>
        /// Path query gated
        /// </summary>
        public bool? r742pqg => r742pstm != null ? MfData.ConvertFlag(data, (long)r742pstm, R742PQG) : (bool?)null;
        /// <summary>
        /// Path query dynamic
        /// </summary>
        public bool? r742pqd => r742pstm != null ? MfData.ConvertFlag(data, (long)r742pstm, R742PQD) : (bool?)null;

        /// <summary>
        /// XCFAS sample interval
        /// </summary>
        public uint? r742pret => MfData.ConvertUnsignedBinary4(data, 32);

        /// <summary>
        /// XCFAS statistics interval
        /// </summary>
        public uint? r742prst => MfData.ConvertUnsignedBinary4(data, 36);

        /// <summary>
        /// XCF system status monitoring times interval
        /// </summary>
        public uint? r742pmxm => MfData.ConvertUnsignedBinary4(data, 40);

        /// <summary>
        /// Signal latency value before a warrning
        /// </summary>
        public uint? r742psig => MfData.ConvertUnsignedBinary4(data, 44);

        /// <summary>
        /// Message queue length
        /// </summary>
        public uint? r742pqln => MfData.ConvertUnsignedBinary4(data, 48);

        /// <summary>
        /// I/O buffer retry limit
        /// </summary>
        public uint? r742pibr => MfData.ConvertUnsignedBinary4(data, 52);

        /// <summary>
        /// Suspend way of sending message
        /// </summary>
        public uint? r742psus => MfData.ConvertUnsignedBinary4(data, 56);

        /// <summary>
        /// Way application reserved
        /// </summary>
        public uint? r742papp => MfData.ConvertUnsignedBinary4(data, 60);

        /// <summary>
        /// Paths in the list; for all operational paths
        /// </summary>
        public string r742ptcn => MfData.ConvertEbcdic(data, 64, 8);

        /// <summary>
        /// Status of local system recognition
        /// </summary>
        public string r742pstr => MfData.ConvertEbcdic(data, 72, 16);

        /// <summary>
        /// System path detection time
        /// </summary>
        public Duration? r742piot => MfData.Binary4US(data, 88);
        /// <summary>
        /// System path detection time in seconds
        /// </summary>
        public double? r742piotSeconds => MfData.ToSeconds(r742piot);
        /// <summary>
        /// System path detection time as System/390 time-of-day format "raw" value 
        /// </summary>
        public uint? r742piotRawValue => MfData.ConvertUnsignedBinary4(data, 88);

        /// <summary>
        /// Control interval
        /// </summary>
        public uint? r742prct => MfData.ConvertUnsignedBinary4(data, 92);

        /// <summary>
        /// Path allocation rate
        /// </summary>
        public uint? r742ppnd => MfData.ConvertUnsignedBinary4(data, 96);

        /// <summary>
        /// Use request rate
        /// </summary>
        public uint? r742puse => MfData.ConvertUnsignedBinary4(data, 100);

        /// <summary>
        /// Path driver rate
        /// </summary>
        public uint? r742plin => MfData.ConvertUnsignedBinary4(data, 104);

        /// <summary>
        /// Sum of inbound nib input message time
        /// </summary>
        public Duration? r742pnibTimeSum => MfData.Binary8USSeconds(data, 240);

        /// <summary>
        /// Sum of inbound nib input message time in seconds
        /// </summary>
        public double? r742pnibTimeSumSeconds => MfData.ToSeconds(r742pnibTimeSum);

        /// <summary>
        /// Sum of inbound nib input message time as System/390 time-of-day format "raw" value 
        /// </summary>
        public ulong? r742pnibTimeSumRawValue => MfData.ConvertUnsignedBinary8(data, 240);

        /// <summary>
        /// Sum of squares of inbound nib input message time
        /// </summary>
        public ulong? r742pnibTimeSsq => MfData.ConvertUnsignedBinary8(data, 248);

        /// <summary>
        /// Number of inbound nib input message (message data transfer)
        /// </summary>
        public uint? r742pnibTimeNum => MfData.ConvertUnsignedBinary4(data, 256);

        /// <summary>
        /// Create new instance
        /// </summary>
        /// <param name="Data">The byte array of SMF data</param>
        /// <param name="offset">Offset to be added to all relative offsets in this data</param>
        /// <param name="length">Length of the data</param>
        /// <returns>New class</returns>
        public static XcfPathDataSection create(byte[] Data, int offset, int length)
        {
            // Offset and length are passed through unchanged to the base class; this method does
            // no range check of its own, so the caller must give a span that really holds a path
            // section.
            return new XcfPathDataSection(Data, offset, length);
        }

        /// <summary>
        /// Offset and length table for every decoded property. Each entry must match the offset and
        /// width used in the matching property above, or code that reads fields through this table
        /// will see different bytes from the properties. The gaps at 15, 30 to 31 and 108 to 239
        /// carry no fields here.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// Eight EBCDIC bytes at 0 to 7, read as text by the matching property.
            /// </summary>
            internal static FieldInfo r742pnme = new FieldInfo(0, 8);
            internal static FieldInfo r742pdev = new FieldInfo(8, 4);
            /// <summary>
            /// The four member flags decoded from this byte share their bit values with the
            /// direction byte at 13 and the status byte at 28, so a mask constant is only
            /// meaningful together with the byte it is applied to.
            /// </summary>
            internal static FieldInfo r742pstf = new FieldInfo(12, 1);
            internal static FieldInfo r742pdir = new FieldInfo(13, 1);
            internal static FieldInfo r742ptyp = new FieldInfo(14, 1);
            internal static FieldInfo r742pona = new FieldInfo(16, 8);
            internal static FieldInfo r742podv = new FieldInfo(24, 4);
            /// <summary>
            /// Status byte whose eight bits, 0x80 down to 0x01, are each exposed as a separate
            /// nullable flag property.
            /// </summary>
            internal static FieldInfo r742psta = new FieldInfo(28, 1);
            /// <summary>
            /// Only the top two bits, 0x80 and 0x40, are decoded from this byte; the lower six are
            /// not exposed.
            /// </summary>
            internal static FieldInfo r742pstm = new FieldInfo(29, 1);
            internal static FieldInfo r742pret = new FieldInfo(32, 4);
            internal static FieldInfo r742prst = new FieldInfo(36, 4);
            internal static FieldInfo r742pmxm = new FieldInfo(40, 4);
            internal static FieldInfo r742psig = new FieldInfo(44, 4);
            internal static FieldInfo r742pqln = new FieldInfo(48, 4);
            internal static FieldInfo r742pibr = new FieldInfo(52, 4);
            internal static FieldInfo r742psus = new FieldInfo(56, 4);
            internal static FieldInfo r742papp = new FieldInfo(60, 4);
            internal static FieldInfo r742ptcn = new FieldInfo(64, 8);
            internal static FieldInfo r742pstr = new FieldInfo(72, 16);
            /// <summary>
            /// The same four bytes at 88 are read in two ways, as a Duration through Binary4US and
            /// as the raw unsigned value, so both properties must change together if this offset
            /// moves.
            /// </summary>
            internal static FieldInfo r742piot = new FieldInfo(88, 4);
            internal static FieldInfo r742prct = new FieldInfo(92, 4);
            internal static FieldInfo r742ppnd = new FieldInfo(96, 4);
            internal static FieldInfo r742puse = new FieldInfo(100, 4);
            internal static FieldInfo r742plin = new FieldInfo(104, 4);
            /// <summary>
            /// Sixteen-byte block at 240 holding a sum and a sum of squares of eight bytes each,
            /// followed by a four-byte count at 256. Only the sum is turned into a Duration; the
            /// sum of squares stays a raw unsigned value and is never scaled to time units.
            /// </summary>
            internal static FieldInfo r742pnibTimeSum = new FieldInfo(240, 8);
            internal static FieldInfo r742pnibTimeSsq = new FieldInfo(248, 8);
            /// <summary>
            /// The section must reach at least 260 bytes, 256 plus 4, for this last field to be
            /// read.
            /// </summary>
            internal static FieldInfo r742pnibTimeNum = new FieldInfo(256, 4);
        }

    }
}
