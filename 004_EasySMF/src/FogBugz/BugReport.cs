using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System.Xml;

namespace FogBugz
{
	/// <summary>
	/// A crash report for a BugzScout-style collector: the description (the case title, by which
	/// repeated crashes of one kind are merged), extra information (exception text, assemblies,
	/// environment, debug information), area, project and an optional e-mail address. Submit posts
	/// it as a form to the URL given at construction. No machine or user names are collected.
	/// </summary>
	public class BugReport
	{
		private static DateTime processStart = DateTime.Now;
		private static string runtime;
		private static string operatingSystem;

		private readonly string url;
		private readonly string user;
		private readonly StringBuilder extra = new StringBuilder();
		private Exception exception;

		public BugReport(string url, string user)
		{
			this.url = url;
			this.user = user;
			Description = string.Empty;
			Area = string.Empty;
			Project = string.Empty;
			Email = string.Empty;
		}

		/// <summary>
		/// Records what does not change while the program runs (runtime, operating system), once,
		/// early, so that a report made while memory or handles run short still has it. The first
		/// use of this class also marks the time the program started.
		/// </summary>
		public static void InitEnvironment()
		{
			Type mono = Type.GetType("Mono.Runtime");
			runtime = (mono != null ? "Mono " : ".NET Framework ") + Environment.Version.ToString();
			if (mono != null)
			{
				MethodInfo displayName = mono.GetMethod("GetDisplayName", BindingFlags.NonPublic | BindingFlags.Static);
				if (displayName != null)
				{
					runtime = "Mono " + displayName.Invoke(null, null);
				}
			}
			operatingSystem = Environment.OSVersion.VersionString + (Environment.Is64BitOperatingSystem ? " 64-bit" : " 32-bit");
		}

		public string Area { get; set; }

		public string Project { get; set; }

		/// <summary>
		/// The case title.
		/// </summary>
		public string Description { get; set; }

		public string ExtraInformation
		{
			get { return extra.ToString(); }
			set
			{
				extra.Length = 0;
				extra.Append(value);
			}
		}

		public string Email { get; set; }

		/// <summary>
		/// The exception given to SetException; null for a report made from a description alone.
		/// </summary>
		public Exception Exception
		{
			get { return exception; }
		}

		/// <summary>
		/// Makes the description from the exception's type and the method that threw it, prefixed
		/// with the entry program's version (formatted with versionFormat, {0}-{3} being major,
		/// minor, build and revision); with includeMessage the exception's message is added too, which
		/// makes every different message a case of its own. The full exception text, inner
		/// exceptions included, goes into the extra information.
		/// </summary>
		public void SetException(Exception exception, bool includeMessage, string versionFormat)
		{
			this.exception = exception;

			Assembly entry = Assembly.GetEntryAssembly();
			Version version = entry != null ? entry.GetName().Version : new Version(0, 0, 0, 0);
			string versionText = string.Format(versionFormat, version.Major, version.Minor, version.Build, version.Revision);

			StringBuilder description = new StringBuilder();
			description.Append(versionText);
			description.Append(" ");
			description.Append(exception.GetType().FullName);
			MethodBase site = exception.TargetSite;
			if (site != null)
			{
				description.Append(" in ");
				if (site.DeclaringType != null)
				{
					description.Append(site.DeclaringType.FullName);
					description.Append(".");
				}
				description.Append(site.Name);
			}
			if (includeMessage)
			{
				description.Append(": ");
				description.Append(exception.Message);
			}
			Description = description.ToString();

			AddInformation(exception.ToString());
		}

		/// <summary>
		/// Adds the name and version of each assembly loaded in the program.
		/// </summary>
		public void AppendAssemblyList()
		{
			StringBuilder sb = new StringBuilder("Assemblies:");
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				AssemblyName name = assembly.GetName();
				sb.Append(Environment.NewLine);
				sb.Append("  ");
				sb.Append(name.Name);
				sb.Append(" ");
				sb.Append(name.Version);
			}
			AddInformation(sb.ToString());
		}

		/// <summary>
		/// Adds runtime, operating system, processors, memory, culture and time since start.
		/// </summary>
		public void AddEnvironment()
		{
			if (runtime == null)
			{
				InitEnvironment();
			}
			StringBuilder sb = new StringBuilder("Environment:");
			sb.Append(Environment.NewLine).Append("  Runtime: ").Append(runtime);
			sb.Append(Environment.NewLine).Append("  OS: ").Append(operatingSystem);
			sb.Append(Environment.NewLine).Append("  64-bit process: ").Append(Environment.Is64BitProcess);
			sb.Append(Environment.NewLine).Append("  Processors: ").Append(Environment.ProcessorCount);
			sb.Append(Environment.NewLine).Append("  Managed memory: ").Append((GC.GetTotalMemory(false) / (1024 * 1024)).ToString("N0")).Append(" MB");
			sb.Append(Environment.NewLine).Append("  Culture: ").Append(System.Globalization.CultureInfo.CurrentCulture.DisplayName);
			sb.Append(Environment.NewLine).Append("  Running for: ").Append((DateTime.Now - processStart).ToString(@"d\.hh\:mm\:ss"));
			AddInformation(sb.ToString());
		}

		/// <summary>
		/// Adds a block of text to the extra information; null or empty text adds nothing.
		/// </summary>
		public void AddInformation(string information)
		{
			if (string.IsNullOrEmpty(information))
			{
				return;
			}
			if (extra.Length > 0)
			{
				extra.Append(Environment.NewLine);
				extra.Append(Environment.NewLine);
			}
			extra.Append(information);
		}

		/// <summary>
		/// Posts the report and returns the collector's answer. The collector answers in XML, a
		/// Success element with the text to show or an Error element; an Error answer, an HTTP
		/// error or a failed connection throws BugReportSubmitException with the reason. The owner's
		/// cursor shows the wait cursor meanwhile.
		/// </summary>
		public string Submit(IWin32Window owner)
		{
			Control ownerControl = owner as Control;
			Cursor ownerCursor = null;
			if (ownerControl != null)
			{
				ownerCursor = ownerControl.Cursor;
				ownerControl.Cursor = Cursors.WaitCursor;
			}
			try
			{
				NameValueCollection fields = new NameValueCollection();
				fields.Add("ScoutUserName", user);
				fields.Add("ScoutProject", Project);
				fields.Add("ScoutArea", Area);
				fields.Add("Description", Description);
				fields.Add("Extra", ExtraInformation);
				fields.Add("Email", Email);
				fields.Add("FriendlyResponse", "0");
				fields.Add("ForceNewBug", "0");
				string body = Post(fields);
				return Answer(body);
			}
			finally
			{
				if (ownerControl != null)
				{
					ownerControl.Cursor = ownerCursor;
				}
			}
		}

		private string Post(NameValueCollection fields)
		{
			StringBuilder form = new StringBuilder();
			foreach (string key in fields.AllKeys)
			{
				if (form.Length > 0)
				{
					form.Append('&');
				}
				form.Append(HttpUtility.UrlEncode(key));
				form.Append('=');
				form.Append(HttpUtility.UrlEncode(fields[key] ?? string.Empty));
			}
			byte[] data = Encoding.UTF8.GetBytes(form.ToString());

			try
			{
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
				request.Method = "POST";
				request.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
				request.ContentLength = data.Length;
				request.Timeout = 60000;
				using (Stream requestStream = request.GetRequestStream())
				{
					requestStream.Write(data, 0, data.Length);
				}
				using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
				using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
				{
					return reader.ReadToEnd();
				}
			}
			catch (WebException ex)
			{
				HttpWebResponse failed = ex.Response as HttpWebResponse;
				string reason = failed != null ? ((int)failed.StatusCode).ToString() + " " + failed.StatusDescription : ex.Message;
				throw new BugReportSubmitException("The report could not be sent to " + url + ": " + reason, ex);
			}
			catch (UriFormatException ex)
			{
				throw new BugReportSubmitException("The report could not be sent to " + url + ": " + ex.Message, ex);
			}
		}

		/// <summary>
		/// The text of a Success answer; an Error answer throws. A body that is not XML is returned
		/// as it is.
		/// </summary>
		private static string Answer(string body)
		{
			XmlDocument document = new XmlDocument();
			try
			{
				document.LoadXml(body);
			}
			catch (XmlException)
			{
				return body;
			}
			XmlElement root = document.DocumentElement;
			if (root.Name == "Error")
			{
				throw new BugReportSubmitException("The report was refused: " + root.InnerText);
			}
			return root.InnerText;
		}
	}
}
