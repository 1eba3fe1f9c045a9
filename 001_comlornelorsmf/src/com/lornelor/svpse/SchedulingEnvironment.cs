using System;
using System.Diagnostics.CodeAnalysis;
using com.lornelor.common;
using NodaTime;


namespace com.lornelor.svpse
{
    /// <summary>
    /// View over the scheduling environment header: sizes, a sequence number and offset, count and
    /// length groups for each following section type.
    /// </summary>
    [SuppressMessage("ReSharper", "ClassWrongZeroLengthArrayInitialization")]
    [SuppressMessage("ReSharper", "FieldCanBeMadeReadOnly.Local")]
    [SuppressMessage("ReSharper", "RedundantDefaultMemberInitializer")]
    public class SchedulingEnvironment : SmfData
    {
        /// <summary>
        /// Offset and length table. The properties use the same offsets as literals.
        /// </summary>
        internal static class Field {
            // https://www-01.ibm.com/servers/resourcelink/svc00100.nsf/pages/zOSV2R4SA382743/$file/ieag100_v2r4.pdf
            // Appendix A. System Management Facilities SMF Records SMF131
            // $VERSION=2.5.131
            public static FieldInfo svpseEyecatcher = new FieldInfo(0, 4);   // 0 1 CHARACTER 4 SVPSEEYECATCHER - Eyecatcher
            public static FieldInfo svpseFunctionalityLevel = new FieldInfo(4, 1);   // 4 4 BINARY 1 SVPSEFUNCTIONALITYLEVEL - Scheduling Environment Functionality Level
            public static FieldInfo svpseWlmVersionNumber = new FieldInfo(5, 1);   // 5 5 BINARY 1 SVPSEWLMVERSIONNUMBER - Version number of primary WLM mapping for scheduling environment
            public static FieldInfo svpseSizeOfHeader = new FieldInfo(6, 2);   // 6 6 BINARY 2 SVPSESIZEOFHEADER - Size of the header
            /// <summary>
            /// Signed four-byte read, so a raw value of 0x80000000 or more reads as negative.
            /// </summary>
            public static FieldInfo svpseSizeOfWholeSvpse = new FieldInfo(8, 4);   // 8 8 BINARY 4 SVPSESIZEOFWHOLESVPSE - Size of entire definition data (including the header)
            /// <summary>
            /// The one four-byte field in this header read as unsigned, exposed as UInt32.
            /// </summary>
            public static FieldInfo svpseSvpseSeq = new FieldInfo(12, 4);   // C C BINARY 4 SVPSESVPSESEQ - Scheduling Environment Write Interval Sequence Number
            public static FieldInfo svpseOffsetSe = new FieldInfo(16, 4);   // 10 16 BINARY 4 SVPSEOFFSETSE - Offset to scheduling environment definitions
            public static FieldInfo svpseNumberSe = new FieldInfo(20, 2);   // 14 20 BINARY 2 SVPSENUMBERSE - Number of scheduling environment section
            public static FieldInfo svpseSizeSe = new FieldInfo(22, 2);   // 16 22 BINARY 2 SVPSESIZESE - Length of each scheduling environment section
            public static FieldInfo svpseOffsetSr = new FieldInfo(24, 4);   // 18 24 BINARY 4 SVPSEOFFSETSR - Offset to scheduling environment resource definitions
            public static FieldInfo svpseNumberSr = new FieldInfo(28, 2);   // 1C 28 BINARY 2 SVPSENUMBERSR - Number of scheduling environment resource section
            public static FieldInfo svpseSizeSr = new FieldInfo(30, 2);   // 1E 30 BINARY 2 SVPSESIZESR - Length of each scheduling environment resource section
            public static FieldInfo svpseOffsetRe = new FieldInfo(32, 4);   // 20 32 BINARY 4 SVPSEOFFSETRE - Offset to resource entry section
            public static FieldInfo svpseNumberRe = new FieldInfo(36, 2);   // 24 36 BINARY 2 SVPSENUMBERRE - Number of resource entry section
            public static FieldInfo svpseSizeRe = new FieldInfo(38, 2);   // 26 38 BINARY 2 SVPSESIZERE - Length of each resource entry section
            /// <summary>
            /// Bytes 40 to 71 have no field. The extended section fields start at 72.
            /// </summary>
            public static FieldInfo svpseExtDataOff = new FieldInfo(72, 4);   // 48 72 BINARY 4 SVPSEEXTDATAOFF - Offset to extended extract data
            /// <summary>
            /// Read signed like the other four-byte offsets and lengths here.
            /// </summary>
            public static FieldInfo svpseExtDataLen = new FieldInfo(76, 4);   // 4C 76 BINARY 4 SVPSEEXTDATALEN - Length of extended extract data
            public static FieldInfo svpseExtOffSe = new FieldInfo(80, 4);   // 50 80 BINARY 4 SVPSEEXTOFFSE - Offset to extended scheduling environment definition section
            public static FieldInfo svpseExtNumSe = new FieldInfo(84, 2);   // 54 84 BINARY 2 SVPSEEXTNUMSE - Number of sections in extended scheduling environment section
            public static FieldInfo svpseExtSizSe = new FieldInfo(86, 2);   // 56 86 BINARY 2 SVPSEEXTSIZSE - Length of each extended scheduling environment section
        }

        /// <summary>
        /// Section identifiers start at 1 here, whereas the service policy identifiers start at 0.
        /// </summary>
        public const uint SVPSE_SECTION = 1;  // 1 1 INTEGER 1 Scheduling Environment Definition Section
        public const uint SVPSE_HDR_SECTION = 2;  // 2 2 INTEGER 1 Scheduling Environment Header Section
        public const uint SVPSE_SE_SECTION = 3;  // 3 3 INTEGER 1 Scheduling Environment Table Section
        public const uint SVPSE_SR_SECTION = 4;  // 4 4 INTEGER 1 Scheduling Resource Table Section
        public const uint SVPSE_RE_SECTION = 5;  // 5 5 INTEGER 1 Resource Entry Section

        /// <summary>
        /// Private so that instances come only through create.
        /// </summary>
        private SchedulingEnvironment(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }
        /// <summary>
        /// Passes the buffer, offset and length unchanged to SmfData.
        /// </summary>
        public static SchedulingEnvironment create(byte[] Data, int offset, int length)
        {
            return new SchedulingEnvironment(Data, offset, length);
        }

        // 0      0 CHARACTER 4 SVPSEEYECATCHER - Eyecatcher
        public string svpseEyecatcher => MfData.ConvertEbcdic(data, 0, 4);

        // 4      4 BINARY 1 SVPSEFUNCTIONALITYLEVEL - Scheduling Environment Functionality Level
        public int? svpseFunctionalityLevel => MfData.ConvertUnsignedBinary1(data, 4);

        // 5      5 BINARY 1 SVPSEWLMVERSIONNUMBER - Version number of primary WLM mapping for scheduling environment
        public int? svpseWlmVersionNumber => MfData.ConvertUnsignedBinary1(data, 5);

        // 6      6 BINARY 2 SVPSESIZEOFHEADER - Size of the header
        public int? svpseSizeOfHeader => MfData.ConvertUnsignedBinary2(data, 6);

        // 8      8 BINARY 4 SVPSESIZEOFWHOLESVPSE - Size of entire definition data (including the header)
        public int? svpseSizeOfWholeSvpse => MfData.ConvertSignedBinary4(data, 8);

        // C      12 BINARY 4 SVPSESVPSESEQ - Scheduling Environment Write Interval Sequence Number
        public UInt32? svpseSvpseSeq => MfData.ConvertUnsignedBinary4(data, 12);

        // 10     16 BINARY 4 SVPSEOFFSETSE - Offset to scheduling environment definitions
        public int? svpseOffsetSe => MfData.ConvertSignedBinary4(data, 16);

        // 14     20 BINARY 2 SVPSENUMBERSE - Number of scheduling environment section
        public int? svpseNumberSe => MfData.ConvertUnsignedBinary2(data, 20);

        // 16     22 BINARY 2 SVPSESIZESE - Length of each scheduling environment section
        public int? svpseSizeSe => MfData.ConvertUnsignedBinary2(data, 22);

        // 18     24 BINARY 4 SVPSEOFFSETSR - Offset to scheduling environment resource definitions
        public int? svpseOffsetSr => MfData.ConvertSignedBinary4(data, 24);

        // 1C     28 BINARY 2 SVPSENUMBERSR - Number of scheduling environment resource section
        public int? svpseNumberSr => MfData.ConvertUnsignedBinary2(data, 28);

        // 1E     30 BINARY 2 SVPSESIZESR - Length of each scheduling environment resource section
        public int? svpseSizeSr => MfData.ConvertUnsignedBinary2(data, 30);

        // 20     32 BINARY 4 SVPSEOFFSETRE - Offset to resource entry section
        public int? svpseOffsetRe => MfData.ConvertSignedBinary4(data, 32);

        // 24     36 BINARY 2 SVPSENUMBERRE - Number of resource entry section
        public int? svpseNumberRe => MfData.ConvertUnsignedBinary2(data, 36);

        // 26     38 BINARY 2 SVPSESIZERE - Length of each resource entry section
        public int? svpseSizeRe => MfData.ConvertUnsignedBinary2(data, 38);

        // 48     72 BINARY 4 SVPSEEXTDATAOFF - Offset to extended extract data
        public int? svpseExtDataOff => MfData.ConvertSignedBinary4(data, 72);

        // 4C     76 BINARY 4 SVPSEEXTDATALEN - Length of extended extract data
        public int? svpseExtDataLen => MfData.ConvertSignedBinary4(data, 76);

        // 50     80 BINARY 4 SVPSEEXTOFFSE - Offset to extended scheduling environment definition section
        public int? svpseExtOffSe => MfData.ConvertSignedBinary4(data, 80);

        // 54     84 BINARY 2 SVPSEEXTNUMSE - Number of sections in extended scheduling environment section
        public int? svpseExtNumSe => MfData.ConvertUnsignedBinary2(data, 84);

        // 56     86 BINARY 2 SVPSEEXTSIZSE - Length of each extended scheduling environment section
        public int? svpseExtSizSe => MfData.ConvertUnsignedBinary2(data, 86);
    }
}
