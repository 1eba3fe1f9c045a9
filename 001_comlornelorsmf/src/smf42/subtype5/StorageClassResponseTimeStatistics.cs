/*
 * Exposes the fields of one fixed-layout 160-byte section as read-only properties, each decoded
 * from the buffer held by the SmfData base every time it is read. Instances come only from the
 * static create factory, because the constructor is private. Each time field appears three ways: a
 * Duration from an MfData converter, a seconds double derived from that Duration, and the
 * undecoded unsigned integer from the same bytes. The nested Field class repeats every offset and
 * width, so both must be changed together when the layout changes.
 */
using System;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype5
{
    public class StorageClassResponseTimeStatistics : SmfData
    {
        // Length constants
        public const uint SMF4205A_LEN = 160;

        /// <summary>
        /// The constructor is private so that callers go through create; the buffer, offset and
        /// length go unchanged to the SmfData base, which supplies the data array the accessors
        /// read.
        /// </summary>
        private StorageClassResponseTimeStatistics(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        // Property accessors

        public Int32? s42scrnl { get { return MfData.ConvertUnsignedBinary2(data, 0); } }
        /// <summary>
        /// Reads a name whose byte count is s42scrnl, starting just after that 2-byte count. It
        /// returns null instead of reading when the buffer is too short, or when s42scrnl is null,
        /// since the lifted comparison is then false. For a count of 8 the buffer must hold at
        /// least 10 bytes, and bytes 2 to 9 are converted. The next field starts at 32, so the name
        /// area spans at most 30 bytes.
        /// </summary>
        public string s42scrnn { get { return (data.Length >= 2 + s42scrnl) ? MfData.ConvertEbcdic(data, 2, s42scrnl) : null; } }
        /// <summary>
        /// Offsets 32 to 48 hold five 4-byte time values decoded with Binary4x128US. Each has a
        /// Seconds twin and a RawValue twin over the same four bytes.
        /// </summary>
        public Duration? s42scior { get { return MfData.Binary4x128US(data, 32); } }
        /// <summary>
        /// Goes through the s42scior property, so the bytes are decoded again on each call, and a
        /// null Duration is passed straight to ToSeconds.
        /// </summary>
        public double? s42sciorSeconds { get { return MfData.ToSeconds(s42scior); } }
        /// <summary>
        /// Returns the unconverted unsigned integer at offset 32, so callers can check or rescale
        /// the Duration conversion themselves.
        /// </summary>
        public UInt32? s42sciorRawValue { get { return MfData.ConvertUnsignedBinary4(data, 32); } }
        public Duration? s42scioc { get { return MfData.Binary4x128US(data, 36); } }
        public double? s42sciocSeconds { get { return MfData.ToSeconds(s42scioc); } }
        public UInt32? s42sciocRawValue { get { return MfData.ConvertUnsignedBinary4(data, 36); } }
        public Duration? s42sciop { get { return MfData.Binary4x128US(data, 40); } }
        public double? s42sciopSeconds { get { return MfData.ToSeconds(s42sciop); } }
        public UInt32? s42sciopRawValue { get { return MfData.ConvertUnsignedBinary4(data, 40); } }
        public Duration? s42sciod { get { return MfData.Binary4x128US(data, 44); } }
        public double? s42sciodSeconds { get { return MfData.ToSeconds(s42sciod); } }
        public UInt32? s42sciodRawValue { get { return MfData.ConvertUnsignedBinary4(data, 44); } }
        public Duration? s42scioq { get { return MfData.Binary4x128US(data, 48); } }
        public double? s42scioqSeconds { get { return MfData.ToSeconds(s42scioq); } }
        public UInt32? s42scioqRawValue { get { return MfData.ConvertUnsignedBinary4(data, 48); } }
        /// <summary>
        /// Offsets 52 to 80 are eight plain unsigned 4-byte values with no time conversion.
        /// </summary>
        public UInt32? s42scion { get { return MfData.ConvertUnsignedBinary4(data, 52); } }
        public UInt32? s42sccnd { get { return MfData.ConvertUnsignedBinary4(data, 56); } }
        public UInt32? s42schit { get { return MfData.ConvertUnsignedBinary4(data, 60); } }
        public UInt32? s42scwcn { get { return MfData.ConvertUnsignedBinary4(data, 64); } }
        public UInt32? s42scwhi { get { return MfData.ConvertUnsignedBinary4(data, 68); } }
        public UInt32? s42scseq { get { return MfData.ConvertUnsignedBinary4(data, 72); } }
        public UInt32? s42scrlc { get { return MfData.ConvertUnsignedBinary4(data, 76); } }
        public UInt32? s42scicl { get { return MfData.ConvertUnsignedBinary4(data, 80); } }
        /// <summary>
        /// These two time fields at 84 and 88 use the Binary4x128US converter, like the group at 32
        /// to 48, not the Binary4US used from 104 onward.
        /// </summary>
        public Duration? s42scdao { get { return MfData.Binary4x128US(data, 84); } }
        public double? s42scdaoSeconds { get { return MfData.ToSeconds(s42scdao); } }
        public UInt32? s42scdaoRawValue { get { return MfData.ConvertUnsignedBinary4(data, 84); } }
        public Duration? s42scrdd { get { return MfData.Binary4x128US(data, 88); } }
        public double? s42scrddSeconds { get { return MfData.ToSeconds(s42scrdd); } }
        public UInt32? s42scrddRawValue { get { return MfData.ConvertUnsignedBinary4(data, 88); } }
        public UInt32? s42scrdt { get { return MfData.ConvertUnsignedBinary4(data, 92); } }
        public UInt32? s42schrd { get { return MfData.ConvertUnsignedBinary4(data, 96); } }
        public UInt32? s42schwr { get { return MfData.ConvertUnsignedBinary4(data, 100); } }
        /// <summary>
        /// From 104 to 136 the nine time fields use Binary4US, so an accessor copied between this
        /// group and the earlier ones would compute its Duration differently.
        /// </summary>
        public Duration? s42scr1u { get { return MfData.Binary4US(data, 104); } }
        public double? s42scr1uSeconds { get { return MfData.ToSeconds(s42scr1u); } }
        public UInt32? s42scr1uRawValue { get { return MfData.ConvertUnsignedBinary4(data, 104); } }
        public Duration? s42scc1u { get { return MfData.Binary4US(data, 108); } }
        public double? s42scc1uSeconds { get { return MfData.ToSeconds(s42scc1u); } }
        public UInt32? s42scc1uRawValue { get { return MfData.ConvertUnsignedBinary4(data, 108); } }
        public Duration? s42scp1u { get { return MfData.Binary4US(data, 112); } }
        public double? s42scp1uSeconds { get { return MfData.ToSeconds(s42scp1u); } }
        public UInt32? s42scp1uRawValue { get { return MfData.ConvertUnsignedBinary4(data, 112); } }
        public Duration? s42scd1u { get { return MfData.Binary4US(data, 116); } }
        public double? s42scd1uSeconds { get { return MfData.ToSeconds(s42scd1u); } }
        public UInt32? s42scd1uRawValue { get { return MfData.ConvertUnsignedBinary4(data, 116); } }
        public Duration? s42scq1u { get { return MfData.Binary4US(data, 120); } }
        public double? s42scq1uSeconds { get { return MfData.ToSeconds(s42scq1u); } }
        public UInt32? s42scq1uRawValue { get { return MfData.ConvertUnsignedBinary4(data, 120); } }
        public Duration? s42sca1u { get { return MfData.Binary4US(data, 124); } }
        public double? s42sca1uSeconds { get { return MfData.ToSeconds(s42sca1u); } }
        public UInt32? s42sca1uRawValue { get { return MfData.ConvertUnsignedBinary4(data, 124); } }
        public Duration? s42sct1u { get { return MfData.Binary4US(data, 128); } }
        public double? s42sct1uSeconds { get { return MfData.ToSeconds(s42sct1u); } }
        public UInt32? s42sct1uRawValue { get { return MfData.ConvertUnsignedBinary4(data, 128); } }
        public Duration? s42scb1u { get { return MfData.Binary4US(data, 132); } }
        public double? s42scb1uSeconds { get { return MfData.ToSeconds(s42scb1u); } }
        public UInt32? s42scb1uRawValue { get { return MfData.ConvertUnsignedBinary4(data, 132); } }
        public Duration? s42scm1u { get { return MfData.Binary4US(data, 136); } }
        public double? s42scm1uSeconds { get { return MfData.ToSeconds(s42scm1u); } }
        public UInt32? s42scm1uRawValue { get { return MfData.ConvertUnsignedBinary4(data, 136); } }
        /// <summary>
        /// Read as a signed 4-byte value, unlike the unsigned fields around it.
        /// </summary>
        public Int32? s42scsno { get { return MfData.ConvertSignedBinary4(data, 140); } }
        /// <summary>
        /// A 2-byte unsigned value widened to Int32; no accessor reads bytes 146 and 147, so the
        /// next field begins at 148.
        /// </summary>
        public Int32? s42scsnl { get { return MfData.ConvertUnsignedBinary2(data, 144); } }
        public UInt32? s42sccnt { get { return MfData.ConvertUnsignedBinary4(data, 148); } }
        /// <summary>
        /// The only 8-byte field, decoded with Binary8USSeconds, with a raw twin from
        /// ConvertUnsignedBinary8, which is why that twin is UInt64. It ends at 152 + 8 = 160,
        /// which matches SMF4205A_LEN.
        /// </summary>
        public Duration? s42sccrp { get { return MfData.Binary8USSeconds(data, 152); } }
        public double? s42sccrpSeconds { get { return MfData.ToSeconds(s42sccrp); } }
        public UInt64? s42sccrpRawValue { get { return MfData.ConvertUnsignedBinary8(data, 152); } }

        /// <summary>
        /// The only way to get an instance; it makes no checks of its own before calling the
        /// constructor.
        /// </summary>
        public static StorageClassResponseTimeStatistics create(byte[] Data, int offset, int length)
        {
            return new StorageClassResponseTimeStatistics(Data, offset, length);
        }

        /// <summary>
        /// Records each field as FieldInfo(offset, length), copying the offsets the accessors
        /// hard-code; the accessors never read these entries, so nothing in code keeps the two in
        /// step.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo s42scrnl = new FieldInfo(0, 2);
            public static FieldInfo s42scrnn = new FieldInfo(2, 0);  // Variable length, not known until we parse the data
            public static FieldInfo s42scior = new FieldInfo(32, 4);
            public static FieldInfo s42scioc = new FieldInfo(36, 4);
            public static FieldInfo s42sciop = new FieldInfo(40, 4);
            public static FieldInfo s42sciod = new FieldInfo(44, 4);
            public static FieldInfo s42scioq = new FieldInfo(48, 4);
            public static FieldInfo s42scion = new FieldInfo(52, 4);
            public static FieldInfo s42sccnd = new FieldInfo(56, 4);
            public static FieldInfo s42schit = new FieldInfo(60, 4);
            public static FieldInfo s42scwcn = new FieldInfo(64, 4);
            public static FieldInfo s42scwhi = new FieldInfo(68, 4);
            public static FieldInfo s42scseq = new FieldInfo(72, 4);
            public static FieldInfo s42scrlc = new FieldInfo(76, 4);
            public static FieldInfo s42scicl = new FieldInfo(80, 4);
            public static FieldInfo s42scdao = new FieldInfo(84, 4);
            public static FieldInfo s42scrdd = new FieldInfo(88, 4);
            public static FieldInfo s42scrdt = new FieldInfo(92, 4);
            public static FieldInfo s42schrd = new FieldInfo(96, 4);
            public static FieldInfo s42schwr = new FieldInfo(100, 4);
            public static FieldInfo s42scr1u = new FieldInfo(104, 4);
            public static FieldInfo s42scc1u = new FieldInfo(108, 4);
            public static FieldInfo s42scp1u = new FieldInfo(112, 4);
            public static FieldInfo s42scd1u = new FieldInfo(116, 4);
            public static FieldInfo s42scq1u = new FieldInfo(120, 4);
            public static FieldInfo s42sca1u = new FieldInfo(124, 4);
            public static FieldInfo s42sct1u = new FieldInfo(128, 4);
            public static FieldInfo s42scb1u = new FieldInfo(132, 4);
            public static FieldInfo s42scm1u = new FieldInfo(136, 4);
            public static FieldInfo s42scsno = new FieldInfo(140, 4);
            public static FieldInfo s42scsnl = new FieldInfo(144, 2);
            public static FieldInfo s42sccnt = new FieldInfo(148, 4);
            public static FieldInfo s42sccrp = new FieldInfo(152, 8);
        }
    }
}
