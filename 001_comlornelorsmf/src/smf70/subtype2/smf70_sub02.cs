/*
 * Decodes two fixed-layout crypto statistics sections: accelerator and CCA coprocessor. Each class
 * is built only through its static create, which hands the byte array, offset and length to the
 * SmfData base. Every property getter decodes again on each call from fixed positions within the
 * section, and nothing is cached. In each class a mask byte feeds the bool flag properties. A
 * scale factor read from the section either goes into the Duration helpers or is multiplied with
 * raw values to give seconds.
 */
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf70.subtype2
{
	/* Crypto Accelerator (R702ACC) sections */
	public class CryptographicAcceleratorDataSection : SmfData
	{
		/// <summary>
		/// Bit masks tested against the r7024msk byte; only the high six bits are named.
		/// </summary>
		public const uint R7021KM = 0x80;
		public const uint R7022KM = 0x40;
		public const uint R7021KC = 0x20;
		public const uint R7022KC = 0x10;
		public const uint R7023KM = 0x08;
		public const uint R7023KC = 0x04;
		public const uint R702NENG = 5;

		/// <summary>
		/// Offsets here mirror the literal offsets used by the getters below, so a layout change
		/// must be made in both places.
		/// </summary>
		internal static class Field
		{
			public static FieldInfo r7024ax = new FieldInfo(0, 1); // Accelerator complex
			public static FieldInfo r7024ct = new FieldInfo(1, 1); // Count type
			public static FieldInfo r7024msk = new FieldInfo(2, 1); // Mask of valid complexes in 'availability' bits: 0x80=7021KM, 0x40=7022KM, 0x20=7021KC,
																   // 0x10=7022KC, 0x08=7023KM, 0x04=7023KC
			public static FieldInfo r7024mt = new FieldInfo(3, 1);// On-line interval timer setting
			public static FieldInfo r7024en = new FieldInfo(4, 4); // Maximum entries in array
			public static FieldInfo r7024sf = new FieldInfo(8, 8); // Scale factor in seconds per hex digit

			/// <summary>
			/// 40 * 8 = 320 bytes covering offsets 16 to 335, which is why r7023met starts at 336.
			/// </summary>
			public static FieldInfo _R7024TC = new FieldInfo(16, 40 * 8); // Counts

			public static FieldInfo r7023met = new FieldInfo(336, 8); // Total execution time in scaled seconds (units = r7024sf)
			public static FieldInfo r7023mec = new FieldInfo(344, 8); // Total execution count
			public static FieldInfo r7023crt = new FieldInfo(352, 8); // Total complex-wait-time in scaled seconds (units = r7024sf)
			public static FieldInfo r7023crc = new FieldInfo(360, 8); // Total complex-wait count
			public static FieldInfo r7024scope = new FieldInfo(368, 1); // Scope
			public static FieldInfo r7024did = new FieldInfo(369, 1); // Reporting entity
		}

		/// <summary>
		/// Private, so instances come only from create.
		/// </summary>
		private CryptographicAcceleratorDataSection(byte[] Data, int offset, int length) : base(Data, offset, length) {}

		public int? r7024ax { get { return ConvertUnsignedBinary1(data, 0); } }
		public int? r7024ct { get { return ConvertUnsignedBinary1(data, 1); } }
		public int? r7024msk { get { return ConvertUnsignedBinary1(data, 2); } }
		/// <summary>
		/// Each flag getter reads r7024msk again, and a null mask gives a null flag rather than
		/// false.
		/// </summary>
		public bool? r7021km { get { return r7024msk.HasValue ? ConvertFlag(data, r7024msk.Value, R7021KM) : (bool?)null; } }
		public bool? r7022km { get { return r7024msk.HasValue ? ConvertFlag(data, r7024msk.Value, R7022KM) : (bool?)null; } }
		public bool? r7021kc { get { return r7024msk.HasValue ? ConvertFlag(data, r7024msk.Value, R7021KC) : (bool?)null; } }
		public bool? r7022kc { get { return r7024msk.HasValue ? ConvertFlag(data, r7024msk.Value, R7022KC) : (bool?)null; } }
		public bool? r7023km { get { return r7024msk.HasValue ? ConvertFlag(data, r7024msk.Value, R7023KM) : (bool?)null; } }
		public bool? r7023kc { get { return r7024msk.HasValue ? ConvertFlag(data, r7024msk.Value, R7023KC) : (bool?)null; } }
		public int? r7024mt { get { return ConvertUnsignedBinary1(data, 3); } }
		public uint? r7024en { get { return ConvertUnsignedBinary4(data, 4); } }
		/// <summary>
		/// This decoded scale factor is shared by the met and crt Duration and Seconds properties.
		/// </summary>
		public double? r7024sf { get { return ConvertLongFPHex(data, 8); } }
		/// <summary>
		/// Count block returned as undecoded bytes, its length matching the _R7024TC field entry.
		/// </summary>
		public byte[] _R7024TC { get { return ConvertData(data, 16, 320); } }
		public Duration? r7023met { get { return LongFPHex_SecondsScaled(data, 336, r7024sf); } }
		/// <summary>
		/// Multiplies the raw value by r7024sf as doubles; for example raw 2.0 with scale 0.5 gives
		/// 1.0, and a null in either gives null.
		/// </summary>
		public double? r7023metSeconds
		{
			get
			{
				var raw = r7023metRawValue;
				var scale = r7024sf;
				if(raw!=null && scale!=null)
					return (double)raw * (double)scale;

				return null;
			}
		}
		public double? r7023metRawValue { get { return ConvertLongFPHex(data, 336); } }
		/// <summary>
		/// The execution count uses the same floating-point conversion as the times, so it comes
		/// back as a double rather than an integer.
		/// </summary>
		public double? r7023mec { get { return ConvertLongFPHex(data, 344); } }
		public Duration? r7023crt { get { return LongFPHex_SecondsScaled(data, 352, r7024sf); } }
		/// <summary>
		/// Same product as r7023metSeconds, using the complex-wait time at 352.
		/// </summary>
		public double? r7023crtSeconds
		{
			get
			{
				var raw = r7023crtRawValue;
				var scale = r7024sf;
				if(raw!=null && scale!=null)
					return (double)raw * (double)scale;

				return null;
			}
		}
		public double? r7023crtRawValue { get { return ConvertLongFPHex(data, 352); } }
		public double? r7023crc { get { return ConvertLongFPHex(data, 360); } }
		/// <summary>
		/// Scope and reporting entity are single bytes right after the four 8-byte totals at 336 to
		/// 367.
		/// </summary>
		public int? r7024scope { get { return ConvertUnsignedBinary1(data, 368); } }
		public int? r7024did { get { return ConvertUnsignedBinary1(data, 369); } }


		public static CryptographicAcceleratorDataSection create(byte[] Data, int offset, int length) { return new CryptographicAcceleratorDataSection(Data, offset, length); }
	}

	/* Crypto CCA Coprocessor (R702CCA) Statistics */
	public class CryptographicCcaCoprocessorDataSection : SmfData
	{
		/// <summary>
		/// Masks for r7023msk; the getters for r7023all and r7023rsa use literal values instead, so
		/// a change here must be repeated there.
		/// </summary>
		public const uint R7023ALL = 0b10000000;
		public const uint R7023RSA = 0b01000000;

		internal static class Field
		{
			public static FieldInfo r7023ax = new FieldInfo(0, 1);
			public static FieldInfo r7023ct = new FieldInfo(1, 1); // Count type
			public static FieldInfo r7023msk = new FieldInfo(2, 1); // R7023ALL | R7023RSA
			public static FieldInfo r7023mt = new FieldInfo(3, 1);// On-line interval timer setting
			/// <summary>
			/// Bytes 4 to 7 carry no mapped field, and the scale factor starts at 8.
			/// </summary>
			public static FieldInfo r7023sf = new FieldInfo(8, 8); // Scale factor in seconds per hex digit

			public static FieldInfo r7023t0 = new FieldInfo(16, 8); // Total execution time in scaled seconds (units = r7023sf)
			public static FieldInfo r7023c0 = new FieldInfo(24, 8); // Total execution count
			/// <summary>
			/// Bytes 32 to 39 between r7023c0 and r7023c1 are not mapped.
			/// </summary>
			public static FieldInfo r7023c1 = new FieldInfo(40, 8);
			public static FieldInfo r7023scope = new FieldInfo(48, 1); // Scope
			public static FieldInfo r7023did = new FieldInfo(49, 1); // Reporting entity
		}
        
        private CryptographicCcaCoprocessorDataSection(byte[] Data, int offset, int length) : base(Data, offset, length) {}

		public int? r7023ax { get { return ConvertUnsignedBinary1(data, 0); } }
		public int? r7023ct { get { return ConvertUnsignedBinary1(data, 1); } }
		public int? r7023msk { get { return ConvertUnsignedBinary1(data, 2); } }
		/// <summary>
		/// A null mask yields a null flag; otherwise only bit 0x80 is tested.
		/// </summary>
		public bool? r7023all { get { return r7023msk.HasValue ? ConvertFlag(data, r7023msk.Value, 0b10000000) : (bool?)null; } }
		public bool? r7023rsa { get { return r7023msk.HasValue ? ConvertFlag(data, r7023msk.Value, 0b01000000) : (bool?)null; } }
		public int? r7023mt { get { return ConvertUnsignedBinary1(data, 3); } }
		public double? r7023sf { get { return ConvertLongFPHex(data, 8); } }
		/// <summary>
		/// The scale is passed to the helper here, while r7023t0Seconds applies it by plain
		/// multiplication.
		/// </summary>
		public Duration? r7023t0 { get { return LongFPHex_SecondsScaled(data, 16, r7023sf); } }
		/// <summary>
		/// Returns r7023t0RawValue times r7023sf, or null when either is null.
		/// </summary>
		public double? r7023t0Seconds
		{
			get
			{
				var raw = r7023t0RawValue;
				var scale = r7023sf;
				if(raw!=null && scale!=null)
					return (double)raw * (double)scale;

				return null;
			}
		}
		public double? r7023t0RawValue { get { return ConvertLongFPHex(data, 16); } }
		public double? r7023c0 { get { return ConvertLongFPHex(data, 24); } }
		/// <summary>
		/// Read from offset 40, eight bytes past the end of r7023c0's field.
		/// </summary>
		public double? r7023c1 { get { return ConvertLongFPHex(data, 40); } }
		public int? r7023scope { get { return ConvertUnsignedBinary1(data, 48); } }
		public int? r7023did { get { return ConvertUnsignedBinary1(data, 49); } }

		/// <summary>
		/// The only way to build this section; it passes the arguments straight to the private
		/// constructor.
		/// </summary>
		public static CryptographicCcaCoprocessorDataSection create(byte[] Data, int offset, int length) { return new CryptographicCcaCoprocessorDataSection(Data, offset, length); }
	}
}
