/*
 * Loads data files through the form's own file dialog on an STA thread and checks what ends up in
 * the repository. Each test writes input files into a temporary directory and passes their paths
 * to Load. Load polls the UI until the file dialog appears, types the names into it and presses
 * its open button. It then waits until the form's Cancel button reads Close and takes the form's
 * list of per-file results. Every path created on the way goes into made, and Dispose deletes them
 * after each test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataRepository;
using EasySMF;
using FileLoad;
using Xunit;

/// <summary>
/// Data > Load from a file: LoadDataFile shows its file dialog, which the test answers, then
/// loads the chosen files into the repository; each file's result stands in the form's list.
/// </summary>
[Collection("WinForms")]
public class LoadFileTests : IDisposable
{
    /// <summary>
    /// RepoData adds each repository and temporary directory it creates here so that Dispose can
    /// delete them; xUnit builds a new instance for every test, so the list never spans two tests.
    /// </summary>
    readonly List<string> made = new List<string>();

    public void Dispose()
    {
        RepoData.Remove(made);
    }

    [Fact]
    public void RdwAndGzipFiles_LoadIntoRepository()
    {
        Repository repos = new Repository(RepoData.NewRepository(made), x => true);
        string data = RepoData.TempDir(made);
        string rdw = Path.Combine(data, "daily.smf");
        string gz = Path.Combine(data, "weekly.gz");
        // One file holds 3 plain records and the other 5 gzip-compressed records dated a day
        // later, so the two files differ in both record count and time.
        File.WriteAllBytes(rdw, RepoData.Concat(RepoData.Records(3, RepoData.T0)));
        File.WriteAllBytes(gz, RepoData.Gzip(RepoData.Concat(RepoData.Records(5, RepoData.T0.AddDays(1)))));

        int loadedEvents;
        List<FileLoadDetail> items = Load(repos, new[] { rdw, gz }, out loadedEvents);

        Assert.Equal(new[] { rdw + ": Loaded", gz + ": Loaded" }, items.Select(i => i.Filename + ": " + i.Message));
        // Two files that both load are expected to raise two OnFileLoaded events.
        Assert.Equal(2, loadedEvents);
        // Update runs before Files is read, so the catalog includes the loads the form just made.
        repos.Update();
        // Ordering by record count puts the 3-record file before the 5-record one, so the expected
        // order does not depend on which file loaded first.
        Assert.Equal(new[] { rdw + " 3", gz + " 5" }, repos.Files.OrderBy(f => f.RecordCount).Select(f => f.OriginFile + " " + f.RecordCount));
        // The range end comes from the later gzip file and is expected 4 s and one tick past that
        // file's first record time.
        Assert.Equal(RepoData.T0.AddDays(1).AddSeconds(4).AddTicks(1), repos.GetRecordTimeRange().Value.End);
    }

    [Fact]
    public void FileThatIsNoSmfData_GetsMessage_ZipEntriesStillLoad()
    {
        Repository repos = new Repository(RepoData.NewRepository(made), x => true);
        string data = RepoData.TempDir(made);
        string text = Path.Combine(data, "notes.smf");
        string zip = Path.Combine(data, "sysa.zip");
        // Plain text under an .smf name, so the extension alone cannot get it loaded.
        File.WriteAllText(text, "These are notes about the SMF data, not the data itself.");
        // The archive is disposed before Load runs; disposing is what writes the zip's central
        // directory, and without it the file could not be read as a zip.
        using (ZipArchive archive = new ZipArchive(File.Create(zip), ZipArchiveMode.Create))
        {
            foreach (var entry in new[] { Tuple.Create("mon.smf", 2), Tuple.Create("tue.smf", 4) })
                using (Stream s = archive.CreateEntry(entry.Item1).Open())
                {
                    byte[] bytes = RepoData.Concat(RepoData.Records(entry.Item2, RepoData.T0));
                    s.Write(bytes, 0, bytes.Length);
                }
        }

        int loadedEvents;
        List<FileLoadDetail> items = Load(repos, new[] { text, zip }, out loadedEvents);

        // A zip appears as one item per entry, named archive path + "/" + entry name, and the
        // failed text file still has its own item.
        Assert.Equal(new[] { text, zip + "/mon.smf", zip + "/tue.smf" }, items.Select(i => i.Filename));
        // Location 0 means the check already fails on the file's first bytes.
        Assert.StartsWith("Load error - location 0: Data does not look like SMF data", items[0].Message);
        Assert.Equal(new[] { "Loaded", "Loaded" }, items.Skip(1).Select(i => i.Message));
        repos.Update();
        // RecordCount > 0 keeps only datasets that received records, which here are the two zip
        // entries with 2 and 4 records.
        Assert.Equal(new[] { zip + "/mon.smf 2", zip + "/tue.smf 4" },
            repos.Files.Where(f => f.RecordCount > 0).OrderBy(f => f.RecordCount).Select(f => f.OriginFile + " " + f.RecordCount));
    }

    /// <summary>
    /// Opens LoadDataFile, picks files in its file dialog and waits until the load is complete
    /// (the Cancel button has become Close); returns the items the form lists.
    /// </summary>
    static List<FileLoadDetail> Load(Repository repos, string[] files, out int loadedEvents)
    {
        // items stays null unless the completion branch ran, so the NotNull after RunSta turns a
        // form that never finished into a failure rather than a null return.
        List<FileLoadDetail> items = null;
        int events = 0;
        // Windows Forms dialogs need a single-threaded apartment thread, so the whole form
        // lifetime runs inside RunSta.
        Ui.RunSta(() =>
        {
            // LoadDataFile is looked up by name in the assembly that holds LoadData and is built
            // with the repository as its constructor argument, so the tests do not need to see the
            // type.
            Type loadDataFile = typeof(LoadData).Assembly.GetType("EasySMF.LoadDataFile");
            using (LoadData load = (LoadData)Activator.CreateInstance(loadDataFile, repos))
            {
                // The count is raised on the form's thread and copied into loadedEvents only after
                // RunSta returns.
                load.OnFileLoaded += (o, e) => events++;
                bool picked = false;
                Ui.Poll(() =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
                    // picked makes sure the names are typed only once; every later poll skips
                    // straight to the check for completion.
                    if (!picked && dialog != null)
                    {
                        // The dialog form holds its FileDialog in the private owner field; the
                        // name box and the open button are private fields of FileDialog, which
                        // DialogField reads.
                        FileDialog fileDialog = (FileDialog)dialog.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                        // Each path is quoted and the paths are joined with spaces, which is how
                        // the name box takes several files at once; for example a and b become "a"
                        // "b".
                        DialogField<ComboBox>(fileDialog, "fileNameComboBox").Text = string.Join(" ", files.Select(f => "\"" + f + "\""));
                        DialogField<Button>(fileDialog, "openSaveButton").PerformClick();
                        picked = true;
                        return false;
                    }
                    // The Cancel button's caption changing to Close marks the end of loading, and
                    // it is checked only after the files were chosen.
                    if (picked && Ui.Field<Button>(load, "btnCancel").Text == "Close")
                    {
                        // The result list is the DataSource of the form's LoadFiles tree and is
                        // read before Close, while the form is still alive.
                        items = (List<FileLoadDetail>)Ui.Field<Reports.CustomTree>(load, "LoadFiles").DataSource;
                        load.Close();
                        return true;
                    }
                    return false;
                });
                // ShowDialog blocks in its own message loop, and only the poll set up above
                // answers the file dialog and closes the form so that the call can return.
                load.ShowDialog();
            }
        });
        Assert.NotNull(items);
        loadedEvents = events;
        return items;
    }

    static T DialogField<T>(FileDialog dialog, string name)
    {
        // GetField on typeof(FileDialog) finds fields that FileDialog itself declares, so this
        // also works when the object is a derived open-file dialog.
        return (T)typeof(FileDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
    }
}
