/*
 * Follows the same on-demand pattern on a smaller header: a signed 4-byte value, two unsigned
 * 2-byte values, then one EBCDIC byte, all read from this.data at their Field offsets, with create
 * as the public entry point.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf42
{
	public class Subtype23Header : SmfData
	{
		/// <summary>
		/// Covers bytes 0 to 7 (4+2+2); smf4223end sits at offset 8, just past that count.
		/// </summary>
		public const uint SMF4223LEN = 8;

		new static internal class Field
		{
			public static FieldInfo smf4223sec = new FieldInfo(0, 4);
			public static FieldInfo smf4223lsc = new FieldInfo(4, 2);
			public static FieldInfo smf4223nsc = new FieldInfo(6, 2);
			public static FieldInfo smf4223end = new FieldInfo(8, 1);
		}

		private Subtype23Header(byte[] Data, int offset, int length)
				: base(Data, offset, length)
		{
		}
		public int? smf4223sec { get { return MfData.ConvertSignedBinary4(this.data, Field.smf4223sec.offset); } }
		public int? smf4223lsc { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf4223lsc.offset); } }
		public int? smf4223nsc { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf4223nsc.offset); } }
		public string smf4223end { get { return MfData.ConvertEbcdic(this.data, Field.smf4223end.offset, Field.smf4223end.length); } }

		public static Subtype23Header create(byte[] Data, int offset, int length)
		{
			return new Subtype23Header(Data, offset, length);
		}
	}
}
