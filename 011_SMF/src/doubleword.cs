/// <summary>
/// Holds an unsigned 64-bit value read from eight bytes stored most significant first, either from
/// a pointer by reversing a host-order load or from a byte array by joining two four-byte fullword
/// reads.
/// </summary>
public struct doubleword
{
    private ulong value;

    public doubleword(ulong i)
    {
        value = i;
    }

    public unsafe doubleword(byte* data)
    {
        // The pointer load takes the bytes in host order; reversing all eight makes the first byte
        // the most significant on a little-endian host.
        ulong localized_value = *((ulong *)data);
        value = ((localized_value & 0xff00000000000000UL) >> 56) |
                ((localized_value & 0x00ff000000000000UL) >> 40) |
                ((localized_value & 0x0000ff0000000000UL) >> 24) |
                ((localized_value & 0x000000ff00000000UL) >> 8) |
                ((localized_value & 0x00000000ff000000UL) << 8) |
                ((localized_value & 0x0000000000ff0000UL) << 24) |
                ((localized_value & 0x000000000000ff00UL) << 40) |
                ((localized_value & 0x00000000000000ffUL) << 56);
    }

    public static implicit operator ulong(doubleword v)
    {
        return v.value;
    }

    /// <summary>
    /// Reads the eight bytes at Offset of a byte array, most significant first.
    /// </summary>
    public static ulong to_int64(byte[] data, int offset)
    {
        // The high word is cast to ulong before shifting, since a uint shifted by 32 is not
        // shifted at all; e.g. 00 00 00 01 00 00 00 02 gives 4294967298.
        return ((ulong)fullword.to_int(data, offset) << 32) | fullword.to_int(data, offset + 4);
    }

    public unsafe static ulong ReadBigEndianUInt64(byte* data)
    {
        ulong localized_value = *((ulong *)data);
        return ((localized_value & 0xff00000000000000UL) >> 56) |
               ((localized_value & 0x00ff000000000000UL) >> 40) |
               ((localized_value & 0x0000ff0000000000UL) >> 24) |
               ((localized_value & 0x000000ff00000000UL) >> 8) |
               ((localized_value & 0x00000000ff000000UL) << 8) |
               ((localized_value & 0x0000000000ff0000UL) << 24) |
               ((localized_value & 0x000000000000ff00UL) << 40) |
               ((localized_value & 0x00000000000000ffUL) << 56);
    }
}
