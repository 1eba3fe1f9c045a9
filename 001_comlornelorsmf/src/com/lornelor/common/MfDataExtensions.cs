using System.Net ;
using System.Numerics ;
using NodaTime ;

namespace com.lornelor.common
{
	/// <summary>
	/// The MfData conversions as extension methods on byte[], so a section can write
	/// data.ConvertUnsignedBinary4(8), and ToSeconds on a duration.
	/// </summary>
	public static class MfDataExtensions
	{
		public static int? ConvertUnsignedBinary1(this byte[] data, int offset)
		{
			return MfData.ConvertUnsignedBinary1(data, offset) ;
		}

		public static int? ConvertUnsignedBinary1(this byte[] data, int offset, int mask)
		{
			return MfData.ConvertUnsignedBinary1(data, offset, mask) ;
		}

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

		public static int? ConvertUnsignedBinary3(this byte[] data, int offset)
		{
			return MfData.ConvertUnsignedBinary3(data, offset) ;
		}

		public static int? ConvertUnsignedBinary3(this byte[] data, FieldInfo field)
		{
			return MfData.ConvertUnsignedBinary3(data, field) ;
		}

		public static uint? ConvertUnsignedBinary4(this byte[] data, int offset)
		{
			return MfData.ConvertUnsignedBinary4(data, offset) ;
		}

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

		public static long? ConvertUnsignedBinary5(this byte[] data, int offset)
		{
			return MfData.ConvertUnsignedBinary5(data, offset) ;
		}

		public static long? ConvertUnsignedBinary5(this byte[] data, FieldInfo field)
		{
			return MfData.ConvertUnsignedBinary5(data, field) ;
		}

		public static long? ConvertUnsignedBinary6(this byte[] data, int offset)
		{
			return MfData.ConvertUnsignedBinary6(data, offset) ;
		}

		public static long? ConvertUnsignedBinary6(this byte[] data, FieldInfo field)
		{
			return MfData.ConvertUnsignedBinary6(data, field) ;
		}

		public static long? ConvertUnsignedBinary7(this byte[] data, int offset)
		{
			return MfData.ConvertUnsignedBinary7(data, offset) ;
		}

		public static long? ConvertUnsignedBinary7(this byte[] data, FieldInfo field)
		{
			return MfData.ConvertUnsignedBinary7(data, field) ;
		}

		public static ulong? ConvertUnsignedBinary8(this byte[] data, int offset)
		{
			return MfData.ConvertUnsignedBinary8(data, offset) ;
		}

		public static ulong? ConvertUnsignedBinary8(this byte[] data, FieldInfo field)
		{
			return MfData.ConvertUnsignedBinary8(data, field) ;
		}

		public static int? ConvertSignedBinary1(this byte[] data, int offset)
		{
			return MfData.ConvertSignedBinary1(data, offset) ;
		}

		public static int? ConvertSignedBinary1(this byte[] data, FieldInfo field)
		{
			return MfData.ConvertSignedBinary1(data, field) ;
		}

		public static int? ConvertSignedBinary2(this byte[] data, int offset)
		{
			return MfData.ConvertSignedBinary2(data, offset) ;
		}

		public static int? ConvertSignedBinary2(this byte[] data, FieldInfo field)
		{
			return MfData.ConvertSignedBinary2(data, field) ;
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

		public static BigInteger? ConvertUnsignedBigInteger(this byte[] data, int offset, int length)
		{
			return MfData.ConvertUnsignedBigInteger(data, offset, length) ;
		}

		public static BigInteger? ConvertUnsignedBigInteger(this byte[] data, FieldInfo field)
		{
			return MfData.ConvertUnsignedBigInteger(data, field) ;
		}

		public static int? ConvertUnsignedBits(this byte[] data, int offset, int firstBit, int nBits)
		{
			return MfData.ConvertUnsignedBits(data, offset, firstBit, nBits) ;
		}

		public static int? ConvertUnsignedBits(this byte[] data, FieldInfo field, int firstBit, int nBits)
		{
			return MfData.ConvertUnsignedBits(data, field, firstBit, nBits) ;
		}

		public static long? ConvertPacked(this byte[] data, int offset, int length)
		{
			return MfData.ConvertPacked(data, offset, length) ;
		}

		public static long? ConvertUnsignedPacked(this byte[] data, int offset, int length)
		{
			return MfData.ConvertUnsignedPacked(data, offset, length) ;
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

		public static string ConvertUtf8(this byte[] data, int offset, int? length)
		{
			return MfData.ConvertUtf8(data, offset, length) ;
		}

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

		public static bool ConvertFlag(this byte[] data, long value, long mask)
		{
			return MfData.ConvertFlag(data, value, mask) ;
		}

		public static bool ConvertFlag(this byte[] data, ulong value, ulong mask)
		{
			return MfData.ConvertFlag(data, value, mask) ;
		}

		public static bool ConvertFlag(this byte[] data, long value, long mask, int fieldLength, int byteIndex = 0)
		{
			return MfData.ConvertFlag(data, value, mask, fieldLength, byteIndex) ;
		}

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

		public static Duration? LongFpHex_US(this byte[] data, int offset)
		{
			return MfData.LongFpHex_US(data, offset) ;
		}

		public static Duration? LongFpHex_US(this byte[] data, FieldInfo field)
		{
			return MfData.LongFpHex_US(data, field) ;
		}

		public static Duration? LongFpHex_MS(this byte[] data, int offset)
		{
			return MfData.LongFpHex_MS(data, offset) ;
		}

		public static Duration? LongFpHex_MS(this byte[] data, FieldInfo field)
		{
			return MfData.LongFpHex_MS(data, field) ;
		}

		public static Duration? LongFpHex_16MS(this byte[] data, int offset)
		{
			return MfData.LongFpHex_16MS(data, offset) ;
		}

		public static Duration? LongFpHex_16MS(this byte[] data, FieldInfo field)
		{
			return MfData.LongFpHex_16MS(data, field) ;
		}

		public static Duration? LongFpHex_x100S(this byte[] data, int offset)
		{
			return MfData.LongFpHex_x100S(data, offset) ;
		}

		public static Duration? LongFpHex_x100S(this byte[] data, FieldInfo field)
		{
			return MfData.LongFpHex_x100S(data, field) ;
		}

		public static Duration? LongFpHex_128_US(this byte[] data, int offset)
		{
			return MfData.LongFpHex_128_US(data, offset) ;
		}

		public static Duration? LongFpHex_128_US(this byte[] data, FieldInfo field)
		{
			return MfData.LongFpHex_128_US(data, field) ;
		}

		public static Duration? LongFpHex_1024_US(this byte[] data, int offset)
		{
			return MfData.LongFpHex_1024_US(data, offset) ;
		}

		public static Duration? LongFpHex_1024_US(this byte[] data, FieldInfo field)
		{
			return MfData.LongFpHex_1024_US(data, field) ;
		}

		public static Duration? LongFpHex_2_5_US(this byte[] data, int offset)
		{
			return MfData.LongFpHex_2_5_US(data, offset) ;
		}

		public static Duration? LongFpHex_2_5_US(this byte[] data, FieldInfo field)
		{
			return MfData.LongFpHex_2_5_US(data, field) ;
		}

		public static Duration? LongFpHex_0_5_US(this byte[] data, int offset)
		{
			return MfData.LongFpHex_0_5_US(data, offset) ;
		}

		public static Duration? LongFpHex_0_5_US(this byte[] data, FieldInfo field)
		{
			return MfData.LongFpHex_0_5_US(data, field) ;
		}

		public static Duration? ShortFpHex_MS(this byte[] data, int offset)
		{
			return MfData.ShortFpHex_MS(data, offset) ;
		}

		public static Duration? ShortFpHex_MS(this byte[] data, FieldInfo field)
		{
			return MfData.ShortFpHex_MS(data, field) ;
		}

		public static Duration? ShortFpHex_10_MS(this byte[] data, int offset)
		{
			return MfData.ShortFpHex_10_MS(data, offset) ;
		}

		public static Duration? ShortFpHex_10_MS(this byte[] data, FieldInfo field)
		{
			return MfData.ShortFpHex_10_MS(data, field) ;
		}

		public static Duration? ShortFpHex_16_MS(this byte[] data, int offset)
		{
			return MfData.ShortFpHex_16_MS(data, offset) ;
		}

		public static Duration? ShortFpHex_16_MS(this byte[] data, FieldInfo field)
		{
			return MfData.ShortFpHex_16_MS(data, field) ;
		}

		public static Duration? ShortFpHex_128_US(this byte[] data, int offset)
		{
			return MfData.ShortFpHex_128_US(data, offset) ;
		}

		public static Duration? ShortFpHex_128_US(this byte[] data, FieldInfo field)
		{
			return MfData.ShortFpHex_128_US(data, field) ;
		}

		public static Duration? ShortFpHex_US(this byte[] data, int offset)
		{
			return MfData.ShortFpHex_US(data, offset) ;
		}

		public static Duration? ShortFpHex_US(this byte[] data, FieldInfo field)
		{
			return MfData.ShortFpHex_US(data, field) ;
		}

		public static Duration? LongFPHex_SecondsScaled(this byte[] data, int offset, double? scale)
		{
			return MfData.LongFPHex_SecondsScaled(data, offset, scale) ;
		}

		public static Duration? LongFPHex_SecondsScaled(this byte[] data, FieldInfo field, double? scale)
		{
			return MfData.LongFPHex_SecondsScaled(data, field, scale) ;
		}

		public static double? LongFpHex_US_Squared(this byte[] data, int offset)
		{
			return MfData.LongFpHex_US_Squared(data, offset) ;
		}

		public static double? LongFpHex_US_Squared(this byte[] data, FieldInfo field)
		{
			return MfData.LongFpHex_US_Squared(data, field) ;
		}

		public static double? LongFpHex_1024_US_Squared(this byte[] data, int offset)
		{
			return MfData.LongFpHex_1024_US_Squared(data, offset) ;
		}

		public static double? LongFpHex_1024_US_Squared(this byte[] data, FieldInfo field)
		{
			return MfData.LongFpHex_1024_US_Squared(data, field) ;
		}

		public static double? Binary8USSquared(this byte[] data, int offset)
		{
			return MfData.Binary8USSquared(data, offset) ;
		}

		public static double? Binary8USSquared(this byte[] data, FieldInfo field)
		{
			return MfData.Binary8USSquared(data, field) ;
		}

		public static double? Binary16MSSquared(this byte[] data, int offset)
		{
			return MfData.Binary16MSSquared(data, offset) ;
		}

		public static double? Binary16MSSquared(this byte[] data, FieldInfo field)
		{
			return MfData.Binary16MSSquared(data, field) ;
		}

		public static double? Binary16USSquared(this byte[] data, int offset)
		{
			return MfData.Binary16USSquared(data, offset) ;
		}

		public static double? Binary16USSquared(this byte[] data, FieldInfo field)
		{
			return MfData.Binary16USSquared(data, field) ;
		}

		public static LocalDate? SMFDate(this byte[] data, int offset)
		{
			return MfData.SMFDate(data, offset) ;
		}

		public static LocalDate? SMFDate(this byte[] data, FieldInfo field)
		{
			return MfData.SMFDate(data, field) ;
		}

		public static LocalDate? Binary3_YYDDDD_Date(this byte[] data, int offset)
		{
			return MfData.Binary3_YYDDDD_Date(data, offset) ;
		}

		public static LocalDate? Binary3_YYDDDD_Date(this byte[] data, FieldInfo field)
		{
			return MfData.Binary3_YYDDDD_Date(data, field) ;
		}

		public static LocalDate? EBCDIC8mm_dd_yy(this byte[] data, int offset)
		{
			return MfData.EBCDIC8mm_dd_yy(data, offset) ;
		}

		public static LocalDate? EBCDIC8mm_dd_yy(this byte[] data, FieldInfo field)
		{
			return MfData.EBCDIC8mm_dd_yy(data, field) ;
		}

		public static LocalDate? EBCDIC10mm_dd_yyyy(this byte[] data, int offset)
		{
			return MfData.EBCDIC10mm_dd_yyyy(data, offset) ;
		}

		public static LocalDate? EBCDIC10mm_dd_yyyy(this byte[] data, FieldInfo field)
		{
			return MfData.EBCDIC10mm_dd_yyyy(data, field) ;
		}

		public static LocalDate? EBCDIC8mmddyyyy(this byte[] data, int offset)
		{
			return MfData.EBCDIC8mmddyyyy(data, offset) ;
		}

		public static LocalDate? EBCDIC8mmddyyyy(this byte[] data, FieldInfo field)
		{
			return MfData.EBCDIC8mmddyyyy(data, field) ;
		}

		public static LocalTime? Binary4x100STime(this byte[] data, int offset)
		{
			return MfData.Binary4x100STime(data, offset) ;
		}

		public static LocalTime? Binary4x100STime(this byte[] data, FieldInfo field)
		{
			return MfData.Binary4x100STime(data, field) ;
		}

		public static LocalTime? Binary4SecondsTime(this byte[] data, int offset)
		{
			return MfData.Binary4SecondsTime(data, offset) ;
		}

		public static LocalTime? Binary4SecondsTime(this byte[] data, FieldInfo field)
		{
			return MfData.Binary4SecondsTime(data, field) ;
		}

		public static LocalTime? Binary4hhmmssth(this byte[] data, int offset)
		{
			return MfData.Binary4hhmmssth(data, offset) ;
		}

		public static LocalTime? Binary4hhmmssth(this byte[] data, FieldInfo field)
		{
			return MfData.Binary4hhmmssth(data, field) ;
		}

		public static LocalTime? Packed_HHMMSS(this byte[] data, int offset)
		{
			return MfData.Packed_HHMMSS(data, offset) ;
		}

		public static LocalTime? Packed_HHMMSS(this byte[] data, FieldInfo field)
		{
			return MfData.Packed_HHMMSS(data, field) ;
		}

		public static LocalTime? EBCDIC6hhmmss(this byte[] data, int offset)
		{
			return MfData.EBCDIC6hhmmss(data, offset) ;
		}

		public static LocalTime? EBCDIC6hhmmss(this byte[] data, FieldInfo field)
		{
			return MfData.EBCDIC6hhmmss(data, field) ;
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

		public static Duration? EBCDIC4mmss(this byte[] data, int offset)
		{
			return MfData.EBCDIC4mmss(data, offset) ;
		}

		public static Duration? EBCDIC4mmss(this byte[] data, FieldInfo field)
		{
			return MfData.EBCDIC4mmss(data, field) ;
		}

		public static Duration? EBCDIC4hhmm(this byte[] data, int offset)
		{
			return MfData.EBCDIC4hhmm(data, offset) ;
		}

		public static Duration? EBCDIC4hhmm(this byte[] data, FieldInfo field)
		{
			return MfData.EBCDIC4hhmm(data, field) ;
		}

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

		public static ZonedDateTime? Binary8HiStckeTime(this byte[] data, int offset)
		{
			return MfData.Binary8HiStckeTime(data, offset) ;
		}

		public static ZonedDateTime? Binary8HiStckeTime(this byte[] data, FieldInfo field)
		{
			return MfData.Binary8HiStckeTime(data, field) ;
		}

		public static ZonedDateTime? Binary6HiStckeTime(this byte[] data, int offset)
		{
			return MfData.Binary6HiStckeTime(data, offset) ;
		}

		public static ZonedDateTime? Binary6HiStckeTime(this byte[] data, FieldInfo field)
		{
			return MfData.Binary6HiStckeTime(data, field) ;
		}

		public static ZonedDateTime? Binary4HiStckTime(this byte[] data, int offset)
		{
			return MfData.Binary4HiStckTime(data, offset) ;
		}

		public static ZonedDateTime? Binary4HiStckTime(this byte[] data, FieldInfo field)
		{
			return MfData.Binary4HiStckTime(data, field) ;
		}

		public static ZonedDateTime? Binary8MillisSinceEpochTime(this byte[] data, int offset)
		{
			return MfData.Binary8MillisSinceEpochTime(data, offset) ;
		}

		public static ZonedDateTime? Binary8MillisSinceEpochTime(this byte[] data, FieldInfo field)
		{
			return MfData.Binary8MillisSinceEpochTime(data, field) ;
		}

		public static ZonedDateTime? Binary8MicrosSinceEpochTime(this byte[] data, int offset)
		{
			return MfData.Binary8MicrosSinceEpochTime(data, offset) ;
		}

		public static ZonedDateTime? Binary8MicrosSinceEpochTime(this byte[] data, FieldInfo field)
		{
			return MfData.Binary8MicrosSinceEpochTime(data, field) ;
		}

		public static LocalDateTime? Binary8_yyddssss(this byte[] data, int offset)
		{
			return MfData.Binary8_yyddssss(data, offset) ;
		}

		public static LocalDateTime? Binary8_yyddssss(this byte[] data, FieldInfo field)
		{
			return MfData.Binary8_yyddssss(data, field) ;
		}

		public static ZonedDateTime? YYYYMMDDhhmmssZ(this byte[] data, int offset)
		{
			return MfData.YYYYMMDDhhmmssZ(data, offset) ;
		}

		public static ZonedDateTime? YYYYMMDDhhmmssZ(this byte[] data, FieldInfo field)
		{
			return MfData.YYYYMMDDhhmmssZ(data, field) ;
		}

		public static ZonedDateTime? YYMMDDhhmmssZ(this byte[] data, int offset)
		{
			return MfData.YYMMDDhhmmssZ(data, offset) ;
		}

		public static ZonedDateTime? YYMMDDhhmmssZ(this byte[] data, FieldInfo field)
		{
			return MfData.YYMMDDhhmmssZ(data, field) ;
		}

		public static Offset? Binary8_STCK_GMT_Offset(this byte[] data, int offset)
		{
			return MfData.Binary8_STCK_GMT_Offset(data, offset) ;
		}

		public static Offset? Binary8_STCK_GMT_Offset(this byte[] data, FieldInfo field)
		{
			return MfData.Binary8_STCK_GMT_Offset(data, field) ;
		}

		public static Offset? Binary4_CVTTZ(this byte[] data, int offset)
		{
			return MfData.Binary4_CVTTZ(data, offset) ;
		}

		public static Offset? Binary4_CVTTZ(this byte[] data, FieldInfo field)
		{
			return MfData.Binary4_CVTTZ(data, field) ;
		}

		public static Duration? Binary8StckInterval(this byte[] data, int offset)
		{
			return MfData.Binary8StckInterval(data, offset) ;
		}

		public static Duration? Binary8StckInterval(this byte[] data, FieldInfo field)
		{
			return MfData.Binary8StckInterval(data, field) ;
		}

		public static Duration? Binary8CPUTimer(this byte[] data, int offset)
		{
			return MfData.Binary8CPUTimer(data, offset) ;
		}

		public static Duration? Binary8CPUTimer(this byte[] data, FieldInfo field)
		{
			return MfData.Binary8CPUTimer(data, field) ;
		}

		public static Duration? Binary8NanoSeconds(this byte[] data, int offset)
		{
			return MfData.Binary8NanoSeconds(data, offset) ;
		}

		public static Duration? Binary8NanoSeconds(this byte[] data, FieldInfo field)
		{
			return MfData.Binary8NanoSeconds(data, field) ;
		}

		public static Duration? Binary8MSSeconds(this byte[] data, int offset)
		{
			return MfData.Binary8MSSeconds(data, offset) ;
		}

		public static Duration? Binary8MSSeconds(this byte[] data, FieldInfo field)
		{
			return MfData.Binary8MSSeconds(data, field) ;
		}

		public static Duration? Binary8USSeconds(this byte[] data, int offset)
		{
			return MfData.Binary8USSeconds(data, offset) ;
		}

		public static Duration? Binary8USSeconds(this byte[] data, FieldInfo field)
		{
			return MfData.Binary8USSeconds(data, field) ;
		}

		public static Duration? Binary8x128US(this byte[] data, int offset)
		{
			return MfData.Binary8x128US(data, offset) ;
		}

		public static Duration? Binary8x128US(this byte[] data, FieldInfo field)
		{
			return MfData.Binary8x128US(data, field) ;
		}

		public static Duration? Binary4MS(this byte[] data, int offset)
		{
			return MfData.Binary4MS(data, offset) ;
		}

		public static Duration? Binary4MS(this byte[] data, FieldInfo field)
		{
			return MfData.Binary4MS(data, field) ;
		}

		public static Duration? Binary4US(this byte[] data, int offset)
		{
			return MfData.Binary4US(data, offset) ;
		}

		public static Duration? Binary4US(this byte[] data, FieldInfo field)
		{
			return MfData.Binary4US(data, field) ;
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

		public static Duration? Binary4x1024MS(this byte[] data, int offset)
		{
			return MfData.Binary4x1024MS(data, offset) ;
		}

		public static Duration? Binary4x1024MS(this byte[] data, FieldInfo field)
		{
			return MfData.Binary4x1024MS(data, field) ;
		}

		public static Duration? Binary4_16_US(this byte[] data, int offset)
		{
			return MfData.Binary4_16_US(data, offset) ;
		}

		public static Duration? Binary4_16_US(this byte[] data, FieldInfo field)
		{
			return MfData.Binary4_16_US(data, field) ;
		}

		public static Duration? Binary4_10MS(this byte[] data, int offset)
		{
			return MfData.Binary4_10MS(data, offset) ;
		}

		public static Duration? Binary4_10MS(this byte[] data, FieldInfo field)
		{
			return MfData.Binary4_10MS(data, field) ;
		}

		public static Duration? Binary4_Seconds(this byte[] data, int offset)
		{
			return MfData.Binary4_Seconds(data, offset) ;
		}

		public static Duration? Binary4_Seconds(this byte[] data, FieldInfo field)
		{
			return MfData.Binary4_Seconds(data, field) ;
		}

		public static Duration? Binary4Minutes(this byte[] data, int offset)
		{
			return MfData.Binary4Minutes(data, offset) ;
		}

		public static Duration? Binary4Minutes(this byte[] data, FieldInfo field)
		{
			return MfData.Binary4Minutes(data, field) ;
		}

		public static Duration? Binary2Seconds(this byte[] data, int offset)
		{
			return MfData.Binary2Seconds(data, offset) ;
		}

		public static Duration? Binary2Seconds(this byte[] data, FieldInfo field)
		{
			return MfData.Binary2Seconds(data, field) ;
		}

		public static Duration? SignedBinary2Seconds(this byte[] data, int offset)
		{
			return MfData.SignedBinary2Seconds(data, offset) ;
		}

		public static Duration? SignedBinary2Seconds(this byte[] data, FieldInfo field)
		{
			return MfData.SignedBinary2Seconds(data, field) ;
		}

		public static Duration? Binary2Minutes(this byte[] data, int offset)
		{
			return MfData.Binary2Minutes(data, offset) ;
		}

		public static Duration? Binary2Minutes(this byte[] data, FieldInfo field)
		{
			return MfData.Binary2Minutes(data, field) ;
		}

		public static Duration? Binary2x100S(this byte[] data, int offset)
		{
			return MfData.Binary2x100S(data, offset) ;
		}

		public static Duration? Binary2x100S(this byte[] data, FieldInfo field)
		{
			return MfData.Binary2x100S(data, field) ;
		}

		public static Duration? ConvertBinary2MS(this byte[] data, int offset)
		{
			return MfData.ConvertBinary2MS(data, offset) ;
		}

		public static Duration? ConvertBinary2MS(this byte[] data, FieldInfo field)
		{
			return MfData.ConvertBinary2MS(data, field) ;
		}

		public static double? ToSeconds(this Duration? duration)
		{
			return MfData.ToSeconds(duration) ;
		}
	}
}
