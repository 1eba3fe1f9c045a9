// Stand-in for Infralution.Licensing.Forms.RegistryEvaluationMonitor: records the first and the
// last use of a product under HKCU\Software\EvaluationMonitor\<id>, so an evaluation period can be
// measured from the first use. The monitor is Invalid when the stored dates can't be read, the
// first use was removed, or the clock has been put back before a recorded use.
using System;
using System.Globalization;
using Microsoft.Win32;

namespace Infralution.Licensing.Forms
{
	public class RegistryEvaluationMonitor
	{
		private const string BaseKey = @"Software\EvaluationMonitor\";
		private DateTime firstUseDate;
		private bool invalid;

		public RegistryEvaluationMonitor(string productId)
		{
			DateTime now = DateTime.Now;
			try
			{
				using (RegistryKey key = Registry.CurrentUser.CreateSubKey(BaseKey + productId))
				{
					object first = key.GetValue("FirstUse");
					object last = key.GetValue("LastUse");
					if (first == null && last != null)
					{
						// The first use was removed after a use had been recorded.
						invalid = true;
						return;
					}
					if (first == null)
					{
						firstUseDate = now;
						key.SetValue("FirstUse", now.ToString("o", CultureInfo.InvariantCulture));
					}
					else
					{
						DateTime lastUse;
						if (!TryParse(first, out firstUseDate) || !TryParse(last, out lastUse))
						{
							invalid = true;
							return;
						}
						// A day of slack for time zone changes; earlier than that the clock was put back.
						if (firstUseDate > now.AddDays(1) || lastUse > now.AddDays(1))
						{
							invalid = true;
							return;
						}
					}
					key.SetValue("LastUse", now.ToString("o", CultureInfo.InvariantCulture));
				}
			}
			catch (Exception)
			{
				invalid = true;
			}
		}

		private static bool TryParse(object value, out DateTime date)
		{
			date = DateTime.MinValue;
			return value is string && DateTime.TryParse((string)value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out date);
		}

		/// <summary>The first recorded use; meaningless when Invalid.</summary>
		public DateTime FirstUseDate { get { return firstUseDate; } }

		public bool Invalid { get { return invalid; } }
	}
}
