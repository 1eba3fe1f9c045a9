/// <summary>
/// Signed counterpart of doubleword: reads eight bytes stored most significant first as a 64-bit
/// signed value, either by reversing a host-order pointer load or by reusing doubleword's array
/// reader and casting its bits to long.
/// </summary>
public struct signed_doubleword
{
    private long value;

    public signed_doubleword(long i)
    {
        value = i;
    }

    public unsafe signed_doubleword(byte* data)
    {
        // The reversal works on the unsigned value so right shifts bring in zeros rather than
        // copies of the sign bit; only the finished result is cast to long.
        ulong localized_value = *((ulong *)data);
        value = (long)(((localized_value & 0xff00000000000000UL) >> 56) |
                       ((localized_value & 0x00ff000000000000UL) >> 40) |
                       ((localized_value & 0x0000ff0000000000UL) >> 24) |
                       ((localized_value & 0x000000ff00000000UL) >> 8) |
                       ((localized_value & 0x00000000ff000000UL) << 8) |
                       ((localized_value & 0x0000000000ff0000UL) << 24) |
                       ((localized_value & 0x000000000000ff00UL) << 40) |
                       ((localized_value & 0x00000000000000ffUL) << 56));
    }

    public static implicit operator long(signed_doubleword v)
    {
        return v.value;
    }

    public static long to_int64(byte[] data, int offset)
    {
        // Reads the same eight bytes as doubleword.to_int64; only the type of the result differs.
        return (long)doubleword.to_int64(data, offset);
    }

    public unsafe static long ReadBigEndianInt64(byte* data)
    {
        ulong localized_value = *((ulong *)data);
        return (long)(((localized_value & 0xff00000000000000UL) >> 56) |
                      ((localized_value & 0x00ff000000000000UL) >> 40) |
                      ((localized_value & 0x0000ff0000000000UL) >> 24) |
                      ((localized_value & 0x000000ff00000000UL) >> 8) |
                      ((localized_value & 0x00000000ff000000UL) << 8) |
                      ((localized_value & 0x0000000000ff0000UL) << 24) |
                      ((localized_value & 0x000000000000ff00UL) << 40) |
                      ((localized_value & 0x00000000000000ffUL) << 56));
    }
}
