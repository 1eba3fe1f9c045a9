namespace SMF
{
    /// <summary>
    /// Self-defining section of a type 113 record, right after the 28-byte header: an (offset,
    /// length, count) triplet each for the subsystem, identification and data sections. Offsets
    /// count from the start of the record.
    /// </summary>
    public class SMF113SelfDefiningSection : SMFSection
    {
        public SMF113SelfDefiningSection(byte[] Data)
            : base(Data)
        {
        }

        [Field(Offset = 0)]
        public uint? SMF113SOF { get { return data.Length < 4 ? (uint?)null : fullword.to_int(data, 0); } }

        [Field(Offset = 4)]
        public ushort? SMF113SLN { get { return data.Length < 6 ? (ushort?)null : halfword.to_int(data, 4); } }

        [Field(Offset = 6)]
        public ushort? SMF113SON { get { return data.Length < 8 ? (ushort?)null : halfword.to_int(data, 6); } }

        [Field(Offset = 8)]
        public uint? SMF113IOF { get { return data.Length < 12 ? (uint?)null : fullword.to_int(data, 8); } }

        [Field(Offset = 12)]
        public ushort? SMF113ILN { get { return data.Length < 14 ? (ushort?)null : halfword.to_int(data, 12); } }

        [Field(Offset = 14)]
        public ushort? SMF113ION { get { return data.Length < 16 ? (ushort?)null : halfword.to_int(data, 14); } }

        [Field(Offset = 16)]
        public uint? SMF113DOF { get { return data.Length < 20 ? (uint?)null : fullword.to_int(data, 16); } }

        [Field(Offset = 20)]
        public ushort? SMF113DLN { get { return data.Length < 22 ? (ushort?)null : halfword.to_int(data, 20); } }

        [Field(Offset = 22)]
        public ushort? SMF113DON { get { return data.Length < 24 ? (ushort?)null : halfword.to_int(data, 22); } }
    }
}
