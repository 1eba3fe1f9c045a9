/// <summary>
/// Unsigned big-endian 32-bit field, read on a little-endian host.
/// </summary>
public struct fullword
{
    private uint value;

    public fullword(uint i)
    {
        value = i;
    }

    public unsafe fullword(byte* data)
    {
        uint localized_value = *((uint *)data);
        // Reverses all four bytes, so bytes 00 00 01 02 give 0x00000102, which is 258.
        value = ((localized_value & 0x00ff0000u | localized_value >> 16) >> 8) |
                ((localized_value & 0x0000ff00u | localized_value << 16) << 8);
    }

    public static implicit operator uint(fullword v)
    {
        return v.value;
    }

    public static uint SwapBytes(int data)
    {
        uint bits = (uint)data;
        return ((bits & 0xff000000u) >> 24) |
               ((bits & 0x00ff0000u) >> 8) |
               ((bits & 0x0000ff00u) << 8) |
               ((bits & 0x000000ffu) << 24);
    }

    /// <summary>
    /// Reads the four bytes at Offset of a byte array, e.g. 00 00 01 02 gives 258.
    /// </summary>
    public static uint to_int(byte[] data, int offset)
    {
        return ((uint)data[offset] << 24) | ((uint)data[offset + 1] << 16) | ((uint)data[offset + 2] << 8) | data[offset + 3];
    }

    /// <summary>
    /// Turns a word between host order and storage (big-endian) order; swapping twice restores it.
    /// </summary>
    public static int to_int(int data)
    {
        return (int)SwapBytes(data);
    }

    public unsafe static uint ReadBigEndian(byte* data)
    {
        uint localized_value = *((uint *)data);
        return ((localized_value & 0x00ff0000u | localized_value >> 16) >> 8) |
               ((localized_value & 0x0000ff00u | localized_value << 16) << 8);
    }
}
