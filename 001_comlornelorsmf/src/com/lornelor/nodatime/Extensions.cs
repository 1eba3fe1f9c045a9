/*
 * Converts a LocalDateTime to a DateTime whose Kind is Unspecified.
 */
using System;

using NodaTime;

using com.lornelor.common ;

namespace com.lornelor.nodatime
{
	public static class Extensions
	{
		public static DateTime AsDateTime(this LocalDateTime nodatime)
		{
			return nodatime.ToDateTimeUnspecified() ;
		}
	}
}
