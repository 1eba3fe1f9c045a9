/*
 * Gives typed, read-only access to a fixed-layout binary section of 0x548 bytes held by the
 * SmfData base, which the static create factory builds from a byte array, offset and length. Every
 * property decodes its value on demand from this.data at a literal offset, with no parsing step
 * and no cache, so properties can be read in any order and each read goes back to the bytes. Text
 * goes through ConvertEbcdic, counts through 2-, 4- and 8-byte readers, and time values through
 * Duration readers paired with Seconds and RawValue views. After a header, six 0xa8-byte blocks
 * share one layout.
 */
namespace com.lornelor.smf.smf42.subtype15
{
    using System;
    using NodaTime;

    using com.lornelor.common;

    /// <summary>
    /// Adds no state beyond what SmfData stores, and its constructor is private, so create is the
    /// way to get an instance. Only smf2afbc and smf2afbd take their length from another property.
    /// Every other getter reads a fixed offset and a fixed width, so its result depends only on its
    /// own bytes. Near the end, two regions are exposed twice: once as a single EBCDIC string and
    /// once as separate numeric fields over the same bytes.
    /// </summary>
    public class StorageClassCfSysSummaryAboveBar : SmfData
    {
        /// <summary>
        /// Hexadecimal offset and byte length for each getter below, listed in the same order. The
        /// getters do not consult this table; they repeat the numbers as literals, so a changed
        /// offset has to be edited both here and in the matching property. The table records no
        /// type; whether bytes are text, a count or a Duration is decided only by the getter. Some
        /// entries cover the same bytes: smf2afy2 covers smf42ftaa and smf42ftba, smf2afx3 covers
        /// smf2afra through smf42fska, and smf2afx4 covers smf2afqr through smf2afqv.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// The header starts with a 4-byte value at offset 0, read as a Duration by the
            /// smf2afba property.
            /// </summary>
            public static FieldInfo smf2afba = new FieldInfo(0x00, 0x04);
            /// <summary>
            /// 12 bytes of text from 0x04, ending at 0x10 (4 + 12 = 16), where the first 2-byte
            /// length field begins.
            /// </summary>
            public static FieldInfo smf2af03 = new FieldInfo(0x04, 0x0c);
            /// <summary>
            /// smf2afbb is a 2-byte length at 0x10, and the text it measures, smf2afbc, begins
            /// right after it at 0x12.
            /// </summary>
            public static FieldInfo smf2afbb = new FieldInfo(0x10, 0x02);
            /// <summary>
            /// A length of 0x00 here marks a text whose size is not fixed; the getter takes it from
            /// smf2afbb at read time.
            /// </summary>
            public static FieldInfo smf2afbc = new FieldInfo(0x12, 0x00);
            /// <summary>
            /// Same pattern as the previous pair, shifted by 0x20: a 2-byte length at 0x30 and its
            /// text at 0x32. From 0x12 to 0x30 there are 0x1e (30) bytes of room for the first
            /// text.
            /// </summary>
            public static FieldInfo smf2af04 = new FieldInfo(0x30, 0x02);
            public static FieldInfo smf2afbd = new FieldInfo(0x32, 0x00);
            /// <summary>
            /// 0x50 + 8 = 0x58, and smf2afbg starts at 0x62, so bytes 0x58 to 0x61 have no getter.
            /// </summary>
            public static FieldInfo smf2afbe = new FieldInfo(0x50, 0x08);
            /// <summary>
            /// 0x1e (30) bytes of text, from 0x62 up to 0x80, where the three 4-byte values begin.
            /// </summary>
            public static FieldInfo smf2afbg = new FieldInfo(0x62, 0x1e);
            public static FieldInfo smf2afbh = new FieldInfo(0x80, 0x04);
            public static FieldInfo smf2afbi = new FieldInfo(0x84, 0x04);
            public static FieldInfo smf2afbj = new FieldInfo(0x88, 0x04);
            /// <summary>
            /// Two 2-byte values, at 0x8c and 0x8e, ending at 0x90. The eight bytes from 0x90 to
            /// 0x97 are not mapped.
            /// </summary>
            public static FieldInfo smf2afb2 = new FieldInfo(0x8c, 0x02);
            public static FieldInfo smf2afb3 = new FieldInfo(0x8e, 0x02);
            /// <summary>
            /// This entry and the next two describe the same 8 bytes at 0x98. Here they are one
            /// 8-byte EBCDIC text; in the next two entries they are two 4-byte numbers at 0x98 and
            /// 0x9c.
            /// </summary>
            public static FieldInfo smf2afy2 = new FieldInfo(0x98, 0x08);
            public static FieldInfo smf42ftaa = new FieldInfo(0x98, 0x4);
            public static FieldInfo smf42ftba = new FieldInfo(0x9c, 0x4);
            /// <summary>
            /// The first of six blocks of 0xa8 bytes with the same internal layout starts here. The
            /// block bases are 0xa0, 0x148, 0x1f0, 0x298, 0x340 and 0x3e8, each the previous base
            /// plus 0xa8 (0xa0 + 0xa8 = 0x148). Inside a block, sixteen 4-byte fields fill +0x00 to
            /// +0x3f. Then come an 8-byte field at +0x40, 4-byte fields at +0x48 and +0x4c, 8-byte
            /// fields at +0x50 and +0x58, an 8-byte field at +0x70, and 4-byte fields at +0x78 and
            /// +0x7c.
            /// </summary>
            public static FieldInfo smf2afia = new FieldInfo(0xa0, 0x04);
            public static FieldInfo smf2afib = new FieldInfo(0xa4, 0x04);
            public static FieldInfo smf2afic = new FieldInfo(0xa8, 0x04);
            public static FieldInfo smf2afid = new FieldInfo(0xac, 0x04);
            public static FieldInfo smf2afie = new FieldInfo(0xb0, 0x04);
            public static FieldInfo smf2afif = new FieldInfo(0xb4, 0x04);
            public static FieldInfo smf2afig = new FieldInfo(0xb8, 0x04);
            public static FieldInfo smf2afih = new FieldInfo(0xbc, 0x04);
            public static FieldInfo smf2afii = new FieldInfo(0xc0, 0x04);
            public static FieldInfo smf2afij = new FieldInfo(0xc4, 0x04);
            public static FieldInfo smf2afik = new FieldInfo(0xc8, 0x04);
            public static FieldInfo smf2afil = new FieldInfo(0xcc, 0x04);
            public static FieldInfo smf2afim = new FieldInfo(0xd0, 0x04);
            public static FieldInfo smf2afin = new FieldInfo(0xd4, 0x04);
            public static FieldInfo smf2afio = new FieldInfo(0xd8, 0x04);
            public static FieldInfo smf2afip = new FieldInfo(0xdc, 0x04);
            /// <summary>
            /// Block offset +0x40: 0xa0 + 0x40 = 0xe0, the first 8-byte slot after the sixteen
            /// 4-byte ones.
            /// </summary>
            public static FieldInfo smf2afiq = new FieldInfo(0xe0, 0x08);
            public static FieldInfo smf2afir = new FieldInfo(0xe8, 0x04);
            public static FieldInfo smf2afis = new FieldInfo(0xec, 0x04);
            public static FieldInfo smf2afit = new FieldInfo(0xf0, 0x08);
            public static FieldInfo smf2afiu = new FieldInfo(0xf8, 0x08);
            /// <summary>
            /// Block offset +0x70 (0xa0 + 0x70 = 0x110). The 0x10 bytes from +0x60 to +0x6f are
            /// skipped.
            /// </summary>
            public static FieldInfo smf2afiw = new FieldInfo(0x110, 0x08);
            public static FieldInfo smf2afix = new FieldInfo(0x118, 0x04);
            /// <summary>
            /// smf2afiy ends at +0x80 (0x120). The remaining 0x28 bytes up to the next block at
            /// 0x148 have no entry.
            /// </summary>
            public static FieldInfo smf2afiy = new FieldInfo(0x11c, 0x04);
            /// <summary>
            /// Second block, base 0x148. Each entry equals its counterpart in the first block plus
            /// 0xa8; for example, smf2afja at 0x148 matches smf2afia at 0xa0.
            /// </summary>
            public static FieldInfo smf2afja = new FieldInfo(0x148, 0x04);
            public static FieldInfo smf2afjb = new FieldInfo(0x14c, 0x04);
            public static FieldInfo smf2afjc = new FieldInfo(0x150, 0x04);
            public static FieldInfo smf2afjd = new FieldInfo(0x154, 0x04);
            public static FieldInfo smf2afje = new FieldInfo(0x158, 0x04);
            public static FieldInfo smf2afjf = new FieldInfo(0x15c, 0x04);
            public static FieldInfo smf2afjg = new FieldInfo(0x160, 0x04);
            public static FieldInfo smf2afjh = new FieldInfo(0x164, 0x04);
            public static FieldInfo smf2afji = new FieldInfo(0x168, 0x04);
            public static FieldInfo smf2afjj = new FieldInfo(0x16c, 0x04);
            public static FieldInfo smf2afjk = new FieldInfo(0x170, 0x04);
            public static FieldInfo smf2afjl = new FieldInfo(0x174, 0x04);
            public static FieldInfo smf2afjm = new FieldInfo(0x178, 0x04);
            public static FieldInfo smf2afjn = new FieldInfo(0x17c, 0x04);
            public static FieldInfo smf2afjo = new FieldInfo(0x180, 0x04);
            public static FieldInfo smf2afjp = new FieldInfo(0x184, 0x04);
            /// <summary>
            /// Block offset +0x40 in the second block: 0x148 + 0x40 = 0x188.
            /// </summary>
            public static FieldInfo smf2afjq = new FieldInfo(0x188, 0x08);
            public static FieldInfo smf2afjr = new FieldInfo(0x190, 0x04);
            public static FieldInfo smf2afjs = new FieldInfo(0x194, 0x04);
            public static FieldInfo smf2afjt = new FieldInfo(0x198, 0x08);
            public static FieldInfo smf2afju = new FieldInfo(0x1a0, 0x08);
            public static FieldInfo smf2afjw = new FieldInfo(0x1b8, 0x08);
            public static FieldInfo smf2afjx = new FieldInfo(0x1c0, 0x04);
            public static FieldInfo smf2afjy = new FieldInfo(0x1c4, 0x04);
            /// <summary>
            /// Third block, base 0x1f0 = 0x148 + 0xa8, with the same layout as the first.
            /// </summary>
            public static FieldInfo smf2afka = new FieldInfo(0x1f0, 0x04);
            public static FieldInfo smf2afkb = new FieldInfo(0x1f4, 0x04);
            public static FieldInfo smf2afkc = new FieldInfo(0x1f8, 0x04);
            public static FieldInfo smf2afkd = new FieldInfo(0x1fc, 0x04);
            public static FieldInfo smf2afke = new FieldInfo(0x200, 0x04);
            public static FieldInfo smf2afkf = new FieldInfo(0x204, 0x04);
            public static FieldInfo smf2afkg = new FieldInfo(0x208, 0x04);
            public static FieldInfo smf2afkh = new FieldInfo(0x20c, 0x04);
            public static FieldInfo smf2afki = new FieldInfo(0x210, 0x04);
            public static FieldInfo smf2afkj = new FieldInfo(0x214, 0x04);
            public static FieldInfo smf2afkk = new FieldInfo(0x218, 0x04);
            public static FieldInfo smf2afkl = new FieldInfo(0x21c, 0x04);
            public static FieldInfo smf2afkm = new FieldInfo(0x220, 0x04);
            public static FieldInfo smf2afkn = new FieldInfo(0x224, 0x04);
            public static FieldInfo smf2afko = new FieldInfo(0x228, 0x04);
            public static FieldInfo smf2afkp = new FieldInfo(0x22c, 0x04);
            public static FieldInfo smf2afkq = new FieldInfo(0x230, 0x08);
            public static FieldInfo smf2afkr = new FieldInfo(0x238, 0x04);
            public static FieldInfo smf2afks = new FieldInfo(0x23c, 0x04);
            public static FieldInfo smf2afkt = new FieldInfo(0x240, 0x08);
            public static FieldInfo smf2afku = new FieldInfo(0x248, 0x08);
            /// <summary>
            /// Block offset +0x70 in the third block: 0x1f0 + 0x70 = 0x260.
            /// </summary>
            public static FieldInfo smf2afkw = new FieldInfo(0x260, 0x08);
            public static FieldInfo smf2afkx = new FieldInfo(0x268, 0x04);
            public static FieldInfo smf2afky = new FieldInfo(0x26c, 0x04);
            /// <summary>
            /// Fourth block, base 0x298 = 0x1f0 + 0xa8.
            /// </summary>
            public static FieldInfo smf2afla = new FieldInfo(0x298, 0x04);
            public static FieldInfo smf2aflb = new FieldInfo(0x29c, 0x04);
            public static FieldInfo smf2aflc = new FieldInfo(0x2a0, 0x04);
            public static FieldInfo smf2afld = new FieldInfo(0x2a4, 0x04);
            public static FieldInfo smf2afle = new FieldInfo(0x2a8, 0x04);
            public static FieldInfo smf2aflf = new FieldInfo(0x2ac, 0x04);
            /// <summary>
            /// smf2afl6 is the +0x18 slot of the fourth block (0x298 + 0x18 = 0x2b0). It lines up
            /// with smf2afig at 0xb8 in the first block.
            /// </summary>
            public static FieldInfo smf2afl6 = new FieldInfo(0x2b0, 0x04);
            public static FieldInfo smf2aflh = new FieldInfo(0x2b4, 0x04);
            public static FieldInfo smf2afli = new FieldInfo(0x2b8, 0x04);
            public static FieldInfo smf2aflj = new FieldInfo(0x2bc, 0x04);
            public static FieldInfo smf2aflk = new FieldInfo(0x2c0, 0x04);
            public static FieldInfo smf2afll = new FieldInfo(0x2c4, 0x04);
            public static FieldInfo smf2aflm = new FieldInfo(0x2c8, 0x04);
            public static FieldInfo smf2afln = new FieldInfo(0x2cc, 0x04);
            public static FieldInfo smf2aflo = new FieldInfo(0x2d0, 0x04);
            public static FieldInfo smf2aflp = new FieldInfo(0x2d4, 0x04);
            public static FieldInfo smf2aflq = new FieldInfo(0x2d8, 0x08);
            public static FieldInfo smf2aflr = new FieldInfo(0x2e0, 0x04);
            public static FieldInfo smf2afls = new FieldInfo(0x2e4, 0x04);
            public static FieldInfo smf2aflt = new FieldInfo(0x2e8, 0x08);
            public static FieldInfo smf2aflu = new FieldInfo(0x2f0, 0x08);
            public static FieldInfo smf2aflw = new FieldInfo(0x308, 0x08);
            public static FieldInfo smf2aflx = new FieldInfo(0x310, 0x04);
            public static FieldInfo smf2afly = new FieldInfo(0x314, 0x04);
            /// <summary>
            /// Fifth block, base 0x340. Its last entry, smf2afmy, ends at 0x3c0.
            /// </summary>
            public static FieldInfo smf2afma = new FieldInfo(0x340, 0x04);
            public static FieldInfo smf2afmb = new FieldInfo(0x344, 0x04);
            public static FieldInfo smf2afmc = new FieldInfo(0x348, 0x04);
            public static FieldInfo smf2afmd = new FieldInfo(0x34c, 0x04);
            public static FieldInfo smf2afme = new FieldInfo(0x350, 0x04);
            public static FieldInfo smf2afmf = new FieldInfo(0x354, 0x04);
            public static FieldInfo smf2afmg = new FieldInfo(0x358, 0x04);
            public static FieldInfo smf2afmh = new FieldInfo(0x35c, 0x04);
            public static FieldInfo smf2afmi = new FieldInfo(0x360, 0x04);
            public static FieldInfo smf2afmj = new FieldInfo(0x364, 0x04);
            public static FieldInfo smf2afmk = new FieldInfo(0x368, 0x04);
            public static FieldInfo smf2afml = new FieldInfo(0x36c, 0x04);
            public static FieldInfo smf2afmm = new FieldInfo(0x370, 0x04);
            public static FieldInfo smf2afmn = new FieldInfo(0x374, 0x04);
            public static FieldInfo smf2afmo = new FieldInfo(0x378, 0x04);
            public static FieldInfo smf2afmp = new FieldInfo(0x37c, 0x04);
            public static FieldInfo smf2afmq = new FieldInfo(0x380, 0x08);
            public static FieldInfo smf2afmr = new FieldInfo(0x388, 0x04);
            public static FieldInfo smf2afms = new FieldInfo(0x38c, 0x04);
            public static FieldInfo smf2afmt = new FieldInfo(0x390, 0x08);
            public static FieldInfo smf2afmu = new FieldInfo(0x398, 0x08);
            public static FieldInfo smf2afmw = new FieldInfo(0x3b0, 0x08);
            public static FieldInfo smf2afmx = new FieldInfo(0x3b8, 0x04);
            public static FieldInfo smf2afmy = new FieldInfo(0x3bc, 0x04);
            /// <summary>
            /// Sixth and last repeated block, base 0x3e8. It ends at 0x3e8 + 0xa8 = 0x490, exactly
            /// where smf2afx3 begins, so the six blocks fill 6 × 0xa8 = 0x3f0 bytes starting at
            /// 0xa0.
            /// </summary>
            public static FieldInfo smf2afna = new FieldInfo(0x3e8, 0x04);
            public static FieldInfo smf2afnb = new FieldInfo(0x3ec, 0x04);
            public static FieldInfo smf2afnc = new FieldInfo(0x3f0, 0x04);
            public static FieldInfo smf2afnd = new FieldInfo(0x3f4, 0x04);
            public static FieldInfo smf2afne = new FieldInfo(0x3f8, 0x04);
            public static FieldInfo smf2afnf = new FieldInfo(0x3fc, 0x04);
            public static FieldInfo smf2afng = new FieldInfo(0x400, 0x04);
            public static FieldInfo smf2afnh = new FieldInfo(0x404, 0x04);
            public static FieldInfo smf2afni = new FieldInfo(0x408, 0x04);
            public static FieldInfo smf2afnj = new FieldInfo(0x40c, 0x04);
            public static FieldInfo smf2afnk = new FieldInfo(0x410, 0x04);
            public static FieldInfo smf2afnl = new FieldInfo(0x414, 0x04);
            public static FieldInfo smf2afnm = new FieldInfo(0x418, 0x04);
            public static FieldInfo smf2afnn = new FieldInfo(0x41c, 0x04);
            public static FieldInfo smf2afno = new FieldInfo(0x420, 0x04);
            public static FieldInfo smf2afnp = new FieldInfo(0x424, 0x04);
            public static FieldInfo smf2afnq = new FieldInfo(0x428, 0x08);
            public static FieldInfo smf2afnr = new FieldInfo(0x430, 0x04);
            public static FieldInfo smf2afns = new FieldInfo(0x434, 0x04);
            public static FieldInfo smf2afnt = new FieldInfo(0x438, 0x08);
            public static FieldInfo smf2afnu = new FieldInfo(0x440, 0x08);
            public static FieldInfo smf2afnw = new FieldInfo(0x458, 0x08);
            public static FieldInfo smf2afnx = new FieldInfo(0x460, 0x04);
            public static FieldInfo smf2afny = new FieldInfo(0x464, 0x04);
            /// <summary>
            /// smf2afx3 spans 0x80 bytes, from 0x490 to 0x50f. The entries from smf2afra to
            /// smf42fska name the same bytes four at a time, with no gap: 32 entries × 4 bytes =
            /// 0x80.
            /// </summary>
            public static FieldInfo smf2afx3 = new FieldInfo(0x490, 0x80);
            public static FieldInfo smf2afra = new FieldInfo(0x490, 0x04);
            public static FieldInfo smf2afrb = new FieldInfo(0x494, 0x04);
            public static FieldInfo smf2afrc = new FieldInfo(0x498, 0x04);
            public static FieldInfo smf2afrd = new FieldInfo(0x49c, 0x04);
            public static FieldInfo smf2afre = new FieldInfo(0x4a0, 0x04);
            public static FieldInfo smf2afrf = new FieldInfo(0x4a4, 0x04);
            /// <summary>
            /// smf42fvaa and smf42fvba sit at 0x4a8 and 0x4ac, between smf2afrf and smf2afrh, so
            /// the 4-byte run stays continuous.
            /// </summary>
            public static FieldInfo smf42fvaa = new FieldInfo(0x4a8, 0x4);
            public static FieldInfo smf42fvba = new FieldInfo(0x4ac, 0x4);
            public static FieldInfo smf2afrh = new FieldInfo(0x4b0, 0x04);
            public static FieldInfo smf2afri = new FieldInfo(0x4b4, 0x04);
            public static FieldInfo smf2afrj = new FieldInfo(0x4b8, 0x04);
            public static FieldInfo smf2afrk = new FieldInfo(0x4bc, 0x04);
            public static FieldInfo smf2afrl = new FieldInfo(0x4c0, 0x04);
            public static FieldInfo smf2afrm = new FieldInfo(0x4c4, 0x04);
            public static FieldInfo smf2afrn = new FieldInfo(0x4c8, 0x04);
            public static FieldInfo smf2afro = new FieldInfo(0x4cc, 0x04);
            public static FieldInfo smf2afrp = new FieldInfo(0x4d0, 0x04);
            public static FieldInfo smf2afrq = new FieldInfo(0x4d4, 0x04);
            public static FieldInfo smf2afrr = new FieldInfo(0x4d8, 0x04);
            public static FieldInfo smf2afrs = new FieldInfo(0x4dc, 0x04);
            public static FieldInfo smf2afrt = new FieldInfo(0x4e0, 0x04);
            public static FieldInfo smf2afru = new FieldInfo(0x4e4, 0x04);
            public static FieldInfo smf2afrv = new FieldInfo(0x4e8, 0x04);
            public static FieldInfo smf2afrw = new FieldInfo(0x4ec, 0x04);
            public static FieldInfo smf42fvda = new FieldInfo(0x4f0, 0x4);
            public static FieldInfo smf42fvea = new FieldInfo(0x4f4, 0x4);
            public static FieldInfo smf42fvfa = new FieldInfo(0x4f8, 0x4);
            public static FieldInfo smf42fvga = new FieldInfo(0x4fc, 0x4);
            /// <summary>
            /// The last four 4-byte entries of the smf2afx3 range. smf42fska at 0x50c ends at 0x510
            /// = 0x490 + 0x80.
            /// </summary>
            public static FieldInfo smf42fsha = new FieldInfo(0x500, 0x4);
            public static FieldInfo SMF42FSIA = new FieldInfo(0x504, 0x4);
            public static FieldInfo smf42fsja = new FieldInfo(0x508, 0x4);
            public static FieldInfo smf42fska = new FieldInfo(0x50c, 0x4);
            /// <summary>
            /// smf2afx4 spans 0x20 bytes, from 0x510 to 0x52f. The entries below decode parts of
            /// it: 8 bytes at 0x510, 4 at 0x518, and 4 each at 0x520 and 0x524. Bytes 0x51c to
            /// 0x51f and 0x528 to 0x52f are reachable only through smf2afx4.
            /// </summary>
            public static FieldInfo smf2afx4 = new FieldInfo(0x510, 0x20);
            public static FieldInfo smf2afqr = new FieldInfo(0x510, 0x08);
            public static FieldInfo smf2afqs = new FieldInfo(0x518, 0x04);
            public static FieldInfo smf2afqu = new FieldInfo(0x520, 0x04);
            public static FieldInfo smf2afqv = new FieldInfo(0x524, 0x04);
            /// <summary>
            /// Two trailing texts: 16 bytes at 0x530 and 8 bytes at 0x540. The second ends at
            /// 0x548, the value of SMF2A0FB_LEN.
            /// </summary>
            public static FieldInfo smf2afbm = new FieldInfo(0x530, 0x10);
            public static FieldInfo smf2afbn = new FieldInfo(0x540, 0x08);
        }

        /// <summary>
        /// Section lengths in bytes. Each 0x00a8 equals the stride of the repeated blocks. 0x0150
        /// is two such blocks and 0x02a0 is four. Six 0xa8 lengths add up to 0x3f0, and so do 0x150
        /// + 0x2a0. SMF2AFX3_LEN and SMF2AFX4_LEN match the Field lengths of smf2afx3 and smf2afx4.
        /// SMF2A0FB_LEN, 0x548 or 1352, is where the last mapped field, smf2afbn, ends.
        /// </summary>
        public const UInt32 SMF2AF1C_LEN = 0x00a8;
        public const UInt32 SMF2AF1D_LEN = 0x00a8;
        public const UInt32 SMF2AF1B_LEN = 0x0150;
        public const UInt32 SMF2AF1F_LEN = 0x00a8;
        public const UInt32 SMF2AF1G_LEN = 0x00a8;
        public const UInt32 SMF2AF1H_LEN = 0x00a8;
        public const UInt32 SMF2AF1I_LEN = 0x00a8;
        public const UInt32 SMF2AF1E_LEN = 0x02a0;
        public const UInt32 SMF2AFX3_LEN = 0x0080;
        public const UInt32 SMF2AFX4_LEN = 0x0020;
        public const UInt32 SMF2A0FB_LEN = 0x0548;

        /// <summary>
        /// The three arguments pass straight to the SmfData constructor. This class checks nothing
        /// itself, so a length shorter than 0x548 is not rejected here; what a getter then returns
        /// for bytes beyond it is up to the data helpers.
        /// </summary>
        private StorageClassCfSysSummaryAboveBar(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// The header's first field is read through Binary4_Seconds. Its two companions read the
        /// same 4 bytes at offset 0, so all three always describe one value, seen three ways.
        /// </summary>
        public Nullable<Duration> smf2afba { get { return this.data.Binary4_Seconds(0x00); } }
        /// <summary>
        /// Computed property to convert 'smf2afba' directly to a scalar seconds value
        /// </summary>
        public Nullable<double> smf2afbaSeconds { get { return this.smf2afba.ToSeconds(); } }
        /// <summary>
        /// Computed property to get the value of 'smf2afba' without the unit conversions
        /// </summary>
        public Nullable<UInt32> smf2afbaRawValue { get { return this.data.ConvertUnsignedBinary4(0x00); } }

        /// <summary>
        /// 12 bytes of EBCDIC at offset 4, decoded to a .NET string by ConvertEbcdic.
        /// </summary>
        public String smf2af03 { get { return this.data.ConvertEbcdic(0x04, 0x0c); } }

        /// <summary>
        /// A 2-byte value returned as Nullable&lt;Int32&gt;. Besides being a field of its own, it
        /// supplies the length that smf2afbc uses.
        /// </summary>
        public Nullable<Int32> smf2afbb { get { return this.data.ConvertUnsignedBinary2(0x10); } }

        /// <summary>
        /// Reads a text whose start is fixed at 18 (0x12) and whose length is smf2afbb. With
        /// smf2afbb = 8 and a data length of 1352, 18 + 8 = 26 ≤ 1352, so 8 bytes from offset 18
        /// are decoded. With a data length of 20, 26 &gt; 20 and the result is null. If smf2afbb is
        /// null, C# lifted arithmetic makes 18 + null null, and the &gt;= comparison with null is
        /// false, so null is returned.
        /// </summary>
        public String smf2afbc
        {
            get
            {
                // smf2afbb is evaluated here and again in the call below. Both evaluations read
                // the same bytes, so the length that was checked is the length that gets decoded.
                if (this.data.Length >= (18 + this.smf2afbb))
                {
                    // This branch is reached only when smf2afbb is non-null and the text fits, so
                    // the length passed on is a real count.
                    return this.data.ConvertEbcdic(18, this.smf2afbb);
                }
                else { return null; }
            }
        }

        /// <summary>
        /// The length for smf2afbd, read from 0x30 in the same way that smf2afbb is read from 0x10.
        /// </summary>
        public Nullable<Int32> smf2af04 { get { return this.data.ConvertUnsignedBinary2(0x30); } }

        /// <summary>
        /// Same rule as smf2afbc, with start 50 (0x32) and length smf2af04. For smf2af04 = 12, 50 +
        /// 12 = 62 must not exceed the data length, or null comes back. A null smf2af04 also gives
        /// null.
        /// </summary>
        public String smf2afbd
        {
            get
            {
                if (this.data.Length >= (50 + this.smf2af04))
                {
                    // Decodes exactly smf2af04 bytes from offset 50. Those are the bytes the
                    // condition above proved lie within the data.
                    return this.data.ConvertEbcdic(50, this.smf2af04);
                }
                else { return null; }
            }
        }

        /// <summary>
        /// 8 bytes of EBCDIC at 0x50. Because the width is fixed, no length field is consulted.
        /// </summary>
        public String smf2afbe { get { return this.data.ConvertEbcdic(0x50, 0x08); } }

        /// <summary>
        /// 30 bytes of text starting at 0x62 and running up to 0x80.
        /// </summary>
        public String smf2afbg { get { return this.data.ConvertEbcdic(0x62, 0x1e); } }

        /// <summary>
        /// The first of three 4-byte values, at 0x80, 0x84 and 0x88. Each is read independently of
        /// the others.
        /// </summary>
        public Nullable<UInt32> smf2afbh { get { return this.data.ConvertUnsignedBinary4(0x80); } }

        public Nullable<UInt32> smf2afbi { get { return this.data.ConvertUnsignedBinary4(0x84); } }

        public Nullable<UInt32> smf2afbj { get { return this.data.ConvertUnsignedBinary4(0x88); } }

        /// <summary>
        /// The 2-byte readers return Nullable&lt;Int32&gt;, while the 4-byte readers return
        /// Nullable&lt;UInt32&gt; and the 8-byte readers Nullable&lt;UInt64&gt;. Code that combines
        /// fields of different widths has to bring them to one type first.
        /// </summary>
        public Nullable<Int32> smf2afb2 { get { return this.data.ConvertUnsignedBinary2(0x8c); } }

        public Nullable<Int32> smf2afb3 { get { return this.data.ConvertUnsignedBinary2(0x8e); } }

        /// <summary>
        /// Decodes the 8 bytes at 0x98 as EBCDIC text, while smf42ftaa and smf42ftba read the same
        /// bytes as numbers. Nothing in this class picks one view over the other; all three are
        /// always available.
        /// </summary>
        public String smf2afy2 { get { return this.data.ConvertEbcdic(0x98, 0x08); } }

        /// <summary>
        /// The first 4 bytes behind smf2afy2, at 0x98.
        /// </summary>
        public Nullable<UInt32> smf42ftaa { get { return this.data.ConvertUnsignedBinary4(0x98); } }

        /// <summary>
        /// The second 4 bytes behind smf2afy2, at 0x9c = 0x98 + 4.
        /// </summary>
        public Nullable<UInt32> smf42ftba { get { return this.data.ConvertUnsignedBinary4(0x9c); } }

        /// <summary>
        /// The first block starts here at +0x00 of base 0xa0. The fifteen getters that follow step
        /// by 4 up to smf2afip at +0x3c (0xdc).
        /// </summary>
        public Nullable<UInt32> smf2afia { get { return this.data.ConvertUnsignedBinary4(0xa0); } }

        public Nullable<UInt32> smf2afib { get { return this.data.ConvertUnsignedBinary4(0xa4); } }

        public Nullable<UInt32> smf2afic { get { return this.data.ConvertUnsignedBinary4(0xa8); } }

        public Nullable<UInt32> smf2afid { get { return this.data.ConvertUnsignedBinary4(0xac); } }

        public Nullable<UInt32> smf2afie { get { return this.data.ConvertUnsignedBinary4(0xb0); } }

        public Nullable<UInt32> smf2afif { get { return this.data.ConvertUnsignedBinary4(0xb4); } }

        public Nullable<UInt32> smf2afig { get { return this.data.ConvertUnsignedBinary4(0xb8); } }

        public Nullable<UInt32> smf2afih { get { return this.data.ConvertUnsignedBinary4(0xbc); } }

        public Nullable<UInt32> smf2afii { get { return this.data.ConvertUnsignedBinary4(0xc0); } }

        public Nullable<UInt32> smf2afij { get { return this.data.ConvertUnsignedBinary4(0xc4); } }

        public Nullable<UInt32> smf2afik { get { return this.data.ConvertUnsignedBinary4(0xc8); } }

        public Nullable<UInt32> smf2afil { get { return this.data.ConvertUnsignedBinary4(0xcc); } }

        public Nullable<UInt32> smf2afim { get { return this.data.ConvertUnsignedBinary4(0xd0); } }

        public Nullable<UInt32> smf2afin { get { return this.data.ConvertUnsignedBinary4(0xd4); } }

        public Nullable<UInt32> smf2afio { get { return this.data.ConvertUnsignedBinary4(0xd8); } }

        public Nullable<UInt32> smf2afip { get { return this.data.ConvertUnsignedBinary4(0xdc); } }

        /// <summary>
        /// An 8-byte value at +0x40 of the block. In later blocks the same slot sits 0xa8 further
        /// on each time: 0x188, 0x230, 0x2d8, 0x380 and 0x428.
        /// </summary>
        public Nullable<UInt64> smf2afiq { get { return this.data.ConvertUnsignedBinary8(0xe0); } }

        /// <summary>
        /// +0x48 of the block, followed by +0x4c. These are the only 4-byte fields between the two
        /// groups of 8-byte values.
        /// </summary>
        public Nullable<UInt32> smf2afir { get { return this.data.ConvertUnsignedBinary4(0xe8); } }

        public Nullable<UInt32> smf2afis { get { return this.data.ConvertUnsignedBinary4(0xec); } }

        /// <summary>
        /// +0x50 of the block. It is directly followed by another 8-byte value at +0x58, and the
        /// next getter jumps to +0x70.
        /// </summary>
        public Nullable<UInt64> smf2afit { get { return this.data.ConvertUnsignedBinary8(0xf0); } }

        public Nullable<UInt64> smf2afiu { get { return this.data.ConvertUnsignedBinary8(0xf8); } }

        /// <summary>
        /// +0x70 of the block, read by Binary8MSSeconds into a Duration. Its RawValue companion
        /// rereads the same 8 bytes with ConvertUnsignedBinary8, so the undecoded number is
        /// available without any Duration conversion.
        /// </summary>
        public Nullable<Duration> smf2afiw { get { return this.data.Binary8MSSeconds(0x110); } }
        /// <summary>
        /// Computed property to convert 'smf2afiw' directly to a scalar seconds value
        /// </summary>
        public Nullable<double> smf2afiwSeconds { get { return this.smf2afiw.ToSeconds(); } }
        /// <summary>
        /// Computed property to get the value of 'smf2afiw' without the unit conversions
        /// </summary>
        public Nullable<UInt64> smf2afiwRawValue { get { return this.data.ConvertUnsignedBinary8(0x110); } }

        /// <summary>
        /// +0x78 of the block. Unlike the 8-byte field at +0x70, it goes through Binary4MS, and its
        /// RawValue companion reads 4 bytes rather than 8.
        /// </summary>
        public Nullable<Duration> smf2afix { get { return this.data.Binary4MS(0x118); } }
        /// <summary>
        /// Computed property to convert 'smf2afix' directly to a scalar seconds value
        /// </summary>
        public Nullable<double> smf2afixSeconds { get { return this.smf2afix.ToSeconds(); } }
        /// <summary>
        /// Computed property to get the value of 'smf2afix' without the unit conversions
        /// </summary>
        public Nullable<UInt32> smf2afixRawValue { get { return this.data.ConvertUnsignedBinary4(0x118); } }

        /// <summary>
        /// +0x7c, the last mapped slot of the block. The block's final 0x28 bytes have no getter.
        /// </summary>
        public Nullable<Duration> smf2afiy { get { return this.data.Binary4MS(0x11c); } }
        /// <summary>
        /// Computed property to convert 'smf2afiy' directly to a scalar seconds value
        /// </summary>
        public Nullable<double> smf2afiySeconds { get { return this.smf2afiy.ToSeconds(); } }
        /// <summary>
        /// Computed property to get the value of 'smf2afiy' without the unit conversions
        /// </summary>
        public Nullable<UInt32> smf2afiyRawValue { get { return this.data.ConvertUnsignedBinary4(0x11c); } }

        /// <summary>
        /// The second block, at base 0x148, repeats the first block's getters one for one, with
        /// each offset raised by 0xa8.
        /// </summary>
        public Nullable<UInt32> smf2afja { get { return this.data.ConvertUnsignedBinary4(0x148); } }

        public Nullable<UInt32> smf2afjb { get { return this.data.ConvertUnsignedBinary4(0x14c); } }

        public Nullable<UInt32> smf2afjc { get { return this.data.ConvertUnsignedBinary4(0x150); } }

        public Nullable<UInt32> smf2afjd { get { return this.data.ConvertUnsignedBinary4(0x154); } }

        public Nullable<UInt32> smf2afje { get { return this.data.ConvertUnsignedBinary4(0x158); } }

        public Nullable<UInt32> smf2afjf { get { return this.data.ConvertUnsignedBinary4(0x15c); } }

        public Nullable<UInt32> smf2afjg { get { return this.data.ConvertUnsignedBinary4(0x160); } }

        public Nullable<UInt32> smf2afjh { get { return this.data.ConvertUnsignedBinary4(0x164); } }

        public Nullable<UInt32> smf2afji { get { return this.data.ConvertUnsignedBinary4(0x168); } }

        public Nullable<UInt32> smf2afjj { get { return this.data.ConvertUnsignedBinary4(0x16c); } }

        public Nullable<UInt32> smf2afjk { get { return this.data.ConvertUnsignedBinary4(0x170); } }

        public Nullable<UInt32> smf2afjl { get { return this.data.ConvertUnsignedBinary4(0x174); } }

        public Nullable<UInt32> smf2afjm { get { return this.data.ConvertUnsignedBinary4(0x178); } }

        public Nullable<UInt32> smf2afjn { get { return this.data.ConvertUnsignedBinary4(0x17c); } }

        public Nullable<UInt32> smf2afjo { get { return this.data.ConvertUnsignedBinary4(0x180); } }

        public Nullable<UInt32> smf2afjp { get { return this.data.ConvertUnsignedBinary4(0x184); } }

        /// <summary>
        /// +0x40 of the second block: 0x148 + 0x40 = 0x188.
        /// </summary>
        public Nullable<UInt64> smf2afjq { get { return this.data.ConvertUnsignedBinary8(0x188); } }

        public Nullable<UInt32> smf2afjr { get { return this.data.ConvertUnsignedBinary4(0x190); } }

        public Nullable<UInt32> smf2afjs { get { return this.data.ConvertUnsignedBinary4(0x194); } }

        public Nullable<UInt64> smf2afjt { get { return this.data.ConvertUnsignedBinary8(0x198); } }

        public Nullable<UInt64> smf2afju { get { return this.data.ConvertUnsignedBinary8(0x1a0); } }

        /// <summary>
        /// +0x70 of the second block, 0x148 + 0x70 = 0x1b8. It has the same Duration, Seconds and
        /// RawValue trio as smf2afiw.
        /// </summary>
        public Nullable<Duration> smf2afjw { get { return this.data.Binary8MSSeconds(0x1b8); } }
        /// <summary>
        /// Computed property to convert 'smf2afjw' directly to a scalar seconds value
        /// </summary>
        public Nullable<double> smf2afjwSeconds { get { return this.smf2afjw.ToSeconds(); } }
        /// <summary>
        /// Computed property to get the value of 'smf2afjw' without the unit conversions
        /// </summary>
        public Nullable<UInt64> smf2afjwRawValue { get { return this.data.ConvertUnsignedBinary8(0x1b8); } }

        /// <summary>
        /// +0x78 of the second block; the next getter reads +0x7c. Both use Binary4MS over 4 bytes.
        /// </summary>
        public Nullable<Duration> smf2afjx { get { return this.data.Binary4MS(0x1c0); } }
        /// <summary>
        /// Computed property to convert 'smf2afjx' directly to a scalar seconds value
        /// </summary>
        public Nullable<double> smf2afjxSeconds { get { return this.smf2afjx.ToSeconds(); } }
        /// <summary>
        /// Computed property to get the value of 'smf2afjx' without the unit conversions
        /// </summary>
        public Nullable<UInt32> smf2afjxRawValue { get { return this.data.ConvertUnsignedBinary4(0x1c0); } }

        public Nullable<Duration> smf2afjy { get { return this.data.Binary4MS(0x1c4); } }
        /// <summary>
        /// Computed property to convert 'smf2afjy' directly to a scalar seconds value
        /// </summary>
        public Nullable<double> smf2afjySeconds { get { return this.smf2afjy.ToSeconds(); } }
        /// <summary>
        /// Computed property to get the value of 'smf2afjy' without the unit conversions
        /// </summary>
        public Nullable<UInt32> smf2afjyRawValue { get { return this.data.ConvertUnsignedBinary4(0x1c4); } }

        /// <summary>
        /// The third block, base 0x1f0, laid out like the first.
        /// </summary>
        public Nullable<UInt32> smf2afka { get { return this.data.ConvertUnsignedBinary4(0x1f0); } }

        public Nullable<UInt32> smf2afkb { get { return this.data.ConvertUnsignedBinary4(0x1f4); } }

        public Nullable<UInt32> smf2afkc { get { return this.data.ConvertUnsignedBinary4(0x1f8); } }

        public Nullable<UInt32> smf2afkd { get { return this.data.ConvertUnsignedBinary4(0x1fc); } }

        public Nullable<UInt32> smf2afke { get { return this.data.ConvertUnsignedBinary4(0x200); } }

        public Nullable<UInt32> smf2afkf { get { return this.data.ConvertUnsignedBinary4(0x204); } }

        public Nullable<UInt32> smf2afkg { get { return this.data.ConvertUnsignedBinary4(0x208); } }

        public Nullable<UInt32> smf2afkh { get { return this.data.ConvertUnsignedBinary4(0x20c); } }

        public Nullable<UInt32> smf2afki { get { return this.data.ConvertUnsignedBinary4(0x210); } }

        public Nullable<UInt32> smf2afkj { get { return this.data.ConvertUnsignedBinary4(0x214); } }

        public Nullable<UInt32> smf2afkk { get { return this.data.ConvertUnsignedBinary4(0x218); } }

        public Nullable<UInt32> smf2afkl { get { return this.data.ConvertUnsignedBinary4(0x21c); } }

        public Nullable<UInt32> smf2afkm { get { return this.data.ConvertUnsignedBinary4(0x220); } }

        public Nullable<UInt32> smf2afkn { get { return this.data.ConvertUnsignedBinary4(0x224); } }

        public Nullable<UInt32> smf2afko { get { return this.data.ConvertUnsignedBinary4(0x228); } }

        public Nullable<UInt32> smf2afkp { get { return this.data.ConvertUnsignedBinary4(0x22c); } }

        /// <summary>
        /// +0x40 of the third block: 0x1f0 + 0x40 = 0x230.
        /// </summary>
        public Nullable<UInt64> smf2afkq { get { return this.data.ConvertUnsignedBinary8(0x230); } }

        public Nullable<UInt32> smf2afkr { get { return this.data.ConvertUnsignedBinary4(0x238); } }

        public Nullable<UInt32> smf2afks { get { return this.data.ConvertUnsignedBinary4(0x23c); } }

        public Nullable<UInt64> smf2afkt { get { return this.data.ConvertUnsignedBinary8(0x240); } }

        public Nullable<UInt64> smf2afku { get { return this.data.ConvertUnsignedBinary8(0x248); } }

        /// <summary>
        /// +0x70 of the third block: 0x1f0 + 0x70 = 0x260.
        /// </summary>
        public Nullable<Duration> smf2afkw { get { return this.data.Binary8MSSeconds(0x260); } }
        /// <summary>
        /// Computed property to convert 'smf2afkw' directly to a scalar seconds value
        /// </summary>
        public Nullable<double> smf2afkwSeconds { get { return this.smf2afkw.ToSeconds(); } }
        /// <summary>
        /// Computed property to get the value of 'smf2afkw' without the unit conversions
        /// </summary>
        public Nullable<UInt64> smf2afkwRawValue { get { return this.data.ConvertUnsignedBinary8(0x260); } }

        /// <summary>
        /// +0x78 of the third block (0x268); +0x7c follows at 0x26c.
        /// </summary>
        public Nullable<Duration> smf2afkx { get { return this.data.Binary4MS(0x268); } }
        /// <summary>
        /// Computed property to convert 'smf2afkx' directly to a scalar seconds value
        /// </summary>
        public Nullable<double> smf2afkxSeconds { get { return this.smf2afkx.ToSeconds(); } }
        /// <summary>
        /// Computed property to get the value of 'smf2afkx' without the unit conversions
        /// </summary>
        public Nullable<UInt32> smf2afkxRawValue { get { return this.data.ConvertUnsignedBinary4(0x268); } }

        public Nullable<Duration> smf2afky { get { return this.data.Binary4MS(0x26c); } }
        /// <summary>
        /// Computed property to convert 'smf2afky' directly to a scalar seconds value
        /// </summary>
        public Nullable<double> smf2afkySeconds { get { return this.smf2afky.ToSeconds(); } }
        /// <summary>
        /// Computed property to get the value of 'smf2afky' without the unit conversions
        /// </summary>
        public Nullable<UInt32> smf2afkyRawValue { get { return this.data.ConvertUnsignedBinary4(0x26c); } }

        /// <summary>
        /// The fourth block, base 0x298.
        /// </summary>
        public Nullable<UInt32> smf2afla { get { return this.data.ConvertUnsignedBinary4(0x298); } }

        public Nullable<UInt32> smf2aflb { get { return this.data.ConvertUnsignedBinary4(0x29c); } }

        public Nullable<UInt32> smf2aflc { get { return this.data.ConvertUnsignedBinary4(0x2a0); } }

        public Nullable<UInt32> smf2afld { get { return this.data.ConvertUnsignedBinary4(0x2a4); } }

        public Nullable<UInt32> smf2afle { get { return this.data.ConvertUnsignedBinary4(0x2a8); } }

        public Nullable<UInt32> smf2aflf { get { return this.data.ConvertUnsignedBinary4(0x2ac); } }

        /// <summary>
        /// The +0x18 slot of the fourth block (0x2b0). It is read exactly like smf2afig at 0xb8.
        /// </summary>
        public Nullable<UInt32> smf2afl6 { get { return this.data.ConvertUnsignedBinary4(0x2b0); } }

        public Nullable<UInt32> smf2aflh { get { return this.data.ConvertUnsignedBinary4(0x2b4); } }

        public Nullable<UInt32> smf2afli { get { return this.data.ConvertUnsignedBinary4(0x2b8); } }

        public Nullable<UInt32> smf2aflj { get { return this.data.ConvertUnsignedBinary4(0x2bc); } }

        public Nullable<UInt32> smf2aflk { get { return this.data.ConvertUnsignedBinary4(0x2c0); } }

        public Nullable<UInt32> smf2afll { get { return this.data.ConvertUnsignedBinary4(0x2c4); } }

        public Nullable<UInt32> smf2aflm { get { return this.data.ConvertUnsignedBinary4(0x2c8); } }

        public Nullable<UInt32> smf2afln { get { return this.data.ConvertUnsignedBinary4(0x2cc); } }

        public Nullable<UInt32> smf2aflo { get { return this.data.ConvertUnsignedBinary4(0x2d0); } }

        public Nullable<UInt32> smf2aflp { get { return this.data.ConvertUnsignedBinary4(0x2d4); } }

        /// <summary>
        /// +0x40 of the fourth block: 0x298 + 0x40 = 0x2d8.
        /// </summary>
        public Nullable<UInt64> smf2aflq { get { return this.data.ConvertUnsignedBinary8(0x2d8); } }

        public Nullable<UInt32> smf2aflr { get { return this.data.ConvertUnsignedBinary4(0x2e0); } }

        public Nullable<UInt32> smf2afls { get { return this.data.ConvertUnsignedBinary4(0x2e4); } }

        public Nullable<UInt64> smf2aflt { get { return this.data.ConvertUnsignedBinary8(0x2e8); } }

        public Nullable<UInt64> smf2aflu { get { return this.data.ConvertUnsignedBinary8(0x2f0); } }

        /// <summary>
        /// +0x70 of the fourth block: 0x298 + 0x70 = 0x308.
        /// </summary>
        public Nullable<Duration> smf2aflw { get { return this.data.Binary8MSSeconds(0x308); } }
        /// <summary>
        /// Computed property to convert 'smf2aflw' directly to a scalar seconds value
        /// </summary>
        public Nullable<double> smf2aflwSeconds { get { return this.smf2aflw.ToSeconds(); } }
        /// <summary>
        /// Computed property to get the value of 'smf2aflw' without the unit conversions
        /// </summary>
        public Nullable<UInt64> smf2aflwRawValue { get { return this.data.ConvertUnsignedBinary8(0x308); } }

        public Nullable<Duration> smf2aflx { get { return this.data.Binary4MS(0x310); } }
        /// <summary>
        /// Computed property to convert 'smf2aflx' directly to a scalar seconds value
        /// </summary>
        public Nullable<double> smf2aflxSeconds { get { return this.smf2aflx.ToSeconds(); } }
        /// <summary>
        /// Computed property to get the value of 'smf2aflx' without the unit conversions
        /// </summary>
        public Nullable<UInt32> smf2aflxRawValue { get { return this.data.ConvertUnsignedBinary4(0x310); } }

        public Nullable<Duration> smf2afly { get { return this.data.Binary4MS(0x314); } }
        /// <summary>
        /// Computed property to convert 'smf2afly' directly to a scalar seconds value
        /// </summary>
        public Nullable<double> smf2aflySeconds { get { return this.smf2afly.ToSeconds(); } }
        /// <summary>
        /// Computed property to get the value of 'smf2afly' without the unit conversions
        /// </summary>
        public Nullable<UInt32> smf2aflyRawValue { get { return this.data.ConvertUnsignedBinary4(0x314); } }

        /// <summary>
        /// The fifth block, base 0x340.
        /// </summary>
        public Nullable<UInt32> smf2afma { get { return this.data.ConvertUnsignedBinary4(0x340); } }

        public Nullable<UInt32> smf2afmb { get { return this.data.ConvertUnsignedBinary4(0x344); } }

        public Nullable<UInt32> smf2afmc { get { return this.data.ConvertUnsignedBinary4(0x348); } }

        public Nullable<UInt32> smf2afmd { get { return this.data.ConvertUnsignedBinary4(0x34c); } }

        public Nullable<UInt32> smf2afme { get { return this.data.ConvertUnsignedBinary4(0x350); } }

        public Nullable<UInt32> smf2afmf { get { return this.data.ConvertUnsignedBinary4(0x354); } }

        public Nullable<UInt32> smf2afmg { get { return this.data.ConvertUnsignedBinary4(0x358); } }

        public Nullable<UInt32> smf2afmh { get { return this.data.ConvertUnsignedBinary4(0x35c); } }

        public Nullable<UInt32> smf2afmi { get { return this.data.ConvertUnsignedBinary4(0x360); } }

        public Nullable<UInt32> smf2afmj { get { return this.data.ConvertUnsignedBinary4(0x364); } }

        public Nullable<UInt32> smf2afmk { get { return this.data.ConvertUnsignedBinary4(0x368); } }

        public Nullable<UInt32> smf2afml { get { return this.data.ConvertUnsignedBinary4(0x36c); } }

        public Nullable<UInt32> smf2afmm { get { return this.data.ConvertUnsignedBinary4(0x370); } }

        public Nullable<UInt32> smf2afmn { get { return this.data.ConvertUnsignedBinary4(0x374); } }

        public Nullable<UInt32> smf2afmo { get { return this.data.ConvertUnsignedBinary4(0x378); } }

        public Nullable<UInt32> smf2afmp { get { return this.data.ConvertUnsignedBinary4(0x37c); } }

        /// <summary>
        /// +0x40 of the fifth block: 0x340 + 0x40 = 0x380.
        /// </summary>
        public Nullable<UInt64> smf2afmq { get { return this.data.ConvertUnsignedBinary8(0x380); } }

        public Nullable<UInt32> smf2afmr { get { return this.data.ConvertUnsignedBinary4(0x388); } }

        public Nullable<UInt32> smf2afms { get { return this.data.ConvertUnsignedBinary4(0x38c); } }

        public Nullable<UInt64> smf2afmt { get { return this.data.ConvertUnsignedBinary8(0x390); } }

        public Nullable<UInt64> smf2afmu { get { return this.data.ConvertUnsignedBinary8(0x398); } }

        /// <summary>
        /// +0x70 of the fifth block: 0x340 + 0x70 = 0x3b0.
        /// </summary>
        public Nullable<Duration> smf2afmw { get { return this.data.Binary8MSSeconds(0x3b0); } }
        /// <summary>
        /// Computed property to convert 'smf2afmw' directly to a scalar seconds value
        /// </summary>
        public Nullable<double> smf2afmwSeconds { get { return this.smf2afmw.ToSeconds(); } }
        /// <summary>
        /// Computed property to get the value of 'smf2afmw' without the unit conversions
        /// </summary>
        public Nullable<UInt64> smf2afmwRawValue { get { return this.data.ConvertUnsignedBinary8(0x3b0); } }

        public Nullable<Duration> smf2afmx { get { return this.data.Binary4MS(0x3b8); } }
        /// <summary>
        /// Computed property to convert 'smf2afmx' directly to a scalar seconds value
        /// </summary>
        public Nullable<double> smf2afmxSeconds { get { return this.smf2afmx.ToSeconds(); } }
        /// <summary>
        /// Computed property to get the value of 'smf2afmx' without the unit conversions
        /// </summary>
        public Nullable<UInt32> smf2afmxRawValue { get { return this.data.ConvertUnsignedBinary4(0x3b8); } }

        public Nullable<Duration> smf2afmy { get { return this.data.Binary4MS(0x3bc); } }
        /// <summary>
        /// Computed property to convert 'smf2afmy' directly to a scalar seconds value
        /// </summary>
        public Nullable<double> smf2afmySeconds { get { return this.smf2afmy.ToSeconds(); } }
        /// <summary>
        /// Computed property to get the value of 'smf2afmy' without the unit conversions
        /// </summary>
        public Nullable<UInt32> smf2afmyRawValue { get { return this.data.ConvertUnsignedBinary4(0x3bc); } }

        /// <summary>
        /// The sixth block, base 0x3e8, the last one with this layout.
        /// </summary>
        public Nullable<UInt32> smf2afna { get { return this.data.ConvertUnsignedBinary4(0x3e8); } }

        public Nullable<UInt32> smf2afnb { get { return this.data.ConvertUnsignedBinary4(0x3ec); } }

        public Nullable<UInt32> smf2afnc { get { return this.data.ConvertUnsignedBinary4(0x3f0); } }

        public Nullable<UInt32> smf2afnd { get { return this.data.ConvertUnsignedBinary4(0x3f4); } }

        public Nullable<UInt32> smf2afne { get { return this.data.ConvertUnsignedBinary4(0x3f8); } }

        public Nullable<UInt32> smf2afnf { get { return this.data.ConvertUnsignedBinary4(0x3fc); } }

        public Nullable<UInt32> smf2afng { get { return this.data.ConvertUnsignedBinary4(0x400); } }

        public Nullable<UInt32> smf2afnh { get { return this.data.ConvertUnsignedBinary4(0x404); } }

        public Nullable<UInt32> smf2afni { get { return this.data.ConvertUnsignedBinary4(0x408); } }

        public Nullable<UInt32> smf2afnj { get { return this.data.ConvertUnsignedBinary4(0x40c); } }

        public Nullable<UInt32> smf2afnk { get { return this.data.ConvertUnsignedBinary4(0x410); } }

        public Nullable<UInt32> smf2afnl { get { return this.data.ConvertUnsignedBinary4(0x414); } }

        public Nullable<UInt32> smf2afnm { get { return this.data.ConvertUnsignedBinary4(0x418); } }

        public Nullable<UInt32> smf2afnn { get { return this.data.ConvertUnsignedBinary4(0x41c); } }

        public Nullable<UInt32> smf2afno { get { return this.data.ConvertUnsignedBinary4(0x420); } }

        public Nullable<UInt32> smf2afnp { get { return this.data.ConvertUnsignedBinary4(0x424); } }

        public Nullable<UInt64> smf2afnq { get { return this.data.ConvertUnsignedBinary8(0x428); } }

        public Nullable<UInt32> smf2afnr { get { return this.data.ConvertUnsignedBinary4(0x430); } }

        public Nullable<UInt32> smf2afns { get { return this.data.ConvertUnsignedBinary4(0x434); } }

        public Nullable<UInt64> smf2afnt { get { return this.data.ConvertUnsignedBinary8(0x438); } }

        public Nullable<UInt64> smf2afnu { get { return this.data.ConvertUnsignedBinary8(0x440); } }

        /// <summary>
        /// +0x70 of the sixth block: 0x3e8 + 0x70 = 0x458.
        /// </summary>
        public Nullable<Duration> smf2afnw { get { return this.data.Binary8MSSeconds(0x458); } }
        /// <summary>
        /// Computed property to convert 'smf2afnw' directly to a scalar seconds value
        /// </summary>
        public Nullable<double> smf2afnwSeconds { get { return this.smf2afnw.ToSeconds(); } }
        /// <summary>
        /// Computed property to get the value of 'smf2afnw' without the unit conversions
        /// </summary>
        public Nullable<UInt64> smf2afnwRawValue { get { return this.data.ConvertUnsignedBinary8(0x458); } }

        public Nullable<Duration> smf2afnx { get { return this.data.Binary4MS(0x460); } }
        /// <summary>
        /// Computed property to convert 'smf2afnx' directly to a scalar seconds value
        /// </summary>
        public Nullable<double> smf2afnxSeconds { get { return this.smf2afnx.ToSeconds(); } }
        /// <summary>
        /// Computed property to get the value of 'smf2afnx' without the unit conversions
        /// </summary>
        public Nullable<UInt32> smf2afnxRawValue { get { return this.data.ConvertUnsignedBinary4(0x460); } }

        /// <summary>
        /// The last field of the repeated area. 0x464 + 4 = 0x468, and the 0x28 bytes up to 0x490
        /// are not mapped.
        /// </summary>
        public Nullable<Duration> smf2afny { get { return this.data.Binary4MS(0x464); } }
        /// <summary>
        /// Computed property to convert 'smf2afny' directly to a scalar seconds value
        /// </summary>
        public Nullable<double> smf2afnySeconds { get { return this.smf2afny.ToSeconds(); } }
        /// <summary>
        /// Computed property to get the value of 'smf2afny' without the unit conversions
        /// </summary>
        public Nullable<UInt32> smf2afnyRawValue { get { return this.data.ConvertUnsignedBinary4(0x464); } }

        /// <summary>
        /// Reads all 0x80 bytes from 0x490 as one EBCDIC string. The numeric getters that follow
        /// read the same bytes four at a time, so the string and the numbers are two decodings of
        /// identical bytes.
        /// </summary>
        public String smf2afx3 { get { return this.data.ConvertEbcdic(0x490, 0x80); } }

        /// <summary>
        /// The first numeric view of the smf2afx3 bytes, at 0x490. The getters continue every 4
        /// bytes through smf42fska at 0x50c.
        /// </summary>
        public Nullable<UInt32> smf2afra { get { return this.data.ConvertUnsignedBinary4(0x490); } }

        public Nullable<UInt32> smf2afrb { get { return this.data.ConvertUnsignedBinary4(0x494); } }

        public Nullable<UInt32> smf2afrc { get { return this.data.ConvertUnsignedBinary4(0x498); } }

        public Nullable<UInt32> smf2afrd { get { return this.data.ConvertUnsignedBinary4(0x49c); } }

        public Nullable<UInt32> smf2afre { get { return this.data.ConvertUnsignedBinary4(0x4a0); } }

        public Nullable<UInt32> smf2afrf { get { return this.data.ConvertUnsignedBinary4(0x4a4); } }

        /// <summary>
        /// Placed at 0x4a8, between smf2afrf at 0x4a4 and smf2afrh at 0x4b0, with smf42fvba after
        /// it at 0x4ac.
        /// </summary>
        public Nullable<UInt32> smf42fvaa { get { return this.data.ConvertUnsignedBinary4(0x4a8); } }
        public Nullable<UInt32> smf42fvba { get { return this.data.ConvertUnsignedBinary4(0x4ac); } }
        public Nullable<UInt32> smf2afrh { get { return this.data.ConvertUnsignedBinary4(0x4b0); } }
        public Nullable<UInt32> smf2afri { get { return this.data.ConvertUnsignedBinary4(0x4b4); } }
        public Nullable<UInt32> smf2afrj { get { return this.data.ConvertUnsignedBinary4(0x4b8); } }
        public Nullable<UInt32> smf2afrk { get { return this.data.ConvertUnsignedBinary4(0x4bc); } }
        public Nullable<UInt32> smf2afrl { get { return this.data.ConvertUnsignedBinary4(0x4c0); } }
        public Nullable<UInt32> smf2afrm { get { return this.data.ConvertUnsignedBinary4(0x4c4); } }
        public Nullable<UInt32> smf2afrn { get { return this.data.ConvertUnsignedBinary4(0x4c8); } }
        public Nullable<UInt32> smf2afro { get { return this.data.ConvertUnsignedBinary4(0x4cc); } }
        public Nullable<UInt32> smf2afrp { get { return this.data.ConvertUnsignedBinary4(0x4d0); } }
        public Nullable<UInt32> smf2afrq { get { return this.data.ConvertUnsignedBinary4(0x4d4); } }
        public Nullable<UInt32> smf2afrr { get { return this.data.ConvertUnsignedBinary4(0x4d8); } }
        public Nullable<UInt32> smf2afrs { get { return this.data.ConvertUnsignedBinary4(0x4dc); } }
        public Nullable<UInt32> smf2afrt { get { return this.data.ConvertUnsignedBinary4(0x4e0); } }
        public Nullable<UInt32> smf2afru { get { return this.data.ConvertUnsignedBinary4(0x4e4); } }
        public Nullable<UInt32> smf2afrv { get { return this.data.ConvertUnsignedBinary4(0x4e8); } }
        /// <summary>
        /// smf2afrw at 0x4ec ends at 0x4f0, where the smf42fv values continue.
        /// </summary>
        public Nullable<UInt32> smf2afrw { get { return this.data.ConvertUnsignedBinary4(0x4ec); } }

        /// <summary>
        /// Four 4-byte values from 0x4f0 to 0x4ff, still inside the smf2afx3 range.
        /// </summary>
        public Nullable<UInt32> smf42fvda { get { return this.data.ConvertUnsignedBinary4(0x4f0); } }
        public Nullable<UInt32> smf42fvea { get { return this.data.ConvertUnsignedBinary4(0x4f4); } }
        public Nullable<UInt32> smf42fvfa { get { return this.data.ConvertUnsignedBinary4(0x4f8); } }
        public Nullable<UInt32> smf42fvga { get { return this.data.ConvertUnsignedBinary4(0x4fc); } }

        public Nullable<UInt32> smf42fsha { get { return this.data.ConvertUnsignedBinary4(0x500); } }
        /// <summary>
        /// SMF42FSIA is spelled in upper case, and C# names are case-sensitive, so callers must use
        /// exactly that spelling.
        /// </summary>
        public Nullable<UInt32> SMF42FSIA { get { return this.data.ConvertUnsignedBinary4(0x504); } }
        public Nullable<UInt32> smf42fsja { get { return this.data.ConvertUnsignedBinary4(0x508); } }
        /// <summary>
        /// Ends at 0x510, the end of the smf2afx3 range and the start of smf2afx4.
        /// </summary>
        public Nullable<UInt32> smf42fska { get { return this.data.ConvertUnsignedBinary4(0x50c); } }

        /// <summary>
        /// Reads 0x20 bytes from 0x510 as one string. smf2afqr, smf2afqs, smf2afqu and smf2afqv
        /// below decode parts of the same bytes.
        /// </summary>
        public String smf2afx4 { get { return this.data.ConvertEbcdic(0x510, 0x20); } }

        /// <summary>
        /// An 8-byte Duration over 0x510 to 0x517, decoded by the same helper as the +0x70 field of
        /// each block.
        /// </summary>
        public Nullable<Duration> smf2afqr { get { return this.data.Binary8MSSeconds(0x510); } }
        /// <summary>
        /// Computed property to convert 'smf2afqr' directly to a scalar seconds value
        /// </summary>
        public Nullable<double> smf2afqrSeconds { get { return this.smf2afqr.ToSeconds(); } }
        /// <summary>
        /// Computed property to get the value of 'smf2afqr' without the unit conversions
        /// </summary>
        public Nullable<UInt64> smf2afqrRawValue { get { return this.data.ConvertUnsignedBinary8(0x510); } }

        /// <summary>
        /// 4 bytes at 0x518. The next 4 bytes, 0x51c to 0x51f, have no numeric getter.
        /// </summary>
        public Nullable<UInt32> smf2afqs { get { return this.data.ConvertUnsignedBinary4(0x518); } }

        /// <summary>
        /// A 4-byte Duration at 0x520 through Binary4MS, followed by another at 0x524. Bytes 0x528
        /// to 0x52f are left to smf2afx4 alone.
        /// </summary>
        public Nullable<Duration> smf2afqu { get { return this.data.Binary4MS(0x520); } }
        /// <summary>
        /// Computed property to convert 'smf2afqu' directly to a scalar seconds value
        /// </summary>
        public Nullable<double> smf2afquSeconds { get { return this.smf2afqu.ToSeconds(); } }
        /// <summary>
        /// Computed property to get the value of 'smf2afqu' without the unit conversions
        /// </summary>
        public Nullable<UInt32> smf2afquRawValue { get { return this.data.ConvertUnsignedBinary4(0x520); } }

        public Nullable<Duration> smf2afqv { get { return this.data.Binary4MS(0x524); } }
        /// <summary>
        /// Computed property to convert 'smf2afqv' directly to a scalar seconds value
        /// </summary>
        public Nullable<double> smf2afqvSeconds { get { return this.smf2afqv.ToSeconds(); } }
        /// <summary>
        /// Computed property to get the value of 'smf2afqv' without the unit conversions
        /// </summary>
        public Nullable<UInt32> smf2afqvRawValue { get { return this.data.ConvertUnsignedBinary4(0x524); } }

        /// <summary>
        /// 16 bytes of EBCDIC from 0x530, directly after the smf2afx4 range.
        /// </summary>
        public String smf2afbm { get { return this.data.ConvertEbcdic(0x530, 0x10); } }

        /// <summary>
        /// The last mapped field, from 0x540 to 0x547, ending at SMF2A0FB_LEN (0x548).
        /// </summary>
        public String smf2afbn { get { return this.data.ConvertEbcdic(0x540, 0x08); } }

        /// <summary>
        /// The public way to build an instance. It only forwards its arguments to the constructor,
        /// so no offset or length check runs before the getters start reading.
        /// </summary>
        public static StorageClassCfSysSummaryAboveBar create(byte[] Data, int offset, int length)
        {
            return new StorageClassCfSysSummaryAboveBar(Data, offset, length);
        }
    }
}
