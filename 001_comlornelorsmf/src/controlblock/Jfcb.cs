/*
 * Maps a fixed-layout block of bytes onto named, typed, read-only properties. The nested Field
 * class holds an offset and a length for each named area. Each property reads its bytes through
 * common.MfData converters: EBCDIC text, unsigned binary numbers of 1 to 8 bytes, or 3-byte dates.
 * Byte-level properties return nullable numbers. Each bit or code property first checks its parent
 * byte property for null, then passes that byte's value and a constant from the top of the class
 * to ConvertFlag (single bits) or ConvertEquateValue (codes, sometimes with a group mask). Many
 * Field entries share offsets, so several properties read the same bytes under different names.
 * Instances come only from create, and the only state this class adds is the cached Volumes list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace com.lornelor.smf.controlblock
{
    // https://www.ibm.com/docs/en/zos/2.5.0?topic=tuc-jfcb-mapping#JFCB
    // JFCB Item Descriptions
    public class Jfcb : common.SmfData
    {
        /// <summary>
        /// Private, so the static create at the end is the only way to get an instance; the three
        /// arguments go unchanged to the common.SmfData base.
        /// </summary>
        private Jfcb(byte[] Data, int offset, int length) : base(Data, offset, length)
        { }

        /// <summary>
        /// JFCCAT through JFCPAT are one mask per bit, from 128 down to 1, of the byte jfcbtsdm
        /// reads at offset 52. Example: a byte of 0xA0 (160) contains 128 and 32, the JFCCAT and
        /// JFCSDS masks.
        /// </summary>
        public const uint JFCCAT = 128;
        public const uint JFCVSL = 64;
        public const uint JFCSDS = 32;
        public const uint JFCTTR = 16;
        public const uint JFCNWRIT = 8;
        public const uint JFCNDSCB = 4;
        public const uint JFCNDCB = 2;
        public const uint JFCPAT = 1;
        /// <summary>
        /// JFCTRKNO is 0xF0, the high four bits of the byte jfctdsi1 reads at offset 64. The codes
        /// JFCNOREC to JFCEEFM4 are multiples of 16 from 0 to 192, so each fits inside that group,
        /// and each is passed together with JFCTRKNO to ConvertEquateValue.
        /// </summary>
        public const uint JFCTRKNO = 240;
        /// <summary>
        /// Zero has no bit of its own, so JFCNOREC can only be matched as a whole group value,
        /// which is how the ConvertEquateValue getters use it.
        /// </summary>
        public const uint JFCNOREC = 0;
        public const uint JFC18TRK = 16;
        public const uint JFC36TRK = 32;
        public const uint JFC128TK = 48;
        public const uint JFC256TK = 64;
        public const uint JFC384TK = 80;
        public const uint JFCEFMT1 = 96;
        public const uint JFCEFMT2 = 112;
        /// <summary>
        /// JFCEEFM2 has the same value, 128, as JFCCAT, but it is a code in the high group of
        /// offset 64 and is compared with mask JFCTRKNO, not tested as a bit of offset 52.
        /// </summary>
        public const uint JFCEEFM2 = 128;
        public const uint JFCEFMT3 = 144;
        public const uint JFCEEFM3 = 160;
        public const uint JFCEFMT4 = 176;
        public const uint JFCEEFM4 = 192;
        /// <summary>
        /// JFCMEDIA is 0x0F, the low four bits of the same offset 64 byte, and JFCNOMED to JFCBME13
        /// are codes 0 to 13 inside it. Example: 0x35 (53) splits into 0x30 (48, JFC128TK) in the
        /// high group and 5 (JFCBMED5) in the low group.
        /// </summary>
        public const uint JFCMEDIA = 15;
        public const uint JFCNOMED = 0;
        public const uint JFCBMED1 = 1;
        public const uint JFCBMED2 = 2;
        public const uint JFCBMED3 = 3;
        public const uint JFCBMED4 = 4;
        public const uint JFCBMED5 = 5;
        public const uint JFCBMED6 = 6;
        public const uint JFCBMED7 = 7;
        public const uint JFCBMED8 = 8;
        public const uint JFCBMED9 = 9;
        public const uint JFCBME10 = 10;
        public const uint JFCBME11 = 11;
        public const uint JFCBME12 = 12;
        public const uint JFCBME13 = 13;

        /// <summary>
        /// JFCOMPTY (0xF0) and JFCSPECL (0x0F) split the byte jfctdsi2 reads at offset 65 the same
        /// way offset 64 is split. JFCCMPNS, JFCNOCMP, JFCBIDRC and JFCBCMPY are codes in the high
        /// group; JFCNOSPC and JFCRDCOM are codes in the low one.
        /// </summary>
        public const uint JFCOMPTY = 240;
        public const uint JFCCMPNS = 0;
        public const uint JFCNOCMP = 16;
        public const uint JFCBIDRC = 32;
        public const uint JFCBCMPY = 32;
        public const uint JFCSPECL = 15;
        public const uint JFCNOSPC = 0;
        public const uint JFCRDCOM = 1;
        /// <summary>
        /// These label-type values are compared with the byte jfcbltyp reads at offset 66, using
        /// the three-argument ConvertEquateValue with no group mask.
        /// </summary>
        public const uint JFCDSEQN = 128;
        public const uint JFCBAL = 64;
        public const uint JFCBLTM = 32;
        public const uint JFCBLP = 16;
        /// <summary>
        /// JFCSUL is 10, the sum of 8 and JFCSL's 2, so it is a two-bit code rather than a
        /// single-bit mask.
        /// </summary>
        public const uint JFCSUL = 10;
        public const uint JFCNSL = 4;
        public const uint JFCSL = 2;
        public const uint JFCNL = 1;

        // offset 67 (0x43) JFCB BUFFER OFFSET
        public const uint JFCBFOFL = 128;  // BUFFER OFFSET MEANINGFUL

        // offset 68 (0x44) JFCB FUNCTION CODES
        public const uint JFCFNCBI = 128; // INPUT TYPE RESTRICTED (FN=I)
        /// <summary>
        /// These function-code masks pair with the byte jfcfunc reads at offset 68 through
        /// ConvertFlag, one getter per mask.
        /// </summary>
        public const uint JFCFNCBR = 64;  // KEY RANGE WITH RECORD ONLY
        public const uint JFCFNCBP = 32;  // KEY OR EXTENDED KEY PARTIAL
        public const uint JFCFNCBW = 16;  // WRITE LOGIC ONLY REQUESTED
        public const uint JFCFNCBD = 8;   // PROCESS REC WITH EMBEDDED KEY
        public const uint JFCFNCBX = 4;   // PROCESS REC WITH EXTENDED KEY
        public const uint JFCFNCBT = 2;   // OUTPUT TYPE RESTRICTED (FN=O)

        public const uint JFCBMODJ = 128;  // END-OF-FILE ALTERED (SAM/BDAM)
                                           // BACKWARD READ (ISAM)

        // offset 77 (0x4D) JFCB DATA PROTECTION FLAGS
        public const uint JFCSTAND = 128; // JFCBPWRD IS TCAM STANDARD PW
        /// <summary>
        /// These masks belong to jfcbflg1 at offset 77. JFCOPEN (15) spans the four low bits, which
        /// include JFCSNSVL (8) and JFCBPWBP (1); the getters test those two bits separately.
        /// </summary>
        public const uint JFCSLCRE = 64;  // EXEMPT FROM SYS CATALOG CREATE CHK
        public const uint JFCSLDES = 32;  // EXEMPT FROM SYS CATALOG DELETE CHK
        public const uint JFCDUAL = 16;   // SPECIAL DUAL ACCESS OPTION
        public const uint JFCOPEN = 15;   // OPEN PROTECTION CODE
        public const uint JFCSNSVL = 8;   // SINGLE VOL PASS WRT-PRO SCRATCH
        public const uint JFCBPWBP = 1;

        // OFFSET 78 (0X4E) JFCB I/O AND ACCESSIBILITY FLAGS
        public const uint JFCINOP = 128; // INPUT OPERATION
        /// <summary>
        /// Masks for jfcbflg2 at offset 78, tested one at a time with ConvertFlag; JFCDEFER and
        /// JFCNRPS both use 32.
        /// </summary>
        public const uint JFCOUTOP = 64; // OUTPUT OPERATION
        public const uint JFCDEFER = 32; // DEFERRED MOUNT
        public const uint JFCNRPS = 32; // NRPS BIT
        public const uint JFCMODNW = 16; // MODEL NOT WRITABLE (PARTITIONED, SPLIT ESDS)
        public const uint JFCSDRPS = 8;  // SINGLE DEV NRPS
        public const uint JFCTRACE = 4;  // TRACE OPTION
        public const uint JFCBBUFF = 2;  // USER BUFFERS BUILT BY CALLER
        public const uint JFCRCTLG = 1;  // USE OS CAT SESSION BEING OPEND

        /// <summary>
        /// JFCRLSE (192), JFCLOC (48) and JFCADDED (12) are two-bit groups of the byte jfcbind1
        /// reads at offset 86, and their getters use ConvertEquateValue without a mask. JFCGDG and
        /// JFCPDS are single bits and go through ConvertFlag.
        /// </summary>
        public const uint JFCRLSE = 192; // release space
        public const uint JFCLOC = 48;
        public const uint JFCADDED = 12;
        public const uint JFCGDG = 2;
        public const uint JFCPDS = 1;

        /// <summary>
        /// JFCDISP is the two-bit group 192 of jfcbind2 at offset 87. JFCNEW (192), JFCMOD (128)
        /// and JFCOLD (64) are codes in that group, each compared with JFCDISP as the mask.
        /// </summary>
        public const uint JFCDISP = 192; // disposition
        public const uint JFCNEW = 192; // NEW
        public const uint JFCMOD = 128; // MOD
        public const uint JFCOLD = 64;   // OLD or SHR
        /// <summary>
        /// JFCBRWPW (48) covers bits 32 and 16. The values after it are single bits for
        /// ConvertFlag, and JFCSECUR (16) is one of the two bits inside JFCBRWPW.
        /// </summary>
        public const uint JFCBRWPW = 48; // LABEL=(BP=...)
        public const uint JFCSECUR = 16; // SECURITY
        public const uint JFCSHARE = 8;  // SHARED
        public const uint JFCENT = 4;    // ENTERPRISE
        public const uint JFCREQ = 2;    // REQUESTABLE (DISK)
        public const uint JFCTEMP = 1;   // Temporary data set

        /// <summary>
        /// The two lowest bits of the byte jfcbfaln reads at offset 89.
        /// </summary>
        public const uint JFCDWORD = 2;
        public const uint JFCFWORD = 1;

        /// <summary>
        /// Compared as whole codes against jfcbftek, which reads the same byte 89 as jfcbfaln.
        /// JFCBBFTA (96) is the sum of JFCSIM (64) and JFCBBFTR (32).
        /// </summary>
        public const uint JFCSIM = 64;
        public const uint JFCBBFTA = 96;
        public const uint JFCBBFTR = 32;
        public const uint JFCEXC = 16;
        public const uint JFCDYN = 8;

        // JFCB OPTION CODE FOR TYPE OF RDBACK - TAPE ONLY
        public const uint JFCACC = 128;
        /// <summary>
        /// JFCACC through JFCTOPT are the top four bits of jfceropt at offset 92, each tested with
        /// ConvertFlag.
        /// </summary>
        public const uint JFCSKP = 64;
        public const uint JFCABN = 32;
        public const uint JFCTOPT = 16;

        /// <summary>
        /// Whole codes for the offset 93 byte that jfctrtch reads, compared with the three-argument
        /// ConvertEquateValue. They are not single bits; for example JFCEVEN is 35 (0x23).
        /// </summary>
        public const uint JFCEVEN = 35;
        public const uint JFCTRAN = 59;
        public const uint JFCCONV = 19;
        public const uint JFCTREV = 43;
        public const uint JFCCOMP = 8;
        public const uint JFCNCOMP = 4;
        /// <summary>
        /// JFC1TRAK, JFC2TRAK and JFC4TRAK (66, 130, 194) share the low bits 0x02 and differ only
        /// in their top two bits (0x40, 0x80, 0xC0).
        /// </summary>
        public const uint JFC1TRAK = 66;
        public const uint JFC2TRAK = 130;
        public const uint JFC4TRAK = 194;

        /// <summary>
        /// Single-bit masks for jfcmode. That property reads the same offset 93 byte as jfctrtch,
        /// jfckeyle, jfcstack and jfcprtsp; which reading fits a given block is left to the caller.
        /// </summary>
        public const uint JFCBIN = 128;
        public const uint JFCEBCD = 64;
        public const uint JFCMODEO = 32;
        public const uint JFCMODER = 16;

        /// <summary>
        /// Bits 2 and 1 of that same offset 93 byte, read through jfcstack.
        /// </summary>
        public const uint JFCTWO = 2;
        public const uint JFCONE = 1;

        // Print Spacing
        public const uint JFCSPTHR = 25; // 3 SPACING
        /// <summary>
        /// Each spacing code is 1 plus a multiple of 8 (1, 9, 17, 25). They are compared as whole
        /// values against jfcprtsp at offset 93.
        /// </summary>
        public const uint JFCSPTWO = 17; // 2 SPACING
        public const uint JFCSPONE = 9;  // 1 SPACING
        public const uint JFCSPNO = 1;   // NO SPACING

        // BPI FOR TAPE
        public const uint JFC200 = 3;
        /// <summary>
        /// Density codes for jfcden at offset 94, compared as whole values. 3, 67, 131 and 195
        /// share the low bits 0x03 and differ only in their top two bits; 211 (0xD3) is 195 plus
        /// 0x10.
        /// </summary>
        public const uint JFC556 = 67;
        public const uint JFC800 = 131;
        public const uint JFC1600 = 195;
        public const uint JFC6250 = 211;

        /// <summary>
        /// One bit per organization type in jfcdsrg1 at offset 98, tested with ConvertFlag.
        /// Example: 0x42 (66) contains JFCORGPS (64) and JFCORGPO (2).
        /// </summary>
        public const uint JFCORGIS = 128;
        public const uint JFCORGPS = 64;
        public const uint JFCORGDA = 32;
        public const uint JFCORGCX = 16;
        public const uint JFCORGCQ = 8;
        public const uint JFCORGMQ = 4;
        public const uint JFCORGPO = 2;
        public const uint JFCORGU = 1;

        /// <summary>
        /// The top three bits of jfcdsrg2 at offset 99.
        /// </summary>
        public const uint JFCORGGS = 128;
        public const uint JFCORGTX = 64;
        public const uint JFCORGTQ = 32;

        // OFFSET 100 (0X64) RECORD FORMAT BITS
        public const uint JFCRCFM = 224;
        /// <summary>
        /// JFCFMREC (192) masks the two top bits of jfcrecfm at offset 100. JFCUND equals the whole
        /// mask, while JFCFIX and JFCVAR are its two single-bit codes. Example: 0x90 (144) masked
        /// with 192 gives 128 (JFCFIX), and the byte also contains 16 (JFCRFB).
        /// </summary>
        public const uint JFCFMREC = 192;
        public const uint JFCUND = 192;
        public const uint JFCFIX = 128;
        public const uint JFCVAR = 64;
        public const uint JFCVARD = 32;
        public const uint JFCRFO = 32;
        public const uint JFCRFB = 16;
        public const uint JFCRFS = 8;
        /// <summary>
        /// JFCCHAR (6) masks bits 4 and 2 for the codes JFCASA (4), JFCMAC (2) and JFCNOCC (0).
        /// </summary>
        public const uint JFCCHAR = 6;
        public const uint JFCASA = 4;
        public const uint JFCMAC = 2;
        public const uint JFCNOCC = 0;

        // OFFSET 101 (0X65) OPTION CODES
        public const uint JFCWVCSP = 128;
        /// <summary>
        /// Masks for the top four bits of jfcoptcd at offset 101.
        /// </summary>
        public const uint JFCALLOW = 64;
        public const uint JFCPCIBT = 32;
        public const uint JFCBCKPT = 16;

        // PCI flags
        public const uint JFCPCIX1 = 128;
        /// <summary>
        /// One mask per bit of jfcpci at offset 107, which is the same byte jfcntm reads as a
        /// number.
        /// </summary>
        public const uint JFCPCIX2 = 64;
        public const uint JFCPCIA1 = 32;
        public const uint JFCPCIA2 = 16;
        public const uint JFCPCIN1 = 8;
        public const uint JFCPCIN2 = 4;
        public const uint JFCPCIR1 = 2;
        public const uint JFCPCIR2 = 1;

        /// <summary>
        /// JFCBEXTP and JFCFOLD are the top two bits of jfcucsop at offset 112, the same byte
        /// jfcintvl reads.
        /// </summary>
        public const uint JFCBEXTP = 128;
        public const uint JFCFOLD = 64;

        /// <summary>
        /// JFCBSPAC (0xC0) masks the two-bit space-unit group in jfcbctri at offset 155. JFCBCYL
        /// equals the mask, and JFCBTRK and JFCBAVR are its single-bit codes.
        /// </summary>
        public const uint JFCBSPAC = 0xc0; // BUFFER SPACE BITS
        public const uint JFCBCYL = 192;
        public const uint JFCBTRK = 128;
        public const uint JFCBAVR = 64;

        /// <summary>
        /// The lower bits of jfcbctri are tested one at a time with ConvertFlag. Of these values
        /// only JFCBABS (0) goes through ConvertEquateValue instead.
        /// </summary>
        public const uint JFCBLKSZ = 16;
        public const uint JFCONTIG = 8;  // CONTIGUOUS SPACE REQUESTED
        public const uint JFCMIXG = 4;
        public const uint JFCALX = 2;
        public const uint JFCROUND = 1;
        public const uint JFCBABS = 0;

        /// <summary>
        /// One mask per bit of jfcflgs1 at offset 159.
        /// </summary>
        public const uint JFCBLSR = 128;
        public const uint JFCTOPEN = 64;
        public const uint JFCBADSP = 32;
        public const uint JFCBPROT = 16;
        public const uint JFCBCEOV = 8;
        public const uint JFCVRDS = 4;
        public const uint JFCBCKDS = 2;
        public const uint JFCBUAFF = 1;

        /// <summary>
        /// Masks for jfcbflg3 at offset 163, from 128 down to 2.
        /// </summary>
        public const uint JFCDQDSP = 128;
        public const uint JFCBEXP = 64;
        public const uint JFCBBFTK = 32;
        public const uint JFCPOSID = 16;
        public const uint JFCTEMPS = 8;
        public const uint JFCBDDTK = 4;
        public const uint JFCULEOV = 2;

        /// <summary>
        /// The top five bits of jfcvldq at offset 175, the highest offset in Field.
        /// </summary>
        public const uint JFCVLDQ1 = 128;
        public const uint JFCVLDQ2 = 64;
        public const uint JFCVLDQ3 = 32;
        public const uint JFCVLDQ4 = 16;
        public const uint JFCVLDQ5 = 8;

        /// <summary>
        /// JFCBLGTH is 176, one more than the highest offset (175) that any Field entry reads.
        /// </summary>
        public const uint JFCBLGTH = 176;

        /// <summary>
        /// Each entry pairs an offset with a length, and the properties read them back as .offset
        /// and .length. Entries that share an offset are alternative views of the same bytes, so
        /// the map describes overlapping readings rather than a sequence of separate fields.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// Covers the first 8 of the 44 bytes that jfcbdsnm reads, so the two properties start
            /// at the same byte.
            /// </summary>
            public static common.FieldInfo jfcbqnam = new common.FieldInfo(0, 8);

            // there are overlays
            public static common.FieldInfo jfcbdsnm = new common.FieldInfo(0, 44);
            /// <summary>
            /// jfcipltx, jfcblsrd and jfcbelnm all begin at 44, right after the 44-byte name.
            /// jfcblsrd and jfcbelnm have the same offset and length, so they read the same bytes.
            /// </summary>
            public static common.FieldInfo jfcipltx = new common.FieldInfo(44, 7);
            public static common.FieldInfo jfcblsrd = new common.FieldInfo(44, 8);
            public static common.FieldInfo jfcbelnm = new common.FieldInfo(44, 8);

            /// <summary>
            /// A single byte at 52, between the name area and the 3-byte jfcbdscb at 53 to 55.
            /// </summary>
            public static common.FieldInfo jfcbtsdm = new common.FieldInfo(52, 1);
            public static common.FieldInfo jfcbdscb = new common.FieldInfo(53, 3);

            // overlays
            public static common.FieldInfo jfcfcbid = new common.FieldInfo(56, 4);

            /// <summary>
            /// jfcfcbid, jfcbfrid and jfcrbido all span bytes 56 to 59; the first two decode as
            /// EBCDIC text and the third as a four-byte unsigned number.
            /// </summary>
            public static common.FieldInfo jfcbfrid = new common.FieldInfo(56, 4);

            public static common.FieldInfo jfcrbido = new common.FieldInfo(56, 4);

            /// <summary>
            /// jfcamcro and jfcamstr split the same 56 to 59 range into two 2-byte halves.
            /// </summary>
            public static common.FieldInfo jfcamcro = new common.FieldInfo(56, 2);

            public static common.FieldInfo jfcamstr = new common.FieldInfo(58, 2);

            /// <summary>
            /// jfcbadbf (60 to 61) and jfcnlrec (62 to 63) fill the space up to the tape indicators
            /// at 64.
            /// </summary>
            public static common.FieldInfo jfcbadbf = new common.FieldInfo(60, 2);

            public static common.FieldInfo jfcnlrec = new common.FieldInfo(62, 2);

            // overlays
            public static common.FieldInfo jfcbtdsi = new common.FieldInfo(64, 2);
            /// <summary>
            /// jfctdsi1 and jfctdsi2 are the two bytes of jfcbtdsi, and the constants split each
            /// into a high and a low code group.
            /// </summary>
            public static common.FieldInfo jfctdsi1 = new common.FieldInfo(64, 1);
            public static common.FieldInfo jfctdsi2 = new common.FieldInfo(65, 1);

            public static common.FieldInfo jfcbltyp = new common.FieldInfo(66, 1);

            // overlays
            public static common.FieldInfo jfcbottr = new common.FieldInfo(67, 3);
            /// <summary>
            /// jfcbufof is the first byte of the 3-byte jfcbottr (67 to 69); jfcfunc and jfcbflsq
            /// start at the next byte, 68, inside the same range.
            /// </summary>
            public static common.FieldInfo jfcbufof = new common.FieldInfo(67, 1);

            // overlays
            public static common.FieldInfo jfcfunc = new common.FieldInfo(68, 1);
            /// <summary>
            /// jfcbflsq (68 to 69) overlaps jfcfunc and the last two bytes of jfcbottr.
            /// </summary>
            public static common.FieldInfo jfcbflsq = new common.FieldInfo(68, 2);
            public static common.FieldInfo jfcbvlsq = new common.FieldInfo(70, 2);

            // overlays
            public static common.FieldInfo jfcbmask = new common.FieldInfo(72, 8);
            /// <summary>
            /// jfcbmask spans 72 to 79. It covers jfcbops1 (72 to 76), the five mask bytes,
            /// jfcbflg1 (77), jfcbflg2 (78) and jfcbops2 (79).
            /// </summary>
            public static common.FieldInfo jfcbops1 = new common.FieldInfo(72, 5);
            public static common.FieldInfo jfcbmsk1 = new common.FieldInfo(72, 1);
            public static common.FieldInfo jfcbmsk2 = new common.FieldInfo(73, 1);
            public static common.FieldInfo jfcbmsk3 = new common.FieldInfo(74, 1);
            public static common.FieldInfo jfcbmsk4 = new common.FieldInfo(75, 1);
            public static common.FieldInfo jfcbmsk5 = new common.FieldInfo(76, 1);

            public static common.FieldInfo jfcbflg1 = new common.FieldInfo(77, 1);

            public static common.FieldInfo jfcbflg2 = new common.FieldInfo(78, 1);

            public static common.FieldInfo jfcbops2 = new common.FieldInfo(79, 1);

            /// <summary>
            /// The two 3-byte dates sit back to back at 80 to 82 and 83 to 85, and each has a
            /// decoded property and a raw property.
            /// </summary>
            public static common.FieldInfo jfcbcrdt = new common.FieldInfo(80, 3);

            public static common.FieldInfo jfcbxpdt = new common.FieldInfo(83, 3);

            public static common.FieldInfo jfcbind1 = new common.FieldInfo(86, 1);

            public static common.FieldInfo jfcbind2 = new common.FieldInfo(87, 1);

            // overlays
            public static common.FieldInfo jfcamptr = new common.FieldInfo(88, 4);
            /// <summary>
            /// All of these overlay jfcamptr (88 to 91). jfcamsva takes its first three bytes,
            /// jfcbufno, jfcbufin and jfcbfout are all byte 88, and jfcbgncp, jfcbfaln and jfcbftek
            /// are all byte 89.
            /// </summary>
            public static common.FieldInfo jfcamsva = new common.FieldInfo(88, 3);
            public static common.FieldInfo jfcbufno = new common.FieldInfo(88, 1);
            public static common.FieldInfo jfcbufin = new common.FieldInfo(88, 1);
            public static common.FieldInfo jfcbfout = new common.FieldInfo(88, 1);
            public static common.FieldInfo jfcbgncp = new common.FieldInfo(89, 1);
            public static common.FieldInfo jfcbfaln = new common.FieldInfo(89, 1);
            public static common.FieldInfo jfcbftek = new common.FieldInfo(89, 1);

            /// <summary>
            /// Bytes 90 to 91, the last two bytes of jfcamptr.
            /// </summary>
            public static common.FieldInfo jfcbufl = new common.FieldInfo(90, 2);

            // overlays
            public static common.FieldInfo jfceropt = new common.FieldInfo(92, 1);
            /// <summary>
            /// jfctrtch, jfckeyle, jfcmode, jfcstack and jfcprtsp all point at byte 93; jfceropt is
            /// byte 92.
            /// </summary>
            public static common.FieldInfo jfctrtch = new common.FieldInfo(93, 1);
            public static common.FieldInfo jfckeyle = new common.FieldInfo(93, 1);
            public static common.FieldInfo jfcmode = new common.FieldInfo(93, 1);
            public static common.FieldInfo jfcstack = new common.FieldInfo(93, 1);
            public static common.FieldInfo jfcprtsp = new common.FieldInfo(93, 1);

            public static common.FieldInfo jfcden = new common.FieldInfo(94, 1);

            // overlays
            public static common.FieldInfo jfcbabfs = new common.FieldInfo(95, 3); // average block length
            /// <summary>
            /// jfcbabfs and jfclimct are the same 3-byte range, 95 to 97. jfcbothi is the first of
            /// those bytes alone, and jfctrkbl (96 to 97) overlaps the last two.
            /// </summary>
            public static common.FieldInfo jfclimct = new common.FieldInfo(95, 3); // OS PL1 TRACK LIMIT

            public static common.FieldInfo jfcbothi = new common.FieldInfo(95, 1);

            public static common.FieldInfo jfctrkbl = new common.FieldInfo(96, 2);

            // overlays
            public static common.FieldInfo jfcdsorg = new common.FieldInfo(98, 2);
            /// <summary>
            /// jfcdsrg1 and jfcdsrg2 are the two halves of the 2-byte jfcdsorg.
            /// </summary>
            public static common.FieldInfo jfcdsrg1 = new common.FieldInfo(98, 1);
            public static common.FieldInfo jfcdsrg2 = new common.FieldInfo(99, 1);

            public static common.FieldInfo jfcrecfm = new common.FieldInfo(100, 1);

            public static common.FieldInfo jfcoptcd = new common.FieldInfo(101, 1);

            // overlays
            public static common.FieldInfo jfcblksi = new common.FieldInfo(102, 2); // block size
            /// <summary>
            /// jfcblksi, jfcbufsi and jfcbaxbf all cover bytes 102 to 103.
            /// </summary>
            public static common.FieldInfo jfcbufsi = new common.FieldInfo(102, 2); // buffer size
            public static common.FieldInfo jfcbaxbf = new common.FieldInfo(102, 2); // a(x) buffer size

            public static common.FieldInfo jfclrecl = new common.FieldInfo(104, 2);

            // overlays
            public static common.FieldInfo jfcncp = new common.FieldInfo(106, 1); // number of channel programs
            /// <summary>
            /// jfcncp and jfcbufmx are both byte 106; jfcntm and jfcpci are both byte 107.
            /// </summary>
            public static common.FieldInfo jfcbufmx = new common.FieldInfo(106, 1); // maximum buffer pool number

            public static common.FieldInfo jfcntm = new common.FieldInfo(107, 1); // maximum number of accesses

            // overlays
            public static common.FieldInfo jfcpci = new common.FieldInfo(107, 1);

            // overlays / embedded structures
            public static common.FieldInfo jfcresrv = new common.FieldInfo(108, 4); // jfcrbidc is overlapped by jfcucsid and jfcetbid

            //  embedded structure JFCETMSK
            public static common.FieldInfo jfcrbidc = new common.FieldInfo(108, 4); // reserved for access method use
            /// <summary>
            /// jfcresrv, jfcrbidc and jfcucsid all cover 108 to 111. jfcrkp is the first two of
            /// those bytes and jfccylof is byte 110; no entry reads byte 111 alone.
            /// </summary>
            public static common.FieldInfo jfcrkp = new common.FieldInfo(108, 2); // key location

            public static common.FieldInfo jfccylof = new common.FieldInfo(110, 1); // cylinder overflow space

            /// <summary>
            /// jfcintvl and jfcucsop both read byte 112.
            /// </summary>
            public static common.FieldInfo jfcintvl = new common.FieldInfo(112, 1); // track/cylinder interval required

            // overlaps embedded structure JFCETB
            public static common.FieldInfo jfcucsid = new common.FieldInfo(108, 4);

            public static common.FieldInfo jfcucsop = new common.FieldInfo(112, 1);

            /// <summary>
            /// jfcoutli spans 113 to 115, and jfcthrsh and jfccpri are its first byte.
            /// </summary>
            public static common.FieldInfo jfcoutli = new common.FieldInfo(113, 3);

            // overlays
            public static common.FieldInfo jfcthrsh = new common.FieldInfo(113, 1);
            public static common.FieldInfo jfccpri = new common.FieldInfo(113, 1);

            /// <summary>
            /// jfcbntcs (116) and jfcbnvol (117) are single bytes just before the volume area.
            /// </summary>
            public static common.FieldInfo jfcbntcs = new common.FieldInfo(116, 1);

            public static common.FieldInfo jfcbnvol = new common.FieldInfo(117, 1);

            /// <summary>
            /// 30 bytes at 118 to 147 hold five 6-byte serials, which is the same five that the
            /// Volumes loop is capped at.
            /// </summary>
            public static common.FieldInfo jfcbvols = new common.FieldInfo(118, 30);

            /// <summary>
            /// jfcbextl (148) and jfcbexad (149 to 151) follow the volume area directly.
            /// </summary>
            public static common.FieldInfo jfcbextl = new common.FieldInfo(148, 1);

            public static common.FieldInfo jfcbexad = new common.FieldInfo(149, 3);

            // overlays
            public static common.FieldInfo jfcbpqty = new common.FieldInfo(152, 3);
            /// <summary>
            /// jfcbpqty and jfcrunit are the same 3 bytes, 152 to 154; one is read as a number and
            /// the other as text.
            /// </summary>
            public static common.FieldInfo jfcrunit = new common.FieldInfo(152, 3);

            /// <summary>
            /// jfcbctri sits at 155, between the primary quantity and the secondary quantity.
            /// </summary>
            public static common.FieldInfo jfcbctri = new common.FieldInfo(155, 1);

            // overlays
            public static common.FieldInfo jfcbsqty = new common.FieldInfo(156, 3);
            /// <summary>
            /// jfcrqid is the first two of jfcbsqty's three bytes, 156 to 158.
            /// </summary>
            public static common.FieldInfo jfcrqid = new common.FieldInfo(156, 2);

            public static common.FieldInfo jfcflgs1 = new common.FieldInfo(159, 1);

            public static common.FieldInfo jfcbdqty = new common.FieldInfo(160, 3);

            public static common.FieldInfo jfcbflg3 = new common.FieldInfo(163, 1);

            /// <summary>
            /// jfcbabst covers 166 to 167; no entry maps bytes 164 to 165 or 168 to 170.
            /// </summary>
            public static common.FieldInfo jfcbabst = new common.FieldInfo(166, 2);

            public static common.FieldInfo jfcbdrlh = new common.FieldInfo(171, 3);

            /// <summary>
            /// jfcbvlct (174) and jfcvldq (175) are adjacent single bytes, and 175 is the highest
            /// offset in this map.
            /// </summary>
            public static common.FieldInfo jfcbvlct = new common.FieldInfo(174, 1);

            // overlays
            public static common.FieldInfo jfcvldq = new common.FieldInfo(175, 1);
        }

        // offset 0 (0x00) Job file control block name
        public string jfcbqnam
        {
            // Converts the first 8 bytes from EBCDIC, which are a prefix of the bytes jfcbdsnm
            // converts.
            get { return common.MfData.ConvertEbcdic(data, Field.jfcbqnam.offset, Field.jfcbqnam.length); }
        }

        // offset 0 (0x00) Data set name
        public string jfcbdsnm
        {
            get
            {
                // Starts true and is cleared by any name byte that is not 0x04. The loop has no
                // early exit, so it visits all 44 bytes even after a mismatch.
                bool nulls = true;
                for (int i = 0; i < Field.jfcbdsnm.length; i++)
                {
                    // Indexes data directly, so data must hold all 44 name bytes from
                    // Field.jfcbdsnm.offset onward; indexing past its end throws.
                    if (data[Field.jfcbdsnm.offset + i] != 0x04)
                        nulls = false;
                }
                // Example: 44 bytes of 0x04 give the fixed string VTOC. If even the last byte
                // differs, nulls is false and all 44 bytes go through ConvertEbcdic instead.
                if (nulls)
                {
                    return "VTOC";
                }
                else
                {
                    // Passes the full 44-byte length; this getter does no trimming of its own.
                    return common.MfData.ConvertEbcdic(data, Field.jfcbdsnm.offset, Field.jfcbdsnm.length);
                }
            }
        }

        // overlay structure JFCBSNAM offset 44 (0x2C) IPL text
        public string jfcipltx
        {
            // Reads 7 bytes from offset 44, one fewer than jfcblsrd and jfcbelnm read from the
            // same start.
            get { return common.MfData.ConvertEbcdic(data, Field.jfcipltx.offset, Field.jfcipltx.length); }
        }

        // overlays
        // offset 44 (0x2C)  Library name, beginning alias part, member name blank-padded
        public string jfcblsrd
        {
            // Same offset and length as jfcbelnm, so the two properties make the same conversion
            // call.
            get { return common.MfData.ConvertEbcdic(data, Field.jfcblsrd.offset, Field.jfcblsrd.length); }
        }


        // Member name from JFCBELNM field or from JFCBLSR
        public string jfcbelnm
        {
            get { return common.MfData.ConvertEbcdic(data, Field.jfcbelnm.offset, Field.jfcbelnm.length); }
        }


        // fields beginning at 52 (0x34) OS FLAGS
        public int? jfcbtsdm
        {
            // Byte 52 as a number. The eight getters below each pass this value with one of the
            // masks JFCCAT to JFCPAT to ConvertFlag.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcbtsdm.offset); }
        }

        /// <summary>
        /// When jfcbtsdm is null, this getter returns null rather than false. Otherwise it reads
        /// jfcbtsdm a second time for the cast; every flag getter in this class follows the same
        /// pattern with its own parent byte.
        /// </summary>
        public bool? jfccat
        {
            get
            {
                if (jfcbtsdm == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbtsdm, JFCCAT);
            }
        }

        public bool? jfcvsl
        {
            get
            {
                if (jfcbtsdm == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbtsdm, JFCVSL);
            }
        }
        public bool? jfcsds
        {
            get
            {
                if (jfcbtsdm == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbtsdm, JFCSDS);
            }
        }
        public bool? jfcttr
        {
            get
            {
                if (jfcbtsdm == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbtsdm, JFCTTR);
            }
        }
        public bool? jfcnwrit
        {
            get
            {
                if (jfcbtsdm == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbtsdm, JFCNWRIT);
            }
        }
        public bool? jfcndscb
        {
            get
            {
                if (jfcbtsdm == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbtsdm, JFCNDSCB);
            }
        }
        public bool? jfcndcb
        {
            get
            {
                if (jfcbtsdm == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbtsdm, JFCNDCB);
            }
        }
        /// <summary>
        /// JFCPAT is 1, the lowest bit of byte 52.
        /// </summary>
        public bool? jfcpat
        {
            get
            {
                if (jfcbtsdm == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbtsdm, JFCPAT);
            }
        }

        // fields beginning at 53 (0x35) JFCB JFCB DATA SIZE
        public int? jfcbdscb
        {
            // Reads bytes 53 to 55 as an unsigned number. Three bytes reach at most 16,777,215,
            // which fits in int.
            get { return common.MfData.ConvertUnsignedBinary3(data, Field.jfcbdscb.offset); }
        }

        // overlays
        // offset 56 (0x38) File control block ID
        public string jfcfcbid
        {
            // Same four bytes as jfcbfrid, with the same length, so both getters make the same
            // EBCDIC conversion.
            get { return common.MfData.ConvertEbcdic(data, Field.jfcfcbid.offset, Field.jfcfcbid.length); }
        }

        // offset 56 (0x38) FRID
        public string jfcbfrid
        {
            get { return common.MfData.ConvertEbcdic(data, Field.jfcbfrid.offset, Field.jfcbfrid.length); }
        }

        // offset 56 (0x38)  Binary RBID value
        public uint? jfcrbido
        {
            // Reads 56 to 59 as uint?. Four unsigned bytes can reach 4,294,967,295, which is past
            // the range of int.
            get { return common.MfData.ConvertUnsignedBinary4(data, Field.jfcrbido.offset); }
        }

        // offset 56 (0x38) JFCB AMCRO - Max # VSAM records per its
        public int? jfcamcro
        {
            // The first two bytes of the 56 to 59 range, at most 65,535.
            get { return common.MfData.ConvertUnsignedBinary2(data, Field.jfcamcro.offset); }
        }

        // offset 58 (0X3A) JFCB AMSTR - # of VSAM buffers
        public int? jfcamstr
        {
            // The second two bytes of that same range.
            get { return common.MfData.ConvertUnsignedBinary2(data, Field.jfcamstr.offset); }
        }

        //offset 60 (0X3C) JFCB BUFFER ALLOCATED
        public int? jfcbadbf
        {
            get { return common.MfData.ConvertUnsignedBinary2(data, Field.jfcbadbf.offset); }
        }

        // offset 62 (0X3E) LRECL from VSAM data set default model
        public int? jfcnlrec
        {
            get { return common.MfData.ConvertUnsignedBinary2(data, Field.jfcnlrec.offset); }
        }

        // offset 64 (0X40) JFCB TAPE DATA SET INDICATORS
        public int? jfcbtdsi
        {
            // Reads both tape indicator bytes as one 2-byte number; jfctdsi1 and jfctdsi2 give
            // each byte alone.
            get { return common.MfData.ConvertUnsignedBinary2(data, Field.jfcbtdsi.offset); }
        }

        // overlays
        public int? jfctdsi1
        {
            // Byte 64 alone. The getters down to jfcbme13 test its high group (JFCTRKNO) and its
            // low group (JFCMEDIA).
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfctdsi1.offset); }
        }

        // flags
        public bool? jfcnorec
        {
            // Passes jfctdsi1's value, the code JFCNOREC (0) and the group mask JFCTRKNO (0xF0) to
            // ConvertEquateValue; the low-nibble media bits are in the other group.
            get
            {
                if (jfctdsi1 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi1, JFCNOREC, JFCTRKNO);
            }
        }

        /// <summary>
        /// Example: 0x12 (18) has 0x10 (16, JFC18TRK) in its high group and 2 (JFCBMED2) in its low
        /// group.
        /// </summary>
        public bool? jfc18trk
        {
            get
            {
                if (jfctdsi1 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi1, JFC18TRK, JFCTRKNO);
            }
        }

        public bool? jfc36trk
        {
            get
            {
                if (jfctdsi1 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi1, JFC36TRK, JFCTRKNO);
            }
        }

        public bool? jfc128tk
        {
            get
            {
                if (jfctdsi1 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi1, JFC128TK, JFCTRKNO);
            }
        }

        public bool? jfc256tk
        {
            get
            {
                if (jfctdsi1 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi1, JFC256TK, JFCTRKNO);
            }
        }

        public bool? jfc384tk
        {
            get
            {
                if (jfctdsi1 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi1, JFC384TK, JFCTRKNO);
            }
        }


        /// <summary>
        /// JFCEFMT1 is 96 (0x60), which again lies wholly inside the JFCTRKNO group.
        /// </summary>
        public bool? jfcefmt1
        {
            get
            {
                if (jfctdsi1 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi1, JFCEFMT1, JFCTRKNO);
            }
        }

        public bool? jfcefmt2
        {
            get
            {
                if (jfctdsi1 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi1, JFCEFMT2, JFCTRKNO);
            }
        }

        /// <summary>
        /// JFCEEFM2 is 128 (0x80) in the high group; the same bit is a separate flag in other
        /// bytes.
        /// </summary>
        public bool? jfceefm2
        {
            get
            {
                if (jfctdsi1 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi1, JFCEEFM2, JFCTRKNO);
            }
        }

        public bool? jfcefmt3
        {
            get
            {
                if (jfctdsi1 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi1, JFCEFMT3, JFCTRKNO);
            }
        }

        public bool? jfceefm3
        {
            get
            {
                if (jfctdsi1 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi1, JFCEEFM3, JFCTRKNO);
            }
        }

        public bool? jfcefmt4
        {
            get
            {
                if (jfctdsi1 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi1, JFCEFMT4, JFCTRKNO);
            }
        }

        public bool? jfceefm4
        {
            get
            {
                if (jfctdsi1 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi1, JFCEEFM4, JFCTRKNO);
            }
        }

        /// <summary>
        /// From here the getters switch their mask to JFCMEDIA (0x0F), so they test the low four
        /// bits of byte 64.
        /// </summary>
        public bool? jfcnomed
        {
            get
            {
                if (jfctdsi1 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi1, JFCNOMED, JFCMEDIA);
            }
        }

        public bool? jfcbmed1
        {
            get
            {
                if (jfctdsi1 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi1, JFCBMED1, JFCMEDIA);
            }
        }

        public bool? jfcbmed2
        {
            get
            {
                if (jfctdsi1 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi1, JFCBMED2, JFCMEDIA);
            }
        }

        public bool? jfcbmed3
        {
            get
            {
                if (jfctdsi1 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi1, JFCBMED3, JFCMEDIA);
            }
        }

        public bool? jfcbmed4
        {
            get
            {
                if (jfctdsi1 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi1, JFCBMED4, JFCMEDIA);
            }
        }

        public bool? jfcbmed5
        {
            get
            {
                if (jfctdsi1 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi1, JFCBMED5, JFCMEDIA);
            }
        }

        public bool? jfcbmed6
        {
            get
            {
                if (jfctdsi1 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi1, JFCBMED6, JFCMEDIA);
            }
        }

        public bool? jfcbmed7
        {
            get
            {
                if (jfctdsi1 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi1, JFCBMED7, JFCMEDIA);
            }
        }

        public bool? jfcbmed8
        {
            get
            {
                if (jfctdsi1 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi1, JFCBMED8, JFCMEDIA);
            }
        }

        public bool? jfcbmed9
        {
            get
            {
                if (jfctdsi1 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi1, JFCBMED9, JFCMEDIA);
            }
        }

        public bool? jfcbme10
        {
            get
            {
                if (jfctdsi1 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi1, JFCBME10, JFCMEDIA);
            }
        }

        public bool? jfcbme11
        {
            get
            {
                if (jfctdsi1 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi1, JFCBME11, JFCMEDIA);
            }
        }

        public bool? jfcbme12
        {
            get
            {
                if (jfctdsi1 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi1, JFCBME12, JFCMEDIA);
            }
        }

        /// <summary>
        /// JFCBME13 is 13 (0x0D), the highest media code among the constants.
        /// </summary>
        public bool? jfcbme13
        {
            get
            {
                if (jfctdsi1 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi1, JFCBME13, JFCMEDIA);
            }
        }

        public int? jfctdsi2
        {
            // Byte 65, which the getters split into the JFCOMPTY and JFCSPECL groups.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfctdsi2.offset); }
        }

        /// <summary>
        /// JFCCMPNS is 0 inside the 0xF0 group, so it matches only when all four high bits are
        /// clear.
        /// </summary>
        public bool? jfccmpns
        {
            get
            {
                if (jfctdsi2 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi2, JFCCMPNS, JFCOMPTY);
            }
        }

        public bool? jfcnocmp
        {
            get
            {
                if (jfctdsi2 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi2, JFCNOCMP, JFCOMPTY);
            }
        }

        /// <summary>
        /// JFCBIDRC and JFCBCMPY are both 32, so this getter and jfcbcmpy make the same call.
        /// </summary>
        public bool? jfcbidrc
        {
            get
            {
                if (jfctdsi2 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi2, JFCBIDRC, JFCOMPTY);
            }
        }

        public bool? jfcbcmpy
        {
            get
            {
                if (jfctdsi2 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi2, JFCBCMPY, JFCOMPTY);
            }
        }

        /// <summary>
        /// From here the getters use JFCSPECL (0x0F), the low four bits of byte 65.
        /// </summary>
        public bool? jfcnospc
        {
            get
            {
                if (jfctdsi2 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi2, JFCNOSPC, JFCSPECL);
            }
        }

        public bool? jfcrdcom
        {
            get
            {
                if (jfctdsi2 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctdsi2, JFCRDCOM, JFCSPECL);
            }
        }

        public int? jfcbltyp
        {
            // Byte 66 as a number; its getters compare whole label-type values against it.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcbltyp.offset); }
        }

        /// <summary>
        /// Unlike the tape indicator getters, these call the three-argument ConvertEquateValue with
        /// no group mask.
        /// </summary>
        public bool? jfcdseqn
        {
            get
            {
                if (jfcbltyp == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcbltyp, JFCDSEQN);
            }
        }

        public bool? jfcbal
        {
            get
            {
                if (jfcbltyp == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcbltyp, JFCBAL);
            }
        }

        public bool? jfcbltm
        {
            get
            {
                if (jfcbltyp == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcbltyp, JFCBLTM);
            }
        }

        public bool? jfcblp
        {
            get
            {
                if (jfcbltyp == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcbltyp, JFCBLP);
            }
        }

        /// <summary>
        /// JFCSUL (10) includes JFCSL's bit 2 plus 8, so a byte of 10 is a different whole value
        /// from a byte of 2.
        /// </summary>
        public bool? jfcsul
        {
            get
            {
                if (jfcbltyp == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcbltyp, JFCSUL);
            }
        }

        public bool? jfcnsl
        {
            get
            {
                if (jfcbltyp == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcbltyp, JFCNSL);
            }
        }

        public bool? jfcsl
        {
            get
            {
                if (jfcbltyp == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcbltyp, JFCSL);
            }
        }

        public bool? jfcnl
        {
            get
            {
                if (jfcbltyp == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcbltyp, JFCNL);
            }
        }

        // offset 67 (0x43) JFCB BUFFER OFFSET / STARTING ADDRESS OF SVC C HAIN
        public int? jfcbottr
        {
            // Reads bytes 67 to 69 as one number; jfcbufof, jfcfunc and jfcbflsq read parts of the
            // same range.
            get { return common.MfData.ConvertUnsignedBinary3(data, Field.jfcbottr.offset); }
        }

        // overlays
        // offset 67 (0X43) JFCB BUFFER OFFSET
        public int? jfcbufof
        {
            // The first byte of jfcbottr alone, which carries the JFCBFOFL bit (128).
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcbufof.offset); }
        }

        public bool? jfcbfofl
        {
            get
            {
                if (jfcbufof == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbufof, JFCBFOFL);
            }
        }


        // offset 68 (0X44) JFCB FUNCTION CODES
        public int? jfcfunc
        {
            // Byte 68, which is also the first byte of jfcbflsq. The getters below test bits 128
            // down to 2.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcfunc.offset); }
        }

        public bool? jfcfncbi
        {
            get
            {
                if (jfcfunc == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcfunc, JFCFNCBI);
            }
        }

        public bool? jfcfncbr
        {
            get
            {
                if (jfcfunc == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcfunc, JFCFNCBR);
            }
        }

        public bool? jfcfncbp
        {
            get
            {
                if (jfcfunc == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcfunc, JFCFNCBP);
            }
        }

        public bool? jfcfncbw
        {
            get
            {
                if (jfcfunc == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcfunc, JFCFNCBW);
            }
        }

        public bool? jfcfncbd
        {
            get
            {
                if (jfcfunc == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcfunc, JFCFNCBD);
            }
        }

        public bool? jfcfncbx
        {
            get
            {
                if (jfcfunc == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcfunc, JFCFNCBX);
            }
        }

        public bool? jfcfncbt
        {
            get
            {
                if (jfcfunc == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcfunc, JFCFNCBT);
            }
        }

        // offset 68 (0x44) JFCB BACKWARD READ SEEK (for tapes)
        public int? jfcbflsq
        {
            // Reads bytes 68 to 69 as one number, overlapping jfcfunc at 68.
            get { return common.MfData.ConvertUnsignedBinary2(data, Field.jfcbflsq.offset); }
        }

        // offset 70 (0X46) JFCB SEQUENCE NODE TO VSAM CATLG (type=TAPE)
        public int? jfcbvlsq
        {
            get { return common.MfData.ConvertUnsignedBinary2(data, Field.jfcbvlsq.offset); }
        }


        // offset 72 (0x48) JFCB DUMMY FIELD FOR INTERNAL USE ONLY
        public ulong? jfcbmask
        {
            // Reads all eight bytes, 72 to 79, as ulong?, because eight unsigned bytes can exceed
            // the range of long.
            get { return common.MfData.ConvertUnsignedBinary8(data, Field.jfcbmask.offset); }
        }

        public long? jfcbops1
        {
            // Reads five bytes, 72 to 76, as long?. Five bytes reach 1,099,511,627,775, which is
            // far past int.
            get { return common.MfData.ConvertUnsignedBinary5(data, Field.jfcbops1.offset); }
        }

        public int? jfcbmsk1
        {
            // jfcbmsk1 to jfcbmsk5 are each one byte of jfcbops1's five.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcbmsk1.offset); }
        }

        public int? jfcbmsk2
        {
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcbmsk2.offset); }
        }

        public int? jfcbmsk3
        {
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcbmsk3.offset); }
        }

        public int? jfcbmsk4
        {
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcbmsk4.offset); }
        }

        public int? jfcbmsk5
        {
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcbmsk5.offset); }
        }


        public int? jfcbflg1
        {
            // Byte 77, which is also the sixth byte of jfcbmask.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcbflg1.offset); }
        }

        /// <summary>
        /// Example: 0x90 (144) contains JFCSTAND (128) and JFCDUAL (16).
        /// </summary>
        public bool? jfcstand
        {
            get
            {
                if (jfcbflg1 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbflg1, JFCSTAND);
            }
        }

        public bool? jfcslcre
        {
            get
            {
                if (jfcbflg1 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbflg1, JFCSLCRE);
            }
        }

        public bool? jfcsldes
        {
            get
            {
                if (jfcbflg1 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbflg1, JFCSLDES);
            }
        }

        public bool? jfcdual
        {
            get
            {
                if (jfcbflg1 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbflg1, JFCDUAL);
            }
        }


        /// <summary>
        /// JFCSNSVL (8) lies inside JFCOPEN's four low bits but is tested as a bit on its own.
        /// </summary>
        public bool? jfcsnsvl
        {
            get
            {
                if (jfcbflg1 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbflg1, JFCSNSVL);
            }
        }

        public bool? jfcbpwbp
        {
            get
            {
                if (jfcbflg1 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbflg1, JFCBPWBP);
            }
        }

        public int? jfcbflg2
        {
            // Byte 78, the seventh byte of jfcbmask.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcbflg2.offset); }
        }

        public bool? jfcinop
        {
            get
            {
                if (jfcbflg2 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbflg2, JFCINOP);
            }
        }

        public bool? jfcoutop
        {
            get
            {
                if (jfcbflg2 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbflg2, JFCOUTOP);
            }
        }

        /// <summary>
        /// JFCDEFER and JFCNRPS are both 32, so this getter and jfcnrps make the same ConvertFlag
        /// call.
        /// </summary>
        public bool? jfcdefer
        {
            get
            {
                if (jfcbflg2 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbflg2, JFCDEFER);
            }
        }

        public bool? jfcnrps
        {
            get
            {
                if (jfcbflg2 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbflg2, JFCNRPS);
            }
        }

        public bool? jfcmodnw
        {
            get
            {
                if (jfcbflg2 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbflg2, JFCMODNW);
            }
        }

        public bool? jfcsdrps
        {
            get
            {
                if (jfcbflg2 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbflg2, JFCSDRPS);
            }
        }


        public bool? jfctrace
        {
            get
            {
                if (jfcbflg2 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbflg2, JFCTRACE);
            }
        }

        public bool? jfcbbuff
        {
            get
            {
                if (jfcbflg2 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbflg2, JFCBBUFF);
            }
        }

        public bool? jfcrctlg
        {
            get
            {
                if (jfcbflg2 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbflg2, JFCRCTLG);
            }
        }

        public int? jfcbops2
        {
            // Byte 79, the last byte of jfcbmask.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcbops2.offset); }
        }

        // offset 80 (0x50) JFCB CREATION DATE

        // non-four-digit
        public NodaTime.LocalDate? jfcbcrdt
        {
            // Decodes bytes 80 to 82 with Binary3_YYDDDD_Date into a NodaTime LocalDate?; the raw
            // property below reads the same bytes without date conversion.
            get { return common.MfData.Binary3_YYDDDD_Date(data, Field.jfcbcrdt.offset); }
        }

        // undecoded
        public int? jfcbcrdtRawValue
        {
            // The same three bytes as an unsigned number, for callers that need the stored value
            // rather than a LocalDate.
            get
            { return common.MfData.ConvertUnsignedBinary3(data, Field.jfcbcrdt.offset); }
        }

        // offset 83 (0x53) EXPIRATION DATE IN YYDDD FORMAT
        // non-four-digit
        public NodaTime.LocalDate? jfcbxpdt
        {
            // Uses the same decoder as jfcbcrdt, applied to bytes 83 to 85.
            get { return common.MfData.Binary3_YYDDDD_Date(data, Field.jfcbxpdt.offset); }
        }

        // undecoded
        public int? jfcbxpdtRawValue
        {
            get { return common.MfData.ConvertUnsignedBinary3(data, Field.jfcbxpdt.offset); }
        }

        // offset 86 (0x56) JFCB FIRST SET OF INDICATOR FLAGS
        public int? jfcbind1
        {
            // Byte 86 holds two-bit groups (JFCRLSE, JFCLOC, JFCADDED) and two single bits
            // (JFCGDG, JFCPDS).
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcbind1.offset); }
        }

        /// <summary>
        /// Passes JFCRLSE (192) as the code to the three-argument ConvertEquateValue, with no
        /// separate mask.
        /// </summary>
        public bool? jfcrlse
        {
            get
            {
                if (jfcbind1 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcbind1, JFCRLSE);
            }
        }

        public bool? jfcloc
        {
            get
            {
                if (jfcbind1 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcbind1, JFCLOC);
            }
        }

        public bool? jfcadded
        {
            get
            {
                if (jfcbind1 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcbind1, JFCADDED);
            }
        }

        /// <summary>
        /// The getters switch to ConvertFlag here for the single bits 2 and 1.
        /// </summary>
        public bool? jfcgdg
        {
            get
            {
                if (jfcbind1 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbind1, JFCGDG);
            }
        }

        public bool? jfcpds
        {
            get
            {
                if (jfcbind1 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbind1, JFCPDS);
            }
        }


        // offset 87 (0x57) JFCB SECOND SET OF INDICATOR FLAGS
        public int? jfcbind2
        {
            // Byte 87. Its top two bits are the JFCDISP group and its lower bits are flags.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcbind2.offset); }
        }

        /// <summary>
        /// JFCNEW (192) equals the mask JFCDISP, so it is the code with both bits set. Example:
        /// 0xC8 (200) masked with 192 gives 192 (JFCNEW), and the byte also contains 8 (JFCSHARE).
        /// </summary>
        public bool? jfcnew
        {
            get
            {
                if (jfcbind2 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcbind2, JFCNEW, JFCDISP);
            }
        }

        /// <summary>
        /// Example: 0x40 (64) masked with 192 gives 64, which is JFCOLD rather than JFCMOD (128).
        /// </summary>
        public bool? jfcmod
        {
            get
            {
                if (jfcbind2 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcbind2, JFCMOD, JFCDISP);
            }
        }

        public bool? jfcold
        {
            get
            {
                if (jfcbind2 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcbind2, JFCOLD, JFCDISP);
            }
        }

        /// <summary>
        /// Passes JFCBRWPW as both the code and the mask, so the code and the group are the same
        /// value, 48, covering bits 32 and 16.
        /// </summary>
        public bool? jfcbrwpw
        {
            get
            {
                if (jfcbind2 == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcbind2, JFCBRWPW, JFCBRWPW);
            }
        }

        /// <summary>
        /// JFCSECUR (16) is one of the two bits inside JFCBRWPW (48), so this flag and jfcbrwpw
        /// look at an overlapping bit.
        /// </summary>
        public bool? jfcsecur
        {
            get
            {
                if (jfcbind2 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbind2, JFCSECUR);
            }
        }

        public bool? jfcshare
        {
            get
            {
                if (jfcbind2 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbind2, JFCSHARE);
            }
        }

        public bool? jfcent
        {
            get
            {
                if (jfcbind2 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbind2, JFCENT);
            }
        }

        public bool? jfcreq
        {
            get
            {
                if (jfcbind2 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbind2, JFCREQ);
            }
        }

        public bool? jfctemp
        {
            get
            {
                if (jfcbind2 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbind2, JFCTEMP);
            }
        }

        // offset 88 (0X58) JFCB ADDITIONAL DSNS IN DATA SET GROUP or UPT/JCB ADDRESS or FIRST NON-TAPE BUFFER ADDRESS
        public uint? jfcamptr
        {
            // Reads the four bytes 88 to 91 as uint?.
            get { return common.MfData.ConvertUnsignedBinary4(data, Field.jfcamptr.offset); }
        }

        // overlays
        public int? jfcamsva
        {
            // The first three bytes of jfcamptr as one number.
            get { return common.MfData.ConvertUnsignedBinary3(data, Field.jfcamsva.offset); }
        }

        public int? jfcbufno
        {
            // jfcbufno, jfcbufin and jfcbfout read the same byte, 88, with the same converter.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcbufno.offset); }
        }

        public int? jfcbufin
        {
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcbufin.offset); }
        }

        public int? jfcbfout
        {
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcbfout.offset); }
        }

        public int? jfcbgncp
        {
            // Byte 89, the same byte that jfcbfaln and jfcbftek read.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcbgncp.offset); }
        }


        // offset 89 (0X59) JFCB DISPOSITION AND PASSWORD FIELDS
        public int? jfcbfaln
        {
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcbfaln.offset); }
        }


        /// <summary>
        /// Tests bit 2 of byte 89; jfcfword tests bit 1.
        /// </summary>
        public bool? jfcdword
        {
            get
            {
                if (jfcbfaln == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbfaln, JFCDWORD);
            }
        }

        public bool? jfcfword
        {
            get
            {
                if (jfcbfaln == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbfaln, JFCFWORD);
            }
        }


        // overlays
        public int? jfcbftek
        {
            // Byte 89 read a third way; its getters compare whole codes rather than single bits.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcbftek.offset); }
        }

        public bool? jfcsim
        {
            get
            {
                if (jfcbftek == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcbftek, JFCSIM);
            }
        }

        /// <summary>
        /// JFCBBFTA (96) is JFCSIM (64) plus JFCBBFTR (32), passed as one whole code.
        /// </summary>
        public bool? jfcbbfta
        {
            get
            {
                if (jfcbftek == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcbftek, JFCBBFTA);
            }
        }

        public bool? jfcbbftr
        {
            get
            {
                if (jfcbftek == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcbftek, JFCBBFTR);
            }
        }

        public bool? jfcexc
        {
            get
            {
                if (jfcbftek == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcbftek, JFCEXC);
            }
        }

        public bool? jfcdyn
        {
            get
            {
                if (jfcbftek == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcbftek, JFCDYN);
            }
        }

        public int? jfcbufl
        {
            // Bytes 90 to 91, the last two bytes of jfcamptr.
            get { return common.MfData.ConvertUnsignedBinary2(data, Field.jfcbufl.offset); }
        }

        // overlays
        public int? jfceropt
        {
            // Byte 92; the getters below test bits 128, 64, 32 and 16.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfceropt.offset); }
        }

        public bool? jfcacc
        {
            get
            {
                if (jfceropt == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfceropt, JFCACC);
            }
        }

        public bool? jfcskp
        {
            get
            {
                if (jfceropt == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfceropt, JFCSKP);
            }
        }

        public bool? jfcabn
        {
            get
            {
                if (jfceropt == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfceropt, JFCABN);
            }
        }

        public bool? jfctopt
        {
            get
            {
                if (jfceropt == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfceropt, JFCTOPT);
            }
        }

        public int? jfctrtch
        {
            // Byte 93 as a number. jfckeyle, jfcmode, jfcstack and jfcprtsp read the same byte.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfctrtch.offset); }
        }

        /// <summary>
        /// Compares whole codes through the three-argument ConvertEquateValue; JFCEVEN is 35
        /// (0x23).
        /// </summary>
        public bool? jfceven
        {
            get
            {
                if (jfctrtch == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctrtch, JFCEVEN);
            }
        }

        public bool? jfctran
        {
            get
            {
                if (jfctrtch == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctrtch, JFCTRAN);
            }
        }

        public bool? jfcconv
        {
            get
            {
                if (jfctrtch == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctrtch, JFCCONV);
            }
        }

        public bool? jfctrev
        {
            get
            {
                if (jfctrtch == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctrtch, JFCTREV);
            }
        }

        /// <summary>
        /// JFCCOMP (8) and JFCNCOMP (4) are passed as whole codes like the others, not as bit
        /// masks.
        /// </summary>
        public bool? jfccomp
        {
            get
            {
                if (jfctrtch == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctrtch, JFCCOMP);
            }
        }

        public bool? jfcncomp
        {
            get
            {
                if (jfctrtch == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctrtch, JFCNCOMP);
            }
        }

        /// <summary>
        /// 66, 130 and 194 share the low bits 0x02 and differ only in their top two bits.
        /// </summary>
        public bool? jfc1trak
        {
            get
            {
                if (jfctrtch == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctrtch, JFC1TRAK);
            }
        }

        public bool? jfc2trak
        {
            get
            {
                if (jfctrtch == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctrtch, JFC2TRAK);
            }
        }

        public bool? jfc4trak
        {
            get
            {
                if (jfctrtch == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfctrtch, JFC4TRAK);
            }
        }

        // overlays
        public int? jfckeyle
        {
            // Byte 93 as a plain number, with the same converter and offset as jfctrtch.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfckeyle.offset); }
        }

        public int? jfcmode
        {
            // The same byte again; the getters below test its bits 128 to 16 with ConvertFlag.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcmode.offset); }
        }

        public bool? jfcbin
        {
            get
            {
                if (jfcmode == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcmode, JFCBIN);
            }
        }

        public bool? jfcebcd
        {
            get
            {
                if (jfcmode == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcmode, JFCEBCD);
            }
        }

        public bool? jfcmodeo
        {
            get
            {
                if (jfcmode == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcmode, JFCMODEO);
            }
        }

        public bool? jfcmoder
        {
            get
            {
                if (jfcmode == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcmode, JFCMODER);
            }
        }

        public int? jfcstack
        {
            // The same byte 93; jfctwo and jfcone test its bits 2 and 1.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcstack.offset); }
        }

        public bool? jfctwo
        {
            get
            {
                if (jfcstack == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcstack, JFCTWO);
            }
        }

        public bool? jfcone
        {
            get
            {
                if (jfcstack == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcstack, JFCONE);
            }
        }

        public int? jfcprtsp
        {
            // The same byte 93, compared as a whole value against the spacing codes 1, 9, 17 and
            // 25.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcprtsp.offset); }
        }

        public bool? jfcspthr
        {
            get
            {
                if (jfcprtsp == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcprtsp, JFCSPTHR);
            }
        }

        public bool? jfcsptwo
        {
            get
            {
                if (jfcprtsp == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcprtsp, JFCSPTWO);
            }
        }

        public bool? jfcspone
        {
            get
            {
                if (jfcprtsp == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcprtsp, JFCSPONE);
            }
        }

        public bool? jfcspno
        {
            get
            {
                if (jfcprtsp == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcprtsp, JFCSPNO);
            }
        }

        public int? jfcden
        {
            // Byte 94; the getters below compare it with whole density codes.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcden.offset); }
        }

        public bool? jfc200
        {
            get
            {
                if (jfcden == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcden, JFC200);
            }
        }

        public bool? jfc556
        {
            get
            {
                if (jfcden == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcden, JFC556);
            }
        }

        public bool? jfc800
        {
            get
            {
                if (jfcden == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcden, JFC800);
            }
        }

        public bool? jfc1600
        {
            get
            {
                if (jfcden == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcden, JFC1600);
            }
        }

        /// <summary>
        /// JFC6250 is 211 (0xD3), the only density code with the 0x10 bit set.
        /// </summary>
        public bool? jfc6250
        {
            get
            {
                if (jfcden == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcden, JFC6250);
            }
        }

        // offset 95 (0X5F) (ISAM data sets)
        // overlays
        // offset 95 (0X5F) ASCII LABEL ONLY - AVERAGE BLOCK LENGTH
        public int? jfcbabfs
        {
            // Reads bytes 95 to 97 as a number; jfclimct makes the same call.
            get { return common.MfData.ConvertUnsignedBinary3(data, Field.jfcbabfs.offset); }
        }

        //offset 95 (0X5F) OS PL/I TRACK LIMIT
        public int? jfclimct
        {
            get { return common.MfData.ConvertUnsignedBinary3(data, Field.jfclimct.offset); }
        }

        public int? jfcbothi
        {
            // The first byte of the 95 to 97 range on its own.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcbothi.offset); }
        }

        // offset 96 (0X60) JFCB TRACK BALANCE
        public int? jfctrkbl
        {
            // Reads bytes 96 to 97, which overlap the last two bytes of jfcbabfs.
            get { return common.MfData.ConvertUnsignedBinary2(data, Field.jfctrkbl.offset); }
        }

        // offset 98 (0X62) JFCB DATA SET ORGANIZATION (UNMOVABLE)
        public int? jfcdsorg
        {
            // Reads bytes 98 to 99 as one number; jfcdsrg1 and jfcdsrg2 give each byte alone.
            get { return common.MfData.ConvertUnsignedBinary2(data, Field.jfcdsorg.offset); }
        }

        // overlays
        public int? jfcdsrg1
        {
            // Byte 98; each getter below tests one of its eight bits.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcdsrg1.offset); }
        }

        public bool? jfcorgis
        {
            get
            {
                if (jfcdsrg1 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcdsrg1, JFCORGIS);
            }
        }

        public bool? jfcorgps
        {
            get
            {
                if (jfcdsrg1 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcdsrg1, JFCORGPS);
            }
        }

        public bool? jfcorgda
        {
            get
            {
                if (jfcdsrg1 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcdsrg1, JFCORGDA);
            }
        }

        public bool? jfcorgcx
        {
            get
            {
                if (jfcdsrg1 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcdsrg1, JFCORGCX);
            }
        }

        public bool? jfcorgcq
        {
            get
            {
                if (jfcdsrg1 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcdsrg1, JFCORGCQ);
            }
        }

        public bool? jfcorgmq
        {
            get
            {
                if (jfcdsrg1 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcdsrg1, JFCORGMQ);
            }
        }

        public bool? jfcorgpo
        {
            get
            {
                if (jfcdsrg1 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcdsrg1, JFCORGPO);
            }
        }

        public bool? jfcorgu
        {
            get
            {
                if (jfcdsrg1 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcdsrg1, JFCORGU);
            }
        }

        // Offset 99 (0X63) JFCB QUEUE ORGANIZATION
        public int? jfcdsrg2
        {
            // Byte 99; the getters below test its top three bits.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcdsrg2.offset); }
        }

        public bool? jfcorggs
        {
            get
            {
                if (jfcdsrg2 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcdsrg2, JFCORGGS);
            }
        }

        public bool? jfcorgtx
        {
            get
            {
                if (jfcdsrg2 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcdsrg2, JFCORGTX);
            }
        }

        public bool? jfcorgtq
        {
            get
            {
                if (jfcdsrg2 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcdsrg2, JFCORGTQ);
            }
        }

        public int? jfcrecfm
        {
            // Byte 100, which holds the record-format group, single bits and the carriage-control
            // group.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcrecfm.offset); }
        }

        /// <summary>
        /// JFCUND equals the mask JFCFMREC, so it is the code with both top bits set; JFCFIX and
        /// JFCVAR each have one of the two bits.
        /// </summary>
        public bool? jfcund
        {
            get
            {
                if (jfcrecfm == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcrecfm, JFCUND, JFCFMREC);
            }
        }

        public bool? jfcfix
        {
            get
            {
                if (jfcrecfm == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcrecfm, JFCFIX, JFCFMREC);
            }
        }

        public bool? jfcvar
        {
            get
            {
                if (jfcrecfm == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcrecfm, JFCVAR, JFCFMREC);
            }
        }

        /// <summary>
        /// JFCVARD and JFCRFO are both 32, so this getter and jfcrfo make the same call.
        /// </summary>
        public bool? jfcvard
        {
            get
            {
                if (jfcrecfm == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcrecfm, JFCVARD);
            }
        }

        public bool? jfcrfo
        {
            get
            {
                if (jfcrecfm == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcrecfm, JFCRFO);
            }
        }

        public bool? jfcrfb
        {
            get
            {
                if (jfcrecfm == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcrecfm, JFCRFB);
            }
        }

        public bool? jfcrfs
        {
            get
            {
                if (jfcrecfm == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcrecfm, JFCRFS);
            }
        }

        /// <summary>
        /// Example: 0x94 (148) masked with 6 gives 4 (JFCASA). Masked with 192 it gives 128
        /// (JFCFIX), and the byte also contains 16 (JFCRFB).
        /// </summary>
        public bool? jfcasa
        {
            get
            {
                if (jfcrecfm == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcrecfm, JFCASA, JFCCHAR);
            }
        }

        public bool? jfcmac
        {
            get
            {
                if (jfcrecfm == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcrecfm, JFCMAC, JFCCHAR);
            }
        }

        /// <summary>
        /// JFCNOCC is 0, the group value when bits 4 and 2 are both clear.
        /// </summary>
        public bool? jfcnocc
        {
            get
            {
                if (jfcrecfm == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcrecfm, JFCNOCC, JFCCHAR);
            }
        }

        public int? jfcoptcd
        {
            // Byte 101; the getters below test its top four bits.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcoptcd.offset); }
        }

        public bool? jfcwvcsp
        {
            get
            {
                if (jfcoptcd == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcoptcd, JFCWVCSP);
            }
        }

        public bool? jfcallow
        {
            get
            {
                if (jfcoptcd == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcoptcd, JFCALLOW);
            }
        }

        public bool? jfcpcibt
        {
            get
            {
                if (jfcoptcd == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcoptcd, JFCPCIBT);
            }
        }

        public bool? jfcbckpt
        {
            get
            {
                if (jfcoptcd == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcoptcd, JFCBCKPT);
            }
        }

        public int? jfcblksi
        {
            // Reads bytes 102 to 103, at most 65,535; jfcbufsi and jfcbaxbf make the same call.
            get { return common.MfData.ConvertUnsignedBinary2(data, Field.jfcblksi.offset); }
        }

        // overlays
        public int? jfcbufsi
        {
            get { return common.MfData.ConvertUnsignedBinary2(data, Field.jfcbufsi.offset); }
        }

        public int? jfcbaxbf
        {
            get { return common.MfData.ConvertUnsignedBinary2(data, Field.jfcbaxbf.offset); }
        }

        public int? jfclrecl
        {
            // Reads bytes 104 to 105 as a number.
            get { return common.MfData.ConvertUnsignedBinary2(data, Field.jfclrecl.offset); }
        }

        // overlays
        public int? jfcncp
        {
            // Byte 106, the same byte jfcbufmx reads.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcncp.offset); }
        }

        public int? jfcbufmx
        {
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcbufmx.offset); }
        }

        public int? jfcntm
        {
            // Byte 107, the same byte jfcpci reads.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcntm.offset); }
        }

        // overlays
        public int? jfcpci
        {
            // Byte 107 again; the getters below test each of its eight bits.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcpci.offset); }
        }

        public bool? jfcpcix1
        {
            get
            {
                if (jfcpci == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcpci, JFCPCIX1);
            }
        }

        public bool? jfcpcix2
        {
            get
            {
                if (jfcpci == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcpci, JFCPCIX2);
            }
        }

        public bool? jfcpcia1
        {
            get
            {
                if (jfcpci == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcpci, JFCPCIA1);
            }
        }

        public bool? jfcpcia2
        {
            get
            {
                if (jfcpci == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcpci, JFCPCIA2);
            }
        }

        public bool? jfcpcin1
        {
            get
            {
                if (jfcpci == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcpci, JFCPCIN1);
            }
        }

        public bool? jfcpcin2
        {
            get
            {
                if (jfcpci == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcpci, JFCPCIN2);
            }
        }

        public bool? jfcpcir1
        {
            get
            {
                if (jfcpci == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcpci, JFCPCIR1);
            }
        }

        public bool? jfcpcir2
        {
            get
            {
                if (jfcpci == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcpci, JFCPCIR2);
            }
        }

        // offset 108 (0X6C) VSAM VOLUME DATA RESERVED
        // OPENJ for VSAM data sets
        public uint? jfcresrv
        {
            // Reads bytes 108 to 111 as uint?. jfcrbidc makes the same call, and jfcucsid reads
            // the same bytes as text.
            get { return common.MfData.ConvertUnsignedBinary4(data, Field.jfcresrv.offset); }
        }

        // overlays
        public uint? jfcrbidc
        {
            get { return common.MfData.ConvertUnsignedBinary4(data, Field.jfcrbidc.offset); }
        }

        public int? jfcrkp
        {
            // The first two bytes of the 108 to 111 range.
            get { return common.MfData.ConvertUnsignedBinary2(data, Field.jfcrkp.offset); }
        }


        // offset 110 (0X6E) JFCB CYLINDER OVERFLOW REQUEST IN PCT
        public int? jfccylof
        {
            // Byte 110, the third byte of the 108 to 111 range.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfccylof.offset); }
        }

        //offset 112 (0X70) JFCB TRACK/CYLINDER INTERVAL
        public int? jfcintvl
        {
            // Byte 112, which jfcucsop also reads.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcintvl.offset); }
        }

        // offset 108 JFCETB
        public string jfcucsid
        {
            // Converts bytes 108 to 111 from EBCDIC into four characters of text.
            get { return common.MfData.ConvertEbcdic(data, Field.jfcucsid.offset, Field.jfcucsid.length); }
        }

        public int? jfcucsop
        {
            // Byte 112, giving the same value as jfcintvl; the getters below test its top two
            // bits.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcucsop.offset); }
        }

        public bool? jfcbextp
        {
            get
            {
                if (jfcucsop == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcucsop, JFCBEXTP);
            }
        }

        public bool? jfcfold
        {
            get
            {
                if (jfcucsop == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcucsop, JFCFOLD);
            }
        }

        public int? jfcoutli
        {
            // Reads bytes 113 to 115 as one number.
            get { return common.MfData.ConvertUnsignedBinary3(data, Field.jfcoutli.offset); }
        }

        // overlays
        public int? jfcthrsh
        {
            // The first byte of jfcoutli; jfccpri makes the same call.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcthrsh.offset); }
        }

        public int? jfccpri
        {
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfccpri.offset); }
        }

        // offset 116 (0X74) NUMBER OF VOLUME SERIAL NUMBERS WHICH FOLLOW
        // not really JFCB
        public int? jfcbntcs
        {
            // Byte 116 as a number.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcbntcs.offset); }
        }


        // offset 117 (0x75) VOLUME NUMBER
        public int? jfcbnvol
        {
            // Byte 117. Volumes uses this value as its count of serials to read.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcbnvol.offset); }
        }

        // offset 118 (0X76) VOLUME SERIAL NUMBERS
        public string jfcbvols
        {
            // Converts the whole 30-byte area as one string with the serials run together; Volumes
            // splits it into 6-byte entries.
            get { return common.MfData.ConvertEbcdic(data, Field.jfcbvols.offset, Field.jfcbvols.length); }
        }

        /// <summary>
        /// Cache for Volumes. It is null until the first read and is then kept for the life of the
        /// object; no code path resets it.
        /// </summary>
        List<string> _volumes = null;
        public List<string> Volumes
        {
            get
            {
                // The list is built only on the first get. Later gets return the same List
                // instance, so changes a caller makes to it are seen by every later caller.
                if (_volumes == null)
                {
                    // Caps the count at 5 because the area is 30 bytes and each serial is 6 bytes;
                    // a jfcbnvol of 8 still gives 5 entries. Casting the int? throws
                    // InvalidOperationException when jfcbnvol is null.
                    int numVols = Math.Min((int)jfcbnvol, 5);
                    // Uses numVols as the initial capacity; a count of zero gives an empty list.
                    _volumes = new List<string>(numVols);
                    for (int i = 0; i < numVols; i++)
                    {
                        // Serial i starts at 118 + 6 * i. With jfcbnvol 3 the loop reads bytes 118
                        // to 123, 124 to 129 and 130 to 135.
                        _volumes.Add(common.MfData.ConvertEbcdic(data, Field.jfcbvols.offset + (i * 6), 6));
                    }
                }
                return _volumes;
            }
        }

        // offset 148 (0X94) LENGTH OF ADDITIONAL VOLUME SN SERIAL NUMBERS
        public int? jfcbextl
        {
            // Byte 148 as a number.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcbextl.offset); }
        }

        /* offset 149 (0X95) Address of additional volume serial numbers */
        public int? jfcbexad
        {
            // Reads bytes 149 to 151 as one number.
            get { return common.MfData.ConvertUnsignedBinary3(data, Field.jfcbexad.offset); }
        }

        // offset 152 (0X98) SPACE PARAMETERS
        // primary allocation
        public int? jfcbpqty
        {
            // Reads bytes 152 to 154 as a number; jfcrunit reads the same bytes as text.
            get { return common.MfData.ConvertUnsignedBinary3(data, Field.jfcbpqty.offset); }
        }

        // overlays
        public string jfcrunit
        {
            get { return common.MfData.ConvertEbcdic(data, Field.jfcrunit.offset, Field.jfcrunit.length); }
        }

        public int? jfcbctri
        {
            // Byte 155. Its top two bits are the space-unit group and its lower bits are flags.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcbctri.offset); }
        }

        /// <summary>
        /// JFCBCYL equals the mask JFCBSPAC, so it is the code with both bits set. Example: 0x88
        /// (136) masked with 0xC0 gives 128 (JFCBTRK), and the byte also contains 8 (JFCONTIG).
        /// </summary>
        public bool? jfcbcyl
        {
            get
            {
                if (jfcbctri == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcbctri, JFCBCYL, JFCBSPAC);
            }
        }

        public bool? jfcbtrk
        {
            get
            {
                if (jfcbctri == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcbctri, JFCBTRK, JFCBSPAC);
            }
        }

        public bool? jfcbavr
        {
            get
            {
                if (jfcbctri == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcbctri, JFCBAVR, JFCBSPAC);
            }
        }

        /// <summary>
        /// From here the lower bits of byte 155 are tested one at a time with ConvertFlag.
        /// </summary>
        public bool? jfcblksz
        {
            get
            {
                if (jfcbctri == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbctri, JFCBLKSZ);
            }
        }

        public bool? jfcontig
        {
            get
            {
                if (jfcbctri == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbctri, JFCONTIG);
            }
        }

        public bool? jfcmixg
        {
            get
            {
                if (jfcbctri == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbctri, JFCMIXG);
            }
        }

        public bool? jfcalx
        {
            get
            {
                if (jfcbctri == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbctri, JFCALX);
            }
        }

        public bool? jfcround
        {
            get
            {
                if (jfcbctri == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbctri, JFCROUND);
            }
        }

        /// <summary>
        /// Passes JFCBABS (0) to the three-argument ConvertEquateValue with no mask.
        /// </summary>
        public bool? jfcbabs
        {
            get
            {
                if (jfcbctri == null)
                    return null;
                else
                    return common.MfData.ConvertEquateValue(data, (int)jfcbctri, JFCBABS);
            }
        }


        public int? jfcbsqty
        {
            // Reads bytes 156 to 158 as one number.
            get { return common.MfData.ConvertUnsignedBinary3(data, Field.jfcbsqty.offset); }
        }

        // overlays
        public int? jfcrqid
        {
            // The first two of jfcbsqty's three bytes.
            get { return common.MfData.ConvertUnsignedBinary2(data, Field.jfcrqid.offset); }
        }

        public int? jfcflgs1
        {
            // Byte 159; the getters below test each of its eight bits.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcflgs1.offset); }
        }

        public bool? jfcblsr
        {
            get
            {
                if (jfcflgs1 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcflgs1, JFCBLSR);
            }
        }

        public bool? jfctopen
        {
            get
            {
                if (jfcflgs1 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcflgs1, JFCTOPEN);
            }
        }

        public bool? jfcbadsp
        {
            get
            {
                if (jfcflgs1 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcflgs1, JFCBADSP);
            }
        }

        public bool? jfcbprot
        {
            get
            {
                if (jfcflgs1 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcflgs1, JFCBPROT);
            }
        }

        public bool? jfcbceov
        {
            get
            {
                if (jfcflgs1 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcflgs1, JFCBCEOV);
            }
        }

        public bool? jfcvrds
        {
            get
            {
                if (jfcflgs1 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcflgs1, JFCVRDS);
            }
        }

        public bool? jfcbckds
        {
            get
            {
                if (jfcflgs1 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcflgs1, JFCBCKDS);
            }
        }

        public bool? jfcbuaff
        {
            get
            {
                if (jfcflgs1 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcflgs1, JFCBUAFF);
            }
        }

        // offset 160 (0XA0) JFCB SECONDARY REQUEST KEYWORD
        public int? jfcbdqty
        {
            // Reads bytes 160 to 162 as one number.
            get { return common.MfData.ConvertUnsignedBinary3(data, Field.jfcbdqty.offset); }
        }

        // offset 163 (0XA3) JFCB THIRD SET OF INDICATOR FLAGS
        public int? jfcbflg3
        {
            // Byte 163; the getters below test bits 128 down to 2.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcbflg3.offset); }
        }

        public bool? jfcdqdsp
        {
            get
            {
                if (jfcbflg3 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbflg3, JFCDQDSP);
            }
        }

        public bool? jfcbexp
        {
            get
            {
                if (jfcbflg3 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbflg3, JFCBEXP);
            }
        }

        public bool? jfcbbftk
        {
            get
            {
                if (jfcbflg3 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbflg3, JFCBBFTK);
            }
        }

        public bool? jfcposid
        {
            get
            {
                if (jfcbflg3 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbflg3, JFCPOSID);
            }
        }

        public bool? jfctemps
        {
            get
            {
                if (jfcbflg3 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbflg3, JFCTEMPS);
            }
        }

        public bool? jfcbddtk
        {
            get
            {
                if (jfcbflg3 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbflg3, JFCBDDTK);
            }
        }

        public bool? jfculeov
        {
            get
            {
                if (jfcbflg3 == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcbflg3, JFCULEOV);
            }
        }

        public int? jfcbabst
        {
            // Reads bytes 166 to 167 as one number.
            get { return common.MfData.ConvertUnsignedBinary2(data, Field.jfcbabst.offset); }
        }

        // offset 171 (0xAB) JFCB NO USER INTERFACE
        public int? jfcbdrlh
        {
            // Reads bytes 171 to 173 as one number.
            get { return common.MfData.ConvertUnsignedBinary3(data, Field.jfcbdrlh.offset); }
        }

        // offset 174 (0xAE) NUMBER OF VOLUMES IN DATA SET
        public int? jfcbvlct
        {
            // Byte 174 as a number.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcbvlct.offset); }
        }

        //overlays
        public int? jfcvldq
        {
            // Byte 175, the last byte this class maps; the getters below test its top five bits.
            get { return common.MfData.ConvertUnsignedBinary1(data, Field.jfcvldq.offset); }
        }

        public bool? jfcvldq1
        {
            get
            {
                if (jfcvldq == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcvldq, JFCVLDQ1);
            }
        }

        public bool? jfcvldq2
        {
            get
            {
                if (jfcvldq == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcvldq, JFCVLDQ2);
            }
        }

        public bool? jfcvldq3
        {
            get
            {
                if (jfcvldq == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcvldq, JFCVLDQ3);
            }
        }

        public bool? jfcvldq4
        {
            get
            {
                if (jfcvldq == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcvldq, JFCVLDQ4);
            }
        }

        /// <summary>
        /// JFCVLDQ5 is 8, the lowest of the five bits tested on byte 175.
        /// </summary>
        public bool? jfcvldq5
        {
            get
            {
                if (jfcvldq == null)
                    return null;
                else
                    return common.MfData.ConvertFlag(data, (int)jfcvldq, JFCVLDQ5);
            }
        }

        /// <summary>
        /// The only way to get a Jfcb, because the constructor is private. It forwards its
        /// arguments unchanged, and each call makes a new instance with its own empty Volumes
        /// cache.
        /// </summary>
        public static Jfcb create(byte[] Data, int offset, int length)
        {
            return new Jfcb(Data, offset, length);
        }
    }
}
