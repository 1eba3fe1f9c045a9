/*
 * Nullable getters over the fixed-offset fields of the type 30 header and sections, each reading
 * its own object's data array. Every getter compares data.Length with the end of its field: offset
 * plus 2 for halfwords, 4 for fullwords and packed decimals, 8 for doublewords. It returns null
 * when the array stops short, and otherwise decodes through halfword, fullword, doubleword or
 * PackedDecimal. Getters keep no state, so they can be read in any order and any number of times,
 * and each read decodes afresh. Properties are listed by name rather than offset, and several
 * pairs read the same bytes under two names.
 */
using System;

// Raw field getters: offsets and lengths from the Field tables of 001 (smf30); a field that the
// section data does not reach reads as null.

namespace SMF
{
    public partial class SMF30Header
    {
        /// <summary>
        /// Fullword at 64: a data array of 68 bytes or more yields its value, while 67 bytes or
        /// fewer yield null, so a short header gives null rather than a read beyond the array.
        /// </summary>
        [Field(Offset = 64)]
        public uint? SMF30AOF { get { return data.Length < 68 ? (uint?)null : fullword.to_int(data, 64); } }

        /// <summary>
        /// The halfword at 70 is widened to int. halfword.to_int converts implicitly to ushort? in
        /// the getters that return ushort?, so this int lies between 0 and 65535 and is never
        /// negative.
        /// </summary>
        [Field(Offset = 70)]
        public int? SMF30AON { get { return data.Length < 72 ? (int?)null : (int)halfword.to_int(data, 70); } }

        /// <summary>
        /// SMF30ARL, SMF30ARN and SMF30ARO form one group, held in the data as SMF30ARO (fullword
        /// at 120), SMF30ARL (124), SMF30ARN (126), though the file lists them by name.
        /// </summary>
        [Field(Offset = 124)]
        public ushort? SMF30ARL { get { return data.Length < 126 ? (ushort?)null : halfword.to_int(data, 124); } }

        [Field(Offset = 126)]
        public int? SMF30ARN { get { return data.Length < 128 ? (int?)null : (int)halfword.to_int(data, 126); } }

        [Field(Offset = 120)]
        public uint? SMF30ARO { get { return data.Length < 124 ? (uint?)null : fullword.to_int(data, 120); } }

        /// <summary>
        /// For the group at 176 each getter checks its own end, so a 181-byte array gives SMF30CDO
        /// a value but null for SMF30CDL (needs 182) and SMF30CDN (needs 184).
        /// </summary>
        [Field(Offset = 180)]
        public ushort? SMF30CDL { get { return data.Length < 182 ? (ushort?)null : halfword.to_int(data, 180); } }

        [Field(Offset = 182)]
        public int? SMF30CDN { get { return data.Length < 184 ? (int?)null : (int)halfword.to_int(data, 182); } }

        [Field(Offset = 176)]
        public uint? SMF30CDO { get { return data.Length < 180 ? (uint?)null : fullword.to_int(data, 176); } }

        /// <summary>
        /// Middle member of the group at 56: SMF30COF reads bytes 56 to 59, this halfword bytes 60
        /// and 61, and SMF30CON bytes 62 and 63 as int?.
        /// </summary>
        [Field(Offset = 60)]
        public ushort? SMF30CLN { get { return data.Length < 62 ? (ushort?)null : halfword.to_int(data, 60); } }

        [Field(Offset = 56)]
        public uint? SMF30COF { get { return data.Length < 60 ? (uint?)null : fullword.to_int(data, 56); } }

        [Field(Offset = 62)]
        public int? SMF30CON { get { return data.Length < 64 ? (int?)null : (int)halfword.to_int(data, 62); } }

        /// <summary>
        /// Group at 112: the SMF30DRO fullword, then this halfword at 116 and SMF30DRN at 118; all
        /// three return values once the array reaches 120 bytes.
        /// </summary>
        [Field(Offset = 116)]
        public ushort? SMF30DRL { get { return data.Length < 118 ? (ushort?)null : halfword.to_int(data, 116); } }

        [Field(Offset = 118)]
        public int? SMF30DRN { get { return data.Length < 120 ? (int?)null : (int)halfword.to_int(data, 118); } }

        [Field(Offset = 112)]
        public uint? SMF30DRO { get { return data.Length < 116 ? (uint?)null : fullword.to_int(data, 112); } }

        /// <summary>
        /// The group at 96 has a fourth member, SMF30EOS, a fullword at 108 that needs 112 bytes.
        /// An array of 104 to 111 bytes therefore fills the first three and leaves SMF30EOS null.
        /// </summary>
        [Field(Offset = 100)]
        public ushort? SMF30ELN { get { return data.Length < 102 ? (ushort?)null : halfword.to_int(data, 100); } }

        [Field(Offset = 96)]
        public uint? SMF30EOF { get { return data.Length < 100 ? (uint?)null : fullword.to_int(data, 96); } }

        [Field(Offset = 102)]
        public int? SMF30EON { get { return data.Length < 104 ? (int?)null : (int)halfword.to_int(data, 102); } }

        [Field(Offset = 108)]
        public uint? SMF30EOS { get { return data.Length < 112 ? (uint?)null : fullword.to_int(data, 108); } }

        /// <summary>
        /// SMF30ILN and SMF30SLN are the only first halfwords of header groups typed int?. The
        /// other groups type theirs as ushort?, with the bytes decoded the same way.
        /// </summary>
        [Field(Offset = 36)]
        public int? SMF30ILN { get { return data.Length < 38 ? (int?)null : (int)halfword.to_int(data, 36); } }

        /// <summary>
        /// Fullword at 32 that opens the group whose halfwords SMF30ILN and SMF30ION sit at 36 and
        /// 38; the whole group is present from a 40-byte array on.
        /// </summary>
        [Field(Offset = 32)]
        public uint? SMF30IOF { get { return data.Length < 36 ? (uint?)null : fullword.to_int(data, 32); } }

        [Field(Offset = 38)]
        public int? SMF30ION { get { return data.Length < 40 ? (int?)null : (int)halfword.to_int(data, 38); } }

        /// <summary>
        /// Group at 164 with four members: SMF30MOF (164), this halfword (168), SMF30MNO (170) and
        /// the fullword SMF30MOS (172), which alone needs 176 bytes.
        /// </summary>
        [Field(Offset = 168)]
        public ushort? SMF30MLN { get { return data.Length < 170 ? (ushort?)null : halfword.to_int(data, 168); } }

        [Field(Offset = 170)]
        public int? SMF30MNO { get { return data.Length < 172 ? (int?)null : (int)halfword.to_int(data, 170); } }

        [Field(Offset = 164)]
        public uint? SMF30MOF { get { return data.Length < 168 ? (uint?)null : fullword.to_int(data, 164); } }

        [Field(Offset = 172)]
        public uint? SMF30MOS { get { return data.Length < 176 ? (uint?)null : fullword.to_int(data, 172); } }

        /// <summary>
        /// Group at 88: SMF30OOF, this halfword at 92 and SMF30OON at 94; a 94-byte array yields
        /// the first two and null for SMF30OON.
        /// </summary>
        [Field(Offset = 92)]
        public ushort? SMF30OLN { get { return data.Length < 94 ? (ushort?)null : halfword.to_int(data, 92); } }

        [Field(Offset = 88)]
        public uint? SMF30OOF { get { return data.Length < 92 ? (uint?)null : fullword.to_int(data, 88); } }

        [Field(Offset = 94)]
        public int? SMF30OON { get { return data.Length < 96 ? (int?)null : (int)halfword.to_int(data, 94); } }

        /// <summary>
        /// Group at 128 in data order: SMF30OPO, this halfword at 132, SMF30OPN at 134, then a
        /// second fullword, SMF30OPM at 136, that needs 140 bytes.
        /// </summary>
        [Field(Offset = 132)]
        public ushort? SMF30OPL { get { return data.Length < 134 ? (ushort?)null : halfword.to_int(data, 132); } }

        [Field(Offset = 136)]
        public uint? SMF30OPM { get { return data.Length < 140 ? (uint?)null : fullword.to_int(data, 136); } }

        [Field(Offset = 134)]
        public int? SMF30OPN { get { return data.Length < 136 ? (int?)null : (int)halfword.to_int(data, 134); } }

        [Field(Offset = 128)]
        public uint? SMF30OPO { get { return data.Length < 132 ? (uint?)null : fullword.to_int(data, 128); } }

        /// <summary>
        /// Group at 80: SMF30POF, this halfword at 84 and SMF30PON at 86, all filled from 88 bytes
        /// on.
        /// </summary>
        [Field(Offset = 84)]
        public ushort? SMF30PLN { get { return data.Length < 86 ? (ushort?)null : halfword.to_int(data, 84); } }

        [Field(Offset = 80)]
        public uint? SMF30POF { get { return data.Length < 84 ? (uint?)null : fullword.to_int(data, 80); } }

        [Field(Offset = 86)]
        public int? SMF30PON { get { return data.Length < 88 ? (int?)null : (int)halfword.to_int(data, 86); } }

        /// <summary>
        /// This halfword at 76 and SMF30RON at 78 follow SMF30ROF's fullword at 72, which the file
        /// lists further down under its name.
        /// </summary>
        [Field(Offset = 76)]
        public ushort? SMF30RLN { get { return data.Length < 78 ? (ushort?)null : halfword.to_int(data, 76); } }

        /// <summary>
        /// The group at 152 has the same shape as the one at 140 (fullword, two halfwords,
        /// fullword): here SMF30RMO, this field, SMF30RMN and SMF30RMS, the last needing 164 bytes.
        /// </summary>
        [Field(Offset = 156)]
        public ushort? SMF30RML { get { return data.Length < 158 ? (ushort?)null : halfword.to_int(data, 156); } }

        [Field(Offset = 158)]
        public int? SMF30RMN { get { return data.Length < 160 ? (int?)null : (int)halfword.to_int(data, 158); } }

        [Field(Offset = 152)]
        public uint? SMF30RMO { get { return data.Length < 156 ? (uint?)null : fullword.to_int(data, 152); } }

        [Field(Offset = 160)]
        public uint? SMF30RMS { get { return data.Length < 164 ? (uint?)null : fullword.to_int(data, 160); } }

        [Field(Offset = 72)]
        public uint? SMF30ROF { get { return data.Length < 76 ? (uint?)null : fullword.to_int(data, 72); } }

        [Field(Offset = 78)]
        public int? SMF30RON { get { return data.Length < 80 ? (int?)null : (int)halfword.to_int(data, 78); } }

        /// <summary>
        /// Lowest group, at 24: SMF30SOF (bytes 24 to 27), this int? halfword (28 and 29) and
        /// SMF30SON (30 and 31); a 30-byte array yields the first two only.
        /// </summary>
        [Field(Offset = 28)]
        public int? SMF30SLN { get { return data.Length < 30 ? (int?)null : (int)halfword.to_int(data, 28); } }

        [Field(Offset = 24)]
        public uint? SMF30SOF { get { return data.Length < 28 ? (uint?)null : fullword.to_int(data, 24); } }

        [Field(Offset = 30)]
        public int? SMF30SON { get { return data.Length < 32 ? (int?)null : (int)halfword.to_int(data, 30); } }

        /// <summary>
        /// The only header getter below offset 24: the halfword at 22 needs just 24 bytes, so it
        /// can return a value while every other header getter here is still null.
        /// </summary>
        [Field(Offset = 22)]
        public ushort? SMF30STP { get { return data.Length < 24 ? (ushort?)null : halfword.to_int(data, 22); } }

        /// <summary>
        /// Group at 48: SMF30TOF, this halfword at 52 and SMF30TON at 54.
        /// </summary>
        [Field(Offset = 52)]
        public ushort? SMF30TLN { get { return data.Length < 54 ? (ushort?)null : halfword.to_int(data, 52); } }

        [Field(Offset = 48)]
        public uint? SMF30TOF { get { return data.Length < 52 ? (uint?)null : fullword.to_int(data, 48); } }

        [Field(Offset = 54)]
        public int? SMF30TON { get { return data.Length < 56 ? (int?)null : (int)halfword.to_int(data, 54); } }

        /// <summary>
        /// Group at 140: SMF30UDO, this halfword at 144, SMF30UDN at 146 and the fullword SMF30UDS
        /// at 148, which needs 152 bytes.
        /// </summary>
        [Field(Offset = 144)]
        public ushort? SMF30UDL { get { return data.Length < 146 ? (ushort?)null : halfword.to_int(data, 144); } }

        [Field(Offset = 146)]
        public int? SMF30UDN { get { return data.Length < 148 ? (int?)null : (int)halfword.to_int(data, 146); } }

        [Field(Offset = 140)]
        public uint? SMF30UDO { get { return data.Length < 144 ? (uint?)null : fullword.to_int(data, 140); } }

        [Field(Offset = 148)]
        public uint? SMF30UDS { get { return data.Length < 152 ? (uint?)null : fullword.to_int(data, 148); } }

        /// <summary>
        /// Group at 40: SMF30UOF, this halfword at 44 and SMF30UON at 46.
        /// </summary>
        [Field(Offset = 44)]
        public ushort? SMF30ULN { get { return data.Length < 46 ? (ushort?)null : halfword.to_int(data, 44); } }

        [Field(Offset = 40)]
        public uint? SMF30UOF { get { return data.Length < 44 ? (uint?)null : fullword.to_int(data, 40); } }

        [Field(Offset = 46)]
        public int? SMF30UON { get { return data.Length < 48 ? (int?)null : (int)halfword.to_int(data, 46); } }

        /// <summary>
        /// Highest header group, at 184. SMF30USN ends at byte 191, so its 192-byte guard is the
        /// largest any header getter here checks, and a header needs that length for every getter
        /// to return a value.
        /// </summary>
        [Field(Offset = 188)]
        public ushort? SMF30USL { get { return data.Length < 190 ? (ushort?)null : halfword.to_int(data, 188); } }

        [Field(Offset = 190)]
        public int? SMF30USN { get { return data.Length < 192 ? (int?)null : (int)halfword.to_int(data, 190); } }

        [Field(Offset = 184)]
        public uint? SMF30USO { get { return data.Length < 188 ? (uint?)null : fullword.to_int(data, 184); } }
    }

    public partial class SMF30IdentificationSection
    {
        /// <summary>
        /// Highest offset in the identification section: the halfword at 184 needs 186 bytes, so
        /// shorter identification data leaves it null while getters at lower offsets still return
        /// values.
        /// </summary>
        [Field(Offset = 184)]
        public ushort? SMF30ASI { get { return data.Length < 186 ? (ushort?)null : halfword.to_int(data, 184); } }

        [Field(Offset = 48)]
        public uint? SMF30AST { get { return data.Length < 52 ? (uint?)null : fullword.to_int(data, 48); } }

        /// <summary>
        /// Bytes 0 to 7 are read as one doubleword and returned as ulong?, so the value is never
        /// negative; a 7-byte array yields null.
        /// </summary>
        [Field(Offset = 0)]
        public ulong? SMF30JBN_INT64 { get { return data.Length < 8 ? (ulong?)null : doubleword.to_int64(data, 0); } }

        /// <summary>
        /// Second doubleword, bytes 32 to 39, needing 40 bytes; it ends where SMF30STN's halfword
        /// at 40 begins.
        /// </summary>
        [Field(Offset = 32)]
        public ulong? SMF30JNM_INT64 { get { return data.Length < 40 ? (ulong?)null : doubleword.to_int64(data, 32); } }

        /// <summary>
        /// SMF30PGN at 44 and this halfword at 46 are adjacent unsigned halfwords that together
        /// need 48 bytes.
        /// </summary>
        [Field(Offset = 46)]
        public ushort? SMF30JPT { get { return data.Length < 48 ? (ushort?)null : halfword.to_int(data, 46); } }

        [Field(Offset = 44)]
        public ushort? SMF30PGN { get { return data.Length < 46 ? (ushort?)null : halfword.to_int(data, 44); } }

        [Field(Offset = 52)]
        public uint? SMF30PPS { get { return data.Length < 56 ? (uint?)null : fullword.to_int(data, 52); } }

        /// <summary>
        /// Decoded by PackedDecimal.ReadPackedDecimal rather than as a binary fullword; the guard
        /// admits four bytes from 76, and the result is cast to int.
        /// </summary>
        [Field(Offset = 76)]
        public int? SMF30RED { get { return data.Length < 80 ? (int?)null : (int)PackedDecimal.ReadPackedDecimal(data, 76); } }

        [Field(Offset = 72)]
        public uint? SMF30RET { get { return data.Length < 76 ? (uint?)null : fullword.to_int(data, 72); } }

        /// <summary>
        /// SMF30RSD and SMF30RSD_INT32 read the same bytes, 68 to 71. This one decodes them as
        /// packed decimal cast to int, the other returns the raw fullword, giving two encodings of
        /// one field.
        /// </summary>
        [Field(Offset = 68)]
        public int? SMF30RSD { get { return data.Length < 72 ? (int?)null : (int)PackedDecimal.ReadPackedDecimal(data, 68); } }

        [Field(Offset = 68)]
        public uint? SMF30RSD_INT32 { get { return data.Length < 72 ? (uint?)null : fullword.to_int(data, 68); } }

        /// <summary>
        /// SMF30RST and SMF30RST_INT32 have identical bodies over bytes 64 to 67, so they always
        /// return the same value, including null below 68 bytes.
        /// </summary>
        [Field(Offset = 64)]
        public uint? SMF30RST { get { return data.Length < 68 ? (uint?)null : fullword.to_int(data, 64); } }

        [Field(Offset = 64)]
        public uint? SMF30RST_INT32 { get { return data.Length < 68 ? (uint?)null : fullword.to_int(data, 64); } }

        /// <summary>
        /// Fullword at 56, between SMF30PPS at 52 and SMF30STD's packed value at 60.
        /// </summary>
        [Field(Offset = 56)]
        public uint? SMF30SIT { get { return data.Length < 60 ? (uint?)null : fullword.to_int(data, 56); } }

        [Field(Offset = 164)]
        public uint? SMF30SSN { get { return data.Length < 168 ? (uint?)null : fullword.to_int(data, 164); } }

        /// <summary>
        /// Packed decimal at 60, one of three packed fields here along with SMF30RSD at 68 and
        /// SMF30RED at 76.
        /// </summary>
        [Field(Offset = 60)]
        public int? SMF30STD { get { return data.Length < 64 ? (int?)null : (int)PackedDecimal.ReadPackedDecimal(data, 60); } }

        /// <summary>
        /// SMF30STN and SMF30STN_INT16 share one body over bytes 40 and 41, so they always agree.
        /// </summary>
        [Field(Offset = 40)]
        public ushort? SMF30STN { get { return data.Length < 42 ? (ushort?)null : halfword.to_int(data, 40); } }

        [Field(Offset = 40)]
        public ushort? SMF30STN_INT16 { get { return data.Length < 42 ? (ushort?)null : halfword.to_int(data, 40); } }
    }

    public partial class SMF30SubsystemSection
    {
        /// <summary>
        /// Halfword at offset 0: any array of two or more bytes yields a value, while an empty or
        /// one-byte array yields null.
        /// </summary>
        [Field(Offset = 0)]
        public ushort? SMF30TYP { get { return data.Length < 2 ? (ushort?)null : halfword.to_int(data, 0); } }
    }

    public partial class SMF30IOActivitySection
    {
        /// <summary>
        /// The fullwords at 32, 36, 40 and 44 run in the data as SMF30AIC, SMF30AID, SMF30AIW,
        /// SMF30AIS, so the file's name order swaps the last two.
        /// </summary>
        [Field(Offset = 32)]
        public uint? SMF30AIC { get { return data.Length < 36 ? (uint?)null : fullword.to_int(data, 32); } }

        [Field(Offset = 36)]
        public uint? SMF30AID { get { return data.Length < 40 ? (uint?)null : fullword.to_int(data, 36); } }

        [Field(Offset = 44)]
        public uint? SMF30AIS { get { return data.Length < 48 ? (uint?)null : fullword.to_int(data, 44); } }

        [Field(Offset = 40)]
        public uint? SMF30AIW { get { return data.Length < 44 ? (uint?)null : fullword.to_int(data, 40); } }

        /// <summary>
        /// Fullword at 72, the highest offset in this section; a 76-byte array makes every getter
        /// here return a value.
        /// </summary>
        [Field(Offset = 72)]
        public uint? SMF30DAS { get { return data.Length < 76 ? (uint?)null : fullword.to_int(data, 72); } }

        /// <summary>
        /// Same swap as the group at 32: in the data SMF30EIW at 56 comes before SMF30EIS at 60.
        /// </summary>
        [Field(Offset = 48)]
        public uint? SMF30EIC { get { return data.Length < 52 ? (uint?)null : fullword.to_int(data, 48); } }

        [Field(Offset = 52)]
        public uint? SMF30EID { get { return data.Length < 56 ? (uint?)null : fullword.to_int(data, 52); } }

        [Field(Offset = 60)]
        public uint? SMF30EIS { get { return data.Length < 64 ? (uint?)null : fullword.to_int(data, 60); } }

        [Field(Offset = 56)]
        public uint? SMF30EIW { get { return data.Length < 60 ? (uint?)null : fullword.to_int(data, 56); } }

        /// <summary>
        /// Fullword at 0, present in any array of four bytes or more.
        /// </summary>
        [Field(Offset = 0)]
        public uint? SMF30INP { get { return data.Length < 4 ? (uint?)null : fullword.to_int(data, 0); } }

        /// <summary>
        /// This fullword starts at 18, which is not a multiple of four, and needs 22 bytes.
        /// </summary>
        [Field(Offset = 18)]
        public uint? SMF30TCN { get { return data.Length < 22 ? (uint?)null : fullword.to_int(data, 18); } }

        /// <summary>
        /// SMF30TEP at 4, SMF30TPT at 8 and SMF30TGT at 12 follow SMF30INP in the data, in an order
        /// that differs from their listing.
        /// </summary>
        [Field(Offset = 4)]
        public uint? SMF30TEP { get { return data.Length < 8 ? (uint?)null : fullword.to_int(data, 4); } }

        [Field(Offset = 12)]
        public uint? SMF30TGT { get { return data.Length < 16 ? (uint?)null : fullword.to_int(data, 12); } }

        [Field(Offset = 8)]
        public uint? SMF30TPT { get { return data.Length < 12 ? (uint?)null : fullword.to_int(data, 8); } }

        [Field(Offset = 28)]
        public uint? SMF30TRR { get { return data.Length < 32 ? (uint?)null : fullword.to_int(data, 28); } }
    }

    public partial class SMF30ProcessorAccountingSection
    {
        [Field(Offset = 68)]
        public uint? SMF30ASR { get { return data.Length < 72 ? (uint?)null : fullword.to_int(data, 68); } }

        /// <summary>
        /// SMF30CEP at 80 and SMF30CEPI at 112 are separate fullwords despite the shared prefix; a
        /// 100-byte array yields the first and null for the second.
        /// </summary>
        [Field(Offset = 80)]
        public uint? SMF30CEP { get { return data.Length < 84 ? (uint?)null : fullword.to_int(data, 80); } }

        [Field(Offset = 112)]
        public uint? SMF30CEPI { get { return data.Length < 116 ? (uint?)null : fullword.to_int(data, 112); } }

        /// <summary>
        /// SMF30CPT at 4 precedes this fullword at 8 in the data; both are filled from 12 bytes on.
        /// </summary>
        [Field(Offset = 8)]
        public uint? SMF30CPS { get { return data.Length < 12 ? (uint?)null : fullword.to_int(data, 8); } }

        [Field(Offset = 4)]
        public uint? SMF30CPT { get { return data.Length < 8 ? (uint?)null : fullword.to_int(data, 4); } }

        /// <summary>
        /// Fullword at 148, just below the step fields that start at 152.
        /// </summary>
        [Field(Offset = 148)]
        public uint? SMF30CRP { get { return data.Length < 152 ? (uint?)null : fullword.to_int(data, 148); } }

        [Field(Offset = 56)]
        public uint? SMF30CSC { get { return data.Length < 60 ? (uint?)null : fullword.to_int(data, 56); } }

        [Field(Offset = 76)]
        public uint? SMF30DET { get { return data.Length < 80 ? (uint?)null : fullword.to_int(data, 76); } }

        [Field(Offset = 60)]
        public uint? SMF30DMI { get { return data.Length < 64 ? (uint?)null : fullword.to_int(data, 60); } }

        [Field(Offset = 64)]
        public uint? SMF30DMO { get { return data.Length < 68 ? (uint?)null : fullword.to_int(data, 64); } }

        [Field(Offset = 72)]
        public uint? SMF30ENC { get { return data.Length < 76 ? (uint?)null : fullword.to_int(data, 72); } }

        [Field(Offset = 52)]
        public uint? SMF30HPT { get { return data.Length < 56 ? (uint?)null : fullword.to_int(data, 52); } }

        [Field(Offset = 12)]
        public uint? SMF30ICU { get { return data.Length < 16 ? (uint?)null : fullword.to_int(data, 12); } }

        /// <summary>
        /// SMF30ICU_Step_Init at 156 comes after SMF30ICU_Step_Term at 152 in the data; the same
        /// holds for the SMF30ISB pair at 164 and 160.
        /// </summary>
        [Field(Offset = 156)]
        public uint? SMF30ICU_Step_Init { get { return data.Length < 160 ? (uint?)null : fullword.to_int(data, 156); } }

        [Field(Offset = 152)]
        public uint? SMF30ICU_Step_Term { get { return data.Length < 156 ? (uint?)null : fullword.to_int(data, 152); } }

        /// <summary>
        /// The only packed-decimal field in this section: four bytes from 40, decoded by
        /// PackedDecimal.ReadPackedDecimal and cast to int.
        /// </summary>
        [Field(Offset = 40)]
        public int? SMF30IDT { get { return data.Length < 44 ? (int?)null : (int)PackedDecimal.ReadPackedDecimal(data, 40); } }

        [Field(Offset = 44)]
        public uint? SMF30IIP { get { return data.Length < 48 ? (uint?)null : fullword.to_int(data, 44); } }

        /// <summary>
        /// SMF30ISB at 16 is distinct from its step pair at 160 and 164; each reads its own
        /// fullword.
        /// </summary>
        [Field(Offset = 16)]
        public uint? SMF30ISB { get { return data.Length < 20 ? (uint?)null : fullword.to_int(data, 16); } }

        [Field(Offset = 164)]
        public uint? SMF30ISB_Step_Init { get { return data.Length < 168 ? (uint?)null : fullword.to_int(data, 164); } }

        [Field(Offset = 160)]
        public uint? SMF30ISB_Step_Term { get { return data.Length < 164 ? (uint?)null : fullword.to_int(data, 160); } }

        [Field(Offset = 36)]
        public uint? SMF30IST { get { return data.Length < 40 ? (uint?)null : fullword.to_int(data, 36); } }

        [Field(Offset = 32)]
        public uint? SMF30IVA { get { return data.Length < 36 ? (uint?)null : fullword.to_int(data, 32); } }

        [Field(Offset = 24)]
        public uint? SMF30IVU { get { return data.Length < 28 ? (uint?)null : fullword.to_int(data, 24); } }

        [Field(Offset = 28)]
        public uint? SMF30JVA { get { return data.Length < 32 ? (uint?)null : fullword.to_int(data, 28); } }

        [Field(Offset = 20)]
        public uint? SMF30JVU { get { return data.Length < 24 ? (uint?)null : fullword.to_int(data, 20); } }

        [Field(Offset = 48)]
        public uint? SMF30RCT { get { return data.Length < 52 ? (uint?)null : fullword.to_int(data, 48); } }

        /// <summary>
        /// SMF30_DEPENC_TIME_ON_SUP and SMF30_DEPENC_TIME_ON_ZIIP read the same fullword at 124
        /// with identical bodies. Seven more SUP and ZIIP pairs below do the same, at 116, 120,
        /// 128, 132, 136, 140 and 144.
        /// </summary>
        [Field(Offset = 124)]
        public uint? SMF30_DEPENC_TIME_ON_SUP { get { return data.Length < 128 ? (uint?)null : fullword.to_int(data, 124); } }

        [Field(Offset = 124)]
        public uint? SMF30_DEPENC_TIME_ON_ZIIP { get { return data.Length < 128 ? (uint?)null : fullword.to_int(data, 124); } }

        /// <summary>
        /// Fullword at 136; SMF30_DEPENC_TIME_ZIIP_ON_CP below repeats this body, so the two always
        /// return the same value.
        /// </summary>
        [Field(Offset = 136)]
        public uint? SMF30_DEPENC_TIME_SUP_ON_CP { get { return data.Length < 140 ? (uint?)null : fullword.to_int(data, 136); } }

        [Field(Offset = 144)]
        public uint? SMF30_DEPENC_TIME_SUP_QUAL { get { return data.Length < 148 ? (uint?)null : fullword.to_int(data, 144); } }

        [Field(Offset = 136)]
        public uint? SMF30_DEPENC_TIME_ZIIP_ON_CP { get { return data.Length < 140 ? (uint?)null : fullword.to_int(data, 136); } }

        [Field(Offset = 144)]
        public uint? SMF30_DEPENC_TIME_ZIIP_QUAL { get { return data.Length < 148 ? (uint?)null : fullword.to_int(data, 144); } }

        /// <summary>
        /// The IFA fields are six separate fullwords from 88 to 111 with no shared offsets: 88, 92
        /// and 96 for the ON_IFA names, and 100, 104 and 108 for the IFA_ON_CP names.
        /// </summary>
        [Field(Offset = 108)]
        public uint? SMF30_DEP_ENCLAVE_TIME_IFA_ON_CP { get { return data.Length < 112 ? (uint?)null : fullword.to_int(data, 108); } }

        [Field(Offset = 96)]
        public uint? SMF30_DEP_ENCLAVE_TIME_ON_IFA { get { return data.Length < 100 ? (uint?)null : fullword.to_int(data, 96); } }

        [Field(Offset = 104)]
        public uint? SMF30_ENCLAVE_TIME_IFA_ON_CP { get { return data.Length < 108 ? (uint?)null : fullword.to_int(data, 104); } }

        [Field(Offset = 92)]
        public uint? SMF30_ENCLAVE_TIME_ON_IFA { get { return data.Length < 96 ? (uint?)null : fullword.to_int(data, 92); } }

        /// <summary>
        /// SMF30_ENCLAVE_TIME_ON_SUP and SMF30_ENCLAVE_TIME_ON_ZIIP both read bytes 120 to 123 and
        /// need 124 bytes.
        /// </summary>
        [Field(Offset = 120)]
        public uint? SMF30_ENCLAVE_TIME_ON_SUP { get { return data.Length < 124 ? (uint?)null : fullword.to_int(data, 120); } }

        [Field(Offset = 120)]
        public uint? SMF30_ENCLAVE_TIME_ON_ZIIP { get { return data.Length < 124 ? (uint?)null : fullword.to_int(data, 120); } }

        [Field(Offset = 132)]
        public uint? SMF30_ENCLAVE_TIME_SUP_ON_CP { get { return data.Length < 136 ? (uint?)null : fullword.to_int(data, 132); } }

        /// <summary>
        /// Fullword at 140, shared with SMF30_ENCLAVE_TIME_ZIIP_QUAL; the neighbouring DEPENC pair
        /// at 144 needs 148 bytes.
        /// </summary>
        [Field(Offset = 140)]
        public uint? SMF30_ENCLAVE_TIME_SUP_QUAL { get { return data.Length < 144 ? (uint?)null : fullword.to_int(data, 140); } }

        [Field(Offset = 132)]
        public uint? SMF30_ENCLAVE_TIME_ZIIP_ON_CP { get { return data.Length < 136 ? (uint?)null : fullword.to_int(data, 132); } }

        [Field(Offset = 140)]
        public uint? SMF30_ENCLAVE_TIME_ZIIP_QUAL { get { return data.Length < 144 ? (uint?)null : fullword.to_int(data, 140); } }

        [Field(Offset = 100)]
        public uint? SMF30_TIME_IFA_ON_CP { get { return data.Length < 104 ? (uint?)null : fullword.to_int(data, 100); } }

        [Field(Offset = 88)]
        public uint? SMF30_TIME_ON_IFA { get { return data.Length < 92 ? (uint?)null : fullword.to_int(data, 88); } }

        /// <summary>
        /// The pair at 116 starts the shared run: from here to byte 147, every fullword is read by
        /// one SUP and one ZIIP getter.
        /// </summary>
        [Field(Offset = 116)]
        public uint? SMF30_TIME_ON_SUP { get { return data.Length < 120 ? (uint?)null : fullword.to_int(data, 116); } }

        [Field(Offset = 116)]
        public uint? SMF30_TIME_ON_ZIIP { get { return data.Length < 120 ? (uint?)null : fullword.to_int(data, 116); } }

        /// <summary>
        /// Last pair, at 128: SMF30_TIME_SUP_ON_CP and SMF30_TIME_ZIIP_ON_CP give equal values, and
        /// both are null below 132 bytes.
        /// </summary>
        [Field(Offset = 128)]
        public uint? SMF30_TIME_SUP_ON_CP { get { return data.Length < 132 ? (uint?)null : fullword.to_int(data, 128); } }

        [Field(Offset = 128)]
        public uint? SMF30_TIME_ZIIP_ON_CP { get { return data.Length < 132 ? (uint?)null : fullword.to_int(data, 128); } }
    }

    public partial class SMF30EXCPSection
    {
        /// <summary>
        /// Fullword at 12, followed in the data by SMF30BSZ's halfword at 16 and SMF30DCT's
        /// fullword at 18.
        /// </summary>
        [Field(Offset = 12)]
        public uint? SMF30BLK { get { return data.Length < 16 ? (uint?)null : fullword.to_int(data, 12); } }

        [Field(Offset = 16)]
        public ushort? SMF30BSZ { get { return data.Length < 18 ? (ushort?)null : halfword.to_int(data, 16); } }

        /// <summary>
        /// Halfword at 2, the lowest offset read in this section; a 4-byte array yields it while
        /// every other getter here stays null.
        /// </summary>
        [Field(Offset = 2)]
        public ushort? SMF30CUA { get { return data.Length < 4 ? (ushort?)null : halfword.to_int(data, 2); } }

        /// <summary>
        /// This fullword starts right after SMF30BSZ, at 18, so the section needs 22 bytes for
        /// every getter here to return a value.
        /// </summary>
        [Field(Offset = 18)]
        public uint? SMF30DCT { get { return data.Length < 22 ? (uint?)null : fullword.to_int(data, 18); } }
    }

    public partial class SMF30CompletionSection
    {
        /// <summary>
        /// Fullword at 4. With SMF30SCC at 0, an 8-byte array fills both getters, and an array of 2
        /// to 7 bytes fills only SMF30SCC.
        /// </summary>
        [Field(Offset = 4)]
        public uint? SMF30ARC { get { return data.Length < 8 ? (uint?)null : fullword.to_int(data, 4); } }

        [Field(Offset = 0)]
        public ushort? SMF30SCC { get { return data.Length < 2 ? (ushort?)null : halfword.to_int(data, 0); } }
    }

    public partial class SMF30PerformanceSection
    {
        /// <summary>
        /// The halfwords at 128, 130, 132, 134 and 136 (SMF30CPC, SMF30LOC, SMF30SRC, SMF30ZNF,
        /// SMF30SNF in data order) follow the fullwords; SMF30SNF needs 138 bytes, the most in this
        /// section.
        /// </summary>
        [Field(Offset = 128)]
        public ushort? SMF30CPC { get { return data.Length < 130 ? (ushort?)null : halfword.to_int(data, 128); } }

        /// <summary>
        /// SMF30SRV at 0, this fullword at 4, SMF30SRB at 8 and SMF30IO at 12 begin an unbroken run
        /// of fullwords up to SMF30TRS at 32.
        /// </summary>
        [Field(Offset = 4)]
        public uint? SMF30CSU { get { return data.Length < 8 ? (uint?)null : fullword.to_int(data, 4); } }

        /// <summary>
        /// SMF30ETA at 68, this fullword at 72 and SMF30ETC at 76 are read as three adjacent
        /// fullwords.
        /// </summary>
        [Field(Offset = 72)]
        public uint? SMF30ESU { get { return data.Length < 76 ? (uint?)null : fullword.to_int(data, 72); } }

        [Field(Offset = 68)]
        public uint? SMF30ETA { get { return data.Length < 72 ? (uint?)null : fullword.to_int(data, 68); } }

        [Field(Offset = 76)]
        public uint? SMF30ETC { get { return data.Length < 80 ? (uint?)null : fullword.to_int(data, 76); } }

        /// <summary>
        /// SMF30JQT at 96, SMF30RQT at 100, this fullword at 104 and SMF30SQT at 108 form another
        /// adjacent run.
        /// </summary>
        [Field(Offset = 104)]
        public uint? SMF30HQT { get { return data.Length < 108 ? (uint?)null : fullword.to_int(data, 104); } }

        [Field(Offset = 12)]
        public uint? SMF30IO { get { return data.Length < 16 ? (uint?)null : fullword.to_int(data, 12); } }

        [Field(Offset = 96)]
        public uint? SMF30JQT { get { return data.Length < 100 ? (uint?)null : fullword.to_int(data, 96); } }

        [Field(Offset = 130)]
        public ushort? SMF30LOC { get { return data.Length < 132 ? (ushort?)null : halfword.to_int(data, 130); } }

        /// <summary>
        /// Fullword at 124, directly before the halfword run that starts with SMF30CPC at 128.
        /// </summary>
        [Field(Offset = 124)]
        public uint? SMF30MSC { get { return data.Length < 128 ? (uint?)null : fullword.to_int(data, 124); } }

        [Field(Offset = 16)]
        public uint? SMF30MSO { get { return data.Length < 20 ? (uint?)null : fullword.to_int(data, 16); } }

        [Field(Offset = 28)]
        public uint? SMF30RES { get { return data.Length < 32 ? (uint?)null : fullword.to_int(data, 28); } }

        [Field(Offset = 100)]
        public uint? SMF30RQT { get { return data.Length < 104 ? (uint?)null : fullword.to_int(data, 100); } }

        [Field(Offset = 136)]
        public ushort? SMF30SNF { get { return data.Length < 138 ? (ushort?)null : halfword.to_int(data, 136); } }

        [Field(Offset = 108)]
        public uint? SMF30SQT { get { return data.Length < 112 ? (uint?)null : fullword.to_int(data, 108); } }

        [Field(Offset = 8)]
        public uint? SMF30SRB { get { return data.Length < 12 ? (uint?)null : fullword.to_int(data, 8); } }

        [Field(Offset = 132)]
        public ushort? SMF30SRC { get { return data.Length < 134 ? (ushort?)null : halfword.to_int(data, 132); } }

        [Field(Offset = 0)]
        public uint? SMF30SRV { get { return data.Length < 4 ? (uint?)null : fullword.to_int(data, 0); } }

        [Field(Offset = 24)]
        public uint? SMF30SUS { get { return data.Length < 28 ? (uint?)null : fullword.to_int(data, 24); } }

        [Field(Offset = 20)]
        public uint? SMF30TAT { get { return data.Length < 24 ? (uint?)null : fullword.to_int(data, 20); } }

        [Field(Offset = 32)]
        public uint? SMF30TRS { get { return data.Length < 36 ? (uint?)null : fullword.to_int(data, 32); } }

        [Field(Offset = 134)]
        public ushort? SMF30ZNF { get { return data.Length < 136 ? (ushort?)null : halfword.to_int(data, 134); } }
    }

    public partial class SMF30StoragePagingSection
    {
        /// <summary>
        /// Fullword at 80. This section's fullwords lie between bytes 8 and 159, and SMF30PRV at 4
        /// and SMF30SYS at 6 are its only halfwords.
        /// </summary>
        [Field(Offset = 80)]
        public uint? SMF30ARB { get { return data.Length < 84 ? (uint?)null : fullword.to_int(data, 80); } }

        /// <summary>
        /// SMF30BIA at 112, SMF30BOA at 116, SMF30BIE at 120 and SMF30BOE at 124 alternate in the
        /// data, unlike their name order here. The SMF30KIA group at 128 to 143 follows the same
        /// pattern.
        /// </summary>
        [Field(Offset = 112)]
        public uint? SMF30BIA { get { return data.Length < 116 ? (uint?)null : fullword.to_int(data, 112); } }

        [Field(Offset = 120)]
        public uint? SMF30BIE { get { return data.Length < 124 ? (uint?)null : fullword.to_int(data, 120); } }

        [Field(Offset = 116)]
        public uint? SMF30BOA { get { return data.Length < 120 ? (uint?)null : fullword.to_int(data, 116); } }

        [Field(Offset = 124)]
        public uint? SMF30BOE { get { return data.Length < 128 ? (uint?)null : fullword.to_int(data, 124); } }

        [Field(Offset = 44)]
        public uint? SMF30CPI { get { return data.Length < 48 ? (uint?)null : fullword.to_int(data, 44); } }

        [Field(Offset = 16)]
        public uint? SMF30CPM { get { return data.Length < 20 ? (uint?)null : fullword.to_int(data, 16); } }

        [Field(Offset = 100)]
        public uint? SMF30DSV { get { return data.Length < 104 ? (uint?)null : fullword.to_int(data, 100); } }

        [Field(Offset = 84)]
        public uint? SMF30EAR { get { return data.Length < 88 ? (uint?)null : fullword.to_int(data, 84); } }

        [Field(Offset = 76)]
        public uint? SMF30ERG { get { return data.Length < 80 ? (uint?)null : fullword.to_int(data, 76); } }

        [Field(Offset = 92)]
        public uint? SMF30EUR { get { return data.Length < 96 ? (uint?)null : fullword.to_int(data, 92); } }

        [Field(Offset = 48)]
        public uint? SMF30HPI { get { return data.Length < 52 ? (uint?)null : fullword.to_int(data, 48); } }

        [Field(Offset = 56)]
        public uint? SMF30HPO { get { return data.Length < 60 ? (uint?)null : fullword.to_int(data, 56); } }

        [Field(Offset = 128)]
        public uint? SMF30KIA { get { return data.Length < 132 ? (uint?)null : fullword.to_int(data, 128); } }

        [Field(Offset = 136)]
        public uint? SMF30KIE { get { return data.Length < 140 ? (uint?)null : fullword.to_int(data, 136); } }

        [Field(Offset = 132)]
        public uint? SMF30KOA { get { return data.Length < 136 ? (uint?)null : fullword.to_int(data, 132); } }

        [Field(Offset = 140)]
        public uint? SMF30KOE { get { return data.Length < 144 ? (uint?)null : fullword.to_int(data, 140); } }

        [Field(Offset = 52)]
        public uint? SMF30LPI { get { return data.Length < 56 ? (uint?)null : fullword.to_int(data, 52); } }

        [Field(Offset = 20)]
        public uint? SMF30NSW { get { return data.Length < 24 ? (uint?)null : fullword.to_int(data, 20); } }

        /// <summary>
        /// SMF30PAI at 152 and SMF30PEI at 156 are the highest offsets here; a 160-byte array makes
        /// every getter in this section return a value.
        /// </summary>
        [Field(Offset = 152)]
        public uint? SMF30PAI { get { return data.Length < 156 ? (uint?)null : fullword.to_int(data, 152); } }

        [Field(Offset = 156)]
        public uint? SMF30PEI { get { return data.Length < 160 ? (uint?)null : fullword.to_int(data, 156); } }

        /// <summary>
        /// SMF30PGI at 8 and SMF30PGO at 12 are the first fullwords after the two halfwords at 4
        /// and 6.
        /// </summary>
        [Field(Offset = 8)]
        public uint? SMF30PGI { get { return data.Length < 12 ? (uint?)null : fullword.to_int(data, 8); } }

        [Field(Offset = 12)]
        public uint? SMF30PGO { get { return data.Length < 16 ? (uint?)null : fullword.to_int(data, 12); } }

        [Field(Offset = 104)]
        public uint? SMF30PIE { get { return data.Length < 108 ? (uint?)null : fullword.to_int(data, 104); } }

        [Field(Offset = 108)]
        public uint? SMF30POE { get { return data.Length < 112 ? (uint?)null : fullword.to_int(data, 108); } }

        /// <summary>
        /// Halfword at 4 read as ushort?; together with SMF30SYS at 6, it needs an 8-byte array for
        /// both to return values.
        /// </summary>
        [Field(Offset = 4)]
        public ushort? SMF30PRV { get { return data.Length < 6 ? (ushort?)null : halfword.to_int(data, 4); } }

        [Field(Offset = 24)]
        public uint? SMF30PSI { get { return data.Length < 28 ? (uint?)null : fullword.to_int(data, 24); } }

        [Field(Offset = 28)]
        public uint? SMF30PSO { get { return data.Length < 32 ? (uint?)null : fullword.to_int(data, 28); } }

        [Field(Offset = 60)]
        public uint? SMF30PST { get { return data.Length < 64 ? (uint?)null : fullword.to_int(data, 60); } }

        [Field(Offset = 72)]
        public uint? SMF30RGB { get { return data.Length < 76 ? (uint?)null : fullword.to_int(data, 72); } }

        [Field(Offset = 96)]
        public uint? SMF30RGN { get { return data.Length < 100 ? (uint?)null : fullword.to_int(data, 96); } }

        [Field(Offset = 6)]
        public ushort? SMF30SYS { get { return data.Length < 8 ? (ushort?)null : halfword.to_int(data, 6); } }

        [Field(Offset = 88)]
        public uint? SMF30URB { get { return data.Length < 92 ? (uint?)null : fullword.to_int(data, 88); } }

        /// <summary>
        /// SMF30VPI, SMF30VPO and SMF30VPR occupy bytes 32 to 43 in that order, matching their
        /// listing.
        /// </summary>
        [Field(Offset = 32)]
        public uint? SMF30VPI { get { return data.Length < 36 ? (uint?)null : fullword.to_int(data, 32); } }

        [Field(Offset = 36)]
        public uint? SMF30VPO { get { return data.Length < 40 ? (uint?)null : fullword.to_int(data, 36); } }

        [Field(Offset = 40)]
        public uint? SMF30VPR { get { return data.Length < 44 ? (uint?)null : fullword.to_int(data, 40); } }
    }

    public partial class SMF30ARMSection
    {
        /// <summary>
        /// This section alternates fullword and packed decimal: SMF30RGT at 48 with this packed
        /// value at 52, then SMF30RWT 56 with SMF30RWD 60, SMF30RYT 64 with SMF30RYD 68, and
        /// SMF30RTT 72 with SMF30RTD 76.
        /// </summary>
        [Field(Offset = 52)]
        public int? SMF30RGD { get { return data.Length < 56 ? (int?)null : (int)PackedDecimal.ReadPackedDecimal(data, 52); } }

        [Field(Offset = 48)]
        public uint? SMF30RGT { get { return data.Length < 52 ? (uint?)null : fullword.to_int(data, 48); } }

        /// <summary>
        /// Packed decimal at 76, the highest offset here; the section needs 80 bytes for every
        /// getter to return a value.
        /// </summary>
        [Field(Offset = 76)]
        public int? SMF30RTD { get { return data.Length < 80 ? (int?)null : (int)PackedDecimal.ReadPackedDecimal(data, 76); } }

        [Field(Offset = 72)]
        public uint? SMF30RTT { get { return data.Length < 76 ? (uint?)null : fullword.to_int(data, 72); } }

        [Field(Offset = 60)]
        public int? SMF30RWD { get { return data.Length < 64 ? (int?)null : (int)PackedDecimal.ReadPackedDecimal(data, 60); } }

        [Field(Offset = 56)]
        public uint? SMF30RWT { get { return data.Length < 60 ? (uint?)null : fullword.to_int(data, 56); } }

        [Field(Offset = 68)]
        public int? SMF30RYD { get { return data.Length < 72 ? (int?)null : (int)PackedDecimal.ReadPackedDecimal(data, 68); } }

        [Field(Offset = 64)]
        public uint? SMF30RYT { get { return data.Length < 68 ? (uint?)null : fullword.to_int(data, 64); } }
    }

    public partial class SMF30MultisystemEnclaveRemoteSystemDataSection
    {
        /// <summary>
        /// Reads four bytes but returns ulong?. fullword.to_int's result converts implicitly to
        /// uint? in the other getters, so the widened value never exceeds 4294967295.
        /// </summary>
        [Field(Offset = 12)]
        public ulong? SMF30MRD { get { return data.Length < 16 ? (ulong?)null : (ulong)fullword.to_int(data, 12); } }

        /// <summary>
        /// Fullword at 16, widened to ulong? like SMF30MRD; both values are present from a 20-byte
        /// array on.
        /// </summary>
        [Field(Offset = 16)]
        public ulong? SMF30MRI { get { return data.Length < 20 ? (ulong?)null : (ulong)fullword.to_int(data, 16); } }
    }

    public partial class SMF30UnixProcessSection
    {
        /// <summary>
        /// Four-byte fullword at 24 widened to ulong?, so its range stays 0 to 4294967295; arrays
        /// under 28 bytes yield null.
        /// </summary>
        [Field(Offset = 24)]
        public ulong? SMF30OST { get { return data.Length < 28 ? (ulong?)null : (ulong)fullword.to_int(data, 24); } }
    }

    public partial class SMF30UsageDataSection
    {
        /// <summary>
        /// SMF30UCT at 56 precedes this fullword at 60 in the data. Both are widened to ulong?, and
        /// reading both together needs 64 bytes.
        /// </summary>
        [Field(Offset = 60)]
        public ulong? SMF30UCS { get { return data.Length < 64 ? (ulong?)null : (ulong)fullword.to_int(data, 60); } }

        [Field(Offset = 56)]
        public ulong? SMF30UCT { get { return data.Length < 60 ? (ulong?)null : (ulong)fullword.to_int(data, 56); } }
    }
}
