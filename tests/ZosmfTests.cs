/*
 * Loads data sets over z/OSMF REST and checks the logon dialog's handling of a refused password.
 * Each test gets its own host folder and server on a free port, started in the constructor.
 * Dispose stops the server and deletes every path recorded in made. The collection attribute keeps
 * these tests from running in parallel with other WinForms tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using EasySMF;
using FileLoad;
using Xunit;

/// <summary>
/// Load via z/OSMF against the stand-in (stubs/ZosmfServer) serving a folder of RDW files.
/// </summary>
[Collection("WinForms")]
public class ZosmfTests : IDisposable
{
    /// <summary>
    /// Paths created for the test, passed to RepoData.Remove on Dispose.
    /// </summary>
    readonly List<string> made = new List<string>();
    readonly string dir;
    readonly ZosmfServer.ZosmfRestServer server;

    public ZosmfTests()
    {
        dir = RepoData.HostFolder(made, RepoData.T0);
        // Serves the host subfolder and accepts only USER1 with password secret.
        server = new ZosmfServer.ZosmfRestServer(Ui.FreePort(), Path.Combine(dir, "host"), "USER1", "secret");
        server.Start();
    }

    public void Dispose()
    {
        server.Stop();
        RepoData.Remove(made);
    }

    [Fact]
    public async Task ListAndLoadTwoDatasetsIntoRepository()
    {
        ZosmfClient client = new ZosmfClient(new HttpClientHandler());
        client.SetBaseAddress(ZosmfConnect.BaseUrl(server.Url));
        // The credentials match those given to the server, so logon succeeds.
        await client.Connect("USER1", "secret");

        List<Zosmf.DatasetInfo> listed = await client.ListDsn("USER1");
        // Listing by the USER1 prefix yields exactly these two data sets, in name order.
        Assert.Equal(new[] { "USER1.SMF.DAILY", "USER1.SMF.WEEKLY" }, listed.Select(d => d.dsname));

        // as ZosmfSelection and LoadDatazOSMF hand the chosen data sets to the loader
        DataRepository.Repository repos = new DataRepository.Repository(Path.Combine(dir, "repository"), d => true);
        foreach (Zosmf.DatasetInfo info in listed)
        {
            // Each load is keyed by the server's host name and the data set name.
            FileLoadDetail item = new FileLoadDetail(client.BaseAddress.Host, new FileLoad.DatasetInfo { Name = info.dsname });
            item.Input = client.DatasetStream(item.Dataset.Name);
            // A null Message after the load means no error was recorded.
            Loader.LoadFromStream(repos, item, new FileLoadStatus(), null, null, null);
            Assert.Null(item.Message);
        }

        // Update runs before Files is read, so the loaded files are listed.
        repos.Update();
        // Ordering by record count removes any dependence on file order; the data sets hold 3 and
        // 5 records.
        var files = repos.Files.OrderBy(f => f.RecordCount).ToList();
        Assert.Equal(2, files.Count);
        Assert.Equal(3, files[0].RecordCount);
        Assert.Equal(5, files[1].RecordCount);
    }

    [Fact]
    public void RefusedLogonShowsTheProgramsMessage()
    {
        string shown = null, caption = null;
        DialogResult result = DialogResult.None;
        ZosmfClient connected = null;
        // The dialog runs on an STA thread, as WinForms requires.
        Ui.RunSta(() =>
        {
            using (ZosmfConnect dialog = new ZosmfConnect())
            {
                dialog.Shown += (s, e) =>
                {
                    Ui.Field<TextBox>(dialog, "host").Text = server.Url;
                    Ui.Field<TextBox>(dialog, "user").Text = "USER1";
                    Ui.Field<TextBox>(dialog, "password").Text = "wrong";
                    Ui.Field<Button>(dialog, "buttonOK").PerformClick();
                    // The callback returns false until CloseMessageBox yields message text, then
                    // queues the dialog's Close on its own thread and ends the poll.
                    Ui.Poll(() =>
                    {
                        shown = Ui.CloseMessageBox(out caption);
                        if (shown == null)
                            return false;
                        dialog.BeginInvoke((Action)dialog.Close);
                        return true;
                    });
                };
                // ShowDialog blocks until that queued Close runs.
                result = dialog.ShowDialog();
                connected = dialog.Client;
            }
        });

        Assert.Equal("z/OSMF Logon Failed", caption);
        Assert.StartsWith("z/OSMF Login Failed", shown);
        // The wrong password makes the server answer 401, and the message carries that status.
        Assert.Contains("401 Unauthorized", shown);
        Assert.NotEqual(DialogResult.OK, result);
        // A refused logon leaves Client unset.
        Assert.Null(connected);
    }
}
