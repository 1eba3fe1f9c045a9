using System;

namespace com.lornelor.smf.smf119
{
    /// <summary>
    /// CUDP  DSECT             UDP RECORD
    /// </summary>
    public class UdpStatistics : com.lornelor.common.SmfData
    {
        /// <summary>
        /// Converter for the 'smf119apTSUDDuration' property.
        /// </summary>
        public NodaTime.Duration? smf119apTSUDDuration { get { return common.MfData.Binary8StckInterval(this.data, Field.smf119apTSUDDuration.offset); } }

        /// <summary>
        /// Converter for the seconds 'smf119apTSUDDuration' property.
        /// </summary>
        public double? smf119apTSUDDurationSeconds { get { return common.MfData.ToSeconds(this.smf119apTSUDDuration); } }

        /// <summary>
        /// Converter for the raw 'smf119apTSUDDuration' property.
        /// </summary>
        public long? smf119apTSUDDurationRawValue { get { return common.MfData.ConvertSignedBinary8(this.data, Field.smf119apTSUDDuration.offset); } }

        /// <summary>
        /// Converter for the 'smf119apTSUDRecData' property.
        /// </summary>
        public ulong? smf119apTSUDRecData { get { return common.MfData.ConvertUnsignedBinary8(this.data, Field.smf119apTSUDRecData.offset); } }

        /// <summary>
        /// Converter for the 'smf119apTSUDrsvd1' property.
        /// </summary>
        public uint? smf119apTSUDrsvd1 { get { return common.MfData.ConvertUnsignedBinary4(this.data, Field.smf119apTSUDRecData.offset); } }

        /// <summary>
        /// Converter for the 'smf119apTSUDRecData32' property.
        /// </summary>
        public uint? smf119apTSUDRecData32 { get { return common.MfData.ConvertUnsignedBinary4(this.data, Field.smf119apTSUDRecData32.offset); } }

        /// <summary>
        /// Converter for the 'smf119apTSUDRecNoPort' property.
        /// </summary>
        public uint? smf119apTSUDRecNoPort { get { return common.MfData.ConvertUnsignedBinary4(this.data, Field.smf119apTSUDRecNoPort.offset); } }

        /// <summary>
        /// Converter for the 'smf119apTSUDNoRec' property.
        /// </summary>
        public uint? smf119apTSUDNoRec { get { return common.MfData.ConvertUnsignedBinary4(this.data, Field.smf119apTSUDNoRec.offset); } }

        /// <summary>
        /// Converter for the 'smf119apTSUDXmtData' property.
        /// </summary>
        public ulong? smf119apTSUDXmtData { get { return common.MfData.ConvertUnsignedBinary8(this.data, Field.smf119apTSUDXmtData.offset); } }

        /// <summary>
        /// Converter for the 'smf119apTSUDrsvd2' property.
        /// </summary>
        public uint? smf119apTSUDrsvd2 { get { return common.MfData.ConvertUnsignedBinary4(this.data, Field.smf119apTSUDXmtData.offset); } }

        /// <summary>
        /// Converter for the 'smf119apTSUDXmtData32' property.
        /// </summary>
        public uint? smf119apTSUDXmtData32 { get { return common.MfData.ConvertUnsignedBinary4(this.data, Field.smf119apTSUDXmtData32.offset); } }

        /// <summary>
        /// Converter for the 'smf119apTSUDEphPortExh' property.
        /// </summary>
        public uint? smf119apTSUDEphPortExh { get { return common.MfData.ConvertUnsignedBinary4(this.data, Field.smf119apTSUDEphPortExh.offset); } }

        /// <summary>
        /// Converter for the 'smf119apTSUDEphPortAvail' property.
        /// </summary>
        public int? smf119apTSUDEphPortAvail { get { return common.MfData.ConvertUnsignedBinary2(this.data, Field.smf119apTSUDEphPortAvail.offset); } }

        /// <summary>
        /// Converter for the 'smf119apTSUDEphPortInUse' property.
        /// </summary>
        public int? smf119apTSUDEphPortInUse { get { return common.MfData.ConvertUnsignedBinary2(this.data, Field.smf119apTSUDEphPortInUse.offset); } }

        /// <summary>
        /// Converter for the 'smf119apTSUDEphPortMxUse' property.
        /// </summary>
        public int? smf119apTSUDEphPortMxUse { get { return common.MfData.ConvertUnsignedBinary2(this.data, Field.smf119apTSUDEphPortMxUse.offset); } }
        /// <summary>
        /// Wraps a section beginning at offset within Data; all Field offsets are relative to it.
        /// </summary>
        private UdpStatistics(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }
        /// <summary>
        /// Factory for the datagram statistics section described by the Field table.
        /// </summary>
        public static UdpStatistics create(byte[] Data, int offset, int length)
        {
            return new UdpStatistics(Data, offset, length);
        }

        /// <summary>
        /// The 8-byte counters at 8 and 24 are overlaid by two 4-byte views each: the first four
        /// bytes (rsvd) and the last four (the 32-bit count). Changing one width or offset means
        /// updating its overlays.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// The duration is read as an 8-byte store-clock interval. The raw value uses a signed
            /// 8-byte read of the same bytes.
            /// </summary>
            public static com.lornelor.common.FieldInfo smf119apTSUDDuration = new com.lornelor.common.FieldInfo(0, 8);
            /// <summary>
            /// A full 64-bit received-data counter. Bytes 8 to 11 and 12 to 15 are also exposed
            /// separately below.
            /// </summary>
            public static com.lornelor.common.FieldInfo smf119apTSUDRecData = new com.lornelor.common.FieldInfo(8, 8);
            public static com.lornelor.common.FieldInfo smf119apTSUDrsvd1 = new com.lornelor.common.FieldInfo(8, 4);
            /// <summary>
            /// The second half of the 8-byte counter: 8 + 4 = 12.
            /// </summary>
            public static com.lornelor.common.FieldInfo smf119apTSUDRecData32 = new com.lornelor.common.FieldInfo(12, 4);
            public static com.lornelor.common.FieldInfo smf119apTSUDRecNoPort = new com.lornelor.common.FieldInfo(16, 4);
            public static com.lornelor.common.FieldInfo smf119apTSUDNoRec = new com.lornelor.common.FieldInfo(20, 4);
            /// <summary>
            /// A 64-bit transmitted-data counter, overlaid like the received one: rsvd2 at 24 and
            /// the 32-bit count at 28.
            /// </summary>
            public static com.lornelor.common.FieldInfo smf119apTSUDXmtData = new com.lornelor.common.FieldInfo(24, 8);
            public static com.lornelor.common.FieldInfo smf119apTSUDrsvd2 = new com.lornelor.common.FieldInfo(24, 4);
            public static com.lornelor.common.FieldInfo smf119apTSUDXmtData32 = new com.lornelor.common.FieldInfo(28, 4);
            /// <summary>
            /// The ephemeral port fields start after the counters: 28 + 4 = 32. A 4-byte count is
            /// followed by three 2-byte values at 36, 38 and 40, so the section needs at least 42
            /// bytes.
            /// </summary>
            public static com.lornelor.common.FieldInfo smf119apTSUDEphPortExh = new com.lornelor.common.FieldInfo(32, 4);
            public static com.lornelor.common.FieldInfo smf119apTSUDEphPortAvail = new com.lornelor.common.FieldInfo(36, 2);
            public static com.lornelor.common.FieldInfo smf119apTSUDEphPortInUse = new com.lornelor.common.FieldInfo(38, 2);
            public static com.lornelor.common.FieldInfo smf119apTSUDEphPortMxUse = new com.lornelor.common.FieldInfo(40, 2);
        }
    }
}
