using System;
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf70
{
	/// <summary>
	/// SMF type 70 record header
	/// </summary>
	public class Header : SmfData
	{
		/// <summary>
		/// Flag bit 0x80
		/// </summary>
		public const uint SMF70RRF = 128;
		/// <summary>
		/// Flag bit 0x40
		/// </summary>
		public const uint SMF70SUT = 64;
		/// <summary>
		/// Flag bit 0x10
		/// </summary>
		public const uint SMF70V4 = 16;
		/// <summary>
		/// Flag bit 0x08
		/// </summary>
		public const uint SMF70ESA = 8;
		/// <summary>
		/// Flag bit 0x04
		/// </summary>
		public const uint SMF70VXA = 4;
		/// <summary>
		/// Flag bit 0x02
		/// </summary>
		public const uint SMF70OS = 2;
		/// <summary>
		/// Flag bit 0x01
		/// </summary>
		public const uint SMF70BFY = 1;
		
		/// <summary>
		/// The constructor is private, so instances are built only through create. Whether reads
		/// stay within offset and length is up to the base class.
		/// </summary>
		private Header(byte[] Data, int offset, int length ) : base(Data, offset, length )
		{
		}

		#region Header fields
		/// <summary>
		/// Length of SMF70 record (in bytes)
		/// </summary>
		public int? smf70len => MfData.ConvertUnsignedBinary2(data, 0);
		
		/// <summary>
		/// Segment descriptor
		/// </summary>
		public int? smf70seg => MfData.ConvertUnsignedBinary2(data, 2);

		#region flags
		/// <summary>
		/// Flags
		/// </summary>
		public int? smf70flg => MfData.ConvertUnsignedBinary1(data, 4);

		/// <summary>
		/// Flag bit 0x80
		/// </summary>
		public bool? smf70rrf => smf70flg == null ? null : (bool?)MfData.ConvertFlag(data, smf70flg.Value, SMF70RRF);
		/// <summary>
		/// Flag bit 0x40
		/// </summary>
		public bool? smf70sut => smf70flg == null ? null : (bool?)MfData.ConvertFlag(data, smf70flg.Value, SMF70SUT);
		/// <summary>
		/// Flag bit 0x10
		/// </summary>
		public bool? smf70v4 => smf70flg == null ? null : (bool?)MfData.ConvertFlag(data, smf70flg.Value, SMF70V4);
		/// <summary>
		/// Flag bit 0x08
		/// </summary>
		public bool? smf70esa => smf70flg == null ? null : (bool?)MfData.ConvertFlag(data, smf70flg.Value, SMF70ESA);
		/// <summary>
		/// Flag bit 0x04
		/// </summary>
		public bool? smf70vxa => smf70flg == null ? null : (bool?)MfData.ConvertFlag(data, smf70flg.Value, SMF70VXA);
		/// <summary>
		/// Flag bit 0x02
		/// </summary>
		public bool? smf70os => smf70flg == null ? null : (bool?)MfData.ConvertFlag(data, smf70flg.Value, SMF70OS);
		/// <summary>
		/// Flag bit 0x01
		/// </summary>
		public bool? smf70bfy => smf70flg == null ? null : (bool?)MfData.ConvertFlag(data, smf70flg.Value, SMF70BFY);
		#endregion

		/// <summary>
		/// Record-type code (70)
		/// </summary>
		public int? smf70rty => MfData.ConvertUnsignedBinary1(data, 5);

		/// <summary>
		/// Time of day the record was moved, in hundredths of a second since midnight
		/// </summary>
		public LocalTime? smf70tme => MfData.Binary4x100STime(data, 6);
		/// <summary>
		/// Time of day the record was moved, in hundredths of a second since midnight
		/// </summary>
		public uint? smf70tmeRawValue => MfData.ConvertUnsignedBinary4(data, 6);

		/// <summary>
		/// Record moved, in the form 0cyydddF (where F is the sign)
		/// </summary>
		public LocalDate? smf70dte => MfData.SMFDate(data, 10);
		/// <summary>
		/// Record moved, in the form 0cyydddF (where F is the sign)
		/// </summary>
		public int? smf70dteRawValue => MfData.ConvertPacked4(data, 10);
		
		/// <summary>
		/// System identification (from the SID parameter)
		/// </summary>
		public string smf70sid => MfData.ConvertEbcdic(data, 14, 4);
		/// <summary>
		/// Subsystem identification
		/// </summary>
		public string smf70ssi => MfData.ConvertEbcdic(data, 18, 4);

		/// <summary>
		/// Record subtype
		/// </summary>
		public int? smf70sty => MfData.ConvertUnsignedBinary2(data, 22);

		/// <summary>
		/// Number of triplets in the record
		/// </summary>
		public int? smf70trn => MfData.ConvertUnsignedBinary2(data, 24);

		/// <summary>
		/// Offset to the operating environment data
		/// </summary>
		public int? smf70prs => MfData.ConvertSignedBinary4(data, 28);
		/// <summary>
		/// Length of the operating environment data section
		/// </summary>
		public int? smf70prl => MfData.ConvertUnsignedBinary2(data, 32);
		/// <summary>
		/// Number of operating environment data sections
		/// </summary>
		public int? smf70prn => MfData.ConvertUnsignedBinary2(data, 34);

		/// <summary>
		/// Subtype 1 layout: nine offset/length/count triplets, each 8 bytes (4-byte signed offset,
		/// 2-byte length, 2-byte count), running from byte 36 to byte 107. Every getter returns
		/// null unless the subtype is 1, so a subtype 2 record never reads these bytes as subtype 1
		/// triplets.
		/// </summary>
		public int? smf70ccs => smf70sty != 1 ? null : MfData.ConvertSignedBinary4(data, 36);
		public int? smf70ccl => smf70sty != 1 ? null : MfData.ConvertUnsignedBinary2(data, 40);
		public int? smf70ccn => smf70sty != 1 ? null : MfData.ConvertUnsignedBinary2(data, 42);

		/// <summary>
		/// Each triplet starts 8 bytes after the one before it. For example, the triplet at 44 has
		/// its length at 48 and its count at 50, and the next triplet starts at 52.
		/// </summary>
		public int? smf70cps => smf70sty != 1 ? null : MfData.ConvertSignedBinary4(data, 44);
		public int? smf70cpl => smf70sty != 1 ? null : MfData.ConvertUnsignedBinary2(data, 48);
		public int? smf70cpn => smf70sty != 1 ? null : MfData.ConvertUnsignedBinary2(data, 50);

		public int? smf70ass => smf70sty != 1 ? null : MfData.ConvertSignedBinary4(data, 52);
		public int? smf70asl => smf70sty != 1 ? null : MfData.ConvertUnsignedBinary2(data, 56);
		public int? smf70asn => smf70sty != 1 ? null : MfData.ConvertUnsignedBinary2(data, 58);

		public int? smf70bcs => smf70sty != 1 ? null : MfData.ConvertSignedBinary4(data, 60);
		public int? smf70bcl => smf70sty != 1 ? null : MfData.ConvertUnsignedBinary2(data, 64);
		public int? smf70bcn => smf70sty != 1 ? null : MfData.ConvertUnsignedBinary2(data, 66);

		public int? smf70bvs => smf70sty != 1 ? null : MfData.ConvertSignedBinary4(data, 68);
		public int? smf70bvl => smf70sty != 1 ? null : MfData.ConvertUnsignedBinary2(data, 72);
		public int? smf70bvn => smf70sty != 1 ? null : MfData.ConvertUnsignedBinary2(data, 74);

		public int? smf70cns => smf70sty != 1 ? null : MfData.ConvertSignedBinary4(data, 76);
		public int? smf70cnl => smf70sty != 1 ? null : MfData.ConvertUnsignedBinary2(data, 80);
		public int? smf70cnn => smf70sty != 1 ? null : MfData.ConvertUnsignedBinary2(data, 82);

		public int? smf70cos => smf70sty != 1 ? null : MfData.ConvertSignedBinary4(data, 84);
		public int? smf70col => smf70sty != 1 ? null : MfData.ConvertUnsignedBinary2(data, 88);
		public int? smf70con => smf70sty != 1 ? null : MfData.ConvertUnsignedBinary2(data, 90);

		/// <summary>
		/// Offsets are read as signed 4-byte values while lengths and counts are unsigned 2-byte
		/// values. An offset with its top bit set comes back negative rather than as a large
		/// positive number.
		/// </summary>
		public int? smf70tns => smf70sty != 1 ? null : MfData.ConvertSignedBinary4(data, 92);
		public int? smf70tnl => smf70sty != 1 ? null : MfData.ConvertUnsignedBinary2(data, 96);
		public int? smf70tnn => smf70sty != 1 ? null : MfData.ConvertUnsignedBinary2(data, 98);

		public int? smf70wcs => smf70sty != 1 ? null : MfData.ConvertSignedBinary4(data, 100);
		public int? smf70wcl => smf70sty != 1 ? null : MfData.ConvertUnsignedBinary2(data, 104);
		public int? smf70wcn => smf70sty != 1 ? null : MfData.ConvertUnsignedBinary2(data, 106);

		/// <summary>
		/// Offset to the processor data for central processors
		/// </summary>
		public int? smf7023s => smf70sty != 2 ? null : MfData.ConvertSignedBinary4(data, 36);
		/// <summary>
		/// Length of the processor data section for central processors
		/// </summary>
		public int? smf7023l => smf70sty != 2 ? null : MfData.ConvertUnsignedBinary2(data, 40);
		/// <summary>
		/// Number of central processor data sections
		/// </summary>
		public int? smf7023n => smf70sty != 2 ? null : MfData.ConvertUnsignedBinary2(data, 42);

		/// <summary>
		/// Offset to the processor data for specialty processors
		/// </summary>
		public int? smf7024s => smf70sty != 2 ? null : MfData.ConvertSignedBinary4(data, 44);
		/// <summary>
		/// Length of the processor data section for specialty processors
		/// </summary>
		public int? smf7024l => smf70sty != 2 ? null : MfData.ConvertUnsignedBinary2(data, 48);
		/// <summary>
		/// Number of specialty processor data sections
		/// </summary>
		public int? smf7024n => smf70sty != 2 ? null : MfData.ConvertUnsignedBinary2(data, 50);

		/// <summary>
		/// Offset to the processor data for core sharing mode (CS) processors
		/// </summary>
		public int? smf702cs => smf70sty != 2 ? null : MfData.ConvertSignedBinary4(data, 52);
		/// <summary>
		/// Length of the processor data section for core sharing mode (CS) processors
		/// </summary>
		public int? smf702cl => smf70sty != 2 ? null : MfData.ConvertUnsignedBinary2(data, 56);
		/// <summary>
		/// Number of CS processor data sections
		/// </summary>
		public int? smf702cn => smf70sty != 2 ? null : MfData.ConvertUnsignedBinary2(data, 58);

		/// <summary>
		/// Offset to the processor data for the core-sharing vector (CSV) processors
		/// </summary>
		public int? smf7025s => smf70sty != 2 ? null : MfData.ConvertSignedBinary4(data, 60);
		/// <summary>
		/// Length of the processor data section for the core-sharing vector (CSV) processors
		/// </summary>
		public int? smf7025l => smf70sty != 2 ? null : MfData.ConvertUnsignedBinary2(data, 64);
		/// <summary>
		/// Number of CSV processor data sections
		/// </summary>
		public int? smf7025n => smf70sty != 2 ? null : MfData.ConvertUnsignedBinary2(data, 66);
		#endregion
		
		#region creator
		/// <summary>
		/// Factory for a header over the given slice of Data. It adds no checks of its own; every
		/// field is decoded lazily when its getter runs.
		/// </summary>
		public static Header create(byte[] Data, int offset, int length)
		{ return new Header(Data, offset, length); }
		#endregion

		/// <summary>
		/// Map of field names to FieldInfo
		/// </summary>
		internal static class Field
		{
			/// <summary>
			/// Offsets and widths here must match the byte positions used by the getters above.
			/// Changing one side alone makes this map describe bytes the getters don't read.
			/// </summary>
			public static FieldInfo smf70len = new FieldInfo(0, 2);
			public static FieldInfo smf70seg = new FieldInfo(2, 2);
			public static FieldInfo smf70flg = new FieldInfo(4, 1);
			/// <summary>
			/// The record-type byte is exposed as-is and is never checked against 70 here.
			/// </summary>
			public static FieldInfo smf70rty = new FieldInfo(5, 1);
			/// <summary>
			/// The time is 4 binary bytes counting hundredths of a second. For example, a raw value
			/// of 4,500,000 is 45,000 seconds, which is 12:30:00.
			/// </summary>
			public static FieldInfo smf70tme = new FieldInfo(6, 4);
			/// <summary>
			/// The date is 4 packed-decimal bytes. smf70dte converts them to a LocalDate, while
			/// smf70dteRawValue keeps the packed integer.
			/// </summary>
			public static FieldInfo smf70dte = new FieldInfo(10, 4);
			public static FieldInfo smf70sid = new FieldInfo(14, 4);
			public static FieldInfo smf70ssi = new FieldInfo(18, 4);
			/// <summary>
			/// Bytes 26 and 27 have no entry, so the gap between the triplet count at 24 and the
			/// first offset at 28 is intentional.
			/// </summary>
			public static FieldInfo smf70sty = new FieldInfo(22, 2); 
			/// <summary>
			/// smf70trn is read but never used to limit which triplets are exposed; the getters
			/// choose the layout by subtype alone.
			/// </summary>
			public static FieldInfo smf70trn = new FieldInfo(24, 2);
			public static FieldInfo smf70prs = new FieldInfo(28, 4);
			public static FieldInfo smf70prl = new FieldInfo(32, 2);
			public static FieldInfo smf70prn = new FieldInfo(34, 2);
			public static FieldInfo smf70ccs = new FieldInfo(36, 4);
			public static FieldInfo smf70ccl = new FieldInfo(40, 2);
			public static FieldInfo smf70ccn = new FieldInfo(42, 2);
			public static FieldInfo smf70cps = new FieldInfo(44, 4);
			public static FieldInfo smf70cpl = new FieldInfo(48, 2);
			public static FieldInfo smf70cpn = new FieldInfo(50, 2);
			public static FieldInfo smf70ass = new FieldInfo(52, 4);
			public static FieldInfo smf70asl = new FieldInfo(56, 2);
			public static FieldInfo smf70asn = new FieldInfo(58, 2);
			public static FieldInfo smf70bcs = new FieldInfo(60, 4);
			public static FieldInfo smf70bcl = new FieldInfo(64, 2);
			public static FieldInfo smf70bcn = new FieldInfo(66, 2);
			public static FieldInfo smf70bvs = new FieldInfo(68, 4);
			public static FieldInfo smf70bvl = new FieldInfo(72, 2);
			public static FieldInfo smf70bvn = new FieldInfo(74, 2);
			public static FieldInfo smf70cns = new FieldInfo(76, 4);
			public static FieldInfo smf70cnl = new FieldInfo(80, 2);
			public static FieldInfo smf70cnn = new FieldInfo(82, 2);
			public static FieldInfo smf70cos = new FieldInfo(84, 4);
			public static FieldInfo smf70col = new FieldInfo(88, 2);
			public static FieldInfo smf70con = new FieldInfo(90, 2);
			public static FieldInfo smf70tns = new FieldInfo(92, 4);
			public static FieldInfo smf70tnl = new FieldInfo(96, 2);
			public static FieldInfo smf70tnn = new FieldInfo(98, 2);
			public static FieldInfo smf70wcs = new FieldInfo(100, 4);
			public static FieldInfo smf70wcl = new FieldInfo(104, 2);
			public static FieldInfo smf70wcn = new FieldInfo(106, 2);
			/// <summary>
			/// Subtype 2 fields reuse bytes 36 to 67, the same positions as the first four subtype
			/// 1 triplets. The getters pick the meaning by subtype, but these FieldInfo entries
			/// don't, so a caller must check smf70sty before using either group.
			/// </summary>
			public static FieldInfo smf7023s = new FieldInfo(36, 4);
			public static FieldInfo smf7023l = new FieldInfo(40, 2);
			public static FieldInfo smf7023n = new FieldInfo(42, 2);
			public static FieldInfo smf7024s = new FieldInfo(44, 4);
			public static FieldInfo smf7024l = new FieldInfo(48, 2);
			public static FieldInfo smf7024n = new FieldInfo(50, 2);
			public static FieldInfo smf702cs = new FieldInfo(52, 4);
			public static FieldInfo smf702cl = new FieldInfo(56, 2);
			public static FieldInfo smf702cn = new FieldInfo(58, 2);
			public static FieldInfo smf7025s = new FieldInfo(60, 4);
			public static FieldInfo smf7025l = new FieldInfo(64, 2);
			public static FieldInfo smf7025n = new FieldInfo(66, 2);
		}
	}
}
