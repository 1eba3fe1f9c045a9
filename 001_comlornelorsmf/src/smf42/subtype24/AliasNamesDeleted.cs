/*
 * Exposes two fields of a small section, each read from this.data on every access: an unsigned
 * 2-byte number at offset 0, and a one-byte field at offset 2 returned as a raw byte array through
 * MfData.ConvertData.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype24
{
	public class AliasNamesDeleted : SmfData
	{
		new static internal class Field
		{
			public static FieldInfo smf42pna = new FieldInfo(0, 2);
			public static FieldInfo smf42paa = new FieldInfo(2, 1);
		}

		private AliasNamesDeleted(byte[] Data, int offset, int length)
				: base(Data, offset, length)
		{
		}
		public int? smf42pna { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf42pna.offset); } } 
		/// <summary>
		/// The length comes from the Field table, so exactly one byte at offset 2 is requested,
		/// whatever the value of smf42pna.
		/// </summary>
		public byte[] smf42paa { get { return MfData.ConvertData(this.data, Field.smf42paa.offset, Field.smf42paa.length); } }

		public static AliasNamesDeleted create(byte[] Data, int offset, int length)
		{
			return new AliasNamesDeleted(Data, offset, length);
		}
	}
}
