using System;

/// <summary>
/// Hexadecimal floating point (sign bit, 7-bit excess-64 base-16 exponent, fraction) read from a
/// byte array: 4 bytes short, 8 bytes long.
/// </summary>
internal static class HexFloat
{
    /// <summary>
    /// E.g. 41 10 00 00 gives 1.0 and C2 64 00 00 gives -100.0.
    /// </summary>
    public static double ToDouble(byte[] data, int offset, int length)
    {
        ulong fraction = 0;
        for (int i = 1; i < length; i++)
        {
            fraction = (fraction << 8) | data[offset + i];
        }
        if (fraction == 0)
            return 0.0;
        int exponent = (data[offset] & 0x7F) - 64;
        double value = fraction / Math.Pow(2, 8 * (length - 1)) * Math.Pow(16, exponent);
        return (data[offset] & 0x80) != 0 ? -value : value;
    }
}
