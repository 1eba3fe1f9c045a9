namespace com.lornelor.smf.cics.statistics
{
    using System;
    using byte1 = System.SByte;
    using unsignedbyte = System.Byte;
    using halfword = System.Int16;
    using unsignedhalfword = System.UInt16;
    using fullword = System.Int32; 
    using unsignedfullword = System.UInt32; 
    using doubleword = System.Int64;
    using NodaTime;
    using com.lornelor.common;

    // <summary>Statistics on a CICS TLS Cipher.</summary>
    public class TlsCipherStatistics : SmfData
    {
        // Subtype 151
        public const uint SOCIDR = 151; 

        // Offsets of fields in the static portion of the section.
        internal static class Field
        {
            public static FieldInfo socdsLen = new FieldInfo(0, 2);
            public static FieldInfo socdsId = new FieldInfo(2, 2);
            public static FieldInfo socdsVers = new FieldInfo(4, 1);
            /// <summary>
            /// The cipher is read as four EBCDIC characters, not as a number.
            /// </summary>
            public static FieldInfo socCipher = new FieldInfo(8, 4);
            /// <summary>
            /// The four counters split each negotiation by inbound or outbound direction and by the
            /// TLS path used.
            /// </summary>
            public static FieldInfo socTimesCicstlsInbUsed = new FieldInfo(12, 4);
            public static FieldInfo socTimesCicstlsOutbUsed = new FieldInfo(16, 4);
            public static FieldInfo socTimesAttlsInbUsed = new FieldInfo(20, 4);
            public static FieldInfo socTimesAttlsOutbUsed = new FieldInfo(24, 4);
        }

        private TlsCipherStatistics(Byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        // <summary>SOCDSlen - Structure length</summary>
        public int? socdsLen
        {
            get
            {
                return ConvertUnsignedBinary2(data, 0);  // halfword
            }
        }

        // <summary>SOCDSid - Self-defining section ID</summary>
        public int? socdsId
        {
            get
            {
                return ConvertUnsignedBinary2(data, 2);  // halfword
            }
        }

        // <summary>SOCDSvers - Mapping version number</summary>
        public int? socdsVers
        {
            get
            {
                // Only this section reads the version byte as signed, so a byte value of 128 or
                // more comes back negative here.
                return ConvertSignedBinary1(data, 4);  // byte1
            }
        }

        // <summary>SOCCipher - TLS Cipher definition</summary>
        public string socCipher
        {
            get
            {
                return ConvertEbcdic(data, 8, 4);
            }
        }

        // <summary>SOCTimesCicstlsInbUsed - Number of times this CipherName was negotiated for Inbound connections CICSTLS, CICSAPPL</summary>
        public uint? socTimesCicstlsInbUsed
        {
            get
            {
                return ConvertUnsignedBinary4(data, 12);  // fullword
            }
        }

        // <summary>SOCTimesCicstlsOutbUsed - Number of times this CipherName was negotiated for Outbound connections CICSTLS, CICSAPPL</summary>
        public uint? socTimesCicstlsOutbUsed
        {
            get
            {
                return ConvertUnsignedBinary4(data, 16);  // fullword
            }
        }

        // <summary>SOCTimesAttlsInbUsed - Number of times this CipherName was negotiated for Inbound connections CICSTCP</summary>
        public uint? socTimesAttlsInbUsed
        {
            get
            {
                return ConvertUnsignedBinary4(data, 20);  // fullword
            }
        }

        // <summary>SOCTimesAttlsOutbUsed - Number of times this CipherName was negotiated for Outbound connections CICSTCP</summary>
        public uint? socTimesAttlsOutbUsed
        {
            get
            {
                return ConvertUnsignedBinary4(data, 24);  // fullword
            }
        }

        /// <summary>
        /// Factory used in place of the private constructor, as in the other statistics sections.
        /// </summary>
        public static TlsCipherStatistics create(Byte[] Data, int offset, int length)
        {
            return new TlsCipherStatistics(Data, offset, length);
        }
    }
}
