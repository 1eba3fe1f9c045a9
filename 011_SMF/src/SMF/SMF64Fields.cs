/*
 * Reads the raw fields of type 64 records. Each property checks that the data reaches the end of
 * its field and returns null if it does not. Otherwise it decodes a fullword, signed fullword,
 * halfword or packed decimal at a fixed offset. Nothing is cached, so every read decodes the bytes
 * again.
 */
using System;

// Raw field getters: offsets and lengths from the Field tables of 001 (smf64); a field that the
// section data does not reach reads as null.

namespace SMF
{
    public partial class SMF64Header
    {
        /// <summary>
        /// SMF64CHC and SMF64CHR both decode the same four bytes at offset 134, so they always
        /// return equal values.
        /// </summary>
        [Field(Offset = 134)]
        public uint? SMF64CHC { get { return data.Length < 138 ? (uint?)null : fullword.to_int(data, 134); } }

        [Field(Offset = 134)]
        public uint? SMF64CHR { get { return data.Length < 138 ? (uint?)null : fullword.to_int(data, 134); } }

        /// <summary>
        /// Halfword right after the fullword at 134; it needs at least 140 bytes.
        /// </summary>
        [Field(Offset = 138)]
        public ushort? SMF64ESL { get { return data.Length < 140 ? (ushort?)null : halfword.to_int(data, 138); } }

        /// <summary>
        /// Halfword at 132, directly before the fullword at 134.
        /// </summary>
        [Field(Offset = 132)]
        public ushort? SMF64NTR { get { return data.Length < 134 ? (ushort?)null : halfword.to_int(data, 132); } }

        /// <summary>
        /// The packed decimal at 30 has a 4-byte length check and is cast to int, while SMF64DT is
        /// cast to uint.
        /// </summary>
        [Field(Offset = 30)]
        public int? SMF64RSD { get { return data.Length < 34 ? (int?)null : (int)PackedDecimal.ReadPackedDecimal(data, 30); } }

        [Field(Offset = 26)]
        public uint? SMF64RST { get { return data.Length < 30 ? (uint?)null : fullword.to_int(data, 26); } }
    }

    public partial class SMF64Record
    {
        /// <summary>
        /// Fullword at the very start of the record data; any record of 4 bytes or more yields a
        /// value.
        /// </summary>
        [Field(Offset = 0)]
        public uint? SMF64SLN { get { return data.Length < 4 ? (uint?)null : fullword.to_int(data, 0); } }
    }

    public partial class SMF64StatisticsSection
    {
        /// <summary>
        /// Each statistics getter needs data up to its offset plus 4. With 87 bytes, SMF64DAS
        /// (needs 88) is null while SMF64DCS (needs 84) is read.
        /// </summary>
        [Field(Offset = 84)]
        public uint? SMF64DAS { get { return data.Length < 88 ? (uint?)null : fullword.to_int(data, 84); } }

        [Field(Offset = 80)]
        public uint? SMF64DCS { get { return data.Length < 84 ? (uint?)null : fullword.to_int(data, 80); } }

        [Field(Offset = 52)]
        public uint? SMF64DEX { get { return data.Length < 56 ? (uint?)null : fullword.to_int(data, 52); } }

        /// <summary>
        /// SMF64DFS and SMF64DLR are decoded as signed; the other counts here are unsigned.
        /// </summary>
        [Field(Offset = 76)]
        public int? SMF64DFS { get { return data.Length < 80 ? (int?)null : signed_fullword.to_int(data, 76); } }

        [Field(Offset = 48)]
        public uint? SMF64DIL { get { return data.Length < 52 ? (uint?)null : fullword.to_int(data, 48); } }

        [Field(Offset = 56)]
        public int? SMF64DLR { get { return data.Length < 60 ? (int?)null : signed_fullword.to_int(data, 56); } }

        [Field(Offset = 284)]
        public uint? SMF64DT { get { return data.Length < 288 ? (uint?)null : (uint)PackedDecimal.ReadPackedDecimal(data, 284); } }

        [Field(Offset = 40)]
        public uint? SMF64NAS { get { return data.Length < 44 ? (uint?)null : fullword.to_int(data, 40); } }

        [Field(Offset = 36)]
        public uint? SMF64NCS { get { return data.Length < 40 ? (uint?)null : fullword.to_int(data, 36); } }

        [Field(Offset = 8)]
        public uint? SMF64NEX { get { return data.Length < 12 ? (uint?)null : fullword.to_int(data, 8); } }

        [Field(Offset = 32)]
        public uint? SMF64NFS { get { return data.Length < 36 ? (uint?)null : fullword.to_int(data, 32); } }

        [Field(Offset = 4)]
        public uint? SMF64NIL { get { return data.Length < 8 ? (uint?)null : fullword.to_int(data, 4); } }

        [Field(Offset = 12)]
        public uint? SMF64NLR { get { return data.Length < 16 ? (uint?)null : fullword.to_int(data, 12); } }

        /// <summary>
        /// Only the four bytes at 280 are read, so the value is widened to ulong but never exceeds
        /// the uint range.
        /// </summary>
        [Field(Offset = 280)]
        public ulong? SMF64TIM { get { return data.Length < 284 ? (ulong?)null : (ulong)fullword.to_int(data, 280); } }
    }
}
