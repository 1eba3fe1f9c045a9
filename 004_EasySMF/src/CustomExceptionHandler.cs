/*
 * Builds FogBugz bug reports for unhandled exceptions, shows each one in BugReportForm, and may
 * close the application afterwards. Every setting lives in static fields, so whichever constructor
 * runs last decides the URL, user id, project, area, owner form and close behaviour for all
 * reports. That includes calls to the static ReportException. Objects registered through
 * AddDebugObject add their DebugInfo text to each report.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BugzScoutCS;

public class CustomExceptionHandler
{
    public CustomExceptionHandler(string Url, string Userid, string AppName, string Area, Form ApplicationForm)
    {
        url = Url;
        userid = Userid;
        appName = AppName;    
        area = Area;
        applicationForm = ApplicationForm;
        closeapp = true;
    }

    public CustomExceptionHandler(string Url, string Userid, string AppName, string Area, Form ApplicationForm, bool CloseApp)
    {
        url = Url;
        userid = Userid;
        appName = AppName;
        area = Area;
        applicationForm = ApplicationForm;
        closeapp = CloseApp;
    }


    private static Form applicationForm;
    private static string url;
    private static string userid;
    private static string appName;
    private static string area;
    /// <summary>
    /// Starts at DateTime.MinValue so the first exception never counts as a repeat.
    /// </summary>
    private static DateTime lastexception = DateTime.MinValue;
    private static bool closeapp;
    private static List<ProvidesDebugInfo> debugObjects = new List<ProvidesDebugInfo>();



    /// <summary>
    /// Runs once before the first construction or static member access, so InitEnvironment is
    /// called before any report is built here.
    /// </summary>
    static CustomExceptionHandler()
	{
		FogBugz.BugReport.InitEnvironment();
	}

    public void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs t)
    {
        Exception e = t.Exception;
        ReportException(e);
    }

    public static void ReportException(Exception exception)
    {
        FogBugz.BugReport b = new FogBugz.BugReport(url, userid);

        b.SetException(exception, false, "{0}.{1}.{2}.{3}");

        b.AppendAssemblyList();
        b.AddEnvironment();
        for (int i = 0; i < debugObjects.Count; i++)
        {
            b.AddInformation(debugObjects[i].DebugInfo());
        }

        b.Area = area;
        b.Project = appName;

        BugReportForm bugReport = new BugReportForm(appName, b);
        bugReport.ShowDialog(applicationForm);

        // Exits when closing is configured, or when the previous report was dismissed less than
        // two minutes ago. For example, a report at minute 0 followed by another at minute 1.5
        // gives 1.5 < 2, so the application exits.
        if (closeapp || DateTime.Now < lastexception.AddMinutes(2) )
        { 
            Application.Exit(); 
        }

        // Set after the dialog closes, so the two-minute window counts from when the user
        // dismissed the previous report.
        lastexception = DateTime.Now;

    }

    public void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
    {
        // With no event args the report is described from sender instead, and registered debug
        // objects are not added.
        if (e != null)
        {
            FogBugz.BugReport b = new FogBugz.BugReport(url, userid);

            b.Description = "Unhandled Exception " +
             "Exception = " + e.ExceptionObject.GetType().ToString() + " " +
             "Message = " + e.ExceptionObject.ToString() + " " +
             "FullText = " + e.ToString();

            b.AppendAssemblyList();
            b.AddEnvironment();
            for (int i = 0; i < debugObjects.Count; i++)
            {
                b.AddInformation(debugObjects[i].DebugInfo());
            }

            b.Area = area;
            b.Project = appName;

            BugReportForm bugReport = new BugReportForm(appName, b);
            bugReport.ShowDialog(applicationForm);
        }
        else
        {
            FogBugz.BugReport b = new FogBugz.BugReport(url, userid);

            b.Description = "Unhandled Exception " +
             "Exception = " + sender.GetType().ToString() + " " +
             "FullText = " + sender.ToString();

            b.AppendAssemblyList();
            b.AddEnvironment();

            b.Area = area;
            b.Project = appName;

            BugReportForm bugReport = new BugReportForm(appName, b);
            bugReport.ShowDialog(applicationForm);
        }

        if (closeapp || DateTime.Now < lastexception.AddMinutes(2))
        {
            //force an application quit
            Application.Exit();
        }

        lastexception = DateTime.Now;

    }

    public System.Windows.Forms.Form ApplicationForm
    {
        set
        {
            applicationForm = value;
        }
    }

    /// <summary>
    /// Objects are kept in registration order. Adding the same object twice includes its info
    /// twice, and RemoveDebugObject removes only one occurrence.
    /// </summary>
    public static void AddDebugObject(ProvidesDebugInfo o)
    {
        debugObjects.Add(o);
    }

    public static void RemoveDebugObject(ProvidesDebugInfo o)
    {
        debugObjects.Remove(o);
    }

}
