using System;

// Raw field getters: offsets and lengths from the Field tables of 001 (smf17); a field that the
// section data does not reach reads as null.

namespace SMF
{
    public partial class SMF17Header
    {
        [Field(Offset = 30)]
        public uint? SMF17RSD { get { return data.Length < 34 ? (uint?)null : (uint)PackedDecimal.ReadPackedDecimal(data, 30); } }
    }
}
