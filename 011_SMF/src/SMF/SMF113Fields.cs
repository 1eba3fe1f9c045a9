/*
 * Nullable getters over fixed offsets of type 113 sections. Each getter checks that the section's
 * data array reaches the end of its field and returns null if it does not. Otherwise it decodes a
 * halfword, a fullword or a packed-decimal value. The getters keep no state, so they can be read
 * in any order.
 */
using System;

// Raw field getters of type 113 (hardware instrumentation); a field that the section data does not
// reach reads as null.

namespace SMF
{
    public partial class SMF113Header
    {
        /// Length of the self-defining section that follows the 28-byte header.
        [Field(Offset = 24)]
        public int? SMF113SDL { get { return data.Length < 26 ? (int?)null : (int)halfword.to_int(data, 24); } }
    }

    public partial class SMF113IdentificationSection
    {
        /// <summary>
        /// SMF113RST at 8 needs 12 bytes and SMF113RSD right after it at 12 needs 16, so an
        /// identification array of 12 to 15 bytes yields the first and null for the second.
        /// </summary>
        [Field(Offset = 8)]
        public uint? SMF113RST { get { return data.Length < 12 ? (uint?)null : fullword.to_int(data, 8); } }

        [Field(Offset = 12)]
        public int? SMF113RSD { get { return data.Length < 16 ? (int?)null : (int)PackedDecimal.ReadPackedDecimal(data, 12); } }
    }

    public partial class SMF11302Header
    {
        [Field(Offset = 20)]
        public ushort? SMF113_2_CTRVN1 { get { return data.Length < 22 ? (ushort?)null : halfword.to_int(data, 20); } }

        [Field(Offset = 22)]
        public ushort? SMF113_2_CTRVN2 { get { return data.Length < 24 ? (ushort?)null : halfword.to_int(data, 22); } }

        [Field(Offset = 24)]
        public uint? _SMF113_2_CPSP { get { return data.Length < 28 ? (uint?)null : fullword.to_int(data, 24); } }

        /// <summary>
        /// SMF113_2_CSOF, SMF113_2_CSLN and SMF113_2_CSON, and the group at 36 below, repeat the
        /// fullword-then-two-halfwords shape of the triplets in SMF113SelfDefiningSection. A
        /// 40-byte array yields SMF113_2_CDOF but null for the halfwords at 40 and 42.
        /// </summary>
        [Field(Offset = 28)]
        public uint? SMF113_2_CSOF { get { return data.Length < 32 ? (uint?)null : fullword.to_int(data, 28); } }

        [Field(Offset = 32)]
        public ushort? SMF113_2_CSLN { get { return data.Length < 34 ? (ushort?)null : halfword.to_int(data, 32); } }

        [Field(Offset = 34)]
        public ushort? SMF113_2_CSON { get { return data.Length < 36 ? (ushort?)null : halfword.to_int(data, 34); } }

        [Field(Offset = 36)]
        public uint? SMF113_2_CDOF { get { return data.Length < 40 ? (uint?)null : fullword.to_int(data, 36); } }

        [Field(Offset = 40)]
        public ushort? SMF113_2_CDLN { get { return data.Length < 42 ? (ushort?)null : halfword.to_int(data, 40); } }

        [Field(Offset = 42)]
        public ushort? SMF113_2_CDON { get { return data.Length < 44 ? (ushort?)null : halfword.to_int(data, 42); } }
    }

    public partial class SMF113CounterSetSection
    {
        [Field(Offset = 2)]
        public ushort? SMF113_2_CSN { get { return data.Length < 4 ? (ushort?)null : halfword.to_int(data, 2); } }
    }
}
