/// <summary>
/// Reads four bytes stored most significant first as a signed 32-bit value, from a pointer or a
/// byte array, and bigendian swaps the held value's bytes back into storage order.
/// </summary>
public struct signed_fullword
{
    private int value;

    public signed_fullword(int i)
    {
        value = i;
    }

    public unsafe signed_fullword(byte* data)
    {
        uint localized_value = *((uint *)data);
        // On a little-endian host the left shift by 24 puts the first stored byte in the top eight
        // bits and drops the rest.
        value = (int)(((localized_value & 0x00ff0000u | localized_value >> 16) >> 8) |
                      ((localized_value & 0x0000ff00u) << 8) |
                      (localized_value << 24));
    }

    public static implicit operator int(signed_fullword v)
    {
        return v.value;
    }

    public static int SwapSignedBytes(int data)
    {
        uint bits = (uint)data;
        return (int)(((bits & 0xff000000u) >> 24) |
                     ((bits & 0x00ff0000u) >> 8) |
                     ((bits & 0x0000ff00u) << 8) |
                     ((bits & 0x000000ffu) << 24));
    }

    public static int to_int(byte[] data, int offset)
    {
        // Bytes are promoted to int, so a first byte of 80 or above sets the sign bit, e.g. FF FF
        // FF FE gives -2.
        return (data[offset] << 24) | (data[offset + 1] << 16) | (data[offset + 2] << 8) | data[offset + 3];
    }

    public unsafe static int ReadSignedBigEndian(byte* data)
    {
        uint localized_value = *((uint *)data);
        return (int)(((localized_value & 0x00ff0000u | localized_value >> 16) >> 8) |
                     ((localized_value & 0x0000ff00u) << 8) |
                     (localized_value << 24));
    }

    public int bigendian()
    {
        uint val = (uint)value;
        return (int)(((val & 0xff000000u) >> 24) | ((val & 0x00ff0000u) >> 8) |
                     ((val & 0x0000ff00u) << 8) | ((val & 0x000000ffu) << 24));
    }
}
