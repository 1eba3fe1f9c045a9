using System;

// Raw field getters: offsets and lengths from the Field tables of 001 (smf61); a field that the
// section data does not reach reads as null.

namespace SMF
{
    public partial class SMF61Header
    {
        [Field(Offset = 62)]
        public uint? SMF61RDT { get { return data.Length < 66 ? (uint?)null : (uint)PackedDecimal.ReadPackedDecimal(data, 62); } }
    }
}
