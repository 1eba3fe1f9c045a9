using com.lornelor.common;
using System;
using System.Linq;

namespace com.lornelor.smf.smf42.subtype27
{
	/// <summary>
	/// SMF Record Type 42, Subtype 27 - VTOC and Index Tracking
	/// Maps to the DSCB Change section of Subtype 27 records (SMF420RB).
	/// </summary>
	public class DscbChangeSection : SmfData
	{
		/// <summary>
		/// Length of data fields, not including trailing 4-byte length field
		/// </summary>
		public const uint SMF420RB_LEN = 140;

		/// <summary>
		/// Instances come only through create; the section spans 140 bytes, equal to SMF420RB_LEN.
		/// </summary>
		private DscbChangeSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }
		/// <summary>
		/// Create a DscbChangeSection object from supplied data
		/// </summary>
		public static DscbChangeSection create(byte[] Data, int offset, int length)
		{
			return new DscbChangeSection(Data, offset, length);
		}

		// Data for changed DSCB, byte string, fixed length 140
		public byte[] smf42rdscb { get { return ConvertData(this.data, 0, 140); } }
		// DSCB key, alphanumeric, fixed length 44 bytes
		public string smf42rkey { get { return ConvertEbcdic(this.data, 0, 44); } }
		// DSCB contents, byte string, fixed length 96
		public byte[] smf42rdsc { get { return ConvertData(this.data, 44, 96); } }

		#region internals
		internal static class Field
		{
			/// <summary>
			/// smf42rdscb covers the whole section and overlaps the two fields below: key at 0 for
			/// 44 bytes, then contents at 44 for 96, so 44 + 96 = 140.
			/// </summary>
			internal static FieldInfo smf42rdscb = new FieldInfo(0, 140);
			/// <summary>
			/// Key and whole-DSCB entries share offset 0; changing one layout means rechecking the
			/// overlap.
			/// </summary>
			internal static FieldInfo smf42rkey = new FieldInfo(0, 44);
			internal static FieldInfo smf42rdsc = new FieldInfo(44, 96);
		}
		#endregion
	}
}
