using com.lornelor.common;
using System;
using System.Linq;

namespace com.lornelor.smf.smf42.subtype4
{
	/// <summary>
	/// SMF Record Type 42 Subtype 4
	/// Maps to the Concurrent Session SSID header
	/// </summary>
	public class ConcurrentCopySsidHeader : SmfData
	{
		/// <summary>
		/// Total fixed length of the SSID header
		/// </summary>
		public const uint S42CSIDH_LEN = 24;

		/// <summary>
		/// Instances come only through create; fields end at 20 within the 24 bytes given by
		/// S42CSIDH_LEN.
		/// </summary>
		private ConcurrentCopySsidHeader(byte[] Data, int offset, int length) : base(Data, offset, length) { }
		/// <summary>
		/// Create a ConcurrentCopySsidHeader object from supplied data
		/// </summary>
		public static ConcurrentCopySsidHeader create(byte[] Data, int offset, int length)
		{
			return new ConcurrentCopySsidHeader(Data, offset, length);
		}

		// Signed binary 4
		public int? s42csnxt { get { return ConvertSignedBinary4(this.data, 0); } }
		// Unsigned binary 2
		public int? s42csid { get { return ConvertUnsignedBinary2(this.data, 4); } }
		// Unsigned binary 1
		public int? s42csidp { get { return ConvertUnsignedBinary1(this.data, 6); } }
		// Unsigned binary 4
		public uint? s42csmsf { get { return ConvertUnsignedBinary4(this.data, 8); } }
		// Offset, signed binary 4
		public int? s42csvlo { get { return ConvertSignedBinary4(this.data, 12); } }
		// Number of entries, unsigned binary 2
		public int? s42csvln { get { return ConvertUnsignedBinary2(this.data, 16); } }
		// Length of entry, unsigned binary 2
		public int? s42csvll { get { return ConvertUnsignedBinary2(this.data, 18); } }

		#region internals
		internal static class Field
		{
			/// <summary>
			/// Byte 7 is skipped after s42csidp, so s42csmsf starts at 8.
			/// </summary>
			internal static FieldInfo s42csnxt = new FieldInfo(0, 4);
			internal static FieldInfo s42csid = new FieldInfo(4, 2);
			internal static FieldInfo s42csidp = new FieldInfo(6, 1);
			internal static FieldInfo s42csmsf = new FieldInfo(8, 4);
			/// <summary>
			/// Offset, number and entry length follow at 12, 16 and 18; note the count comes before
			/// the length here, unlike the header triples elsewhere.
			/// </summary>
			internal static FieldInfo s42csvlo = new FieldInfo(12, 4);
			internal static FieldInfo s42csvln = new FieldInfo(16, 2);
			internal static FieldInfo s42csvll = new FieldInfo(18, 2);
		}
		#endregion
	}
}
