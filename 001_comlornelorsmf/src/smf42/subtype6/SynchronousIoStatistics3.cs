/*
 * Reads a block whose first fields have mixed widths: a 2-byte value at 2, a 1-byte value at 5 and
 * a 2-byte value at 6. Fourteen unsigned 4-byte values follow, from offset 8 to 60. No property
 * reads bytes 0, 1 or 4. Instances come from create, and each getter converts bytes from the base
 * class's data on every call.
 */
namespace com.lornelor.smf.smf42.subtype6
{
	using com.lornelor.common;

	public class SynchronousIoStatistics3 : SmfData
	{
		/// <summary>
		/// The constructor is private, so create is the only entry point. The arguments go to
		/// SmfData, and this class does not check them.
		/// </summary>
		private SynchronousIoStatistics3(byte[] Data, int offset, int length) : base(Data, offset, length) { }
		/// <summary>
		/// The 1-byte and 2-byte converters return int? rather than uint?. An unsigned 2-byte value
		/// tops out at 65535 and a 1-byte value at 255, both well within int.
		/// </summary>
		public int? s42sndwh { get { return MfData.ConvertUnsignedBinary2(data, 2); } }
		/// <summary>
		/// Offset 5 is a single byte, so the next field can start at 6. Byte 4, between s42sndwh's
		/// bytes 2 to 3 and this one, is not read.
		/// </summary>
		public int? s42sndwj { get { return MfData.ConvertUnsignedBinary1(data, 5); } }
		public int? s42sndwn { get { return MfData.ConvertUnsignedBinary2(data, 6); } }
		/// <summary>
		/// From here on the fields are 4 bytes wide and start on multiples of 4. The last is
		/// s42sndwx at 60 to 63, so the block spans 64 bytes.
		/// </summary>
		public uint? s42sndwt { get { return MfData.ConvertUnsignedBinary4(data, 8); } }
		public uint? s42sndwo { get { return MfData.ConvertUnsignedBinary4(data, 12); } }
		public uint? s42sndws { get { return MfData.ConvertUnsignedBinary4(data, 16); } }
		public uint? s42sndwb { get { return MfData.ConvertUnsignedBinary4(data, 20); } }
		public uint? s42sndwm { get { return MfData.ConvertUnsignedBinary4(data, 24); } }
		public uint? s42sndwp { get { return MfData.ConvertUnsignedBinary4(data, 28); } }
		public uint? s42sndwe { get { return MfData.ConvertUnsignedBinary4(data, 32); } }
		public uint? s42sndwi { get { return MfData.ConvertUnsignedBinary4(data, 36); } }
		public uint? s42sndwc { get { return MfData.ConvertUnsignedBinary4(data, 40); } }
		public uint? s42sndwd { get { return MfData.ConvertUnsignedBinary4(data, 44); } }
		public uint? s42sndwu { get { return MfData.ConvertUnsignedBinary4(data, 48); } }
		public uint? s42sndwk { get { return MfData.ConvertUnsignedBinary4(data, 52); } }
		public uint? s42sndwv { get { return MfData.ConvertUnsignedBinary4(data, 56); } }
		public uint? s42sndwx { get { return MfData.ConvertUnsignedBinary4(data, 60); } }
		public static SynchronousIoStatistics3 create(byte[] Data, int offset, int length)
		{
			return new SynchronousIoStatistics3(Data, offset, length);
		}
		/// <summary>
		/// The widths here (2, 1, 2 and then 4) match the converters used by the properties above.
		/// A width change must be made in both places.
		/// </summary>
		internal static class Field
		{
			public static FieldInfo s42sndwh = new FieldInfo(2, 2);
			public static FieldInfo s42sndwj = new FieldInfo(5, 1);
			public static FieldInfo s42sndwn = new FieldInfo(6, 2);
			public static FieldInfo s42sndwt = new FieldInfo(8, 4);
			public static FieldInfo s42sndwo = new FieldInfo(12, 4);
			public static FieldInfo s42sndws = new FieldInfo(16, 4);
			public static FieldInfo s42sndwb = new FieldInfo(20, 4);
			public static FieldInfo s42sndwm = new FieldInfo(24, 4);
			public static FieldInfo s42sndwp = new FieldInfo(28, 4);
			public static FieldInfo s42sndwe = new FieldInfo(32, 4);
			public static FieldInfo s42sndwi = new FieldInfo(36, 4);
			public static FieldInfo s42sndwc = new FieldInfo(40, 4);
			public static FieldInfo s42sndwd = new FieldInfo(44, 4);
			public static FieldInfo s42sndwu = new FieldInfo(48, 4);
			public static FieldInfo s42sndwk = new FieldInfo(52, 4);
			public static FieldInfo s42sndwv = new FieldInfo(56, 4);
			public static FieldInfo s42sndwx = new FieldInfo(60, 4);
		}
	}
} // namespace
