/*
 * Exception for report processing that can also carry the report text. ErrorCode joins the inner
 * exception's type name and that report into one string.
 */
using System;
using System.Linq;
using System.Text;

namespace EasySMF
{
	public class ReportProcessingException : Exception
	{
		string report;
		public ReportProcessingException()
		{
		}
		public ReportProcessingException(string message)
			: base(message)
		{
		}
		public ReportProcessingException(string message, Exception inner)
			: base(message, inner)
		{
		}

		public ReportProcessingException(string message, Exception inner, string Report)
			: base(message, inner)
		{
			report = Report;
		}

		/// <summary>
		/// Example: an inner FormatException and report "R1" give "System.FormatException R1"; with
		/// neither, the result is an empty string.
		/// </summary>
		public string ErrorCode
		{
			get
			{
				StringBuilder sb = new StringBuilder();

				if (InnerException != null)
				{
					sb.Append(InnerException.GetType());
					sb.Append(" ");
				}
				if (report != null)
					sb.Append(report);

				return sb.ToString();
			}
		}
	}
}
