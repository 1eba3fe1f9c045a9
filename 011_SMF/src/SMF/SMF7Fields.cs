using System;

// Raw field getters: offsets and lengths from the Field tables of 001 (smf7); a field that the
// section data does not reach reads as null.

namespace SMF
{
    public partial class SMF7Header
    {
        [Field(Offset = 18)]
        public int SMF7NRO { get { return data.Length < 20 ? (int)0 : (int)halfword.to_int(data, 18); } }

        [Field(Offset = 32)]
        public int? SMF7NROX { get { return data.Length < 36 ? (int?)null : signed_fullword.to_int(data, 32); } }

        [Field(Offset = 24)]
        public uint? SMF7STD { get { return data.Length < 28 ? (uint?)null : (uint)PackedDecimal.ReadPackedDecimal(data, 24); } }

        [Field(Offset = 20)]
        public uint SMF7STM { get { return data.Length < 24 ? (uint)0 : fullword.to_int(data, 20); } }
    }
}
