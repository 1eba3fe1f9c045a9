/*
 * Runs the EasySMFLoad.exe console loader under mono as a child process and checks its exit code
 * and printed text. Run starts the process with quoted arguments, optionally sends bytes to its
 * standard input and collects its standard output. Load wraps Run for a successful load of one
 * input into a repository, where "-" as the file means standard input. The tests cover plain,
 * gzip, blocked and XMI input, deleting expired data before a load, and the usage and not-found
 * errors. Where the output alone is not enough, the repository is reopened through RepositoryX.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Catalog;
using Xunit;

/// <summary>
/// Runs the console loader itself (mono EasySMFLoad.exe) on inputs built in code.
/// </summary>
public class LoaderTests : IDisposable
{
    readonly List<string> made = new List<string>();

    public void Dispose()
    {
        RepoData.Remove(made);
    }

    static int Run(out string output, byte[] stdin, params string[] args)
    {
        // The loader executable is expected next to the test assembly.
        string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EasySMFLoad.exe");
        // Every argument is wrapped in double quotes, so a path containing spaces stays a single
        // argument.
        var psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args.Select(a => "\"" + a + "\"")))
        {
            UseShellExecute = false,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        using (Process p = Process.Start(psi))
        {
            // Standard output is read in the background before stdin is written; if the loader
            // filled the output pipe while a large input was still being written, both processes
            // would block.
            var reading = p.StandardOutput.ReadToEndAsync();
            if (stdin != null) p.StandardInput.BaseStream.Write(stdin, 0, stdin.Length);
            // Closing stdin gives the loader end of input, even when no bytes were sent.
            p.StandardInput.Close();
            // This completes only when the process closes its output, so the whole text is present
            // before WaitForExit.
            output = reading.Result;
            p.WaitForExit();
            return p.ExitCode;
        }
    }

    static string Load(string repo, string file, byte[] stdin, int expectedRecords)
    {
        string output;
        Assert.Equal(0, Run(out output, stdin, repo, file));
        Assert.Contains("Load Complete", output);
        // N0 uses the current culture's group separator, so 3000 becomes "3,000 records" where
        // that separator is a comma.
        Assert.Contains(string.Format("{0:N0} records", expectedRecords), output);
        return output;
    }

    [Fact]
    public void StandardInput_IsLoaded()
    {
        string repo = RepoData.NewRepository(made);
        // Of these 3000 records, the table check below expects 2,000 to be type 30 (66.7 %), with
        // type 70 on the next row.
        List<byte[]> records = RepoData.Records(3000, RepoData.T0);
        string output = Load(repo, "-", RepoData.Concat(records), 3000);
        Assert.Contains("Loading from Standard Input", output);
        // per-type table, largest first
        Assert.Matches(@"\n\s+30\s+1,648,000\s+83\.\d %\s+2,000\s+66\.7 %\s*\n\s+70\s+", output.Replace("\r", ""));
    }

    [Fact]
    public void Gzip_TwoMembersFromFileAndStandardInputAndGzipOfBlockedOnStandardInput()
    {
        string repo = RepoData.NewRepository(made);
        byte[] a = RepoData.Concat(RepoData.Records(40, RepoData.T0));
        byte[] b = RepoData.Concat(RepoData.Records(60, RepoData.T0.AddHours(1)));
        string gz = Path.Combine(repo, "in.gz");
        // Two gzip members stored back to back in one file; the loader has to read past the end of
        // the first member to count all 100 records (40 + 60).
        File.WriteAllBytes(gz, RepoData.Gzip(a).Concat(RepoData.Gzip(b)).ToArray());
        Load(repo, gz, null, 100);
        // The same two-member bytes sent through standard input must also give 100 records.
        Load(repo, "-", File.ReadAllBytes(gz), 100);

        // Records blocked with 27998 as the block size argument, then gzipped and piped in, so the
        // loader must both decompress and unblock.
        Load(repo, "-", RepoData.Gzip(RepoData.Blocked(RepoData.Records(500, RepoData.T0), 27998)), 500);
    }

    [Fact]
    public void BlockedFile_IsLoaded()
    {
        string repo = RepoData.NewRepository(made);
        string file = Path.Combine(repo, "in.vbs");
        File.WriteAllBytes(file, RepoData.Blocked(RepoData.Records(700, RepoData.T0), 27998));
        Load(repo, file, null, 700);
    }

    [Fact]
    public void XmiFile_IsUnwrappedAndLoaded()
    {
        string repo = RepoData.NewRepository(made);
        List<byte[]> records = RepoData.Records(90, RepoData.T0);
        string file = Path.Combine(repo, "in.xmi");
        File.WriteAllBytes(file, RepoData.Xmi(records));
        Load(repo, file, null, 90);

        // The repository is reopened to compare the stored records themselves, not only their
        // count.
        var r = new RepositoryX.RepositoryX(repo, x => true);
        r.SelectAll();
        // The type 70 subtype 1 records read back must equal, in order, the input records with 70
        // at byte 5, the SMF record type when the 4-byte RDW is included.
        Assert.Equal(records.Where(x => x[5] == 70), r.SMFRecordsFromSelectedFiles(DateTime.MinValue, DateTime.MaxValue, 70, 1, new DataCache.DataCacheBackgroundWorker(), null).Select(x => x.Data));
    }

    [Fact]
    public void AutoDelete_RemovesExpiredDatasetBeforeLoading()
    {
        string repo = RepoData.NewRepository(made);
        // The input lives outside the repository, so the dataset name printed by the deletion is
        // this temporary path.
        string file = Path.Combine(RepoData.TempDir(made), "in.smf");
        File.WriteAllBytes(file, RepoData.Concat(RepoData.Records(30, RepoData.T0)));
        Load(repo, file, null, 30);
        var r = new RepositoryX.RepositoryX(repo, x => true);
        // SmfType and SubType of -1 make one rule that covers every type; RepoData.T0 data is
        // years old (see ManageDataTests), so it is past the 30-day DataAge.
        r.UpdateRetentionList(new List<DataRetention> { new DataRetention { SmfType = -1, SubType = -1, DataAge = 30, SinceLoaded = 0 } });
        r.SetAutoDelete(true);

        // The same file is loaded again with auto-delete on, so the first dataset, now expired,
        // must be removed before the new one is written.
        string output = Load(repo, file, null, 30);
        Assert.Contains("Deleting expired data...", output);
        Assert.Contains("File 1 dataset " + file + " type 30 subtype 2", output);
        // The deletion line must come before "Loading from", which proves the deletion ran before
        // the load started.
        Assert.True(output.IndexOf("File 1 dataset") < output.IndexOf("Loading from"));
        Assert.False(Directory.Exists(Path.Combine(repo, "1")));
        r.Update();
        // Only the new dataset remains, and it got ID 2 rather than the freed ID 1.
        Assert.Equal(new[] { 2 }, r.Files.Select(x => x.FileID));
    }

    [Fact]
    public void UsageAndNotFound_ExitWith12()
    {
        string output;
        // A single argument is too few, which gives the usage text and exit code 12.
        Assert.Equal(12, Run(out output, null, "onlyone"));
        Assert.Contains("Usage:", output);

        string missing = Path.Combine(RepoData.TempDir(made), "none");
        // A missing repository is reported even when the input is "-".
        Assert.Equal(12, Run(out output, null, missing, "-"));
        Assert.Contains("Repository " + missing + " not found", output);

        string repo = RepoData.NewRepository(made);
        // An existing repository combined with a missing input file also exits with 12.
        Assert.Equal(12, Run(out output, null, repo, missing));
        Assert.Contains("File " + missing + " not found", output);
    }
}
