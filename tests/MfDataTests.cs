/*
 * Checks MfData's field converters on small byte arrays built with B. The cases cover big-endian
 * binary and bit fields, flag and equate tests, EBCDIC text, packed decimal dates and times,
 * hexadecimal floating point, TOD clock values and offsets, and a null result for any field that
 * runs past the data.
 */
using System;
using System.Numerics;
using com.lornelor.common;
using NodaTime;
using Xunit;

public class MfDataTests
{
    /// <summary>
    /// B truncates each int to a byte, so arrays can be written as hex literals.
    /// </summary>
    static byte[] B(params int[] v) => Array.ConvertAll(v, x => (byte)x);

    [Fact]
    public void BinaryIntegersAreBigEndian()
    {
        byte[] d = B(0x12, 0x34, 0xFF, 0xFF, 0xFF, 0xFE, 0x80, 0x00);
        // The first two bytes 0x12 and 0x34 read with the high byte first give 0x1234.
        Assert.Equal(0x1234, MfData.ConvertUnsignedBinary2(d, 0));
        Assert.Equal(0x1234FFu, (uint)MfData.ConvertUnsignedBinary3(d, 0));
        Assert.Equal(0xFFFFFFFEu, MfData.ConvertUnsignedBinary4(d, 2));
        // The same four bytes as ConvertUnsignedBinary4 reads give -2 in two's complement; the
        // single byte 0xFE on the next line does the same.
        Assert.Equal(-2, MfData.ConvertSignedBinary4(d, 2));
        Assert.Equal(-2, MfData.ConvertSignedBinary1(d, 5));
        Assert.Equal(0x1234FFFFFFFE8000UL, MfData.ConvertUnsignedBinary8(d, 0));
        // 0x1234 & 0x0FFF = 0x234.
        Assert.Equal(0x234, MfData.ConvertUnsignedBinary2(d, 0, 0x0FFF));       // masked
        // Bits are numbered from the high end: 0x12 is 00010010, so bit 3 is 1, whereas counting
        // from the low end would give 0.
        Assert.Equal(0x1, MfData.ConvertUnsignedBits(d, 0, 3, 1));               // bit 3 of 0x12
        // The expected BigInteger is all eight bytes read as one unsigned big-endian number.
        Assert.Equal(new BigInteger(0x12) << 56 | new BigInteger(0x34FFFFFFFE8000), MfData.ConvertUnsignedBigInteger(d, 0, 8));
        // FieldInfo(1, 1) places the field at offset 1, which holds 0x34.
        Assert.Equal(0x34, d.ConvertUnsignedBinary1(new FieldInfo(1, 1)));       // extension, FieldInfo
    }

    [Fact]
    public void FlagsTestTheNamedByteOfTheField()
    {
        // The 2-byte value 0x4000 has 0x40 in byte 0 and 0x00 in byte 1, so mask 0x40 matches only
        // byte 0.
        Assert.True(MfData.ConvertFlag(null, 0x4000, 0x40, 2, 0));
        Assert.False(MfData.ConvertFlag(null, 0x4000, 0x40, 2, 1));
        // The masked bits must equal the equate exactly; with 0xC0 the extra bit makes the result
        // 0xC0, not 0x80.
        Assert.True(MfData.ConvertEquateValue(null, 0xC0, 0x80, 0x80));
        Assert.False(MfData.ConvertEquateValue(null, 0xC0, 0xC0, 0x80));
    }

    [Fact]
    public void EbcdicText()
    {
        Assert.Equal("ABC", MfData.ConvertEbcdic(B(0xC1, 0xC2, 0xC3), 0, 3));
        // In EBCDIC, 0x81 is a, 0xF1 is 1, 0x40 is a blank and 0x4B is a period.
        Assert.Equal("a1 .", MfData.ConvertEbcdic(B(0x81, 0xF1, 0x40, 0x4B), 0, 4));
        // The integer 0xF0F2 is taken as two EBCDIC bytes, F0 and F2, giving "02".
        Assert.Equal("02", MfData.ConvertEbcdic(0xF0F2, 2));
        // The two trailing EBCDIC blanks do not stop the address from parsing.
        Assert.Equal("10.1.2.3", MfData.ConvertInetTextAddress(B(0xF1, 0xF0, 0x4B, 0xF1, 0x4B, 0xF2, 0x4B, 0xF3, 0x40, 0x40), 0, 10).ToString());
    }

    [Fact]
    public void PackedDecimalAndSmfDate()
    {
        byte[] date = B(0x01, 0x24, 0x04, 0x5F);
        // The packed digits 0124045 with sign F give 124045.
        Assert.Equal(124045, MfData.ConvertPacked4(date, 0));
        // The 0cyydddF layout: century digit 1 gives the 2000s, yy is 24 and ddd is 045.
        Assert.Equal(new LocalDate(2024, 2, 14), MfData.SMFDate(date, 0));       // 2024 day 45
        // Century digit 0 gives the 1900s, and day 365 of 1999 is December 31.
        Assert.Equal(new LocalDate(1999, 12, 31), MfData.SMFDate(B(0x00, 0x99, 0x36, 0x5F), 0));
        // Sign nibble D makes the value negative.
        Assert.Equal(-123, MfData.ConvertPacked2(B(0x12, 0x3D), 0));
        Assert.Null(MfData.ConvertPacked2(B(0x1A, 0x3C), 0));                    // A is no digit
        Assert.Null(MfData.SMFDate(B(0x01, 0x24, 0x00, 0x0F), 0));               // day 0
        // The digits 0HHMMSS read 0 14 30 05.
        Assert.Equal(new LocalTime(14, 30, 5), MfData.Packed_HHMMSS(B(0x01, 0x43, 0x00, 0x5F), 0));
        // MM is 15, SS is 02 and TTT is 345 thousandths, giving 15 min 2.345 s.
        Assert.Equal(Duration.FromMilliseconds(15 * 60000 + 2345), MfData.Packed_MMSSTTT(B(0x15, 0x02, 0x34, 0x5F), 0));
    }

    [Fact]
    public void HexFloatingPoint()
    {
        // Exponent 0x41 - 0x40 = 1 and fraction 0x100000 / 2^24 = 1/16, so 1/16 × 16 = 1.0.
        Assert.Equal(1.0f, MfData.ConvertShortFPHex(B(0x41, 0x10, 0x00, 0x00), 0));
        // The sign bit in 0xC1 negates the value, and fraction 2/16 × 16 = 2.
        Assert.Equal(-2.0f, MfData.ConvertShortFPHex(B(0xC1, 0x20, 0x00, 0x00), 0));
        // Exponent 0 with fraction 0x80 / 256 = 0.5.
        Assert.Equal(0.5, MfData.ConvertLongFPHex(B(0x40, 0x80, 0, 0, 0, 0, 0, 0), 0));
        // Exponent 3 with fraction 1/16 gives 16^3 / 16 = 256 ms.
        Assert.Equal(Duration.FromMilliseconds(256), MfData.LongFpHex_MS(B(0x43, 0x10, 0, 0, 0, 0, 0, 0), 0));
    }

    [Fact]
    public void TodClockTimes()
    {
        byte[] stck = B(0xDE, 0xA6, 0x54, 0x6F, 0x07, 0xA0, 0x00, 0x00);
        var utc = Instant.FromUtc(2024, 2, 14, 10, 30).InUtc();
        Assert.Equal(utc, MfData.Binary8xStckTime(stck, 0));
        Assert.Equal(new LocalDateTime(2024, 2, 14, 10, 30), MfData.Binary8xStckLocalTime(stck, 0));
        byte[] stcke = new byte[16];
        // An STCKE value has one epoch byte before the STCK bits, so copying the 8 STCK bytes to
        // offset 1 must give the same instant.
        Array.Copy(stck, 0, stcke, 1, 8);
        Assert.Equal(utc, MfData.Binary16StckeTime(stcke, 0));
        // 0x3800 = 14336 and 14336 / 4096 = 3.5 microseconds, which is 35 ticks of 100 ns.
        Assert.Equal(Duration.FromTicks(35), MfData.Binary8StckInterval(B(0, 0, 0, 0, 0, 0, 0x38, 0x00), 0));  // 3.5 us
        // 0xFFFFBCF2 is -17166, and -17166 × 1.048576 s is about -18000 s.
        Assert.Equal(Offset.FromHours(-5), MfData.Binary4_CVTTZ(B(0xFF, 0xFF, 0xBC, 0xF2), 0));     // -17166 units
        // One hour in STCK units is 3600 × 10^6 µs × 4096 = 0xD693A400000.
        Assert.Equal(Offset.FromHours(1), MfData.Binary8_STCK_GMT_Offset(B(0x00, 0x00, 0x0D, 0x69, 0x3A, 0x40, 0x00, 0x00), 0));
        // 0x0039ADA0 = 3780000 hundredths of a second, which is 37800 s after midnight.
        Assert.Equal(new LocalTime(10, 30, 0), MfData.Binary4x100STime(B(0x00, 0x39, 0xAD, 0xA0), 0));
    }

    [Fact]
    public void FieldBeyondTheDataGivesNull()
    {
        // Three bytes only, so any field reaching past index 2 must give null.
        byte[] d = B(1, 2, 3);
        Assert.Null(MfData.ConvertUnsignedBinary4(d, 0));
        Assert.Null(MfData.ConvertUnsignedBinary2(d, 2));
        Assert.Null(MfData.ConvertEbcdic(d, 1, 3));
        Assert.Null(MfData.Binary8xStckTime(d, 0));
        Assert.Null(MfData.SMFDate(d, 0));
        Assert.Null(MfData.ConvertLongFPHex(d, 0));
        // FieldInfo(2, 4) needs bytes 2 to 5.
        Assert.Null(d.Binary4MS(new FieldInfo(2, 4)));
        // A negative offset also gives null rather than throwing.
        Assert.Null(MfData.ConvertUnsignedBinary1(d, -1));
    }
}
