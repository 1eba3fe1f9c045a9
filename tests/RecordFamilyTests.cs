/*
 * Builds synthetic SMF records byte by byte and checks that each record family's classes decode
 * them to the expected values. The nested Rec class owns one byte array. Its constructor puts the
 * total length in the first two bytes, and its chained writers place big-endian integers, EBCDIC
 * text, packed decimal dates, binary times, TOD clocks and hexadecimal floats at given offsets.
 * Each test chains writers in order, so a later write overwrites earlier bytes at the same offset.
 * It then passes Rec.B to a record's create or Create method and opens sections at offsets read
 * back from the decoded header fields. HeaderTime and HeaderDate restate the fixed time and date
 * that Header writes, so any test can compare against them.
 */
using System;
using System.Linq;
using System.Text;
using NodaTime;
using Xunit;

/// <summary>
/// One test per record family: a record built from the layout the family's Field tables and
/// constructors give, decoded through the family's own classes.
/// </summary>
public class RecordFamilyTests
{
    /// <summary>
    /// Builds the bytes of one SMF record for the tests: big-endian binary, EBCDIC text, packed
    /// SMF dates, binary times and TOD clock values, at the offsets the record classes document.
    /// </summary>
    private sealed class Rec
    {
        /// <summary>
        /// The whole record image. Every writer works on this array in place, and tests pass it
        /// unchanged to the decoders.
        /// </summary>
        public readonly byte[] B;

        /// <summary>
        /// The length must cover the highest offset any later writer touches, because the writers
        /// index B directly and an offset past the end throws IndexOutOfRangeException.
        /// </summary>
        public Rec(int length)
        {
            B = new byte[length];
            // Puts the record length in bytes 0-1 and leaves bytes 2-3 zero. Only the low 16 bits
            // fit, so Rec(87) gives 00 57. Tests that later write at offset 0 replace this length;
            // see the exception data, DEB and subsystem section tests.
            U2(0, length);
        }

        /// <summary>
        /// Writes the low len bytes of v big-endian at B[at..at+len-1] and returns this, so writes
        /// can be chained.
        /// </summary>
        public Rec N(int at, int len, long v)
        {
            // Fills the bytes from the last one back to the first, taking the low byte of v each
            // time and shifting by 8. For N(40, 5, 0x01_0000_0002) this writes 01 00 00 00 02.
            // Bits above len bytes are dropped. Because >> on long is arithmetic, a negative v
            // comes out as two's complement in that width, so U4(60, -3433) writes FF FF F2 97.
            for (int i = len - 1; i >= 0; i--) { B[at + i] = (byte)v; v >>= 8; }
            return this;
        }
        /// <summary>
        /// The fixed-width shorthands all go through N. They differ only in byte count, so U3 suits
        /// 3-byte fields and U8 suits TOD clocks and 8-byte counters.
        /// </summary>
        public Rec U1(int at, long v) => N(at, 1, v);
        public Rec U2(int at, long v) => N(at, 2, v);
        public Rec U3(int at, long v) => N(at, 3, v);
        public Rec U4(int at, long v) => N(at, 4, v);
        public Rec U8(int at, long v) => N(at, 8, v);

        /// <summary>EBCDIC (code page 037) text, blank-padded to len.</summary>
        public Rec Ebcdic(int at, string s, int len)
        {
            // PadRight never shortens, and GetBytes encodes only the first len characters. A
            // shorter string therefore gets trailing blanks and a longer one is cut at len. Code
            // page 037 is a single-byte encoding, so exactly len bytes land at `at`.
            Encoding.GetEncoding(37).GetBytes(s.PadRight(len), 0, len, B, at);
            return this;
        }

        /// <summary>Signed packed decimal, sign nibble F.</summary>
        public Rec Packed(int at, int len, long value)
        {
            // The last byte holds the lowest digit in its high nibble and the sign nibble F. The
            // sign is always F, so callers pass non-negative values.
            B[at + len - 1] = (byte)(((value % 10) << 4) | 0x0F);
            value /= 10;
            // Each earlier byte holds two digits, the tens digit high and the units digit low,
            // moving back from the end. For Packed(47, 3, 12345) the last byte is 5F, then 34 from
            // 1234, then 12 from 12, giving 12 34 5F. Digits that do not fit in len bytes are
            // dropped.
            for (int i = len - 2; i >= 0; i--) { B[at + i] = (byte)((value / 10 % 10) << 4 | value % 10); value /= 100; }
            return this;
        }

        /// <summary>SMF date 0cyydddF.</summary>
        public Rec Date(int at, int year, int day) => Packed(at, 4, (year - 1900) * 1000 + day);

        /// <summary>Hundredths of a second since midnight.</summary>
        public Rec Time(int at, int h, int m, int s, int hundredths = 0) => U4(at, ((h * 60 + m) * 60 + s) * 100 + hundredths);

        /// <summary>STCK TOD value of a UTC time (bit 51 = 1 microsecond).</summary>
        public Rec Stck(int at, DateTime utc) => U8(at, ((utc - new DateTime(1900, 1, 1)).Ticks / 10) << 12);

        /// <summary>8-byte IBM hexadecimal floating point of a positive value.</summary>
        public Rec Hfp(int at, double v)
        {
            // The loop finds the smallest exponent e with v < 16^e, so the fraction v / 16^e falls
            // in [1/16, 1). For 1048576, which is 16^5, this gives e = 6.
            int e = 0;
            while (v >= Math.Pow(16, e)) e++;
            // The top byte is the excess-64 characteristic 64+e. The low 56 bits are the fraction
            // times 2^56. Hfp(1048576) gives 0x46 and a fraction of 1/16, which is 2^52, so the
            // value is 0x4610000000000000. Hfp(1.0) gives 0x4110000000000000, the same leading
            // word as the short float test near the end.
            return U8(at, ((long)(64 + e) << 56) | (long)(v / Math.Pow(16, e) * Math.Pow(2, 56)));
        }

        /// <summary>Offset (4), length (2), count (2).</summary>
        public Rec Triplet(int at, int offset, int length, int count) => U4(at, offset).U2(at + 4, length).U2(at + 6, count);

        /// <summary>The standard header: flag, type, time, date and system id (with subtypes: subsystem and subtype).</summary>
        public Rec Header(int type, string sid = "SYSA", int subtype = -1, int flag = 0x1E)
        {
            // Fills bytes 4 to 17 as flag, type, time, date and system id. With a subtype, 0x40 is
            // added to the flag byte, so the default 0x1E becomes 0x5E. The time and date are
            // fixed at 10:30:15.25 and day 45 of 2024, which are what HeaderTime and HeaderDate
            // hold.
            U1(4, subtype >= 0 ? flag | 0x40 : flag).U1(5, type).Time(6, 10, 30, 15, 25).Date(10, 2024, 45).Ebcdic(14, sid, 4);
            // Only subtype records get the subsystem id "TEST" at 18 and the 2-byte subtype at 22.
            // Without a subtype those bytes stay free for record-specific fields, as the type 0, 7
            // and 90 tests use them.
            if (subtype >= 0) Ebcdic(18, "TEST", 4).U2(22, subtype);
            return this;
        }
    }

    /// <summary>
    /// 250 milliseconds matches the 25 hundredths that Header writes after 10:30:15.
    /// </summary>
    static readonly LocalTime HeaderTime = new LocalTime(10, 30, 15, 250);
    /// <summary>
    /// Day 45 of 2024 as Header packs it: 31 days of January plus 14.
    /// </summary>
    static readonly LocalDate HeaderDate = new LocalDate(2024, 2, 14);

    /// <summary>
    /// Type 0. The record is 87 bytes so that the flag byte written at 86 is its last byte. The
    /// header has no subtype, so bytes 18 onward hold IPL fields directly.
    /// </summary>
    [Fact]
    public void Smf0IplRecord()
    {
        var r = new Rec(87).Header(0).U4(18, 30).U4(31, 0x00123456).Ebcdic(44, "SYS1", 8)
            .U4(60, -3433).U4(64, 15).U1(86, 0x80);
        var s = com.lornelor.smf.smf0.Smf0Record.create(r.B, 0, r.B.Length);
        Assert.Equal(0, s.smf0rty);
        Assert.Equal(HeaderTime, s.smf0tme);
        Assert.Equal(HeaderDate, s.smf0dte);
        Assert.Equal("SYSA", s.smf0sid);
        // The raw 30 written at 18 is expected as a Duration of 30 minutes.
        Assert.Equal(Duration.FromMinutes(30), s.smf0jwt);          // minutes
        Assert.Equal(0x00123456u, s.smf0rst);                       // 4 bytes at the odd offset 31
        Assert.Equal("SYS1    ", s.smf0syn);
        // 3433 × 1.048576 s is about 3599.76 s, a little under an hour, and the expected value is
        // exactly one hour west.
        Assert.Equal(Offset.FromHours(-1), s.smf0tz);               // 3433 * 1.048576 s west
        // The 15 written at 64 is expected as 900 seconds, that is 15 × 60.
        Assert.Equal(900.0, s.smf0mswtSeconds);
        // Set by the single 0x80 byte written at 86.
        Assert.True(s.smf0rs4kNotValid);
    }

    /// <summary>
    /// Types 2 and 3. Each group and interval record is sized to end right after its signature
    /// bytes: 84+4 = 88, rounded up to 90, and 100+2 = 102.
    /// </summary>
    [Fact]
    public void Smf2And3DumpHeaderAndSignatureRecords()
    {
        var g = new Rec(90).Header(2).Ebcdic(18, "WID1", 4).Date(36, 2023, 365).U4(40, 7)
            .Ebcdic(46, "TOKEN1", 32).U2(78, 30).U4(80, 4).U4(84, 0x0A0B0C0D);
        var group = com.lornelor.smf.smf2.Smf2GroupRecord.create(g.B, 0, g.B.Length);
        Assert.Equal("WID1", group.smf2gwid);
        // Date(36, 2023, 365) packs 123365, and day 365 of 2023 is December 31.
        Assert.Equal(new LocalDate(2023, 12, 31), group.smf2gfdte);
        Assert.Equal(7u, group.smf2gcnt);
        Assert.Equal("TOKEN1", group.smf2gtokenname.TrimEnd());
        Assert.Equal(30, group.smf2grtypx);
        // U4(84, 0x0A0B0C0D) stored the bytes high first, so the signature reads back as 10, 11,
        // 12, 13.
        Assert.Equal(new byte[] { 10, 11, 12, 13 }, group.smf2gsig);

        var i = new Rec(102).Header(2).Time(40, 1, 2, 3).Date(52, 2024, 1).U4(56, 9).U4(96, 2).U2(100, 0xBEEF);
        var interval = com.lornelor.smf.smf2.Smf2IntervalRecord.create(i.B, 0, i.B.Length);
        // Time(40, 1, 2, 3) is 372300 hundredths, which is 01:02:03.
        Assert.Equal(new LocalTime(1, 2, 3), interval.smf2iltme);
        Assert.Equal(new LocalDate(2024, 1, 1), interval.smf2indte);
        Assert.Equal(9u, interval.smf2icnt);
        Assert.Equal(new byte[] { 0xBE, 0xEF }, interval.smf2isig);

        // 18 bytes hold exactly the RDW and the standard header through the 4-byte system id at
        // 14.
        var d = new Rec(18).Header(3, "SYSB");
        var dump = com.lornelor.smf.smf3.Smf3Record.create(d.B, 0, d.B.Length);
        Assert.Equal(3, dump.smf3rty);
        Assert.Equal("SYSB", dump.smf3sid);
        // The raw value is the packed number Date(10, 2024, 45) produced: (2024−1900)×1000+45 =
        // 124045.
        Assert.Equal(124045, dump.smf3dteRawValue);
        Assert.Equal(HeaderDate.At(HeaderTime), dump.smf3dte.Value.At(dump.smf3tme.Value));
    }

    /// <summary>
    /// Type 6. The fixed part ends at 64, where a 162-byte common section starts with its own
    /// length; 64+162 gives the record length.
    /// </summary>
    [Fact]
    public void Smf6WriterRecordAndCommonSection()
    {
        var r = new Rec(64 + 162).Header(6).Ebcdic(18, "PRTJOB", 8).Time(26, 9, 0, 0).Date(30, 2024, 44)
            .Ebcdic(34, "USER1", 8).Ebcdic(42, "A", 1).Time(43, 9, 5, 0).Date(47, 2024, 45).U4(51, 1234)
            .U1(55, 0x04).U1(61, 0x80 | 0x08).U2(62, 1)
            .U2(64, 162).Ebcdic(64 + 30, "JOB00042", 8).Ebcdic(64 + 86, "USER1.LIST", 53).Ebcdic(64 + 142, "TOKEN", 20);
        var s = com.lornelor.smf.smf6.Smf6Record.create(r.B, 0, r.B.Length);
        Assert.Equal("PRTJOB  ", s.smf6jbn);
        // Time(43, 9, 5, 0) is 9×3600×100 + 5×60×100 = 3270000 hundredths.
        Assert.Equal(new LocalTime(9, 5), s.smf6wst);               // 4 bytes at the odd offset 43
        // Date(47, 2024, 45) is day 45, February 14. The reader date at 30 is day 44, February 13,
        // and is not asserted.
        Assert.Equal(new LocalDate(2024, 2, 14), s.smf6wsd);
        Assert.Equal(1234u, s.smf6nlr);
        Assert.True(s.smf6die);
        Assert.False(s.smfcbie);
        Assert.True(s.smf6fext);
        Assert.True(s.smf6ftfr);
        Assert.False(s.smf6rext);
        // The section is decoded on its own from offset 64 with length 162, the same span and
        // length value written at 64.
        var c = com.lornelor.smf.smf6.CommonSection.create(r.B, 64, 162);
        Assert.Equal("JOB00042", c.smf6jbid);
        Assert.Equal("USER1.LIST", c.smf6dsnm.TrimEnd());
        Assert.Equal("TOKEN", c.smf6otok.TrimEnd());
    }

    /// <summary>
    /// Type 7. The record is 72 bytes so the 2-byte field at 70 is its last.
    /// </summary>
    [Fact]
    public void Smf7LostDataRecord()
    {
        var r = new Rec(72).Header(7).U2(18, 3).Time(20, 23, 59, 59, 99).Date(24, 2024, 44).U1(28, 0x40)
            .U1(31, 2).U4(32, 70000).Ebcdic(36, "IFASMF.LOG", 26).U8(62, 0x1_0000_0001).U2(70, 0x0102);
        var s = com.lornelor.smf.smf7.Smf7Record.create(r.B, 0, r.B.Length);
        Assert.Equal(3, s.smf7nro);
        // 99 hundredths from Time(20, 23, 59, 59, 99) become 990 milliseconds.
        Assert.Equal(new LocalTime(23, 59, 59, 990), s.smf7stm);
        // Day 44 is February 13, one day before the header date.
        Assert.Equal(new LocalDate(2024, 2, 13), s.smf7std);
        // The single byte 0x40 at 28 turns one flag on and leaves the other off.
        Assert.False(s.smf7nrf);
        Assert.True(s.smf7lsd);
        Assert.Equal(2, s.smf7dtyp);
        Assert.Equal(70000u, s.smf7nrox);
        Assert.Equal("IFASMF.LOG", s.smf7lsn.TrimEnd());
        // 0x1_0000_0001 needs more than 32 bits, so the full 8 bytes at 62 must be read to match.
        Assert.Equal(0x1_0000_0001ul, s.smf7tbls);
        Assert.Equal(0x0102, s.smf7dtypx);
    }

    /// <summary>
    /// Types 8 to 11. Each record ends with its device data, and the length fields at 18 hold the
    /// device data length.
    /// </summary>
    [Fact]
    public void Smf8To11DeviceRecords()
    {
        var r8 = new Rec(24).Header(8).U2(18, 6).U2(20, 0x3010).U2(22, 0x0A80);
        var h8 = com.lornelor.smf.smf8.Header.create(r8.B, 0, r8.B.Length);
        Assert.Equal(6, h8.smf8lenn);
        Assert.Equal(0x3010, h8.smf8dut);
        Assert.Equal(0x0A80, h8.smf8cha);

        var r9 = new Rec(25).Header(9).U2(18, 5).U2(20, 0x3010).U2(22, 0x0A81).U1(24, 3);
        Assert.Equal(5, com.lornelor.smf.smf9.Header.create(r9.B, 0, r9.B.Length).smf9lenn);
        // The device section is taken from offset 20, so the unit address written at 22 is at
        // offset 2 inside it.
        var d9 = com.lornelor.smf.smf9.Device.create(r9.B, 20, 5);
        Assert.Equal(0x0A81, d9.smf9cua);
        Assert.Equal(3, d9.smf9vpc);

        var r10 = new Rec(48).Header(10).Ebcdic(18, "ALLOCJ", 8).Time(26, 8, 0, 0).Date(30, 2024, 45)
            .Ebcdic(34, "USR", 8).U2(42, 4).U2(44, 0x3010).U2(46, 0x0B00);
        var s10 = com.lornelor.smf.smf10.Smf10Record.create(r10.B, 0, r10.B.Length);
        Assert.Equal("ALLOCJ  ", s10.smf10jbn);
        Assert.Equal(new LocalTime(8, 0), s10.smf10rst);
        Assert.Equal("USR     ", s10.smf10uif);
        Assert.Equal(4, s10.smf10ln);
        // Same pattern for type 10: the section starts at 44 and the unit address written at 46 is
        // its offset 2.
        Assert.Equal(0x0B00, com.lornelor.smf.smf10.Device.create(r10.B, 44, 4).smf10cua);

        var r11 = new Rec(25).Header(11).U2(18, 5).U2(20, 0x3010).U2(22, 0x0C00).U1(24, 0x42);
        Assert.Equal(5, com.lornelor.smf.smf11.Smf11Record.create(r11.B, 0, r11.B.Length).smf11ln);
        var d11 = com.lornelor.smf.smf11.Device.create(r11.B, 20, 5);
        Assert.Equal(0x3010, d11.smf11dut);
        // The byte 0x42 at 24 is expected back as the value 0x0042.
        Assert.Equal(0x0042, d11.smf11vpc);
    }

    /// <summary>
    /// Type 14, then type 15 from the same bytes. The extended information segments start at
    /// 272+2×24+20 = 340. They are a 28-byte SMS segment at 342 and a 138-byte key label segment at
    /// 370, and 370+138 = 508 is the record length. U2(340, 168) is their total, 2+28+138. Bytes 44
    /// to 46 give the DCB/DEB length 28, the UCB count 2 and the UCB section length 24.
    /// </summary>
    [Fact]
    public void Smf14And15DatasetRecords()
    {
        // header, JFCB at 68, DCB/DEB at 244 (28 bytes with the DASD extension at 256), two
        // 24-byte UCB sections at 272, a hiperbatch section (20) and the extended information
        // segments at 340: an SMS class segment (type 2) and a key label segment (type 7)
        var r = new Rec(508).Header(14).Ebcdic(18, "COPYJOB", 8).Ebcdic(34, "USER1", 8)
            .U2(42, 0x2008).U1(44, 28).U1(45, 2).U1(46, 24)
            .Ebcdic(68, "USER1.DATA", 44).U1(68 + 87, 0x08).U2(68 + 102, 27998)
            .U2(244, 0x4000).U1(246, 0x90).U4(256, 500).U1(265, 0x80)
            .Ebcdic(272 + 2, "VOL001", 6).U4(272 + 8, 0x3010200F).U1(272 + 13, 1).U4(272 + 16, 100).U4(272 + 20, 15)
            .Ebcdic(296 + 2, "VOL002", 6).U4(296 + 8, 0x3010200F).U1(296 + 13, 2).U4(296 + 16, 50).U4(296 + 20, 30)
            .U2(340, 168)
            .U2(342, 28).U1(345, 2).Ebcdic(346, "MGMT", 8).Ebcdic(354, "DATA", 8).Ebcdic(362, "STOR", 8)
            .U2(370, 138).U1(373, 7).Ebcdic(374, "LABEL1", 64).U4(374 + 130, 250);
        // Create takes the whole array, with no offset or length.
        var s = com.lornelor.smf.smf14.Smf14Record.Create(r.B);
        Assert.Equal("Input", s.InOut);
        Assert.True(s.smf14dad);
        // U2(42, 0x2008) puts 0x20 in the first byte and 0x08 in the second. The expected flags
        // come from those two bytes.
        Assert.True(s.smf14hbt);                                    // second byte of SMF14RIN
        Assert.False(s.smf14vio);
        Assert.Equal("DASD", s.DeviceType);
        Assert.Equal("USER1.DATA", s.DatasetName.TrimEnd());
        // Comes from the byte 0x08 written at 68+87 inside the JFCB.
        Assert.Equal("SHR", s.DISP);
        Assert.Equal(27998ul, s.BlockSize);
        Assert.Equal("PS", s.DSORG);
        Assert.Equal("FB", s.RECFM);
        // The DASD extension starts 12 bytes into the 244 section, so the 500 written at 256 is
        // its first count.
        Assert.Equal(500u, s.dasdExtension.smf14ntu);
        Assert.True(s.dasdExtension.smf14ext);
        Assert.Null(s.tapeExtension);
        Assert.Equal(2, s.ucbSections.Count);
        // Two UCB sections give the first volume serial followed by a plus sign.
        Assert.Equal("VOL001+", s.Volume);
        // Sum of the extent counts at offset 13 of each UCB section: 1+2 = 3.
        Assert.Equal(3, s.Extents);
        // Sum of the counts at offset 16 of each UCB section: 100+50 = 150.
        Assert.Equal(150ul, s.EXCP);
        // Sum of the values at offset 20 of each UCB section: 15+30 = 45.
        Assert.Equal(45u, s.Tracks);
        // The SMS segment holds MGMT, DATA and STOR in that order, so the storage class is the
        // third 8-byte name.
        Assert.Equal("STOR    ", s.smf14scn);
        Assert.Equal("MGMT    ", s.smf14mcn);
        Assert.Empty(s.compressedFormatDatasetSections);
        var key = Assert.Single(s.tapeEncryptionData);
        Assert.Equal("LABEL1", key.smf14kl1.TrimEnd());
        // The raw 250 written at 374+130 is expected as 2.5 seconds.
        Assert.Equal(2.5, key.smf14ketSeconds);

        // Changes only the record type byte in place, so the same layout is decoded a second time
        // as type 15.
        r.U1(5, 15);
        var o = com.lornelor.smf.smf15.Smf15Record.Create(r.B);
        Assert.Equal("Output", o.InOut);
        Assert.Equal(2, o.ucbSections.Count);
    }

    /// <summary>
    /// Type 16. The product and data section offsets are written by hand at 52 and 60 in triplet
    /// layout. The product section spans 140 to 154, and the data section spans 160 to 280, the
    /// record length.
    /// </summary>
    [Fact]
    public void Smf16SortRecord()
    {
        // product section at 140 (14 bytes), data section at 160 (120 bytes)
        var r = new Rec(280).Header(16).Ebcdic(18, "SORTJOB", 8).U1(42, 3)
            .U4(52, 140).U2(56, 14).U2(58, 1).U4(60, 160).U2(64, 120).U2(66, 1)
            .Ebcdic(140, "01", 2).Ebcdic(142, "DFSORT", 8).Ebcdic(150, "V2R5", 4)
            .Ebcdic(160 + 2, "SORTSTEP", 8).U4(160 + 10, 123456).U4(160 + 18, 1234)
            .Time(160 + 40, 11, 0, 0).Date(160 + 44, 2024, 45).Time(160 + 48, 11, 5, 30).U1(160 + 57, 4);
        var s = com.lornelor.smf.smf16.Smf16Record.create(r.B, 0, r.B.Length);
        Assert.Equal("SORTJOB ", s.icejobnm);
        Assert.Equal(3, s.icestn);
        // No separate begin time is written, so the expected value is the time Header put at
        // offset 6.
        Assert.Equal(HeaderTime, s.icebtime);
        // The offset and length come from the decoded header rather than constants, so reading the
        // triplet is checked too.
        var p = com.lornelor.smf.smf16.ProductSection.create(r.B, s.iceprod.Value, s.iceprodl.Value);
        Assert.Equal("DFSORT  ", p.iceprdct);
        Assert.Equal("V2R5", p.icerelnm);
        var d = com.lornelor.smf.smf16.DataSection.create(r.B, s.icedata.Value, s.icedatal.Value);
        Assert.Equal("SORTSTEP", d.icestpnm);
        Assert.Equal(123456u, d.icercds);
        // The raw 1234 at 160+18 is expected as 12.34 seconds.
        Assert.Equal(12.34, d.icecputSeconds);                      // hundredths of a second
        // Time(200, 11, 0, 0) is 3960000 hundredths, which is 11:00:00.
        Assert.Equal(new LocalTime(11, 0), d.icetimes);
        Assert.Equal(HeaderDate, d.icedates);
        Assert.Equal(new LocalTime(11, 5, 30), d.icetimee);
        Assert.Equal(4, d.icerc);
    }

    /// <summary>
    /// Types 17 and 18. The volume count byte comes right before 8-byte volume entries, each with
    /// its serial 2 bytes in.
    /// </summary>
    [Fact]
    public void Smf17And18ScratchAndRenameRecords()
    {
        var r17 = new Rec(108).Header(17).Ebcdic(18, "DELJOB", 8).Ebcdic(44, "USER1.OLD.DATA", 44).U1(91, 2)
            .Ebcdic(92 + 2, "VOL001", 6).Ebcdic(100 + 2, "VOL002", 6);
        var s17 = com.lornelor.smf.smf17.Smf17Record.Create(r17.B);
        // 17 is the type byte Header wrote at 5.
        Assert.Equal(17, s17.recordType());
        Assert.Equal("USER1.OLD.DATA", s17.smf17dsn.TrimEnd());
        // The count 2 at 91 gives two entries, at 92 and 100: 92+8 = 100, and 100+8 = 108, the
        // record length.
        Assert.Equal(new[] { "VOL001", "VOL002" }, s17.Volumes().Select(v => v.smf17fvl));

        // One volume entry at 136 ends at 144, the record length. The 0x80 bytes at 42 and 132 set
        // the two flags asserted below.
        var r18 = new Rec(144).Header(18).U1(42, 0x80).Ebcdic(44, "USER1.OLD", 44).Ebcdic(88, "USER1.NEW", 44)
            .U1(132, 0x80).U1(135, 1).Ebcdic(136 + 2, "VOL003", 6);
        var s18 = com.lornelor.smf.smf18.Smf18Record.Create(r18.B);
        Assert.True(s18.smf18con);
        Assert.True(s18.smf18fac);
        Assert.Equal("USER1.OLD", s18.smf18ods.TrimEnd());
        Assert.Equal("USER1.NEW", s18.smf18nds.TrimEnd());
        Assert.Equal("VOL003", Assert.Single(s18.Volumes()).smf18fvl);
    }

    /// <summary>
    /// Type 19. The 5-byte field at 40 and the odd-width layout check reads that are not 2, 4 or 8
    /// bytes.
    /// </summary>
    [Fact]
    public void Smf19VolumeRecord()
    {
        var r = new Rec(132).Header(19).Ebcdic(20, "VOL001", 6).U4(36, 0x3010200F).N(40, 5, 0x01_0000_0002)
            .U2(46, 12).U2(50, 800).U4(52, 70000).U1(62, 0x80).U2(64, 0x0A80).U4(84, 5).U4(124, 150255).U4(128, 75);
        var s = com.lornelor.smf.smf19.Smf19Record.create(r.B, 0, r.B.Length);
        Assert.Equal("VOL001", s.smf19vol);
        Assert.Equal(0x3010200Fu, s.smf19dev);
        // N wrote 01 00 00 00 02, so the value is 0x01_0000_0002 only if all five bytes are read.
        Assert.Equal(0x01_0000_0002L, s.smf19vtc);                  // 5 bytes
        Assert.Equal(12, s.smf19nds);
        Assert.Equal(800, s.smf19nat);
        Assert.Equal(70000u, s.smf19spc);
        Assert.True(s.smf19cym);
        Assert.Equal(0x0A80, s.smf19cuu);
        Assert.Equal(5u, s.smf19suc);
        Assert.Equal(150255u, s.smf19trk);
        Assert.Equal(75u, s.smf19trm);
    }

    /// <summary>
    /// Type 21. The record mixes 1, 2, 3 and 4-byte fields with a 3-byte packed field.
    /// </summary>
    [Fact]
    public void Smf21TapeErrorRecord()
    {
        var r = new Rec(76).Header(21).U2(18, 58).Ebcdic(20, "TAPE01", 6).U2(26, 0x0580).U4(28, 0x78048081)
            .U1(32, 2).U2(34, 300).U2(39, 7).U1(43, 211).U2(44, 32760).U1(46, 0x80).Packed(47, 3, 12345)
            .U3(56, 0x010203).U1(62, 0x40).U4(64, 99).U4(72, 1000);
        var s = com.lornelor.smf.smf21.Smf21Record.create(r.B, 0, r.B.Length);
        Assert.Equal("TAPE01", s.smf21vol);
        Assert.Equal(0x0580, s.smf21ca);
        // Only the low byte 0x81 of the word 0x78048081 written at 28 is expected.
        Assert.Equal(0x81, s.smf21dev);
        Assert.Equal(2, s.smf21tr);
        Assert.Equal(300, s.smf21sio);
        Assert.Equal(7, s.smf21erg);                                // 2 bytes at the odd offset 39
        // The single byte 211 at 43 sets one of these flags and not the other.
        Assert.True(s.smf21625);
        Assert.False(s.smf21f62);
        Assert.Equal(32760, s.smf21bls);
        Assert.True(s.smf21out);
        // Packed(47, 3, 12345) writes 12 34 5F.
        Assert.Equal(12345, s.smf21tus);                            // packed
        // U3 wrote 01 02 03 at 56.
        Assert.Equal(0x010203, s.smf21br);
        Assert.True(s.smf21ls);
        Assert.Equal(99u, s.smf21brn);
        Assert.Equal(1000u, s.smf21lst);
    }

    /// <summary>
    /// Type 23 subtype 1. The triplets at 20, 28 and 36 point to sections at 68 (12 bytes), 80 (42
    /// bytes) and 122 (164 bytes), and 122+164 = 286 is the record length.
    /// </summary>
    [Fact]
    public void Smf23SmfStatisticsRecord()
    {
        // product section at 68 (12 bytes), system section at 80 (42), SMF statistics at 122 (164)
        var r = new Rec(286).Header(23, subtype: 1).Triplet(20, 68, 12, 1).Triplet(28, 80, 42, 1).Triplet(36, 122, 164, 1)
            .U2(68, 23).Ebcdic(70, "01", 2).Ebcdic(72, "SMF", 8)
            .Ebcdic(80, "103000", 6).Ebcdic(86, "Z031", 4).Stck(80 + 18, new DateTime(2024, 2, 14, 10, 30, 0))
            .Ebcdic(80 + 26, "PLEX1", 8)
            .U4(122, 5).U4(122 + 36, unchecked((int)0x80000000)).U8(122 + 40, 3).U8(122 + 96, 7).U4(122 + 112, 9).U4(122 + 160, 11);
        var h = com.lornelor.smf.smf23.Header.create(r.B, 0, r.B.Length);
        // The values are the offset, length and count written by Triplet(36, 122, 164, 1).
        Assert.Equal(122, h.smf23rof);
        Assert.Equal(164, h.smf23rln);
        Assert.Equal(1, h.smf23ron);
        var p = com.lornelor.smf.smf23.ProductSection.create(r.B, h.smf23pof.Value, h.smf23pln.Value);
        Assert.Equal(23, p.smf23tid);
        Assert.Equal("SMF     ", p.smf23pnm);
        var y = com.lornelor.smf.smf23.SystemSection.create(r.B, h.smf23sof.Value, h.smf23sln.Value);
        // Comes from the EBCDIC text "103000" at 80, read as hours, minutes and seconds.
        Assert.Equal(new LocalTime(10, 30), y.smf23int);
        Assert.Equal("Z031", y.smf23rls);
        // The TOD value at 98 goes back to the same UTC instant Stck wrote.
        Assert.Equal(Instant.FromUtc(2024, 2, 14, 10, 30), y.smf23tod.Value.ToInstant());
        Assert.Equal("PLEX1   ", y.smf23syn);
        var t = com.lornelor.smf.smf23.SmfStatisticsSection.create(r.B, h.smf23rof.Value, h.smf23rln.Value);
        Assert.Equal(5u, t.smf23bfw);
        Assert.True(t.smf23grf);                                    // high-order bit of the 4-byte flags
        Assert.False(t.smf23pbf);
        Assert.Equal(3ul, t.smf23ngr);
        Assert.Equal(7ul, t.smf23tcb);
        Assert.Equal(9u, t.smf23ngd);
        Assert.Equal(11u, t.smf23mbu);
    }

    /// <summary>
    /// Type 30 subtype 4. The sections run back to back: 228+38 = 266, 266+250 = 516, 516+2×30 =
    /// 576, 576+8 = 584, 584+216 = 800. The triplets sit at 24, 32, 96, 48, 56 and 64 in the
    /// header. The accounting triplet gives length 0 and count 2. Each accounting entry carries its
    /// own length byte, 3 at 800 and 5 at 804, and the last ends at 810, the record length.
    /// </summary>
    [Fact]
    public void Smf30JobRecord()
    {
        // header of 228 bytes, then subsystem (38), identification (250), two EXCP sections (30),
        // completion (8), processor accounting (216) and two accounting fields
        var r = new Rec(810).Header(30, subtype: 4)
            .Triplet(24, 228, 38, 1).Triplet(32, 266, 250, 1).Triplet(96, 516, 30, 2)
            .Triplet(48, 576, 8, 1).Triplet(56, 584, 216, 1).Triplet(64, 800, 0, 2)
            .U2(228, 4).U1(231, 0x40).Ebcdic(232, "05", 2).Ebcdic(234, "IFASMFR", 8).Ebcdic(250, "SYS1", 8)
            .Ebcdic(266, "PAYROLL", 8).Ebcdic(274, "IEFBR14", 8).Ebcdic(282, "STEP1", 8).Ebcdic(298, "JOB00123", 8)
            .U2(306, 2).Ebcdic(308, "A", 1).U1(309, 0x80).Time(314, 9, 59, 0).Date(326, 2024, 44).Time(330, 9, 58, 0)
            .Ebcdic(346, "USERDATA", 20).Ebcdic(366, "GROUP1", 8)
            .U1(516, 0x20).U1(517, 0x0F).U2(518, 0x0A80).Ebcdic(520, "SYSUT1", 8).U4(528, 1000).U2(532, 0x8000 | 27998).U4(534, 1000)
            .Ebcdic(546 + 4, "SYSUT2", 8).U4(546 + 12, 2000)
            .U2(576, 0x8000 | 806).U2(578, 0x0220).U4(580, 12)
            .U4(584 + 4, 1234).U4(584 + 8, 56).U4(584 + 116, 250)
            .U1(800, 3).Ebcdic(801, "ABC", 3).U1(804, 5).Ebcdic(805, "12345", 5);
        // Create takes the full array; the sections below are reached through the record object's
        // methods.
        var s = com.lornelor.smf.smf30.Smf30Record.Create(r.B);
        Assert.Equal(30, s.recordType());
        Assert.Equal(4, s.subType());
        Assert.Equal("SYSA", s.system);
        Assert.Equal("SYSA", s.SystemID.SMFID);
        // Combines the header date and time written by Header.
        Assert.Equal(HeaderDate.At(HeaderTime), s.smfDateTime());

        var sub = s.subSystemSection();
        Assert.Equal("IFASMFR ", sub.smf30pnm);
        Assert.Equal("SYS1    ", sub.smf30syn);
        // The single byte 0x40 at 231 sets this flag and leaves the next one off.
        Assert.True(sub.smf30CrypCtrsActive);
        Assert.False(sub.smf30Zcbp);

        var id = s.identificationSection();
        Assert.Equal("PAYROLL ", id.smf30jbn);
        Assert.Equal("IEFBR14 ", id.smf30pgm);
        Assert.Equal("STEP1   ", id.smf30stm);
        Assert.Equal("JOB00123", id.smf30jnm);
        Assert.Equal(2, id.smf30stn);
        Assert.Equal("A", id.smf30cls);
        Assert.True(id.smf30pgf);
        Assert.Equal(new LocalTime(9, 59), id.smf30ast);
        // Date(326, 2024, 44) is day 44, February 13.
        Assert.Equal(new LocalDate(2024, 2, 13), id.smf30std);
        Assert.Equal(new LocalTime(9, 58), id.smf30rst);
        Assert.Equal("USERDATA", id.smf30usr.TrimEnd());
        Assert.Equal("GROUP1  ", id.smf30grp);

        var excp = s.excpSections();
        Assert.Equal(new[] { "SYSUT1  ", "SYSUT2  " }, excp.Select(e => e.smf30ddn));
        // Block counts come from offset 12 of each 30-byte EXCP section: 528 = 516+12 and 558 =
        // 546+12.
        Assert.Equal(new uint?[] { 1000, 2000 }, excp.Select(e => e.smf30blk));
        Assert.Equal(0x0A80, excp[0].smf30cua);
        Assert.Equal(27998, excp[0].smf30bsz);                      // the high-order bit is masked off
        // The raw 1000 at 534 times 128 microseconds is 0.128 seconds.
        Assert.Equal(0.128, excp[0].smf30dctSeconds);               // units of 128 microseconds

        var c = s.completionSection();
        // The whole 2-byte value is expected, including the 0x8000 bit that is written with 806.
        Assert.Equal(0x8000 | 806, c.smf30scc);
        Assert.True(c.smf30uab);
        // U2(578, 0x0220) puts 0x02 in the first byte and 0x20 in the second.
        Assert.True(c.smf30abd);                                    // 0x02 of the first byte
        Assert.False(c.smf30flh);
        Assert.True(c.smf30nex);                                    // 0x20 of the second byte
        Assert.False(c.smf30exf);
        Assert.Equal(12u, c.smf30arc);

        var cpu = s.processorAccountingSection();
        // The raw values are 1234 at 588, 56 at 592 and 250 at 700, expected as 12.34, 0.56 and
        // 2.5 seconds. The sixth argument compares doubles to six decimal places.
        Assert.Equal(12.34, cpu.smf30cpt.Value.TotalSeconds, 6);    // hundredths of a second
        Assert.Equal(0.56, cpu.smf30cps.Value.TotalSeconds, 6);
        Assert.Equal(2.5, cpu.smf30TimeOnZiip.Value.TotalSeconds, 6);

        Assert.Equal(new[] { "ABC", "12345" }, s.accountingSections().Select(a => a.smf30act));
    }

    /// <summary>
    /// Type 41 subtype 3. Triplets written by hand at 28 and 36 point to a 24-byte product section
    /// at 68 and a 64-byte VLF section at 92. 68+24 = 92, and 92+64 = 156, the record length.
    /// </summary>
    [Fact]
    public void Smf41VlfRecord()
    {
        // product section at 68 (24 bytes), VLF statistics at 92 (64)
        var r = new Rec(156).Header(41, subtype: 3).U4(28, 68).U2(32, 24).U2(34, 1).U4(36, 92).U2(40, 64).U2(42, 1)
            .Ebcdic(68, "SP7.2.5", 8).Ebcdic(76, "VLF", 16)
            .Ebcdic(92, "CSVLLA", 8).U4(92 + 8, 4096).U4(92 + 16, 500).U4(92 + 20, 450)
            .Stck(92 + 40, new DateTime(2024, 2, 14, 9, 0, 0)).U4(92 + 48, 3600).U4(92 + 60, 7);
        var h = com.lornelor.smf.smf41.Header.create(r.B, 0, r.B.Length);
        Assert.Equal(3, h.smf41sty);
        Assert.Equal(68, h.smf41opd);
        Assert.Equal(92, h.smf41od1);
        Assert.Equal(64, h.smf41ld1);
        // The product name is 16 bytes at 76, after the 8-byte level text at 68.
        Assert.Equal("VLF", com.lornelor.smf.smf41.ProductSection.create(r.B, h.smf41opd.Value, h.smf41lpd.Value).smf41pn.TrimEnd());
        var v = com.lornelor.smf.smf41.VlfStatisticsDataSection.create(r.B, h.smf41od1.Value, h.smf41ld1.Value);
        Assert.Equal("CSVLLA  ", v.smf41cls);
        Assert.Equal(4096u, v.smf41mvt);
        Assert.Equal(500u, v.smf41src);
        Assert.Equal(450u, v.smf41fnd);
        Assert.Equal(Instant.FromUtc(2024, 2, 14, 9, 0), v.smf41tim.Value.ToInstant());
        // The raw 3600 at 92+48 is expected as one hour.
        Assert.Equal(Duration.FromHours(1), v.smf41aag);            // seconds
        Assert.Equal(7u, v.smf41cag);
    }

    /// <summary>
    /// Type 42 subtype 6. The sections chain through offsets held in the sections themselves. The
    /// product triplet at 28 gives 44 with length 36, ending at 80. The triplet at 36 gives the job
    /// header at 80 with length 72. The job header holds the data set header offset 152 and length
    /// 120 at 104. The data set header holds the I/O statistics offset 272 at 152+52, and 272+96 =
    /// 368 is the record length.
    /// </summary>
    [Fact]
    public void Smf42DatasetStatisticsRecord()
    {
        // subtype 6: job header triplet at 36, product section at 44, job header at 80, data set
        // header at 152 and its I/O statistics at 272
        var r = new Rec(368).Header(42, subtype: 6).U2(24, 1).U4(28, 44).U2(32, 36).U2(34, 1)
            .U4(36, 80).U2(40, 72).U2(42, 1)
            .Ebcdic(44, "V2R5", 8).Ebcdic(52, "DFSMS", 10).Stck(44 + 20, new DateTime(2024, 2, 14, 10, 0, 0))
            .Ebcdic(80, "BATCHJ", 8).Time(88, 9, 0, 0).Date(92, 2024, 45).Ebcdic(96, "USER1", 8).U4(104, 152).U2(108, 120)
            .Ebcdic(152 + 4, "USER1.DATA", 44).U1(152 + 48, 2).U1(152 + 50, 0xC0 | 0x20).U4(152 + 52, 272)
            .Ebcdic(152 + 60, "VOL001", 6).Ebcdic(152 + 68, "SCFAST", 8).U4(152 + 76, 27998)
            .U4(272, 1000).U4(272 + 20, 20).U4(272 + 28, 15).U4(272 + 80, 1500);
        var h = com.lornelor.smf.smf42.Header.create(r.B, 0, r.B.Length);
        Assert.Equal(6, h.smf42sty);
        Assert.Equal(44, h.smf42ops);
        Assert.Equal(36, h.smf42lps);
        var p = com.lornelor.smf.smf42.ProductSection.create(r.B, h.smf42ops.Value, h.smf42lps.Value);
        Assert.Equal("DFSMS", p.smf42pdn.TrimEnd());
        Assert.Equal(Instant.FromUtc(2024, 2, 14, 10, 0), p.smf42pts.Value.ToInstant());
        // The 8 bytes at 36 are read as a subtype 6 header, whose job header offset and length are
        // the 80 and 72 written there.
        var s6 = com.lornelor.smf.smf42.Subtype6Header.create(r.B, 36, 8);
        var j = com.lornelor.smf.smf42.subtype6.JobHeader.create(r.B, s6.smf42jho.Value, s6.smf42jhl.Value);
        Assert.Equal("BATCHJ  ", j.s42jdjnm);
        Assert.Equal(new LocalTime(9, 0), j.s42jdrst);
        Assert.Equal(HeaderDate, j.s42jdrsd);
        // The offset and length come from the job header fields written at 104 and 108.
        var d = com.lornelor.smf.smf42.subtype6.DatasetHeader.create(r.B, j.s42jddso.Value, j.s42jddsl.Value);
        Assert.Equal("USER1.DATA", d.s42dsn.TrimEnd());
        Assert.Equal(2, d.s42dstyp);
        // The flag byte written at 152+50 is 0xC0 | 0x20 = 0xE0.
        Assert.True(d.s42dsgsr);                                    // bits 0-1 of the flags are 11
        Assert.False(d.s42dslsr);
        Assert.False(d.s42dsnsr);
        Assert.True(d.s42dsenc);
        Assert.Equal("VOL001", d.s42dsvol);
        Assert.Equal("SCFAST  ", d.s42dssc);
        Assert.Equal(27998u, d.s42dsbsz);
        // The I/O offset comes from the data set header; the length 96 is given directly.
        var io = com.lornelor.smf.smf42.subtype6.DatasetIoStatistics.create(r.B, d.s42dsioo.Value, 96);
        // The raw 1000 at 272 times 128 microseconds is 0.128 seconds.
        Assert.Equal(0.128, io.s42dsiorSeconds);                    // units of 128 microseconds
        Assert.Equal(20u, io.s42dsion);
        Assert.Equal(15u, io.s42dshts);
        // The raw 1500 at 272+80 in microseconds is 0.0015 seconds.
        Assert.Equal(0.0015, io.s42dsr1uSeconds);                   // microseconds
    }

    /// <summary>
    /// Types 60, 61 and 62. The byte at 119 selects each entry type the test expects.
    /// </summary>
    [Fact]
    public void Smf60To62VsamRecords()
    {
        var r60 = new Rec(209).Header(60).Ebcdic(40, "01", 2).Ebcdic(42, "CATALOG", 8).Ebcdic(50, "DEFJOB", 8)
            .Time(58, 12, 0, 0).Date(62, 2024, 45).Ebcdic(66, "USER1", 8).Ebcdic(74, "I", 1)
            .Ebcdic(75, "USER1.KSDS", 44).U1(119, 195).Ebcdic(120, "USER1.KSDS.DATA", 44);
        var s60 = com.lornelor.smf.smf60.Smf60Record.Create(r60.B);
        Assert.Equal("CATALOG ", s60.smf60pnm);
        Assert.Equal("DEFJOB  ", s60.smf60jnm);
        Assert.Equal(new LocalTime(12, 0), s60.smf60rst);
        Assert.Equal(HeaderDate, s60.smf60rdt);
        Assert.Equal("I", s60.smf60fnc);
        Assert.Equal("USER1.KSDS", s60.smf60cnm.TrimEnd());
        // Assert.Same checks reference identity, so the returned EntryType is the same object, not
        // an equal copy.
        Assert.Same(com.lornelor.smf.smf60.EntryType.Cluster, s60.smf60EntryType());
        Assert.Equal("USER1.KSDS.DATA", s60.smf60enm.TrimEnd());

        // catalog record of 10 bytes after the data set section (50 + 158), then the STCKE
        var r61 = new Rec(234).Header(61).U4(32, 50).U2(36, 158).U2(38, 1).Ebcdic(50, "DELJOB", 8).U1(119, 196)
            .U2(208, 10).Stck(219, new DateTime(2024, 2, 14, 10, 30, 0));
        // The catalog record starts at 50+158 = 208 with length 10 and ends at 218. There a
        // 16-byte STCKE begins with a zero first byte, so its 8-byte TOD value is written at 219.
        // 218+16 = 234 is the record length.
        var s61 = com.lornelor.smf.smf61.Smf61Record.Create(r61.B);
        Assert.Equal("DELJOB  ", s61.smf61jnm);
        Assert.Same(com.lornelor.smf.smf60.EntryType.Dataset, s61.smf60EntryType());
        Assert.Equal(10, s61.smf61crc().smf61crl);
        Assert.Equal(Instant.FromUtc(2024, 2, 14, 10, 30), s61.timestamp().smf61ets.Value.ToInstant());

        // two volume entries at 142, SMS classes at 162, statistics at 186
        var r62 = new Rec(264).Header(62).Ebcdic(18, "OPENJOB", 8).U4(42, 0x08000000).Ebcdic(46, "CATALOG.UCAT", 44)
            .Ebcdic(96, "USER1.KSDS", 44).U2(140, 2).Ebcdic(142, "VOL001", 6).U4(148, 0x3010200F).Ebcdic(152, "VOL002", 6)
            .Ebcdic(162, "MGMT", 8).Ebcdic(170, "STOR", 8).Ebcdic(178, "DATA", 8)
            .Time(186, 10, 0, 0).Date(190, 2024, 45).U1(194, 0x02);
        // The volume entries are 10 bytes each, a 6-byte serial then a 4-byte device type, at 142
        // and 152. The three 8-byte SMS class names follow at 162, 170 and 178, and the statistics
        // start at 162+24 = 186.
        var s62 = com.lornelor.smf.smf62.Smf62Record.Create(r62.B);
        // The word 0x08000000 at 42 sets this flag and leaves the other off.
        Assert.True(s62.smf62sms);
        Assert.False(s62.smf62ook);
        Assert.Equal("USER1.KSDS", s62.smf62dnm.TrimEnd());
        Assert.Equal(new[] { "VOL001", "VOL002" }, s62.volumeEntries().Select(v => v.smf62vsr));
        Assert.Equal(0x3010200Fu, s62.volumeEntries()[0].smf62dty);
        Assert.Equal("STOR    ", s62.smsInformation().smf62str);
        Assert.Equal(new LocalTime(10, 0), s62.statisticsSection().smf62tim);
        Assert.Equal(HeaderDate, s62.statisticsSection().smf62dt);
        // Comes from the byte 0x02 written at 194, 8 bytes into the statistics section.
        Assert.True(s62.statisticsSection().Output);
        Assert.Null(s62.statisticsSection().smf62det());            // not encrypted
    }

    /// <summary>
    /// Types 64, 65 and 66. Type 64 has two 26-byte extent sections at 140 and 166. Their total 52,
    /// written at 138, puts the statistics section at 140+52 = 192.
    /// </summary>
    [Fact]
    public void Smf64To66VsamAndCatalogRecords()
    {
        // two 26-byte extent sections after SMF64ESL (140), statistics at 192
        var r64 = new Rec(366).Header(64).Ebcdic(18, "VSAMJOB", 8).U1(42, 0x08).U1(43, 0x80 | 0x08)
            .Ebcdic(44, "USER1.KSDS", 44).Ebcdic(88, "USER1.KSDS.DATA", 44).U2(132, 3).U2(138, 52)
            .U4(140, 10).U4(144, 19).Ebcdic(148, "VOL001", 6).U2(154, 0x0A80)
            .U4(166, 20).U4(170, 39).Ebcdic(174, "VOL002", 6)
            .U4(192, 174).U4(192 + 4, 2).U4(192 + 8, 5).U4(192 + 12, 100000).Ebcdic(192 + 106, "KSDSDD", 8);
        var s64 = com.lornelor.smf.smf64.Smf64Record.Create(r64.B);
        // The expected action text comes from the flags 0x08 at 42 and 0x88 at 43.
        Assert.Equal("Close (T)", s64.Action);
        Assert.True(s64.smf64dta);
        Assert.True(s64.smf64rls);
        Assert.False(s64.smf64idx);
        Assert.Equal("USER1.KSDS.DATA", s64.smf64dnm.TrimEnd());
        Assert.Equal(3, s64.smf64ntr);
        var ext = s64.extentInformationSections();
        Assert.Equal(new[] { "VOL001", "VOL002" }, ext.Select(e => e.smf64vsn));
        // The second extent starts at 166, so its 39 at 170 is offset 4 of that extent.
        Assert.Equal(39u, ext[1].smf64tcc);
        Assert.Equal(0x0A80, ext[0].smf64cuu);
        var st = s64.statisticsSection();
        // These counts come from offsets 4, 8 and 12 of the statistics section at 192.
        Assert.Equal(2u, st.smf64nil);
        Assert.Equal(5u, st.smf64nex);
        Assert.Equal(100000u, st.smf64nlr);
        Assert.Equal("KSDSDD  ", st.smf64ddn);

        // catalog record of 12 bytes at 208, then the STCKE
        var r65 = new Rec(236).Header(65).U4(32, 50).U2(36, 158).U2(38, 1).Ebcdic(50, "DEFGDG", 8).Ebcdic(74, "D", 1)
            .U1(119, 194).Ebcdic(120, "USER1.GDG", 44).U2(208, 12).Stck(221, new DateTime(2024, 2, 14, 8, 0, 0));
        // The catalog record is 12 bytes, so the STCKE starts at 208+12 = 220 and its TOD value at
        // 221. 220+16 = 236 is the record length.
        var s65 = com.lornelor.smf.smf65.Smf65Record.Create(r65.B);
        Assert.Equal("D", s65.smf65fnc);
        Assert.Same(com.lornelor.smf.smf60.EntryType.GdgBase, s65.smf65EntryType());
        Assert.Equal(12, s65.smf65crc().smf65crl);
        Assert.Equal(Instant.FromUtc(2024, 2, 14, 8, 0), s65.timestamp().smf65ets.Value.ToInstant());

        var r66 = new Rec(234).Header(66).U4(32, 50).U2(36, 158).U2(38, 1).Ebcdic(50, "ALTJOB", 8).U1(119, 195)
            .Ebcdic(120, "USER1.OLD", 44).Ebcdic(164, "USER1.NEW", 44).U2(208, 10)
            .Stck(219, new DateTime(2024, 2, 14, 8, 0, 1));
        // Type 66 carries the old name at 120 and the new name at 164. Its 10-byte catalog record
        // puts the TOD value at 219, as in type 61.
        var s66 = com.lornelor.smf.smf66.Smf66Record.Create(r66.B);
        Assert.Equal("USER1.OLD", s66.smf66enm.TrimEnd());
        Assert.Equal("USER1.NEW", s66.smf66nnm.TrimEnd());
        Assert.Equal(10, s66.smf66crc().smf66crl);
        Assert.Equal(Instant.FromUtc(2024, 2, 14, 8, 0, 1), s66.timestamp().smf66ets.Value.ToInstant());
    }

    /// <summary>
    /// Type 70 subtype 1, then type 74 subtype 1. For type 70 the sections run back to back:
    /// 108+104 = 212, 212+364 = 576, and 576+2×92 = 760, the record length.
    /// </summary>
    [Fact]
    public void Smf70To79RmfRecords()
    {
        // type 70 subtype 1: product section at 108 (104), CPU control at 212 (364), two CPU data
        // sections at 576 (92 each)
        var r = new Rec(760).Header(70, subtype: 1).U2(24, 4).Triplet(28, 108, 104, 1).Triplet(36, 212, 364, 1).Triplet(44, 576, 92, 2)
            .U2(108, 0x94).Ebcdic(110, "RMF", 8).Packed(118, 4, 100000).Date(122, 2024, 45).Packed(126, 4, 1500000)
            .U2(138, 0x8000).Packed(144, 4, 1000).Ebcdic(148, "SP7.2.5", 8).U8(168, 3600L * 4096 * 1000000)
            .U2(212, 0x3931).U1(217, 0x80).Ebcdic(220, "701", 16).U4(248, 1234)
            .U8(576, 2L * 4096 * 1000000).U2(576 + 8, 0).U1(576 + 15, 0)
            .U8(668, 30L * 4096 * 1000000).U2(668 + 8, 1).U1(668 + 15, 1).U4(668 + 88, 1500);
        // The product section holds packed decimal times that Packed builds. Packed(118, 4,
        // 100000) writes 01 00 00 0F, which is 10:00:00 in 0hhmmssF. Packed(126, 4, 1500000)
        // writes 15 00 00 0F, 15 minutes in mmsstttF. Packed(144, 4, 1000) is 1 second.
        var h = com.lornelor.smf.smf70.Header.create(r.B, 0, r.B.Length);
        Assert.Equal(1, h.smf70sty);
        Assert.Equal(212, h.smf70ccs);
        Assert.Equal(2, h.smf70cpn);
        // The record is subtype 1, so this field is expected to be null.
        Assert.Null(h.smf7023s);                                    // a subtype 2 triplet
        var p = com.lornelor.smf.smf70.ProductSection.create(r.B, h.smf70prs.Value, h.smf70prl.Value);
        Assert.Equal("RMF     ", p.smf70prd);
        Assert.Equal(new LocalTime(10, 0), p.smf70ist);             // packed 0hhmmssF
        Assert.Equal(900.0, p.smf70intSeconds);                     // packed mmsstttF
        // Packed 1000 in mmsstttF is 00 minutes, 01 second and 000 thousandths.
        Assert.Equal(1.0, p.smf70cycSeconds);
        // The word 0x8000 at 138 sets this flag and leaves the other off.
        Assert.True(p.smf70cnv);
        Assert.False(p.smf70iss);
        // The end is the start 10:00 plus the 15-minute interval, and the middle is halfway,
        // 10:07:30.
        Assert.Equal(new LocalDateTime(2024, 2, 14, 10, 15), p.RMFEndDateTime);
        Assert.Equal(new LocalDateTime(2024, 2, 14, 10, 7, 30), p.RMFMidInterval);
        // The 8-byte value at 168 is 3600×4096×1000000 TOD units, one hour.
        Assert.Equal(Offset.FromHours(1), p.RMFGMTDateTime.Offset);
        var cc = com.lornelor.smf.smf70.subtype1.CpuControlSection.create(r.B, h.smf70ccs.Value, h.smf70ccl.Value);
        Assert.Equal(0x3931, cc.smf70mod);
        Assert.True(cc.smf70sts);
        Assert.Equal("701", cc.smf70mdl.TrimEnd());
        Assert.Equal(1234u, cc.smf70lac);
        // Each CPU data section is at the section offset plus i times the section length: 576 for
        // i = 0 and 576+92 = 668 for i = 1.
        var cpus = Enumerable.Range(0, h.smf70cpn.Value)
            .Select(i => com.lornelor.smf.smf70.subtype1.CpuDataSection.create(r.B, h.smf70cps.Value + i * h.smf70cpl.Value, h.smf70cpl.Value)).ToList();
        Assert.Equal(new int?[] { 0, 1 }, cpus.Select(c => c.smf70cid));
        // 2×4096×1000000 TOD units is 2 seconds.
        Assert.Equal(2.0, cpus[0].smf70watSeconds);                 // TOD clock units
        Assert.Equal(30.0, cpus[1].smf70watSeconds);
        Assert.True(cpus[0].smf70tcp);
        Assert.True(cpus[1].smf70tif);
        // The raw 1500 at 668+88 is expected as 1.5 seconds.
        Assert.Equal(1.5, cpus[1].smf70wtiSeconds);

        // type 74 subtype 1 through the record class: product section at 52, device control at
        // 156 (16), two device data sections at 172 (96 each)
        var d = new Rec(364).Header(74, subtype: 1).U2(24, 3).Triplet(28, 52, 104, 1).U4(36, 156).U2(40, 16).Triplet(44, 172, 96, 2)
            .Ebcdic(54, "RMF", 8).Packed(62, 4, 100000).Date(66, 2024, 45).Packed(70, 4, 1500000)
            .U2(172, 0x0A80).Ebcdic(172 + 6, "VOL001", 6).U4(172 + 12, 0x3010200F).U4(172 + 20, 300).U4(172 + 28, 1000)
            .U2(268, 0x0A81).Ebcdic(268 + 6, "VOL002", 6).U4(268 + 20, 500);
        // Here the product section is at 52 (104 bytes). The device control section follows at 156
        // (16 bytes), then device data at 172 and 268, and 268+96 = 364 is the record length.
        var s74 = com.lornelor.smf.smf74.Smf74Record.Create(d.B);
        // The packed start time 100000 at 62 and the date at 66 give 10:00 on February 14.
        Assert.Equal(new LocalDateTime(2024, 2, 14, 10, 0), s74.productSection().RMFStartDateTime);
        var devs = s74.deviceDataSections();
        Assert.Equal(new[] { "VOL001", "VOL002" }, devs.Select(x => x.smf74ser));
        Assert.Equal(0x0A81, devs[1].smf74num);
        Assert.Equal(300u, devs[0].smf74ssc);
        // The raw 1000 at 172+28 times 128 microseconds is 0.128 seconds.
        Assert.Equal(0.128, devs[0].smf74cnnSeconds);               // units of 128 microseconds
        Assert.Equal(500u, devs[1].smf74ssc);
    }

    /// <summary>
    /// Type 80. The relocate offset 96 at 38 counts from byte 4, so the sections start at 100. The
    /// type 1 section has length 10 and ends at 100+2+10 = 112. The type 12 section holds two
    /// 9-byte entries of a flag byte and an 8-byte id, so its length is 18, and it ends at 112+2+18
    /// = 132, the record length.
    /// </summary>
    [Fact]
    public void Smf80RacfRecord()
    {
        // relocate sections from 4 + 96: type 1 (resource name), type 12 (two permitted ids)
        var r = new Rec(132).Header(80).U2(18, 0x8000).U1(20, 2).U1(21, 0).Ebcdic(22, "USER1", 8).Ebcdic(30, "SYS1", 8)
            .U2(38, 96).U2(40, 2).U1(42, 0x40).U1(43, 0x10).Ebcdic(54, "BATCHJOB", 8)
            .U1(100, 1).U1(101, 10).Ebcdic(102, "SYS1.PROCL", 10)
            .U1(112, 12).U1(113, 18).U1(114, 0x80).Ebcdic(115, "USER2", 8).U1(123, 0).Ebcdic(124, "USER3", 8);
        var s = com.lornelor.smf.smf80.Smf80Record.Create(r.B);
        // These flags come from 0x8000 at 18, 0x40 at 42 and 0x10 at 43.
        Assert.True(s.violation);
        Assert.False(s.userNdfnd);
        Assert.True(s.authSpecial);
        Assert.False(s.authNormal);
        Assert.True(s.logAccess);
        // The event code 2 at 20 and the qualifier 0 at 21 are expected to give these members.
        Assert.Equal(com.lornelor.smf.smf80.Event.ACCESS, s.racfEvent);
        Assert.Equal(com.lornelor.smf.smf80.EventQualifier.SUCCESS, s.eventQualifier);
        Assert.Equal("USER1   ", s.smf80usr);
        Assert.Equal("SYS1    ", s.smf80grp);
        Assert.Equal(new[] { 1, 12 }, s.relocateSections().Select(x => x.smf80dtp));
        Assert.Equal("SYS1.PROCL", s.resourceDescription());
        // Assert.IsType checks the exact runtime type and returns the object cast to it.
        var ids = Assert.IsType<com.lornelor.smf.smf80.relocatesection.PermitIds>(s.relocateSection(12)).entries();
        Assert.Equal(new[] { "USER2   ", "USER3   " }, ids.Select(x => x.name));
        // The first entry has flag 0x80 and the second flag 0.
        Assert.Equal(new bool?[] { true, false }, ids.Select(x => x.processingError));
    }

    /// <summary>
    /// Type 88 subtype 1. The product section runs from 68 to 96 and the log stream section from 96
    /// to 184, the record length.
    /// </summary>
    [Fact]
    public void Smf88LoggerRecord()
    {
        // product section at 68 (28), one log stream section at 96 (88)
        var r = new Rec(184).Header(88, subtype: 1).Triplet(28, 68, 28, 1).Triplet(36, 96, 88, 1)
            .Ebcdic(72, "IXGLOGR", 8)
            .Ebcdic(96 + 8, "SYSPLEX.OPERLOG", 26).U2(96 + 34, 0x4000).Stck(96 + 36, new DateTime(2024, 2, 14, 10, 30, 0))
            .U4(96 + 48, 4096).Hfp(96 + 56, 1048576).U4(96 + 72, 12).Ebcdic(96 + 80, "PRODUCTN", 8);
        var s = com.lornelor.smf.smf88.Smf88Record.create(r.B, 0, r.B.Length);
        Assert.Equal(1, s.smf88stp);
        Assert.Equal(96, s.smf88lof);
        // The product name is 4 bytes into the product section, at 72.
        Assert.Equal("IXGLOGR ", com.lornelor.smf.smf88.ProductSection.create(r.B, s.smf88pof.Value, s.smf88pln.Value).smf88pnm);
        var l = com.lornelor.smf.smf88.LogstreamSection.create(r.B, s.smf88lof.Value, s.smf88lln.Value);
        Assert.Equal("SYSPLEX.OPERLOG", l.smf88lsn.TrimEnd());
        Assert.False(l.smf88lfd);
        Assert.True(l.smf88lft);                                    // 0x40 of the first flag byte
        Assert.Equal(Instant.FromUtc(2024, 2, 14, 10, 30), l.smf88ltd.Value.ToInstant());
        Assert.Equal(4096u, l.smf88lib);
        // Hfp wrote 0x4610000000000000: characteristic 0x46 and fraction 1/16, so 16^6/16 =
        // 1048576.
        Assert.Equal(1048576.0, l.smf88lwb);                        // long hex floating point
        Assert.Equal(12u, l.smf88lio);
        Assert.Equal("PRODUCTN", l.smf88grp);
    }

    /// <summary>
    /// Type 89 subtype 1. The usage data triplet at 44 gives offset 80 and length 100, and 80+100 =
    /// 180 is the record length.
    /// </summary>
    [Fact]
    public void Smf89UsageRecord()
    {
        // usage data section at 80 (100)
        var r = new Rec(180).Header(89, subtype: 1).U4(44, 80).U2(48, 100).U2(50, 1)
            .Ebcdic(80, "IBM CORP", 16).Ebcdic(96, "Z/OS", 16).Ebcdic(112, "02.05.00", 8).Ebcdic(128, "5650-ZOS", 8)
            .Hfp(136, 1234).Hfp(144, 50).U1(152, 0x40).U1(153, 0x10);
        var h = com.lornelor.smf.smf89.Header.create(r.B, 0, r.B.Length);
        Assert.True(h.smf89stpusage);
        Assert.False(h.smf89stpprodreg);
        Assert.Equal(1, h.smf89udn);
        var u = com.lornelor.smf.smf89.UsageData.create(r.B, h.smf89udo.Value, h.smf89udl.Value);
        Assert.Equal("IBM CORP", u.smf89upo.TrimEnd());
        Assert.Equal("Z/OS", u.smf89upn.TrimEnd());
        Assert.Equal("5650-ZOS", u.smf89upi);
        // Hfp(136, 1234) uses exponent 3, since 256 ≤ 1234 < 4096. The raw 1234 is expected as
        // 12.34 seconds.
        Assert.Equal(12.34, u.smf89uctSeconds.Value, 6);            // hundredths of a second, hex float
        // Hfp(144, 50) uses exponent 2; the raw 50 is expected as 0.5 seconds.
        Assert.Equal(0.5, u.smf89usrSeconds.Value, 6);
        // The bytes 0x40 at 152 and 0x10 at 153 give the three expected flags.
        Assert.True(u.smf89unu);
        Assert.False(u.smf89uun);
        Assert.True(u.smf89plv);
    }

    /// <summary>
    /// Type 90 with no Header subtype, so the subtype 1 goes at 18 directly. The triplets at 20 and
    /// 28 point to 36 (12 bytes) and 48 (16 bytes), and 48+16 = 64 is the record length.
    /// </summary>
    [Fact]
    public void Smf90SystemStatusRecord()
    {
        // subtype 1 (SET TIME): product section at 36 (12), data section at 48 (16)
        var r = new Rec(64).Header(90).U2(18, 1).U4(20, 36).U2(24, 12).U2(26, 1).U4(28, 48).U2(32, 16).U2(34, 1)
            .U2(36, 1).U2(38, 0x0205).Ebcdic(40, "MVS", 8)
            .Time(48, 10, 29, 30, 15).Date(52, 2024, 45).Time(56, 11, 0, 0).Date(60, 2024, 46);
        var s = com.lornelor.smf.smf90.Smf90Record.create(r.B, 0, r.B.Length);
        Assert.Equal(48, s.smf90dof);
        Assert.Equal(16, s.smf90dln);
        var p = com.lornelor.smf.smf90.ProductHeader.create(r.B, s.smf90pof.Value, s.smf90pln.Value);
        Assert.Equal(0x0205, p.smf90rvn);
        Assert.Equal("MVS     ", p.smf90pnm);
        var t = com.lornelor.smf.smf90.SetDateTimeSection.create(r.B, s.smf90dof.Value, s.smf90dln.Value);
        // 15 hundredths from Time(48, 10, 29, 30, 15) are 150 milliseconds.
        Assert.Equal(new LocalTime(10, 29, 30, 150), t.smf90otm);    // binary hundredths of a second
        Assert.Equal(HeaderDate, t.smf90odt);
        Assert.Equal(new LocalTime(11, 0), t.smf90ntm);
        // Date(60, 2024, 46) is day 46, February 15.
        Assert.Equal(new LocalDate(2024, 2, 15), t.smf90ndt);
    }

    /// <summary>
    /// Type 92 subtype 10. The sections run 52+20 = 72, 72+72 = 144 and 144+24 = 168, the record
    /// length.
    /// </summary>
    [Fact]
    public void Smf92UnixFileRecord()
    {
        // subtype 10 (open): subsystem section at 52 (20), identification at 72 (72), open at 144 (24)
        var r = new Rec(168).Header(92, subtype: 10).Triplet(28, 52, 20, 1).Triplet(36, 72, 72, 1).Triplet(44, 144, 24, 1)
            .U2(52, 10).Ebcdic(54, "02", 2).Ebcdic(56, "OMVS", 8)
            .Ebcdic(72, "WEBSRV", 8).Time(80, 8, 0, 0).Date(84, 2024, 45).Ebcdic(88, "STEP1", 8).U4(72 + 40, 1001).U4(72 + 48, 65537)
            .Stck(144, new DateTime(2024, 2, 14, 10, 30, 0)).U1(152, 3).U1(153, 0x40).U4(156, 7).U4(160, 4711);
        var s = com.lornelor.smf.smf92.Smf92Record.Create(r.B);
        Assert.Equal(10, s.smf92stp);
        Assert.Equal("OMVS    ", s.subsystemSection().smf92pnm);
        var id = s.identificationSection();
        Assert.Equal("WEBSRV  ", id.smf92jbn);
        Assert.Equal(new LocalTime(8, 0), id.smf92rst);
        Assert.Equal(1001u, id.smf92uid);
        // 65537 is 0x00010001, which needs more than 16 bits, so a 4-byte read is checked.
        Assert.Equal(65537u, id.smf92pid);
        Assert.Null(id.smf92asid);                                  // a zFS-only field
        var o = Assert.Single(s.fileOpens());
        Assert.Equal(Instant.FromUtc(2024, 2, 14, 10, 30), o.smf92oto.Value.ToInstant());
        // The byte 3 at 152 is expected as this member.
        Assert.Equal(com.lornelor.smf.smf92.FileType.REGULARFILE, o.smf92oty);
        // The byte 0x40 at 153 sets one flag and leaves the other off.
        Assert.True(o.smf92ons);
        Assert.False(o.smf92onf);
        Assert.Equal(7u, o.smf92otk);
        Assert.Equal(4711u, o.smf92oin);
        Assert.Empty(s.fileSystemMounts());                         // another subtype's sections
    }

    /// <summary>
    /// Type 121 subtype 1. The sections run 52+188 = 240, 240+84 = 324, and 324+2×60 = 444, the
    /// record length.
    /// </summary>
    [Fact]
    public void Smf121JavaRecord()
    {
        // Java runtime section at 52 (188), garbage collector at 240 (84), two threads at 324 (60)
        var r = new Rec(444).Header(121, subtype: 1).U2(24, 3).Triplet(28, 52, 188, 1).Triplet(36, 240, 84, 1).Triplet(44, 324, 60, 2)
            .U1(52, 0x80).Ebcdic(56, "JVM1", 80).U8(52 + 84, 1707904800000).U8(52 + 92, 90000).U4(52 + 144, 25).U8(52 + 148, 1500000)
            .Ebcdic(244, "scavenge", 40).U8(240 + 44, 17).U8(240 + 52, 250)
            .U8(328, 1).Ebcdic(336, "main", 24).U8(324 + 44, 2000000000)
            .U8(388, 2).Ebcdic(396, "worker", 24).U8(384 + 44, 500000000);
        var h = com.lornelor.smf.smf121.Smf121Record.create(r.B, 0, r.B.Length);
        Assert.Equal(3, h.smf121sdsTriplets);
        var j = com.lornelor.smf.smf121.JavaRuntimeSection.create(r.B, h.smf121sdsOffjrs.Value, h.smf121sdsLenjrs.Value);
        Assert.True(j.smf121jrsFf1Cpu);
        Assert.Equal("JVM1", j.smf121jrsName.TrimEnd());
        // 1707904800000 milliseconds is 1707868800 s for 2024-02-14 00:00 UTC plus 36000 s.
        Assert.Equal(Instant.FromUtc(2024, 2, 14, 10, 0), j.smf121jrsStrttme.Value.ToInstant());   // milliseconds since 1970
        // The raw 90000 at 52+92 is 90 seconds.
        Assert.Equal(90.0, j.smf121jrsUptimeSeconds);               // milliseconds
        Assert.Equal(25u, j.smf121jrsCurrthrd);
        // The raw 1500000 at 52+148 is 1.5 seconds.
        Assert.Equal(1.5, j.smf121jrsAppcpuSeconds);                // microseconds
        var g = com.lornelor.smf.smf121.GarbageCollectorSection.create(r.B, h.smf121sdsOffgcs.Value, h.smf121sdsLengcs.Value);
        Assert.Equal("scavenge", g.smf121gcsName.TrimEnd());
        Assert.Equal(17ul, g.smf121gcsCollcnt);
        // The raw 250 at 240+52 is expected as 0.25 seconds.
        Assert.Equal(0.25, g.smf121gcsColltmeSeconds);
        // Each thread section is at 324 + i×60, so the second one starts at 384. Its id is at 388
        // and its name at 396, the same offsets 4 and 12 used for the first.
        var t = Enumerable.Range(0, h.smf121sdsNumts.Value)
            .Select(i => com.lornelor.smf.smf121.ThreadSection.create(r.B, h.smf121sdsOffts.Value + i * h.smf121sdsLents.Value, h.smf121sdsLents.Value)).ToList();
        Assert.Equal(new[] { "main", "worker" }, t.Select(x => x.smf121tsName.TrimEnd()));
        Assert.Equal(new ulong?[] { 1, 2 }, t.Select(x => x.smf121tsId));
        // The raw values 2000000000 and 500000000 are 2.0 and 0.5 seconds.
        Assert.Equal(new double?[] { 2.0, 0.5 }, t.Select(x => x.smf121tsCpuSeconds));   // nanoseconds
    }

    /// <summary>
    /// Type 119 subtype 2. The identification section runs from 44 to 108 and the termination
    /// section from 108 to 396, the record length.
    /// </summary>
    [Fact]
    public void Smf119TcpIpRecords()
    {
        // subtype 2 (TCP connection termination): self-defining section at 24, identification
        // at 44 (64), termination at 108 (288)
        var r = new Rec(396).Header(119, subtype: 2).U2(24, 2).Triplet(28, 44, 64, 1).Triplet(36, 108, 288, 1)
            .Ebcdic(44, "SYS1", 8).Ebcdic(60, "TCPIP", 8).Ebcdic(84, "FTPD", 8).Ebcdic(92, "OMVSKERN", 8)
            .Ebcdic(108, "FTPD1", 8).U4(116, 0x1234).Time(128, 10, 0, 0).Date(132, 2024, 45).Time(136, 10, 0, 5)
            .U2(144 + 10, 0xFFFF).U4(144 + 12, 0x0A010203).U2(176, 21).U2(178, 1025)
            .U8(180, 5000).U8(188, 70000).U4(212, 12).U1(220, 0x80).Stck(304, new DateTime(2024, 2, 14, 9, 0, 0));
        var s = com.lornelor.smf.smf119.Smf119Record.Create(r.B);
        Assert.Equal(2, s.subType());
        Assert.Equal("TCPIP   ", s.identificationSection.smf119tiStack);
        Assert.Equal("FTPD    ", s.identificationSection.smf119tiASName);
        var t = Assert.Single(s.connectionTermination());
        Assert.Equal("FTPD1   ", t.smf119apTtRname);
        Assert.Equal(0x1234u, t.smf119apTtConnId);
        Assert.Equal(new LocalTime(10, 0), t.smf119apTtStime);
        Assert.Equal(new LocalTime(10, 0, 5), t.smf119apTtEtime);
        // The remote address is 16 bytes at 144. They are ten zero bytes, FFFF at 154 and the IPv4
        // bytes 0A 01 02 03 at 156.
        Assert.Equal(System.Net.IPAddress.Parse("10.1.2.3"), t.smf119apTtRip.MapToIPv4());   // IPv4-mapped IPv6
        Assert.Equal(21, t.smf119apTtRPort);
        Assert.Equal(1025, t.smf119apTtLPort);
        Assert.Equal(5000ul, t.smf119apTtInBytes);
        Assert.Equal(70000ul, t.smf119apTtOutBytes);
        // The raw 12 at 212 is 12 milliseconds.
        Assert.Equal(0.012, t.smf119apTtRTTSeconds);                // milliseconds
        Assert.Equal(Instant.FromUtc(2024, 2, 14, 9, 0), t.smf119apTtSStck.Value.ToInstant());
        Assert.Null(s.connectionTerminationTelnetSection());         // the record declares no Telnet triplet

        // subtype 12 (zERT summary): common section at 108 (212), TLS section at 320 (64)
        var z = new Rec(384).Header(119, subtype: 12).U2(24, 3).Triplet(28, 44, 64, 1).Triplet(36, 108, 212, 1).Triplet(44, 320, 64, 1)
            .U8(108, 3600L * 4096 * 1000000).U1(116, 1).U1(117, 0x40).U1(118, 0x80).Ebcdic(119, "HTTPD", 8).Ebcdic(127, "WEBUSER", 8)
            .U1(135, 6).U4(136, 0x0A000001).U2(168, 443).U2(170, 443).U4(216, 42).U8(232, 123456789)
            .U1(320, 1).U2(322, 0x0303);
        var zs = com.lornelor.smf.smf119.Smf119Record.Create(z.B);
        var c = Assert.Single(zs.zertSummaryCommonSection());
        // The 8-byte value at 108 is one hour in TOD units.
        Assert.Equal(3600.0, c.smf119ssSaIntervalDurationSeconds);
        // The bytes 0x40 at 117 and 0x80 at 118 give these four flags.
        Assert.True(c.smf119ssSaServer);
        Assert.False(c.smf119ssSaIPv6);
        Assert.True(c.smf119ssSaSecProtoTls);
        Assert.False(c.smf119ssSaSecProtoSsh);
        Assert.Equal("HTTPD   ", c.smf119ssSaJobname);
        Assert.Equal(6, c.smf119ssSaIpProtoRawValue);
        // Only the 4 bytes at 136 are set, and the address is expected as IPv4.
        Assert.Equal(System.Net.IPAddress.Parse("10.0.0.1"), c.smf119ssSaSrvIp);
        Assert.Equal(443, c.smf119ssSaSrvPortStart);
        Assert.Equal(42u, c.smf119ssSaInitLifeConnCnt);
        Assert.Equal(123456789ul, c.smf119ssSaInitLifeInBytes);
        var tls = Assert.Single(zs.zertSummaryTLSSection());
        // The value 0x0303 written at 322 is expected as this member.
        Assert.Equal(com.lornelor.smf.smf119.zert.TLSProtocolVersion.TLSV1_2, tls.smf119ssTlsProtVer);
    }

    /// <summary>
    /// Type 110. The monitoring record has two 26-byte dictionary entries at 172 and 198, and
    /// 198+26 = 224 is the record length. Each entry is an 8-byte name, 1-byte type, 3-byte id,
    /// three 2-byte fields and an 8-byte heading: 8+1+3+6+8 = 26.
    /// </summary>
    [Fact]
    public void Smf110CicsMonitoringAndStatisticsRecords()
    {
        // monitoring dictionary record (subtype 1, class 1): product section at 44 (128), two
        // dictionary entries at 172 (26 each)
        var r = new Rec(224).Header(110, "CICA", subtype: 1).U4(28, 44).U2(32, 128).U2(34, 1)
            .U2(44, 0x0740).Ebcdic(46, "CICS TS", 8).Ebcdic(54, "CICSPRD1", 8).U2(44 + 22, 1)
            .U4(44 + 32, 172).U2(44 + 36, 26).U2(44 + 38, 2).U1(44 + 81, 0x40).Ebcdic(44 + 82, "CICSJOB", 8)
            .Date(44 + 90, 2024, 44).Time(44 + 94, 6, 0, 0)
            .Ebcdic(172, "DFHTASK", 8).Ebcdic(180, "C", 1).Ebcdic(181, "001", 3).U2(184, 4).U2(186, 1).U2(188, 0).Ebcdic(190, "TRAN", 8)
            .Ebcdic(198, "DFHCICS", 8).Ebcdic(206, "S", 1).Ebcdic(207, "005", 3).U2(210, 8).U2(212, 2).U2(214, 4).Ebcdic(216, "START", 8);
        var m = com.lornelor.smf.cics.Smf110Record.Create(r.B);
        Assert.False(m.compressed());
        var p = m.mnProductSection();
        Assert.Equal("CICSPRD1", p.smfmnspn);
        Assert.Equal(1, p.smfmncl);
        Assert.True(p.smfmnrmi);
        Assert.Equal("CICSJOB ", p.smfmnjbn);
        // Date(44+90, 2024, 44) is February 13.
        Assert.Equal(new LocalDate(2024, 2, 13), p.smfmnrsd);
        Assert.Equal(new LocalTime(6, 0), p.smfmnrst);
        // The system id is the "CICA" Header wrote at 14.
        Assert.Equal("CICA", m.mnHeader().smfmnsid());
        Assert.Equal(HeaderTime, m.mnHeader().smfmntme());
        var dict = m.dictionaryEntries();
        Assert.Equal(new[] { "DFHTASK ", "DFHCICS " }, dict.Select(d => d.cmodname));
        Assert.Equal(new[] { "001", "005" }, dict.Select(d => d.cmodidnt));
        Assert.Equal(new int?[] { 4, 8 }, dict.Select(d => d.cmodleng));
        // The offset comes from the third 2-byte field of the second entry, the 4 written at 214.
        Assert.Equal(4, dict[1].cmodofst);
        Assert.Equal("START   ", dict[1].cmodhead);
        // A monitoring record asked for its statistics product section is expected to throw
        // ArgumentException.
        Assert.Throws<ArgumentException>(() => m.stProductSection());

        // an exception data section (class 4)
        var e = new Rec(160).Ebcdic(0, "CSMI", 4).Ebcdic(8, "USER1", 8).Stck(20, new DateTime(2024, 2, 14, 10, 0, 0))
            .Stck(28, new DateTime(2024, 2, 14, 10, 0, 2)).Packed(36, 4, 4711).U4(60, 9).Ebcdic(64, "FILE", 8).Ebcdic(72, "ACCTFILE", 8).U2(80, 3);
        var x = com.lornelor.smf.cics.monitoring.ExceptionData.create(e.B, 0, e.B.Length);
        Assert.Equal("CSMI", x.excmntrn);
        Assert.Equal(Instant.FromUtc(2024, 2, 14, 10, 0, 2), x.excmnsto.Value.ToInstant());
        // Packed(36, 4, 4711) writes 00 04 71 1F.
        Assert.Equal(4711, x.excmntno);                             // packed
        Assert.Equal(9u, x.excmnexn);
        Assert.Equal("ACCTFILE", x.excmnrid);
        // The 2-byte value 3 at 80 is expected as this member.
        Assert.Equal(com.lornelor.smf.cics.monitoring.ExceptionType.EXCMNSWT, x.excmntyp);

        // statistics record (subtype 2): product section at 44 (114), one data section at 158 (164)
        var t = new Rec(322).Header(110, "CICA", subtype: 2).U4(28, 44).U2(32, 114).U2(34, 1).U4(36, 158).U2(40, 164).U2(42, 1)
            .Ebcdic(44 + 2, "CICS TS", 8).Ebcdic(44 + 10, "CICSPRD1", 8).Ebcdic(44 + 28, "XM", 2).Ebcdic(44 + 30, "INT", 3)
            .Ebcdic(44 + 36, "02142024", 8).Ebcdic(44 + 44, "103000", 6).Ebcdic(44 + 50, "003000", 6).U4(44 + 56, 7)
            .U2(158, 164).U2(160, 11).U1(162, 1).Ebcdic(158 + 8, "CSMI", 4).Ebcdic(158 + 12, "DFHMIRS", 8).U2(158 + 40, 1)
            .Ebcdic(158 + 42, "Y", 1).U4(158 + 44, 1500).U4(158 + 68, 5);
        var st = com.lornelor.smf.cics.Smf110Record.Create(t.B);
        var sp = st.stProductSection();
        Assert.Equal("XM", sp.smfstdid);
        // The text "02142024" is read as month, day and year.
        Assert.Equal(HeaderDate, sp.smfstdat);                      // EBCDIC mmddyyyy
        Assert.Equal(new LocalTime(10, 30), sp.smfstclt);
        Assert.Equal(new LocalTime(0, 30), sp.smfstint);
        Assert.Equal(7u, sp.smfstino);
        // The shared data section header is read first to get the id 11 and the section length.
        var head = com.lornelor.smf.cics.statistics.StatisticsDataSection.create(t.B, st.smfass.Value, st.smfasl.Value);
        Assert.Equal(11, head.stid);
        // The same offset is then read again as a transaction statistics section, using the length
        // from the header just decoded.
        var xm = com.lornelor.smf.cics.statistics.TransactionManagerTransactionStatistics.create(t.B, st.smfass.Value, head.stilen.Value);
        Assert.Equal("CSMI", xm.xmrti);
        Assert.Equal("DFHMIRS ", xm.xmrpn);
        Assert.True(xm.xmrdyny);
        Assert.Equal(1500u, xm.xmrac);
        // The raw 5 at 158+68 is 300 seconds.
        Assert.Equal(300.0, xm.xmritovSeconds);                     // minutes
    }

    /// <summary>
    /// Only the DEB section bytes are built; no record header is involved.
    /// </summary>
    [Fact]
    public void Smf14DebFormatSuccessFlag()
    {
        // DEB BSAM/QSAM data: DEBVOLBT 0x80 (DEBEXFUL, format succeeded), DEBVLSEQ 3
        var r = new Rec(32).U2(0, 0x8003);
        // U2(0, 0x8003) replaced the length the constructor wrote, leaving 0x80 in byte 0 and 3 in
        // byte 1.
        var d = com.lornelor.smf.fenbetix.DebExcpBsamQsam.create(r.B, 0, r.B.Length);
        Assert.Equal(3, d.debvolsq);                                // the top bit is not part of the count
        Assert.True(d.debexful);
    }

    [Fact]
    public void RacfFileIdentifierShowsBytesInStoredOrder()
    {
        // Each byte becomes two hex digits in stored order, and 0x83 shows as 83.
        var fid = com.lornelor.smf.racf.FileIdentifier.create(new byte[] { 0x01, 0x02, 0x83 }, 0, 3);
        Assert.Equal("010283", fid.ToString());
    }

    [Fact]
    public void Smf42HighResponseTimeEntryIn16MicrosecondUnits()
    {
        // The entry has an 8-byte name followed by three 4-byte counts at 8, 12 and 16.
        var r = new Rec(32).Ebcdic(0, "GRSJOB", 8).U4(8, 1000).U4(12, 250).U4(16, 750);
        var e = com.lornelor.smf.smf42.subtype5.HighResponseTimeEntry.create(r.B, 0, r.B.Length);
        Assert.Equal(0.016, e.s42vsxrtSeconds);                     // 1000 x 16 microseconds
        // 250 × 16 microseconds is 0.004 seconds, and 750 × 16 is 0.012.
        Assert.Equal(0.004, e.s42vsxstSeconds);
        Assert.Equal(0.012, e.s42vsxidSeconds);
        Assert.Equal(1000u, e.s42vsxrtRawValue);
    }

    /// <summary>
    /// Both sections are built in one buffer, each read from offset 0 with its own length, so the
    /// two values do not overlap.
    /// </summary>
    [Fact]
    public void Smf42Subtype4SessionDurations()
    {
        // TOD clock intervals: 2 seconds at 40 of the EAV section, 3 seconds at 32 of the extended sequential one
        var r = new Rec(88).U8(40, 2L * 4096 * 1000000).U8(32, 3L * 4096 * 1000000);
        // 2×4096×1000000 TOD units at 40 is 2 seconds, and 3×4096×1000000 at 32 is 3 seconds.
        Assert.Equal(Duration.FromSeconds(2), com.lornelor.smf.smf42.subtype4.EavConcurrentCopySessionStatistics.create(r.B, 0, 88).s42vcset);
        Assert.Equal(Duration.FromSeconds(3), com.lornelor.smf.smf42.subtype4.ExtendedSequentialDatasetStatistics.create(r.B, 0, 72).s42exetm);
    }

    /// <summary>
    /// With five triplets starting at 28, 8 bytes apart, the fifth is at 60. Its single 8-byte
    /// entry at 68 ends at 76, the record length.
    /// </summary>
    [Fact]
    public void Smf74FcdConnectorControlUnitAndPort()
    {
        // subtype 7 with five triplets: one 8-byte connector entry at 68
        var r = new Rec(76).Header(74, subtype: 7).U2(24, 5).Triplet(60, 68, 8, 1).U1(68 + 4, 0x12).U1(68 + 5, 0x34);
        var c = Assert.Single(com.lornelor.smf.smf74.Smf74Record.Create(r.B).fcdConnectorDataSections());
        // These bytes are offsets 4 and 5 of the entry at 68.
        Assert.Equal(0x12, c.r747ccu);
        Assert.Equal(0x34, c.r747ccp);
    }

    [Fact]
    public void Smf6NonImpactPrintingSectionNames()
    {
        var r = new Rec(36).Ebcdic(2, "MODNAME1", 8).Ebcdic(10, "GT10GT12GT15GT20", 16);
        // The 16-byte text at 10 holds four 4-character names and is expected back as written.
        var s = com.lornelor.smf.smf6.NonImpactPrintingSection.create(r.B, 0, r.B.Length);
        Assert.Equal("MODNAME1", s.smf6cps);
        Assert.Equal("GT10GT12GT15GT20", s.smf6chr);
    }

    /// <summary>
    /// Without the SMS flag, the two 10-byte volume entries at 142 and 152 are followed directly by
    /// the statistics at 162.
    /// </summary>
    [Fact]
    public void Smf62StatisticsWithoutSmsSection()
    {
        // SMS flag off: two volume entries at 142, statistics directly at 162
        var r = new Rec(264).Header(62).Ebcdic(18, "OPENJOB", 8).U4(42, 0).Ebcdic(96, "USER1.KSDS", 44)
            .U2(140, 2).Ebcdic(142, "VOL001", 6).Ebcdic(152, "VOL002", 6)
            .Time(162, 10, 0, 0).Date(166, 2024, 45);
        var s = com.lornelor.smf.smf62.Smf62Record.Create(r.B);
        Assert.False(s.smf62sms);
        // With the flag off, no SMS information is expected.
        Assert.Null(s.smsInformation());
        Assert.Equal(new LocalTime(10, 0), s.statisticsSection().smf62tim);
        Assert.Equal(HeaderDate, s.statisticsSection().smf62dt);
    }

    /// <summary>
    /// 0x41100000 is characteristic 0x41 and fraction 0x100000 / 2^24 = 1/16, so 16 × 1/16 = 1.0.
    /// </summary>
    [Fact]
    public void Smf74RaidRankTrackFormatWaitIn16MillisecondUnits()
    {
        // short hex float 1.0 (0x41100000) at 52: rank and pool views of the same bytes agree
        var r = new Rec(120).U4(52, 0x41100000);
        var s = com.lornelor.smf.smf74.subtype5.CacheRaidRankExtentPoolDataSection.create(r.B, 0, r.B.Length);
        // 1.0 times 16 milliseconds is 0.016 seconds.
        Assert.Equal(0.016, s.r7451rrtSeconds);
        Assert.Equal(s.r7452prtSeconds, s.r7451rrtSeconds);
    }

    [Fact]
    public void Smf90SubsystemRecordSectionExitNames()
    {
        // The 120-character field at 48 holds three 8-byte names padded with blanks.
        var r = new Rec(424).Ebcdic(0, "STC", 4).Ebcdic(48, "IEFU83  IEFU84  IEFACTRT", 120);
        var s = com.lornelor.smf.smf90.SmfSubsystemRecordSection.create(r.B, 0, r.B.Length);
        Assert.Equal("IEFU83  IEFU84  IEFACTRT", s.smf90exn.TrimEnd());
        // The full 120 characters are expected, trailing blanks included.
        Assert.Equal(120, s.smf90exn.Length);
    }

    /// <summary>
    /// The short sections use a 1-byte type and 1-byte length and are built with false. The
    /// extended sections use 2-byte values and are built with true.
    /// </summary>
    [Fact]
    public void Smf80RelocateSectionsDecodeNamesAndModeBits()
    {
        // short relocate sections: type 41 (add category) and type 40 (delete category),
        // each a flag byte and an 8-character name
        var r = new Rec(22).U1(0, 41).U1(1, 9).U1(2, 0x80).Ebcdic(3, "SECRET01", 8)
            .U1(11, 40).U1(12, 9).U1(13, 0).Ebcdic(14, "SECRET02", 8);
        // Type 41 with length 9, a flag byte and an 8-character name, so the next section starts
        // at 0+2+9 = 11.
        var add = new com.lornelor.smf.smf80.relocatesection.AddCategory(r.B, 0, false);
        // Set by the flag byte 0x80 at 2.
        Assert.True(add.processingError);
        Assert.Equal("SECRET01", add.categoryName);
        var del = new com.lornelor.smf.smf80.relocatesection.DeleteCategory(r.B, 11, false);
        Assert.Equal("SECRET02", del.categoryName);

        // mode 0x9ED: S_ISUID (04000 = 0x800) and rwxr-xr-x
        // extended relocate section type 296 (requested mode): 2-byte type, 2-byte length, mode word
        var e = new Rec(8).U2(0, 296).U2(2, 4).U4(4, 0x9ED);
        // 0x9ED is 0x800 | 0x1ED. 0x1ED is octal 755, so the permission text is rwxr-xr-x, with
        // the 0x800 bit added as ISUID.
        var m = new com.lornelor.smf.smf80.relocatesection.RequestedMode(e.B, 0, true);
        Assert.True(m.sisuid);
        Assert.False(m.sisgid);
        Assert.Equal("rwxr-xr-x,ISUID", m.ToString());
        // Only the 4-byte mode word at offset 4 is decoded, without the 4-byte type and length
        // prefix.
        var mode = com.lornelor.smf.smf80.relocatesection.Mode.create(e.B, 4, 4);
        Assert.True(mode.sisuid);
        Assert.False(mode.sisgid);

        // short relocate section type 44: flags, segment name, subkeyword length 4, "ACCT" and its value
        var seg = new Rec(20).U1(0, 44).U1(1, 18).U1(2, 0).Ebcdic(3, "TSO", 8).U1(11, 4).Ebcdic(12, "ACCT", 4).Ebcdic(16, "D123", 4);
        // Length 18 covers a flag, an 8-byte segment name, a length byte and two 4-character
        // strings: 1+8+1+4+4 = 18. 0+2+18 = 20 is the buffer length.
        var s = new com.lornelor.smf.smf80.relocatesection.Segment(seg.B, 0, false);
        Assert.Equal("TSO     ", s.segmentName);
        Assert.Equal(4, s.subkeywLen);
        Assert.Equal("ACCT", s.subKeyword);
        Assert.Equal("D123", s.subKeywordValue);
    }

    /// <summary>
    /// Covers a generic extended section, a fixed-layout detail block and a type with repeated
    /// entries.
    /// </summary>
    [Fact]
    public void Smf80RelocateSectionsDecodePrefixesAndEntries()
    {
        // extended section: type 300, length 3, data "ABC"
        var e = new Rec(7).U2(0, 300).U2(2, 3).Ebcdic(4, "ABC", 3);
        // 2-byte type 300, 2-byte length 3 and 3 data bytes make up the 7 bytes.
        var x = new com.lornelor.smf.smf80.RelocateSection(e.B, 0, true);
        Assert.Equal(300, x.smf80tp2);
        Assert.Equal(3, x.smf80dl2);
        // The raw data bytes are expected undecoded, as the EBCDIC codes of "ABC".
        Assert.Equal(new byte[] { 0xC1, 0xC2, 0xC3 }, x.smf80da2);

        // passticket detail: flags, return code, reason code, application name
        var p = new Rec(17).U1(0, 0x80).U4(1, 8).U4(5, 16).Ebcdic(9, "CICSAPPL", 8);
        // The flag byte, two 4-byte codes and an 8-byte name make 1+4+4+8 = 17 bytes.
        var pt = com.lornelor.smf.smf80.relocatesection.PassticketDetail.create(p.B, 0, 17);
        Assert.Equal(8u, pt.returnCode);
        Assert.Equal(16u, pt.reasonCode);
        Assert.Equal("CICSAPPL", pt.applicationName);

        // type 39: two permit entries, each two flag bytes, a name length and the name from offset 3
        var r = new Rec(18).U1(0, 39).U1(1, 16).U1(2, 0x80).U1(4, 5).Ebcdic(5, "USERA", 5).U1(12, 5).Ebcdic(13, "USERB", 5);
        // The entries are 8 bytes each, 2 flag bytes, a name length byte 5 and the name. The first
        // starts at 2 and the second at 10, and 2+16 = 18 is the buffer length.
        var ents = new com.lornelor.smf.smf80.relocatesection.PermitEntities(r.B, 0, false).entries();
        Assert.Equal(new[] { "USERA", "USERB" }, ents.Select(y => y.entityName));
        // The first entry has flag 0x80 at 2; the second has 0 at 10.
        Assert.Equal(new bool?[] { true, false }, ents.Select(y => y.processingError));
    }

    /// <summary>
    /// The suffix count 2 at 8 is followed by two 2-character suffixes at 12, 4 characters in all.
    /// </summary>
    [Fact]
    public void Smf90AutoReplySectionSuffixes()
    {
        // timestamp, 2 suffixes, suffix table
        var r = new Rec(16).U4(8, 2).Ebcdic(12, "0102", 4);
        var s = com.lornelor.smf.smf90.SetAutoReplySection.create(r.B, 0, r.B.Length);
        Assert.Equal("0102", s.smf90t33Suffixes);
    }
}
