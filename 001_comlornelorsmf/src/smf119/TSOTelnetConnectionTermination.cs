using System;
using System.Net;

namespace com.lornelor.smf.smf119
{
    /// <summary>
    /// CRECTRC  DSECT    MAPS USER SECTION OF CONNECTION INFORMATION TERMINATION RECORD
    /// </summary>
    public class TSOTelnetConnectionTermination : com.lornelor.common.SmfData
    {
        /// <summary>
        /// Bit mask values for smf119tnCTCOpt
        /// </summary>
        public const uint SMF119TN_CTCOptTerm = 0x40; // 01000000  Terminal type included
        /// <summary>
        /// These masks must match the bit literals passed to ConvertFlag in the flag properties
        /// below. Change both together.
        /// </summary>
        public const uint SMF119TN_CTCOptEOR = 0x20; // 00100000  EOR included
        public const uint SMF119TN_CTCOptBin = 0x10; // 00010000  Binary included
        public const uint SMF119TN_CTCOptEcho = 0x08; // 00001000  Remote echo included
        public const uint SMF119TN_CTCOptGOAH = 0x04; // 00000100  GA and OA included

        /// <summary>
        /// Converter for the 'smf119tnCtrip' property.
        /// </summary>
        public System.Net.IPAddress smf119tnCtrip { get { return common.MfData.ConvertInetV6Address(this.data, Field.smf119tnCtrip.offset); } }

        /// <summary>
        /// Converter for the 'smf119tnCTRIPRFmt' property.
        /// </summary>
        public int? smf119tnCTRIPRFmt { get { return common.MfData.ConvertUnsignedBinary2(this.data, Field.smf119tnCTRIPRFmt.offset); } }

        /// <summary>
        /// Converter for the 'smf119tnCtripIPv4' property.
        /// </summary>
        public System.Net.IPAddress smf119tnCtripIPv4 { get { return common.MfData.ConvertInetV4Address(this.data, Field.smf119tnCtripIPv4.offset); } }

        /// <summary>
        /// Converter for the raw 'smf119tnCtripIPv4' property.
        /// </summary>
        public uint? smf119tnCtripIPv4RawValue { get { return common.MfData.ConvertUnsignedBinary4(this.data, Field.smf119tnCtripIPv4.offset, 4); } }

        /// <summary>
        /// Converter for the 'smf119tnCtlip' property.
        /// </summary>
        public System.Net.IPAddress smf119tnCtlip { get { return common.MfData.ConvertInetV6Address(this.data, Field.smf119tnCtlip.offset); } }

        /// <summary>
        /// Converter for the 'smf119tnCTLIPRFmt' property.
        /// </summary>
        public int? smf119tnCTLIPRFmt { get { return common.MfData.ConvertUnsignedBinary2(this.data, Field.smf119tnCTLIPRFmt.offset); } }

        /// <summary>
        /// Converter for the 'smf119tnCtlipIPv4' property.
        /// </summary>
        public System.Net.IPAddress smf119tnCtlipIPv4 { get { return common.MfData.ConvertInetV4Address(this.data, Field.smf119tnCtlipIPv4.offset); } }

        /// <summary>
        /// Converter for the raw 'smf119tnCtlipIPv4' property.
        /// </summary>
        public uint? smf119tnCtlipIPv4RawValue { get { return common.MfData.ConvertUnsignedBinary4(this.data, Field.smf119tnCtlipIPv4.offset, 4); } }

        /// <summary>
        /// Converter for the 'smf119tnCTRPort' property.
        /// </summary>
        public int? smf119tnCTRPort { get { return common.MfData.ConvertUnsignedBinary2(this.data, Field.smf119tnCTRPort.offset); } }

        /// <summary>
        /// Converter for the 'smf119tnCTLPort' property.
        /// </summary>
        public int? smf119tnCTLPort { get { return common.MfData.ConvertUnsignedBinary2(this.data, Field.smf119tnCTLPort.offset); } }

        /// <summary>
        /// Converter for the 'smf119tnCTNJENode' property.
        /// </summary>
        public string smf119tnCTNJENode { get { return common.MfData.ConvertEbcdic(this.data, Field.smf119tnCTNJENode.offset, Field.smf119tnCTNJENode.length); } }

        /// <summary>
        /// Converter for the 'smf119tnCTInBytes' property.
        /// </summary>
        public ulong? smf119tnCTInBytes { get { return common.MfData.ConvertUnsignedBinary8(this.data, Field.smf119tnCTInBytes.offset); } }

        /// <summary>
        /// Converter for the 'smf119tnCTOutBytes' property.
        /// </summary>
        public ulong? smf119tnCTOutBytes { get { return common.MfData.ConvertUnsignedBinary8(this.data, Field.smf119tnCTOutBytes.offset); } }

        /// <summary>
        /// Converter for the 'smf119tnCTiTime' property.
        /// </summary>
        public NodaTime.LocalTime? smf119tnCTiTime { get { return common.MfData.Binary4x100STime(this.data, Field.smf119tnCTiTime.offset); } }

        /// <summary>
        /// Converter for the raw 'smf119tnCTiTime' property.
        /// </summary>
        public uint? smf119tnCTiTimeRawValue { get { return common.MfData.ConvertUnsignedBinary4(this.data, Field.smf119tnCTiTime.offset); } }

        /// <summary>
        /// Converter for the 'smf119tnCTiDate' property.
        /// </summary>
        public NodaTime.LocalDate? smf119tnCTiDate { get { return common.MfData.SMFDate(this.data, Field.smf119tnCTiDate.offset); } }

        /// <summary>
        /// Converter for the raw 'smf119tnCTiDate' property.
        /// </summary>
        public int? smf119tnCTiDateRawValue { get { return common.MfData.ConvertPacked4(this.data, Field.smf119tnCTiDate.offset); } }

        /// <summary>
        /// Converter for the 'smf119tnCTtTime' property.
        /// </summary>
        public NodaTime.LocalTime? smf119tnCTtTime { get { return common.MfData.Binary4x100STime(this.data, Field.smf119tnCTtTime.offset); } }

        /// <summary>
        /// Converter for the raw 'smf119tnCTtTime' property.
        /// </summary>
        public uint? smf119tnCTtTimeRawValue { get { return common.MfData.ConvertUnsignedBinary4(this.data, Field.smf119tnCTtTime.offset); } }

        /// <summary>
        /// Converter for the 'smf119tnCTtDate' property.
        /// </summary>
        public NodaTime.LocalDate? smf119tnCTtDate { get { return common.MfData.SMFDate(this.data, Field.smf119tnCTtDate.offset); } }

        /// <summary>
        /// Converter for the raw 'smf119tnCTtDate' property.
        /// </summary>
        public int? smf119tnCTtDateRawValue { get { return common.MfData.ConvertPacked4(this.data, Field.smf119tnCTtDate.offset); } }

        /// <summary>
        /// Converter for the 'smf119tnCTDur' property.
        /// </summary>
        public NodaTime.Duration? smf119tnCTDur { get { return common.MfData.Binary4x100S(this.data, Field.smf119tnCTDur.offset); } }

        /// <summary>
        /// Converter for the seconds 'smf119tnCTDur' property.
        /// </summary>
        public double? smf119tnCTDurSeconds { get { return common.MfData.ToSeconds(this.smf119tnCTDur); } }

        /// <summary>
        /// Converter for the raw 'smf119tnCTDur' property.
        /// </summary>
        public uint? smf119tnCTDurRawValue { get { return common.MfData.ConvertUnsignedBinary4(this.data, Field.smf119tnCTDur.offset); } }

        /// <summary>
        /// Converter for the 'smf119tnCTCOpt' property.
        /// </summary>
        public int? smf119tnCTCOpt { get { return common.MfData.ConvertUnsignedBinary1(this.data, Field.smf119tnCTCOpt.offset); } }

        /// <summary>
        /// Converter for calculated bits for 'smf119tnCTCOptTerm'
        /// </summary>
        public bool? smf119tnCTCOptTerm { get { return this.smf119tnCTCOpt == null ? (bool?)null : common.MfData.ConvertFlag(this.data, (long)this.smf119tnCTCOpt.Value, 0b01000000); } }

        /// <summary>
        /// Converter for calculated bits for 'smf119tnCTCOptEOR'
        /// </summary>
        public bool? smf119tnCTCOptEOR { get { return this.smf119tnCTCOpt == null ? (bool?)null : common.MfData.ConvertFlag(this.data, (long)this.smf119tnCTCOpt.Value, 0b00100000); } }

        /// <summary>
        /// Converter for calculated bits for 'smf119tnCTCOptBin'
        /// </summary>
        public bool? smf119tnCTCOptBin { get { return this.smf119tnCTCOpt == null ? (bool?)null : common.MfData.ConvertFlag(this.data, (long)this.smf119tnCTCOpt.Value, 0b00010000); } }

        /// <summary>
        /// Converter for calculated bits for 'smf119tnCTCOptEcho'
        /// </summary>
        public bool? smf119tnCTCOptEcho { get { return this.smf119tnCTCOpt == null ? (bool?)null : common.MfData.ConvertFlag(this.data, (long)this.smf119tnCTCOpt.Value, 0b00001000); } }

        /// <summary>
        /// Converter for calculated bits for 'smf119tnCTCOptGOAH'
        /// </summary>
        public bool? smf119tnCTCOptGOAH { get { return this.smf119tnCTCOpt == null ? (bool?)null : common.MfData.ConvertFlag(this.data, (long)this.smf119tnCTCOpt.Value, 0b00000100); } }

        /// <summary>
        /// Converter for the 'smf119tnCtdevt' property.
        /// </summary>
        public string smf119tnCtdevt { get { return common.MfData.ConvertEbcdic(this.data, Field.smf119tnCtdevt.offset, Field.smf119tnCtdevt.length); } }
        /// <summary>
        /// Wraps a section starting at offset in Data; every Field offset is relative to that
        /// start.
        /// </summary>
        private TSOTelnetConnectionTermination(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }
        /// <summary>
        /// Factory for the termination section; the layout is fixed by the Field table below.
        /// </summary>
        public static TSOTelnetConnectionTermination create(byte[] Data, int offset, int length)
        {
            return new TSOTelnetConnectionTermination(Data, offset, length);
        }

        /// <summary>
        /// The layout mirrors the initiation section for the first 36 bytes: two overlaid 16-byte
        /// addresses, then two 2-byte ports at 32 and 34. From 36 on, the fields are specific to
        /// termination.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// An IPv4 address appears here in mapped form. The format field at 10 to 11 tells
            /// which of the two readings applies.
            /// </summary>
            public static common.FieldInfo smf119tnCtrip = new common.FieldInfo(0, 16);
            public static common.FieldInfo smf119tnCTRIPRFmt = new common.FieldInfo(10, 2);
            /// <summary>
            /// This overlays bytes 12 to 15 of the remote address, so it must stay inside the 0 to
            /// 15 range.
            /// </summary>
            public static common.FieldInfo smf119tnCtripIPv4 = new common.FieldInfo(12, 4);
            public static common.FieldInfo smf119tnCtlip = new common.FieldInfo(16, 16);
            public static common.FieldInfo smf119tnCTLIPRFmt = new common.FieldInfo(26, 2);
            public static common.FieldInfo smf119tnCtlipIPv4 = new common.FieldInfo(28, 4);
            public static common.FieldInfo smf119tnCTRPort = new common.FieldInfo(32, 2);
            public static common.FieldInfo smf119tnCTLPort = new common.FieldInfo(34, 2);
            /// <summary>
            /// An 8-byte EBCDIC text field: 36 + 8 = 44, where the byte counters start.
            /// </summary>
            public static common.FieldInfo smf119tnCTNJENode = new common.FieldInfo(36, 8);
            /// <summary>
            /// The two byte counters are 8-byte unsigned values, at 44 to 51 and 52 to 59.
            /// </summary>
            public static common.FieldInfo smf119tnCTInBytes = new common.FieldInfo(44, 8);
            public static common.FieldInfo smf119tnCTOutBytes = new common.FieldInfo(52, 8);
            /// <summary>
            /// There are two time/date pairs: initiation at 60 to 67 and termination at 68 to 75.
            /// Each date is also exposed raw as a packed value over the same 4 bytes.
            /// </summary>
            public static common.FieldInfo smf119tnCTiTime = new common.FieldInfo(60, 4);
            public static common.FieldInfo smf119tnCTiDate = new common.FieldInfo(64, 4);
            public static common.FieldInfo smf119tnCTtTime = new common.FieldInfo(68, 4);
            public static common.FieldInfo smf119tnCTtDate = new common.FieldInfo(72, 4);
            /// <summary>
            /// A 4-byte duration at 76 to 79, exposed as a Duration, as seconds, and as a raw
            /// count.
            /// </summary>
            public static common.FieldInfo smf119tnCTDur = new common.FieldInfo(76, 4);
            /// <summary>
            /// One option byte at 80, whose bits are tested by the flag properties. Bytes 81 to 83
            /// are not mapped.
            /// </summary>
            public static common.FieldInfo smf119tnCTCOpt = new common.FieldInfo(80, 1);
            /// <summary>
            /// Device type text covering 84 to 103, so the section needs at least 104 bytes.
            /// </summary>
            public static common.FieldInfo smf119tnCtdevt = new common.FieldInfo(84, 20);
        }
    }
}
