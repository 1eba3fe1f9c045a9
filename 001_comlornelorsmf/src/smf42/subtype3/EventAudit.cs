using com.lornelor.common;
using System;
using System.Linq;

namespace com.lornelor.smf.smf42.subtype3
{
	/// <summary>
	/// SMF Record Type 42 Subtype 3 (Event Audit)
	/// Maps to the Event Audit sections
	/// </summary>
	public class EventAudit : SmfData
	{
		/// <summary>
		/// Total fixed length of a single event audit section
		/// </summary>
		public const uint SMF4203A_LEN = 192;

		/// <summary>
		/// Instances come only through create; one section is 192 bytes, equal to SMF4203A_LEN, the
		/// end of smf42ead at 148 + 44.
		/// </summary>
		private EventAudit(byte[] Data, int offset, int length) : base(Data, offset, length) { }
		/// <summary>
		/// Create a EventAudit object from supplied data
		/// </summary>
		public static EventAudit create(byte[] Data, int offset, int length)
		{
			return new EventAudit(Data, offset, length);
		}

		// Audit ID, alphanumeric, fixed, length 8
		public string smf42eac { get { return ConvertEbcdic(this.data, 0, 8); } }
		// Event return code, unsigned binary 4
		public uint? smf42erc { get { return ConvertUnsignedBinary4(this.data, 8); } }
		// Reason code, unsigned binary 4
		public uint? smf42ers { get { return ConvertUnsignedBinary4(this.data, 12); } }
		// User attribute data, unsigned binary 4
		public uint? smf42eua { get { return ConvertUnsignedBinary4(this.data, 16); } }
		// Volume serial number, EBCDIC, fixed length 6
		public string smf42evo { get { return ConvertEbcdic(this.data, 20, 6); } }
		// Status of volume
		public int? smf42esa { get { return ConvertUnsignedBinary1(this.data, 26); } }
		// Unsigned binary 1
		public int? smf42eos { get { return ConvertUnsignedBinary1(this.data, 28); } }
		// Unsigned binary 1
		public int? smf42ens { get { return ConvertUnsignedBinary1(this.data, 29); } }
		// Unsigned binary 2
		public int? smf42efl { get { return ConvertUnsignedBinary2(this.data, 30); } }
		// Event audit type
		public string smf42ety { get { return ConvertEbcdic(this.data, 32, 8); } }
		// Event name area, fixed length 32
		public string smf42ern { get { return ConvertEbcdic(this.data, 40, 32); } }
		// Length of event name (smf42enm)
		public int? smf42enl { get { return ConvertUnsignedBinary2(this.data, 40); } }
		// Event name, length given by smf42enl
		public string smf42enm { get {
				// The guard keeps the variable-length read within the data; example: smf42enl of
				// 20 needs at least 62 bytes. A null length makes the comparison false, so null is
				// returned.
				if (this.data.Length >= 42 + smf42enl)
				{
					return ConvertEbcdic(this.data, 42, smf42enl);
				}
				return null;
			} }
		// Volume serial number
		public string smf42evl { get { return ConvertEbcdic(this.data, 72, 6); } }
		// System ID
		public string smf42esy { get { return ConvertEbcdic(this.data, 80, 8); } }
		// EBCDIC, fixed length 12
		public string smf42est { get { return ConvertEbcdic(this.data, 88, 12); } }
		// Data set name
		public string smf42esd { get { return ConvertEbcdic(this.data, 104, 44); } }
		// Data component name
		public string smf42ead { get { return ConvertEbcdic(this.data, 148, 44); } }

		#region internals
		internal static class Field
		{
			internal static FieldInfo smf42eac = new FieldInfo(0, 8);
			internal static FieldInfo smf42erc = new FieldInfo(8, 4);
			internal static FieldInfo smf42ers = new FieldInfo(12, 4);
			internal static FieldInfo smf42eua = new FieldInfo(16, 4);
			internal static FieldInfo smf42evo = new FieldInfo(20, 6);
			internal static FieldInfo smf42esa = new FieldInfo(26, 1);
			/// <summary>
			/// Byte 27 is skipped between smf42esa and smf42eos.
			/// </summary>
			internal static FieldInfo smf42eos = new FieldInfo(28, 1);
			internal static FieldInfo smf42ens = new FieldInfo(29, 1);
			internal static FieldInfo smf42efl = new FieldInfo(30, 2);
			internal static FieldInfo smf42ety = new FieldInfo(32, 8);
			/// <summary>
			/// smf42ern, smf42enl and smf42enm overlap: the 32-byte area at 40 starts with a 2-byte
			/// length followed by the name.
			/// </summary>
			internal static FieldInfo smf42ern = new FieldInfo(40, 32);
			internal static FieldInfo smf42enl = new FieldInfo(40, 2);
			/// <summary>
			/// Length 0 marks a variable field; its real length comes from smf42enl at read time.
			/// </summary>
			internal static FieldInfo smf42enm = new FieldInfo(42, 0);
			internal static FieldInfo smf42evl = new FieldInfo(72, 6);
			internal static FieldInfo smf42esy = new FieldInfo(80, 8);
			internal static FieldInfo smf42est = new FieldInfo(88, 12);
			internal static FieldInfo smf42esd = new FieldInfo(104, 44);
			internal static FieldInfo smf42ead = new FieldInfo(148, 44);
		}
		#endregion
	}
}
