/*
 * Reads a length-prefixed EBCDIC name: an unsigned 2-byte length at offset 0, followed by that
 * many bytes from offset 2. It uses the same layout and guard as Alias and reads this.data on each
 * access.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype25
{
	public class OriginalName : SmfData
	{
		new static internal class Field
		{
			public static FieldInfo smf42qol = new FieldInfo(0, 2);
			public static FieldInfo smf42qon = new FieldInfo(2, 0);    // May be variable length
		}

		private OriginalName(byte[] Data, int offset, int length)
				: base(Data, offset, length)
		{
		}
		public int? smf42qol { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf42qol.offset); } } 
		public string smf42qon
		{
			get
			{
				int length = this.data.Length;
				// For example, smf42qol 5 needs at least 7 bytes. With fewer bytes, or a null
				// length, the getter returns null without calling ConvertEbcdic.
				if ((length >= (2 + this.smf42qol)) && (this.smf42qol != null) )
				{
					return MfData.ConvertEbcdic(this.data, Field.smf42qon.offset, this.smf42qol);
				}
				else
				{
					return null;
				}
			}
		}

		public static OriginalName create(byte[] Data, int offset, int length)
		{
			return new OriginalName(Data, offset, length);
		}
	}
}
