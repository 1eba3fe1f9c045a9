/*
 * Exposes a fixed-layout block of 4-byte fields as typed read-only properties over the byte range
 * handed to the SmfData base. Callers get an instance through create and then read properties.
 * Each getter calls an MfData converter on data at its own offset every time it is read, and this
 * class caches nothing. Most fields come back as uint?, while four offsets are also offered as a
 * Duration, as seconds and as a raw uint. The nested Field table repeats each offset with its
 * width.
 */
namespace com.lornelor.smf.smf42.subtype6
{
	using com.lornelor.common;
	using NodaTime;

	public class SynchronousIoStatistics : SmfData
	{
		/// <summary>
		/// The constructor is private, so create is the only way to get an instance from outside.
		/// data, offset and length go straight to the base class, and this class does not check
		/// them.
		/// </summary>
		private SynchronousIoStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) { }
		/// <summary>
		/// Offsets rise by 4 from 0, so the property at position n reads bytes 4n to 4n+3. s42snerd
		/// is position 0 and reads bytes 0 to 3.
		/// </summary>
		public uint? s42snerd { get { return MfData.ConvertUnsignedBinary4(data, 0); } }
		public uint? s42snerh { get { return MfData.ConvertUnsignedBinary4(data, 4); } }
		public uint? s42snewr { get { return MfData.ConvertUnsignedBinary4(data, 8); } }
		public uint? s42snrdt { get { return MfData.ConvertUnsignedBinary4(data, 12); } }
		public uint? s42snros { get { return MfData.ConvertUnsignedBinary4(data, 16); } }
		public uint? s42snwtt { get { return MfData.ConvertUnsignedBinary4(data, 20); } }
		public uint? s42snwos { get { return MfData.ConvertUnsignedBinary4(data, 24); } }
		public uint? s42snseq { get { return MfData.ConvertUnsignedBinary4(data, 28); } }
		public uint? s42sncnd { get { return MfData.ConvertUnsignedBinary4(data, 32); } }
		public uint? s42snhts { get { return MfData.ConvertUnsignedBinary4(data, 36); } }
		public uint? s42snwcn { get { return MfData.ConvertUnsignedBinary4(data, 40); } }
		public uint? s42snwhi { get { return MfData.ConvertUnsignedBinary4(data, 44); } }
		public uint? s42snrms { get { return MfData.ConvertUnsignedBinary4(data, 48); } }
		public uint? s42snwms { get { return MfData.ConvertUnsignedBinary4(data, 52); } }
		/// <summary>
		/// Bytes 56 to 59 are read three ways: as a Duration through Binary4US, as seconds taken
		/// from that Duration by ToSeconds, and as a plain uint through the RawValue property. The
		/// same pattern repeats at 60, 64 and 68.
		/// </summary>
		public Duration? s42snmxr { get { return MfData.Binary4US(data, 56); } }
		/// <summary>
		/// Seconds is computed from s42snmxr rather than from the bytes, so any change to how the
		/// Duration is decoded carries into this value too.
		/// </summary>
		public double? s42snmxrSeconds { get { return MfData.ToSeconds(s42snmxr); } }
		/// <summary>
		/// RawValue reads the same four bytes with ConvertUnsignedBinary4, so it returns the stored
		/// number without the Duration conversion.
		/// </summary>
		public uint? s42snmxrRawValue { get { return MfData.ConvertUnsignedBinary4(data, 56); } }
		public Duration? s42snmxw { get { return MfData.Binary4US(data, 60); } }
		public double? s42snmxwSeconds { get { return MfData.ToSeconds(s42snmxw); } }
		public uint? s42snmxwRawValue { get { return MfData.ConvertUnsignedBinary4(data, 60); } }
		public Duration? s42snrdu { get { return MfData.Binary4US(data, 64); } }
		public double? s42snrduSeconds { get { return MfData.ToSeconds(s42snrdu); } }
		public uint? s42snrduRawValue { get { return MfData.ConvertUnsignedBinary4(data, 64); } }
		public Duration? s42snwtu { get { return MfData.Binary4US(data, 68); } }
		public double? s42snwtuSeconds { get { return MfData.ToSeconds(s42snwtu); } }
		public uint? s42snwtuRawValue { get { return MfData.ConvertUnsignedBinary4(data, 68); } }
		/// <summary>
		/// The last three counters, at 72, 76 and 80, follow the four duration fields. The block
		/// therefore ends at byte 83, 84 bytes in all.
		/// </summary>
		public uint? s42snconc { get { return MfData.ConvertUnsignedBinary4(data, 72); } }
		public uint? s42snctr { get { return MfData.ConvertUnsignedBinary4(data, 76); } }
		public uint? s42sncok { get { return MfData.ConvertUnsignedBinary4(data, 80); } }
		/// <summary>
		/// Static factory that passes its arguments unchanged to the private constructor.
		/// </summary>
		public static SynchronousIoStatistics create(byte[] Data, int offset, int length)
		{
			return new SynchronousIoStatistics(Data, offset, length);
		}
		/// <summary>
		/// Each entry pairs the offset used by the same-named property with a width of 4. The four
		/// duration fields have one entry each, not one per view. Moving a property's offset
		/// without updating its entry here leaves the two out of step.
		/// </summary>
		internal static class Field
		{
			public static FieldInfo s42snerd = new FieldInfo(0, 4);
			public static FieldInfo s42snerh = new FieldInfo(4, 4);
			public static FieldInfo s42snewr = new FieldInfo(8, 4);
			public static FieldInfo s42snrdt = new FieldInfo(12, 4);
			public static FieldInfo s42snros = new FieldInfo(16, 4);
			public static FieldInfo s42snwtt = new FieldInfo(20, 4);
			public static FieldInfo s42snwos = new FieldInfo(24, 4);
			public static FieldInfo s42snseq = new FieldInfo(28, 4);
			public static FieldInfo s42sncnd = new FieldInfo(32, 4);
			public static FieldInfo s42snhts = new FieldInfo(36, 4);
			public static FieldInfo s42snwcn = new FieldInfo(40, 4);
			public static FieldInfo s42snwhi = new FieldInfo(44, 4);
			public static FieldInfo s42snrms = new FieldInfo(48, 4);
			public static FieldInfo s42snwms = new FieldInfo(52, 4);
			public static FieldInfo s42snmxr = new FieldInfo(56, 4);
			public static FieldInfo s42snmxw = new FieldInfo(60, 4);
			public static FieldInfo s42snrdu = new FieldInfo(64, 4);
			public static FieldInfo s42snwtu = new FieldInfo(68, 4);
			public static FieldInfo s42snconc = new FieldInfo(72, 4);
			public static FieldInfo s42snctr = new FieldInfo(76, 4);
			public static FieldInfo s42sncok = new FieldInfo(80, 4);
		}
	}
} // namespace
