/*
 * Wraps a byte section as a fixed header and decodes its fields through MfData converters each
 * time a property is read from this.data. The Field table supplies each offset and length. The
 * layout is two groups, each a signed 4-byte value followed by two unsigned 2-byte values, then
 * one EBCDIC byte. The constructor is private, so create is the public way to build one.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf42
{
	public class Subtype22Header : SmfData
	{
		/// <summary>
		/// Matches the byte count of the six numeric fields: 4+2+2+4+2+2 = 16.
		/// </summary>
		public const uint SMF4222LEN = 16;

		/// <summary>
		/// Declared new so that an unqualified Field inside this class binds to this table and not
		/// to any inherited Field.
		/// </summary>
		new static internal class Field
		{
			public static FieldInfo smf4222aud = new FieldInfo(0, 4);
			public static FieldInfo smf4222lad = new FieldInfo(4, 2);
			public static FieldInfo smf4222nad = new FieldInfo(6, 2);
			public static FieldInfo smf4222rec = new FieldInfo(8, 4);
			public static FieldInfo smf4222lrc = new FieldInfo(12, 2);
			public static FieldInfo smf4222nrc = new FieldInfo(14, 2);
			/// <summary>
			/// Starts at offset 16, equal to SMF4222LEN, so it reads the first byte after the
			/// counted fields.
			/// </summary>
			public static FieldInfo smf4222end = new FieldInfo(16, 1);
		}

		private Subtype22Header(byte[] Data, int offset, int length)
				: base(Data, offset, length)
		{
		}
		public int? smf4222aud { get { return MfData.ConvertSignedBinary4(this.data, Field.smf4222aud.offset); } }
		public int? smf4222lad { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf4222lad.offset); } }
		public int? smf4222nad { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf4222nad.offset); } }
		public int? smf4222rec { get { return MfData.ConvertSignedBinary4(this.data, Field.smf4222rec.offset); } }
		public int? smf4222lrc { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf4222lrc.offset); } }
		public int? smf4222nrc { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf4222nrc.offset); } }
		public string smf4222end { get { return MfData.ConvertEbcdic(this.data, Field.smf4222end.offset, Field.smf4222end.length); } }

		public static Subtype22Header create(byte[] Data, int offset, int length)
		{
			return new Subtype22Header(Data, offset, length);
		}
	}
}
