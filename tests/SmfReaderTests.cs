/*
 * Unit tests for the SMF reading classes, built on records assembled byte by byte in code:
 * big-endian binary fields, EBCDIC text from code page 37 and packed 0cyydddF dates. Record and
 * Smf30 make whole records with their RDW, while Rdw and Block wrap data as spanned segments and
 * BDW blocks for VRecordReader, used alone or over BlockStream. The remaining tests decode the SMF
 * header, join SMF 30 records into one job, and check single fields of the SMF 30, RMF product, 74
 * and 92 section classes. Tests share only the fixed time When.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using SMF;
using Xunit;

public class SmfReaderTests
{
    /// <summary>
    /// The 250 ms part is a whole 25 hundredths, so When survives the hundredths time field
    /// exactly: 10:30:15.25 becomes 3781525, and the read-back DateTime is asserted equal to When.
    /// </summary>
    static readonly DateTime When = new DateTime(2024, 2, 14, 10, 30, 15, 250);

    // ---- helpers that build records in code ----

    static void Put(byte[] b, int off, long value, int len)
    {
        // Writes big-endian, filling from the last byte back, so bits above len bytes are dropped;
        // Put(b, 10, 0x0124045F, 4) gives 01 24 04 5F.
        for (int i = len - 1; i >= 0; i--) { b[off + i] = (byte)value; value >>= 8; }
    }

    static void Text(byte[] b, int off, string s, int len)
    {
        // The text is padded with spaces to len and only len bytes are copied, so a longer string
        // is cut off.
        byte[] e = Encoding.GetEncoding(37).GetBytes(s.PadRight(len));
        Array.Copy(e, 0, b, off, len);
    }

    /// <summary>
    /// A record with its RDW and standard header (24 bytes with a subtype, 18 without), followed
    /// by Body; the time is in hundredths and the date packed 0cyydddF.
    /// </summary>
    static byte[] Record(int type, int? subtype, DateTime t, string sid, byte[] body)
    {
        int hdr = subtype.HasValue ? 24 : 18;
        byte[] r = new byte[hdr + body.Length];
        // The RDW length counts the RDW itself and the whole record; bytes 2 and 3 stay zero, the
        // form of a complete, unsegmented record.
        Put(r, 0, r.Length, 2);
        r[4] = (byte)(subtype.HasValue ? 0x40 : 0);
        r[5] = (byte)type;
        // Hundredths of a second since midnight, the same unit the header's time field is read in.
        Put(r, 6, (long)t.TimeOfDay.TotalMilliseconds / 10, 4);
        // For 2024 day 45 this gives "124045"; with the F sign it parses as hex 0x0124045F, the
        // packed date bytes 01 24 04 5F.
        string date = string.Format("{0}{1:00}{2:000}", (t.Year - 1900) / 100, t.Year % 100, t.DayOfYear);
        Put(r, 10, Convert.ToInt64(date + "F", 16), 4);
        Text(r, 14, sid, 4);
        // Only the 24-byte header has the subsystem id at 18 and the two-byte subtype at 22.
        if (subtype.HasValue) { Text(r, 18, "JES2", 4); Put(r, 22, subtype.Value, 2); }
        Array.Copy(body, 0, r, hdr, body.Length);
        return r;
    }

    /// <summary>
    /// A type 30 record of job JOB1/JOB00042 (or the job given) with identification, subsystem,
    /// completion and processor accounting sections; CPU (TCB) time in hundredths.
    /// </summary>
    internal static byte[] Smf30(int subtype, int step, string stepname, uint cpuHundredths, DateTime t, string job = "JOB1", string jobNumber = "JOB00042")
    {
        // Section offsets count from the start of the RDW: 232, 272, 522 and 546, so with the
        // 24-byte header the record is 546 + 100 = 646 bytes.
        const int SOF = 232, SLN = 40, IOF = SOF + SLN, ILN = 250, TOF = IOF + ILN, TLN = 24, COF = TOF + TLN, CLN = 100;
        byte[] body = new byte[COF + CLN - 24];
        byte[] r = Record(30, subtype, t, "SYSA", body);
        // Each triplet is a 4-byte offset, a 2-byte length and a 2-byte count; the triplet at 40
        // is left zero.
        Put(r, 24, SOF, 4); Put(r, 28, SLN, 2); Put(r, 30, 1, 2);
        Put(r, 32, IOF, 4); Put(r, 36, ILN, 2); Put(r, 38, 1, 2);
        Put(r, 48, TOF, 4); Put(r, 52, TLN, 2); Put(r, 54, 1, 2);
        Put(r, 56, COF, 4); Put(r, 60, CLN, 2); Put(r, 62, 1, 2);
        Text(r, SOF + 22, "SYSA", 8);                       // SMF30SYN
        Text(r, IOF + 0, job, 8);                           // SMF30JBN
        Text(r, IOF + 8, "PGM" + step, 8);                  // SMF30PGM
        Text(r, IOF + 16, stepname, 8);                     // SMF30STM
        Text(r, IOF + 32, jobNumber, 8);                    // SMF30JNM
        Put(r, IOF + 40, step, 2);                          // SMF30STN
        Text(r, IOF + 42, "A", 1);                          // SMF30CLS
        // 3600 * 100 + 3000 = 363000 hundredths.
        Put(r, IOF + 56, 3600 * 100 + 3000, 4);             // SMF30SIT initiator select 01:00:30
        Put(r, IOF + 60, 0x0124045F, 4);                    // SMF30STD
        Put(r, IOF + 64, 3600 * 100, 4);                    // SMF30RST reader start 01:00
        Put(r, IOF + 68, 0x0124045F, 4);                    // SMF30RSD
        // Hundredths, so 150 reads back as 1.5 s in the job test.
        Put(r, COF + 4, cpuHundredths, 4);                  // SMF30CPT
        return r;
    }

    /// <summary>
    /// The code goes into byte 2 of the RDW; the tests use 1 for a first segment and 2 for a last
    /// one.
    /// </summary>
    static byte[] Rdw(byte[] data, int code)
    {
        byte[] s = new byte[data.Length + 4];
        Put(s, 0, s.Length, 2);
        s[2] = (byte)code;
        Array.Copy(data, 0, s, 4, data.Length);
        return s;
    }

    /// <summary>
    /// The BDW length includes its own 4 bytes; bytes 2 and 3 stay zero.
    /// </summary>
    static byte[] Block(params byte[][] segments)
    {
        byte[] body = segments.SelectMany(x => x).ToArray();
        byte[] b = new byte[body.Length + 4];
        Put(b, 0, b.Length, 2);
        Array.Copy(body, 0, b, 4, body.Length);
        return b;
    }

    // ---- tests ----

    [Fact]
    public void ReadsRdwFile()
    {
        // a is the 646-byte subtype record; b has the 18-byte header and is 28 bytes long.
        byte[] a = Smf30(4, 1, "STEP1", 150, When);
        byte[] b = Record(70, null, When.AddMinutes(1), "SYSB", new byte[10]);
        var reader = new VRecordReader(new MemoryStream(a.Concat(b).ToArray()));

        var r1 = new SMFRecord(reader.Read());
        var r2 = new SMFRecord(reader.Read());
        // At the end of the stream Read returns null rather than throwing.
        Assert.Null(reader.Read());

        Assert.Equal(30, r1.RecordType);
        Assert.Equal((ushort)4, r1.SubType);
        Assert.Equal(When, r1.DateTime);
        Assert.Equal("SYSA", r1.SystemID.SMFID);
        // dint is the date word taken as a plain integer, not decoded.
        Assert.Equal(0x0124045F, r1.dint);
        Assert.Equal(70, r2.RecordType);
        Assert.Null(r2.SubType);
        Assert.Equal("SYSB", r2.SystemID.SMFID);
        // Position counts every byte consumed, 646 + 28 = 674.
        Assert.Equal(a.Length + b.Length, reader.Position);
        Assert.NotEqual(r1.Hash(), r2.Hash());
    }

    [Fact]
    public void ReadsBlockedFileWithSpannedRecord()
    {
        byte[] big = Smf30(5, 2, "STEP2", 400, When);
        byte[] small = Record(70, null, When, "SYSA", new byte[6]);
        // The 4-byte RDW is dropped so the remaining 642 bytes can be cut into a 100-byte first
        // segment and a 542-byte last segment.
        byte[] payload = big.Skip(4).ToArray();
        // first segment ends block 1; the last segment and a whole record fill block 2
        byte[] file = Block(Rdw(payload.Take(100).ToArray(), 1))
            .Concat(Block(Rdw(payload.Skip(100).ToArray(), 2), small)).ToArray();

        var reader = new VRecordReader(new BlockStream(new MemoryStream(file)));
        VRecord joined = reader.Read();
        // The joined record comes back with a complete RDW in front, byte for byte equal to the
        // unsplit record.
        Assert.Equal(big, joined.Data);
        Assert.True(joined.RDW.complete_record());
        Assert.Equal(small, reader.Read().Data);
        Assert.Null(reader.Read());

        var rec = new SMF30Record(joined.Data);
        Assert.Equal("JOB1", rec.IdentificationSection.SMF30JBN);
        Assert.Equal("STEP2", rec.IdentificationSection.SMF30STM);
    }

    [Fact]
    public void BrokenSpanRaisesVBSExceptionAndKeepsNextRecord()
    {
        // 642 bytes, of which only the first 50 are sent before a complete record arrives.
        byte[] payload = Smf30(4, 1, "STEP1", 150, When).Skip(4).ToArray();
        byte[] whole = Record(70, null, When, "SYSA", new byte[6]);
        // a first segment followed by a complete record instead of its last segment
        var reader = new VRecordReader(new MemoryStream(Rdw(payload.Take(50).ToArray(), 1).Concat(whole).ToArray()));

        Assert.Throws<VBSException>(() => reader.Read());
        // The complete record that exposed the broken span is not lost; the next Read returns it.
        Assert.Equal(whole, reader.Read().Data);
        Assert.Null(reader.Read());

        // a stray last segment is broken too, and a short RDW is a truncated file
        Assert.Throws<VBSException>(() => new VRecordReader(new MemoryStream(Rdw(new byte[8], 2))).Read());
        // Two bytes cannot hold a 4-byte RDW, so this is reported as invalid data rather than as a
        // broken span.
        Assert.Throws<SMF.InvalidDataException>(() => new VRecordReader(new MemoryStream(new byte[] { 0, 40 })).Read());
    }

    [Fact]
    public void HeaderFieldsOfBuiltRecord()
    {
        byte[] r = Smf30(4, 1, "STEP1", 150, When);
        var h = new SMFHeader(r.Take(24).ToArray());

        // 646, the record length written into the RDW.
        Assert.Equal((ushort)r.Length, h.SMFXLEN);
        Assert.Equal(30, h.SMFXRTY);
        Assert.Equal((uint)(When.TimeOfDay.TotalMilliseconds / 10), h.SMFXTME);
        // The packed date 0x0124045F read as its decimal digits.
        Assert.Equal(124045, h.SMFXDTE);
        Assert.Equal((ushort)4, h.SMFXSTY);
        Assert.Equal(0xE2E8E2C1u, h.SMFXSID32);              // "SYSA" in EBCDIC
        Assert.Equal("SYSA", h.SMFXSID);
        Assert.Equal("JES2", h.SMFXSSI);
        Assert.Equal(When, h.DateTime);
        Assert.True(h.SanityCheckOK);
        Assert.Equal(124045u, packedint.to_int(fullword.to_int(0x0124045F)));   // the licence date path

        // Byte 13 is the last date byte, 0x5F; 0x55 puts a digit in the sign nibble.
        r[13] = 0x55;                                        // a digit where the sign belongs
        Assert.False(new SMFHeader(r.Take(24).ToArray()).SanityCheckOK);
        Assert.False(new SMFHeader(Record(2, null, new DateTime(1975, 1, 1), "SYSA", new byte[0])).SanityCheckOK);
    }

    [Fact]
    public void JobInfoGathersStepsOfOneJob()
    {
        // Two step-end records of subtype 4 and one job-end record of subtype 5, all with job name
        // JOB1 and number JOB00042.
        var records = new[]
        {
            Smf30(4, 1, "STEP1", 150, When),
            Smf30(4, 2, "STEP2", 250, When.AddMinutes(2)),
            Smf30(5, 2, "STEP2", 400, When.AddMinutes(2)),
        }.Select(x => new SMF30Record(x)).ToList();

        var jobs = new System.Collections.Generic.Dictionary<JobIdentifier, SMF30JobInfo>();
        foreach (var rec in records)
        {
            SMF30JobInfo job;
            // The first record of a JobUniqueID creates the entry from its identification section
            // and later equal keys add to it; one entry results only if equal IDs compare equal as
            // dictionary keys.
            if (!jobs.TryGetValue(rec.JobUniqueID, out job))
                jobs.Add(rec.JobUniqueID, job = new SMF30JobInfo(rec.JobUniqueID, rec.IdentificationSection));
            job.AddRecordInformation(rec, null, SMF30SectionType.All);
        }

        SMF30JobInfo only = Assert.Single(jobs.Values);
        Assert.Equal("JOB1", only.Jobname);
        Assert.Equal("JOB00042", only.Jobnumber);
        Assert.Equal("JOB1", only.JobUniqueID.Jobname);
        Assert.Equal(3, only.Records);
        Assert.Equal("Ended", only.Status);
        // The steps' 150 and 250 hundredths add to 4 s, which also equals the job-end record's
        // 400.
        Assert.Equal(TimeSpan.FromSeconds(4), only.SMF30CPT_TimeSpan);
        // Three records but two steps: the subtype 5 record for step 2 adds no third step.
        Assert.Equal(new[] { "STEP1", "STEP2" }, only.Steps.Select(s => s.IdentificationSection.SMF30STM));
        Assert.Equal(new[] { 1.5, 2.5 }, only.Steps.Select(s => s.SMF30CPT_TimeSpan.TotalSeconds));
    }

    [Fact]
    public void Smf30AccountingKeepsEntriesAfterAnEmptyOne()
    {
        // accounting fields A, (empty), C after the processor accounting section
        byte[] r = Smf30(4, 1, "STEP1", 150, When);
        // The accounting entries go after the 646 existing bytes: length 1 "A", length 0, length 1
        // "C", five bytes in all.
        int aof = r.Length;
        Array.Resize(ref r, aof + 5);
        // Offset at 64 and count at 70; the length field at 68 stays zero.
        Put(r, 64, aof, 4); Put(r, 70, 3, 2);               // SMF30AOF, SMF30AON
        Put(r, aof, 1, 1); Text(r, aof + 1, "A", 1);
        Put(r, aof + 2, 0, 1);
        Put(r, aof + 3, 1, 1); Text(r, aof + 4, "C", 1);

        var rec = new SMF30Record(r);
        // The zero-length entry is left out, and the entry after it is still read.
        Assert.Equal(new[] { "A", "C" }, rec.AccountingSection.Select(a => a.SMF30ACT));
        Assert.Equal("A,C", rec.AccountingInfo);
    }

    [Fact]
    public void Smf30IoActivityReaderClassAndTypeAreOneByteEach()
    {
        byte[] io = new byte[24];
        // One byte each at 16 and 17, so "AB" splits into the two fields.
        Text(io, 16, "AB", 2);                              // SMF30RDR, SMF30RDT
        Put(io, 18, 10000, 4);                              // SMF30TCN
        var s = new SMF30IOActivitySection(io, null, null, null, null);
        Assert.Equal("A", s.SMF30RDR);
        Assert.Equal("B", s.SMF30RDT);
        // A 20-byte section still yields the reader class at 16.
        Assert.Equal("A", new SMF30IOActivitySection(io.Take(20).ToArray(), null, null, null, null).SMF30RDR);
    }

    [Fact]
    public void Smf30MemlimitSourceZeroIsNotJcl()
    {
        byte[] storage = new byte[178];
        storage[176] = 0x00;                                // SMF30MES
        // A zero source byte gives an empty string, not the JCL text.
        Assert.Equal("", new SMF30StoragePagingSection(storage, null, null, null, null).MemlimitInfo);
        storage[176] = 0x02;
        Assert.Equal("Memlimit from JCL", new SMF30StoragePagingSection(storage, null, null, null, null).MemlimitInfo);
    }

    [Fact]
    public void RmfGmtTimeIsLocalStartMinusOffset()
    {
        // product section: interval start at local midnight (SMFRMFIST 0) of 2024.045, local = GMT + 1 h
        byte[] p = new byte[104];
        Put(p, 14, 0x0124045F, 4);                          // SMFRMFDAT
        // An 8-byte TOD-format value at 4096 units per microsecond: 3600 * 4096 * 1000000 is one
        // hour.
        Put(p, 60, 3600L * 4096 * 1000000, 8);              // SMFRMFLGO
        var s = new SMFRMFProductSection(p);
        Assert.Equal(new DateTime(2024, 2, 14), s.RMFStartDateTime);
        // Local start 2024-02-14 00:00 minus the one-hour offset gives 23:00 the day before.
        Assert.Equal(new DateTime(2024, 2, 13, 23, 0, 0), s.RMFGMTDateTime);
    }

    [Fact]
    public void Smf74DeviceSharedFlagIsItsOwnBit()
    {
        byte[] d = new byte[125];
        // 0x18 sets the two bits 0x10 and 0x08 and leaves 0x80 clear.
        d[124] = 0x18;                                      // SMF74SHV and SMF74SHR: shared, and that is valid
        var s = new SMF7401DeviceDataSection(d, null, null, null);
        Assert.Equal(1, s.SMF74DTS_SHR_valid);
        Assert.Equal(1, s.SMF74DTS_device_shared);
        Assert.Equal(0, s.SMF74DTS_valid_node_descriptor_id);
        d[124] = 0x80;                                      // a node descriptor, not shared
        Assert.Equal(0, new SMF7401DeviceDataSection(d, null, null, null).SMF74DTS_device_shared);
    }

    [Fact]
    public void Smf92ShortPathNamesReadTheirDeclaredLength()
    {
        // subtype 15 section cut after a 12-byte program name; subtype 14 section of the full 204 bytes
        byte[] a = new byte[156];
        // A 4-byte length of 12, then the name from 144, ending exactly at the 156-byte end of the
        // section.
        Put(a, 140, 12, 4); Text(a, 144, "/u/prog/util", 12);  // SMF92APNL, SMF92APN
        Assert.Equal("/u/prog/util", new SMF9215FileSecurityAttributeChangedSection(a, null, null, null).ProgramName);

        byte[] d = new byte[204];
        Put(d, 68, 5, 4); Text(d, 72, "a.txt", 5);          // SMF92DNL, SMF92DFN
        // "XYZ" follows the five declared bytes; a reader taking a fixed width would include it in
        // the name.
        Text(d, 77, "XYZ", 3);                              // bytes past the declared length
        Put(d, 136, 5, 4); Text(d, 140, "b.txt", 5);        // SMF92DNLR, SMF92DFNR
        Text(d, 145, "XYZ", 3);
        var del = new SMF9214FileDeleteSection(d, null, null, null);
        Assert.Equal("a.txt", del.FileName);
        Assert.Equal("b.txt", del.FileNameRelative);
    }
}
