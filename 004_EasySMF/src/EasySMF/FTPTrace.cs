/*
 * TextWriter that collects an FTP session log in one StringBuilder. Most entries carry a
 * DateTime.Now prefix; Write(char) appends raw characters with no prefix. Every append and the
 * Trace read take a lock on the builder, so entries from different threads don't interleave
 * mid-entry. Command text passes through MaskPass before it is stored.
 */
using System;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using Xceed.Ftp;

namespace EasySMF
{	/// <summary>
	/// This is essentially a stringbuilder, 
	/// </summary>
	public class FTPTrace : TextWriter
	{	StringBuilder trace = new StringBuilder();

		public FTPTrace()
		{}

		public string Trace
		{	get
			{	lock (trace)
				{	return trace.ToString();
				}
			}
		}

		public override System.Text.Encoding Encoding
		{	get
			{	return Encoding.UTF8;
			}
		}

		public override void Write(char value)
		{	lock (trace)
			{	trace.Append(value);
			}
		}

		public override void WriteLine(string value)
		{	Add(value);
		}

		public void OnCommandSent(object sender, CommandSentEventArgs e)
		{	lock (trace)
			{	trace.Append(DateTime.Now + ": " + MaskPass(e.Command) + Environment.NewLine);
			}
		}

		/// <summary>
		/// The reply is appended without a newline.
		/// </summary>
		public void OnReplyReceived(object sender, ReplyReceivedEventArgs e)
		{	lock (trace)
			{	trace.Append(DateTime.Now + ": " + e.Reply);
			}
		}

		public void OnParsingListingLine(object sender, ParsingListingLineEventArgs e)
		{	lock (trace)
			{	trace.Append(DateTime.Now + ": " + e.Line + Environment.NewLine);
			}
		}

        /// <summary>
        /// All lines of one listing share a single timestamp taken once under the lock.
        /// </summary>
        public void RawListing(StringList lines)
        {   string now;
            lock (trace)
            {   now = DateTime.Now.ToString();
                foreach (string line in lines)
                {   trace.Append(now + ": " + line + Environment.NewLine);
                }
            }
        }

		public void Add(string s)
		{	lock (trace)
			{	trace.Append(DateTime.Now.ToString() + ": " + s + Environment.NewLine);
			}
		}

		/// <summary>
		/// Group 1 is "PASS " at the start, or any text up to whitespace followed by "PASS ",
		/// matched case-insensitively. Group 2 is the next run of non-space characters, and each of
		/// its characters becomes '*', so "PASS secret" becomes "PASS ******". Singleline lets .*
		/// span newlines. A message with no match is returned unchanged.
		/// </summary>
		public static string MaskPass(string Message)
		{	System.Text.RegularExpressions.Regex regexPass = new System.Text.RegularExpressions.Regex("(^PASS |.*\\sPASS )(\\S+)(.*)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
			System.Text.RegularExpressions.Match regMatch = regexPass.Match(Message);
			if (regMatch.Success)
			{	string newPass = System.Text.RegularExpressions.Regex.Replace(regMatch.Groups[2].ToString(), @"\S", "*");
				return regMatch.Groups[1].ToString() + newPass + regMatch.Groups[3].ToString();
			}
			return Message;
		}
	}
}
