using com.lornelor.common;
using System;
using System.Linq;

namespace com.lornelor.smf.smf42
{
	/// <summary>
	/// SMF Record Type 42, Subtype 27 - VTOC and Index Tracking
	/// </summary>
	public class Subtype27Header : SmfData
	{
		/// <summary>
		/// Length of data fields, not including trailing 4-byte length field
		/// </summary>
		public const uint SMF4227LEN = 24;

		/// <summary>
		/// Instances come only through create; the header holds three offset, length and count
		/// triples of 8 bytes each.
		/// </summary>
		private Subtype27Header(byte[] Data, int offset, int length) : base(Data, offset, length) { }
		/// <summary>
		/// Create a Subtype27Header object from supplied data
		/// </summary>
		public static Subtype27Header create(byte[] Data, int offset, int length)
		{
			return new Subtype27Header(Data, offset, length);
		}

		// Offset to VTOC or volume index update section, signed binary 4
		public int? smf4227r1 { get { return ConvertSignedBinary4(this.data, 0); } }
		// Length of VTOC or volume index update section, unsigned binary 2
		public int? smf4227r2 { get { return ConvertUnsignedBinary2(this.data, 4); } }
		// Number of update sections, unsigned binary 2
		public int? smf4227r3 { get { return ConvertUnsignedBinary2(this.data, 6); } }
		// Offset to DSCB change section, signed binary 4
		public int? smf4227r4 { get { return ConvertSignedBinary4(this.data, 8); } }
		// Length of DSCB change section, unsigned binary 2
		public int? smf4227r5 { get { return ConvertUnsignedBinary2(this.data, 12); } }
		// Number of DSCB change sections, unsigned binary 2
		public int? smf4227r6 { get { return ConvertUnsignedBinary2(this.data, 14); } }
		// Offset to relocation sections, signed binary 4
		public int? smf4227r7 { get { return ConvertSignedBinary4(this.data, 16); } }
		// Length of relocation sections, unsigned binary 2
		public int? smf4227r8 { get { return ConvertUnsignedBinary2(this.data, 20); } }
		// Number of relocation sections, unsigned binary 2
		public int? smf4227r9 { get { return ConvertUnsignedBinary2(this.data, 22); } }

		#region internals
		internal static class Field
		{
			/// <summary>
			/// Each 8-byte group is a 4-byte offset, a 2-byte length and a 2-byte count: update
			/// sections at 0, DSCB change sections at 8, relocation sections at 16.
			/// </summary>
			internal static FieldInfo smf4227r1 = new FieldInfo(0, 4);
			internal static FieldInfo smf4227r2 = new FieldInfo(4, 2);
			internal static FieldInfo smf4227r3 = new FieldInfo(6, 2);
			internal static FieldInfo smf4227r4 = new FieldInfo(8, 4);
			internal static FieldInfo smf4227r5 = new FieldInfo(12, 2);
			internal static FieldInfo smf4227r6 = new FieldInfo(14, 2);
			/// <summary>
			/// Last field ends at 16 + 4 + 2 + 2 = 24, matching SMF4227LEN; adding a field means
			/// updating that constant.
			/// </summary>
			internal static FieldInfo smf4227r7 = new FieldInfo(16, 4);
			internal static FieldInfo smf4227r8 = new FieldInfo(20, 2);
			internal static FieldInfo smf4227r9 = new FieldInfo(22, 2);
		}
		#endregion
	}
}
