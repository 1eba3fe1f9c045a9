using System;

// Raw field getters: offsets and lengths from the Field tables of 001 (smf0); a field that the
// section data does not reach reads as null.

namespace SMF
{
    public partial class SMF0Header
    {
        [Field(Offset = 31)]
        public uint SMF0RST { get { return data.Length < 35 ? (uint)0 : fullword.to_int(data, 31); } }

        [Field(Offset = 60)]
        public long? SMF0TZ { get { return data.Length < 64 ? (long?)null : (long)signed_fullword.to_int(data, 60); } }

        [Field(Offset = 26)]
        public uint SMF0VST { get { return data.Length < 30 ? (uint)0 : fullword.to_int(data, 26); } }
    }
}
