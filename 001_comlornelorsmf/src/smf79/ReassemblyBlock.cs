/*
 * Reads two unsigned two-byte numbers at offsets 0 and 2 of its slice on each access. Instances
 * come only from the static create, which hides any base create with the same signature.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf79
{
    public class ReassemblyBlock : SmfData
	{
		internal static class Field
		{
			public static FieldInfo smf79rnn = new FieldInfo(0, 2);
			public static FieldInfo smf79rpp = new FieldInfo(2, 2);
		}

		private ReassemblyBlock(byte[] Data, int offset, int length) : base(Data, offset, length) { }

		public int? smf79rnn { get { return MfData.ConvertUnsignedBinary2(this.data, 0); } }
		public int? smf79rpp { get { return MfData.ConvertUnsignedBinary2(this.data, 2); } }


		public static new ReassemblyBlock create(byte[] Data, int offset, int length)
		{
			return new ReassemblyBlock(Data, offset, length);
		}
	}
}
