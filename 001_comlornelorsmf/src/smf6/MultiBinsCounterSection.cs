/*
 * Decodes an eight-byte entry made of four unsigned integers from a byte buffer. Each field is
 * read through an SmfData helper at the offset listed in Field, every time its property is read.
 */
namespace com.lornelor.smf.smf6
{
	using com.lornelor.common;
	using NodaTime;
	
	public class MultiBinsCounterSection : SmfData
	{
		private MultiBinsCounterSection(byte[] Data, int offset, int length)
			: base(Data, offset, length)
		{
		}
		
		public int? smf6bnno
		{
		 	get { return ConvertUnsignedBinary1(data, Field.smf6bnno.offset); }
		}
		public int? smf6bnct
		{
		 	// The field is three bytes wide, so the result stays below 16,777,216 and fits in
		 	// int?.
		 	get { return ConvertUnsignedBinary3(data, Field.smf6bnct.offset); }
		}
		public int? smf6bnle
		{
		 	get { return ConvertUnsignedBinary2(data, Field.smf6bnle.offset); }
		}
		public int? smf6bnwi
		{
		 	get { return ConvertUnsignedBinary2(data, Field.smf6bnwi.offset); }
		}
		
		/// <summary>
		/// Factory over the private constructor; it passes the buffer, offset and length unchanged
		/// to SmfData.
		/// </summary>
		public static MultiBinsCounterSection create(byte[] Data, int offset, int length)
		{
			return new MultiBinsCounterSection(Data, offset, length);
		}
		
		internal static class Field
		{
			public static FieldInfo smf6bnno = new FieldInfo(0, 1);
			public static FieldInfo smf6bnct = new FieldInfo(1, 3);
			public static FieldInfo smf6bnle = new FieldInfo(4, 2);
			public static FieldInfo smf6bnwi = new FieldInfo(6, 2);
		}
	}
}
