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

    public unsafe static uint ReadBigEndian(byte* data)
    {
        uint localized_value = *((uint *)data);
        return ((localized_value & 0x00ff0000u | localized_value >> 16) >> 8) |
               ((localized_value & 0x0000ff00u | localized_value << 16) << 8);
    }
}
