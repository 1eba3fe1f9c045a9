/*
 * Reads two consecutive two-byte unsigned fields at offsets 0 and 2 from the Field table. Each
 * getter calls ConvertUnsignedBinary2 on every access, and instances can be created only through
 * create.
 */
namespace com.lornelor.smf.smf6
{
	using com.lornelor.common;
	using NodaTime;
	
	public class MultiBinsHeaderSection : SmfData
	{
		private MultiBinsHeaderSection(byte[] Data, int offset, int length)
			: base(Data, offset, length)
		{
		}
		
		public int? smf6bnln
		{
		 	get { return ConvertUnsignedBinary2(data, Field.smf6bnln.offset); }
		}
		public int? smf6bnum
		{
		 	get { return ConvertUnsignedBinary2(data, Field.smf6bnum.offset); }
		}
		
		public static MultiBinsHeaderSection create(byte[] Data, int offset, int length)
		{
			return new MultiBinsHeaderSection(Data, offset, length);
		}
		
		internal static class Field
		{
			public static FieldInfo smf6bnln = new FieldInfo(0, 2);
			public static FieldInfo smf6bnum = new FieldInfo(2, 2);
		}
	}
}
