/*
 * Decodes a section of five fixed EBCDIC fields, then an unsigned 2-byte length at offset 74, then
 * a variable-length EBCDIC name at offset 76 whose size comes from that length. Unlike
 * MemberAddReplace there is no flag byte, so the name follows the length directly. Each property
 * reads this.data through MfData on every access.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype25
{
	public class MemberRename : SmfData
	{
		new static internal class Field
		{
			public static FieldInfo smf42qjb = new FieldInfo(0, 8);
			public static FieldInfo smf42qst = new FieldInfo(8, 8);
			public static FieldInfo smf42qpr = new FieldInfo(16, 8);
			public static FieldInfo smf42qds = new FieldInfo(24, 44);
			public static FieldInfo smf42qvs = new FieldInfo(68, 6);
			public static FieldInfo smf42qml = new FieldInfo(74, 2);
			public static FieldInfo smf42qmn = new FieldInfo(76, 0);    // May be variable length
		}

		private MemberRename(byte[] Data, int offset, int length)
				: base(Data, offset, length)
		{
		}
		public string smf42qjb { get { return MfData.ConvertEbcdic(this.data, Field.smf42qjb.offset, Field.smf42qjb.length); } }
		public string smf42qst { get { return MfData.ConvertEbcdic(this.data, Field.smf42qst.offset, Field.smf42qst.length); } }
		public string smf42qpr { get { return MfData.ConvertEbcdic(this.data, Field.smf42qpr.offset, Field.smf42qpr.length); } }
		public string smf42qds { get { return MfData.ConvertEbcdic(this.data, Field.smf42qds.offset, Field.smf42qds.length); } }
		public string smf42qvs { get { return MfData.ConvertEbcdic(this.data, Field.smf42qvs.offset, Field.smf42qvs.length); } }
		public int? smf42qml { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf42qml.offset); } } 
		public string smf42qmn
		{
			get
			{
				int length = this.data.Length;
				// The literal 76 repeats the smf42qmn offset and must change with it. With
				// smf42qml 12 the data needs 88 bytes. A null length fails the lifted comparison,
				// so null is returned.
				if ((length >= (76 + this.smf42qml)) && (this.smf42qml != null) )
				{
					return MfData.ConvertEbcdic(this.data, Field.smf42qmn.offset, this.smf42qml);
				}
				else
				{
					return null;
				}
			}
		}

		public static MemberRename create(byte[] Data, int offset, int length)
		{
			return new MemberRename(Data, offset, length);
		}
	}
}
