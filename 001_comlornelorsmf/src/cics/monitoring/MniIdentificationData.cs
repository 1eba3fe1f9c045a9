/*
 * Exposes a CICS monitoring identification section, whose declared length is 444 bytes, as
 * read-only typed properties over the byte buffer held by the SmfData base. Each getter decodes
 * its own slice through MfData on every access: EBCDIC text for names and ids, unsigned binary for
 * numbers and flag words, 8-byte times as ZonedDateTime, and text IP addresses as IPAddress. Times
 * and addresses also have RawValue twins that read the same bytes undecoded. The
 * terminal-information word is exposed both whole and byte by byte, with equate constants and
 * bool? flag properties for three of those bytes. Instances come only from the static create
 * factory, and the nested Field table restates the layout as offset and length pairs.
 */
using com.lornelor.common;
using NodaTime;
using System.Net;

namespace com.lornelor.smf.cics.monitoring
{
    /// <summary>
    /// Holds no state of its own beyond the base, so nothing is cached and each property read
    /// decodes the buffer again.
    /// </summary>
    public class MniIdentificationData : SmfData
    {
        /// <summary>
        /// Nature codes, tested against the byte at offset 104 by the mniIdNature* flag properties.
        /// </summary>
        public const uint MNI_ID_NATURE_NOTAPPLIC = 0;
        public const uint MNI_ID_NATURE_TERMINAL = 1;
        public const uint MNI_ID_NATURE_SESSION = 2;
        /// <summary>
        /// Session-type codes 0 to 6, tested against the byte at offset 105 by the mniIdSesstype*
        /// flag properties.
        /// </summary>
        public const uint MNI_ID_SESSTYPE_NOTAPPLIC = 0;
        public const uint MNI_ID_SESSTYPE_IRC = 1;
        public const uint MNI_ID_SESSTYPE_IRC_XM = 2;
        public const uint MNI_ID_SESSTYPE_IRC_XCF = 3;
        public const uint MNI_ID_SESSTYPE_LU61 = 4;
        public const uint MNI_ID_SESSTYPE_LU62_SING = 5;
        public const uint MNI_ID_SESSTYPE_LU62_PARA = 6;
        /// <summary>
        /// Access-method codes, tested against the byte at offset 106; 2 and 5 have no constant, so
        /// no flag property here tests for them.
        /// </summary>
        public const uint MNI_ID_ACMETH_NOTAPPLIC = 0;
        public const uint MNI_ID_ACMETH_VTAM = 1;
        public const uint MNI_ID_ACMETH_BSAM = 3;
        public const uint MNI_ID_ACMETH_TCAM = 4;
        public const uint MNI_ID_ACMETH_BGAM = 6;
        public const uint MNI_ID_ACMETH_CONSOLE = 7;
        /// <summary>
        /// The last mapped field, mniPtdCount, ends at 428 + 4 = 432, so no property covers the
        /// final 12 of these 444 bytes; nothing in this class checks a buffer length against this
        /// value.
        /// </summary>
        public const uint MNI_ID_LENGTH = 444;

        /// <summary>
        /// Private so that create is the only way in; the buffer, offset and length pass unchanged
        /// to SmfData.
        /// </summary>
        private MniIdentificationData(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        /// <summary>
        /// Offsets are hex and lengths decimal; C# has no octal literals, so 000064 means 64 bytes.
        /// Each hex offset equals the decimal offset the matching property reads, e.g. 0x00068 is
        /// 104 and 0x0008C is 140.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo mniIdTranid = new FieldInfo(0x00000, 000004);      /* tran-id                   */
            public static FieldInfo mniIdTermid = new FieldInfo(0x00004, 000004);      /* termid                    */
            public static FieldInfo mniIdUserid = new FieldInfo(0x00008, 000008);      /* userid                    */
            public static FieldInfo mniIdStype = new FieldInfo(0x00010, 000004);      /* session service           */
            public static FieldInfo mniIdStart = new FieldInfo(0x00014, 000008);      /* session start time        */
            public static FieldInfo mniIdStop = new FieldInfo(0x0001C, 000008);      /* session stop time         */
            public static FieldInfo mniIdTaskno = new FieldInfo(0x00024, 000004);      /* task number               */
            public static FieldInfo mniIdLuname = new FieldInfo(0x00028, 000008);      /* LU name  (clear if unkwn) */
            public static FieldInfo mniIdPgmname = new FieldInfo(0x00030, 000008);      /* program name              */
            public static FieldInfo mniIdUowPx = new FieldInfo(0x00038, 000020);      /* UOW prefix (fully qual)   */
            public static FieldInfo mniIdUowSx = new FieldInfo(0x0004C, 000008);      /* UOW sus (clear if unknown)*/
            public static FieldInfo mniIdRsysid = new FieldInfo(0x00054, 000004);      /* RSYSID                    */
            public static FieldInfo mniIdTrnFlags = new FieldInfo(0x00058, 000008);      /* transaction flags         */
            public static FieldInfo mniIdFctyname = new FieldInfo(0x00060, 000004);      /* remote terminal owner part */
            public static FieldInfo mniIdRtype = new FieldInfo(0x00064, 000004);      /* Transaction routing type  */
            /// <summary>
            /// This entry and the next four overlap: Terminfo spans 0x68 to 0x6B, and Nature,
            /// Sesstype, Acmeth and Devcode are its four bytes taken one at a time.
            /// </summary>
            public static FieldInfo mniIdTerminfo = new FieldInfo(0x00068, 000004);      /* Terminal information      */
            public static FieldInfo mniIdNature = new FieldInfo(0x00068, 000001);
            public static FieldInfo mniIdSesstype = new FieldInfo(0x00069, 000001);
            public static FieldInfo mniIdAcmeth = new FieldInfo(0x0006A, 000001);
            public static FieldInfo mniIdDevcode = new FieldInfo(0x0006B, 000001);
            public static FieldInfo mniIdTermcnnm = new FieldInfo(0x0006C, 000004);      /* Terminal connection name */
            public static FieldInfo mniIdIsipicnm = new FieldInfo(0x00074, 000008);      /* TCIPSERVICE name          */
            /// <summary>
            /// Starts at 140, so bytes 124 to 139, after the 8-byte Isipicnm at 116, have no entry.
            /// </summary>
            public static FieldInfo mniIdClipaddr = new FieldInfo(0x0008C, 000040);      /* IPV4 or IPV6 address      */
            public static FieldInfo mniIdOriginNetwkid = new FieldInfo(0x000B4, 000008);      /* NETWORKID of origin system*/
            public static FieldInfo mniIdOriginApplid = new FieldInfo(0x000BC, 000008);      /* APPLID of origin system   */
            public static FieldInfo mniIdOriginAttTime = new FieldInfo(0x000C4, 000008);      /* attach time of origin task*/
            public static FieldInfo mniIdOriginTrannum = new FieldInfo(0x000CC, 000004);      /* tran nun of orig task     */
            public static FieldInfo mniIdOriginTranid = new FieldInfo(0x000D0, 000004);      /* tranid of origin task     */
            public static FieldInfo mniIdOriginUserid = new FieldInfo(0x000D4, 000008);      /* USERID of origin task     */
            /// <summary>
            /// 0xDC is 220, and 64 bytes from there end at 284, which is 0x11C, where the next
            /// entry begins.
            /// </summary>
            public static FieldInfo mniIdOriginUserCorr = new FieldInfo(0x000DC, 000064);      /* USERCORR of origin task   */
            public static FieldInfo mniIdOriginTcpipserv = new FieldInfo(0x0011C, 000008);      /* TCPIPSERV of origin task  */
            public static FieldInfo mniIdOriginPortnum = new FieldInfo(0x00124, 000004);      /* Port Number of orig task  */
            public static FieldInfo mniIdOriginClipaddr = new FieldInfo(0x00128, 000040);      /* IPV4/6 address            */
            public static FieldInfo mniIdOriginClipport = new FieldInfo(0x00150, 000004);      /* Port Number of orig       */
            public static FieldInfo mniIdOriginTranflag = new FieldInfo(0x00154, 000008);      /* trans flgs for origin tsk */
            public static FieldInfo mniIdOriginFctyname = new FieldInfo(0x0015C, 000008);      /* fac token of remote owner */
            public static FieldInfo mniPhdNetwkid = new FieldInfo(0x0016C, 000008);      /* NETACCNAME adjusted 4 DFH */
            public static FieldInfo mniPhdApplid = new FieldInfo(0x00174, 000008);      /* NETACCNAME adjusted 4 SEC */
            public static FieldInfo mniPhdAttachTime = new FieldInfo(0x0017C, 000008);      /* start time of tran        */
            public static FieldInfo mniPhdTrannum = new FieldInfo(0x00184, 000004);      /* task number               */
            public static FieldInfo mniPhdTranid = new FieldInfo(0x00188, 000004);      /* tran-id of head attach node */
            public static FieldInfo mniPhdCount = new FieldInfo(0x0018C, 000004);
            public static FieldInfo mniPtdAttachTime = new FieldInfo(0x0019C, 000008);      /* start time of this subtask*/
            public static FieldInfo mniPtdTrannum = new FieldInfo(0x001A4, 000004);      /* task number               */
            public static FieldInfo mniPtdTranid = new FieldInfo(0x001A8, 000004);      /* tranid of parent task     */
            public static FieldInfo mniPtdCount = new FieldInfo(0x001AC, 000004);
        }

        /// <summary>
        /// Text getters return whatever MfData.ConvertEbcdic produces for the given offset and
        /// length, so any trimming of padded names is decided there.
        /// </summary>
        public string mniIdTranid { get { return MfData.ConvertEbcdic(data, 0, 4); } }      /* tran-id                   */
        public string mniIdTermid { get { return MfData.ConvertEbcdic(data, 4, 4); } }      /* termid                    */
        public string mniIdUserid { get { return MfData.ConvertEbcdic(data, 8, 8); } }      /* userid                    */
        public string mniIdStype { get { return MfData.ConvertEbcdic(data, 16, 4); } }      /* session service           */
        /// <summary>
        /// Times come in pairs: this property converts the 8 bytes at offset 20 to a ZonedDateTime,
        /// and the RawValue twin below reads the same 8 bytes as an unsigned number, so the
        /// undecoded value stays available.
        /// </summary>
        public ZonedDateTime? mniIdStart { get { return MfData.Binary8xStckTime(data, 20); } }      /* session start time        */
        public ulong? mniIdStartRawValue { get { return MfData.ConvertUnsignedBinary8(data, 20); } }
        public ZonedDateTime? mniIdStop { get { return MfData.Binary8xStckTime(data, 28); } }      /* session stop time         */
        public ulong? mniIdStopRawValue { get { return MfData.ConvertUnsignedBinary8(data, 28); } }
        public uint? mniIdTaskno { get { return MfData.ConvertUnsignedBinary4(data, 36); } }      /* task number               */
        public string mniIdLuname { get { return MfData.ConvertEbcdic(data, 40, 8); } }      /* LU name  (clear if unkwn) */
        public string mniIdPgmname { get { return MfData.ConvertEbcdic(data, 48, 8); } }      /* program name              */
        public string mniIdUowPx { get { return MfData.ConvertEbcdic(data, 56, 20); } }      /* UOW prefix (fully qual)   */
        public string mniIdUowSx { get { return MfData.ConvertEbcdic(data, 76, 8); } }      /* UOW sus (clear if unknown)*/
        public string mniIdRsysid { get { return MfData.ConvertEbcdic(data, 84, 4); } }      /* RSYSID                    */
        public ulong? mniIdTrnFlags { get { return MfData.ConvertUnsignedBinary8(data, 88); } }      /* transaction flags         */
        public string mniIdFctyname { get { return MfData.ConvertEbcdic(data, 96, 4); } }      /* remote terminal owner part */
        public string mniIdRtype { get { return MfData.ConvertEbcdic(data, 100, 4); } }      /* Transaction routing type  */
        /// <summary>
        /// Reads bytes 104 to 107 as one 4-byte number, the same bytes that the next four
        /// single-byte properties split out.
        /// </summary>
        public uint? mniIdTerminfo { get { return MfData.ConvertUnsignedBinary4(data, 104); } }      /* Terminal information      */
        /// <summary>
        /// A single-byte code as int?; a null here turns every mniIdNature* flag below into null.
        /// </summary>
        public int? mniIdNature { get { return MfData.ConvertUnsignedBinary1(data, 104); } }
        /// <summary>
        /// Flag pattern shared by all equate properties: the code getter runs twice, decoding byte
        /// 104 afresh each time. Null stays null; otherwise the byte value and one constant go to
        /// MfData.ConvertEquateValue. For a byte of 1, this property passes 1 with 0,
        /// mniIdNatureTerminal passes 1 with 1, and mniIdNatureSession passes 1 with 2.
        /// </summary>
        public bool? mniIdNatureNotapplic { get { return mniIdNature == null ? null : (bool?)MfData.ConvertEquateValue(data, (long)mniIdNature.Value, MNI_ID_NATURE_NOTAPPLIC); } }
        public bool? mniIdNatureTerminal { get { return mniIdNature == null ? null : (bool?)MfData.ConvertEquateValue(data, (long)mniIdNature.Value, MNI_ID_NATURE_TERMINAL); } }
        public bool? mniIdNatureSession { get { return mniIdNature == null ? null : (bool?)MfData.ConvertEquateValue(data, (long)mniIdNature.Value, MNI_ID_NATURE_SESSION); } }
        public int? mniIdSesstype { get { return MfData.ConvertUnsignedBinary1(data, 105); } }
        public bool? mniIdSesstypeNotapplic { get { return mniIdSesstype == null ? null : (bool?)MfData.ConvertEquateValue(data, (long)mniIdSesstype.Value, MNI_ID_SESSTYPE_NOTAPPLIC); } }
        public bool? mniIdSesstypeIrc { get { return mniIdSesstype == null ? null : (bool?)MfData.ConvertEquateValue(data, (long)mniIdSesstype.Value, MNI_ID_SESSTYPE_IRC); } }
        public bool? mniIdSesstypeIrcXm { get { return mniIdSesstype == null ? null : (bool?)MfData.ConvertEquateValue(data, (long)mniIdSesstype.Value, MNI_ID_SESSTYPE_IRC_XM); } }
        public bool? mniIdSesstypeIrcXcf { get { return mniIdSesstype == null ? null : (bool?)MfData.ConvertEquateValue(data, (long)mniIdSesstype.Value, MNI_ID_SESSTYPE_IRC_XCF); } }
        public bool? mniIdSesstypeLu61 { get { return mniIdSesstype == null ? null : (bool?)MfData.ConvertEquateValue(data, (long)mniIdSesstype.Value, MNI_ID_SESSTYPE_LU61); } }
        public bool? mniIdSesstypeLu62Sing { get { return mniIdSesstype == null ? null : (bool?)MfData.ConvertEquateValue(data, (long)mniIdSesstype.Value, MNI_ID_SESSTYPE_LU62_SING); } }
        public bool? mniIdSesstypeLu62Para { get { return mniIdSesstype == null ? null : (bool?)MfData.ConvertEquateValue(data, (long)mniIdSesstype.Value, MNI_ID_SESSTYPE_LU62_PARA); } }
        /// <summary>
        /// Same flag pattern over byte 106, one property per access-method constant.
        /// </summary>
        public int? mniIdAcmeth { get { return MfData.ConvertUnsignedBinary1(data, 106); } }
        public bool? mniIdAcmethNotapplic { get { return mniIdAcmeth == null ? null : (bool?)MfData.ConvertEquateValue(data, (long)mniIdAcmeth.Value, MNI_ID_ACMETH_NOTAPPLIC); } }
        public bool? mniIdAcmethVtam { get { return mniIdAcmeth == null ? null : (bool?)MfData.ConvertEquateValue(data, (long)mniIdAcmeth.Value, MNI_ID_ACMETH_VTAM); } }
        public bool? mniIdAcmethBsam { get { return mniIdAcmeth == null ? null : (bool?)MfData.ConvertEquateValue(data, (long)mniIdAcmeth.Value, MNI_ID_ACMETH_BSAM); } }
        public bool? mniIdAcmethTcam { get { return mniIdAcmeth == null ? null : (bool?)MfData.ConvertEquateValue(data, (long)mniIdAcmeth.Value, MNI_ID_ACMETH_TCAM); } }
        public bool? mniIdAcmethBgam { get { return mniIdAcmeth == null ? null : (bool?)MfData.ConvertEquateValue(data, (long)mniIdAcmeth.Value, MNI_ID_ACMETH_BGAM); } }
        public bool? mniIdAcmethConsole { get { return mniIdAcmeth == null ? null : (bool?)MfData.ConvertEquateValue(data, (long)mniIdAcmeth.Value, MNI_ID_ACMETH_CONSOLE); } }
        /// <summary>
        /// The fourth byte of the terminal-information word; no constants or flag properties are
        /// defined for it.
        /// </summary>
        public int? mniIdDevcode { get { return MfData.ConvertUnsignedBinary1(data, 107); } }
        public string mniIdTermcnnm { get { return MfData.ConvertEbcdic(data, 108, 4); } }     /* Terminal connection name */
        public string mniIdIsipicnm { get { return MfData.ConvertEbcdic(data, 116, 8); } }     /* TCIPSERVICE name          */
        /// <summary>
        /// Parses the 40 bytes at 140 as a text IPv4 or IPv6 address; the RawValue twin below reads
        /// the same bytes as plain EBCDIC, so the text remains available whatever the parse yields.
        /// </summary>
        public IPAddress mniIdClipaddr { get { return MfData.ConvertInetTextAddress(data, 140, 40); } }          /* IPV4 or IPV6 Address      */
        public string mniIdClipaddrRawValue { get { return MfData.ConvertEbcdic(data, 140, 40); } }
        public string mniIdOriginNetwkid { get { return MfData.ConvertEbcdic(data, 180, 8); } }     /* NETWORKID of origin system*/
        public string mniIdOriginApplid { get { return MfData.ConvertEbcdic(data, 188, 8); } }     /* APPLID of origin system   */
        public ZonedDateTime? mniIdOriginAttTime { get { return MfData.Binary8xStckTime(data, 196); } }    /* attach time of origin task*/
        public ulong? mniIdOriginAttTimeRawValue { get { return MfData.ConvertUnsignedBinary8(data, 196); } }
        public uint? mniIdOriginTrannum { get { return MfData.ConvertUnsignedBinary4(data, 204); } }     /* tran nun of orig task     */
        public string mniIdOriginTranid { get { return MfData.ConvertEbcdic(data, 208, 4); } }     /* tranid of origin task     */
        public string mniIdOriginUserid { get { return MfData.ConvertEbcdic(data, 212, 8); } }     /* USERID of origin task     */
        public string mniIdOriginUserCorr { get { return MfData.ConvertEbcdic(data, 220, 64); } }     /* USERCORR of origin task   */
        public string mniIdOriginTcpipserv { get { return MfData.ConvertEbcdic(data, 284, 8); } }     /* TCPIPSERV of origin task  */
        public uint? mniIdOriginPortnum { get { return MfData.ConvertUnsignedBinary4(data, 292); } }     /* Port Number of orig task  */
        /// <summary>
        /// Same address and raw-text pair as mniIdClipaddr, over the origin-task bytes 296 to 335.
        /// </summary>
        public IPAddress mniIdOriginClipaddr { get { return MfData.ConvertInetTextAddress(data, 296, 40); } }          /* IPV4/6 address            */
        public string mniIdOriginClipaddrRawValue { get { return MfData.ConvertEbcdic(data, 296, 40); } }
        public uint? mniIdOriginClipport { get { return MfData.ConvertUnsignedBinary4(data, 336); } }     /* Port Number of orig       */
        public ulong? mniIdOriginTranflag { get { return MfData.ConvertUnsignedBinary8(data, 340); } }     /* trans flgs for origin tsk */
        public string mniIdOriginFctyname { get { return MfData.ConvertEbcdic(data, 348, 8); } }     /* fac token of remote owner */
        /// <summary>
        /// The Phd group occupies 364 to 399; the 8 bytes 356 to 363, after mniIdOriginFctyname,
        /// are not exposed.
        /// </summary>
        public string mniPhdNetwkid { get { return MfData.ConvertEbcdic(data, 364, 8); } }     /* NETACCNAME adjusted 4 DFH */
        public string mniPhdApplid { get { return MfData.ConvertEbcdic(data, 372, 8); } }     /* NETACCNAME adjusted 4 SEC */
        public ZonedDateTime? mniPhdAttachTime { get { return MfData.Binary8xStckTime(data, 380); } }    /* start time of tran        */
        public ulong? mniPhdAttachTimeRawValue { get { return MfData.ConvertUnsignedBinary8(data, 380); } }
        public uint? mniPhdTrannum { get { return MfData.ConvertUnsignedBinary4(data, 388); } }     /* task number               */
        public string mniPhdTranid { get { return MfData.ConvertEbcdic(data, 392, 4); } }     /* tran-id of head attach node */
        public uint? mniPhdCount { get { return MfData.ConvertUnsignedBinary4(data, 396); } }
        /// <summary>
        /// The Ptd group starts at 412, leaving 400 to 411 unmapped after mniPhdCount, and it ends
        /// with mniPtdCount at 428.
        /// </summary>
        public ZonedDateTime? mniPtdAttachTime { get { return MfData.Binary8xStckTime(data, 412); } }    /* start time of this subtask*/
        public ulong? mniPtdAttachTimeRawValue { get { return MfData.ConvertUnsignedBinary8(data, 412); } }
        public uint? mniPtdTrannum { get { return MfData.ConvertUnsignedBinary4(data, 420); } }     /* task number               */
        public string mniPtdTranid { get { return MfData.ConvertEbcdic(data, 424, 4); } }     /* tranid of parent task     */
        public uint? mniPtdCount { get { return MfData.ConvertUnsignedBinary4(data, 428); } }
        /// <summary>
        /// Factory that performs no checks of its own; any range checking of offset and length is
        /// left to the SmfData base.
        /// </summary>
        public static MniIdentificationData create(byte[] Data, int offset, int length)
        {
            return new MniIdentificationData(Data, offset, length);
        }
    }
}
