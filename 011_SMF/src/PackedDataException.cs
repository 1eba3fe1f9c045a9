public class PackedDataException : System.ApplicationException
{
    public PackedDataException(string Message) : base(Message) { }

    public PackedDataException() : base("Invalid packed decimal data") { }
}

/// <summary>
/// Four-byte packed decimal: seven digit nibbles, most significant first, with the sign in the last
/// byte's low nibble.
/// </summary>
public struct PackedDecimal
{
        /// <summary>
        /// Reads the four packed bytes at Offset of a byte array, e.g. 01 24 04 5F gives 124045.
        /// </summary>
        public unsafe static int ReadPackedDecimal(byte[] data, int offset)
        {
            if (data.Length < offset + 4) throw new PackedDataException("Packed decimal field too short");
            fixed (byte* p = &data[offset]) { return ReadPackedDecimal(p); }
        }

        public unsafe static int ReadPackedDecimal(byte* data)
        {
            uint localized_value = *((uint*)data);
            sbyte v1 = (sbyte) ((localized_value & 0xf0) >> 4);
            sbyte v2 = (sbyte) (localized_value & 0x0f);
            sbyte v3 = (sbyte) ((localized_value & 0xf000) >> 12);
            sbyte v4 = (sbyte) ((localized_value & 0x0f00) >> 8);
            sbyte v5 = (sbyte) ((localized_value & 0xf00000) >> 20);
            sbyte v6 = (sbyte) ((localized_value & 0x0f0000) >> 16);
            sbyte v7 = (sbyte) ((localized_value & 0xf0000000) >> 28);
            sbyte sign = (sbyte) ((localized_value & 0x0f000000) >> 24);
            // digit check
            if ((v1 <= 9) && (v2 <= 9) && (v3 <= 9) && (v4 <= 9) && (v5 <= 9) && (v6 <= 9) && (v7 <= 9))
            {
                // Bytes 01 23 45 6C give 123456. The result is at most 9999999, so int never
                // overflows.
                int ret_val = ((((((v1 * 10) + v2) * 10 + v3) * 10 + v4) * 10 + v5) * 10 + v6) * 10 + v7;
                // Sign nibbles A, C, E and F are positive; B and D are negative.
                switch (sign - 10)
                {
                    case 0:
                    case 2:
                    case 4:
                    case 5:
                        break;
                    
                    case 1:
                    case 3:
                        ret_val = -ret_val;
                        break;
                    
                    default:
                        // A digit nibble in the sign position throws, except for an all-zero
                        // field, which reads as 0.
                        if (ret_val != 0 || sign != 0)
                        {
                            throw new PackedDataException();
                        }
                        break;
                }

                return ret_val;
            }
            throw new PackedDataException();
        }
    }

/// <summary>
/// Packed date word (0cyydddF) held in an int whose bytes are in storage order, as fullword.to_int
/// gives them.
/// </summary>
public struct packedint
{
    /// <summary>
    /// Returns the date as yyddd counted from 1900, e.g. a word stored as 01 24 04 5F gives 124045.
    /// </summary>
    public unsafe static uint to_int(int data)
    {
        return (uint)PackedDecimal.ReadPackedDecimal((byte*)&data);
    }
}
