/*
 * Decodes a 24-byte header of nine numeric fields, laid out as three repeats of a signed 4-byte
 * value followed by two unsigned 2-byte values. Each property reads this.data at its Field offset
 * through an MfData converter on every access, and nothing is cached. No end-marker field follows
 * the numeric fields here.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf42
{
	public class Subtype24Header : SmfData
	{
		/// <summary>
		/// Equals where the last field ends: smf42pn9 at offset 22 plus 2 bytes gives 24.
		/// </summary>
		public const uint SMF42PL = 24;
		/// <summary>
		/// The new modifier makes unqualified Field references in this class resolve to this table,
		/// so offsets here are independent of any inherited Field.
		/// </summary>
		new static internal class Field
		{
			public static FieldInfo smf42pn1 = new FieldInfo(0, 4);
			public static FieldInfo smf42pn2 = new FieldInfo(4, 2);
			public static FieldInfo smf42pn3 = new FieldInfo(6, 2);
			public static FieldInfo smf42pn4 = new FieldInfo(8, 4);
			public static FieldInfo smf42pn5 = new FieldInfo(12, 2);
			public static FieldInfo smf42pn6 = new FieldInfo(14, 2);
			public static FieldInfo smf42pn7 = new FieldInfo(16, 4);
			public static FieldInfo smf42pn8 = new FieldInfo(20, 2);
			public static FieldInfo smf42pn9 = new FieldInfo(22, 2);
		}

		private Subtype24Header(byte[] Data, int offset, int length)
				: base(Data, offset, length)
		{
		}
		public int? smf42pn1 { get { return MfData.ConvertSignedBinary4(this.data, Field.smf42pn1.offset); } }
		public int? smf42pn2 { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf42pn2.offset); } }
		public int? smf42pn3 { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf42pn3.offset); } }
		public int? smf42pn4 { get { return MfData.ConvertSignedBinary4(this.data, Field.smf42pn4.offset); } }
		public int? smf42pn5 { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf42pn5.offset); } }
		public int? smf42pn6 { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf42pn6.offset); } }
		public int? smf42pn7 { get { return MfData.ConvertSignedBinary4(this.data, Field.smf42pn7.offset); } }
		public int? smf42pn8 { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf42pn8.offset); } }
		public int? smf42pn9 { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf42pn9.offset); } }

		public static Subtype24Header create(byte[] Data, int offset, int length)
		{
			return new Subtype24Header(Data, offset, length);
		}
	}
}
