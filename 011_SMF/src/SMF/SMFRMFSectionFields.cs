/*
 * Exposes the fixed-offset fields of the sections of RMF record types 70 to 75, and each getter
 * reads straight from its own section's data. Each getter checks the byte just past its field, so
 * the gap between offset and bound gives the field's width. That is two bytes for halfword reads,
 * three for SMF70SER, four for fullword, signed fullword and ConvertShortFPHex reads, and eight
 * for doubleword and ConvertLongFPHex reads. Most getters return null when data is short, while a
 * few non-nullable ones return 0. In the record headers, fields tend to come in groups of a
 * fullword at n and halfwords at n+4 and n+6, the layout GetProductSection reads for PRS and PRL.
 * Several names read the very same bytes.
 */
using System;

// Raw field getters: offsets and lengths from the Field tables of 001 (rmf, smf70 to smf75); a field that the
// section data does not reach reads as null.

namespace SMF
{
    public partial class SMF70ASIDDataAreaSection
    {
        /// <summary>
        /// A float, not a nullable: data shorter than 8 bytes gives 0, and otherwise the four bytes
        /// at 4 to 7 go through MfData.ConvertShortFPHex and its Value is returned.
        /// </summary>
        [Field(Offset = 4)]
        public float SMF70RTT { get { return data.Length < 8 ? (float)0 : com.lornelor.common.MfData.ConvertShortFPHex(data, 4).Value; } }
    }

    public partial class SMF70CryptographicAcceleratorDataSection
    {
        /// <summary>
        /// Unsigned fullword at 4 to 7, so at least 8 bytes of data are needed and a 7-byte section
        /// gives null.
        /// </summary>
        [Field(Offset = 4)]
        public uint? R7024EN { get { return data.Length < 8 ? (uint?)null : fullword.to_int(data, 4); } }

        /// <summary>
        /// The only double here: eight bytes at 8 to 15 are converted by MfData.ConvertLongFPHex,
        /// so the section needs 16 bytes, not the 12 that a fullword at 8 would need.
        /// </summary>
        [Field(Offset = 8)]
        public double? R7024SF { get { return data.Length < 16 ? (double?)null : com.lornelor.common.MfData.ConvertLongFPHex(data, 8); } }
    }

    public partial class SMF70CPUControlSection
    {
        /// <summary>
        /// SMF70ATD, SMF70ATDS and SMF70ATDI sit at 256, 260 and 264, and each needs its offset
        /// plus four bytes; for example, 259 bytes of data leave SMF70ATD null.
        /// </summary>
        [Field(Offset = 256)]
        public uint? SMF70ATD { get { return data.Length < 260 ? (uint?)null : fullword.to_int(data, 256); } }

        [Field(Offset = 264)]
        public uint? SMF70ATDI { get { return data.Length < 268 ? (uint?)null : fullword.to_int(data, 264); } }

        [Field(Offset = 260)]
        public uint? SMF70ATDS { get { return data.Length < 264 ? (uint?)null : fullword.to_int(data, 260); } }

        /// <summary>
        /// The halfwords SMF70MCP, SMF70ICP and SMF70CCP occupy 218, 220 and 222, right before the
        /// fullwords that start at 224, and each needs only its offset plus two bytes.
        /// </summary>
        [Field(Offset = 222)]
        public ushort? SMF70CCP { get { return data.Length < 224 ? (ushort?)null : halfword.to_int(data, 222); } }

        /// <summary>
        /// SMF70CF, SMF70CFS and SMF70CFI at 244, 248 and 252 follow the same fullword-triple
        /// layout as SMF70MCF, SMF70MCFS and SMF70MCFI at 232 to 243 and SMF70ATD, SMF70ATDS and
        /// SMF70ATDI at 256 to 267.
        /// </summary>
        [Field(Offset = 244)]
        public uint? SMF70CF { get { return data.Length < 248 ? (uint?)null : fullword.to_int(data, 244); } }

        [Field(Offset = 252)]
        public uint? SMF70CFI { get { return data.Length < 256 ? (uint?)null : fullword.to_int(data, 252); } }

        [Field(Offset = 248)]
        public uint? SMF70CFS { get { return data.Length < 252 ? (uint?)null : fullword.to_int(data, 248); } }

        /// <summary>
        /// Fullword at 28 to 31; SMF70CPA_actual and SMF70CPA_scaling_factor further down are
        /// separate fields at 224 and 228, not parts of this one.
        /// </summary>
        [Field(Offset = 28)]
        public uint? SMF70CPA { get { return data.Length < 32 ? (uint?)null : fullword.to_int(data, 28); } }

        /// <summary>
        /// SMF70CPA_actual at 224 and SMF70CPA_scaling_factor at 228 follow the halfwords at 218 to
        /// 223 directly.
        /// </summary>
        [Field(Offset = 224)]
        public uint? SMF70CPA_actual { get { return data.Length < 228 ? (uint?)null : fullword.to_int(data, 224); } }

        [Field(Offset = 228)]
        public uint? SMF70CPA_scaling_factor { get { return data.Length < 232 ? (uint?)null : fullword.to_int(data, 228); } }

        /// <summary>
        /// SMF70DSA at 24 and SMF70IFA at 26 are halfwords ahead of the fullword SMF70CPA at 28.
        /// </summary>
        [Field(Offset = 24)]
        public ushort? SMF70DSA { get { return data.Length < 26 ? (ushort?)null : halfword.to_int(data, 24); } }

        /// <summary>
        /// Read through signed_fullword into an int, unlike the unsigned fullwords around it.
        /// </summary>
        [Field(Offset = 192)]
        public int? SMF70GAU { get { return data.Length < 196 ? (int?)null : signed_fullword.to_int(data, 192); } }

        [Field(Offset = 6)]
        public ushort? SMF70GTS { get { return data.Length < 8 ? (ushort?)null : halfword.to_int(data, 6); } }

        [Field(Offset = 220)]
        public ushort? SMF70ICP { get { return data.Length < 222 ? (ushort?)null : halfword.to_int(data, 220); } }

        [Field(Offset = 26)]
        public ushort? SMF70IFA { get { return data.Length < 28 ? (ushort?)null : halfword.to_int(data, 26); } }

        /// <summary>
        /// SMF70WLA at 32 and SMF70LAC at 36 continue the fullword run after SMF70CPA at 28.
        /// </summary>
        [Field(Offset = 36)]
        public uint? SMF70LAC { get { return data.Length < 40 ? (uint?)null : fullword.to_int(data, 36); } }

        [Field(Offset = 232)]
        public uint? SMF70MCF { get { return data.Length < 236 ? (uint?)null : fullword.to_int(data, 232); } }

        [Field(Offset = 240)]
        public uint? SMF70MCFI { get { return data.Length < 244 ? (uint?)null : fullword.to_int(data, 240); } }

        [Field(Offset = 236)]
        public uint? SMF70MCFS { get { return data.Length < 240 ? (uint?)null : fullword.to_int(data, 236); } }

        [Field(Offset = 218)]
        public ushort? SMF70MCP { get { return data.Length < 220 ? (ushort?)null : halfword.to_int(data, 218); } }

        [Field(Offset = 148)]
        public uint? SMF70MCR { get { return data.Length < 152 ? (uint?)null : fullword.to_int(data, 148); } }

        /// <summary>
        /// First field of the section: data of 2 or more bytes yields a value, and a 0- or 1-byte
        /// section gives null.
        /// </summary>
        [Field(Offset = 0)]
        public ushort? SMF70MOD { get { return data.Length < 2 ? (ushort?)null : halfword.to_int(data, 0); } }

        [Field(Offset = 152)]
        public uint? SMF70MPR { get { return data.Length < 156 ? (uint?)null : fullword.to_int(data, 152); } }

        [Field(Offset = 156)]
        public uint? SMF70MTR { get { return data.Length < 160 ? (uint?)null : fullword.to_int(data, 156); } }

        /// <summary>
        /// SMF70NCR, SMF70NPR and SMF70NTR at 204, 208 and 212 follow the same pattern as SMF70MCR,
        /// SMF70MPR and SMF70MTR at 148, 152 and 156.
        /// </summary>
        [Field(Offset = 204)]
        public uint? SMF70NCR { get { return data.Length < 208 ? (uint?)null : fullword.to_int(data, 204); } }

        [Field(Offset = 208)]
        public uint? SMF70NPR { get { return data.Length < 212 ? (uint?)null : fullword.to_int(data, 208); } }

        [Field(Offset = 188)]
        public uint? SMF70NRM { get { return data.Length < 192 ? (uint?)null : fullword.to_int(data, 188); } }

        [Field(Offset = 212)]
        public uint? SMF70NTR { get { return data.Length < 216 ? (uint?)null : fullword.to_int(data, 212); } }

        /// <summary>
        /// SMF70PMI, SMF70PMU, SMF70PMW and SMF70PMP are fullwords at 96, 100, 104 and 108, in that
        /// order.
        /// </summary>
        [Field(Offset = 96)]
        public uint? SMF70PMI { get { return data.Length < 100 ? (uint?)null : fullword.to_int(data, 96); } }

        /// <summary>
        /// SMF70PMT (112) and SMF70PML (114) split the four bytes after SMF70PMP, so 115 bytes of
        /// data yield SMF70PMT but leave SMF70PML null.
        /// </summary>
        [Field(Offset = 114)]
        public ushort? SMF70PML { get { return data.Length < 116 ? (ushort?)null : halfword.to_int(data, 114); } }

        [Field(Offset = 108)]
        public uint? SMF70PMP { get { return data.Length < 112 ? (uint?)null : fullword.to_int(data, 108); } }

        [Field(Offset = 112)]
        public ushort? SMF70PMT { get { return data.Length < 114 ? (ushort?)null : halfword.to_int(data, 112); } }

        [Field(Offset = 100)]
        public uint? SMF70PMU { get { return data.Length < 104 ? (uint?)null : fullword.to_int(data, 100); } }

        [Field(Offset = 104)]
        public uint? SMF70PMW { get { return data.Length < 108 ? (uint?)null : fullword.to_int(data, 104); } }

        [Field(Offset = 64)]
        public ushort? SMF70SUP { get { return data.Length < 66 ? (ushort?)null : halfword.to_int(data, 64); } }

        [Field(Offset = 32)]
        public uint? SMF70WLA { get { return data.Length < 36 ? (uint?)null : fullword.to_int(data, 32); } }

        [Field(Offset = 160)]
        public uint? SMF70ZEP { get { return data.Length < 164 ? (uint?)null : fullword.to_int(data, 160); } }
    }

    public partial class SMF70LogicalCoreDataSection
    {
        /// <summary>
        /// The core ID is a halfword at 0 to 1 returned as ushort?, while SMF70_CPU_NUM at 6 is
        /// widened to int?; both come from the same halfword reader.
        /// </summary>
        [Field(Offset = 0)]
        public ushort? SMF70_CORE_ID { get { return data.Length < 2 ? (ushort?)null : halfword.to_int(data, 0); } }

        [Field(Offset = 6)]
        public int? SMF70_CPU_NUM { get { return data.Length < 8 ? (int?)null : (int)halfword.to_int(data, 6); } }

        /// <summary>
        /// Fullword at 12 to 15, so a logical core section needs 16 bytes for all three getters to
        /// have values.
        /// </summary>
        [Field(Offset = 12)]
        public uint? SMF70_LPAR_BUSY { get { return data.Length < 16 ? (uint?)null : fullword.to_int(data, 12); } }
    }

    public partial class SMF70PRISMPartitionDataSection
    {
        [Field(Offset = 16)]
        public uint? SMF70BDA { get { return data.Length < 20 ? (uint?)null : fullword.to_int(data, 16); } }

        /// <summary>
        /// SMF70BDN at 10, SMF70BDS at 12 and SMF70BDA at 16 sit back to back, so a 14-byte section
        /// yields SMF70BDN but null for the other two.
        /// </summary>
        [Field(Offset = 10)]
        public ushort? SMF70BDN { get { return data.Length < 12 ? (ushort?)null : halfword.to_int(data, 10); } }

        [Field(Offset = 12)]
        public uint? SMF70BDS { get { return data.Length < 16 ? (uint?)null : fullword.to_int(data, 12); } }

        /// <summary>
        /// SMF70CSF at 40, SMF70ESF at 48, SMF70MSU at 52 and SMF70GMU at 68 are independent
        /// unsigned fullwords, and none of these getters reads bytes 44 to 47 or 56 to 67.
        /// </summary>
        [Field(Offset = 40)]
        public uint? SMF70CSF { get { return data.Length < 44 ? (uint?)null : fullword.to_int(data, 40); } }

        [Field(Offset = 48)]
        public uint? SMF70ESF { get { return data.Length < 52 ? (uint?)null : fullword.to_int(data, 48); } }

        [Field(Offset = 68)]
        public uint? SMF70GMU { get { return data.Length < 72 ? (uint?)null : fullword.to_int(data, 68); } }

        [Field(Offset = 52)]
        public uint? SMF70MSU { get { return data.Length < 56 ? (uint?)null : fullword.to_int(data, 52); } }
    }

    public partial class SMF70Header
    {
        /// <summary>
        /// SMF7023L reads the same halfword at 40 as the non-nullable SMF70CCL below; on data under
        /// 42 bytes this one gives null and SMF70CCL gives 0.
        /// </summary>
        [Field(Offset = 40)]
        public int? SMF7023L { get { return data.Length < 42 ? (int?)null : (int)halfword.to_int(data, 40); } }

        [Field(Offset = 42)]
        public int? SMF7023N { get { return data.Length < 44 ? (int?)null : (int)halfword.to_int(data, 42); } }

        /// <summary>
        /// SMF7023S and SMF70CCS both read bytes 36 to 39, this one as an unsigned uint? and
        /// SMF70CCS as a signed int?.
        /// </summary>
        [Field(Offset = 36)]
        public uint? SMF7023S { get { return data.Length < 40 ? (uint?)null : fullword.to_int(data, 36); } }

        [Field(Offset = 48)]
        public int? SMF7024L { get { return data.Length < 50 ? (int?)null : (int)halfword.to_int(data, 48); } }

        [Field(Offset = 50)]
        public int? SMF7024N { get { return data.Length < 52 ? (int?)null : (int)halfword.to_int(data, 50); } }

        /// <summary>
        /// SMF7024S, SMF7024L and SMF7024N at 44, 48 and 50 share their bytes with SMF70CPS,
        /// SMF70CPL and SMF70CPN.
        /// </summary>
        [Field(Offset = 44)]
        public uint? SMF7024S { get { return data.Length < 48 ? (uint?)null : fullword.to_int(data, 44); } }

        [Field(Offset = 56)]
        public int? SMF702CL { get { return data.Length < 58 ? (int?)null : (int)halfword.to_int(data, 56); } }

        [Field(Offset = 58)]
        public int? SMF702CN { get { return data.Length < 60 ? (int?)null : (int)halfword.to_int(data, 58); } }

        /// <summary>
        /// SMF702CS, SMF702CL and SMF702CN at 52, 56 and 58 overlap SMF70ASS, SMF70ASL and SMF70ASN
        /// exactly.
        /// </summary>
        [Field(Offset = 52)]
        public uint? SMF702CS { get { return data.Length < 56 ? (uint?)null : fullword.to_int(data, 52); } }

        [Field(Offset = 56)]
        public int? SMF70ASL { get { return data.Length < 58 ? (int?)null : (int)halfword.to_int(data, 56); } }

        [Field(Offset = 58)]
        public int? SMF70ASN { get { return data.Length < 60 ? (int?)null : (int)halfword.to_int(data, 58); } }

        [Field(Offset = 52)]
        public uint? SMF70ASS { get { return data.Length < 56 ? (uint?)null : fullword.to_int(data, 52); } }

        [Field(Offset = 64)]
        public int? SMF70BCL { get { return data.Length < 66 ? (int?)null : (int)halfword.to_int(data, 64); } }

        [Field(Offset = 66)]
        public int? SMF70BCN { get { return data.Length < 68 ? (int?)null : (int)halfword.to_int(data, 66); } }

        [Field(Offset = 60)]
        public uint? SMF70BCS { get { return data.Length < 64 ? (uint?)null : fullword.to_int(data, 60); } }

        /// <summary>
        /// The SMF70BV group has only the fullword at 68 and the halfword at 72, and no getter
        /// reads bytes 74 to 75, where the other groups keep their third field.
        /// </summary>
        [Field(Offset = 72)]
        public int? SMF70BVL { get { return data.Length < 74 ? (int?)null : (int)halfword.to_int(data, 72); } }

        [Field(Offset = 68)]
        public uint? SMF70BVS { get { return data.Length < 72 ? (uint?)null : fullword.to_int(data, 68); } }

        /// <summary>
        /// Non-nullable: a header shorter than 42 bytes gives 0, the same result as a stored zero.
        /// </summary>
        [Field(Offset = 40)]
        public int SMF70CCL { get { return data.Length < 42 ? (int)0 : (int)halfword.to_int(data, 40); } }

        [Field(Offset = 42)]
        public int SMF70CCN { get { return data.Length < 44 ? (int)0 : (int)halfword.to_int(data, 42); } }

        /// <summary>
        /// Signed fullword at 36; with SMF70CCL at 40 and SMF70CCN at 42 it forms the first group
        /// in the n, n+4, n+6 layout.
        /// </summary>
        [Field(Offset = 36)]
        public int? SMF70CCS { get { return data.Length < 40 ? (int?)null : signed_fullword.to_int(data, 36); } }

        [Field(Offset = 80)]
        public int? SMF70CNL { get { return data.Length < 82 ? (int?)null : (int)halfword.to_int(data, 80); } }

        [Field(Offset = 82)]
        public int? SMF70CNN { get { return data.Length < 84 ? (int?)null : (int)halfword.to_int(data, 82); } }

        [Field(Offset = 76)]
        public uint? SMF70CNS { get { return data.Length < 80 ? (uint?)null : fullword.to_int(data, 76); } }

        [Field(Offset = 88)]
        public int? SMF70COL { get { return data.Length < 90 ? (int?)null : (int)halfword.to_int(data, 88); } }

        [Field(Offset = 90)]
        public int? SMF70CON { get { return data.Length < 92 ? (int?)null : (int)halfword.to_int(data, 90); } }

        /// <summary>
        /// SMF70COS is a signed int?, unlike the fullwords SMF70CNS, SMF70BVS and SMF70BCS of the
        /// groups before it.
        /// </summary>
        [Field(Offset = 84)]
        public int? SMF70COS { get { return data.Length < 88 ? (int?)null : signed_fullword.to_int(data, 84); } }

        [Field(Offset = 48)]
        public int? SMF70CPL { get { return data.Length < 50 ? (int?)null : (int)halfword.to_int(data, 48); } }

        /// <summary>
        /// Non-nullable like SMF70CCN, so its group partner SMF70CPL can have a value while this
        /// one reads 0; for example, a 50-byte header gives a value for SMF70CPL but 0 here.
        /// </summary>
        [Field(Offset = 50)]
        public int SMF70CPN { get { return data.Length < 52 ? (int)0 : (int)halfword.to_int(data, 50); } }

        [Field(Offset = 44)]
        public uint? SMF70CPS { get { return data.Length < 48 ? (uint?)null : fullword.to_int(data, 44); } }

        /// <summary>
        /// Fullword at 28 to 31, the same position that GetProductSection reads from the raw
        /// record.
        /// </summary>
        [Field(Offset = 28)]
        public uint? SMF70PRS { get { return data.Length < 32 ? (uint?)null : fullword.to_int(data, 28); } }
    }

    public partial class SMF70CPUDataSection
    {
        /// <summary>
        /// The three bytes at 12, 13 and 14 are combined high byte first, so 0x12, 0x34 and 0x56
        /// give 0x123456, which is 1193046. The result is at most 0xFFFFFF, so the casts through
        /// uint to int never give a negative number.
        /// </summary>
        [Field(Offset = 12)]
        public int? SMF70SER { get { return data.Length < 15 ? (int?)null : (int)(uint)((data[12] << 16) | (data[13] << 8) | data[14]); } }
    }

    public partial class SMF71Header
    {
        /// <summary>
        /// SMF71PDS at 36, SMF71PDL at 40 and SMF71PDN at 42 follow the fullword-then-two-halfwords
        /// layout, and SMF71PDS is read signed.
        /// </summary>
        [Field(Offset = 40)]
        public int? SMF71PDL { get { return data.Length < 42 ? (int?)null : (int)halfword.to_int(data, 40); } }

        [Field(Offset = 42)]
        public int? SMF71PDN { get { return data.Length < 44 ? (int?)null : (int)halfword.to_int(data, 42); } }

        [Field(Offset = 36)]
        public int? SMF71PDS { get { return data.Length < 40 ? (int?)null : signed_fullword.to_int(data, 36); } }

        /// <summary>
        /// Halfword at 24 to 25 widened to int. It is non-nullable, so data under 26 bytes returns
        /// 0, where SMF75TRN at the same offset in SMF75Header returns null.
        /// </summary>
        [Field(Offset = 24)]
        public int SMF71TRN { get { return data.Length < 26 ? (int)0 : (int)halfword.to_int(data, 24); } }
    }

    public partial class SMF7203WorkloadManagerControlSection
    {
        /// <summary>
        /// With data of exactly 176 bytes, R723MADJ at 172 to 175 has a value while R723NFFI and
        /// R723NFFS at 240 and 244 stay null.
        /// </summary>
        [Field(Offset = 172)]
        public uint? R723MADJ { get { return data.Length < 176 ? (uint?)null : fullword.to_int(data, 172); } }

        /// <summary>
        /// The only halfword getter of this section: R723MCPG at 160 to 161 returns ushort?.
        /// </summary>
        [Field(Offset = 160)]
        public ushort? R723MCPG { get { return data.Length < 162 ? (ushort?)null : halfword.to_int(data, 160); } }

        /// <summary>
        /// R723MCPU, R723MIOC, R723MMSO, R723MSRB and R723MTVL are consecutive fullwords from 52 to
        /// 71, and R723MTVN, declared further down, continues the run at 72.
        /// </summary>
        [Field(Offset = 52)]
        public uint? R723MCPU { get { return data.Length < 56 ? (uint?)null : fullword.to_int(data, 52); } }

        [Field(Offset = 56)]
        public uint? R723MIOC { get { return data.Length < 60 ? (uint?)null : fullword.to_int(data, 56); } }

        [Field(Offset = 60)]
        public uint? R723MMSO { get { return data.Length < 64 ? (uint?)null : fullword.to_int(data, 60); } }

        [Field(Offset = 64)]
        public uint? R723MSRB { get { return data.Length < 68 ? (uint?)null : fullword.to_int(data, 64); } }

        [Field(Offset = 68)]
        public uint? R723MTVL { get { return data.Length < 72 ? (uint?)null : fullword.to_int(data, 68); } }

        [Field(Offset = 240)]
        public uint? R723NFFI { get { return data.Length < 244 ? (uint?)null : fullword.to_int(data, 240); } }

        [Field(Offset = 244)]
        public uint? R723NFFS { get { return data.Length < 248 ? (uint?)null : fullword.to_int(data, 244); } }
    }

    public partial class SMF72Header
    {
        [Field(Offset = 40)]
        public ushort? SMF72CPL { get { return data.Length < 42 ? (ushort?)null : halfword.to_int(data, 40); } }

        /// <summary>
        /// Non-nullable uint: the halfword is cast to uint and short data gives 0; SMF72WMN reads
        /// the same bytes 42 to 43.
        /// </summary>
        [Field(Offset = 42)]
        public uint SMF72CPN { get { return data.Length < 44 ? (uint)0 : (uint)halfword.to_int(data, 42); } }

        /// <summary>
        /// SMF72CPS and SMF72WMS both read bytes 36 to 39, as do SMF72CPL and SMF72WML at 40 and
        /// SMF72CPN and SMF72WMN at 42.
        /// </summary>
        [Field(Offset = 36)]
        public uint? SMF72CPS { get { return data.Length < 40 ? (uint?)null : fullword.to_int(data, 36); } }

        [Field(Offset = 56)]
        public ushort? SMF72RGL { get { return data.Length < 58 ? (ushort?)null : halfword.to_int(data, 56); } }

        /// <summary>
        /// SMF72RGN is the only N field of this header returned as a nullable int; the others are
        /// non-nullable uint that give 0 on short data.
        /// </summary>
        [Field(Offset = 58)]
        public int? SMF72RGN { get { return data.Length < 60 ? (int?)null : (int)halfword.to_int(data, 58); } }

        [Field(Offset = 52)]
        public uint? SMF72RGS { get { return data.Length < 56 ? (uint?)null : fullword.to_int(data, 52); } }

        [Field(Offset = 72)]
        public ushort? SMF72RTL { get { return data.Length < 74 ? (ushort?)null : halfword.to_int(data, 72); } }

        [Field(Offset = 74)]
        public uint SMF72RTN { get { return data.Length < 76 ? (uint)0 : (uint)halfword.to_int(data, 74); } }

        [Field(Offset = 68)]
        public uint? SMF72RTS { get { return data.Length < 72 ? (uint?)null : fullword.to_int(data, 68); } }

        [Field(Offset = 64)]
        public ushort? SMF72SCL { get { return data.Length < 66 ? (ushort?)null : halfword.to_int(data, 64); } }

        [Field(Offset = 66)]
        public uint SMF72SCN { get { return data.Length < 68 ? (uint)0 : (uint)halfword.to_int(data, 66); } }

        [Field(Offset = 60)]
        public uint? SMF72SCS { get { return data.Length < 64 ? (uint?)null : fullword.to_int(data, 60); } }

        /// <summary>
        /// SMF72SPS and SMF72SSS read the same fullword at 44 to 47, ahead of SMF72SSL at 48 and
        /// SMF72SSN at 50.
        /// </summary>
        [Field(Offset = 44)]
        public uint? SMF72SPS { get { return data.Length < 48 ? (uint?)null : fullword.to_int(data, 44); } }

        [Field(Offset = 48)]
        public ushort? SMF72SSL { get { return data.Length < 50 ? (ushort?)null : halfword.to_int(data, 48); } }

        [Field(Offset = 50)]
        public uint SMF72SSN { get { return data.Length < 52 ? (uint)0 : (uint)halfword.to_int(data, 50); } }

        [Field(Offset = 44)]
        public uint? SMF72SSS { get { return data.Length < 48 ? (uint?)null : fullword.to_int(data, 44); } }

        [Field(Offset = 40)]
        public ushort? SMF72WML { get { return data.Length < 42 ? (ushort?)null : halfword.to_int(data, 40); } }

        [Field(Offset = 42)]
        public uint SMF72WMN { get { return data.Length < 44 ? (uint)0 : (uint)halfword.to_int(data, 42); } }

        [Field(Offset = 36)]
        public uint? SMF72WMS { get { return data.Length < 40 ? (uint?)null : fullword.to_int(data, 36); } }

        /// <summary>
        /// SMF72WRS, SMF72WRL and SMF72WRN at 76, 80 and 82 end the header's groups, so the header
        /// needs 84 bytes for all of them to have values.
        /// </summary>
        [Field(Offset = 80)]
        public ushort? SMF72WRL { get { return data.Length < 82 ? (ushort?)null : halfword.to_int(data, 80); } }

        [Field(Offset = 82)]
        public uint SMF72WRN { get { return data.Length < 84 ? (uint)0 : (uint)halfword.to_int(data, 82); } }

        [Field(Offset = 76)]
        public uint? SMF72WRS { get { return data.Length < 80 ? (uint?)null : fullword.to_int(data, 76); } }
    }

    public partial class SMF73Header
    {
        [Field(Offset = 40)]
        public int? SMF73HIL { get { return data.Length < 42 ? (int?)null : (int)halfword.to_int(data, 40); } }

        [Field(Offset = 42)]
        public int? SMF73HIN { get { return data.Length < 44 ? (int?)null : (int)halfword.to_int(data, 42); } }

        /// <summary>
        /// SMF73HIS, SMF73HIL and SMF73HIN at 36, 40 and 42, and SMF73HPS, SMF73HPL and SMF73HPN at
        /// 44, 48 and 50, form two back-to-back groups of the usual layout.
        /// </summary>
        [Field(Offset = 36)]
        public uint? SMF73HIS { get { return data.Length < 40 ? (uint?)null : fullword.to_int(data, 36); } }

        [Field(Offset = 48)]
        public int? SMF73HPL { get { return data.Length < 50 ? (int?)null : (int)halfword.to_int(data, 48); } }

        [Field(Offset = 50)]
        public int? SMF73HPN { get { return data.Length < 52 ? (int?)null : (int)halfword.to_int(data, 50); } }

        [Field(Offset = 44)]
        public uint? SMF73HPS { get { return data.Length < 48 ? (uint?)null : fullword.to_int(data, 44); } }

        /// <summary>
        /// Fullword at 28 to 31, as in SMF70PRS; it is nullable here, whereas
        /// SMFRMFHeader.SMFRMFPRS at the same offset returns 0 on short data.
        /// </summary>
        [Field(Offset = 28)]
        public uint? SMF73PRS { get { return data.Length < 32 ? (uint?)null : fullword.to_int(data, 28); } }
    }

    public partial class SMF7401ControlDataSection
    {
        /// <summary>
        /// SMF74NXT at 0, SMF74TOT at 2 and SMF74GEN at 4 are three halfwords at the start of the
        /// section, and no getter here reads bytes 6 to 11.
        /// </summary>
        [Field(Offset = 4)]
        public ushort? SMF74GEN { get { return data.Length < 6 ? (ushort?)null : halfword.to_int(data, 4); } }

        [Field(Offset = 96)]
        public uint? SMF74MCT { get { return data.Length < 100 ? (uint?)null : fullword.to_int(data, 96); } }

        [Field(Offset = 0)]
        public ushort? SMF74NXT { get { return data.Length < 2 ? (ushort?)null : halfword.to_int(data, 0); } }

        /// <summary>
        /// SMF74S15, SMF74SRC and SMF74SRS are fullwords at 12, 16 and 20, followed by the halfword
        /// SMF74TSR at 24, while SMF74MCT sits far apart at 96.
        /// </summary>
        [Field(Offset = 12)]
        public uint? SMF74S15 { get { return data.Length < 16 ? (uint?)null : fullword.to_int(data, 12); } }

        [Field(Offset = 16)]
        public uint? SMF74SRC { get { return data.Length < 20 ? (uint?)null : fullword.to_int(data, 16); } }

        [Field(Offset = 20)]
        public uint? SMF74SRS { get { return data.Length < 24 ? (uint?)null : fullword.to_int(data, 20); } }

        [Field(Offset = 2)]
        public ushort? SMF74TOT { get { return data.Length < 4 ? (ushort?)null : halfword.to_int(data, 2); } }

        [Field(Offset = 24)]
        public ushort? SMF74TSR { get { return data.Length < 26 ? (ushort?)null : halfword.to_int(data, 24); } }
    }

    public partial class SMF74Header
    {
        [Field(Offset = 72)]
        public ushort? SMF7451L { get { return data.Length < 74 ? (ushort?)null : halfword.to_int(data, 72); } }

        [Field(Offset = 74)]
        public int? SMF7451N { get { return data.Length < 76 ? (int?)null : (int)halfword.to_int(data, 74); } }

        /// <summary>
        /// The SMF745 groups use an O name for the fullword, read signed, with L and N halfwords at
        /// +4 and +6; here SMF7451O is at 68, with SMF7451L at 72 and SMF7451N at 74.
        /// </summary>
        [Field(Offset = 68)]
        public int? SMF7451O { get { return data.Length < 72 ? (int?)null : signed_fullword.to_int(data, 68); } }

        [Field(Offset = 40)]
        public int? SMF745CL { get { return data.Length < 42 ? (int?)null : (int)halfword.to_int(data, 40); } }

        [Field(Offset = 42)]
        public int? SMF745CN { get { return data.Length < 44 ? (int?)null : (int)halfword.to_int(data, 42); } }

        [Field(Offset = 36)]
        public int? SMF745CO { get { return data.Length < 40 ? (int?)null : signed_fullword.to_int(data, 36); } }

        /// <summary>
        /// SMF745DL and SMF74DDL read the same halfword at 48 as ushort?, while SMF745DN and
        /// SMF74DDN at 50 are widened to int?.
        /// </summary>
        [Field(Offset = 48)]
        public ushort? SMF745DL { get { return data.Length < 50 ? (ushort?)null : halfword.to_int(data, 48); } }

        [Field(Offset = 50)]
        public int? SMF745DN { get { return data.Length < 52 ? (int?)null : (int)halfword.to_int(data, 50); } }

        /// <summary>
        /// SMF745DO (signed int?) and SMF74DDS (unsigned uint?) read the same bytes 44 to 47, as
        /// SMF745CO and SMF74DCS do with bytes 36 to 39.
        /// </summary>
        [Field(Offset = 44)]
        public int? SMF745DO { get { return data.Length < 48 ? (int?)null : signed_fullword.to_int(data, 44); } }

        [Field(Offset = 64)]
        public int? SMF745SL { get { return data.Length < 66 ? (int?)null : (int)halfword.to_int(data, 64); } }

        [Field(Offset = 66)]
        public int? SMF745SN { get { return data.Length < 68 ? (int?)null : (int)halfword.to_int(data, 66); } }

        [Field(Offset = 60)]
        public int? SMF745SO { get { return data.Length < 64 ? (int?)null : signed_fullword.to_int(data, 60); } }

        /// <summary>
        /// SMF745XL at 56 and SMF745SL at 64 differ in type, ushort? and int?, though both read a
        /// halfword.
        /// </summary>
        [Field(Offset = 56)]
        public ushort? SMF745XL { get { return data.Length < 58 ? (ushort?)null : halfword.to_int(data, 56); } }

        [Field(Offset = 58)]
        public int? SMF745XN { get { return data.Length < 60 ? (int?)null : (int)halfword.to_int(data, 58); } }

        [Field(Offset = 52)]
        public int? SMF745XO { get { return data.Length < 56 ? (int?)null : signed_fullword.to_int(data, 52); } }

        [Field(Offset = 40)]
        public int? SMF74DCL { get { return data.Length < 42 ? (int?)null : (int)halfword.to_int(data, 40); } }

        [Field(Offset = 42)]
        public int? SMF74DCN { get { return data.Length < 44 ? (int?)null : (int)halfword.to_int(data, 42); } }

        [Field(Offset = 36)]
        public uint? SMF74DCS { get { return data.Length < 40 ? (uint?)null : fullword.to_int(data, 36); } }

        [Field(Offset = 48)]
        public ushort? SMF74DDL { get { return data.Length < 50 ? (ushort?)null : halfword.to_int(data, 48); } }

        [Field(Offset = 50)]
        public int? SMF74DDN { get { return data.Length < 52 ? (int?)null : (int)halfword.to_int(data, 50); } }

        [Field(Offset = 44)]
        public uint? SMF74DDS { get { return data.Length < 48 ? (uint?)null : fullword.to_int(data, 44); } }
    }

    public partial class SMF75Header
    {
        /// <summary>
        /// SMF75PSS at 36, SMF75PSL at 40 and SMF75PSN at 42 form one group: SMF75PSS is signed,
        /// SMF75PSL stays ushort? and SMF75PSN is widened to int?.
        /// </summary>
        [Field(Offset = 40)]
        public ushort? SMF75PSL { get { return data.Length < 42 ? (ushort?)null : halfword.to_int(data, 40); } }

        [Field(Offset = 42)]
        public int? SMF75PSN { get { return data.Length < 44 ? (int?)null : (int)halfword.to_int(data, 42); } }

        [Field(Offset = 36)]
        public int? SMF75PSS { get { return data.Length < 40 ? (int?)null : signed_fullword.to_int(data, 36); } }
    }

    public partial class SMF70ICSFServicesDataSection
    {
        /// <summary>
        /// A lone unsigned fullword at 232 to 235, so data of 235 bytes or less gives null.
        /// </summary>
        [Field(Offset = 232)]
        public uint? R702CDLV { get { return data.Length < 236 ? (uint?)null : fullword.to_int(data, 232); } }
    }

    public partial class SMF70PRISMLogicalProcessorDataSection
    {
        /// <summary>
        /// Both halfwords are widened to int?: SMF70VPA at 8 needs 10 bytes of data and SMF70CIX at
        /// 14 needs 16.
        /// </summary>
        [Field(Offset = 14)]
        public int? SMF70CIX { get { return data.Length < 16 ? (int?)null : (int)halfword.to_int(data, 14); } }

        [Field(Offset = 8)]
        public int? SMF70VPA { get { return data.Length < 10 ? (int?)null : (int)halfword.to_int(data, 8); } }
    }

    public partial class SMF7203ServiceReportClassPeriodDataSection
    {
        /// <summary>
        /// R723CCUS at 224 and R723CTOT at 228 are adjacent fullwords, while R723CTOU at 344 needs
        /// data of at least 348 bytes.
        /// </summary>
        [Field(Offset = 224)]
        public uint? R723CCUS { get { return data.Length < 228 ? (uint?)null : fullword.to_int(data, 224); } }

        [Field(Offset = 20)]
        public uint? R723CDUR { get { return data.Length < 24 ? (uint?)null : fullword.to_int(data, 20); } }

        /// <summary>
        /// R723CPCT at 16 and R723CIMP at 18 are halfwords between R723CVAL at 12 and R723CDUR at
        /// 20; the halfword at 0 is read by this class's constructor, not by a getter.
        /// </summary>
        [Field(Offset = 18)]
        public ushort? R723CIMP { get { return data.Length < 20 ? (ushort?)null : halfword.to_int(data, 18); } }

        [Field(Offset = 16)]
        public ushort? R723CPCT { get { return data.Length < 18 ? (ushort?)null : halfword.to_int(data, 16); } }

        /// <summary>
        /// The only doubleword here: the eight bytes at 200 to 207 are read by doubleword.to_int64
        /// into ulong?, so 207 bytes of data give null.
        /// </summary>
        [Field(Offset = 200)]
        public ulong? R723CTET { get { return data.Length < 208 ? (ulong?)null : doubleword.to_int64(data, 200); } }

        [Field(Offset = 228)]
        public uint? R723CTOT { get { return data.Length < 232 ? (uint?)null : fullword.to_int(data, 228); } }

        [Field(Offset = 344)]
        public uint? R723CTOU { get { return data.Length < 348 ? (uint?)null : fullword.to_int(data, 344); } }

        [Field(Offset = 12)]
        public uint? R723CVAL { get { return data.Length < 16 ? (uint?)null : fullword.to_int(data, 12); } }
    }

    public partial class SMF7401DeviceDataSection
    {
        /// <summary>
        /// An unsigned fullword widened to ulong?, so the value fits in 32 bits even though the
        /// type allows 64; SMF74CNN, SMF74PEN, SMF74DIS, SMF74DVB and SMF74CMR do the same.
        /// </summary>
        [Field(Offset = 36)]
        public ulong? SMF74ATV { get { return data.Length < 40 ? (ulong?)null : (ulong)fullword.to_int(data, 36); } }

        [Field(Offset = 164)]
        public ulong? SMF74CMR { get { return data.Length < 168 ? (ulong?)null : (ulong)fullword.to_int(data, 164); } }

        [Field(Offset = 28)]
        public ulong? SMF74CNN { get { return data.Length < 32 ? (ulong?)null : (ulong)fullword.to_int(data, 28); } }

        [Field(Offset = 40)]
        public ulong? SMF74DIS { get { return data.Length < 44 ? (ulong?)null : (ulong)fullword.to_int(data, 40); } }

        [Field(Offset = 76)]
        public ulong? SMF74DVB { get { return data.Length < 80 ? (ulong?)null : (ulong)fullword.to_int(data, 76); } }

        /// <summary>
        /// A signed fullword widened to long?, keeping its sign; for example, an int of -1 becomes
        /// -1L.
        /// </summary>
        [Field(Offset = 24)]
        public long? SMF74MEC { get { return data.Length < 28 ? (long?)null : (long)signed_fullword.to_int(data, 24); } }

        [Field(Offset = 32)]
        public ulong? SMF74PEN { get { return data.Length < 36 ? (ulong?)null : (ulong)fullword.to_int(data, 32); } }

        /// <summary>
        /// SMF74QUE, SMF74RSV and SMF74SSC stay uint?, while the neighbouring counters are widened
        /// to ulong?.
        /// </summary>
        [Field(Offset = 44)]
        public uint? SMF74QUE { get { return data.Length < 48 ? (uint?)null : fullword.to_int(data, 44); } }

        [Field(Offset = 52)]
        public uint? SMF74RSV { get { return data.Length < 56 ? (uint?)null : fullword.to_int(data, 52); } }

        [Field(Offset = 20)]
        public uint? SMF74SSC { get { return data.Length < 24 ? (uint?)null : fullword.to_int(data, 20); } }
    }

    public partial class SMF7203WorkloadManagerControlSection
    {
        /// Offset and length from the Field table of 001 (r723mtvNum).
        [Field(Offset = 72)]
        public uint? R723MTVN { get { return data.Length < 76 ? (uint?)null : fullword.to_int(data, 72); } }
    }

    public partial class SMF75Header
    {
        /// <summary>
        /// Halfword at 24 to 25 as ushort?; SMF71TRN, at the same offset in SMF71Header, returns 0
        /// instead of null.
        /// </summary>
        [Field(Offset = 24)]
        public ushort? SMF75TRN { get { return data.Length < 26 ? (ushort?)null : halfword.to_int(data, 24); } }
    }
}
