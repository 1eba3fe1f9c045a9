namespace SMF
{
    /// <summary>
    /// Raw fields of the standard header; offsets count from the record descriptor.
    /// </summary>
    public partial class SMFHeader
    {
        public SMFHeader(byte[] Data) : base(Data) { }

        /// Record length from the descriptor
        [Field(Offset = 0)]
        public ushort? SMFXLEN
        {
            get
            {
                return data.Length >= 2 ? halfword.to_int(data, 0) : (ushort?)null;
            }
        }

        [Field(Offset = 5)]
        public byte SMFXRTY
        {
            get
            {
                return data.Length >= 6 ? data[5] : (byte)0;
            }
        }

        /// Time in hundredths of a second since midnight
        [Field(Offset = 6)]
        public uint? SMFXTME
        {
            get
            {
                return data.Length >= 10 ? fullword.to_int(data, 6) : (uint?)null;
            }
        }

        /// Date as yyddd counted from 1900; bad packed data throws PackedDataException.
        [Field(Offset = 10)]
        public int? SMFXDTE
        {
            get
            {
                if (_SMFXDTE == null && data.Length >= 14)
                {
                    _SMFXDTE = PackedDecimal.ReadPackedDecimal(data, 10);
                }
                return _SMFXDTE;
            }
        }

        /// The 4 system id bytes as one big-endian number, a cheap key for the system
        [Field(Offset = 14)]
        public uint? SMFXSID32
        {
            get
            {
                return data.Length >= 18 ? fullword.to_int(data, 14) : (uint?)null;
            }
        }

        /// Subtype, present only when the subtype flag is set
        [Field(Offset = 22)]
        public ushort? SMFXSTY
        {
            get
            {
                if (data.Length >= 24 && (data[4] & 0x40) != 0)
                {
                    return halfword.to_int(data, 22);
                }
                return null;
            }
        }
    }
}
