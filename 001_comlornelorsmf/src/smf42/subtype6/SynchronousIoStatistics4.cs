/*
 * Decodes a block that opens with a signed 4-byte value at 0 and two unsigned 2-byte values at 4
 * and 6. Sixteen unsigned 4-byte counters follow, from 8 to 68. Every getter converts the bytes at
 * its fixed offset in the SmfData base's data on each call. create is the only way to build an
 * instance, and the Field table repeats each offset and width.
 */
namespace com.lornelor.smf.smf42.subtype6
{
	using com.lornelor.common;

	public class SynchronousIoStatistics4 : SmfData
	{
		/// <summary>
		/// The constructor is private, so instances come only through create. The arguments go to
		/// SmfData, and this class does not check them.
		/// </summary>
		private SynchronousIoStatistics4(byte[] Data, int offset, int length) : base(Data, offset, length) { }
		/// <summary>
		/// Unlike every other field in these classes, this one is read with ConvertSignedBinary4
		/// into int?, so the four bytes are treated as signed.
		/// </summary>
		public int? s42dss5o { get { return MfData.ConvertSignedBinary4(data, 0); } }
		/// <summary>
		/// The two 2-byte values at 4 and 6 fill the space up to 8, where the 4-byte counters
		/// start, so every one of bytes 0 to 7 is read.
		/// </summary>
		public int? s42dss5l { get { return MfData.ConvertUnsignedBinary2(data, 4); } }
		public int? s42dss5n { get { return MfData.ConvertUnsignedBinary2(data, 6); } }
		/// <summary>
		/// The counters run in 4-byte steps from 8. s42sntmc at 68 is the last, so the block spans
		/// 72 bytes.
		/// </summary>
		public uint? s42sntea { get { return MfData.ConvertUnsignedBinary4(data, 8); } }
		public uint? s42snteo { get { return MfData.ConvertUnsignedBinary4(data, 12); } }
		public uint? s42sntec { get { return MfData.ConvertUnsignedBinary4(data, 16); } }
		public uint? s42sntee { get { return MfData.ConvertUnsignedBinary4(data, 20); } }
		public uint? s42sntes { get { return MfData.ConvertUnsignedBinary4(data, 24); } }
		public uint? s42sntet { get { return MfData.ConvertUnsignedBinary4(data, 28); } }
		public uint? s42sntei { get { return MfData.ConvertUnsignedBinary4(data, 32); } }
		public uint? s42snteq { get { return MfData.ConvertUnsignedBinary4(data, 36); } }
		public uint? s42sntel { get { return MfData.ConvertUnsignedBinary4(data, 40); } }
		public uint? s42sntep { get { return MfData.ConvertUnsignedBinary4(data, 44); } }
		public uint? s42snteg { get { return MfData.ConvertUnsignedBinary4(data, 48); } }
		public uint? s42sntem { get { return MfData.ConvertUnsignedBinary4(data, 52); } }
		public uint? s42snter { get { return MfData.ConvertUnsignedBinary4(data, 56); } }
		public uint? s42sntef { get { return MfData.ConvertUnsignedBinary4(data, 60); } }
		public uint? s42sntew { get { return MfData.ConvertUnsignedBinary4(data, 64); } }
		public uint? s42sntmc { get { return MfData.ConvertUnsignedBinary4(data, 68); } }
		/// <summary>
		/// Factory that passes its arguments unchanged to the private constructor.
		/// </summary>
		public static SynchronousIoStatistics4 create(byte[] Data, int offset, int length)
		{
			return new SynchronousIoStatistics4(Data, offset, length);
		}
		/// <summary>
		/// Each entry repeats the offset and width of the same-named property. FieldInfo(0, 4) for
		/// s42dss5o records only position and width, not that the value is signed; that must be
		/// taken from the property's converter.
		/// </summary>
		internal static class Field
		{
			public static FieldInfo s42dss5o = new FieldInfo(0, 4);
			public static FieldInfo s42dss5l = new FieldInfo(4, 2);
			public static FieldInfo s42dss5n = new FieldInfo(6, 2);
			public static FieldInfo s42sntea = new FieldInfo(8, 4);
			public static FieldInfo s42snteo = new FieldInfo(12, 4);
			public static FieldInfo s42sntec = new FieldInfo(16, 4);
			public static FieldInfo s42sntee = new FieldInfo(20, 4);
			public static FieldInfo s42sntes = new FieldInfo(24, 4);
			public static FieldInfo s42sntet = new FieldInfo(28, 4);
			public static FieldInfo s42sntei = new FieldInfo(32, 4);
			public static FieldInfo s42snteq = new FieldInfo(36, 4);
			public static FieldInfo s42sntel = new FieldInfo(40, 4);
			public static FieldInfo s42sntep = new FieldInfo(44, 4);
			public static FieldInfo s42snteg = new FieldInfo(48, 4);
			public static FieldInfo s42sntem = new FieldInfo(52, 4);
			public static FieldInfo s42snter = new FieldInfo(56, 4);
			public static FieldInfo s42sntef = new FieldInfo(60, 4);
			public static FieldInfo s42sntew = new FieldInfo(64, 4);
			public static FieldInfo s42sntmc = new FieldInfo(68, 4);
		}
	}
} // namespace
