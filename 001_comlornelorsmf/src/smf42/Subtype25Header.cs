using com.lornelor.common;
using System;
using System.Linq;

namespace com.lornelor.smf.smf42
{
	/// <summary>
	/// SMF Record Type 42, Subtype 25 - Tape Mount enhanced audit
	/// </summary>
	public class Subtype25Header : SmfData
	{
		/// <summary>
		/// Length of data fields, not including trailing 4-byte length field
		/// </summary>
		public const uint SMF42QL = 24;

		/// <summary>
		/// Offsets read by this header are relative to its own data; it holds three offset, length
		/// and count triples for the user, operator and unique sections.
		/// </summary>
		private Subtype25Header(byte[] Data, int offset, int length) : base(Data, offset, length) { }
		/// <summary>
		/// Create a Subtype25Header object from supplied data
		/// </summary>
		public static Subtype25Header create(byte[] Data, int offset, int length)
		{
			return new Subtype25Header(Data, offset, length);
		}

		// Offset to user data area, signed binary 4
		public int? smf42qn1 { get { return ConvertSignedBinary4(this.data, 0); } }
		// Length of user data area, unsigned binary 2
		public int? smf42qn2 { get { return ConvertUnsignedBinary2(this.data, 4); } }
		// Number of user data occurrences, unsigned binary 2
		public int? smf42qn3 { get { return ConvertUnsignedBinary2(this.data, 6); } }
		// Offset to operator identification area, signed binary 4
		public int? smf42qn4 { get { return ConvertSignedBinary4(this.data, 8); } }
		// Length of operator identification area, unsigned binary 2
		public int? smf42qn5 { get { return ConvertUnsignedBinary2(this.data, 12); } }
		// Number of operator identification occurrences, unsigned binary 2
		public int? smf42qn6 { get { return ConvertUnsignedBinary2(this.data, 14); } }
		// Offset to unique data section, signed binary 4
		public int? smf42qn7 { get { return ConvertSignedBinary4(this.data, 16); } }
		// Length of unique data section, unsigned binary 2
		public int? smf42qn8 { get { return ConvertUnsignedBinary2(this.data, 20); } }
		// Number of unique section occurrences, unsigned binary 2
		public int? smf42qn9 { get { return ConvertUnsignedBinary2(this.data, 22); } }

		#region internals
		internal static class Field
		{
			/// <summary>
			/// Offsets here must match the getters above: each triple is 8 bytes, a 4-byte offset
			/// then two 2-byte values, giving 24 bytes in all, equal to SMF42QL.
			/// </summary>
			internal static FieldInfo smf42qn1 = new FieldInfo(0, 4);
			internal static FieldInfo smf42qn2 = new FieldInfo(4, 2);
			internal static FieldInfo smf42qn3 = new FieldInfo(6, 2);
			/// <summary>
			/// Second triple starts at 8, so the operator area fields sit at 8, 12 and 14.
			/// </summary>
			internal static FieldInfo smf42qn4 = new FieldInfo(8, 4);
			internal static FieldInfo smf42qn5 = new FieldInfo(12, 2);
			internal static FieldInfo smf42qn6 = new FieldInfo(14, 2);
			/// <summary>
			/// Third triple starts at 16; the last field ends at 24, which is the SMF42QL constant.
			/// </summary>
			internal static FieldInfo smf42qn7 = new FieldInfo(16, 4);
			internal static FieldInfo smf42qn8 = new FieldInfo(20, 2);
			internal static FieldInfo smf42qn9 = new FieldInfo(22, 2);
		}
		#endregion
	}
}
