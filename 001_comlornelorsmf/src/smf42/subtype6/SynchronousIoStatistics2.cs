/*
 * Wraps a block of 28 consecutive unsigned 4-byte counters, read from fixed offsets 0 through 108
 * of the data held by the SmfData base. An instance comes only from create. Every getter calls
 * MfData.ConvertUnsignedBinary4 again on each read, so the class keeps no state of its own. No
 * field here is turned into a time or scaled; each one is returned as uint?. The nested Field
 * class lists the same offsets, each with a width of 4.
 */
namespace com.lornelor.smf.smf42.subtype6
{
	using com.lornelor.common;

	public class SynchronousIoStatistics2 : SmfData
	{
		/// <summary>
		/// The constructor is private, so construction goes through create. The arguments are
		/// handed to SmfData, and this class does not check them.
		/// </summary>
		private SynchronousIoStatistics2(byte[] Data, int offset, int length) : base(Data, offset, length) { }
		/// <summary>
		/// The property names are not in alphabetical order. The layout comes from the offsets,
		/// which rise by 4 with each property, so s42sntwr at 0 is the first and s42sntwj at 108 is
		/// the last.
		/// </summary>
		public uint? s42sntwr { get { return MfData.ConvertUnsignedBinary4(data, 0); } }
		public uint? s42sntwo { get { return MfData.ConvertUnsignedBinary4(data, 4); } }
		public uint? s42sntws { get { return MfData.ConvertUnsignedBinary4(data, 8); } }
		public uint? s42sntwb { get { return MfData.ConvertUnsignedBinary4(data, 12); } }
		public uint? s42sntwm { get { return MfData.ConvertUnsignedBinary4(data, 16); } }
		public uint? s42sntwp { get { return MfData.ConvertUnsignedBinary4(data, 20); } }
		public uint? s42sntwe { get { return MfData.ConvertUnsignedBinary4(data, 24); } }
		public uint? s42sntwi { get { return MfData.ConvertUnsignedBinary4(data, 28); } }
		public uint? s42sntwc { get { return MfData.ConvertUnsignedBinary4(data, 32); } }
		public uint? s42sntwd { get { return MfData.ConvertUnsignedBinary4(data, 36); } }
		public uint? s42sntwa { get { return MfData.ConvertUnsignedBinary4(data, 40); } }
		public uint? s42sntwk { get { return MfData.ConvertUnsignedBinary4(data, 44); } }
		public uint? s42sntwv { get { return MfData.ConvertUnsignedBinary4(data, 48); } }
		public uint? s42sntwl { get { return MfData.ConvertUnsignedBinary4(data, 52); } }
		public uint? s42sntwt { get { return MfData.ConvertUnsignedBinary4(data, 56); } }
		public uint? s42sntwn { get { return MfData.ConvertUnsignedBinary4(data, 60); } }
		public uint? s42sntwg { get { return MfData.ConvertUnsignedBinary4(data, 64); } }
		public uint? s42sntwy { get { return MfData.ConvertUnsignedBinary4(data, 68); } }
		public uint? s42sntwu { get { return MfData.ConvertUnsignedBinary4(data, 72); } }
		public uint? s42sntwf { get { return MfData.ConvertUnsignedBinary4(data, 76); } }
		public uint? s42sntwq { get { return MfData.ConvertUnsignedBinary4(data, 80); } }
		public uint? s42sntwz { get { return MfData.ConvertUnsignedBinary4(data, 84); } }
		public uint? s42sntww { get { return MfData.ConvertUnsignedBinary4(data, 88); } }
		public uint? s42sntwx { get { return MfData.ConvertUnsignedBinary4(data, 92); } }
		public uint? s42sntwh { get { return MfData.ConvertUnsignedBinary4(data, 96); } }
		/// <summary>
		/// s42sntdr and s42sntdx break the run of sntw names but keep the 4-byte step: 100 and 104
		/// follow s42sntwh at 96.
		/// </summary>
		public uint? s42sntdr { get { return MfData.ConvertUnsignedBinary4(data, 100); } }
		public uint? s42sntdx { get { return MfData.ConvertUnsignedBinary4(data, 104); } }
		/// <summary>
		/// The last counter sits at 108 and ends the block at byte 111. The block is therefore 112
		/// bytes long, 28 × 4.
		/// </summary>
		public uint? s42sntwj { get { return MfData.ConvertUnsignedBinary4(data, 108); } }
		/// <summary>
		/// Factory that passes its arguments unchanged to the private constructor and returns the
		/// new instance.
		/// </summary>
		public static SynchronousIoStatistics2 create(byte[] Data, int offset, int length)
		{
			return new SynchronousIoStatistics2(Data, offset, length);
		}
		/// <summary>
		/// Each FieldInfo repeats the offset of the same-named property with a width of 4. The
		/// table holds 28 entries, one per property, and must be kept in step with the getters
		/// above by hand.
		/// </summary>
		internal static class Field
		{
			public static FieldInfo s42sntwr = new FieldInfo(0, 4);
			public static FieldInfo s42sntwo = new FieldInfo(4, 4);
			public static FieldInfo s42sntws = new FieldInfo(8, 4);
			public static FieldInfo s42sntwb = new FieldInfo(12, 4);
			public static FieldInfo s42sntwm = new FieldInfo(16, 4);
			public static FieldInfo s42sntwp = new FieldInfo(20, 4);
			public static FieldInfo s42sntwe = new FieldInfo(24, 4);
			public static FieldInfo s42sntwi = new FieldInfo(28, 4);
			public static FieldInfo s42sntwc = new FieldInfo(32, 4);
			public static FieldInfo s42sntwd = new FieldInfo(36, 4);
			public static FieldInfo s42sntwa = new FieldInfo(40, 4);
			public static FieldInfo s42sntwk = new FieldInfo(44, 4);
			public static FieldInfo s42sntwv = new FieldInfo(48, 4);
			public static FieldInfo s42sntwl = new FieldInfo(52, 4);
			public static FieldInfo s42sntwt = new FieldInfo(56, 4);
			public static FieldInfo s42sntwn = new FieldInfo(60, 4);
			public static FieldInfo s42sntwg = new FieldInfo(64, 4);
			public static FieldInfo s42sntwy = new FieldInfo(68, 4);
			public static FieldInfo s42sntwu = new FieldInfo(72, 4);
			public static FieldInfo s42sntwf = new FieldInfo(76, 4);
			public static FieldInfo s42sntwq = new FieldInfo(80, 4);
			public static FieldInfo s42sntwz = new FieldInfo(84, 4);
			public static FieldInfo s42sntww = new FieldInfo(88, 4);
			public static FieldInfo s42sntwx = new FieldInfo(92, 4);
			public static FieldInfo s42sntwh = new FieldInfo(96, 4);
			public static FieldInfo s42sntdr = new FieldInfo(100, 4);
			public static FieldInfo s42sntdx = new FieldInfo(104, 4);
			public static FieldInfo s42sntwj = new FieldInfo(108, 4);
		}
	}
} // namespace
