/*
 * Decodes a section holding five fixed EBCDIC fields, an unsigned 2-byte name length, a flag byte
 * and a variable-length EBCDIC name at offset 80. The flag byte smf42pf1 feeds the two bool?
 * properties, and smf42pml sets how many bytes smf42pmn reads. Every property decodes from
 * this.data on each access through MfData, and create is the public way to build an instance.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype24
{
	public class MemberAddReplace : SmfData
	{
		public const uint SMF42PXA = 0x80;				/* Master only for a PDSE */
		public const uint SMF42PAD = 0x40;				/* An ADD has been directed */
		new static internal class Field
		{
			public static FieldInfo smf42pjb = new FieldInfo(0, 8);
			public static FieldInfo smf42pst = new FieldInfo(8, 8);
			public static FieldInfo smf42ppr = new FieldInfo(16, 8);
			public static FieldInfo smf42pds = new FieldInfo(24, 44);
			public static FieldInfo smf42pvs = new FieldInfo(68, 6);
			public static FieldInfo smf42pml = new FieldInfo(74, 2);
			/// <summary>
			/// Bytes 77 to 79 after this flag byte are not mapped; the name starts at 80.
			/// </summary>
			public static FieldInfo smf42pf1 = new FieldInfo(76, 1);
			public static FieldInfo smf42pmn = new FieldInfo(80, 0);    // May be variable length
		}

		private MemberAddReplace(byte[] Data, int offset, int length)
				: base(Data, offset, length)
		{
		}
		public string smf42pjb { get { return MfData.ConvertEbcdic(this.data, Field.smf42pjb.offset, Field.smf42pjb.length); } }
		public string smf42pst { get { return MfData.ConvertEbcdic(this.data, Field.smf42pst.offset, Field.smf42pst.length); } }
		public string smf42ppr { get { return MfData.ConvertEbcdic(this.data, Field.smf42ppr.offset, Field.smf42ppr.length); } }
		public string smf42pds { get { return MfData.ConvertEbcdic(this.data, Field.smf42pds.offset, Field.smf42pds.length); } }
		public string smf42pvs { get { return MfData.ConvertEbcdic(this.data, Field.smf42pvs.offset, Field.smf42pvs.length); } }
		public int? smf42pml { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf42pml.offset); } } 
		public int? smf42pf1 { get { return MfData.ConvertUnsignedBinary1(this.data, Field.smf42pf1.offset); } } 
		/// <summary>
		/// A null flag byte yields null instead of reading .Value of an empty int?, which would
		/// throw.
		/// </summary>
		public bool? smf42pxa { get { return this.smf42pf1 == null ? (bool?)null : MfData.ConvertFlag(this.data, this.smf42pf1.Value, SMF42PXA); } }
		public bool? smf42pad { get { return this.smf42pf1 == null ? (bool?)null : MfData.ConvertFlag(this.data, this.smf42pf1.Value, SMF42PAD); } }
		public string smf42pmn
		{
			get
			{
				int length = this.data.Length;
				// The literal 80 repeats the smf42pmn offset and must change with it. With
				// smf42pml 8 the data needs 88 bytes, so an 87-byte buffer returns null. A null
				// smf42pml makes the sum null and the comparison false.
				if ((length >= (80 + this.smf42pml)) && (this.smf42pml != null) )
				{
					return MfData.ConvertEbcdic(this.data, Field.smf42pmn.offset, this.smf42pml);
				}
				else
				{
					return null;
				}
			}
		}

		public static MemberAddReplace create(byte[] Data, int offset, int length)
		{
			return new MemberAddReplace(Data, offset, length);
		}
	}
}
