using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Catalog;
using DataCache;
using DataRepository;
using FileLoad;
using Xunit;

/// <summary>
/// SMF records, inputs and repositories built in code for the repository and loader tests.
/// </summary>
static class RepoData
{
    public static readonly DateTime T0 = new DateTime(2024, 2, 14, 10, 0, 0);

    /// <summary>
    /// A record with RDW and standard header (subtype flag set), then bodyLength bytes; random
    /// bodies do not compress, so they fill blocks.
    /// </summary>
    public static byte[] Record(int type, int subtype, DateTime t, string sid, int bodyLength, Random random = null)
    {
        byte[] r = new byte[24 + bodyLength];
        r[0] = (byte)(r.Length >> 8); r[1] = (byte)r.Length;
        r[4] = 0x5E; r[5] = (byte)type;
        uint hs = (uint)(t.TimeOfDay.Ticks / 100000);
        r[6] = (byte)(hs >> 24); r[7] = (byte)(hs >> 16); r[8] = (byte)(hs >> 8); r[9] = (byte)hs;
        string date = string.Format("0{0}{1:00}{2:000}F", (t.Year - 1900) / 100, t.Year % 100, t.DayOfYear);
        for (int i = 0; i < 4; i++) r[10 + i] = Convert.ToByte(date.Substring(i * 2, 2), 16);
        Encoding.GetEncoding(37).GetBytes(sid.PadRight(4), 0, 4, r, 14);
        r[22] = (byte)(subtype >> 8); r[23] = (byte)subtype;
        if (random != null) { byte[] body = new byte[bodyLength]; random.NextBytes(body); Array.Copy(body, 0, r, 24, bodyLength); }
        else for (int i = 24; i < r.Length; i++) r[i] = (byte)(i + type);
        return r;
    }

    /// <summary>
    /// count records, one second apart: every third is type 70 subtype 1 of SYSA, the others type
    /// 30 subtypes 2 and 5 of SYSB.
    /// </summary>
    public static List<byte[]> Records(int count, DateTime first)
    {
        return Enumerable.Range(0, count).Select(i => i % 3 == 0
            ? Record(70, 1, first.AddSeconds(i), "SYSA", 300)
            : Record(30, i % 2 == 0 ? 2 : 5, first.AddSeconds(i), "SYSB", 800)).ToList();
    }

    public static byte[] Concat(IEnumerable<byte[]> parts)
    {
        return parts.SelectMany(x => x).ToArray();
    }

    /// <summary>
    /// Records packed into blocks of at most blockSize bytes, each behind a 4-byte BDW.
    /// </summary>
    public static byte[] Blocked(List<byte[]> records, int blockSize)
    {
        MemoryStream o = new MemoryStream();
        int i = 0;
        while (i < records.Count)
        {
            List<byte[]> block = new List<byte[]>();
            int len = 4;
            while (i < records.Count && len + records[i].Length <= blockSize) { len += records[i].Length; block.Add(records[i++]); }
            o.WriteByte((byte)(len >> 8)); o.WriteByte((byte)len); o.WriteByte(0); o.WriteByte(0);
            foreach (byte[] r in block) o.Write(r, 0, r.Length);
        }
        return o.ToArray();
    }

    public static byte[] Gzip(byte[] data)
    {
        MemoryStream o = new MemoryStream();
        using (var gz = new System.IO.Compression.GZipStream(o, System.IO.Compression.CompressionMode.Compress, true)) gz.Write(data, 0, data.Length);
        return o.ToArray();
    }

    /// <summary>
    /// A TSO TRANSMIT file of one sequential data set holding the records without their RDWs:
    /// INMR01, INMR02, INMR03, the data records cut into segments, INMR06, in 80-byte cards.
    /// </summary>
    public static byte[] Xmi(List<byte[]> records)
    {
        MemoryStream o = new MemoryStream();
        Encoding e = Encoding.GetEncoding(37);
        Action<byte[], bool> put = (rec, control) =>
        {
            int p = 0;
            do
            {
                int n = Math.Min(253, rec.Length - p);
                int flags = (p == 0 ? 0x80 : 0) | (p + n == rec.Length ? 0x40 : 0) | (control ? 0x20 : 0);
                o.WriteByte((byte)(n + 2)); o.WriteByte((byte)flags); o.Write(rec, p, n);
                p += n;
            } while (p < rec.Length);
        };
        // INMR02 for file 1: INMUTILN 'INMCOPY' and INMRECFM X'4002' (variable, without RDW)
        byte[] utiln = e.GetBytes("INMCOPY");
        byte[] inmr02 = e.GetBytes("INMR02").Concat(new byte[] { 0, 0, 0, 1, 0x10, 0x28, 0, 1, 0, (byte)utiln.Length }).Concat(utiln)
            .Concat(new byte[] { 0, 0x49, 0, 1, 0, 2, 0x40, 0x02 }).ToArray();
        put(e.GetBytes("INMR01"), true);
        put(inmr02, true);
        put(e.GetBytes("INMR03"), true);
        foreach (byte[] r in records) put(r.Skip(4).ToArray(), false);
        put(e.GetBytes("INMR06"), true);
        while (o.Length % 80 != 0) o.WriteByte(0x40);
        return o.ToArray();
    }

    /// <summary>
    /// A new empty folder, listed in made so the test can remove it.
    /// </summary>
    public static string TempDir(List<string> made)
    {
        string d = Path.Combine(Path.GetTempPath(), "easysmf-test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(d);
        made.Add(d);
        return d;
    }

    public static void Remove(List<string> made)
    {
        foreach (string d in made)
        {
            try { Directory.Delete(d, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// A new repository in a new empty folder, made the way the GUI makes one.
    /// </summary>
    public static string NewRepository(List<string> made)
    {
        string d = TempDir(made);
        new Repository(d, x => true);
        return d;
    }

    /// <summary>
    /// Writes the records to file and loads it into repo; returns the load's message (null when
    /// it went well).
    /// </summary>
    public static string Load(Repository repo, string file, IEnumerable<byte[]> records)
    {
        File.WriteAllBytes(file, Concat(records));
        FileLoadDetail load = new FileLoadDetail("TEST", file);
        Loader.LoadFromStream(repo, load, new FileLoadStatus(), null, null, null);
        return load.Message;
    }

    /// <summary>
    /// A new folder, listed in made, with an empty "repository" folder and a "host" folder of
    /// three RDW data sets for the z/OS stand-ins: USER1.SMF.DAILY (3 records from first),
    /// USER1.SMF.WEEKLY (5 from a day later) and SYS1.SMF.DATA (1 from a day later).
    /// </summary>
    public static string HostFolder(List<string> made, DateTime first)
    {
        string d = TempDir(made), host = Path.Combine(d, "host");
        Directory.CreateDirectory(host);
        Directory.CreateDirectory(Path.Combine(d, "repository"));
        File.WriteAllBytes(Path.Combine(host, "USER1.SMF.DAILY"), Concat(Records(3, first)));
        File.WriteAllBytes(Path.Combine(host, "USER1.SMF.WEEKLY"), Concat(Records(5, first.AddDays(1))));
        File.WriteAllBytes(Path.Combine(host, "SYS1.SMF.DATA"), Concat(Records(1, first.AddDays(1))));
        return d;
    }
}

public class RepositoryTests : IDisposable
{
    readonly List<string> made = new List<string>();

    public void Dispose()
    {
        RepoData.Remove(made);
    }

    [Fact]
    public void LoadedRdwFile_CatalogAndRecordsReadBack()
    {
        string dir = RepoData.NewRepository(made);
        Random random = new Random(7);
        // 1,300 type 30 records of ~1 KB random data make more than one 1 MiB block.
        List<byte[]> records = Enumerable.Range(0, 1300).Select(i => RepoData.Record(30, 2, RepoData.T0.AddSeconds(i), "SYSB", 1000, random))
            .Concat(Enumerable.Range(0, 50).Select(i => RepoData.Record(70, 1, RepoData.T0.AddSeconds(i), "SYSA", 300))).ToList();
        records.Add(records[0]);                      // one duplicate record
        string file = Path.Combine(dir, "in.smf");
        var repo = new RepositoryX.RepositoryX(dir, x => true);
        Assert.Null(RepoData.Load(repo, file, records));

        repo.Update();
        SmfDatasetInfo ds = Assert.Single(repo.Files);
        Assert.Equal(file, ds.OriginFile);
        Assert.False(ds.Partial);
        Assert.True(ds.HasDups);
        Assert.Equal(RepoData.T0, ds.MinTime);
        Assert.Equal(RepoData.T0.AddSeconds(1299), ds.MaxTime);
        Assert.Equal(new[] { 30, 70 }, ds.TypeInfo.Select(t => t.RecordType));
        Assert.Equal(1301, ds.TypeInfo[0].Count);
        Assert.Equal(new[] { 30, 70 }, repo.Types.Select(t => t.RecordType));

        List<BlockInfo> blocks = repo.Blocks(ds.FileID, DateTime.MinValue, DateTime.MaxValue, 30, 2);
        Assert.True(blocks.Count > 1);
        Assert.Equal(0, blocks[0].Offset);
        for (int i = 1; i < blocks.Count; i++) Assert.Equal(blocks[i - 1].Offset + blocks[i - 1].Length, blocks[i].Offset);
        Assert.Equal(new FileInfo(Path.Combine(dir, ds.FileID.ToString(), "030002")).Length, blocks.Last().Offset + blocks.Last().Length);
        Assert.Equal(records.Where(r => r[5] == 30).Sum(r => (long)r.Length), blocks.Sum(b => (long)b.DataLength));

        repo.SelectAll();
        Assert.Equal(new[] { "SYSA", "SYSB" }, repo.GetSystemsForTime(DateTime.MinValue, DateTime.MaxValue));
        List<byte[]> read = repo.SMFRecordsFromSelectedFiles(DateTime.MinValue, DateTime.MaxValue, 30, 2, new DataCacheBackgroundWorker(), null)
            .Select(r => r.Data).ToList();
        Assert.Equal(records.Where(r => r[5] == 30).ToList(), read);
        // only blocks that overlap the time range are read
        Assert.Equal(100, repo.SMFRecordsFromSelectedFiles(RepoData.T0.AddSeconds(1000), RepoData.T0.AddSeconds(1100), 30, 2, new DataCacheBackgroundWorker(), null).Count());
        // a caller without a background worker reads the same records
        Assert.Equal(read, repo.SMFRecordsFromSelectedFiles(DateTime.MinValue, DateTime.MaxValue, 30, 2, null, null).Select(r => r.Data).ToList());
    }

    [Fact]
    public void FilesDueForDeletion_MostSpecificRuleWinsAndBothAgesApply()
    {
        string dir = RepoData.NewRepository(made);
        var repo = new RepositoryX.RepositoryX(dir, x => true);
        RepoData.Load(repo, Path.Combine(dir, "in.smf"), RepoData.Records(30, RepoData.T0));

        // Data is years old. Every type: keep 100,000 days; type 30: 10 days, but subtype 2 keeps
        // 100,000 days; type 70: 10 days, only once loaded a day ago.
        repo.UpdateRetentionList(new List<DataRetention>
        {
            new DataRetention { SmfType = -1, SubType = -1, DataAge = 100000 },
            new DataRetention { SmfType = 30, SubType = -1, DataAge = 10, SinceLoaded = 0 },
            new DataRetention { SmfType = 30, SubType = 2, DataAge = 100000 },
            new DataRetention { SmfType = 70, SubType = -1, DataAge = 10, SinceLoaded = 1 },
        });
        var due = repo.FilesDueForDeletion();
        Assert.Equal(new[] { "30/5" }, due.Select(d => d.SmfType + "/" + d.SubType));

        repo.Delete(due.Select(d => d.PhysicalFile).ToList());
        repo.Update();
        Assert.False(File.Exists(Path.Combine(dir, "1", "030005")));
        Assert.True(File.Exists(Path.Combine(dir, "1", "030002")));
        Assert.Equal(new[] { "30/2", "70/1" }, repo.GetTypesAndSubtypes().Select(x => x.Key + "/" + x.Value));
    }

    [Fact]
    public void SaveFileInfo_ReplacesLongerInfoFileLeftInTheDatasetFolder()
    {
        string dir = RepoData.NewRepository(made);
        // a dataset folder 1 left from an earlier catalog of this folder, with a longer info file
        Directory.CreateDirectory(Path.Combine(dir, "1"));
        string info = Path.Combine(dir, "1", "DatasetInfo.xml");
        File.WriteAllText(info, "<?xml version=\"1.0\"?>\n<DatasetSaveInfo>" + new string(' ', 10000) + "</DatasetSaveInfo>\n");
        var repo = new RepositoryX.RepositoryX(dir, x => true);
        string file = Path.Combine(RepoData.TempDir(made), "in.smf");
        Assert.Null(RepoData.Load(repo, file, RepoData.Records(30, RepoData.T0)));

        using (var s = File.OpenRead(info))
        {
            var saved = (DatasetSaveInfo)new XmlSerializer(typeof(DatasetSaveInfo)).Deserialize(s);
            Assert.Equal(1, saved.FileID);
            Assert.Equal(file, saved.OriginFile);
        }
    }

    [Fact]
    public void RunAutoDelete_DeletedDatasetLeavesFilesTypesAndSelection()
    {
        string dir = RepoData.NewRepository(made);
        var repo = new RepositoryX.RepositoryX(dir, x => true);
        RepoData.Load(repo, Path.Combine(RepoData.TempDir(made), "in.smf"), RepoData.Records(30, RepoData.T0));
        RepoData.Load(repo, Path.Combine(RepoData.TempDir(made), "in.smf"), RepoData.Records(30, DateTime.Now.AddHours(-1)));
        repo.SelectAll();
        Assert.Equal(2, repo.Types.Single(t => t.RecordType == 30).FileCount);
        repo.UpdateRetentionList(new List<DataRetention> { new DataRetention { SmfType = -1, SubType = -1, DataAge = 30, SinceLoaded = 0 } });
        repo.RunAutoDelete();
        Assert.Equal(new[] { 2 }, repo.Files.Select(f => f.FileID));
        Assert.Equal(new[] { 2 }, repo.Selected.Select(f => f.FileID));
        Assert.Equal(1, repo.Types.Single(t => t.RecordType == 30).FileCount);
    }
}
