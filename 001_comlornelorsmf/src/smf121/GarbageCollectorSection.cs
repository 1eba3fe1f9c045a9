/*
 * Decodes a fixed 84-byte record from a byte buffer: a four-byte flags word that can also be read
 * byte by byte, a 40-character EBCDIC name, and five eight-byte unsigned values. One of those
 * values is also returned as a Duration and as seconds. Each property decodes its field on every
 * access through the MfData converters, using offsets from the nested Field table, and instances
 * come only from create.
 */
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf121
{
	public class GarbageCollectorSection : SmfData
	{
		private GarbageCollectorSection(byte[] Data, int offset, int length) : base(Data, offset, length)
		{
        }
		/// <summary>
		/// The four-byte word at offset 0 overlaps Ff1 to Ff4 at offsets 0 to 3, so the same bytes
		/// can be read as one unsigned word or one byte at a time.
		/// </summary>
		public uint? smf121gcsFdflags { get { return MfData.ConvertUnsignedBinary4(data, (int)GarbageCollectorSection.Field.smf121gcsFdflags.offset); } }

		public int? smf121gcsFf1 { get { return MfData.ConvertUnsignedBinary1(data, (int)GarbageCollectorSection.Field.smf121gcsFf1.offset); } }
		public int? smf121gcsFf2 { get { return MfData.ConvertUnsignedBinary1(data, (int)GarbageCollectorSection.Field.smf121gcsFf2.offset); } }
		public int? smf121gcsFf3 { get { return MfData.ConvertUnsignedBinary1(data, (int)GarbageCollectorSection.Field.smf121gcsFf3.offset); } }
		public int? smf121gcsFf4 { get { return MfData.ConvertUnsignedBinary1(data, (int)GarbageCollectorSection.Field.smf121gcsFf4.offset); } }
		/// <summary>
		/// 40 EBCDIC bytes starting at offset 4, so the eight-byte values begin at 44.
		/// </summary>
		public string smf121gcsName { get { return MfData.ConvertEbcdic(data, (int)GarbageCollectorSection.Field.smf121gcsName.offset, (int)GarbageCollectorSection.Field.smf121gcsName.length); } }
		public ulong? smf121gcsCollcnt { get { return MfData.ConvertUnsignedBinary8(data, (int)GarbageCollectorSection.Field.smf121gcsCollcnt.offset); } }
		/// <summary>
		/// The eight bytes at offset 52 are turned into a Duration by Binary8MSSeconds. The Seconds
		/// property converts that Duration, and the RawValue property returns the same bytes as an
		/// undecoded integer.
		/// </summary>
		public Duration? smf121gcsColltme { get { return MfData.Binary8MSSeconds(data, (int)GarbageCollectorSection.Field.smf121gcsColltme.offset); } }
		public double? smf121gcsColltmeSeconds { get { return MfData.ToSeconds(smf121gcsColltme); } }
		public ulong? smf121gcsColltmeRawValue { get { return MfData.ConvertUnsignedBinary8(data, (int)GarbageCollectorSection.Field.smf121gcsColltme.offset); } }
		public ulong? smf121gcsTmemfreed { get { return MfData.ConvertUnsignedBinary8(data, (int)GarbageCollectorSection.Field.smf121gcsTmemfreed.offset); } }
		public ulong? smf121gcsTcompacts { get { return MfData.ConvertUnsignedBinary8(data, (int)GarbageCollectorSection.Field.smf121gcsTcompacts.offset); } }
		public ulong? smf121gcsMemused { get { return MfData.ConvertUnsignedBinary8(data, (int)GarbageCollectorSection.Field.smf121gcsMemused.offset); } }

		/// <summary>
		/// Hides the base create with new and forwards to the private constructor.
		/// </summary>
		public static new GarbageCollectorSection create(byte[] Data, int offset, int length)
		{
            return new GarbageCollectorSection(Data, offset, length);
        }

		/// <summary>
		/// The five eight-byte fields at 44, 52, 60, 68 and 76 end the layout at byte 84.
		/// </summary>
		internal new static class Field
		{
			public static FieldInfo smf121gcsFdflags = new FieldInfo(0, 4);
			public static FieldInfo smf121gcsFf1 = new FieldInfo(0, 1);
			public static FieldInfo smf121gcsFf2 = new FieldInfo(1, 1);
			public static FieldInfo smf121gcsFf3 = new FieldInfo(2, 1);
			public static FieldInfo smf121gcsFf4 = new FieldInfo(3, 1);
			public static FieldInfo smf121gcsName = new FieldInfo(4, 40);
			public static FieldInfo smf121gcsCollcnt = new FieldInfo(44, 8);
			public static FieldInfo smf121gcsColltme = new FieldInfo(52, 8);
			public static FieldInfo smf121gcsTmemfreed = new FieldInfo(60, 8);
			public static FieldInfo smf121gcsTcompacts = new FieldInfo(68, 8);
			public static FieldInfo smf121gcsMemused = new FieldInfo(76, 8);
		}
	}
}
