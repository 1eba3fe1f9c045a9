/*
 * Fixed NodaTime durations used as scale units when raw counts are turned into time values.
 */
using NodaTime ;

namespace com.lornelor.common
{
	internal class SmfTimeUnit
	{
		// 100 nanosecond resolution clock tick
		public static uint NANOSPERTICK = 100 ;

		// HUNDREDTHS = CENTISECONDS = 10 milliseconds
		public static Duration HUNDREDTHS = Duration.FromMilliseconds(10) ;
		public static Duration MILLISECONDS16 = Duration.FromMilliseconds(16) ;

		/// <summary>
		/// One NodaTime tick is 100 ns, so 10 ticks make a microsecond, and 5 and 25 ticks make 0.5
		/// and 2.5 microseconds.
		/// </summary>
		public static Duration MICROSECONDS = Duration.FromTicks(10) ;
		public static Duration MICROSECONDS16 = Duration.Multiply(MICROSECONDS,16) ;
		public static Duration MICROSECONDS128 = Duration.Multiply(MICROSECONDS,128) ;
		public static Duration MICROSECONDS1024 = Duration.Multiply(MICROSECONDS,1024) ;
		public static Duration MICROSECONDS0_5 = Duration.FromTicks(5) ;
		public static Duration MICROSECONDS2_5 = Duration.FromTicks(25) ;

		/// <summary>
		/// 1,048,576 microseconds, which is about 1.05 seconds.
		/// </summary>
		public static Duration CVTTZ = Duration.Multiply(MICROSECONDS,1048576) ;
	}
}
