using System;

// Raw field getters: offsets and lengths from the Field tables of 001 (smf66); a field that the
// section data does not reach reads as null.

namespace SMF
{
    public partial class SMF66Header
    {
        [Field(Offset = 62)]
        public int? SMF66RDT { get { return data.Length < 66 ? (int?)null : (int)PackedDecimal.ReadPackedDecimal(data, 62); } }
    }
}
