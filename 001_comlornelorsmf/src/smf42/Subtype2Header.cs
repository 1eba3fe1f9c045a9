using com.lornelor.common;
using System;
using System.Linq;

namespace com.lornelor.smf.smf42
{
	/// <summary>
	/// SMF Record Type 42, Subtype 2 - Catalog Tracking
	/// </summary>
	public class Subtype2Header : SmfData
	{
		/// <summary>
		/// Length of data fields, not including trailing 4-byte length field
		/// </summary>
		public const uint SMF42L2 = 16;
		/// <summary>
		/// Total length of fields in subtype 2
		/// </summary>
		public const uint SMF42S2_LEN = 16;

		/// <summary>
		/// Instances come only through create; the header holds two offset, length and count
		/// triples, 16 bytes in all, matching both SMF42L2 and SMF42S2_LEN.
		/// </summary>
		private Subtype2Header(byte[] Data, int offset, int length) : base(Data, offset, length) { }
		/// <summary>
		/// Create a Subtype2Header object from supplied data
		/// </summary>
		public static Subtype2Header create(byte[] Data, int offset, int length)
		{
			return new Subtype2Header(Data, offset, length);
		}

		// Offset to catalog update section, signed binary 4
		public int? smf42cuo { get { return ConvertSignedBinary4(this.data, 0); } }
		// Length of catalog update section, unsigned binary 2
		public int? smf42cul { get { return ConvertUnsignedBinary2(this.data, 4); } }
		// Number of catalog update sections, unsigned binary 2
		public int? smf42cun { get { return ConvertUnsignedBinary2(this.data, 6); } }
		// Offset to VVDS component sections, signed binary 4
		public int? smf42vlo { get { return ConvertSignedBinary4(this.data, 8); } }
		// Length of VVDS component section(variable), unsigned binary 2
		public int? smf42vll { get { return ConvertUnsignedBinary2(this.data, 12); } }
		// Number of VVDS component sections, unsigned binary 2
		public int? smf42vln { get { return ConvertUnsignedBinary2(this.data, 14); } }

		#region internals
		internal static class Field
		{
			/// <summary>
			/// First group, catalog update sections, occupies bytes 0 to 7; second group, VVDS
			/// component sections, occupies 8 to 15.
			/// </summary>
			internal static FieldInfo smf42cuo = new FieldInfo(0, 4);
			internal static FieldInfo smf42cul = new FieldInfo(4, 2);
			internal static FieldInfo smf42cun = new FieldInfo(6, 2);
			/// <summary>
			/// The VVDS section length is read as one 2-byte value even though the sections are
			/// described as variable.
			/// </summary>
			internal static FieldInfo smf42vlo = new FieldInfo(8, 4);
			internal static FieldInfo smf42vll = new FieldInfo(12, 2);
			internal static FieldInfo smf42vln = new FieldInfo(14, 2);
		}
		#endregion
	}
}
