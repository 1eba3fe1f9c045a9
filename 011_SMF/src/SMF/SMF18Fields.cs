using System;

// Raw field getters: offsets and lengths from the Field tables of 001 (smf18); a field that the
// section data does not reach reads as null.

namespace SMF
{
    public partial class SMF18Header
    {
        [Field(Offset = 30)]
        public uint? SMF18RSD { get { return data.Length < 34 ? (uint?)null : (uint)PackedDecimal.ReadPackedDecimal(data, 30); } }
    }
}
