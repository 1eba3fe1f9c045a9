/*
 * Reads one fixed-layout extension block out of the byte buffer held by the SmfData base and
 * exposes each field as a nullable property. Each property reads its value from a byte offset
 * every time it is accessed, and nothing is cached. Multi-byte fields go straight to the base
 * class's unsigned readers. A flag property reads its one-byte field on each call and passes that
 * byte with a mask constant from the top of the class, and it returns null whenever the byte read
 * yields no value. Instances come only from the static create factory, and the nested Field class
 * repeats each offset and length so the layout can be described without an instance.
 */
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.fenbetix
{
    public class DebExtension : SmfData
    {
        /// <summary>
        /// Masks for debxflg1 at offset 2, one bit each from 0x80 down to 0x01. The same numeric
        /// values are reused for the other flag bytes below, so a mask has meaning only against the
        /// byte it is grouped with.
        /// </summary>
        public const uint DEBXCDCB = 0x80;
        public const uint DEBXTSKC = 0x40;
        public const uint DEBXDSSI = 0x20;
        public const uint DEBXWIND = 0x10;
        public const uint DEBXACIS = 0x08;
        public const uint DEBXNFLS = 0x04;
        public const uint DEBXSYSB = 0x02;
        public const uint DEBXRACE = 0x01;
        /// <summary>
        /// Masks for debxflg2 at offset 3, again one bit each from 0x80 down to 0x01.
        /// </summary>
        public const uint DEBXRSAP = 0x80;
        public const uint DEBBYP = 0x40;
        public const uint DEBCHCMP = 0x20;
        public const uint DEBXENQA = 0x10;
        public const uint DEBXENQS = 0x08;
        public const uint DEBXIMSC = 0x04;
        public const uint DEBXCASV = 0x02;
        public const uint DEBXMVLF = 0x01;
        /// <summary>
        /// DEBNSHED and DEBXVDEF are the two named bits of debdefg1 at offset 40. The lower six
        /// bits of that byte have no property.
        /// </summary>
        public const uint DEBNSHED = 0x80;
        public const uint DEBXVDEF = 0x40;
        /// <summary>
        /// Two-bit field mask for debgattx at offset 47. DEBRMODE, DEBRDATA and DEBSKEY (0x00,
        /// 0x40, 0x80) are the values this field is compared against. The fourth combination, 0xC0,
        /// has no named value.
        /// </summary>
        public const uint DEBECKD = 0xC0;
        /// <summary>
        /// Single-bit masks for debgattr at offset 41.
        /// </summary>
        public const uint DEBGAEX1 = 0x80;
        public const uint DEBGAEX2 = 0x40;
        public const uint DEBSTRTP = 0x20;
        /// <summary>
        /// Union of DEBGA1, DEBGA2 and DEBGA3 (0x10 | 0x08 | 0x04 = 0x1C), used as the mask for the
        /// equate values that follow. Every equate lies inside these three bits. For example,
        /// DEBRLC 0x14 is 0x10 plus 0x04, so the single-bit debga1 and debga3 properties read the
        /// same bits the equates do. The combinations 0x18 and 0x1C have no name.
        /// </summary>
        public const uint DEBGA345 = 0x1C;
        public const uint DEBGA1 = 0x10;
        public const uint DEBGA2 = 0x08;
        public const uint DEBGA3 = 0x04;
        /// <summary>
        /// Equate values within the DEBGA345 field rather than independent bits. DEBNCACH is zero,
        /// so it names the state where none of the three bits is set.
        /// </summary>
        public const uint DEBNCACH = 0x00;
        public const uint DEBBCACH = 0x04;
        public const uint DEBICACH = 0x08;
        public const uint DEBSCACH = 0x0C;
        public const uint DEBXRFLG = 0x10;
        public const uint DEBRLC = 0x14;
        /// <summary>
        /// Plain bits of debgattr below the 0x1C field, tested one at a time.
        /// </summary>
        public const uint DEBNRD = 0x02;
        public const uint DEBINHFW = 0x01;
        public const uint DEBRMODE = 0x00;
        public const uint DEBRDATA = 0x40;
        public const uint DEBSKEY = 0x80;
        /// <summary>
        /// DEBDFTR0 lies outside the DEBECKD mask, so it is tested as a single bit of debgattx
        /// rather than as an equate.
        /// </summary>
        public const uint DEBDFTR0 = 0x04;
        /// <summary>
        /// Masks for debxflg3 at offset 60, one bit each.
        /// </summary>
        public const uint DEBXTRNC = 0x80;
        public const uint DEBXNSEG = 0x40;
        public const uint DEBXSMSG = 0x20;
        public const uint DEBXDUDA = 0x10;
        public const uint DEBXCAP = 0x08;
        public const uint DEBXVTOC = 0x04;
        public const uint DEBXENQE = 0x02;
        public const uint DEBXUCNT = 0x01;
        /// <summary>
        /// Masks for debxambf at offset 61. Only the top five bits are named, so 0x04, 0x02 and
        /// 0x01 have no property.
        /// </summary>
        public const uint DEBXABSS = 0x80;
        public const uint DEBXARBA = 0x40;
        public const uint DEBXAOEF = 0x20;
        public const uint DEBXAIB = 0x10;
        public const uint DEBXAENCCB = 0x08;
        /// <summary>
        /// Masks for debxaflg at offset 68.
        /// </summary>
        public const uint DEBXADS = 0x80;
        public const uint DEBXAINP = 0x40;
        public const uint DEBXAOUT = 0x20;
        public const uint DEBXAOFO = 0x10;
        public const uint DEBXLGDS = 0x08;
        /// <summary>
        /// DEBXDEBLOCKX and DEBXDEBLOCK share the value 0x04. The debxdeblockx and debxdeblock
        /// properties therefore read the same bit and return identical results.
        /// </summary>
        public const uint DEBXDEBLOCKX = 0x04;
        public const uint DEBXDEBLOCK = 0x04;
        public const uint DEBXIMG = 0x02;
        public const uint DEBXEXP = 0x01;
        /// <summary>
        /// 0x54 is 84, which equals the end of the last field: debxdebx at offset 80 plus its
        /// length of 4. No getter in this class refers to it.
        /// </summary>
        public const uint DEBXLEN = 0x54;

        /// <summary>
        /// Private, so create is the only way to build an instance. Buffer handling is left
        /// entirely to the base constructor.
        /// </summary>
        private DebExtension(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
            
        }

        //  Bytes 0-?
        //  debx.h
        //  memory map that begins at DEBXLNGH
        //  declared only if DEBXEXT flag of DEBMODE is on
        //
        //  NOTE: this memory map is continued on DEBADDX.H
        public int? debxlngh {
            // Two-byte unsigned read at offset 0. Its maximum of 65535 fits in int, so the signed
            // return type cannot overflow.
            get { return ConvertUnsignedBinary2(data, 0); }
        }
        public int? debxflg1 {
            // Single-byte read at offset 2. Each of the eight flag properties below calls this
            // getter again, so the byte is re-read once per flag access.
            get { return ConvertUnsignedBinary1(data, 2); }
        }
        public bool? debxcdcb {
            // Pattern shared by every flag property: when the flag byte has a value, that value
            // goes with its mask to ConvertFlag. Otherwise the result is null rather than false,
            // so a caller can tell an absent byte from a clear bit.
            get { return debxflg1.HasValue ? ConvertFlag(data, debxflg1.Value, DEBXCDCB) : (bool?) null; }
        }
        public bool? debxtskc {
            get { return debxflg1.HasValue ? ConvertFlag(data, debxflg1.Value, DEBXTSKC) : (bool?)null; }
        }
        public bool? debxdssi {
            get { return debxflg1.HasValue ? ConvertFlag(data, debxflg1.Value, DEBXDSSI) : (bool?)null; }
        }
        public bool? debxwind {
            get { return debxflg1.HasValue ? ConvertFlag(data, debxflg1.Value, DEBXWIND) : (bool?)null; }
        }
        public bool? debxacis {
            get { return debxflg1.HasValue ? ConvertFlag(data, debxflg1.Value, DEBXACIS) : (bool?)null; }
        }
        public bool? debxnfls {
            get { return debxflg1.HasValue ? ConvertFlag(data, debxflg1.Value, DEBXNFLS) : (bool?)null; }
        }
        public bool? debxsysb {
            get { return debxflg1.HasValue ? ConvertFlag(data, debxflg1.Value, DEBXSYSB) : (bool?)null; }
        }
        public bool? debxrace {
            get { return debxflg1.HasValue ? ConvertFlag(data, debxflg1.Value, DEBXRACE) : (bool?)null; }
        }
        public int? debxflg2 {
            // Single-byte read at offset 3, feeding the eight properties that use the
            // DEBXRSAP..DEBXMVLF masks.
            get { return ConvertUnsignedBinary1(data, 3); }
        }
        public bool? debxrsap {
            get { return debxflg2.HasValue ? ConvertFlag(data, debxflg2.Value, DEBXRSAP) : (bool?)null; }
        }
        public bool? debbyp {
            get { return debxflg2.HasValue ? ConvertFlag(data, debxflg2.Value, DEBBYP) : (bool?)null; }
        }
        public bool? debchcmp {
            get { return debxflg2.HasValue ? ConvertFlag(data, debxflg2.Value, DEBCHCMP) : (bool?)null; }
        }
        public bool? debxenqa {
            get { return debxflg2.HasValue ? ConvertFlag(data, debxflg2.Value, DEBXENQA) : (bool?)null; }
        }
        public bool? debxenqs {
            get { return debxflg2.HasValue ? ConvertFlag(data, debxflg2.Value, DEBXENQS) : (bool?)null; }
        }
        public bool? debximsc {
            get { return debxflg2.HasValue ? ConvertFlag(data, debxflg2.Value, DEBXIMSC) : (bool?)null; }
        }
        public bool? debxcasv {
            get { return debxflg2.HasValue ? ConvertFlag(data, debxflg2.Value, DEBXCASV) : (bool?)null; }
        }
        public bool? debxmvlf {
            get { return debxflg2.HasValue ? ConvertFlag(data, debxflg2.Value, DEBXMVLF) : (bool?)null; }
        }
        public uint? debxdsab { //   SAB address
            // Four-byte unsigned read returned as uint, so values with the high bit set stay
            // positive instead of wrapping negative.
            get { return ConvertUnsignedBinary4(data, 4); }
        }
        public uint? debxdcbm { //   move mode dcb address
            get { return ConvertUnsignedBinary4(data, 8); }
        }
        public uint? debxdbpr { //   dcb prefix address (STORAGE NAME = DCBPREFIX)
            get { return ConvertUnsignedBinary4(data, 12); }
        }
        public int? debxdso1 { //    outgoing dso option bytes
            // Offsets 16 to 19 are four single bytes returned as raw numbers. None of them has bit
            // properties.
            get { return ConvertUnsignedBinary1(data, 16); }
        }
        public int? debxdso2 {
            get { return ConvertUnsignedBinary1(data, 17); }
        }
        public int? debxmcf1 {
            get { return ConvertUnsignedBinary1(data, 18); }
        }
        public int? debxmcf2 {
            get { return ConvertUnsignedBinary1(data, 19); }
        }
        public uint? debxxarg { //   restart xctl addr
            get { return ConvertUnsignedBinary4(data, 20); }
        }
        public uint? debxopnj { //   open/cls parm list
            get { return ConvertUnsignedBinary4(data, 24); }
        }
        public uint? debxsamb { //   sam dcb addr
            get { return ConvertUnsignedBinary4(data, 28); }
        }
        public LocalDateTime? debxopet { //   OPEN/CLOSE DDname elapsed process time
            // Reads the same eight bytes as debxopetRawValue but decodes them through a base
            // helper into a NodaTime LocalDateTime.
            get { return Binary8xStckLocalTime(data, 32); }
        }
        public ulong? debxopetRawValue
        {
            // Raw 64-bit value of offset 32, for callers that need the undecoded number behind
            // debxopet.
            get { return ConvertUnsignedBinary8(data, 32); }
        }
        public int? debdefg1 {
            // Flag byte at offset 40, read for debnshed and debxvdef.
            get { return ConvertUnsignedBinary1(data, 40); }
        }
        public bool? debnshed {
            get { return debdefg1.HasValue ? ConvertFlag(data, debdefg1.Value, DEBNSHED) : (bool?)null; }
        }
        public bool? debxvdef {
            get { return debdefg1.HasValue ? ConvertFlag(data, debdefg1.Value, DEBXVDEF) : (bool?)null; }
        }
        public int? debgattr { //    device information
            // Byte at offset 41, holding single bits (0x80, 0x40, 0x20, 0x02, 0x01) and the
            // three-bit equate field under 0x1C.
            get { return ConvertUnsignedBinary1(data, 41); }
        }
        public bool? debgaex1 {
            get { return debgattr.HasValue ? ConvertFlag(data, debgattr.Value, DEBGAEX1) : (bool?)null; }
        }
        public bool? debgaex2 {
            get { return debgattr.HasValue ? ConvertFlag(data, debgattr.Value, DEBGAEX2) : (bool?)null; }
        }
        public bool? debstrtp {
            get { return debgattr.HasValue ? ConvertFlag(data, debgattr.Value, DEBSTRTP) : (bool?)null; }
        }
        public bool? debga1 {
            get { return debgattr.HasValue ? ConvertFlag(data, debgattr.Value, DEBGA1) : (bool?)null; }
        }
        public bool? debga2 {
            get { return debgattr.HasValue ? ConvertFlag(data, debgattr.Value, DEBGA2) : (bool?)null; }
        }
        public bool? debga3 {
            get { return debgattr.HasValue ? ConvertFlag(data, debgattr.Value, DEBGA3) : (bool?)null; }
        }
        public bool? debncach {
            // Equate pattern: the byte value goes to ConvertEquateValue together with both the
            // equate value and the DEBGA345 mask. The six equate properties all examine the same
            // three bits, and each names a different value.
            get { return debgattr.HasValue ? ConvertEquateValue(data, debgattr.Value, DEBNCACH, DEBGA345) : (bool?)null; }
        }
        public bool? debbcach {
            get { return debgattr.HasValue ? ConvertEquateValue(data, debgattr.Value, DEBBCACH, DEBGA345) : (bool?)null; }
        }
        public bool? debicach {
            get { return debgattr.HasValue ? ConvertEquateValue(data, debgattr.Value, DEBICACH, DEBGA345) : (bool?)null; }
        }
        public bool? debscach {
            get { return debgattr.HasValue ? ConvertEquateValue(data, debgattr.Value, DEBSCACH, DEBGA345) : (bool?)null; }
        }
        public bool? debxrflg {
            get { return debgattr.HasValue ? ConvertEquateValue(data, debgattr.Value, DEBXRFLG, DEBGA345) : (bool?)null; }
        }
        public bool? debrlc {
            get { return debgattr.HasValue ? ConvertEquateValue(data, debgattr.Value, DEBRLC, DEBGA345) : (bool?)null; }
        }
        public bool? debnrd {
            get { return debgattr.HasValue ? ConvertFlag(data, debgattr.Value, DEBNRD) : (bool?)null; }
        }
        public bool? debinhfw {
            get { return debgattr.HasValue ? ConvertFlag(data, debgattr.Value, DEBINHFW) : (bool?)null; }
        }
        public int? debblksz { //    block size
            // Two-byte unsigned block size at offset 42, directly after the two attribute bytes.
            get { return ConvertUnsignedBinary2(data, 42); }
        }
        public uint? debextok { //   event code to verify (STORAGE NAME = EXTCODE)
            // Four-byte read covering offsets 44 to 47. Its low byte is the same byte debgattx
            // reads, so its value includes those device bits.
            get { return ConvertUnsignedBinary4(data, 44); }
        }
        public int? debnrdid { //    device id of NRD
            // Starts at the same offset as debextok but reads only two bytes, so it returns the
            // upper half of debextok's value.
            get { return ConvertUnsignedBinary2(data, 44); }
        }
        public int? debgattx { //    device information
            // Byte at offset 47, the last byte of the debextok range. Its top two bits form the
            // DEBECKD field and 0x04 is a separate bit.
            get { return ConvertUnsignedBinary1(data, 47); }
        }
        public bool? debrmode {
            // Equate test against DEBECKD. DEBRMODE is 0x00, so it describes the state where
            // neither of the top two bits is set.
            get { return debgattx.HasValue ? ConvertEquateValue(data, debgattx.Value, DEBRMODE, DEBECKD) : (bool?)null; }
        }
        public bool? debrdata {
            get { return debgattx.HasValue ? ConvertEquateValue(data, debgattx.Value, DEBRDATA, DEBECKD) : (bool?)null; }
        }
        public bool? debskey {
            get { return debgattx.HasValue ? ConvertEquateValue(data, debgattx.Value, DEBSKEY, DEBECKD) : (bool?)null; }
        }
        public bool? debdftr0 {
            // Single-bit test, independent of the DEBECKD equates above.
            get { return debgattx.HasValue ? ConvertFlag(data, debgattx.Value, DEBDFTR0) : (bool?)null; }
        }
        public uint? debiopid { //   iop identifier
            get { return ConvertUnsignedBinary4(data, 48); }
        }
        public uint? debblkid { //   device block id
            get { return ConvertUnsignedBinary4(data, 52); }
        }
        public uint? debxcasf { //   cachefil parm list
            get { return ConvertUnsignedBinary4(data, 56); }
        }
        public int? debxflg3 {
            // Flag byte at offset 60, read for the eight DEBXTRNC..DEBXUCNT properties.
            get { return ConvertUnsignedBinary1(data, 60); }
        }
        public bool? debxtrnc {
            get { return debxflg3.HasValue ? ConvertFlag(data, debxflg3.Value, DEBXTRNC) : (bool?)null; }
        }
        public bool? debxnseg {
            get { return debxflg3.HasValue ? ConvertFlag(data, debxflg3.Value, DEBXNSEG) : (bool?)null; }
        }
        public bool? debxsmsg {
            get { return debxflg3.HasValue ? ConvertFlag(data, debxflg3.Value, DEBXSMSG) : (bool?)null; }
        }
        public bool? debxduda {
            get { return debxflg3.HasValue ? ConvertFlag(data, debxflg3.Value, DEBXDUDA) : (bool?)null; }
        }
        public bool? debxcap {
            get { return debxflg3.HasValue ? ConvertFlag(data, debxflg3.Value, DEBXCAP) : (bool?)null; }
        }
        public bool? debxvtoc {
            get { return debxflg3.HasValue ? ConvertFlag(data, debxflg3.Value, DEBXVTOC) : (bool?)null; }
        }
        public bool? debxenqe {
            get { return debxflg3.HasValue ? ConvertFlag(data, debxflg3.Value, DEBXENQE) : (bool?)null; }
        }
        public bool? debxucnt {
            get { return debxflg3.HasValue ? ConvertFlag(data, debxflg3.Value, DEBXUCNT) : (bool?)null; }
        }
        public int? debxambf {
            // Flag byte at offset 61. Only five of its bits have properties.
            get { return ConvertUnsignedBinary1(data, 61); }
        }
        public bool? debxabss {
            get { return debxambf.HasValue ? ConvertFlag(data, debxambf.Value, DEBXABSS) : (bool?)null; }
        }
        public bool? debxarba {
            get { return debxambf.HasValue ? ConvertFlag(data, debxambf.Value, DEBXARBA) : (bool?)null; }
        }
        public bool? debxaoef {
            get { return debxambf.HasValue ? ConvertFlag(data, debxambf.Value, DEBXAOEF) : (bool?)null; }
        }
        public bool? debxaib {
            get { return debxambf.HasValue ? ConvertFlag(data, debxambf.Value, DEBXAIB) : (bool?)null; }
        }
        public bool? debxaenccb {
            get { return debxambf.HasValue ? ConvertFlag(data, debxambf.Value, DEBXAENCCB) : (bool?)null; }
        }
        public int? debxscnt { //    sequential data were accessed for output
            // Two-byte unsigned count at offset 62, read without any flag gating.
            get { return ConvertUnsignedBinary2(data, 62); }
        }
        public uint? debxsacb { //   sacb address
            get { return ConvertUnsignedBinary4(data, 64); }
        }
        public int? debxaflg {
            // Flag byte at offset 68. Byte 69 has no property, and the next field starts at 70.
            get { return ConvertUnsignedBinary1(data, 68); }
        }
        public bool? debxads {
            get { return debxaflg.HasValue ? ConvertFlag(data, debxaflg.Value, DEBXADS) : (bool?)null; }
        }
        public bool? debxainp {
            get { return debxaflg.HasValue ? ConvertFlag(data, debxaflg.Value, DEBXAINP) : (bool?)null; }
        }
        public bool? debxaout {
            get { return debxaflg.HasValue ? ConvertFlag(data, debxaflg.Value, DEBXAOUT) : (bool?)null; }
        }
        public bool? debxaofo {
            get { return debxaflg.HasValue ? ConvertFlag(data, debxaflg.Value, DEBXAOFO) : (bool?)null; }
        }
        public bool? debxlgds {
            get { return debxaflg.HasValue ? ConvertFlag(data, debxaflg.Value, DEBXLGDS) : (bool?)null; }
        }
        public bool? debxdeblockx {
            get { return debxaflg.HasValue ? ConvertFlag(data, debxaflg.Value, DEBXDEBLOCKX) : (bool?)null; }
        }
        public bool? debxdeblock {
            // Same mask value as debxdeblockx, so both properties always return the same value for
            // a given buffer.
            get { return debxaflg.HasValue ? ConvertFlag(data, debxaflg.Value, DEBXDEBLOCK) : (bool?)null; }
        }
        public bool? debximg {
            get { return debxaflg.HasValue ? ConvertFlag(data, debxaflg.Value, DEBXIMG) : (bool?)null; }
        }
        public bool? debxexp {
            get { return debxaflg.HasValue ? ConvertFlag(data, debxaflg.Value, DEBXEXP) : (bool?)null; }
        }
        public int? debxvlsq { //    block sequence number from vbs/vbm userlabel bls
            // Two-byte unsigned value at offset 70, filling the gap before the four-byte fields.
            get { return ConvertUnsignedBinary2(data, 70); }
        }
        public uint? debxdssb { //   DSS address
            get { return ConvertUnsignedBinary4(data, 72); }
        }
        public uint? debxamb { //    AMB address
            // Offsets 76 to 79 are read by five properties (debxamb, debxsscb, debxrdbk,
            // debxenccb, debxrba) with identical calls. Each returns the same number, and nothing
            // in this class chooses which name applies.
            get { return ConvertUnsignedBinary4(data, 76); }
        }
        public uint? debxsscb { //   sscb address
            get { return ConvertUnsignedBinary4(data, 76); }
        }
        public uint? debxrdbk { //   cached vsam rdbk address
            get { return ConvertUnsignedBinary4(data, 76); }
        }
        public uint? debxenccb { //  ENC address; for connect bsam ENC uses DEBXAMB
            get { return ConvertUnsignedBinary4(data, 76); }
        }
        public uint? debxrba { //    rba address
            get { return ConvertUnsignedBinary4(data, 76); }
        }
        public uint? debxdebx { //   debx address field for OPEN/CLOSE
            // Last field, bytes 80 to 83, ending exactly at DEBXLEN.
            get { return ConvertUnsignedBinary4(data, 80); }
        }



        /// <summary>
        /// Factory and only public constructor path. It passes the buffer, offset and length
        /// through unchanged.
        /// </summary>
        public static DebExtension create(byte[] Data, int offset, int length)
        {
            return new DebExtension(Data, offset, length);
        }

        /// <summary>
        /// Offset and length pairs that mirror the getters above. A layout change must be made in
        /// both places, because the getters hard-code their offsets instead of reading these
        /// entries.
        /// </summary>
        internal static class Field
        {
            //  Bytes 0-?
            //  debx.h
            //  memory map that begins at DEBXLNGH
            //  declared only if DEBXEXT flag of DEBMODE is on
            //
            //  NOTE: this memory map is continued on DEBADDX.H
            public static FieldInfo debxlngh = new FieldInfo(0, 2);
            /// <summary>
            /// Single flag bytes. Their bit meanings come only from the mask constants at the top
            /// of the class.
            /// </summary>
            public static FieldInfo debxflg1 = new FieldInfo(2, 1);
            public static FieldInfo debxflg2 = new FieldInfo(3, 1);
            public static FieldInfo debxdsab = new FieldInfo(4, 4);   // SAB address
            public static FieldInfo debxdcbm = new FieldInfo(8, 4);   // move mode dcb address
            public static FieldInfo debxdbpr = new FieldInfo(12, 4);   // dcb prefix address (STORAGE NAME = DCBPREFIX)
            public static FieldInfo debxdso1 = new FieldInfo(16, 1);   // outgoing dso option bytes
            public static FieldInfo debxdso2 = new FieldInfo(17, 1);
            public static FieldInfo debxmcf1 = new FieldInfo(18, 1);
            public static FieldInfo debxmcf2 = new FieldInfo(19, 1);
            public static FieldInfo debxxarg = new FieldInfo(20, 4);   // restart xctl addr
            public static FieldInfo debxopnj = new FieldInfo(24, 4);   // open/cls parm list
            public static FieldInfo debxsamb = new FieldInfo(28, 4);   // sam dcb addr
            /// <summary>
            /// Eight-byte entry shared by debxopet and debxopetRawValue.
            /// </summary>
            public static FieldInfo debxopet = new FieldInfo(32, 8);   // OPEN/CLOSE DDname elapsed process time
            public static FieldInfo debdefg1 = new FieldInfo(40, 1);
            public static FieldInfo debgattr = new FieldInfo(41, 1);   // device information
            public static FieldInfo debblksz = new FieldInfo(42, 2);   // block size
            /// <summary>
            /// The entry at 44 with length 4 overlaps the next entry at 44 with length 2, and also
            /// covers debgattx at 47, matching the overlaps in the getters.
            /// </summary>
            public static FieldInfo debextok = new FieldInfo(44, 4);   // event code to verify (STORAGE NAME = EXTCODE)
            public static FieldInfo debnrdid = new FieldInfo(44, 2);   // device id of NRD
            public static FieldInfo debgattx = new FieldInfo(47, 1);   // device information
            public static FieldInfo debiopid = new FieldInfo(48, 4);   // iop identifier
            public static FieldInfo debblkid = new FieldInfo(52, 4);   // device block id
            public static FieldInfo debxcasf = new FieldInfo(56, 4);   // cachefil parm list
            public static FieldInfo debxflg3 = new FieldInfo(60, 1);
            public static FieldInfo debxambf = new FieldInfo(61, 1);
            /// <summary>
            /// Two-byte field at 62, followed by the four-byte debxsacb at 64.
            /// </summary>
            public static FieldInfo debxscnt = new FieldInfo(62, 2);  // sequential data were accessed for output
            public static FieldInfo debxsacb = new FieldInfo(64, 4);  // sacb address
            /// <summary>
            /// Length 1 at offset 68, so offset 69 belongs to no entry.
            /// </summary>
            public static FieldInfo debxaflg = new FieldInfo(68, 1);
            public static FieldInfo debxvlsq = new FieldInfo(70, 2);   // block sequence number from vbs/vbm userlabel bls
            public static FieldInfo debxdssb = new FieldInfo(72, 4);   // DSS address
            /// <summary>
            /// Five entries describe the same four bytes at offset 76.
            /// </summary>
            public static FieldInfo debxamb = new FieldInfo(76, 4);   // AMB address
            public static FieldInfo debxsscb = new FieldInfo(76, 4);   // sscb address
            public static FieldInfo debxrdbk = new FieldInfo(76, 4);   // cached vsam rdbk address
            public static FieldInfo debxenccb = new FieldInfo(76, 4);  // ENC address; for connect bsam ENC uses DEBXAMB
            public static FieldInfo debxrba = new FieldInfo(76, 4);   // rba address
            /// <summary>
            /// The final entry ends at 80 + 4 = 84, the value of DEBXLEN.
            /// </summary>
            public static FieldInfo debxdebx = new FieldInfo(80, 4);   // debx address field for OPEN/CLOSE
        }
    }

}
