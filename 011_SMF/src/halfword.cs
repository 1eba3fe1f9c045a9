/// <summary>
/// Holds an unsigned 16-bit value read from two bytes stored high byte first, either by swapping a
/// host-order pointer load or by combining two array bytes.
/// </summary>
struct halfword
{
    private ushort value;

    public halfword(ushort i)
    {
        value = i;
    }

    public unsafe halfword(byte* data)
    {
        ushort localized_value = *((ushort *)data);
        // The swap runs in int arithmetic, so the result is cast back to ushort.
        value = (ushort)(((localized_value & 0xff00) >> 8) |
                         ((localized_value & 0x00ff) << 8));
    }

    public static implicit operator ushort(halfword v)
    {
        return v.value;
    }

    /// <summary>
    /// Reads the two bytes at Offset of a byte array, e.g. 01 02 gives 258.
    /// </summary>
    public static ushort to_int(byte[] data, int offset)
    {
        return (ushort)((data[offset] << 8) | data[offset + 1]);
    }

    public unsafe static ushort ReadBigEndianUInt16(byte* data)
    {
        ushort localized_value = *((ushort *)data);
        return (ushort)(((localized_value & 0xff00) >> 8) |
                        ((localized_value & 0x00ff) << 8));
    }
}
