/*
 * Checks that an exception thrown on a UI thread reaches the bug report form with its text, the
 * current report's name and the assembly list, and that the form's Send posts the report's fields
 * to a URL or shows an error when nothing answers there. Each test body runs through Ui.RunSta on
 * a background STA thread. Each body starts Ui.Poll before it enters a modal loop (Application.Run
 * or ShowDialog), because the poll timer only ticks inside a message loop on its own thread.
 * Private controls and fields of the forms are reached by reflection through Ui.Field, so a
 * renamed control fails the test with a NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using BugzScoutCS;
using EasySMF;
using Xunit;

[Collection("WinForms")]
public class CrashReportTests
{
    [Fact]
    public void UiThreadExceptionReachesBugReportFormWithDetails()
    {
        // Form1 as Program.Main registers it, with a report on show; built without its start-up
        // (licence, registry, report list), which DebugInfo does not need.
        Form1 form1 = (Form1)FormatterServices.GetUninitializedObject(typeof(Form1));
        // The assertion on "Report: Jobs Job Summary" depends on this report's ReportHeirarchy and
        // ReportTitle.
        Reports.Report report = new ShownReport();
        // The form was made without running its constructor, so the private field is set directly.
        typeof(Form1).GetField("currentReport", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form1, report);

        string info = null, details = null;
        Ui.RunSta(() =>
        {
            // Nothing is posted to this URL: the report is left with Don't Send.
            CustomExceptionHandler handler = new CustomExceptionHandler("http://127.0.0.1:9/", "BugzScout", "EasySMF", "Crash Reports", null, false);
            // Adding form1 lets the details include what form1 gives for its current report. It is
            // removed in the finally block so later tests do not see it.
            CustomExceptionHandler.AddDebugObject(form1);
            // Application.ThreadException is static, so it is unsubscribed in the finally block.
            // Otherwise later tests on other threads would also send their exceptions to this
            // handler.
            Application.ThreadException += handler.OnThreadException;
            try
            {
                Form ui = new Form();
                handler.ApplicationForm = ui;
                bool thrown = false;
                // The flag makes only the first paint throw. Repaints while the report is open
                // then draw normally.
                ui.Paint += (s, e) =>
                {
                    if (!thrown)
                    {
                        thrown = true;
                        throw new InvalidOperationException("Boom on the UI thread");
                    }
                };
                // Each tick moves one step forward. The first tick with the bug form open reads
                // Info and presses View. A tick with the details open reads and closes them. The
                // next tick presses Don't Send. Once the bug form is gone, the tick closes ui.
                Ui.Poll(() =>
                {
                    BugReportForm bug = Ui.Open<BugReportForm>();
                    ReportDetails view = Ui.Open<ReportDetails>();
                    if (view != null)
                    {
                        details = view.BugReportDetails;
                        view.Close();
                    }
                    else if (bug != null && info == null)
                    {
                        info = Ui.Field<Label>(bug, "Info").Text;
                        // View opens the details modally. Clicking it directly would block this
                        // tick, and Poll's busy flag would then skip every later tick, so nothing
                        // would close the details. BeginInvoke lets the tick return first.
                        bug.BeginInvoke((Action)Ui.Field<Button>(bug, "View").PerformClick);
                    }
                    else if (bug != null && details != null)
                    {
                        Ui.Field<Button>(bug, "DontSend").PerformClick();
                    }
                    else if (bug == null && details != null)
                    {
                        // the report is closed and the handler has returned
                        ui.Close();
                        return true;
                    }
                    return false;
                });
                // Application.Run returns once the last poll step closes ui.
                Application.Run(ui);
            }
            finally
            {
                Application.ThreadException -= handler.OnThreadException;
                CustomExceptionHandler.RemoveDebugObject(form1);
            }
        });

        Assert.Contains("Boom on the UI thread", info);
        Assert.Contains("System.InvalidOperationException: Boom on the UI thread", details);
        Assert.Contains("Report: Jobs Job Summary", details);
        Assert.Contains("Assemblies:", details);
    }

    [Fact]
    public void SendPostsTheReportFieldsToTheUrl()
    {
        int port = Ui.FreePort();
        NameValueCollection received = null;
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/scout/");
        listener.Start();
        // The server thread answers exactly one request. It parses the body as URL-encoded form
        // data into received and replies with an XML Success element, whose text the form returns
        // as SubmitResult.
        Thread server = new Thread(() =>
        {
            HttpListenerContext context = listener.GetContext();
            using (StreamReader reader = new StreamReader(context.Request.InputStream))
            {
                received = HttpUtility.ParseQueryString(reader.ReadToEnd());
            }
            byte[] answer = System.Text.Encoding.UTF8.GetBytes("<?xml version=\"1.0\"?><Success>Thank you for the report</Success>");
            context.Response.OutputStream.Write(answer, 0, answer.Length);
            context.Response.Close();
        });
        server.Start();

        FogBugz.BugReport report = Report("http://127.0.0.1:" + port + "/scout/");
        string response, caption;
        // SendFromForm returns only after the form has closed, so the request has been answered by
        // then.
        string submitResult = SendFromForm(report, "Loading a file", "me@host.example", out response, out caption);
        listener.Close();

        Assert.Equal("Thank you for the report", submitResult);
        Assert.Equal("Thank you for the report", response);
        Assert.Equal("BugzScout", received["ScoutUserName"]);
        Assert.Equal("EasySMF", received["ScoutProject"]);
        Assert.Equal("Crash Reports", received["ScoutArea"]);
        Assert.Contains("System.IO.InvalidDataException", received["Description"]);
        Assert.StartsWith("Loading a file", received["Extra"]);
        Assert.Contains("Bad block length", received["Extra"]);
        Assert.Equal("me@host.example", received["Email"]);
    }

    [Fact]
    public void UnreachableAddressShowsTheFormsError()
    {
        // FreePort stops its probe listener, so nothing is listening on this port and the post
        // fails.
        FogBugz.BugReport report = Report("http://127.0.0.1:" + Ui.FreePort() + "/scout/");
        string message, caption;
        string submitResult = SendFromForm(report, "", "", out message, out caption);

        // SubmitResult stays null when the send fails.
        Assert.Null(submitResult);
        Assert.Equal("Error submitting report", caption);
        Assert.Contains("could not be sent to http://127.0.0.1:", message);
    }

    /// <summary>
    /// Show does nothing, so the report needs no window of its own.
    /// </summary>
    class ShownReport : Reports.Report
    {
        public override string ReportTitle { get { return "Job Summary"; } }
        public override string ReportHeirarchy { get { return "Jobs"; } }
        public override void Show() { }
    }

    /// <summary>
    /// Builds a report with the same Project and Area the exception handler in the first test is
    /// given; the post assertions check these values.
    /// </summary>
    static FogBugz.BugReport Report(string url)
    {
        FogBugz.BugReport report = new FogBugz.BugReport(url, "BugzScout");
        // Throwing and catching the exception gives it a stack trace, which an exception that was
        // only constructed lacks.
        try
        {
            throw new InvalidDataException("Bad block length");
        }
        catch (Exception ex)
        {
            report.SetException(ex, false, "{0}.{1}.{2}.{3}");
        }
        report.AppendAssemblyList();
        report.AddEnvironment();
        report.Area = "Crash Reports";
        report.Project = "EasySMF";
        return report;
    }

    /// <summary>
    /// Fills in the form, presses Send and returns the form's SubmitResult; message is the text of
    /// the message box Send showed. The form is closed with Don't Send if Send left it open.
    /// </summary>
    static string SendFromForm(FogBugz.BugReport report, string userInfo, string email, out string message, out string caption)
    {
        // Out parameters cannot be used inside a lambda, so the values are gathered in locals and
        // copied out after RunSta returns.
        string shown = null, title = null, result = null;
        Ui.RunSta(() =>
        {
            BugReportForm form = new BugReportForm("EasySMF", report);
            // The fields are filled once the form is visible. Send is posted rather than clicked,
            // so this handler returns before Send's modal message box starts its own loop; the
            // poll then runs inside that loop.
            form.Shown += (s, e) =>
            {
                Ui.Field<TextBox>(form, "UserInfo").Text = userInfo;
                Ui.Field<TextBox>(form, "Email").Text = email;
                form.BeginInvoke((Action)Ui.Field<Button>(form, "Send").PerformClick);
                Ui.Poll(() =>
                {
                    // Closing the box lets Send finish. If the form is still visible afterwards,
                    // Don't Send is posted so that ShowDialog returns.
                    shown = Ui.CloseMessageBox(out title);
                    if (shown == null)
                        return false;
                    if (!form.IsDisposed && form.Visible)
                        form.BeginInvoke((Action)Ui.Field<Button>(form, "DontSend").PerformClick);
                    return true;
                });
            };
            form.ShowDialog();
            result = form.SubmitResult;
        });
        message = shown;
        caption = title;
        return result;
    }
}

/// <summary>
/// Runs Windows Forms code on an STA thread of its own and works its dialogs from a timer.
/// Application.OpenForms is shared by all threads, so classes using this are in the collection
/// "WinForms" and do not run side by side.
/// </summary>
static class Ui
{
    /// <summary>
    /// The thread is a background thread so that a hung thread cannot keep the test process alive.
    /// An exception from action is caught on that thread and rethrown here, wrapped, after the
    /// join.
    /// </summary>
    public static void RunSta(Action action)
    {
        Exception error = null;
        Thread thread = new Thread(() =>
        {
            try
            {
                UseThisThreadForAwait();
                action();
            }
            catch (Exception ex)
            {
                error = ex;
            }
        });
        thread.SetApartmentState(ApartmentState.STA);
        thread.IsBackground = true;
        thread.Start();
        // If the join times out, the test fails without waiting any longer; the hung thread is
        // left running.
        Assert.True(thread.Join(TimeSpan.FromSeconds(90)), "the forms did not close");
        if (error != null)
            throw new Exception("UI thread failed", error);
    }

    /// <summary>
    /// Mono's WindowsFormsSynchronizationContext posts every await continuation through one control
    /// made on the first UI thread of the process; a program has one UI thread, these tests one a
    /// test, so the control is made anew on the thread that runs the forms.
    /// </summary>
    static void UseThisThreadForAwait()
    {
        // The field is private to Mono's class. On a runtime that lacks it the method returns and
        // changes nothing.
        FieldInfo invokeControl = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static);
        if (invokeControl == null)
            return;
        // Runs the class's static initialisation first, so that it cannot run later and replace
        // the control set below.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WindowsFormsSynchronizationContext).TypeHandle);
        Control control = new Control();
        // CreateControl creates the handle on this thread, so posts through this control run on
        // the thread that shows the forms.
        control.CreateControl();
        invokeControl.SetValue(null, control);
    }

    /// <summary>
    /// Calls step every 100 ms on the UI thread until it returns true (or 60 s have passed).
    /// </summary>
    public static void Poll(Func<bool> step)
    {
        // The busy flag stops a step from running again inside itself when it enters a nested
        // loop, such as a modal dialog, that keeps the timer ticking. On timeout, step still runs
        // once more, then every open form is closed so the modal loops end and RunSta's join can
        // return.
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        DateTime end = DateTime.Now.AddSeconds(60);
        bool busy = false;
        timer.Tick += (s, e) =>
        {
            if (busy)
                return;
            busy = true;
            if (step() || DateTime.Now > end)
            {
                timer.Stop();
                if (DateTime.Now > end)
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        f.Close();
            }
            busy = false;
        };
        timer.Start();
    }

    public static T Open<T>() where T : Form
    {
        // Returns the most recently opened form of the type, or null when none is open.
        return Application.OpenForms.OfType<T>().LastOrDefault();
    }

    /// <summary>
    /// Closes an open message box and returns its text (null when none is open).
    /// </summary>
    public static string CloseMessageBox(out string caption)
    {
        // The box is matched by type name because its class is not public; its text comes from a
        // private field.
        Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
        caption = box?.Text;
        if (box == null)
            return null;
        string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        box.Close();
        return text;
    }

    public static T Field<T>(object owner, string name)
    {
        // A wrong name makes GetField return null and fails here with a NullReferenceException; a
        // wrong T fails with an InvalidCastException.
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    public static int FreePort()
    {
        // Binding to port 0 lets the system choose a free port. The probe is stopped so the caller
        // can bind that port.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }
}
