/*
 * xfloat64 and xfloat32 wrap a double and a float and convert implicitly back to them.
 * ConvertFloatToIEEE turns a 4-byte big-endian float with a base-16 exponent into an IEEE single.
 */
using System;

internal struct xfloat64
{
    Double value;
    public xfloat64(Double i)
    {
        value = i;
    }

    public static implicit operator Double(xfloat64 tst)
    {
        return tst.value;
    }

}

internal struct xfloat32
{
    float value;
    public xfloat32(float i)
    {
        value = i;
    }

    public static implicit operator float(xfloat32 tst)
    {
        return tst.value;
    }

    unsafe static void ConvertFloatToIEEE(byte* data, uint* dst)
    {

        uint val = ((uint*)data)[0];
        // Swaps the byte order, so on a little-endian machine data[0] becomes the top byte, which
        // holds the sign and the 7-bit exponent.
        uint reverse = ((val & 0xFF0000) | (val >> 16)) >> 8 | ((val & 0xFF00) | (val << 16)) << 8;

        if ((reverse & 0x7FFFFFFF) == 0)
        {
            dst[0] = reverse;
            return;
        }

        uint sign = reverse & 0x80000000;

        // The exponent is excess 64 in powers of 16, and shifting it left by 2 gives powers of 2.
        // The decrement and the shifts until bit 23 is set then normalise the fraction. E.g. bytes
        // 41 10 00 00 give expo 1, then 3, then 0 after three shifts, so 127 after rebiasing and a
        // result of 0x3F800000, which is 1.0.
        int expo = (int)((reverse >> 24) & 127) - 64;
        uint mant = reverse & 0x00ffffff;

        if (expo >= 0) expo = expo << 2; else expo = (expo << 2);
        expo--;
        if (mant != 0 && (mant & 0x00800000) == 0)
        {
            do
            {
                mant = mant << 1;
                expo--;
            } while ((mant & 0x00800000) == 0);
        }

        expo = expo + 127;

        // Values too large clamp to the largest finite value with the input's sign, and values too
        // small become a signed zero.
        if (expo >= 255)
            dst[0] = (uint)(sign | 0x7f7fffff);
        else if (expo <= 0)
            dst[0] = sign;
        else
            dst[0] = ((uint)(expo) << 23) | (mant & 0x007fffff) | sign;
    }
}
