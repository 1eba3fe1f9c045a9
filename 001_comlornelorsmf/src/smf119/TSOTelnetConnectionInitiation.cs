using System;
using System.Net;

namespace com.lornelor.smf.smf119
{
    /// <summary>
    /// CINETCI  DSECT        MAPS USER SECTION OF CINET INITIATION RECORD               
    /// </summary>
    public class TSOTelnetConnectionInitiation : com.lornelor.common.SmfData
    {
        /// <summary>
        /// Converter for the 'smf119tnCirip' property.
        /// </summary>
        public System.Net.IPAddress smf119tnCirip { get { return common.MfData.ConvertInetV6Address(this.data, Field.smf119tnCirip.offset); } }

        /// <summary>
        /// Converter for the 'smf119tnCIRIPRFmt' property.
        /// </summary>
        public int? smf119tnCIRIPRFmt { get { return common.MfData.ConvertUnsignedBinary2(this.data, Field.smf119tnCIRIPRFmt.offset); } }

        /// <summary>
        /// Converter for the 'smf119tnCiripIPv4' property.
        /// </summary>
        public System.Net.IPAddress smf119tnCiripIPv4 { get { return common.MfData.ConvertInetV4Address(this.data, Field.smf119tnCiripIPv4.offset); } }

        /// <summary>
        /// Converter for the raw 'smf119tnCiripIPv4' property.
        /// </summary>
        public uint? smf119tnCiripIPv4RawValue { get { return common.MfData.ConvertUnsignedBinary4(this.data, Field.smf119tnCiripIPv4.offset, 4); } }

        /// <summary>
        /// Converter for the 'smf119tnCilip' property.
        /// </summary>
        public System.Net.IPAddress smf119tnCilip { get { return common.MfData.ConvertInetV6Address(this.data, Field.smf119tnCilip.offset); } }

        /// <summary>
        /// Converter for the 'smf119tnCILIPRFmt' property.
        /// </summary>
        public int? smf119tnCILIPRFmt { get { return common.MfData.ConvertUnsignedBinary2(this.data, Field.smf119tnCILIPRFmt.offset); } }

        /// <summary>
        /// Converter for the 'smf119tnCilipIPv4' property.
        /// </summary>
        public System.Net.IPAddress smf119tnCilipIPv4 { get { return common.MfData.ConvertInetV4Address(this.data, Field.smf119tnCilipIPv4.offset); } }

        /// <summary>
        /// Converter for the raw 'smf119tnCilipIPv4' property.
        /// </summary>
        public uint? smf119tnCilipIPv4RawValue { get { return common.MfData.ConvertUnsignedBinary4(this.data, Field.smf119tnCilipIPv4.offset, 4); } }

        /// <summary>
        /// Converter for the 'smf119tnCIRPort' property.
        /// </summary>
        public int? smf119tnCIRPort { get { return common.MfData.ConvertUnsignedBinary2(this.data, Field.smf119tnCIRPort.offset); } }

        /// <summary>
        /// Converter for the 'smf119tnCILPort' property.
        /// </summary>
        public int? smf119tnCILPort { get { return common.MfData.ConvertUnsignedBinary2(this.data, Field.smf119tnCILPort.offset); } }

        /// <summary>
        /// Converter for the 'smf119tnCITime' property.
        /// </summary>
        public NodaTime.LocalTime? smf119tnCITime { get { return common.MfData.Binary4x100STime(this.data, Field.smf119tnCITime.offset); } }

        /// <summary>
        /// Converter for the raw 'smf119tnCITime' property.
        /// </summary>
        public uint? smf119tnCITimeRawValue { get { return common.MfData.ConvertUnsignedBinary4(this.data, Field.smf119tnCITime.offset); } }

        /// <summary>
        /// Converter for the 'smf119tnCIDate' property.
        /// </summary>
        public NodaTime.LocalDate? smf119tnCIDate { get { return common.MfData.SMFDate(this.data, Field.smf119tnCIDate.offset); } }

        /// <summary>
        /// Converter for the raw 'smf119tnCIDate' property.
        /// </summary>
        public int? smf119tnCIDateRawValue { get { return common.MfData.ConvertPacked4(this.data, Field.smf119tnCIDate.offset); } }
        /// <summary>
        /// The record section starts at offset within Data; all Field offsets below are relative to
        /// it.
        /// </summary>
        private TSOTelnetConnectionInitiation(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }
        /// <summary>
        /// The only way to build this type. It wraps the given buffer region, and the layout is
        /// fixed by the Field table.
        /// </summary>
        public static TSOTelnetConnectionInitiation create(byte[] Data, int offset, int length)
        {
            return new TSOTelnetConnectionInitiation(Data, offset, length);
        }

        /// <summary>
        /// Offsets are relative to the section start, and some fields overlay each other on
        /// purpose. The remote address spans bytes 0 to 15, with its format at 10 to 11 and an IPv4
        /// form at 12 to 15. The local address repeats that pattern at 16 to 31.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// All 16 address bytes are read as IPv6, so an IPv4 address shows up here in its
            /// mapped form. Use the IPv4 property when the format field says so.
            /// </summary>
            public static common.FieldInfo smf119tnCirip = new common.FieldInfo(0, 16);
            public static common.FieldInfo smf119tnCIRIPRFmt = new common.FieldInfo(10, 2);
            /// <summary>
            /// This is the last four bytes of the 16-byte remote address, not a separate field.
            /// Changing its offset alone would break the overlay.
            /// </summary>
            public static common.FieldInfo smf119tnCiripIPv4 = new common.FieldInfo(12, 4);
            /// <summary>
            /// The local address starts right after the remote one: 0 + 16 = 16.
            /// </summary>
            public static common.FieldInfo smf119tnCilip = new common.FieldInfo(16, 16);
            public static common.FieldInfo smf119tnCILIPRFmt = new common.FieldInfo(26, 2);
            public static common.FieldInfo smf119tnCilipIPv4 = new common.FieldInfo(28, 4);
            /// <summary>
            /// The ports follow both addresses: 16 + 16 = 32. Each is a 2-byte unsigned value.
            /// </summary>
            public static common.FieldInfo smf119tnCIRPort = new common.FieldInfo(32, 2);
            public static common.FieldInfo smf119tnCILPort = new common.FieldInfo(34, 2);
            public static common.FieldInfo smf119tnCITime = new common.FieldInfo(36, 4);
            /// <summary>
            /// The date is read both as an SMF date and as a 4-byte packed value, over the same
            /// bytes 40 to 43.
            /// </summary>
            public static common.FieldInfo smf119tnCIDate = new common.FieldInfo(40, 4);
        }
    }
}
