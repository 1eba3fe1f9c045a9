/*
 * Turns nullable raw counts in many time units into NodaTime durations, and a null input always
 * gives null. Most methods multiply the count by a SmfTimeUnit duration's 100 ns tick count. The
 * unsigned 64-bit forms map values with the top bit set to Duration.MaxValue. The timer forms
 * split a count into whole microseconds and a nanosecond remainder.
 */
using System ;
using NodaTime ;

namespace com.lornelor.common
{
	public class ToDuration
	{
		public static Duration? fromSeconds(Int64? x)
		{
			if(x == null)
				return null ;
			else
				return Duration.FromSeconds((long)x) ;
		}

		/// <summary>
		/// Fractional seconds are scaled to 100 ns ticks; for example, 1.5 becomes 15,000,000
		/// ticks.
		/// </summary>
		public static Duration? fromSeconds(Double? x)
		{
			if(x == null)
				return null ;
			else
				return Duration.FromTicks((double)x * 10000000) ;
		}

		/// <summary>
		/// Each unit is 100,000 ticks, so 250 gives 25,000,000 ticks, which is 2.5 seconds.
		/// </summary>
		public static Duration? from100thsOfSecond(Int64? x)
		{
			if(x == null)
				return null ;
			else
				return Duration.FromTicks((Int64)x*SmfTimeUnit.HUNDREDTHS.BclCompatibleTicks) ;
		}

		public static Duration? fromMilliSeconds(UInt32? x)
		{
			if(x == null)
				return null ;
			else
				return Duration.FromMilliseconds((Int64)x) ;
		}

		public static Duration? fromMilliSeconds(Int64? x)
		{
			if(x == null)
				return null ;
			else
				return Duration.FromMilliseconds((Int64)x) ;
		}

		public static Duration? fromMilliSeconds(UInt64? x)
		{
			if(x == null)
				return null ;
			else if(((UInt64)x & 0x8000000000000000) == 0x8000000000000000)
				return Duration.MaxValue ;
			else
				return Duration.FromMilliseconds((Int64)x) ;
		}

		public static Duration? fromMinutes(Int64? x)
		{
			if(x == null)
				return null ;
			else
				return Duration.FromMinutes((long)x) ;
		}

		// 10 Milliseconds = Hundreths of a second = CentiSeconds
		public static Duration? from10MilliSeconds(Int64? x)
		{
			if(x == null)
				return null ;
			else
				return Duration.FromTicks((Int64)x*SmfTimeUnit.HUNDREDTHS.BclCompatibleTicks) ;
		}

		public static Duration? from16MilliSeconds(Int64? x)
		{
			if(x == null)
				return null ;
			else
				return Duration.FromTicks((Int64)x*SmfTimeUnit.MILLISECONDS16.BclCompatibleTicks) ;
		}

		public static Duration? from16MicroSeconds(Int64? x)
		{
			if(x == null)
				return null ;
			else
				return Duration.FromTicks((Int64)x*SmfTimeUnit.MICROSECONDS16.BclCompatibleTicks) ;
		}

		public static Duration? from128MicroSeconds(UInt32? x)
		{
			if(x == null)
				return null ;
			else
				return Duration.FromTicks((Int64)x*SmfTimeUnit.MICROSECONDS128.BclCompatibleTicks) ;
		}

		public static Duration? from128MicroSeconds(Int64? x)
		{
			if(x == null)
				return null ;
			else
				return Duration.FromTicks((Int64)x*SmfTimeUnit.MICROSECONDS128.BclCompatibleTicks) ;
		}

		public static Duration? from128MicroSeconds(UInt64? x)
		{
			if(x == null)
				return null ;
			else if(((UInt64)x & 0x8000000000000000) == 0x8000000000000000)
				return Duration.MaxValue ;
			else
				return Duration.FromTicks((Int64)x*SmfTimeUnit.MICROSECONDS128.BclCompatibleTicks) ;
		}

		/// <summary>
		/// Each unit is 5 ticks, so 3 gives 15 ticks, which is 1.5 microseconds.
		/// </summary>
		public static Duration? from0_5MicroSeconds(Int64? x)
		{
			if(x == null)
				return null ;
			else
				return Duration.FromTicks((Int64)x*SmfTimeUnit.MICROSECONDS0_5.BclCompatibleTicks) ;
		}

		public static Duration? from2_5MicroSeconds(Int64? x)
		{
			if(x == null)
				return null ;
			else
				return Duration.FromTicks((Int64)x*SmfTimeUnit.MICROSECONDS2_5.BclCompatibleTicks) ;
		}
		public static Duration? from1024MicroSeconds(Int64? x)
		{
			if(x == null)
				return null ;
			else
				return Duration.FromTicks((Int64)x*SmfTimeUnit.MICROSECONDS1024.BclCompatibleTicks) ;
		}

		public static Duration? fromMicroSeconds(UInt32? x)
		{
			if(x == null)
				return null ;
			else
				return Duration.FromTicks((Int64)x*SmfTimeUnit.MICROSECONDS.BclCompatibleTicks) ;
		}

		public static Duration? fromMicroSeconds(Int64? x)
		{
			if(x == null)
				return null ;
			else
				return Duration.FromTicks((Int64)x*SmfTimeUnit.MICROSECONDS.BclCompatibleTicks) ;
		}

		public static Duration? fromMicroSeconds(UInt64? x)
		{
			if(x == null)
				return null ;
			else if(((UInt64)x & 0x8000000000000000) == 0x8000000000000000)
				return Duration.MaxValue ;
			else
				return Duration.FromTicks((Int64)x*SmfTimeUnit.MICROSECONDS.BclCompatibleTicks) ;
		}

		/// <summary>
		/// Integer division drops anything below 100 ns; for example, 250 ns gives 2 ticks.
		/// </summary>
		public static Duration? fromNanoSeconds(Int64? x)
		{
			if(x == null)
				return null ;
			else
				return Duration.FromTicks((Int64)x / (Int64)SmfTimeUnit.NANOSPERTICK) ;
		}

		/// <summary>
		/// The count is read as 1/4096 microsecond units. Whole microseconds come from x / 4096,
		/// and the remainder is scaled to nanoseconds. For example, 6144 gives 1 microsecond plus
		/// 2048*1000/4096 = 500 ns, for 1.5 microseconds in all.
		/// </summary>
		public static Duration? fromCpuTimer(Int64? x)
		{
			if(x == null)
				return null ;
			Duration? temp ;
			temp = fromMicroSeconds(x / (long)0x1000);
			temp = temp.Value.Plus(fromNanoSeconds((x % (long)0x1000) * 1000 / (long)0x1000).Value) ;
			return temp ;
		}

		/// <summary>
		/// Uses the same arithmetic as fromCpuTimer: 4096 units per microsecond, with the remainder
		/// kept to the nearest lower 100 ns.
		/// </summary>
		public static Duration? fromStckInterval(Int64? x)
		{
			if(x == null)
				return null ;
			Duration? temp ;
			temp = fromMicroSeconds(x / (long)0x1000);
			temp = temp.Value.Plus(fromNanoSeconds((x % (long)0x1000) * 1000 / (long)0x1000).Value) ;
			return temp ;
		}
	}
}
