/*
 * Gives byte[] and Duration? instance-call syntax for the static conversion routines of MfData, so
 * a section passes the array as the receiver instead of as an argument. Every method forwards its
 * arguments to the MfData method of the same name and signature and returns that result as is,
 * null included, with no checks or state of its own. Most conversions come as a pair, one taking a
 * raw offset and one taking a FieldInfo. The C# compiler picks among these at the call site, and
 * among overloads that differ only in the type of a length or mask.
 */
using System.Net ;
using System.Numerics ;
using NodaTime ;

namespace com.lornelor.common
{
	/// <summary>
	/// The MfData conversions that sections call as extension methods on byte[], so a section
	/// can write data.ConvertUnsignedBinary4(8), and ToSeconds on a duration.
	/// </summary>
	public static class MfDataExtensions
	{
		/// <summary>
		/// Offset-only form. A call with one argument after the receiver, as in
		/// data.ConvertUnsignedBinary1(4), binds here, while adding a second int argument selects
		/// the mask overload below. The nullable return passes MfData's null through to the caller
		/// unchanged.
		/// </summary>
		public static int? ConvertUnsignedBinary1(this byte[] data, int offset)
		{
			return MfData.ConvertUnsignedBinary1(data, offset) ;
		}

		public static int? ConvertUnsignedBinary1(this byte[] data, int offset, int mask)
		{
			return MfData.ConvertUnsignedBinary1(data, offset, mask) ;
		}

		/// <summary>
		/// The FieldInfo descriptor is handed on unchanged, so any offset or length it carries is
		/// read by MfData, not here; the same holds for every FieldInfo overload in this class.
		/// </summary>
		public static int? ConvertUnsignedBinary1(this byte[] data, FieldInfo field)
		{
			return MfData.ConvertUnsignedBinary1(data, field) ;
		}

		public static int? ConvertUnsignedBinary2(this byte[] data, int offset)
		{
			return MfData.ConvertUnsignedBinary2(data, offset) ;
		}

		public static int? ConvertUnsignedBinary2(this byte[] data, int offset, int mask)
		{
			return MfData.ConvertUnsignedBinary2(data, offset, mask) ;
		}

		public static int? ConvertUnsignedBinary2(this byte[] data, FieldInfo field)
		{
			return MfData.ConvertUnsignedBinary2(data, field) ;
		}

		/// <summary>
		/// Returns uint? rather than int?, unlike the one- and two-byte readers, so a caller that
		/// stores the result in an int needs an explicit cast.
		/// </summary>
		public static uint? ConvertUnsignedBinary4(this byte[] data, int offset)
		{
			return MfData.ConvertUnsignedBinary4(data, offset) ;
		}

		/// <summary>
		/// This and the next overload differ only in the length type. A literal or int variable, as
		/// in data.ConvertUnsignedBinary4(8, 3), binds to the int form; only a uint-typed length,
		/// such as 3u, reaches this one.
		/// </summary>
		public static uint? ConvertUnsignedBinary4(this byte[] data, int offset, uint length)
		{
			return MfData.ConvertUnsignedBinary4(data, offset, length) ;
		}

		public static uint? ConvertUnsignedBinary4(this byte[] data, int offset, int length)
		{
			return MfData.ConvertUnsignedBinary4(data, offset, length) ;
		}

		public static uint? ConvertUnsignedBinary4(this byte[] data, FieldInfo field)
		{
			return MfData.ConvertUnsignedBinary4(data, field) ;
		}

		public static ulong? ConvertUnsignedBinary8(this byte[] data, int offset)
		{
			return MfData.ConvertUnsignedBinary8(data, offset) ;
		}

		public static ulong? ConvertUnsignedBinary8(this byte[] data, FieldInfo field)
		{
			return MfData.ConvertUnsignedBinary8(data, field) ;
		}

		public static int? ConvertSignedBinary4(this byte[] data, int offset)
		{
			return MfData.ConvertSignedBinary4(data, offset) ;
		}

		public static int? ConvertSignedBinary4(this byte[] data, FieldInfo field)
		{
			return MfData.ConvertSignedBinary4(data, field) ;
		}

		public static long? ConvertSignedBinary8(this byte[] data, int offset)
		{
			return MfData.ConvertSignedBinary8(data, offset) ;
		}

		public static long? ConvertSignedBinary8(this byte[] data, FieldInfo field)
		{
			return MfData.ConvertSignedBinary8(data, field) ;
		}

		/// <summary>
		/// BigInteger? is the result type here, so the length is not limited to the eight bytes
		/// that ulong holds; it is passed to MfData without a range check in this method.
		/// </summary>
		public static BigInteger? ConvertUnsignedBigInteger(this byte[] data, int offset, int length)
		{
			return MfData.ConvertUnsignedBigInteger(data, offset, length) ;
		}

		public static BigInteger? ConvertUnsignedBigInteger(this byte[] data, FieldInfo field)
		{
			return MfData.ConvertUnsignedBigInteger(data, field) ;
		}

		public static int? ConvertPacked2(this byte[] data, int offset)
		{
			return MfData.ConvertPacked2(data, offset) ;
		}

		public static int? ConvertPacked2(this byte[] data, FieldInfo field)
		{
			return MfData.ConvertPacked2(data, field) ;
		}

		public static int? ConvertPacked3(this byte[] data, int offset)
		{
			return MfData.ConvertPacked3(data, offset) ;
		}

		public static int? ConvertPacked3(this byte[] data, FieldInfo field)
		{
			return MfData.ConvertPacked3(data, field) ;
		}

		public static int? ConvertPacked4(this byte[] data, int offset)
		{
			return MfData.ConvertPacked4(data, offset) ;
		}

		public static int? ConvertPacked4(this byte[] data, FieldInfo field)
		{
			return MfData.ConvertPacked4(data, field) ;
		}

		/// <summary>
		/// Three length types are accepted. An int argument such as 8 binds to this form. An int?
		/// value binds to the next overload, so the int? result of ConvertUnsignedBinary1 or
		/// ConvertUnsignedBinary2 can be used as a length without unwrapping it.
		/// </summary>
		public static string ConvertEbcdic(this byte[] data, int offset, int length)
		{
			return MfData.ConvertEbcdic(data, offset, length) ;
		}

		public static string ConvertEbcdic(this byte[] data, int offset, int? length)
		{
			return MfData.ConvertEbcdic(data, offset, length) ;
		}

		public static string ConvertEbcdic(this byte[] data, int offset, uint length)
		{
			return MfData.ConvertEbcdic(data, offset, length) ;
		}

		public static string ConvertEbcdic(this byte[] data, FieldInfo field)
		{
			return MfData.ConvertEbcdic(data, field) ;
		}

		/// <summary>
		/// Same overload pattern as ConvertEbcdic: int lengths bind here and int? lengths to the
		/// next method, while a uint length has no ConvertData overload of its own.
		/// </summary>
		public static byte[] ConvertData(this byte[] data, int offset, int length)
		{
			return MfData.ConvertData(data, offset, length) ;
		}

		public static byte[] ConvertData(this byte[] data, int offset, int? length)
		{
			return MfData.ConvertData(data, offset, length) ;
		}

		public static byte[] ConvertData(this byte[] data, FieldInfo field)
		{
			return MfData.ConvertData(data, field) ;
		}

		public static IPAddress ConvertInetV4Address(this byte[] data, int offset)
		{
			return MfData.ConvertInetV4Address(data, offset) ;
		}

		public static IPAddress ConvertInetV4Address(this byte[] data, FieldInfo field)
		{
			return MfData.ConvertInetV4Address(data, field) ;
		}

		public static IPAddress ConvertInetV6Address(this byte[] data, int offset)
		{
			return MfData.ConvertInetV6Address(data, offset) ;
		}

		public static IPAddress ConvertInetV6Address(this byte[] data, FieldInfo field)
		{
			return MfData.ConvertInetV6Address(data, field) ;
		}

		public static IPAddress ConvertInetTextAddress(this byte[] data, int offset, int length)
		{
			return MfData.ConvertInetTextAddress(data, offset, length) ;
		}

		public static IPAddress ConvertInetTextAddress(this byte[] data, FieldInfo field)
		{
			return MfData.ConvertInetTextAddress(data, field) ;
		}

		/// <summary>
		/// Unlike the readers above, these take no offset: the value and mask are already numbers,
		/// and the byte array is only forwarded. With int arguments such as data.ConvertFlag(0x80,
		/// 0x40), C# picks this long form over the ulong one, because a signed target is the better
		/// conversion from int.
		/// </summary>
		public static bool ConvertFlag(this byte[] data, long value, long mask)
		{
			return MfData.ConvertFlag(data, value, mask) ;
		}

		public static bool ConvertFlag(this byte[] data, ulong value, ulong mask)
		{
			return MfData.ConvertFlag(data, value, mask) ;
		}

		/// <summary>
		/// Needs the fieldLength argument, so a call with two values never binds here. A call with
		/// three values, as in data.ConvertFlag(v, 0x01, 2), binds here with byteIndex taken as 0.
		/// </summary>
		public static bool ConvertFlag(this byte[] data, long value, long mask, int fieldLength, int byteIndex = 0)
		{
			return MfData.ConvertFlag(data, value, mask, fieldLength, byteIndex) ;
		}

		/// <summary>
		/// As with ConvertFlag, int or long arguments bind to the long forms and only ulong-typed
		/// values reach the ulong ones; the four-argument forms add a mask.
		/// </summary>
		public static bool ConvertEquateValue(this byte[] data, long value, long equate)
		{
			return MfData.ConvertEquateValue(data, value, equate) ;
		}

		public static bool ConvertEquateValue(this byte[] data, long value, long equate, long mask)
		{
			return MfData.ConvertEquateValue(data, value, equate, mask) ;
		}

		public static bool ConvertEquateValue(this byte[] data, ulong value, ulong equate)
		{
			return MfData.ConvertEquateValue(data, value, equate) ;
		}

		public static bool ConvertEquateValue(this byte[] data, ulong value, ulong equate, ulong mask)
		{
			return MfData.ConvertEquateValue(data, value, equate, mask) ;
		}

		public static float? ConvertShortFPHex(this byte[] data, int offset)
		{
			return MfData.ConvertShortFPHex(data, offset) ;
		}

		public static float? ConvertShortFPHex(this byte[] data, FieldInfo field)
		{
			return MfData.ConvertShortFPHex(data, field) ;
		}

		public static double? ConvertLongFPHex(this byte[] data, int offset)
		{
			return MfData.ConvertLongFPHex(data, offset) ;
		}

		public static double? ConvertLongFPHex(this byte[] data, FieldInfo field)
		{
			return MfData.ConvertLongFPHex(data, field) ;
		}

		/// <summary>
		/// From here on the results are nullable NodaTime types (Duration, LocalDate, LocalTime,
		/// LocalDateTime, ZonedDateTime and Offset), so a null from MfData reaches the caller
		/// without an exception in this class.
		/// </summary>
		public static Duration? LongFpHex_0_5_US(this byte[] data, int offset)
		{
			return MfData.LongFpHex_0_5_US(data, offset) ;
		}

		public static Duration? LongFpHex_0_5_US(this byte[] data, FieldInfo field)
		{
			return MfData.LongFpHex_0_5_US(data, field) ;
		}

		public static Duration? ShortFpHex_US(this byte[] data, int offset)
		{
			return MfData.ShortFpHex_US(data, offset) ;
		}

		public static Duration? ShortFpHex_US(this byte[] data, FieldInfo field)
		{
			return MfData.ShortFpHex_US(data, field) ;
		}

		public static LocalDate? SMFDate(this byte[] data, int offset)
		{
			return MfData.SMFDate(data, offset) ;
		}

		public static LocalDate? SMFDate(this byte[] data, FieldInfo field)
		{
			return MfData.SMFDate(data, field) ;
		}

		public static LocalTime? Binary4x100STime(this byte[] data, int offset)
		{
			return MfData.Binary4x100STime(data, offset) ;
		}

		public static LocalTime? Binary4x100STime(this byte[] data, FieldInfo field)
		{
			return MfData.Binary4x100STime(data, field) ;
		}

		public static LocalTime? Packed_HHMMSS(this byte[] data, int offset)
		{
			return MfData.Packed_HHMMSS(data, offset) ;
		}

		public static LocalTime? Packed_HHMMSS(this byte[] data, FieldInfo field)
		{
			return MfData.Packed_HHMMSS(data, field) ;
		}

		public static LocalTime? EBCDIC8hh_mm_ss(this byte[] data, int offset)
		{
			return MfData.EBCDIC8hh_mm_ss(data, offset) ;
		}

		public static LocalTime? EBCDIC8hh_mm_ss(this byte[] data, FieldInfo field)
		{
			return MfData.EBCDIC8hh_mm_ss(data, field) ;
		}

		public static Duration? Packed_MMSSTTT(this byte[] data, int offset)
		{
			return MfData.Packed_MMSSTTT(data, offset) ;
		}

		public static Duration? Packed_MMSSTTT(this byte[] data, FieldInfo field)
		{
			return MfData.Packed_MMSSTTT(data, field) ;
		}

		/// <summary>
		/// The two eight-byte STCK time readers differ in result type: this one returns a
		/// ZonedDateTime?, while the next returns a LocalDateTime?, which carries no zone.
		/// </summary>
		public static ZonedDateTime? Binary8xStckTime(this byte[] data, int offset)
		{
			return MfData.Binary8xStckTime(data, offset) ;
		}

		public static ZonedDateTime? Binary8xStckTime(this byte[] data, FieldInfo field)
		{
			return MfData.Binary8xStckTime(data, field) ;
		}

		public static LocalDateTime? Binary8xStckLocalTime(this byte[] data, int offset)
		{
			return MfData.Binary8xStckLocalTime(data, offset) ;
		}

		public static LocalDateTime? Binary8xStckLocalTime(this byte[] data, FieldInfo field)
		{
			return MfData.Binary8xStckLocalTime(data, field) ;
		}

		public static ZonedDateTime? Binary16StckeTime(this byte[] data, int offset)
		{
			return MfData.Binary16StckeTime(data, offset) ;
		}

		public static ZonedDateTime? Binary16StckeTime(this byte[] data, FieldInfo field)
		{
			return MfData.Binary16StckeTime(data, field) ;
		}

		/// <summary>
		/// Returns a NodaTime Offset?, not a Duration?, so its result cannot be passed to ToSeconds
		/// below.
		/// </summary>
		public static Offset? Binary8_STCK_GMT_Offset(this byte[] data, int offset)
		{
			return MfData.Binary8_STCK_GMT_Offset(data, offset) ;
		}

		public static Offset? Binary8_STCK_GMT_Offset(this byte[] data, FieldInfo field)
		{
			return MfData.Binary8_STCK_GMT_Offset(data, field) ;
		}

		public static Duration? Binary8StckInterval(this byte[] data, int offset)
		{
			return MfData.Binary8StckInterval(data, offset) ;
		}

		public static Duration? Binary8StckInterval(this byte[] data, FieldInfo field)
		{
			return MfData.Binary8StckInterval(data, field) ;
		}

		public static Duration? Binary8MSSeconds(this byte[] data, int offset)
		{
			return MfData.Binary8MSSeconds(data, offset) ;
		}

		public static Duration? Binary8MSSeconds(this byte[] data, FieldInfo field)
		{
			return MfData.Binary8MSSeconds(data, field) ;
		}

		public static Duration? Binary4MS(this byte[] data, int offset)
		{
			return MfData.Binary4MS(data, offset) ;
		}

		public static Duration? Binary4MS(this byte[] data, FieldInfo field)
		{
			return MfData.Binary4MS(data, field) ;
		}

		public static Duration? Binary4x100S(this byte[] data, int offset)
		{
			return MfData.Binary4x100S(data, offset) ;
		}

		public static Duration? Binary4x100S(this byte[] data, FieldInfo field)
		{
			return MfData.Binary4x100S(data, field) ;
		}

		public static Duration? Binary4x128US(this byte[] data, int offset)
		{
			return MfData.Binary4x128US(data, offset) ;
		}

		public static Duration? Binary4x128US(this byte[] data, FieldInfo field)
		{
			return MfData.Binary4x128US(data, field) ;
		}

		public static Duration? Binary4_Seconds(this byte[] data, int offset)
		{
			return MfData.Binary4_Seconds(data, offset) ;
		}

		public static Duration? Binary4_Seconds(this byte[] data, FieldInfo field)
		{
			return MfData.Binary4_Seconds(data, field) ;
		}

		public static Duration? Binary2Seconds(this byte[] data, int offset)
		{
			return MfData.Binary2Seconds(data, offset) ;
		}

		public static Duration? Binary2Seconds(this byte[] data, FieldInfo field)
		{
			return MfData.Binary2Seconds(data, field) ;
		}

		/// <summary>
		/// Extends Duration? rather than Duration, so a nullable result chains directly, as in
		/// data.Binary4MS(8).ToSeconds(). C# allows only identity, reference or boxing conversions
		/// on an extension receiver, so a non-nullable Duration must first be cast to Duration? to
		/// call this.
		/// </summary>
		public static double? ToSeconds(this Duration? duration)
		{
			return MfData.ToSeconds(duration) ;
		}
	}
}
