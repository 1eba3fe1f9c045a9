/*
 * Drives the program's FTP load window and FTPConnect dialog against a local FTP server. The
 * server serves RDW files from a host folder as data sets. xUnit makes a new instance for each
 * test, so each test gets its own folder and server from the constructor, and Dispose stops the
 * server and deletes the folders. One test logs on, selects every data set and checks the
 * repository's files and the FTP trace. The other two check the message and the unconnected client
 * after a wrong password and after a refused TLS certificate.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EasySMF;
using Microsoft.Win32;
using Xceed.Ftp;
using Xunit;

/// <summary>
/// Data > Load via FTP against the z/OS FTP stand-in (stubs/ZosFtpServer) serving a folder of RDW
/// files as data sets.
/// </summary>
[Collection("WinForms")]
public class FtpLoadTests : IDisposable
{
    /// <summary>
    /// Paths that RepoData creates are collected here so that Dispose can remove them.
    /// </summary>
    readonly List<string> made = new List<string>();
    readonly string dir;
    readonly ZosFtpServer.MvsFtpServer server;

    public FtpLoadTests()
    {
        dir = RepoData.HostFolder(made, new DateTime(2024, 3, 4, 8, 0, 0));
        // The server serves the host subfolder, and a logon succeeds only with this password.
        server = new ZosFtpServer.MvsFtpServer(Path.Combine(dir, "host"), "secret");
        server.Start();
    }

    public void Dispose()
    {
        server.Stop();
        RepoData.Remove(made);
    }

    [Fact]
    public void LoadTwoDatasetsIntoRepository()
    {
        // FTPSelection starts at the level it used last.
        Registry.CurrentUser.CreateSubKey(@"Software\EasySMF").SetValue("Dsname", "USER1");
        DataRepository.Repository repos = new DataRepository.Repository(Path.Combine(dir, "repository"), d => true);
        FTPTrace trace = new FTPTrace();
        bool finished = false;

        // The flags let each dialog be answered once, because Ui.Open can still find a dialog
        // after its OK has been pressed. The load is finished when the window's Cancel button
        // reads Close.
        Ui.RunSta(() =>
        {
            using (Form load = LoadDataFtp(repos, trace))
            {
                bool connecting = false, selected = false;
                Ui.Poll(() =>
                {
                    FTPConnect connect = Ui.Open<FTPConnect>();
                    if (connect != null && !connecting)
                    {
                        FillConnect(connect, false, "secret");
                        Ui.Field<TextBox>(connect, "commands").Text = "SITE RDW";
                        Ui.Field<Button>(connect, "buttonOK").PerformClick();
                        connecting = true;
                        return false;
                    }
                    FTPSelection selection = Ui.Open<FTPSelection>();
                    if (selection != null && !selected)
                    {
                        Reports.CustomTree datasets = Ui.Field<Reports.CustomTree>(selection, "datasetList");
                        // The tree has no DataSource until the listing has arrived, so the tick
                        // returns and tries again later.
                        if (datasets.DataSource == null)
                            return false;
                        datasets.SelectAll();
                        Ui.Field<Button>(selection, "buttonOK").PerformClick();
                        selected = true;
                        return false;
                    }
                    if (selected && Ui.Field<Button>(load, "btnCancel").Text == "Close")
                    {
                        finished = true;
                        load.Close();
                        return true;
                    }
                    return false;
                });
                // The poll was started before ShowDialog so that its timer ticks inside this modal
                // loop.
                load.ShowDialog();
            }
        });

        Assert.True(finished, "the load did not finish");
        // Update runs before Files is read. Sorting by record count checks the 3-record and
        // 5-record files whatever order the repository lists them in.
        repos.Update();
        var files = repos.Files.OrderBy(f => f.RecordCount).ToList();
        Assert.Equal(2, files.Count);
        Assert.Equal(3, files[0].RecordCount);
        Assert.Equal(5, files[1].RecordCount);

        string log = trace.Trace;
        Assert.Contains("USER USER1", log);
        // The password must not appear in the trace.
        Assert.DoesNotContain("secret", log);
        Assert.Contains("CWD 'USER1'", log);
        Assert.Contains("SITE RDW", log);
        Assert.Contains("TYPE I", log);
        Assert.Contains("RETR 'USER1.SMF.DAILY'", log);
        Assert.Contains("RETR 'USER1.SMF.WEEKLY'", log);
        Assert.Contains("QUIT", log);
    }

    [Fact]
    public void WrongPasswordShowsTheProgramsMessage()
    {
        string shown = null, caption = null;
        DialogResult result = DialogResult.None;
        // The client is made outside the UI thread's code so that Connected can be checked after
        // the dialog is disposed.
        AsyncFtpClient client = new AsyncFtpClient();
        Ui.RunSta(() =>
        {
            using (FTPConnect dialog = new FTPConnect())
            {
                dialog.Client = client;
                dialog.Shown += (s, e) =>
                {
                    FillConnect(dialog, false, "wrong");
                    // The logon runs in the click and the refusal's message box is modal.
                    Ui.Poll(() =>
                    {
                        shown = Ui.CloseMessageBox(out caption);
                        if (shown == null)
                            return false;
                        // The close is posted so that it runs after this tick, outside the message
                        // box's loop.
                        dialog.BeginInvoke((Action)dialog.Close);
                        return true;
                    });
                    // The poll is already running, so its timer answers the logon's modal message
                    // box from inside that box's own loop.
                    Ui.Field<Button>(dialog, "buttonOK").PerformClick();
                };
                result = dialog.ShowDialog();
            }
        });

        Assert.Equal("FTP Connect Failed", caption);
        Assert.Contains("530 PASS command failed", shown);
        Assert.NotEqual(DialogResult.OK, result);
        Assert.False(client.Connected);
    }

    [Fact]
    public void RefusedServerCertificateLeavesTheClientUnconnected()
    {
        FTPTrace trace = new FTPTrace();
        string question = null, failure = null, failureCaption = null;
        bool connected = true;
        Ui.RunSta(() =>
        {
            DataRepository.Repository repos = new DataRepository.Repository(Path.Combine(dir, "repository"), d => true);
            using (Form load = LoadDataFtp(repos, trace))
            {
                bool connecting = false;
                Ui.Poll(() =>
                {
                    FTPConnect connect = Ui.Open<FTPConnect>();
                    if (connect != null && !connecting)
                    {
                        FillConnect(connect, true, "secret");
                        Ui.Field<Button>(connect, "buttonOK").PerformClick();
                        connecting = true;
                        return false;
                    }
                    // The stand-in's certificate is self-signed: LoadDataFtp asks, the box is closed
                    // without a Yes, and FTPConnect then shows why the logon failed.
                    string caption;
                    // The certificate question and the logon failure come one after the other. The
                    // question is recorded and polling continues until the second box appears.
                    string text = Ui.CloseMessageBox(out caption);
                    if (text == null)
                        return false;
                    if (caption == "Invalid Certificate")
                    {
                        question = text;
                        return false;
                    }
                    failure = text;
                    failureCaption = caption;
                    // The load window's private client shows whether a connection was left open.
                    connected = Ui.Field<AsyncFtpClient>(load, "client").Connected;
                    connect?.Close();
                    return true;
                });
                load.ShowDialog();
            }
        });

        Assert.True(question != null, "no certificate question; then: " + failure);
        Assert.Contains("CN=127.0.0.1", question);
        Assert.Equal("FTP Connect Failed", failureCaption);
        Assert.False(connected);
        // AUTH TLS was sent but USER was not, so the logon stopped before any credentials were
        // sent.
        Assert.Contains("AUTH TLS", trace.Trace);
        Assert.DoesNotContain("USER USER1", trace.Trace);
    }

    /// <summary>The program's data load window over FTP (LoadDataFtp is internal).</summary>
    static Form LoadDataFtp(DataRepository.Repository repos, FTPTrace trace)
    {
        // The type is found by name in the assembly that holds FTPTrace, and its constructor gets
        // the repository and the trace.
        return (Form)Activator.CreateInstance(typeof(FTPTrace).Assembly.GetType("EasySMF.LoadDataFtp"), repos, trace);
    }

    /// <summary>Fills in FTPConnect for USER1 on the stand-in.</summary>
    void FillConnect(FTPConnect connect, bool tls, string password)
    {
        Ui.Field<TextBox>(connect, "host").Text = "127.0.0.1";
        // The port comes from the server, which reports the port it is listening on.
        Ui.Field<TextBox>(connect, "port").Text = server.Port.ToString();
        Ui.Field<CheckBox>(connect, "tls").Checked = tls;
        Ui.Field<TextBox>(connect, "user").Text = "USER1";
        Ui.Field<TextBox>(connect, "password").Text = password;
    }
}
