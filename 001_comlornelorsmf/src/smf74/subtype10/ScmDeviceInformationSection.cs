using System;
using NodaTime;

using com.lornelor.common;

namespace com.lornelor.smf.smf74.subtype10
{
	public class ScmDeviceInformationSection : SmfData
	{
		internal static class Field
		{
			public static FieldInfo r7410dsct = new FieldInfo(0,4);
			public static FieldInfo r7410dnum = new FieldInfo(4,4);
			/// <summary>
			/// The Field table must agree with the offsets hard-coded in the properties; bytes
			/// 33-39 fall between the flag and r7410docc and are not read.
			/// </summary>
			public static FieldInfo r7410dfpt = new FieldInfo(8, 8);
			public static FieldInfo r7410diqt = new FieldInfo(16, 8);
			public static FieldInfo r7410dcrt = new FieldInfo(24, 8);
			public static FieldInfo r7410dflg = new FieldInfo(32, 1);
			public static FieldInfo r7410docc = new FieldInfo(40, 4);
			public static FieldInfo r7410docd = new FieldInfo(44, 4);
			public static FieldInfo r7410disc = new FieldInfo(48, 8);
			public static FieldInfo r7410dosc = new FieldInfo(56, 8);
			public static FieldInfo r7410disd = new FieldInfo(64, 8);
			public static FieldInfo r7410dosd = new FieldInfo(72, 8);
		}

		/// <summary>
		/// Mask for the flag byte at offset 32.
		/// </summary>
		public const uint R7410ECPR = 0x80; //	10		 The RMF measurement file indicated when the mode of channel (ECPR) changed

		public UInt32? r7410dsct { get { return ConvertUnsignedBinary4(data, 0); } }
		public UInt32? r7410dnum { get { return ConvertUnsignedBinary4(data, 4); } }
		/// <summary>
		/// Eight-byte count scaled by 128 microseconds: a raw value of 2 gives 256 microseconds.
		/// </summary>
		public Duration? r7410dfpt { get { return Binary8x128US(data, 8); } } //	Failed pending time on device (z10 GA2)
		public double? r7410dfptSeconds { get { return ToSeconds(r7410dfpt); } }
		public UInt64? r7410dfptRawValue { get { return ConvertUnsignedBinary8(data, 8); } }
		public Duration? r7410diqt { get { return Binary8x128US(data, 16); } } //	Device I/O queuing time.
		public double? r7410diqtSeconds { get { return ToSeconds(r7410diqt); } }
		public UInt64? r7410diqtRawValue { get { return ConvertUnsignedBinary8(data, 16); } }
		public Duration? r7410dcrt { get { return Binary8x128US(data, 24); } }
		public double? r7410dcrtSeconds { get { return ToSeconds(r7410dcrt); } }
		public UInt64? r7410dcrtRawValue { get { return ConvertUnsignedBinary8(data, 24); } }
		public Int32? r7410dflg { get { return ConvertUnsignedBinary1(data, 32); } }
		/// <summary>
		/// Null when the flag byte is unavailable, otherwise bit 0x80 of that byte.
		/// </summary>
		public Boolean? r7410ecpr { get { return r7410dflg == null ? null : (Boolean?) ConvertFlag(data, r7410dflg.Value, R7410ECPR); } } //	The RMF measurement file indicated when the mode of channel (ECPR) changed

		public UInt32? r7410docc { get { return ConvertUnsignedBinary4(data, 40); } } //Device path offline for the I/O on a fixed path basis
		public UInt32? r7410docd { get { return ConvertUnsignedBinary4(data, 44); } }// Device path offline on a fixed path basis for any I/O started
		/// <summary>
		/// These eight-byte fields are returned as raw counts with no time scaling, unlike the
		/// Duration properties above.
		/// </summary>
		public UInt64? r7410disc { get { return ConvertUnsignedBinary8(data, 48); } } //Device service time on a fixed path
		public UInt64? r7410dosc { get { return ConvertUnsignedBinary8(data, 56); } } // Device process time on a fixed path
		public UInt64? r7410disd { get { return ConvertUnsignedBinary8(data, 64); } }
		public UInt64? r7410dosd { get { return ConvertUnsignedBinary8(data, 72); } }

		public static ScmDeviceInformationSection create(byte[] Data, int offset, int length)
		{
			return new ScmDeviceInformationSection(Data, offset, length);
		}

		private ScmDeviceInformationSection(byte[] Data, int offset, int length)
			: base(Data, offset, length)
		{
			}

	}
}
