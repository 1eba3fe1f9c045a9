/*
 * Decodes a fixed-layout binary record, whose declared length constant is 476 bytes, into typed
 * values on demand. Each public property reads one field at a fixed offset in the inherited data
 * buffer and converts it through a static MfData helper: EBCDIC text, unsigned or packed integers,
 * NodaTime timestamps, IP addresses or raw bytes. Nothing is cached, so every property read
 * decodes again from the buffer. Single-byte code fields are exposed both as a number and as
 * nullable booleans that test that number against the equate constants or flag masks declared at
 * the top. The nested Field class repeats every offset and length as FieldInfo entries.
 */
using com.lornelor.common;
using System.Net;
using NodaTime;

namespace com.lornelor.smf.cics.monitoring
{
    public class MnrIdentificationData : SmfData
    {
        /// <summary>
        /// Equate values for the byte at offset 104. Each is a complete byte value rather than a
        /// bit, and the Nature boolean getters pass one of them to ConvertEquateValue with that
        /// byte.
        /// </summary>
        public const uint MNR_ID_NATURE_NOTAPPLIC = 0x00;
        public const uint MNR_ID_NATURE_TERMINAL = 0x01;
        public const uint MNR_ID_NATURE_SESSION = 0x02;
        /// <summary>
        /// Equate values for the byte at offset 105, covering codes 0x00 through 0x06 with no gaps.
        /// </summary>
        public const uint MNR_ID_SESSTYPE_NOTAPPLIC = 0x00;
        public const uint MNR_ID_SESSTYPE_IRC = 0x01;
        public const uint MNR_ID_SESSTYPE_IRC_XM = 0x02;
        public const uint MNR_ID_SESSTYPE_IRC_XCF = 0x03;
        public const uint MNR_ID_SESSTYPE_LU61 = 0x04;
        public const uint MNR_ID_SESSTYPE_LU62_SING = 0x05;
        public const uint MNR_ID_SESSTYPE_LU62_PARA = 0x06;
        /// <summary>
        /// Equate values for the byte at offset 106. Codes 0x02 and 0x05 have no named constant
        /// here, so no Acmeth getter tests for them.
        /// </summary>
        public const uint MNR_ID_ACMETH_NOTAPPLIC = 0x00;
        public const uint MNR_ID_ACMETH_VTAM = 0x01;
        public const uint MNR_ID_ACMETH_BSAM = 0x03;
        public const uint MNR_ID_ACMETH_TCAM = 0x04;
        public const uint MNR_ID_ACMETH_BGAM = 0x06;
        public const uint MNR_ID_ACMETH_CONSOLE = 0x07;
        /// <summary>
        /// Single-bit masks for the byte at offset 112, from 0x80 down to 0x08. Because they are
        /// distinct bits, several can be set at once: a byte of 0xA0 is 0x80 | 0x20, carrying both
        /// the file and the DPL bits. The low bits 0x04, 0x02 and 0x01 have no mask.
        /// </summary>
        public const uint MNR_FILE_LIMIT_EXCEEDED = 0x80;
        public const uint MNR_TSQUEUE_LIMIT_EXCEEDED = 0x40;
        public const uint MNR_DPL_LIMIT_EXCEEDED = 0x20;
        public const uint MNR_URIMAP_LIMIT_EXCEEDED = 0x10;
        public const uint MNR_WEBSVC_LIMIT_EXCEEDED = 0x08;
        /// <summary>
        /// Declared record length. The last mapped field, mnrPtdCount, ends at 460 + 4 = 464, and
        /// the ranges 124–139, 356–363, 432–443 and 464–475 have no getter.
        /// </summary>
        public const uint MNR_ID_LENGTH = 476;

        /// <summary>
        /// Private, so instances are obtained only through create.
        /// </summary>
        private MnrIdentificationData(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        /// <summary>
        /// Factory that passes its three arguments unchanged to the private constructor and does no
        /// checks of its own on offset or length.
        /// </summary>
        public static MnrIdentificationData create(byte[] Data, int offset, int length) 
        { 
            return new MnrIdentificationData(Data, offset, length);
        }

        /// <summary>
        /// Each getter takes a fixed offset and length within data. For example, mnrIdTranid
        /// decodes bytes 0–3 as EBCDIC text, and mnrIdUserid decodes bytes 8–15.
        /// </summary>
        public string mnrIdTranid { get
            {
                return MfData.ConvertEbcdic(data, 0 , 4);
            } }
        public string mnrIdTermid { get
            {
                return MfData.ConvertEbcdic(data, 4 , 4);
            } }
        public string mnrIdUserid { get
            {
                return MfData.ConvertEbcdic(data, 8 , 8);
            } }
        public string mnrIdStype { get
            {
                return MfData.ConvertEbcdic(data, 16 , 4);
            } }
        /// <summary>
        /// The same 8 bytes at 20–27 are exposed twice: as a ZonedDateTime? through
        /// Binary8xStckTime and as the undecoded ulong in mnrIdStartRawValue. The stop, origin
        /// attach, Phd attach and Ptd attach times follow the same pairing at offsets 28, 196, 380
        /// and 444.
        /// </summary>
        public ZonedDateTime? mnrIdStart { get
            {
                return MfData.Binary8xStckTime(data, 20);
            } }
        public ulong? mnrIdStartRawValue { get
            {
                return MfData.ConvertUnsignedBinary8(data, 20);
            } }
        public ZonedDateTime? mnrIdStop { get
            {
                return MfData.Binary8xStckTime(data, 28);
            } }
        public ulong? mnrIdStopRawValue { get
            {
                return MfData.ConvertUnsignedBinary8(data, 28);
            } }
        public uint? mnrIdTaskno { get
            {
                return MfData.ConvertUnsignedBinary4(data, 36);
            } }
        public string mnrIdLuname { get
            {
                return MfData.ConvertEbcdic(data, 40 , 8);
            } }
        public string mnrIdPgmname { get
            {
                return MfData.ConvertEbcdic(data, 48 , 8);
            } }
        public string mnrIdUowPx { get
            {
                return MfData.ConvertEbcdic(data, 56 , 20);
            } }
        public string mnrIdUowSx { get
            {
                return MfData.ConvertEbcdic(data, 76 , 8);
            } }
        public string mnrIdRsysid { get
            {
                return MfData.ConvertEbcdic(data, 84 , 4);
            } }
        /// <summary>
        /// Returns all 8 bytes at 88–95 as one unsigned number. No named masks or boolean accessors
        /// are defined for it.
        /// </summary>
        public ulong? mnrIdTrnFlags { get
            {
                return MfData.ConvertUnsignedBinary8(data, 88);
            } }
        public string mnrIdFctyname { get
            {
                return MfData.ConvertEbcdic(data, 96 , 4);
            } }
        public string mnrIdRtype { get
            {
                return MfData.ConvertEbcdic(data, 100 , 4);
            } }
        /// <summary>
        /// Reads bytes 104–107 as one uint, overlapping the four single-byte getters below (Nature
        /// 104, Sesstype 105, Acmeth 106, Devcode 107). Moving any of these offsets means checking
        /// the others, and the Field entries as well.
        /// </summary>
        public uint? mnrIdTerminfo { get
            {
                return MfData.ConvertUnsignedBinary4(data, 104);
            } }
        public int? mnrIdNature { get
            {
                return MfData.ConvertUnsignedBinary1(data, 104);
            } }
        /// <summary>
        /// Every boolean getter below follows this pattern. It returns null when the underlying
        /// byte getter returns null, rather than false. Otherwise it passes the byte and one
        /// constant to the helper. The byte getter is evaluated twice per call, once for the null
        /// test and once for Value.
        /// </summary>
        public bool? mnrIdNatureNotapplic { get
            {
                return (mnrIdNature == null ? (bool?) null : MfData.ConvertEquateValue (data, mnrIdNature.Value, MNR_ID_NATURE_NOTAPPLIC));
            } }
        public bool? mnrIdNatureTerminal { get
            {
                return (mnrIdNature == null ? (bool?) null : MfData.ConvertEquateValue (data, mnrIdNature.Value, MNR_ID_NATURE_TERMINAL));
            } }
        public bool? mnrIdNatureSession { get
            {
                return (mnrIdNature == null ? (bool?) null : MfData.ConvertEquateValue (data, mnrIdNature.Value, MNR_ID_NATURE_SESSION));
            } }
        /// <summary>
        /// The Sesstype boolean getters test this byte at 105 against the SESSTYPE equates.
        /// </summary>
        public int? mnrIdSesstype { get
            {
                return MfData.ConvertUnsignedBinary1(data, 105);
            } }
        public bool? mnrIdSesstypeNotapplic { get
            {
                return (mnrIdSesstype == null ? (bool?) null : MfData.ConvertEquateValue (data, mnrIdSesstype.Value, MNR_ID_SESSTYPE_NOTAPPLIC));
            } }
        public bool? mnrIdSesstypeIrc { get
            {
                return (mnrIdSesstype == null ? (bool?) null : MfData.ConvertEquateValue (data, mnrIdSesstype.Value, MNR_ID_SESSTYPE_IRC));
            } }
        public bool? mnrIdSesstypeIrcXm { get
            {
                return (mnrIdSesstype == null ? (bool?) null : MfData.ConvertEquateValue (data, mnrIdSesstype.Value, MNR_ID_SESSTYPE_IRC_XM));
            } }
        public bool? mnrIdSesstypeIrcXcf { get
            {
                return (mnrIdSesstype == null ? (bool?) null : MfData.ConvertEquateValue (data, mnrIdSesstype.Value, MNR_ID_SESSTYPE_IRC_XCF));
            } }
        public bool? mnrIdSesstypeLu61 { get
            {
                return (mnrIdSesstype == null ? (bool?) null : MfData.ConvertEquateValue (data, mnrIdSesstype.Value, MNR_ID_SESSTYPE_LU61));
            } }
        public bool? mnrIdSesstypeLu62Sing { get
            {
                return (mnrIdSesstype == null ? (bool?) null : MfData.ConvertEquateValue (data, mnrIdSesstype.Value, MNR_ID_SESSTYPE_LU62_SING));
            } }
        public bool? mnrIdSesstypeLu62Para { get
            {
                return (mnrIdSesstype == null ? (bool?) null : MfData.ConvertEquateValue (data, mnrIdSesstype.Value, MNR_ID_SESSTYPE_LU62_PARA));
            } }
        /// <summary>
        /// The Acmeth boolean getters test this byte at 106 against the ACMETH equates.
        /// </summary>
        public int? mnrIdAcmeth { get
            {
                return MfData.ConvertUnsignedBinary1(data, 106);
            } }
        public bool? mnrIdAcmethNotapplic { get
            {
                return (mnrIdAcmeth == null ? (bool?) null : MfData.ConvertEquateValue (data, mnrIdAcmeth.Value, MNR_ID_ACMETH_NOTAPPLIC));
            } }
        public bool? mnrIdAcmethVtam { get
            {
                return (mnrIdAcmeth == null ? (bool?) null : MfData.ConvertEquateValue (data, mnrIdAcmeth.Value, MNR_ID_ACMETH_VTAM));
            } }
        public bool? mnrIdAcmethBsam { get
            {
                return (mnrIdAcmeth == null ? (bool?) null : MfData.ConvertEquateValue (data, mnrIdAcmeth.Value, MNR_ID_ACMETH_BSAM));
            } }
        public bool? mnrIdAcmethTcam { get
            {
                return (mnrIdAcmeth == null ? (bool?) null : MfData.ConvertEquateValue (data, mnrIdAcmeth.Value, MNR_ID_ACMETH_TCAM));
            } }
        public bool? mnrIdAcmethBgam { get
            {
                return (mnrIdAcmeth == null ? (bool?) null : MfData.ConvertEquateValue (data, mnrIdAcmeth.Value, MNR_ID_ACMETH_BGAM));
            } }
        public bool? mnrIdAcmethConsole { get
            {
                return (mnrIdAcmeth == null ? (bool?) null : MfData.ConvertEquateValue (data, mnrIdAcmeth.Value, MNR_ID_ACMETH_CONSOLE));
            } }
        /// <summary>
        /// Byte 107 is returned only as a number; no named constants or boolean getters are defined
        /// for it.
        /// </summary>
        public int? mnrIdDevcode { get
            {
                return MfData.ConvertUnsignedBinary1(data, 107);
            } }
        public string mnrIdTermcnnm { get
            {
                return MfData.ConvertEbcdic(data, 108 , 4);
            } }
        /// <summary>
        /// Reads bytes 112–115 as one uint, while mnrIdResFlag1 reads only byte 112, the first of
        /// those bytes.
        /// </summary>
        public uint? mnrIdResFlags { get
            {
                return MfData.ConvertUnsignedBinary4(data, 112);
            } }
        public int? mnrIdResFlag1 { get
            {
                return MfData.ConvertUnsignedBinary1(data, 112);
            } }
        /// <summary>
        /// These use ConvertFlag instead of ConvertEquateValue because the masks are individual
        /// bits of byte 112, not whole-byte codes.
        /// </summary>
        public bool? mnrFileLimitExceeded { get
            {
                return (mnrIdResFlag1 == null ? (bool?) null : MfData.ConvertFlag (data, mnrIdResFlag1.Value, MNR_FILE_LIMIT_EXCEEDED));
            } }
        public bool? mnrTsqueueLimitExceeded { get
            {
                return (mnrIdResFlag1 == null ? (bool?) null : MfData.ConvertFlag (data, mnrIdResFlag1.Value, MNR_TSQUEUE_LIMIT_EXCEEDED));
            } }
        public bool? mnrDplLimitExceeded { get
            {
                return (mnrIdResFlag1 == null ? (bool?) null : MfData.ConvertFlag (data, mnrIdResFlag1.Value, MNR_DPL_LIMIT_EXCEEDED));
            } }
        public bool? mnrUrimapLimitExceeded { get
            {
                return (mnrIdResFlag1 == null ? (bool?) null : MfData.ConvertFlag (data, mnrIdResFlag1.Value, MNR_URIMAP_LIMIT_EXCEEDED));
            } }
        public bool? mnrWebsvcLimitExceeded { get
            {
                return (mnrIdResFlag1 == null ? (bool?) null : MfData.ConvertFlag (data, mnrIdResFlag1.Value, MNR_WEBSVC_LIMIT_EXCEEDED));
            } }
        public string mnrIdIsipicnm { get
            {
                return MfData.ConvertEbcdic(data, 116 , 8);
            } }
        /// <summary>
        /// The 40 bytes at 140–179 are converted to an IPAddress. mnrIdClipaddrRawValue returns the
        /// same 40 bytes as EBCDIC text without parsing.
        /// </summary>
        public IPAddress mnrIdClipaddr { get
            {
                return MfData.ConvertInetTextAddress(data, 140, 40);
            } }
        public string mnrIdClipaddrRawValue { get
            {
                return MfData.ConvertEbcdic(data, 140 , 40);
            } }
        public string mnrIdOriginNetwkid { get
            {
                return MfData.ConvertEbcdic(data, 180 , 8);
            } }
        public string mnrIdOriginApplid { get
            {
                return MfData.ConvertEbcdic(data, 188 , 8);
            } }
        public ZonedDateTime? mnrIdOriginAttTime { get
            {
                return MfData.Binary8xStckTime(data, 196);
            } }
        public ulong? mnrIdOriginAttTimeRawValue { get
            {
                return MfData.ConvertUnsignedBinary8(data, 196);
            } }
        /// <summary>
        /// Decoded as a 4-byte packed number into int?. By contrast, mnrPhdTrannum at 388 is read
        /// as EBCDIC text and mnrPtdTrannum at 452 as unsigned binary, so each transaction-number
        /// field uses its own helper.
        /// </summary>
        public int? mnrIdOriginTrannum { get
            {
                return MfData.ConvertPacked4(data, 204);
            } }
        public string mnrIdOriginTranid { get
            {
                return MfData.ConvertEbcdic(data, 208 , 4);
            } }
        public string mnrIdOriginUserid { get
            {
                return MfData.ConvertEbcdic(data, 212 , 8);
            } }
        /// <summary>
        /// Returns the 64 bytes at 220–283 through ConvertData, with no text or numeric conversion.
        /// </summary>
        public byte[] mnrIdOriginUserCorr { get
            {
                return MfData.ConvertData(data, 220, 64);
            } }
        public string mnrIdOriginTcpipserv { get
            {
                return MfData.ConvertEbcdic(data, 284 , 8);
            } }
        /// <summary>
        /// Port numbers here and at 336 are read as 4-byte unsigned integers, not 2-byte values.
        /// </summary>
        public uint? mnrIdOriginPortnum { get
            {
                return MfData.ConvertUnsignedBinary4(data, 292);
            } }
        /// <summary>
        /// Same layout as mnrIdClipaddr, 40 bytes at 296–335, with a parsed form and a raw text
        /// form.
        /// </summary>
        public IPAddress mnrIdOriginClipaddr { get
            {
                return MfData.ConvertInetTextAddress(data, 296, 40);
            } }
        public string mnrIdOriginClipaddrRawValue { get
            {
                return MfData.ConvertEbcdic(data, 296 , 40);
            } }
        public uint? mnrIdOriginClipport { get
            {
                return MfData.ConvertUnsignedBinary4(data, 336);
            } }
        public ulong? mnrIdOriginTranflag { get
            {
                return MfData.ConvertUnsignedBinary8(data, 340);
            } }
        public string mnrIdOriginFctyname { get
            {
                return MfData.ConvertEbcdic(data, 348 , 8);
            } }
        public string mnrPhdNetwkid { get
            {
                return MfData.ConvertEbcdic(data, 364 , 8);
            } }
        public string mnrPhdApplid { get
            {
                return MfData.ConvertEbcdic(data, 372 , 8);
            } }
        public ZonedDateTime? mnrPhdAttachTime { get
            {
                return MfData.Binary8xStckTime(data, 380);
            } }
        public ulong? mnrPhdAttachTimeRawValue { get
            {
                return MfData.ConvertUnsignedBinary8(data, 380);
            } }
        /// <summary>
        /// Read as 4 bytes of EBCDIC text, not as a number.
        /// </summary>
        public string mnrPhdTrannum { get
            {
                return MfData.ConvertEbcdic(data, 388 , 4);
            } }
        public string mnrPhdTranid { get
            {
                return MfData.ConvertEbcdic(data, 392 , 4);
            } }
        public uint? mnrPhdCount { get
            {
                return MfData.ConvertUnsignedBinary4(data, 396);
            } }
        /// <summary>
        /// 28 bytes of text at 404–431. The range that follows, up to 443, has no getter.
        /// </summary>
        public string mnrIdTrngrpid { get
            {
                return MfData.ConvertEbcdic(data, 404 , 28);
            } }
        public ZonedDateTime? mnrPtdAttachTime { get
            {
                return MfData.Binary8xStckTime(data, 444);
            } }
        public ulong? mnrPtdAttachTimeRawValue { get
            {
                return MfData.ConvertUnsignedBinary8(data, 444);
            } }
        public uint? mnrPtdTrannum { get
            {
                return MfData.ConvertUnsignedBinary4(data, 452);
            } }
        public string mnrPtdTranid { get
            {
                return MfData.ConvertEbcdic(data, 456 , 4);
            } }
        /// <summary>
        /// Last mapped field, bytes 460–463.
        /// </summary>
        public uint? mnrPtdCount { get
            {
              return MfData.ConvertUnsignedBinary4(data, 460);
            } }

        /// <summary>
        /// Offset and length table written as literals that duplicate the numbers in the getters
        /// above rather than being derived from them, so any layout change must be made in both
        /// places. The raw-value getters have no entries because they share their field's offset
        /// and length.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo mnrIdTranid = new FieldInfo (0, 4);
            public static FieldInfo mnrIdTermid = new FieldInfo (4, 4);
            public static FieldInfo mnrIdUserid = new FieldInfo (8, 8);
            public static FieldInfo mnrIdStype = new FieldInfo (16, 4);
            public static FieldInfo mnrIdStart = new FieldInfo (20, 8);
            public static FieldInfo mnrIdStop = new FieldInfo (28, 8);
            public static FieldInfo mnrIdTaskno = new FieldInfo (36, 4);
            public static FieldInfo mnrIdLuname = new FieldInfo (40, 8);
            public static FieldInfo mnrIdPgmname = new FieldInfo (48, 8);
            public static FieldInfo mnrIdUowPx = new FieldInfo (56, 20);
            public static FieldInfo mnrIdUowSx = new FieldInfo (76, 8);
            public static FieldInfo mnrIdRsysid = new FieldInfo (84, 4);
            public static FieldInfo mnrIdTrnFlags = new FieldInfo (88, 8);
            public static FieldInfo mnrIdFctyname = new FieldInfo (96, 4);
            public static FieldInfo mnrIdRtype = new FieldInfo (100, 4);
            /// <summary>
            /// The overlapping entries are kept here as well: the 4 bytes at 104 span the four
            /// one-byte entries at 104–107, and the entry at 112 with length 4 contains the
            /// one-byte entry at 112.
            /// </summary>
            public static FieldInfo mnrIdTerminfo = new FieldInfo (104, 4);
            public static FieldInfo mnrIdNature = new FieldInfo (104, 1);
            public static FieldInfo mnrIdSesstype = new FieldInfo (105, 1);
            public static FieldInfo mnrIdAcmeth = new FieldInfo (106, 1);
            public static FieldInfo mnrIdDevcode = new FieldInfo (107, 1);
            public static FieldInfo mnrIdTermcnnm = new FieldInfo (108, 4);
            public static FieldInfo mnrIdResFlags = new FieldInfo (112, 4);
            public static FieldInfo mnrIdResFlag1 = new FieldInfo (112, 1);
            public static FieldInfo mnrIdIsipicnm = new FieldInfo (116, 8);
            /// <summary>
            /// Length 40 matches the text span that the getter passes to ConvertInetTextAddress and
            /// ConvertEbcdic.
            /// </summary>
            public static FieldInfo mnrIdClipaddr = new FieldInfo (140, 40);
            public static FieldInfo mnrIdOriginNetwkid = new FieldInfo (180, 8);
            public static FieldInfo mnrIdOriginApplid = new FieldInfo (188, 8);
            public static FieldInfo mnrIdOriginAttTime = new FieldInfo (196, 8);
            public static FieldInfo mnrIdOriginTrannum = new FieldInfo (204, 4);
            public static FieldInfo mnrIdOriginTranid = new FieldInfo (208, 4);
            public static FieldInfo mnrIdOriginUserid = new FieldInfo (212, 8);
            public static FieldInfo mnrIdOriginUserCorr = new FieldInfo (220, 64);
            public static FieldInfo mnrIdOriginTcpipserv = new FieldInfo (284, 8);
            public static FieldInfo mnrIdOriginPortnum = new FieldInfo (292, 4);
            public static FieldInfo mnrIdOriginClipaddr = new FieldInfo (296, 40);
            public static FieldInfo mnrIdOriginClipport = new FieldInfo (336, 4);
            public static FieldInfo mnrIdOriginTranflag = new FieldInfo (340, 8);
            public static FieldInfo mnrIdOriginFctyname = new FieldInfo (348, 8);
            public static FieldInfo mnrPhdNetwkid = new FieldInfo (364, 8);
            public static FieldInfo mnrPhdApplid = new FieldInfo (372, 8);
            public static FieldInfo mnrPhdAttachTime = new FieldInfo (380, 8);
            public static FieldInfo mnrPhdTrannum = new FieldInfo (388, 4);
            public static FieldInfo mnrPhdTranid = new FieldInfo (392, 4);
            public static FieldInfo mnrPhdCount = new FieldInfo (396, 4);
            public static FieldInfo mnrIdTrngrpid = new FieldInfo (404, 28);
            public static FieldInfo mnrPtdAttachTime = new FieldInfo (444, 8);
            public static FieldInfo mnrPtdTrannum = new FieldInfo (452, 4);
            public static FieldInfo mnrPtdTranid = new FieldInfo (456, 4);
            public static FieldInfo mnrPtdCount = new FieldInfo (460, 4);
        }
    }
}
