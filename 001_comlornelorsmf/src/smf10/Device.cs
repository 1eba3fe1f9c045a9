/*
 * Reads two unsigned two-byte fields from a byte range, smf10dut at offset 0 and smf10cua at
 * offset 2, decoding them on each access; instances come only from create.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf10
{
	public class Device : SmfData
	{
		private Device(byte[] Data, int offset, int length) : base(Data, offset, length) { }

		public int? smf10dut { get { return ConvertUnsignedBinary2(data, Field.smf10dut); } }

		public int? smf10cua { get { return ConvertUnsignedBinary2(data, Field.smf10cua); } }

		public new static Device create(byte[] Data, int offset, int length)
		{
			return new Device(Data, offset, length);
		}

		internal static class Field
		{
			public static FieldInfo smf10dut = new FieldInfo(0, 2);
			public static FieldInfo smf10cua = new FieldInfo(2, 2);
		}
	}
}
