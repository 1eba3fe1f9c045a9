/*
 * Reads five binary numbers at fixed offsets 0, 2, 4, 8 and 10 of its slice, decoding again on
 * each access. Because the constructor is private, the static create is the only way to build one.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf79
{
    public class ReassemblyArea : SmfData
	{
		internal static class Field
		{
			public static FieldInfo smf79rbr = new FieldInfo(0, 2);
			public static FieldInfo smf79rsq = new FieldInfo(2, 2);
			public static FieldInfo smf79rio = new FieldInfo(4, 4);
			public static FieldInfo smf79ril = new FieldInfo(8, 2);
			public static FieldInfo smf79rin = new FieldInfo(10, 2);
		}

		private ReassemblyArea(byte[] Data, int offset, int length) : base(Data, offset, length) { }


		public int? smf79rbr { get { return MfData.ConvertUnsignedBinary2(this.data, 0); } }
		public int? smf79rsq { get { return MfData.ConvertUnsignedBinary2(this.data, 2); } }
		/// <summary>
		/// The only signed item here, four bytes at offset 4, so negative values come through.
		/// </summary>
		public int? smf79rio { get { return MfData.ConvertSignedBinary4(this.data, 4); } }
		public int? smf79ril { get { return MfData.ConvertUnsignedBinary2(this.data, 8); } }
		public int? smf79rin { get { return MfData.ConvertUnsignedBinary2(this.data, 10); } }

		public static new ReassemblyArea create(byte[] Data, int offset, int length)
		{
			return new ReassemblyArea(Data, offset, length);
		}

	}
}
