/*
 * Decodes one entry of a CICS monitoring dictionary, whose fields cover bytes 0 to 25. It reads
 * names and an identifier as EBCDIC text and three unsigned two-byte numbers, each at a fixed
 * offset every time a property is used. Field repeats the same offsets and lengths, e.g. cmodhead
 * at (18, 8). Instances come only from create.
 */
using com.lornelor.common;

namespace com.lornelor.smf.cics.monitoring
{
	public class DictionaryEntry : SmfData
	{
		private DictionaryEntry(byte[] Data, int offset, int length) : base(Data, offset, length)
		{
		}

		public string cmodname
		{
			get
			{
				return MfData.ConvertEbcdic(data, 0, 8);
			}
		}

		public string cmodtype
		{
			get
			{
				return MfData.ConvertEbcdic(data, 8, 1);
			}
		}

		public string cmodidnt
		{
			get
			{
				return MfData.ConvertEbcdic(data, 9, 3);
			}
		}

		public int? cmodleng
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, 12);
			}
		}

		public int? cmodconn
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, 14);
			}
		}

		public int? cmodofst
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, 16);
			}
		}

		public string cmodhead
		{
			get
			{
				return MfData.ConvertEbcdic(data, 18, 8);
			}
		}

		internal static class Field
		{
			public static FieldInfo cmodname = new FieldInfo( 0, 8);
			public static FieldInfo cmodtype = new FieldInfo( 8, 1);
			public static FieldInfo cmodidnt = new FieldInfo( 9, 3);
			public static FieldInfo cmodleng = new FieldInfo(12, 2);
			public static FieldInfo cmodconn = new FieldInfo(14, 2);
			public static FieldInfo cmodofst = new FieldInfo(16, 2);
			public static FieldInfo cmodhead = new FieldInfo(18, 8);
		}

		public static DictionaryEntry create(byte[] Data, int offset, int length)
		{
			return new DictionaryEntry(Data, offset, length); ;
		}
	}
}
