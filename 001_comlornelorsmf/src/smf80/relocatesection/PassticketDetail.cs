/*
 * Decodes an entry made of a flags byte split into seven nullable flags, two 4-byte unsigned
 * values and an 8-byte EBCDIC name. The constructor is private, so create is the only way to build
 * one, and each getter reads its bytes only when it is called.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
    using com.lornelor.common;

    public class PassticketDetail : SmfData
    {
        // Bit Meanings
        public const uint LEGACYPASSTICKET = 0x80;
        /// <summary>
        /// The masks are single bits from 0x80 down to 0x02. The first six come in pairs, each bit
        /// followed just below by its SUCCESSFUL companion, and 0x01 has no constant.
        /// </summary>
        public const uint LEGACYPASSTICKETSUCCESSFUL = 0x40;
        public const uint ENHANCEDPASSTICKETTYPEUPPER = 0x20;
        public const uint ENHANCEDPASSTICKETTYPEUPPERSUCCESSFUL = 0x10;
        public const uint ENHANCEDPASSTICKETTYPEMIXED = 0x08;
        public const uint ENHANCEDPASSTICKETTYPEMIXEDSUCCESSFUL = 0x04;
        public const uint FAILEDPASSTICKETREPLAY = 0x02;


        private PassticketDetail(byte[] Data, int offset, int length) : base(Data, offset, length){}
        internal static class Field
        {
            public static FieldInfo flags = new FieldInfo(0,1);
            /// <summary>
            /// The fields follow one another straight after the flags byte.
            /// </summary>
            public static FieldInfo returnCode = new FieldInfo(1,4);
            /// <summary>
            /// With returnCode at bytes 1 to 4, reasonCode starts at 5 and applicationName at 9.
            /// The fields end at byte 16, so the layout spans 17 bytes.
            /// </summary>
            public static FieldInfo reasonCode = new FieldInfo(5,4);
            public static FieldInfo applicationName = new FieldInfo(9,8);
        }

        public int? flags { get { return MfData.ConvertUnsignedBinary1(data, 0);}}
        /// <summary>
        /// Every flag getter returns null without calling ConvertFlag when flags reads as null.
        /// </summary>
        public bool? legacyPassticket { get { return flags == null ? (bool?)null : MfData.ConvertFlag(data, (int)flags, LEGACYPASSTICKET);} }
        public bool? legacyPassticketSuccessful { get { return flags == null ? (bool?)null : MfData.ConvertFlag(data, (int)flags, LEGACYPASSTICKETSUCCESSFUL);} }
        public bool? enhancedPassticketTypeUpper { get { return flags == null ? (bool?)null : MfData.ConvertFlag(data, (int)flags, ENHANCEDPASSTICKETTYPEUPPER);} }
        public bool? enhancedPassticketTypeUpperSuccessful { get { return flags == null ? (bool?)null : MfData.ConvertFlag(data, (int)flags, ENHANCEDPASSTICKETTYPEUPPERSUCCESSFUL);} }
        public bool? enhancedPassticketTypeMixed { get { return flags == null ? (bool?)null : MfData.ConvertFlag(data, (int)flags, ENHANCEDPASSTICKETTYPEMIXED);} }
        public bool? enhancedPassticketTypeMixedSuccessful { get { return flags == null ? (bool?)null : MfData.ConvertFlag(data, (int)flags, ENHANCEDPASSTICKETTYPEMIXEDSUCCESSFUL);} }
        public bool? failedPassticketReplay { get { return flags == null ? (bool?)null : MfData.ConvertFlag(data, (int)flags, FAILEDPASSTICKETREPLAY);} }
        /// <summary>
        /// These offsets must stay equal to the Field entries, because the getters do not read
        /// Field.
        /// </summary>
        public uint? returnCode { get { return MfData.ConvertUnsignedBinary4(data, 1);}}
        public uint? reasonCode { get { return MfData.ConvertUnsignedBinary4(data, 5);}}
        public string applicationName { get { return MfData.ConvertEbcdic(data, 9, 8);}}

        public static PassticketDetail create(byte[] Data, int offset, int length)
        {
            return new PassticketDetail(Data, offset, length);
        }
    }
}
