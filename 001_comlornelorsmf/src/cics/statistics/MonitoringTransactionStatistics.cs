/*
 * Reads the fields of one fixed-layout binary record on demand, straight out of the byte buffer
 * held by the SmfData base class. Every property decodes its field at a hard-coded byte offset
 * each time it is read, and nothing is cached. Text fields are decoded as EBCDIC, numbers as
 * unsigned big or small binary widths, and timestamps as NodaTime local times that also have a raw
 * 8-byte companion. Flag bytes are read once per property and tested against the single-bit masks
 * declared at the top. Coded bytes are mapped through lookup classes, and each has a RawValue
 * companion that rereads the same byte.
 */
using System.Net;
using com.lornelor.common;

using com.lornelor.smf.cics.statistics.values;

namespace com.lornelor.smf.cics.statistics
{
    public partial class MonitoringTransactionStatistics : SmfData
    {
        /// <summary>
        /// These values are kept as public constants for callers. No property below reads them or
        /// compares them with mntid or mntdvers.
        /// </summary>
        public const uint MNTIDE = 84;
        public const uint MNTVERS = 1;
        /// <summary>
        /// Each mask has exactly one bit set, so several can be true at once. For example, if the
        /// byte at offset 140 is 0x48, only the TERM (0x40) and BRDG (0x08) bits are set, and NONE
        /// (0x80) is clear.
        /// </summary>
        public const uint TMRTRFL1_NONE = 0x80;
        public const uint TMRTRFL1_TERM = 0x40;
        public const uint TMRTRFL1_SURR = 0x20;
        public const uint TMRTRFL1_DEST = 0x10;
        public const uint TMRTRFL1_BRDG = 0x08;
        /// <summary>
        /// These masks apply to the flag byte at offset 141. TMRTFFL2_RUN_TRAN keeps its spelling
        /// as written and still belongs to this byte, because tmrtffl2RunTran tests it against
        /// tmrtrfl2.
        /// </summary>
        public const uint TMRTRFL2_SYSTEM = 0x80;
        public const uint TMRTRFL2_MIRROR = 0x40;
        public const uint TMRTRFL2_DPL = 0x20;
        public const uint TMRTRFL2_ONC_RPC = 0x10;
        public const uint TMRTRFL2_WEB = 0x08;
        public const uint TMRTRFL2_BRIDGE = 0x04;
        public const uint TMRTFFL2_RUN_TRAN = 0x01;
        /// <summary>
        /// These masks apply to the flag byte at offset 142. Only the top three bits are given
        /// names.
        /// </summary>
        public const uint TMRTRFL3_RPT = 0x80;
        public const uint TMRTRFL3_NTFY_COMP = 0x40;
        public const uint TMRTRFL3_NTFY = 0x20;
        /// <summary>
        /// These masks apply to the flag byte at offset 143.
        /// </summary>
        public const uint TMRTRFL4_LOC_BELOW = 0x80;
        public const uint TMRTRFL4_CICS_KEY = 0x40;
        public const uint TMRTRFL4_ISOLATE_NO = 0x20;
        public const uint TMRTRFL4_DYNAMIC = 0x10;
        /// <summary>
        /// These masks apply to the flag byte at offset 147. The bytes at offsets 144 to 146 have
        /// no masks and are exposed only as whole numbers.
        /// </summary>
        public const uint TMRTRFL8_WAIT_NO = 0x80;
        public const uint TMRTRFL8_COMMIT = 0x40;
        public const uint TMRTRFL8_INDOUBT_ACT = 0x20;
        public const uint TMRTRFL8_UOW_SHUNT = 0x10;
        public const uint TMRTRFL8_UOW_UNSHUNT = 0x08;
        public const uint TMRTRFL8_INDBT_FAIL = 0x04;
        public const uint TMRTRFL8_RO_FAILURE = 0x02;

        /// <summary>
        /// The constructor is private, so only members of this class can create instances. The
        /// buffer, offset and length are handed to SmfData unchanged, and every offset used below
        /// is passed together with that base's data.
        /// </summary>
        private MonitoringTransactionStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        #region Length and Id fields

        /// <summary>
        /// The header is a 2-byte length at offset 0, a 2-byte id at offset 2 and a 1-byte version
        /// at offset 4. Each is returned as a nullable int exactly as the converter yields it.
        /// </summary>
        public int? mntlen { get { return MfData.ConvertUnsignedBinary2(base.data, 0); } }
        public int? mntid { get { return MfData.ConvertUnsignedBinary2(data, 2); } }
        public int? mntdvers { get { return MfData.ConvertUnsignedBinary1(data, 4);  } }

        #endregion Length and Id fields

        #region Data section 1

        /// <summary>
        /// Data section 1 starts at offset 8. From here on, each field begins where the previous
        /// one ends: offset plus length gives the next offset, as 76 + 20 = 96 does for tmrnetpx
        /// and tmrnetsx. Any change to one field's width must shift every later offset.
        /// </summary>
        public string tmrtrid { get { return MfData.ConvertEbcdic(data, 8, 4); } }
        public string tmrteid { get { return MfData.ConvertEbcdic(data, 12, 4); } }
        public string tmrusid { get { return MfData.ConvertEbcdic(data, 16, 8); } }
        public string tmrtrty { get { return MfData.ConvertEbcdic(data, 24, 4); } }
        /// <summary>
        /// Each timestamp comes as a pair of properties over the same 8 bytes at offset 28. One
        /// gives the converted local time and the other gives the unsigned 64-bit value. The raw
        /// value is therefore still available whatever the time conversion returns.
        /// </summary>
        public NodaTime.LocalDateTime? tmrattt { get { return MfData.Binary8xStckLocalTime(data, 28); } }
        public ulong? tmratttRawValue { get { return MfData.ConvertUnsignedBinary8(data, 28); } }
        public NodaTime.LocalDateTime? tmrdett { get { return MfData.Binary8xStckLocalTime(data, 36); } }
        public ulong? tmrdettRawValue { get { return MfData.ConvertUnsignedBinary8(data, 36); } }
        public uint? tmrtrsn { get { return MfData.ConvertUnsignedBinary4(data, 44); } }
        public uint? tmrtpri { get { return MfData.ConvertUnsignedBinary4(data, 48); } }
        public string tmrtclsn { get { return MfData.ConvertEbcdic(data, 52, 8); } }
        public string tmrlunm { get { return MfData.ConvertEbcdic(data, 60, 8); } }
        public string tmrpgnm { get { return MfData.ConvertEbcdic(data, 68, 8); } }
        public string tmrnetpx { get { return MfData.ConvertEbcdic(data, 76, 20); } }
        public ulong? tmrnetsx { get { return MfData.ConvertUnsignedBinary8(data, 96); } }
        public string tmrrsys { get { return MfData.ConvertEbcdic(data, 104, 4); } }
        public uint? tmrprcnt { get { return MfData.ConvertUnsignedBinary4(data, 108); } }
        public string tmrrmuow { get { return MfData.ConvertEbcdic(data, 112, 8); } }
        public string tmrsrvcl { get { return MfData.ConvertEbcdic(data, 120, 8); } }
        public string tmrrptcl { get { return MfData.ConvertEbcdic(data, 128, 8); } }
        public string tmrfcty { get { return MfData.ConvertEbcdic(data, 136, 4); } }
        /// <summary>
        /// A flag byte is exposed as a nullable int. The bool properties that follow read this
        /// property again on each access rather than storing it.
        /// </summary>
        public int? tmrtrfl1 { get { return MfData.ConvertUnsignedBinary1(data, 140); } }
        /// <summary>
        /// When the flag byte yields null, the flag result is null rather than false. The null
        /// check on tmrtrfl1 guards the .Value access passed to ConvertFlag.
        /// </summary>
        public bool? tmrtrfl1None { get { return tmrtrfl1 == null ? (bool?)null : MfData.ConvertFlag(data, tmrtrfl1.Value, TMRTRFL1_NONE); } }
        public bool? tmrtrfl1Term { get { return tmrtrfl1 == null ? (bool?)null : MfData.ConvertFlag(data, tmrtrfl1.Value, TMRTRFL1_TERM); } }
        public bool? tmrtrfl1Surr { get { return tmrtrfl1 == null ? (bool?)null : MfData.ConvertFlag(data, tmrtrfl1.Value, TMRTRFL1_SURR); } }
        public bool? tmrtrfl1Dest { get { return tmrtrfl1 == null ? (bool?)null : MfData.ConvertFlag(data, tmrtrfl1.Value, TMRTRFL1_DEST); } }
        public bool? tmrtrfl1Brdg { get { return tmrtrfl1 == null ? (bool?)null : MfData.ConvertFlag(data, tmrtrfl1.Value, TMRTRFL1_BRDG); } }
        public int? tmrtrfl2 { get { return MfData.ConvertUnsignedBinary1(data, 141); } }
        public bool? tmrtrfl2System { get { return tmrtrfl2 == null ? (bool?)null : MfData.ConvertFlag(data, tmrtrfl2.Value, TMRTRFL2_SYSTEM); } }
        public bool? tmrtrfl2Mirror { get { return tmrtrfl2 == null ? (bool?)null : MfData.ConvertFlag(data, tmrtrfl2.Value, TMRTRFL2_MIRROR); } }
        public bool? tmrtrfl2Dpl { get { return tmrtrfl2 == null ? (bool?)null : MfData.ConvertFlag(data, tmrtrfl2.Value, TMRTRFL2_DPL); } }
        public bool? tmrtrfl2OncRpc { get { return tmrtrfl2 == null ? (bool?)null : MfData.ConvertFlag(data, tmrtrfl2.Value, TMRTRFL2_ONC_RPC); } }
        public bool? tmrtrfl2Web { get { return tmrtrfl2 == null ? (bool?)null : MfData.ConvertFlag(data, tmrtrfl2.Value, TMRTRFL2_WEB); } }
        public bool? tmrtrfl2Bridge { get { return tmrtrfl2 == null ? (bool?)null : MfData.ConvertFlag(data, tmrtrfl2.Value, TMRTRFL2_BRIDGE); } }
        /// <summary>
        /// This flag uses mask 0x01 on the same byte as the other tmrtrfl2 flags. It is the lowest
        /// bit of offset 141.
        /// </summary>
        public bool? tmrtffl2RunTran { get { return tmrtrfl2 == null ? (bool?)null : MfData.ConvertFlag(data, tmrtrfl2.Value, TMRTFFL2_RUN_TRAN); } }
        public int? tmrtrfl3 { get { return MfData.ConvertUnsignedBinary1(data, 142); } }
        public bool? tmrtrfl3Rpt { get { return tmrtrfl3 == null ? (bool?)null : MfData.ConvertFlag(data, tmrtrfl3.Value, TMRTRFL3_RPT); } }
        public bool? tmrtrfl3NtfyComp { get { return tmrtrfl3 == null ? (bool?)null : MfData.ConvertFlag(data, tmrtrfl3.Value, TMRTRFL3_NTFY_COMP); } }
        public bool? tmrtrfl3Ntfy { get { return tmrtrfl3 == null ? (bool?)null : MfData.ConvertFlag(data, tmrtrfl3.Value, TMRTRFL3_NTFY); } }
        public int? tmrtrfl4 { get { return MfData.ConvertUnsignedBinary1(data, 143); } }
        public bool? tmrtrfl4LocBelow { get { return tmrtrfl4 == null ? (bool?)null : MfData.ConvertFlag(data, tmrtrfl4.Value, TMRTRFL4_LOC_BELOW); } }
        public bool? tmrtrfl4CicsKey { get { return tmrtrfl4 == null ? (bool?)null : MfData.ConvertFlag(data, tmrtrfl4.Value, TMRTRFL4_CICS_KEY); } }
        public bool? tmrtrfl4IsolateNo { get { return tmrtrfl4 == null ? (bool?)null : MfData.ConvertFlag(data, tmrtrfl4.Value, TMRTRFL4_ISOLATE_NO); } }
        public bool? tmrtrfl4Dynamic { get { return tmrtrfl4 == null ? (bool?)null : MfData.ConvertFlag(data, tmrtrfl4.Value, TMRTRFL4_DYNAMIC); } }
        /// <summary>
        /// Offsets 144, 145 and 146 are flag bytes with no decoded bits, so callers must test them
        /// themselves.
        /// </summary>
        public int? tmrtrfl5 { get { return MfData.ConvertUnsignedBinary1(data, 144); } }
        public int? tmrtrfl6 { get { return MfData.ConvertUnsignedBinary1(data, 145); } }
        public int? tmrtrfl7 { get { return MfData.ConvertUnsignedBinary1(data, 146); } }
        public int? tmrtrfl8 { get { return MfData.ConvertUnsignedBinary1(data, 147); } }
        public bool? tmrtrfl8WaitNo { get { return tmrtrfl8 == null ? (bool?)null : MfData.ConvertFlag(data, tmrtrfl8.Value, TMRTRFL8_WAIT_NO); } }
        public bool? tmrtrfl8Commit { get { return tmrtrfl8 == null ? (bool?)null : MfData.ConvertFlag(data, tmrtrfl8.Value, TMRTRFL8_COMMIT); } }
        public bool? tmrtrfl8IndoubtAct { get { return tmrtrfl8 == null ? (bool?)null : MfData.ConvertFlag(data, tmrtrfl8.Value, TMRTRFL8_INDOUBT_ACT); } }
        public bool? tmrtrfl8UowShunt { get { return tmrtrfl8 == null ? (bool?)null : MfData.ConvertFlag(data, tmrtrfl8.Value, TMRTRFL8_UOW_SHUNT); } }
        public bool? tmrtrfl8UowUnshunt { get { return tmrtrfl8 == null ? (bool?)null : MfData.ConvertFlag(data, tmrtrfl8.Value, TMRTRFL8_UOW_UNSHUNT); } }
        public bool? tmrtrfl8IndbtFail { get { return tmrtrfl8 == null ? (bool?)null : MfData.ConvertFlag(data, tmrtrfl8.Value, TMRTRFL8_INDBT_FAIL); } }
        public bool? tmrtrfl8RoFailure { get { return tmrtrfl8 == null ? (bool?)null : MfData.ConvertFlag(data, tmrtrfl8.Value, TMRTRFL8_RO_FAILURE); } }
        /// <summary>
        /// The coded byte at offset 148 is read and passed to TmrNaturs.value, and the result is a
        /// nullable TmrNatur. The two properties after it follow the same pattern at offsets 149
        /// and 150, with their own lookup classes.
        /// </summary>
        public TmrNatur? tmrnatur { get { var value = MfData.ConvertUnsignedBinary1(data, 148); return TmrNaturs.value(value); } }
        /// <summary>
        /// This rereads the same byte as tmrnatur, so the plain number can be inspected alongside
        /// the mapped value.
        /// </summary>
        public int? tmrnaturRawValue { get { return MfData.ConvertUnsignedBinary1(data, 148); } }
        public TmrSesst? tmrsesst { get { var value = MfData.ConvertUnsignedBinary1(data, 149); return TmrSessts.value(value); } }
        public int? tmrsesstRawValue { get { return MfData.ConvertUnsignedBinary1(data, 149); } }
        public TmrAcMth? tmracmth { get { var value = MfData.ConvertUnsignedBinary1(data, 150); return TmrAcMths.value(value); } }
        public int? tmracmthRawValue { get { return MfData.ConvertUnsignedBinary1(data, 150); } }
        /// <summary>
        /// Offset 151 is returned only as a number. It has no lookup class and no RawValue
        /// companion.
        /// </summary>
        public int? tmrdvtcd { get { return MfData.ConvertUnsignedBinary1(data, 151); } }
        public string tmrtecnm { get { return MfData.ConvertEbcdic(data, 152, 4); } }
        public string tmrbtrid { get { return MfData.ConvertEbcdic(data, 156, 4); } }
        public string tmrurid { get { return MfData.ConvertEbcdic(data, 160, 16); } }
        public string tmrpname { get { return MfData.ConvertEbcdic(data, 176, 36); } }
        public string tmrptype { get { return MfData.ConvertEbcdic(data, 212, 8); } }
        public string tmrprcid { get { return MfData.ConvertEbcdic(data, 220, 52); } }
        public string tmractid { get { return MfData.ConvertEbcdic(data, 272, 52); } }
        public string tmractnm { get { return MfData.ConvertEbcdic(data, 324, 16); } }
        /// <summary>
        /// The 40 bytes at offset 340 hold an address written as text, and ConvertInetTextAddress
        /// turns them into an IPAddress. The RawValue companion decodes the same 40 bytes as EBCDIC
        /// text so the original string can still be read.
        /// </summary>
        public IPAddress tmrcipad { get { return MfData.ConvertInetTextAddress(data, 340, 40); } }
        public string tmrcipadRawValue { get { return MfData.ConvertEbcdic(data, 340, 40); } }
        /// <summary>
        /// The 28 bytes at offset 380 are returned as an undecoded byte array. Callers interpret
        /// the contents themselves, as they must for the other ConvertData fields.
        /// </summary>
        public byte[] tmrtgpid { get { return MfData.ConvertData(data, 380, 28); } }
        public string tmrnetid { get { return MfData.ConvertEbcdic(data, 408, 8); } }
        public string tmrrlunm { get { return MfData.ConvertEbcdic(data, 416, 8); } }
        public string tmrtcpsv { get { return MfData.ConvertEbcdic(data, 424, 8); } }
        /// <summary>
        /// The 4-byte unsigned field at offset 432 sits directly between a text field ending at 432
        /// and a 128-byte blob starting at 436.
        /// </summary>
        public uint? tmrportn { get { return MfData.ConvertUnsignedBinary4(data, 432); } }
        public byte[] tmrotsid { get { return MfData.ConvertData(data, 436, 128); } }
        public uint? tmrcipor { get { return MfData.ConvertUnsignedBinary4(data, 564); } }
        public string tmriscnm { get { return MfData.ConvertEbcdic(data, 568, 8); } }
        public string tmronwid { get { return MfData.ConvertEbcdic(data, 576, 8); } }
        public string tmroapid { get { return MfData.ConvertEbcdic(data, 584, 8); } }
        /// <summary>
        /// This is a second timestamp pair at offset 592. It is decoded the same way as tmrattt and
        /// tmrdett.
        /// </summary>
        public NodaTime.LocalDateTime? tmroattt { get { return MfData.Binary8xStckLocalTime(data, 592); } }
        public ulong? tmroatttRawValue { get { return MfData.ConvertUnsignedBinary8(data, 592); } }
        public string tmrotrsn { get { return MfData.ConvertEbcdic(data, 600, 4); } }
        public string tmrotrid { get { return MfData.ConvertEbcdic(data, 604, 4); } }
        public string tmrousid { get { return MfData.ConvertEbcdic(data, 608, 8); } }
        public byte[] tmrousrc { get { return MfData.ConvertData(data, 616, 64); } }
        public string tmrotcps { get { return MfData.ConvertEbcdic(data, 680, 8); } }
        public uint? tmroprtn { get { return MfData.ConvertUnsignedBinary4(data, 688); } }
        /// <summary>
        /// This is the same text-address pattern as tmrcipad, here at offset 692 and 40 bytes long,
        /// followed by its EBCDIC RawValue companion.
        /// </summary>
        public IPAddress tmrocipa { get { return MfData.ConvertInetTextAddress(data, 692, 40); } }
        public string tmrocipaRawValue { get { return MfData.ConvertEbcdic(data, 692, 40); } }
        public uint? tmrocpno { get { return MfData.ConvertUnsignedBinary4(data, 732); } }
        /// <summary>
        /// The 8 bytes at offset 736 are returned as one unsigned 64-bit value. No bit masks are
        /// defined for it, and it is not split into separate flag bytes.
        /// </summary>
        public ulong? tmrotrfg { get { return MfData.ConvertUnsignedBinary8(data, 736); } }
        public string tmrofcty { get { return MfData.ConvertEbcdic(data, 744, 8); } }
        public string tmrurimn { get { return MfData.ConvertEbcdic(data, 752, 8); } }
        public string tmrpipln { get { return MfData.ConvertEbcdic(data, 760, 8); } }
        public string tmratmsn { get { return MfData.ConvertEbcdic(data, 768, 8); } }
        public string tmrwsvcn { get { return MfData.ConvertEbcdic(data, 776, 32); } }
        public string tmrwsopn { get { return MfData.ConvertEbcdic(data, 808, 64); } }
        public string tmrnjapn { get { return MfData.ConvertEbcdic(data, 872, 32); } }
        public string tmrwpbmn { get { return MfData.ConvertEbcdic(data, 904, 8); } }
        public string tmrphnwd { get { return MfData.ConvertEbcdic(data, 912, 8); } }
        public string tmrphapl { get { return MfData.ConvertEbcdic(data, 920, 8); } }
        /// <summary>
        /// This timestamp pair at offset 928 follows the same converted-plus-raw scheme as the
        /// others.
        /// </summary>
        public NodaTime.LocalDateTime? tmrphatt { get { return MfData.Binary8xStckLocalTime(data, 928); } }
        public ulong? tmrphattRawValue { get { return MfData.ConvertUnsignedBinary8(data, 928); } }
        public string tmrphtsn { get { return MfData.ConvertEbcdic(data, 936, 4); } }
        public string tmrphtid { get { return MfData.ConvertEbcdic(data, 940, 4); } }
        public uint? tmrphcnt { get { return MfData.ConvertUnsignedBinary4(data, 944); } }
        public string tmradpid { get { return MfData.ConvertEbcdic(data, 948, 64); } }
        /// <summary>
        /// Three adjacent 64-byte blocks sit at offsets 1012, 1076 and 1140, each returned as raw
        /// bytes. Their boundaries are fixed only by these offsets.
        /// </summary>
        public byte[] tmradpd1 { get { return MfData.ConvertData(data, 1012, 64); } }
        public byte[] tmradpd2 { get { return MfData.ConvertData(data, 1076, 64); } }
        public byte[] tmradpd3 { get { return MfData.ConvertData(data, 1140, 64); } }
        /// <summary>
        /// Offset 1204 is a 4-byte field read as EBCDIC text, not as a flag byte.
        /// </summary>
        public string tmrsoflg { get { return MfData.ConvertEbcdic(data, 1204, 4); } }
        public string tmrsotlv { get { return MfData.ConvertEbcdic(data, 1208, 8); } }
        public uint? tmrsocph { get { return MfData.ConvertUnsignedBinary4(data, 1216); } }
        public string tmrsocnm { get { return MfData.ConvertEbcdic(data, 1220, 4); } }
        public string tmrcectp { get { return MfData.ConvertEbcdic(data, 1224, 4); } }
        public string tmrcecid { get { return MfData.ConvertEbcdic(data, 1228, 16); } }
        public string tmrlparn { get { return MfData.ConvertEbcdic(data, 1244, 8); } }
        public uint? tmrmtsks { get { return MfData.ConvertUnsignedBinary4(data, 1252); } }
        public uint? tmrctsks { get { return MfData.ConvertUnsignedBinary4(data, 1256); } }
        public string tmrappln { get { return MfData.ConvertEbcdic(data, 1260, 64); } }
        public string tmrplatn { get { return MfData.ConvertEbcdic(data, 1324, 64); } }
        /// <summary>
        /// Three consecutive 4-byte unsigned numbers sit at offsets 1388, 1392 and 1396, and each
        /// is read independently. Nothing here combines them into one value.
        /// </summary>
        public uint? tmrmajvr { get { return MfData.ConvertUnsignedBinary4(data, 1388); } }
        public uint? tmrminvr { get { return MfData.ConvertUnsignedBinary4(data, 1392); } }
        public uint? tmrmicvr { get { return MfData.ConvertUnsignedBinary4(data, 1396); } }
        public string tmropern { get { return MfData.ConvertEbcdic(data, 1400, 64); } }
        /// <summary>
        /// This is the last timestamp pair, at offset 1464. Unlike the earlier pairs, the 4-byte
        /// field after it at 1472 is read as a number rather than as text.
        /// </summary>
        public NodaTime.LocalDateTime? tmrptatt { get { return MfData.Binary8xStckLocalTime(data, 1464); } }
        public ulong? tmrptattRawValue { get { return MfData.ConvertUnsignedBinary8(data, 1464); } }
        public uint? tmrpttsn { get { return MfData.ConvertUnsignedBinary4(data, 1472); } }
        public string tmrpttid { get { return MfData.ConvertEbcdic(data, 1476, 4); } }
        public uint? tmrptcnt { get { return MfData.ConvertUnsignedBinary4(data, 1480); } }
        public uint? tmrttsks { get { return MfData.ConvertUnsignedBinary4(data, 1484); } }
        public string tmreltid { get { return MfData.ConvertEbcdic(data, 1488, 32); } }
        public string tmrelpid { get { return MfData.ConvertEbcdic(data, 1520, 16); } }
        public string tmrelsid { get { return MfData.ConvertEbcdic(data, 1536, 16); } }
        /// <summary>
        /// The 8 bytes at offset 1552 are read as one unsigned 64-bit number, not as a timestamp.
        /// </summary>
        public ulong? tmrelmis { get { return MfData.ConvertUnsignedBinary8(data, 1552); } }
        public uint? tmrerror { get { return MfData.ConvertUnsignedBinary4(data, 1560); } }
        public string tmrabcdo { get { return MfData.ConvertEbcdic(data, 1564, 4); } }
        public string tmrabcdc { get { return MfData.ConvertEbcdic(data, 1568, 4); } }
        public string tmrtype { get { return MfData.ConvertEbcdic(data, 1572, 4); } }
        /// <summary>
        /// Offsets 1576 to 1604 hold eight consecutive 4-byte unsigned counters, each decoded
        /// separately.
        /// </summary>
        public uint? tmrpinmc { get { return MfData.ConvertUnsignedBinary4(data, 1576); } }
        public uint? tmrtci1c { get { return MfData.ConvertUnsignedBinary4(data, 1580); } }
        public uint? tmrpoumc { get { return MfData.ConvertUnsignedBinary4(data, 1584); } }
        public uint? tmrtco1c { get { return MfData.ConvertUnsignedBinary4(data, 1588); } }
        public uint? tmrsinmc { get { return MfData.ConvertUnsignedBinary4(data, 1592); } }
        public uint? tmrtci2c { get { return MfData.ConvertUnsignedBinary4(data, 1596); } }
        public uint? tmrsoumc { get { return MfData.ConvertUnsignedBinary4(data, 1600); } }
        /// <summary>
        /// This is the last field of the section. It covers offsets 1604 to 1607, so reading every
        /// property here touches the first 1608 bytes of the record.
        /// </summary>
        public uint? tmrtco2c { get { return MfData.ConvertUnsignedBinary4(data, 1604); } }
        #endregion Data section 1
    }
}
