/*
 * Reads three fixed-layout blocks of values named min, max and total, each min and max having a
 * 4-byte timestamp beside it. Mixed1 holds two such groups using 4-byte unsigned min and max and
 * short hexadecimal floating-point totals. Mixed2 and Mixed3 use 8-byte long hexadecimal floats,
 * and Mixed2 adds vsdghwm after the total. Every getter decodes from the inherited data buffer at
 * an offset from its class's Field table on each call. Every timestamp has a RawValue twin that
 * reads the same four bytes as an unsigned integer. Each class can be built only through its
 * static create method.
 */
using System;
using System.Linq;
using com.lornelor.common;
using com.lornelor.smf.rmf;

namespace com.lornelor.smf.smf78.subtype2
{
	// Mixed data format contains any combination of multiple formats
	public class Mixed1 : SmfData
	{
		// Constant VSDSINGL
		public const UInt32 VSDSINGL = 0;

		// Constants for length
		public const UInt32 VSDSLEN = 20;
		/// <summary>
		/// VSDSLEN matches the 20 bytes of one group (vsdb fields span 0 to 19, vsda fields 20 to
		/// 39). VSDATLEN matches both groups together, ending where vsdatotl at 36 plus 4 ends.
		/// </summary>
		public const UInt32 VSDATLEN = 40;

		// Constructor can only be called from Create()
		private Mixed1(byte[] Data, int offset, int length) : base(Data, offset, length) { }

		// **** Required section ****
		public Nullable<UInt32> vsdbmin { get { return MfData.ConvertUnsignedBinary4(data, Field.vsdbmin.startByte); } }
		/// <summary>
		/// Binary4HiStckTime builds a timestamp from only four bytes, and the RawValue getter that
		/// follows returns those same bytes as an unsigned 32-bit number.
		/// </summary>
		public Nullable<NodaTime.ZonedDateTime> vsdbntme { get { return MfData.Binary4HiStckTime(data, Field.vsdbntme.startByte); } }
		public Nullable<UInt32> vsdbntmeRawValue { get { return MfData.ConvertUnsignedBinary4(data, Field.vsdbntme.startByte); } }
		public Nullable<UInt32> vsdbmax { get { return MfData.ConvertUnsignedBinary4(data, Field.vsdbmax.startByte); } }
		public Nullable<NodaTime.ZonedDateTime> vsdbxtme { get { return MfData.Binary4HiStckTime(data, Field.vsdbxtme.startByte); } }
		public Nullable<UInt32> vsdbxtmeRawValue { get { return MfData.ConvertUnsignedBinary4(data, Field.vsdbxtme.startByte); } }
		/// <summary>
		/// Totals are decoded as 4-byte short hexadecimal floating point into a float, unlike min
		/// and max, which are plain unsigned integers.
		/// </summary>
		public Nullable<float> vsdbtotl { get { return MfData.ConvertShortFPHex(data, Field.vsdbtotl.startByte); } }
		/// <summary>
		/// The vsda group repeats the vsdb layout shifted by 20 bytes.
		/// </summary>
		public Nullable<UInt32> vsdamin { get { return MfData.ConvertUnsignedBinary4(data, Field.vsdamin.startByte); } }
		public Nullable<NodaTime.ZonedDateTime> vsdantme { get { return MfData.Binary4HiStckTime(data, Field.vsdantme.startByte); } }
		public Nullable<UInt32> vsdantmeRawValue { get { return MfData.ConvertUnsignedBinary4(data, Field.vsdantme.startByte); } }
		public Nullable<UInt32> vsdamax { get { return MfData.ConvertUnsignedBinary4(data, Field.vsdamax.startByte); } }
		public Nullable<NodaTime.ZonedDateTime> vsdaxtme { get { return MfData.Binary4HiStckTime(data, Field.vsdaxtme.startByte); } }
		public Nullable<UInt32> vsdaxtmeRawValue { get { return MfData.ConvertUnsignedBinary4(data, Field.vsdaxtme.startByte); } }
		public Nullable<float> vsdatotl { get { return MfData.ConvertShortFPHex(data, Field.vsdatotl.startByte); } }

		// This method allows this class and path SmfData.createSection in common/SMF.cs to instantiate the correct version of this class
		public static new Mixed1 create(byte[] Data, int offset, int length)
		{
			// The private constructor leaves this as the only way to obtain a Mixed1.
			return new Mixed1(Data, offset, length);
		}

		internal static class Field
		{
			/// <summary>
			/// Five 4-byte fields per group, ten in all, packed end to end from byte 0 to byte 40.
			/// </summary>
			public static FieldInfo vsdbmin = new FieldInfo(0, 4);
			public static FieldInfo vsdbntme = new FieldInfo(4, 4);
			public static FieldInfo vsdbmax = new FieldInfo(8, 4);
			public static FieldInfo vsdbxtme = new FieldInfo(12, 4);
			public static FieldInfo vsdbtotl = new FieldInfo(16, 4);
			public static FieldInfo vsdamin = new FieldInfo(20, 4);
			public static FieldInfo vsdantme = new FieldInfo(24, 4);
			public static FieldInfo vsdamax = new FieldInfo(28, 4);
			public static FieldInfo vsdaxtme = new FieldInfo(32, 4);
			public static FieldInfo vsdatotl = new FieldInfo(36, 4);
		}
	}

	// Mixed data format contains any combination of multiple formats
	public class Mixed2 : SmfData
	{
		// Constant VSDGSING
		public const UInt32 VSDGSING = 0;

		// Constants for length
		public const UInt32 VSDGLEN = 48;

		// Constructor can only be called from Create()
		private Mixed2(byte[] Data, int offset, int length) : base(Data, offset, length) { }

		// **** Required section ****
		public Nullable<double> vsdgmin { get { return MfData.ConvertLongFPHex(data, Field.vsdgmin.startByte); } }
		/// <summary>
		/// The timestamp after each 8-byte value is only 4 bytes wide, so vsdgntme sits at 8 while
		/// vsdgmax starts at 16.
		/// </summary>
		public Nullable<NodaTime.ZonedDateTime> vsdgntme { get { return MfData.Binary4HiStckTime(data, Field.vsdgntme.startByte); } }
		public Nullable<UInt32> vsdgntmeRawValue { get { return MfData.ConvertUnsignedBinary4(data, Field.vsdgntme.startByte); } }
		public Nullable<double> vsdgmax { get { return MfData.ConvertLongFPHex(data, Field.vsdgmax.startByte); } }
		public Nullable<NodaTime.ZonedDateTime> vsdgxtme { get { return MfData.Binary4HiStckTime(data, Field.vsdgxtme.startByte); } }
		public Nullable<UInt32> vsdgxtmeRawValue { get { return MfData.ConvertUnsignedBinary4(data, Field.vsdgxtme.startByte); } }
		public Nullable<double> vsdgtotl { get { return MfData.ConvertLongFPHex(data, Field.vsdgtotl.startByte); } }
		/// <summary>
		/// vsdghwm is the one field Mixed3 lacks, which is why VSDGLEN is 48 against VSDCLEN's 40.
		/// </summary>
		public Nullable<double> vsdghwm { get { return MfData.ConvertLongFPHex(data, Field.vsdghwm.startByte); } }

		// This method allows this class and path SmfData.createSection in common/SMF.cs to instantiate the correct version of this class
		public static new Mixed2 create(byte[] Data, int offset, int length)
		{
			return new Mixed2(Data, offset, length);
		}

		internal static class Field
		{
			/// <summary>
			/// Bytes 12 to 15 and 28 to 31 belong to no field, so no getter reads them. The last
			/// field, vsdghwm at 40 plus 8, ends at 48, which equals VSDGLEN.
			/// </summary>
			public static FieldInfo vsdgmin = new FieldInfo(0, 8);
			public static FieldInfo vsdgntme = new FieldInfo(8, 4);
			public static FieldInfo vsdgmax = new FieldInfo(16, 8);
			public static FieldInfo vsdgxtme = new FieldInfo(24, 4);
			public static FieldInfo vsdgtotl = new FieldInfo(32, 8);
			public static FieldInfo vsdghwm = new FieldInfo(40, 8);
		}
	}

	// Mixed data format contains any combination of multiple formats
	public class Mixed3 : SmfData
	{
		// Constant VSDCSING
		public const UInt32 VSDCSING = 0;

		// Constants for length
		public const UInt32 VSDCLEN = 40;

		// Constructor can only be called from Create()
		private Mixed3(byte[] Data, int offset, int length) : base(Data, offset, length) { }

		// **** Required section ****
		public Nullable<double> vsdcmin { get { return MfData.ConvertLongFPHex(data, Field.vsdcmin.startByte); } }
		/// <summary>
		/// Decodes the fields it shares with Mixed2 the same way and at the same offsets.
		/// </summary>
		public Nullable<NodaTime.ZonedDateTime> vsdcntme { get { return MfData.Binary4HiStckTime(data, Field.vsdcntme.startByte); } }
		public Nullable<UInt32> vsdcntmeRawValue { get { return MfData.ConvertUnsignedBinary4(data, Field.vsdcntme.startByte); } }
		public Nullable<double> vsdcmax { get { return MfData.ConvertLongFPHex(data, Field.vsdcmax.startByte); } }
		public Nullable<NodaTime.ZonedDateTime> vsdcxtme { get { return MfData.Binary4HiStckTime(data, Field.vsdcxtme.startByte); } }
		public Nullable<UInt32> vsdcxtmeRawValue { get { return MfData.ConvertUnsignedBinary4(data, Field.vsdcxtme.startByte); } }
		public Nullable<double> vsdctotl { get { return MfData.ConvertLongFPHex(data, Field.vsdctotl.startByte); } }

		// This method allows this class and path SmfData.createSection in common/SMF.cs to instantiate the correct version of this class
		public static new Mixed3 create(byte[] Data, int offset, int length)
		{
			// As with the other two classes, the private constructor leaves create as the only way
			// to obtain a Mixed3.
			return new Mixed3(Data, offset, length);
		}

		internal static class Field
		{
			/// <summary>
			/// This is the Mixed2 layout without its last field. vsdctotl at 32 plus 8 ends at 40,
			/// equal to VSDCLEN, and bytes 12 to 15 and 28 to 31 again belong to no field.
			/// </summary>
			public static FieldInfo vsdcmin = new FieldInfo(0, 8);
			public static FieldInfo vsdcntme = new FieldInfo(8, 4);
			public static FieldInfo vsdcmax = new FieldInfo(16, 8);
			public static FieldInfo vsdcxtme = new FieldInfo(24, 4);
			public static FieldInfo vsdctotl = new FieldInfo(32, 8);
		}
	}
}
