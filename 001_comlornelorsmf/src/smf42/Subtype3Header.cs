using com.lornelor.common;
using System;
using System.Linq;

namespace com.lornelor.smf.smf42
{
	/// <summary>
	/// SMF Record Type 42, Subtype 3 - Event Audit
	/// </summary>
	public class Subtype3Header : SmfData
	{
		/// <summary>
		/// Length of data fields, not including trailing 4-byte length field
		/// </summary>
		public const uint SMF42L3 = 8;
		/// <summary>
		/// Total length of fields in subtype 3
		/// </summary>
		public const uint SMF42S3_LEN = 8;

		/// <summary>
		/// Instances come only through create; the header is one triple of 8 bytes, matching
		/// SMF42L3 and SMF42S3_LEN.
		/// </summary>
		private Subtype3Header(byte[] Data, int offset, int length) : base(Data, offset, length) { }
		/// <summary>
		/// Create a Subtype3Header object from supplied data
		/// </summary>
		public static Subtype3Header create(byte[] Data, int offset, int length)
		{
			return new Subtype3Header(Data, offset, length);
		}

		// Offset to audit sections, signed binary 4
		public int? smf42eao { get { return ConvertSignedBinary4(this.data, 0); } }
		// Length of audit section, unsigned binary 2
		public int? smf42eal { get { return ConvertUnsignedBinary2(this.data, 4); } }
		// Number of audit sections, unsigned binary 2
		public int? smf42ean { get { return ConvertUnsignedBinary2(this.data, 6); } }

		#region internals
		internal static class Field
		{
			/// <summary>
			/// Offset takes bytes 0 to 3, then length at 4 and count at 6; the total must stay
			/// equal to the two length constants.
			/// </summary>
			internal static FieldInfo smf42eao = new FieldInfo(0, 4);
			internal static FieldInfo smf42eal = new FieldInfo(4, 2);
			internal static FieldInfo smf42ean = new FieldInfo(6, 2);
		}
		#endregion
	}
}
