using System;
using System.Linq;
using com.lornelor.common;
using com.lornelor.smf.rmf;

namespace com.lornelor.smf.smf78
{
	/// <summary>
	/// Reassembly area header. The getters read twelve bytes from the section start.
	/// </summary>
	public class ReassemblyArea : SmfData
	{
		// Constructor can only be called from Create()
		private ReassemblyArea(byte[] Data, int offset, int length) : base(Data, offset, length) { }

		// **** Required section ****
		public Nullable<Int32> smf78rbr { get { return MfData.ConvertUnsignedBinary2(data, Field.smf78rbr.startByte); } }
		public Nullable<Int32> smf78rsq { get { return MfData.ConvertUnsignedBinary2(data, Field.smf78rsq.startByte); } }
		/// <summary>
		/// This field is read as signed, unlike the two-byte fields around it.
		/// </summary>
		public Nullable<Int32> smf78rio { get { return MfData.ConvertSignedBinary4(data, Field.smf78rio.startByte); } }
		public Nullable<Int32> smf78ril { get { return MfData.ConvertUnsignedBinary2(data, Field.smf78ril.startByte); } }
		public Nullable<Int32> smf78rin { get { return MfData.ConvertUnsignedBinary2(data, Field.smf78rin.startByte); } }

		// This method allows this class and path SmfData.createSection in common/SMF.cs to instantiate the correct version of this class
		public static new ReassemblyArea create(byte[] Data, int offset, int length)
		{
			// This is the only way to build the area, because the constructor is private.
			return new ReassemblyArea(Data, offset, length);
		}

		/// <summary>
		/// The fields run back to back: 0+2, 2+2, 4+4, 8+2, 10+2, ending at byte 12.
		/// </summary>
		internal static class Field
		{
			public static FieldInfo smf78rbr = new FieldInfo(0, 2);
			public static FieldInfo smf78rsq = new FieldInfo(2, 2);
			public static FieldInfo smf78rio = new FieldInfo(4, 4);
			public static FieldInfo smf78ril = new FieldInfo(8, 2);
			public static FieldInfo smf78rin = new FieldInfo(10, 2);
		}
	}

	/// <summary>
	/// Reassembly block entry. The getters read only its first four bytes, as two unsigned
	/// halfwords.
	/// </summary>
	public class ReassemblyBlock : SmfData
	{
		// Constructor can only be called from Create()
		private ReassemblyBlock(byte[] Data, int offset, int length) : base(Data, offset, length) { }

		// **** Required section ****
		public Nullable<Int32> smf78rnn { get { return MfData.ConvertUnsignedBinary2(data, Field.smf78rnn.startByte); } }
		public Nullable<Int32> smf78rpp { get { return MfData.ConvertUnsignedBinary2(data, Field.smf78rpp.startByte); } }

		// This method allows this class and path SmfData.createSection in common/SMF.cs to instantiate the correct version of this class
		public static new ReassemblyBlock create(byte[] Data, int offset, int length)
		{
			// This is the only way to build the block, because the constructor is private.
			return new ReassemblyBlock(Data, offset, length);
		}

		internal static class Field
		{
			public static FieldInfo smf78rnn = new FieldInfo(0, 2);
			public static FieldInfo smf78rpp = new FieldInfo(2, 2);
		}
	}
}
