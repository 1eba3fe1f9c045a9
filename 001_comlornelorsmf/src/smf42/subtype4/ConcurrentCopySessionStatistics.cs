using com.lornelor.common;
using NodaTime;
using System;
using System.Linq;

namespace com.lornelor.smf.smf42.subtype4
{
	/// <summary>
	/// SMF Record Type 42 Subtype 4
	/// Maps to the Concurrent Copy session statistics section
	/// </summary>
	public class ConcurrentCopySessionStatistics : SmfData
	{
		/// <summary>
		/// Total fixed length of a single session statistics section
		/// </summary>
		public const uint SMF4204C_LEN = 64;

		/// <summary>
		/// Instances come only through create; the fields end at 56 within the 64-byte section
		/// given by SMF4204C_LEN.
		/// </summary>
		private ConcurrentCopySessionStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) { }
		/// <summary>
		/// Create a ConcurrentCopySessionStatistics object from supplied data
		/// </summary>
		public static ConcurrentCopySessionStatistics create(byte[] Data, int offset, int length)
		{
			return new ConcurrentCopySessionStatistics(Data, offset, length);
		}

		// Concurrent copy session ID
		public uint? s42ccid { get { return ConvertUnsignedBinary4(this.data, 0); } }
		// Concurrent copy session request
		public string s42ccrqs { get { return ConvertEbcdic(this.data, 4, 2); } }
		// Concurrent copy session type
		public string s42ccts { get { return ConvertEbcdic(this.data, 6, 1); } }
		// Concurrent copy session job name
		public string s42ccjnm { get { return ConvertEbcdic(this.data, 8, 8); } }
		// Concurrent copy session job number
		public string s42ccjno { get { return ConvertEbcdic(this.data, 16, 8); } }
		// Concurrent copy session start time
		public ZonedDateTime? s42ccsst { get { return Binary8xStckTime(this.data, 24); } }
		/// <summary>
		/// The raw getter reads the same 8 bytes as s42ccsst, so the stored value is available even
		/// when the conversion to a time gives null.
		/// </summary>
		public ulong? s42ccsstRawValue { get { return ConvertUnsignedBinary8(this.data, 24); } }
		// Concurrent copy session end time
		public ZonedDateTime? s42cceit { get { return Binary8xStckTime(this.data, 32); } }
		/// <summary>
		/// Same 8 bytes at 32 as s42cceit, returned unconverted.
		/// </summary>
		public ulong? s42cceitRawValue { get { return ConvertUnsignedBinary8(this.data, 32); } }
		// Concurrent copy session time
		public ZonedDateTime? s42ccset { get { return Binary8xStckTime(this.data, 40); } }
		/// <summary>
		/// Same 8 bytes at 40 as s42ccset, returned unconverted.
		/// </summary>
		public ulong? s42ccsetRawValue { get { return ConvertUnsignedBinary8(this.data, 40); } }
		// Concurrent copy session SIDP offset
		public int? s42ccsso { get { return ConvertSignedBinary4(this.data, 48); } }
		// Concurrent copy session SIDP number of entries
		public int? s42ccssn { get { return ConvertUnsignedBinary2(this.data, 52); } }
		// Concurrent copy session SIDP length of entry
		public int? s42ccssl { get { return ConvertUnsignedBinary2(this.data, 54); } }

		#region internals
		internal static class Field
		{
			internal static FieldInfo s42ccid = new FieldInfo(0, 4);
			internal static FieldInfo s42ccrqs = new FieldInfo(4, 2);
			/// <summary>
			/// Byte 7 is skipped after the one-byte session type.
			/// </summary>
			internal static FieldInfo s42ccts = new FieldInfo(6, 1);
			internal static FieldInfo s42ccjnm = new FieldInfo(8, 8);
			internal static FieldInfo s42ccjno = new FieldInfo(16, 8);
			internal static FieldInfo s42ccsst = new FieldInfo(24, 8);
			internal static FieldInfo s42cceit = new FieldInfo(32, 8);
			internal static FieldInfo s42ccset = new FieldInfo(40, 8);
			internal static FieldInfo s42ccsso = new FieldInfo(48, 4);
			internal static FieldInfo s42ccssn = new FieldInfo(52, 2);
			internal static FieldInfo s42ccssl = new FieldInfo(54, 2);
		}
		#endregion
	}
}
