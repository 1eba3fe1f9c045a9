/*
 * Reads three unsigned fields from a five-byte layout, each decoded afresh on access: two-byte
 * smf11dut at 0, two-byte smf11cua at 2 and one-byte smf11vpc at 4. The only difference from the
 * smf10 Device is that extra byte.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf11
{
	public class Device : SmfData
	{
		private Device(byte[] Data, int offset, int length) : base(Data, offset, length) { }

		public int? smf11dut { get { return ConvertUnsignedBinary2(data, Field.smf11dut); } }

		public int? smf11cua { get { return ConvertUnsignedBinary2(data, Field.smf11cua); } }

		public int? smf11vpc { get { return ConvertUnsignedBinary1(data, Field.smf11vpc); } }

		public new static Device create(byte[] Data, int offset, int length)
		{
			return new Device(Data, offset, length);
		}

		internal static class Field
		{
			public static FieldInfo smf11dut = new FieldInfo(0, 2);
			public static FieldInfo smf11cua = new FieldInfo(2, 2);
			public static FieldInfo smf11vpc = new FieldInfo(4, 1);
		}
	}
}
