namespace com.lornelor.smf.cics.statistics
{
    using System;
    using NodaTime;
    using com.lornelor.common;

    // <summary>Statistics on a CICS Terminal.</summary>
    public class TerminalStatistics : SmfData
    {
        // Subtype 34
        public const uint A06IDR = 34; // 1 B'00100010' A06IDR, '22'x REL/1 (RDO COLLECT, Terminal definition statistics data)
        // Subtype 82
        public const uint A06IDL = 82; // 1 B'01010010' A06IDL, '52'x REL/1
        // Version 1
        public const uint A06VERS = 1;
        // length
        public const uint A06CLEN = 108;

        // Offsets of fields in the static portion of the section.
        internal static class Field
        {
            public static FieldInfo a06len = new FieldInfo(0, 2);
            public static FieldInfo a06id = new FieldInfo(2, 2);
            public static FieldInfo a06dvers = new FieldInfo(4, 1);
            /// <summary>
            /// The terminal ID is four EBCDIC characters, so a shorter ID fills the rest of the
            /// field with padding.
            /// </summary>
            public static FieldInfo a06teti = new FieldInfo(8, 4);
            public static FieldInfo a06tett = new FieldInfo(12, 1);
            public static FieldInfo a06eamib = new FieldInfo(13, 1);
            /// <summary>
            /// Bytes 14 and 15 are not mapped, which keeps A06LENP aligned on offset 16.
            /// </summary>
            public static FieldInfo a06lenp = new FieldInfo(16, 4);
            public static FieldInfo a06teni = new FieldInfo(20, 4);
            public static FieldInfo a06teno = new FieldInfo(24, 4);
            public static FieldInfo a06teot = new FieldInfo(28, 4);
            public static FieldInfo a06csvc = new FieldInfo(32, 4);
            public static FieldInfo a06tete = new FieldInfo(36, 4);
            public static FieldInfo a06teoe = new FieldInfo(40, 4);
            public static FieldInfo a06tcnt = new FieldInfo(44, 4);
            public static FieldInfo a06scnt = new FieldInfo(48, 4);
            /// <summary>
            /// A06MCNT is two bytes, so bytes 54 and 55 are skipped and A06LUNAM starts at 56.
            /// </summary>
            public static FieldInfo a06mcnt = new FieldInfo(52, 2);
            public static FieldInfo a06lunam = new FieldInfo(56, 8);
            /// <summary>
            /// A06PRTY is a single byte, so bytes 65 to 67 are skipped before A06STG.
            /// </summary>
            public static FieldInfo a06prty = new FieldInfo(64, 1);
            public static FieldInfo a06stg = new FieldInfo(68, 4);
            public static FieldInfo a06sysid = new FieldInfo(72, 4);
            public static FieldInfo a06ontm = new FieldInfo(76, 8);
            public static FieldInfo a06offtm = new FieldInfo(84, 8);
            public static FieldInfo a06gontm = new FieldInfo(92, 8);
            /// <summary>
            /// The last field ends at byte 108, which matches A06CLEN.
            /// </summary>
            public static FieldInfo a06goftm = new FieldInfo(100, 8);
        }

        private TerminalStatistics(Byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        // <summary>Structure length</summary>
        public int? a06len
        {
            get
            {
                return ConvertUnsignedBinary2(data, 0);
            }
        }

        // <summary>Self-defining section ID</summary>
        public int? a06id
        {
            get
            {
                return ConvertUnsignedBinary2(data, 2);
            }
        }

        // <summary>Mapping version number</summary>
        public int? a06dvers
        {
            get
            {
                return ConvertUnsignedBinary1(data, 4);
            }
        }

        // <summary>A06TETI: Terminal data element - terminal ID</summary>
        public string a06teti
        {
            get
            {
                return ConvertEbcdic(data, 8, 4);
            }
        }

        // <summary>A06TETT: Terminal type</summary>
        public int? a06tett
        {
            get
            {
                return ConvertUnsignedBinary1(data, 12);
            }
        }

        // <summary>A06EAMIB: Extended attributes map</summary>
        public int? a06eamib
        {
            get
            {
                return ConvertUnsignedBinary1(data, 13);
            }
        }

        // <summary>A06LENP: Indicates the length of incoming data for the last transaction (for autoinstall terminals) </summary>
        public int? a06lenp
        {
            get
            {
                // Like the counters around it, this field is a binary fullword.
                return (int?)ConvertUnsignedBinary4(data, 16);
            }
        }

        // <summary>A06TENI: Inbound messages - all transactions</summary>
        public uint? a06teni
        {
            get
            {
                return ConvertUnsignedBinary4(data, 20);
            }
        }

        // <summary>A06TENO: Outbound messages - all transactions</summary>
        public uint? a06teno
        {
            get
            {
                return ConvertUnsignedBinary4(data, 24);
            }
        }

        // <summary>A06TEOT: Transaction messages exit invoked</summary>
        public uint? a06teot
        {
            get
            {
                return ConvertUnsignedBinary4(data, 28);
            }
        }

        // <summary>A06CSVC: Mirror TS write messages - all transactions</summary>
        public uint? a06csvc
        {
            get
            {
                return ConvertUnsignedBinary4(data, 32);
            }
        }

        // <summary>A06TETE: Errors - all transactions</summary>
        public uint? a06tete
        {
            get
            {
                return ConvertUnsignedBinary4(data, 36);
            }
        }

        // <summary>A06TEOE: Transaction error exit invoked</summary>
        public uint? a06teoe
        {
            get
            {
                return ConvertUnsignedBinary4(data, 40);
            }
        }

        // <summary>A06TCNT: Average transaction response time (in milliseconds)</summary>
        public uint? a06tcnt
        {
            get
            {
                return ConvertUnsignedBinary4(data, 44);
            }
        }

        // <summary>A06SCNT: Holding time for terminals (in milliseconds)</summary>
        public uint? a06scnt
        {
            get
            {
                return ConvertUnsignedBinary4(data, 48);
            }
        }

        // <summary>A06MCNT: Number of tasks which have used this terminal</summary>
        public int? a06mcnt
        {
            get
            {
                return ConvertUnsignedBinary2(data, 52);
            }
        }

        // <summary>A06LUNAM: LU name (applies to MRO shippable terminals only)</summary>
        public string a06lunam
        {
            get
            {
                return ConvertEbcdic(data, 56, 8);
            }
        }

        // <summary>A06PRTY: Resource priority</summary>
        public string a06prty
        {
            get
            {
                // The priority is one EBCDIC character and is returned as text, not as a number.
                return ConvertEbcdic(data, 64, 1);
            }
        }

        // <summary>A06STG: Terminal storage high water mark (in K Bytes)</summary>
        public uint? a06stg
        {
            get
            {
                return ConvertUnsignedBinary4(data, 68);
            }
        }

        // <summary>A06SYSID: Back-end system for terminal (applies to MRO shippable terminals only)</summary>
        public string a06sysid
        {
            get
            {
                return ConvertEbcdic(data, 72, 4);
            }
        }

        // <summary>A06ONTM: Date/Time of Install</summary>
        public LocalDateTime? a06ontm
        {
            get
            {
                // A06ONTM and A06OFTM are read as local time without a zone, while A06GONTM and
                // A06GOFTM are read as zoned values.
                return Binary8xStckLocalTime(data, 76);
            }
        }
        // <summary>A06ONTM: Date/Time of Install raw value</summary>
        public ulong? a06ontmRawValue
        {
            get
            {
                // The raw value is unsigned, unlike the interval raw values in the autoinstall
                // section, so the full eight bytes keep their magnitude.
                return ConvertUnsignedBinary8(data, 76);
            }
        }

        // <summary>A06OFTM: Date/Time of Delete</summary>
        public LocalDateTime? a06offtm
        {
            get
            {
                return Binary8xStckLocalTime(data, 84);
            }
        }
        // <summary>A06OFTM: Date/Time of Delete raw value</summary>
        public ulong? a06offtmRawValue
        {
            get
            {
                return ConvertUnsignedBinary8(data, 84);
            }
        }

        // <summary>A06GONTM: GMT Timestamp of install</summary>
        public ZonedDateTime? a06gontm
        {
            get
            {
                return Binary8xStckTime(data, 92);
            }
        }
        // <summary>A06GONTM: GMT Timestamp of install raw value</summary>
        public ulong? a06gontmRawValue
        {
            get
            {
                return ConvertUnsignedBinary8(data, 92);
            }
        }

        // <summary>A06GOFTM: GMT Timestamp of delete</summary>
        public ZonedDateTime? a06goftm
        {
            get
            {
                return Binary8xStckTime(data, 100);
            }
        }
        // <summary>A06GOFTM: GMT Timestamp of delete raw value</summary>
        public ulong? a06goftmRawValue
        {
            get
            {
                return ConvertUnsignedBinary8(data, 100);
            }
        }

        /// <summary>
        /// Factory used in place of the private constructor; the given offset and length define
        /// where this section sits in the buffer.
        /// </summary>
        public static TerminalStatistics create(Byte[] Data, int offset, int length)
        {
            return new TerminalStatistics(Data, offset, length);
        }
    }
}
