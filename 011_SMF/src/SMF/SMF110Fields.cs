using System;

// Raw field getters: offsets and lengths from the Field tables of 001 (smf110); a field that the
// section data does not reach reads as null.

namespace SMF
{
    public partial class SMF110STProductSection
    {
        [Field(Offset = 90)]
        public uint? SMFSTRSD { get { return data.Length < 94 ? (uint?)null : (uint)PackedDecimal.ReadPackedDecimal(data, 90); } }

        [Field(Offset = 94)]
        public ulong? SMFSTRST { get { return data.Length < 98 ? (ulong?)null : (ulong)fullword.to_int(data, 94); } }
    }

    public partial class SMF110MNProductSection
    {
        [Field(Offset = 90)]
        public int? SMFMNRSD { get { return data.Length < 94 ? (int?)null : (int)PackedDecimal.ReadPackedDecimal(data, 90); } }

        [Field(Offset = 94)]
        public uint? SMFMNRST { get { return data.Length < 98 ? (uint?)null : fullword.to_int(data, 94); } }
    }

    public partial class SMF110Header
    {
        /// Product section triplet of a monitoring record (offset, length, count).
        [Field(Offset = 28)]
        public uint? SMFMNAPS { get { return data.Length < 32 ? (uint?)null : fullword.to_int(data, 28); } }

        [Field(Offset = 32)]
        public ushort? SMFMNLPS { get { return data.Length < 34 ? (ushort?)null : halfword.to_int(data, 32); } }

        [Field(Offset = 34)]
        public int? SMFMNNPS { get { return data.Length < 36 ? (int?)null : (int)halfword.to_int(data, 34); } }

        /// The same triplet of a statistics record.
        [Field(Offset = 28)]
        public uint? SMFSTAPS { get { return data.Length < 32 ? (uint?)null : fullword.to_int(data, 28); } }

        [Field(Offset = 32)]
        public ushort? SMFSTLPS { get { return data.Length < 34 ? (ushort?)null : halfword.to_int(data, 32); } }

        [Field(Offset = 34)]
        public int? SMFSTNPS { get { return data.Length < 36 ? (int?)null : (int)halfword.to_int(data, 34); } }
    }
}
