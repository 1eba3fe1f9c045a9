/*
 * Exposes fields of type 42 headers and sections as typed properties, each read at a fixed offset
 * of the section's data array. Every getter first checks that the array reaches the end of the
 * field: offset plus 2 for a halfword, plus 4 for a fullword or packed value, plus 8 for a
 * doubleword. If it does not, the getter yields null, or 0 for the few plain int properties.
 * Several properties share an offset, so the same bytes appear under different names and sometimes
 * as different types. Nothing is cached, and each get re-reads the array.
 */
using System;

// Raw field getters: offsets and lengths from the Field tables of 001 (smf42); a field that the
// section data does not reach reads as null.

namespace SMF
{
    public partial class SMF4210VolumeSelectionFailureSection
    {
        /// <summary>
        /// The limit is offset plus width, 82 + 2 = 84, so an 83-byte section gives null rather
        /// than reading past the end.
        /// </summary>
        [Field(Offset = 82)]
        public ushort? SMF42DCL { get { return data.Length < 84 ? (ushort?)null : halfword.to_int(data, 82); } }

        /// <summary>
        /// Same halfword rule as SMF42DCL: bytes 114 and 115 must both exist, hence the limit of
        /// 116.
        /// </summary>
        [Field(Offset = 114)]
        public ushort? SMF42MCL { get { return data.Length < 116 ? (ushort?)null : halfword.to_int(data, 114); } }

        /// <summary>
        /// A fullword needs bytes 76 to 79, so the data must be at least 80 long. Declaration order
        /// here does not follow the offsets; each getter stands alone.
        /// </summary>
        [Field(Offset = 76)]
        public uint? SMF42RSP { get { return data.Length < 80 ? (uint?)null : fullword.to_int(data, 76); } }
    }

    public partial class SMF4209B37AbendDataSection
    {
        /// <summary>
        /// Three bytes at 100 to 102 are combined high byte first, so 0x01, 0x02, 0x03 gives
        /// 0x010203 = 66051. The limit of 103 covers the last byte, and the result never exceeds
        /// 0xFFFFFF, so the casts lose no bits.
        /// </summary>
        [Field(Offset = 100)]
        public uint? S42ADRLH { get { return data.Length < 103 ? (uint?)null : (uint)(uint)((data[100] << 16) | (data[101] << 8) | data[102]); } }

        /// <summary>
        /// The guard asks for four bytes at 16 before handing the array to
        /// PackedDecimal.ReadPackedDecimal, whose result is cast to int.
        /// </summary>
        [Field(Offset = 16)]
        public int? S42RDSD { get { return data.Length < 20 ? (int?)null : (int)PackedDecimal.ReadPackedDecimal(data, 16); } }

        /// <summary>
        /// Fullword at 92 to 95, so the limit is 96.
        /// </summary>
        [Field(Offset = 92)]
        public uint? S42TNTRK { get { return data.Length < 96 ? (uint?)null : fullword.to_int(data, 92); } }
    }

    public partial class SMF4221AliasNamesEntry
    {
        /// <summary>
        /// Length prefix of a subtype 21 alias entry. Entries built by SMF42AliasEntries.Split are
        /// always at least 2 bytes long, since their length is 2 plus this prefix, so null arises
        /// only for arrays built some other way.
        /// </summary>
        [Field(Offset = 0)]
        public int? SMF42LAL { get { return data.Length < 2 ? (int?)null : (int)halfword.to_int(data, 0); } }
    }

    public partial class SMF4206DatasetIOStatisticsSection
    {
        /// <summary>
        /// The fullwords of this section sit back to back from offset 0 (S42DSIOR) to 60
        /// (S42DSMXS). They are declared by name rather than by offset, so each limit is simply its
        /// own offset plus 4.
        /// </summary>
        [Field(Offset = 24)]
        public uint? S42DSCND { get { return data.Length < 28 ? (uint?)null : fullword.to_int(data, 24); } }

        [Field(Offset = 28)]
        public uint? S42DSHTS { get { return data.Length < 32 ? (uint?)null : fullword.to_int(data, 28); } }

        [Field(Offset = 48)]
        public uint? S42DSICL { get { return data.Length < 52 ? (uint?)null : fullword.to_int(data, 48); } }

        [Field(Offset = 4)]
        public uint? S42DSIOC { get { return data.Length < 8 ? (uint?)null : fullword.to_int(data, 4); } }

        [Field(Offset = 12)]
        public uint? S42DSIOD { get { return data.Length < 16 ? (uint?)null : fullword.to_int(data, 12); } }

        [Field(Offset = 20)]
        public uint? S42DSION { get { return data.Length < 24 ? (uint?)null : fullword.to_int(data, 20); } }

        [Field(Offset = 8)]
        public uint? S42DSIOP { get { return data.Length < 12 ? (uint?)null : fullword.to_int(data, 8); } }

        [Field(Offset = 16)]
        public uint? S42DSIOQ { get { return data.Length < 20 ? (uint?)null : fullword.to_int(data, 16); } }

        /// <summary>
        /// First field of the section: any data of 4 bytes or more gives a value here, even when
        /// every later property is null.
        /// </summary>
        [Field(Offset = 0)]
        public uint? S42DSIOR { get { return data.Length < 4 ? (uint?)null : fullword.to_int(data, 0); } }

        [Field(Offset = 56)]
        public uint? S42DSMXR { get { return data.Length < 60 ? (uint?)null : fullword.to_int(data, 56); } }

        /// <summary>
        /// Highest offset of the section. Because the fields are contiguous, a value here means
        /// every fullword of the section is readable.
        /// </summary>
        [Field(Offset = 60)]
        public uint? S42DSMXS { get { return data.Length < 64 ? (uint?)null : fullword.to_int(data, 60); } }

        [Field(Offset = 44)]
        public uint? S42DSRLC { get { return data.Length < 48 ? (uint?)null : fullword.to_int(data, 44); } }

        [Field(Offset = 40)]
        public uint? S42DSSEQ { get { return data.Length < 44 ? (uint?)null : fullword.to_int(data, 40); } }

        [Field(Offset = 32)]
        public uint? S42DSWCN { get { return data.Length < 36 ? (uint?)null : fullword.to_int(data, 32); } }

        [Field(Offset = 36)]
        public uint? S42DSWHI { get { return data.Length < 40 ? (uint?)null : fullword.to_int(data, 36); } }
    }

    public partial class SMF4206JobHeaderSection
    {
        /// <summary>
        /// Offsets in this section run from 0 to 43 but are declared by name; each limit is the end
        /// of its field.
        /// </summary>
        [Field(Offset = 36)]
        public ushort? S42JDAML { get { return data.Length < 38 ? (ushort?)null : halfword.to_int(data, 36); } }

        [Field(Offset = 28)]
        public ushort? S42JDDSL { get { return data.Length < 30 ? (ushort?)null : halfword.to_int(data, 28); } }

        /// <summary>
        /// Read through signed_fullword into int?, while the neighbouring fullwords go through
        /// fullword into uint?.
        /// </summary>
        [Field(Offset = 24)]
        public int? S42JDDSO { get { return data.Length < 28 ? (int?)null : signed_fullword.to_int(data, 24); } }

        [Field(Offset = 40)]
        public uint? S42JDGMO { get { return data.Length < 44 ? (uint?)null : fullword.to_int(data, 40); } }

        [Field(Offset = 34)]
        public ushort? S42JDIOL { get { return data.Length < 36 ? (ushort?)null : halfword.to_int(data, 34); } }

        /// <summary>
        /// The eight bytes at 0 to 7 come back as one unsigned 64-bit number through
        /// doubleword.to_int64, not as text, hence the limit of 8.
        /// </summary>
        [Field(Offset = 0)]
        public ulong? S42JDJNM_INT64 { get { return data.Length < 8 ? (ulong?)null : doubleword.to_int64(data, 0); } }

        [Field(Offset = 32)]
        public ushort? S42JDPGN { get { return data.Length < 34 ? (ushort?)null : halfword.to_int(data, 32); } }

        /// <summary>
        /// S42JDRSD and S42JDRSD_INT32 read the same four bytes at 12: this one through
        /// PackedDecimal.ReadPackedDecimal, the other as a plain fullword.
        /// </summary>
        [Field(Offset = 12)]
        public int? S42JDRSD { get { return data.Length < 16 ? (int?)null : (int)PackedDecimal.ReadPackedDecimal(data, 12); } }

        [Field(Offset = 12)]
        public uint? S42JDRSD_INT32 { get { return data.Length < 16 ? (uint?)null : fullword.to_int(data, 12); } }

        /// <summary>
        /// S42JDRST and S42JDRST_INT32 read the same four bytes at 8 in the same way, so they
        /// always return equal values.
        /// </summary>
        [Field(Offset = 8)]
        public uint? S42JDRST { get { return data.Length < 12 ? (uint?)null : fullword.to_int(data, 8); } }

        [Field(Offset = 8)]
        public uint? S42JDRST_INT32 { get { return data.Length < 12 ? (uint?)null : fullword.to_int(data, 8); } }
    }

    public partial class SMF4225MemberRenameNameSection
    {
        /// <summary>
        /// Halfword at 74; the limit of 76 keeps both bytes in range.
        /// </summary>
        [Field(Offset = 74)]
        public int? SMF42QML { get { return data.Length < 76 ? (int?)null : (int)halfword.to_int(data, 74); } }
    }

    public partial class SMF4206AccessMethodStatisticsSection
    {
        /// <summary>
        /// Twelve fullwords sit back to back from 0 to 47. The S42AMS group is at 0 to 15, the
        /// S42AMD group at 16 to 31 and the S42AMZ group at 32 to 47, each limit being offset plus
        /// 4.
        /// </summary>
        [Field(Offset = 16)]
        public uint? S42AMDRB { get { return data.Length < 20 ? (uint?)null : fullword.to_int(data, 16); } }

        [Field(Offset = 20)]
        public uint? S42AMDRR { get { return data.Length < 24 ? (uint?)null : fullword.to_int(data, 20); } }

        [Field(Offset = 24)]
        public uint? S42AMDWB { get { return data.Length < 28 ? (uint?)null : fullword.to_int(data, 24); } }

        [Field(Offset = 28)]
        public uint? S42AMDWR { get { return data.Length < 32 ? (uint?)null : fullword.to_int(data, 28); } }

        [Field(Offset = 0)]
        public uint? S42AMSRB { get { return data.Length < 4 ? (uint?)null : fullword.to_int(data, 0); } }

        [Field(Offset = 4)]
        public uint? S42AMSRR { get { return data.Length < 8 ? (uint?)null : fullword.to_int(data, 4); } }

        [Field(Offset = 8)]
        public uint? S42AMSWB { get { return data.Length < 12 ? (uint?)null : fullword.to_int(data, 8); } }

        [Field(Offset = 12)]
        public uint? S42AMSWR { get { return data.Length < 16 ? (uint?)null : fullword.to_int(data, 12); } }

        [Field(Offset = 32)]
        public uint? S42AMZRB { get { return data.Length < 36 ? (uint?)null : fullword.to_int(data, 32); } }

        [Field(Offset = 36)]
        public uint? S42AMZRR { get { return data.Length < 40 ? (uint?)null : fullword.to_int(data, 36); } }

        [Field(Offset = 40)]
        public uint? S42AMZWB { get { return data.Length < 44 ? (uint?)null : fullword.to_int(data, 40); } }

        /// <summary>
        /// Last field: 48 bytes is the shortest section for which every property of this class is
        /// non-null.
        /// </summary>
        [Field(Offset = 44)]
        public uint? S42AMZWR { get { return data.Length < 48 ? (uint?)null : fullword.to_int(data, 44); } }
    }

    public partial class SMF42Header
    {
        /// <summary>
        /// From offset 36 on, the header is read under several names at once. SMF42ABO, SMF42JHO,
        /// SMF42KN1, SMF42LN1, SMF42PN1, SMF42QN1 and SMF42VSF all read the fullword at 36.
        /// SMF42ABL, SMF42JHL, SMF42KN2, SMF42LN2, SMF42PN2, SMF42QN2 and SMF42VSL all read the
        /// halfword at 40, some as ushort? and some as int?. Each returns whatever those bytes
        /// hold, so the caller must know which layout applies.
        /// </summary>
        [Field(Offset = 40)]
        public ushort? SMF42ABL { get { return data.Length < 42 ? (ushort?)null : halfword.to_int(data, 40); } }

        [Field(Offset = 36)]
        public int? SMF42ABO { get { return data.Length < 40 ? (int?)null : signed_fullword.to_int(data, 36); } }

        [Field(Offset = 40)]
        public ushort? SMF42JHL { get { return data.Length < 42 ? (ushort?)null : halfword.to_int(data, 40); } }

        /// <summary>
        /// A plain int that returns 0 when the header is shorter than 44 bytes, so a short header
        /// and a stored zero look the same. SMF42LN6, SMF42PN6, SMF42QN6, SMF42SMN and SMF42LPS
        /// follow the same rule.
        /// </summary>
        [Field(Offset = 42)]
        public int SMF42JHN { get { return data.Length < 44 ? (int)0 : (int)halfword.to_int(data, 42); } }

        [Field(Offset = 36)]
        public int? SMF42JHO { get { return data.Length < 40 ? (int?)null : signed_fullword.to_int(data, 36); } }

        [Field(Offset = 36)]
        public int? SMF42KN1 { get { return data.Length < 40 ? (int?)null : signed_fullword.to_int(data, 36); } }

        /// <summary>
        /// The KN, LN, PN and QN groups share one pattern: a fullword at 36, halfwords at 40 and
        /// 42, a fullword at 44, and halfwords at 48 and 50. The LN, PN and QN groups go on with a
        /// fullword at 52 and halfwords at 56 and 58.
        /// </summary>
        [Field(Offset = 40)]
        public int? SMF42KN2 { get { return data.Length < 42 ? (int?)null : (int)halfword.to_int(data, 40); } }

        [Field(Offset = 42)]
        public int? SMF42KN3 { get { return data.Length < 44 ? (int?)null : (int)halfword.to_int(data, 42); } }

        [Field(Offset = 44)]
        public int? SMF42KN4 { get { return data.Length < 48 ? (int?)null : signed_fullword.to_int(data, 44); } }

        /// <summary>
        /// The halfwords at 48 and 50 also back SMF42SML and SMF42SMN, and the fullword at 44 also
        /// backs SMF42SMO.
        /// </summary>
        [Field(Offset = 48)]
        public ushort? SMF42KN5 { get { return data.Length < 50 ? (ushort?)null : halfword.to_int(data, 48); } }

        [Field(Offset = 50)]
        public ushort? SMF42KN6 { get { return data.Length < 52 ? (ushort?)null : halfword.to_int(data, 50); } }

        [Field(Offset = 36)]
        public int? SMF42LN1 { get { return data.Length < 40 ? (int?)null : signed_fullword.to_int(data, 36); } }

        [Field(Offset = 40)]
        public int? SMF42LN2 { get { return data.Length < 42 ? (int?)null : (int)halfword.to_int(data, 40); } }

        [Field(Offset = 42)]
        public int? SMF42LN3 { get { return data.Length < 44 ? (int?)null : (int)halfword.to_int(data, 42); } }

        [Field(Offset = 44)]
        public int? SMF42LN4 { get { return data.Length < 48 ? (int?)null : signed_fullword.to_int(data, 44); } }

        [Field(Offset = 48)]
        public int? SMF42LN5 { get { return data.Length < 50 ? (int?)null : (int)halfword.to_int(data, 48); } }

        [Field(Offset = 50)]
        public int SMF42LN6 { get { return data.Length < 52 ? (int)0 : (int)halfword.to_int(data, 50); } }

        /// <summary>
        /// A fullword at 52 needs 56 bytes, so headers of 52 to 55 bytes give SMF42LN6 a value but
        /// this property null.
        /// </summary>
        [Field(Offset = 52)]
        public int? SMF42LN7 { get { return data.Length < 56 ? (int?)null : signed_fullword.to_int(data, 52); } }

        [Field(Offset = 56)]
        public ushort? SMF42LN8 { get { return data.Length < 58 ? (ushort?)null : halfword.to_int(data, 56); } }

        /// <summary>
        /// Offset 58 is the furthest any property of this class reads, so a header of 60 bytes or
        /// more makes every nullable property here non-null.
        /// </summary>
        [Field(Offset = 58)]
        public ushort? SMF42LN9 { get { return data.Length < 60 ? (ushort?)null : halfword.to_int(data, 58); } }

        /// <summary>
        /// Halfword at 32 to 33, just after the signed fullword at 28 to 31 (SMF42OPS). With fewer
        /// than 34 bytes it gives 0, not null.
        /// </summary>
        [Field(Offset = 32)]
        public int SMF42LPS { get { return data.Length < 34 ? (int)0 : (int)halfword.to_int(data, 32); } }

        [Field(Offset = 28)]
        public int? SMF42OPS { get { return data.Length < 32 ? (int?)null : signed_fullword.to_int(data, 28); } }

        [Field(Offset = 36)]
        public int? SMF42PN1 { get { return data.Length < 40 ? (int?)null : signed_fullword.to_int(data, 36); } }

        [Field(Offset = 40)]
        public int? SMF42PN2 { get { return data.Length < 42 ? (int?)null : (int)halfword.to_int(data, 40); } }

        [Field(Offset = 42)]
        public int? SMF42PN3 { get { return data.Length < 44 ? (int?)null : (int)halfword.to_int(data, 42); } }

        [Field(Offset = 44)]
        public int? SMF42PN4 { get { return data.Length < 48 ? (int?)null : signed_fullword.to_int(data, 44); } }

        [Field(Offset = 48)]
        public int? SMF42PN5 { get { return data.Length < 50 ? (int?)null : (int)halfword.to_int(data, 48); } }

        [Field(Offset = 50)]
        public int SMF42PN6 { get { return data.Length < 52 ? (int)0 : (int)halfword.to_int(data, 50); } }

        [Field(Offset = 52)]
        public int? SMF42PN7 { get { return data.Length < 56 ? (int?)null : signed_fullword.to_int(data, 52); } }

        [Field(Offset = 56)]
        public ushort? SMF42PN8 { get { return data.Length < 58 ? (ushort?)null : halfword.to_int(data, 56); } }

        [Field(Offset = 58)]
        public ushort? SMF42PN9 { get { return data.Length < 60 ? (ushort?)null : halfword.to_int(data, 58); } }

        [Field(Offset = 36)]
        public int? SMF42QN1 { get { return data.Length < 40 ? (int?)null : signed_fullword.to_int(data, 36); } }

        [Field(Offset = 40)]
        public int? SMF42QN2 { get { return data.Length < 42 ? (int?)null : (int)halfword.to_int(data, 40); } }

        [Field(Offset = 42)]
        public int? SMF42QN3 { get { return data.Length < 44 ? (int?)null : (int)halfword.to_int(data, 42); } }

        [Field(Offset = 44)]
        public int? SMF42QN4 { get { return data.Length < 48 ? (int?)null : signed_fullword.to_int(data, 44); } }

        [Field(Offset = 48)]
        public int? SMF42QN5 { get { return data.Length < 50 ? (int?)null : (int)halfword.to_int(data, 48); } }

        [Field(Offset = 50)]
        public int SMF42QN6 { get { return data.Length < 52 ? (int)0 : (int)halfword.to_int(data, 50); } }

        [Field(Offset = 52)]
        public int? SMF42QN7 { get { return data.Length < 56 ? (int?)null : signed_fullword.to_int(data, 52); } }

        [Field(Offset = 56)]
        public ushort? SMF42QN8 { get { return data.Length < 58 ? (ushort?)null : halfword.to_int(data, 56); } }

        [Field(Offset = 58)]
        public ushort? SMF42QN9 { get { return data.Length < 60 ? (ushort?)null : halfword.to_int(data, 58); } }

        [Field(Offset = 48)]
        public ushort? SMF42SML { get { return data.Length < 50 ? (ushort?)null : halfword.to_int(data, 48); } }

        /// <summary>
        /// A plain int like SMF42JHN: it gives 0 for a header under 52 bytes.
        /// </summary>
        [Field(Offset = 50)]
        public int SMF42SMN { get { return data.Length < 52 ? (int)0 : (int)halfword.to_int(data, 50); } }

        [Field(Offset = 44)]
        public int? SMF42SMO { get { return data.Length < 48 ? (int?)null : signed_fullword.to_int(data, 44); } }

        [Field(Offset = 36)]
        public int? SMF42VSF { get { return data.Length < 40 ? (int?)null : signed_fullword.to_int(data, 36); } }

        [Field(Offset = 40)]
        public int? SMF42VSL { get { return data.Length < 42 ? (int?)null : (int)halfword.to_int(data, 40); } }
    }

    public partial class SMF42DatasetHeaderSection
    {
        /// <summary>
        /// Signed fullword at 0; any data of 4 bytes or more yields a value.
        /// </summary>
        [Field(Offset = 0)]
        public int? S42DSNXT { get { return data.Length < 4 ? (int?)null : signed_fullword.to_int(data, 0); } }
    }

    public partial class SMF4221MemberDeleteSection
    {
        /// <summary>
        /// A plain int: a section shorter than 76 bytes gives 0 for this halfword at 74, the same
        /// offset that the add/replace and rename sections read as SMF42PML and SMF42QML.
        /// </summary>
        [Field(Offset = 74)]
        public int SMF42LNL { get { return data.Length < 76 ? (int)0 : (int)halfword.to_int(data, 74); } }
    }

    public partial class SMF4224MemberAddReplaceSection
    {
        /// <summary>
        /// Same halfword at 74 as in the delete and rename sections, but nullable here.
        /// </summary>
        [Field(Offset = 74)]
        public int? SMF42PML { get { return data.Length < 76 ? (int?)null : (int)halfword.to_int(data, 74); } }
    }

    public partial class SMF4225OriginalName
    {
        /// <summary>
        /// Length prefix at 0 of this entry, so it needs 2 bytes.
        /// </summary>
        [Field(Offset = 0)]
        public int? SMF42QOL { get { return data.Length < 2 ? (int?)null : (int)halfword.to_int(data, 0); } }
    }

    public partial class SMF4209B37AbendDataSection
    {
        /// Space quantity: the low 3 bytes of S42ASSAT (offset 96).
        [Field(Offset = 97)]
        public uint? S42ASSAT_Space { get { return data.Length < 100 ? (uint?)null : (uint)((data[97] << 16) | (data[98] << 8) | data[99]); } }
    }

    public partial class SMF4206DatasetIOStatisticsSection
    {
        /// <summary>
        /// Declared apart from the other fullwords of this section, it fills the gap between
        /// S42DSICL at 48 and S42DSMXR at 56. The limit is 52 + 4.
        /// </summary>
        [Field(Offset = 52)]
        public uint? S42DSDA0 { get { return data.Length < 56 ? (uint?)null : fullword.to_int(data, 52); } }
    }

    public partial class SMF4210VolumeSelectionFailureSection
    {
        /// Length of the name at 150.
        [Field(Offset = 148)]
        public ushort? SMF42SNL { get { return data.Length < 150 ? (ushort?)null : halfword.to_int(data, 148); } }

        /// Length of the name at 182.
        [Field(Offset = 180)]
        public ushort? SMF42SGL { get { return data.Length < 182 ? (ushort?)null : halfword.to_int(data, 180); } }
    }

    public partial class SMF4224AliasNamesEntry
    {
        /// <summary>
        /// Unlike SMF42LAL of the subtype 21 entry, this length prefix is a plain int, so an array
        /// under 2 bytes gives 0 rather than null. Arrays from SMF42AliasEntries.Split are always
        /// at least 2 bytes.
        /// </summary>
        [Field(Offset = 0)]
        public int SMF42PAL { get { return data.Length < 2 ? (int)0 : (int)halfword.to_int(data, 0); } }
    }
}
