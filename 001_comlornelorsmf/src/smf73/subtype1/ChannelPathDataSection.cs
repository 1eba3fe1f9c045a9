using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf73.subtype1
{
    /// <summary>
    /// One channel path data section. Each getter reads at a fixed offset from the start of the
    /// section, so the offsets here and in Field must stay in step.
    /// </summary>
    public class ChannelPathDataSection : SmfData
    {
        /// <summary>
        /// Private so that sections are built only through create.
        /// </summary>
        private ChannelPathDataSection(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        // SMF73 - Channel Path Control with Channel Path Data (subtype = 1)
        // Triplet C.1

        public int? smf73pid
        {
            // Offset 0 is one unsigned byte, so the value is 0 to 255, or null when it cannot be
            // read.
            get { return ConvertUnsignedBinary1(data, 0); }
        }

        // SMF73FG2
        public int? smf73fg2
        {
            // Offset 1 holds the first flag byte. Every flag property below returns null whenever
            // this byte is null, and never reads a bit on its own.
            get { return ConvertUnsignedBinary1(data, 1); }
        }
        /// <summary>
        /// Channel busy sample status
        /// </summary>
        public bool? smf73bl { get { return (smf73fg2 == null) ? (bool?)null : ConvertFlag(data, (int)smf73fg2, SMF73BL); } }
        /// <summary>
        /// Control unit busy sample
        /// </summary>
        public bool? smf73by { get { return (smf73fg2 == null) ? (bool?)null : ConvertFlag(data, (int)smf73fg2, SMF73BY); } }
        /// <summary>
        /// Reserved bit with no summary. It is still exposed so every defined bit of this byte has
        /// a property.
        /// </summary>
        public bool? smf73rv4 { get { return (smf73fg2 == null) ? (bool?)null : ConvertFlag(data, (int)smf73fg2, SMF73RV4); } }
        /// <summary>
        /// IFCC due to path not available
        /// </summary>
        public bool? smf73par { get { return (smf73fg2 == null) ? (bool?)null : ConvertFlag(data, (int)smf73fg2, SMF73PAR); } }
        /// <summary>
        /// IFCC due to version & UCB image access conflict
        /// </summary>
        public bool? smf73vac { get { return (smf73fg2 == null) ? (bool?)null : ConvertFlag(data, (int)smf73fg2, SMF73VAC); } }
        /// <summary>
        /// Non-I/O start I/O operation conditions
        /// </summary>
        public bool? smf73sta { get { return (smf73fg2 == null) ? (bool?)null : ConvertFlag(data, (int)smf73fg2, SMF73STA); } }
        /// <summary>
        /// This mask covers two bits (0x80 and 0x40) and has no property, unlike the single-bit
        /// masks below.
        /// </summary>
        public const uint SMF73RV3 = 0xC0; // x'C0' Reserved bit
        /// <summary>
        /// The masks in this byte do not overlap, so each property tests exactly one bit.
        /// </summary>
        public const uint SMF73BL = 0x20;  // x'20' Channel busy sample status
        public const uint SMF73BY = 0x10;  // x'10' Control Unit busy sample
        public const uint SMF73RV4 = 0x08;  // x'08' Reserved bit
        public const uint SMF73PAR = 0x04;  // x'04' IFCC due to path not available
        public const uint SMF73VAC = 0x02;  // x'02' IFCC due to version & UCB image access conflict
        public const uint SMF73STA = 0x01;  // x'01' Non-I/O start I/O operation conditions

        //SMF73FG3
        public int? smf73fg3
        {
            // Offset 2 holds the second flag byte, and its eight masks use all eight bits.
            get { return ConvertUnsignedBinary1(data, 2); }
        }
        /// <summary>
        /// Connect channel measurement is active
        /// </summary>
        public bool? smf73cnc { get { return (smf73fg3 == null) ? (bool?)null : ConvertFlag(data, (int)smf73fg3, SMF73CNC); } }
        /// <summary>
        /// Disconnect channel measurement is active
        /// </summary>
        public bool? smf73doc { get { return (smf73fg3 == null) ? (bool?)null : ConvertFlag(data, (int)smf73fg3, SMF73DOC); } }
        /// <summary>
        /// Control Unit end valid measurement is active
        /// </summary>
        public bool? smf73cvc { get { return (smf73fg3 == null) ? (bool?)null : ConvertFlag(data, (int)smf73fg3, SMF73CVC); } }
        /// <summary>
        /// The mask comment calls this the modified path indicator.
        /// </summary>
        public bool? smf73mod { get { return (smf73fg3 == null) ? (bool?)null : ConvertFlag(data, (int)smf73fg3, SMF73MOD); } }
        /// <summary>
        /// Data transfer phase of device
        /// </summary>
        public bool? smf73del { get { return (smf73fg3 == null) ? (bool?)null : ConvertFlag(data, (int)smf73fg3, SMF73DEL); } }
        /// <summary>
        /// Data transfer phase of channel
        /// </summary>
        public bool? smf73ins { get { return (smf73fg3 == null) ? (bool?)null : ConvertFlag(data, (int)smf73fg3, SMF73INS); } }
        /// <summary>
        /// Control Unit validity measurement is active
        /// </summary>
        public bool? smf73vld { get { return (smf73fg3 == null) ? (bool?)null : ConvertFlag(data, (int)smf73fg3, SMF73VLD); } }
        /// <summary>
        /// Shared control unit
        /// </summary>
        public bool? smf73shr { get { return (smf73fg3 == null) ? (bool?)null : ConvertFlag(data, (int)smf73fg3, SMF73SHR); } }
        /// <summary>
        /// These masks are tested against the byte from offset 2. Moving one to another byte needs
        /// both the mask and the property changed.
        /// </summary>
        public const uint SMF73CNC = 0x80;  // x'80' Connect channel measurement is active
        public const uint SMF73DOC = 0x40;  // x'40' Disconnect channel measurement is active
        public const uint SMF73CVC = 0x20;  // x'20' Control Unit end valid measurement is active
        public const uint SMF73MOD = 0x10;  // x'10' Modified path indicator
        public const uint SMF73DEL = 0x08;  // x'08' Data transfer phase of device
        public const uint SMF73INS = 0x04;  // x'04' Data transfer phase of channel
        public const uint SMF73VLD = 0x02;  // x'02' Control Unit validity measurement is active
        public const uint SMF73SHR = 0x01;  // x'01' Shared control unit

        //SMF73FG4
        public int? smf73fg4
        {
            // Offset 3 holds the third flag byte. Its masks are declared in two groups, but
            // together they cover all eight bits.
            get { return ConvertUnsignedBinary1(data, 3); }
        }
        /// <summary>
        /// CHPID became not valid
        /// </summary>
        public bool? smf73nvl { get { return (smf73fg4 == null) ? (bool?)null : ConvertFlag(data, (int)smf73fg4, SMF73NVL); } }
        /// <summary>
        /// Speed matching is on
        /// </summary>
        public bool? smf73cc { get { return (smf73fg4 == null) ? (bool?)null : ConvertFlag(data, (int)smf73fg4, SMF73CC); } }
        /// <summary>
        /// Channel uses TCW with DEDB data mover
        /// </summary>
        public bool? smf73fxt { get { return (smf73fg4 == null) ? (bool?)null : ConvertFlag(data, (int)smf73fg4, SMF73FXT); } }
        /// <summary>
        /// The upper three bits of the third flag byte.
        /// </summary>
        public const uint SMF73NVL = 0x80;  // x'80' CHPID became not valid
        public const uint SMF73CC = 0x40;  // x'40' Speed matching is on
        /// <summary>
        /// Bit 0x10 of this byte has no mask or property.
        /// </summary>
        public const uint SMF73FXT = 0x20;  // x'20' Channel uses TCW with DEDB data mover
        /// <summary>
        /// Channel path measurement conditions changed
        /// </summary>
        public bool? smf73cpm { get { return (smf73fg4 == null) ? (bool?)null : ConvertFlag(data, (int)smf73fg4, SMF73CPM); } }

        /// <summary>
        /// This bit has no description in the mask comment either.
        /// </summary>
        public bool? smf73cdc { get { return (smf73fg4 == null) ? (bool?)null : ConvertFlag(data, (int)smf73fg4, SMF73CDC); } }
        /// <summary>
        /// CU partial enable feature information is available at SMF73EIX.
        /// </summary>
        public bool? smf73xcm { get { return (smf73fg4 == null) ? (bool?)null : ConvertFlag(data, (int)smf73fg4, SMF73XCM); } }
        /// <summary>
        /// PNI was used for this IFCC
        /// </summary>
        public bool? smf73pni { get { return (smf73fg4 == null) ? (bool?)null : ConvertFlag(data, (int)smf73fg4, SMF73PNI); } }
        /// <summary>
        /// The lower four bits of the third flag byte.
        /// </summary>
        public const uint SMF73CPM = 0x08;  // x'08' Channel path measurement conditions changed
        public const uint SMF73CDC = 0x04;  // x'04'
        /// <summary>
        /// smf73eix returns null unless this bit is set, so clearing it hides that field.
        /// </summary>
        public const uint SMF73XCM = 0x02;  // x'02' CU partial enable feature information is available at SMF73EIX
        public const uint SMF73PNI = 0x01;  // x'01' PNI was used for this IFCC

        /// <summary>
        /// Four-byte unsigned value at offset 4, exposed raw with no unit conversion.
        /// </summary>
        public uint? smf73bsy { get { return ConvertUnsignedBinary4(data, 4); } }
        /// <summary>
        /// Total channel busy time since measurement initiation
        /// </summary>
        public Duration? smf73pby { get { return Binary4x1024MS(data, 8); } }
        /// <summary>
        /// Null when the duration is null, so the seconds value never becomes a 0 in place of a
        /// missing time.
        /// </summary>
        public double? smf73pbySeconds { get { return ToSeconds(smf73pby); } }
        /// <summary>
        /// Same four bytes as smf73pby with no scaling, for callers who need the stored count.
        /// </summary>
        public uint? smf73pbyRawValue { get { return ConvertUnsignedBinary4(data, 8); } }
        /// <summary>
        /// Total channel busy time since the start of measurement initiation
        /// </summary>
        public Duration? smf73pti { get { return Binary4x1024MS(data, 12); } }
        /// <summary>
        /// Follows the smf73pby pattern at offset 12.
        /// </summary>
        public double? smf73ptiSeconds { get { return ToSeconds(smf73pti); } }
        /// <summary>
        /// Raw form of smf73pti.
        /// </summary>
        public uint? smf73ptiRawValue { get { return ConvertUnsignedBinary4(data, 12); } }
        /// <summary>
        /// I/O Priority Queueing, IOPQ, Bits 0-4 = Channel priority for this IFCC
        /// </summary>
        public int? smf73cpd { get { return ConvertUnsignedBinary1(data, 16); } }
        /// <summary>
        /// Channel path measurement started at 
        /// </summary>
        public string smf73acr { get { return ConvertEbcdic(data, 17, 5); } }
        /// <summary>
        /// Channel measurement group
        /// </summary>
        public int? smf73cmg { get { return ConvertUnsignedBinary1(data, 22); } }

        //SMF73FG5
        public int? smf73fg5
        {
            // Offset 23 holds the fourth flag byte. Only its upper five bits have masks.
            get { return ConvertUnsignedBinary1(data, 23); }
        }
        /// <summary>
        /// Reserved
        /// </summary>
        public bool? smf73wd1 { get { return (smf73fg5 == null) ? (bool?)null : ConvertFlag(data, (int)smf73fg5, SMF73WD1); } }
        /// <summary>
        /// Reserved
        /// </summary>
        public bool? smf73wd2 { get { return (smf73fg5 == null) ? (bool?)null : ConvertFlag(data, (int)smf73fg5, SMF73WD2); } }
        /// <summary>
        /// Reserved for future use
        /// </summary>
        public bool? smf73wd3 { get { return (smf73fg5 == null) ? (bool?)null : ConvertFlag(data, (int)smf73fg5, SMF73WD3); } }
        /// <summary>
        /// Reserved for future expansion
        /// </summary>
        public bool? smf73wd4 { get { return (smf73fg5 == null) ? (bool?)null : ConvertFlag(data, (int)smf73fg5, SMF73WD4); } }
        /// <summary>
        /// Reserved for future expansion
        /// </summary>
        public bool? smf73wd5 { get { return (smf73fg5 == null) ? (bool?)null : ConvertFlag(data, (int)smf73fg5, SMF73WD5); } }
        /// <summary>
        /// Reserved bits are exposed as properties, but they carry no meaning here.
        /// </summary>
        public const uint SMF73WD1 = 0x80;  // x'80' Reserved
        public const uint SMF73WD2 = 0x40;  // x'40' Reserved
        public const uint SMF73WD3 = 0x20;  // x'20' Reserved for future use
        public const uint SMF73WD4 = 0x10;  // x'10' Reserved for future expansion
        /// <summary>
        /// Bits 0x04, 0x02 and 0x01 of this byte have no masks.
        /// </summary>
        public const uint SMF73WD5 = 0x08;  // x'08' Reserved for future expansion

        /// <summary>
        /// 48 bytes from offset 24 to 71, returned as raw bytes without decoding.
        /// </summary>
        public byte[] smf73ccm { get { return ConvertData(data, 24, 48); } }

        /// <summary>
        /// Offsets 72 and 73 are single unsigned bytes with no further interpretation.
        /// </summary>
        public int? smf73cpp { get { return ConvertUnsignedBinary1(data, 72); } }
        public int? smf73gen { get { return ConvertUnsignedBinary1(data, 73); } }
        /// <summary>
        /// Start subchannel address of control unit driven by the first LPAR. Only valid if smf73xcm is true.
        /// </summary>
        public int? smf73eix { get { return (smf73xcm != true) ? (int?)null : (int?)ConvertUnsignedBinary2(data, 74); } }
        /// <summary>
        /// The Sequence Number of Channel Path Record from which the channel path is reset. If the channel path is not reset, the sequence number is 1.
        /// </summary> 
        public int? smf73spd { get { return ConvertUnsignedBinary2(data, 76); } }
        /// <summary>
        /// The number of CSS sets of measurement data supplied in this record. A value of zero indicates that the machine does not provide any CSS information and only channel subsystem 0 exists. This is the same as indicating a value of 1.
        /// </summary>
        public int? smf73msc { get { return ConvertUnsignedBinary1(data, 78, 0x0F); } }
        /// <summary>
        /// The number of target images on the control unit. A value of zero indicates that the machine is not reporting any target image information for this control unit and only one target image exists. This is treated the same as indicating a value of 1.
        /// </summary> 
        public int? smf73ioen { get { return ConvertUnsignedBinary1(data, 79); } }
        /// <summary>
        /// Two 16-byte EBCDIC fields at offsets 80 and 96. They end the section at byte 112.
        /// </summary>
        public string smf73nt1 { get { return ConvertEbcdic(data, 80, 16); } }
        public string smf73nt2 { get { return ConvertEbcdic(data, 96, 16); } }

        /// <summary>
        /// Offset and length for each field, matching the getters above. A field that changes
        /// position must be updated in both places.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf73pid = new FieldInfo(0, 1);
            public static FieldInfo smf73fg2 = new FieldInfo(1, 1);
            public static FieldInfo smf73fg3 = new FieldInfo(2, 1);
            public static FieldInfo smf73fg4 = new FieldInfo(3, 1);
            public static FieldInfo smf73bsy = new FieldInfo(4, 4);
            public static FieldInfo smf73pby = new FieldInfo(8, 4);
            public static FieldInfo smf73pti = new FieldInfo(12, 4);
            public static FieldInfo smf73cpd = new FieldInfo(16, 1);
            /// <summary>
            /// Five bytes, to match the ConvertEbcdic call in smf73acr.
            /// </summary>
            public static FieldInfo smf73acr = new FieldInfo(17, 5);
            public static FieldInfo smf73cmg = new FieldInfo(22, 1);
            public static FieldInfo smf73fg5 = new FieldInfo(23, 1);
            public static FieldInfo smf73ccm = new FieldInfo(24, 48);

            /// <summary>
            /// The blank line is only a visual break. Offsets continue without a gap from 72.
            /// </summary>
            public static FieldInfo smf73cpp = new FieldInfo(72, 1);
            public static FieldInfo smf73gen = new FieldInfo(73, 1);
            public static FieldInfo smf73eix = new FieldInfo(74, 2);
            public static FieldInfo smf73spd = new FieldInfo(76, 2);
            /// <summary>
            /// The length is the full byte, but the getter keeps only the low four bits.
            /// </summary>
            public static FieldInfo smf73msc = new FieldInfo(78, 1);
            public static FieldInfo smf73ioen = new FieldInfo(79, 1);
            public static FieldInfo smf73nt1 = new FieldInfo(80, 16);
            public static FieldInfo smf73nt2 = new FieldInfo(96, 16);
        }

        /// <summary>
        /// The only way to build this section. It passes the buffer, offset and length unchanged to
        /// the base class.
        /// </summary>
        public static ChannelPathDataSection create(byte[] Data, int offset, int length)
        {
            return new ChannelPathDataSection(Data, offset, length);
        }
    }
}
