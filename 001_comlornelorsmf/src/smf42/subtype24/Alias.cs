/*
 * Reads a length-prefixed EBCDIC name: an unsigned 2-byte length at offset 0, then the name bytes
 * from offset 2. The name is returned only when this.data is long enough to hold them.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype24
{
	public class Alias : SmfData
	{
		new static internal class Field
		{
			public static FieldInfo smf42pal = new FieldInfo(0, 2);
			public static FieldInfo smf42pan = new FieldInfo(2, 0);    // May be variable length
		}

		private Alias(byte[] Data, int offset, int length)
				: base(Data, offset, length)
		{
		}
		public int? smf42pal { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf42pal.offset); } } 
		public string smf42pan
		{
			get
			{
				int length = this.data.Length;
				// For example, with smf42pal 8 the data needs at least 10 bytes, and a 9-byte
				// buffer returns null. A null smf42pal makes 2 + null null, so the comparison is
				// false and null is returned.
				if ((length >= (2 + this.smf42pal)) && (this.smf42pal != null) )
				{
					return MfData.ConvertEbcdic(this.data, Field.smf42pan.offset, this.smf42pal);
				}
				else
				{
					return null;
				}
			}
		}

		public static Alias create(byte[] Data, int offset, int length)
		{
			return new Alias(Data, offset, length);
		}
	}
}
