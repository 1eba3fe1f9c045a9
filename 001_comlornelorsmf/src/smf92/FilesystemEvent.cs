/*
 * Decodes a fixed 134-byte section of file system event data into properties that read the shared
 * buffer on each access, at offsets from the nested Field table. Unlike the mount and migration
 * sections, it points to no further data, so it keeps no starting offset. Several fields appear
 * twice: once as a decoded value and once as a RawValue over the same bytes.
 */
using com.lornelor.common;
using System;
using System.IO.Compression;
using NodaTime;
using System.Numerics;

namespace com.lornelor.smf.smf92
{
	public class FilesystemEvent : SmfData
	{


		private FilesystemEvent(byte[] Data, int offset, int length)
			: base(Data, offset, length)
		{ }

		internal static class Field
		{
			public static FieldInfo smf92fsn = new FieldInfo(0, 44);
			public static FieldInfo smf92vol = new FieldInfo(44, 6);
			public static FieldInfo smf92cchh = new FieldInfo(50, 4);
			public static FieldInfo smf92event = new FieldInfo(54, 1);
			/// <summary>
			/// Byte 55, between the one-byte event code at 54 and this size, is read by no
			/// property.
			/// </summary>
			public static FieldInfo smf92siz = new FieldInfo(56, 8);
			public static FieldInfo smf92t50 = new FieldInfo(64, 16);
			public static FieldInfo smf92code = new FieldInfo(80, 4);
			public static FieldInfo smf92rsn = new FieldInfo(84, 4);
			public static FieldInfo smf92ovs = new FieldInfo(88, 6);
			public static FieldInfo smf92och = new FieldInfo(94, 4);
			public static FieldInfo smf92lrt = new FieldInfo(98, 4);
			public static FieldInfo smf92lrp = new FieldInfo(102, 4);
			public static FieldInfo smf92lrr = new FieldInfo(106, 4);
			public static FieldInfo smf92lrd = new FieldInfo(110, 4);
			public static FieldInfo smf92lre = new FieldInfo(114, 4);
			public static FieldInfo smf92lrf = new FieldInfo(118, 4);
			public static FieldInfo smf92lrn = new FieldInfo(122, 4);
			public static FieldInfo smf92sys = new FieldInfo(126, 8);
		}

		/// <summary>
		/// Maps the raw event byte through asFileSystemEventType and unwraps the result with Value.
		/// smf92eventRawValue gives the byte itself.
		/// </summary>
		public FileSystemEventType smf92event { get { return FileSystemEventTypeExtension.asFileSystemEventType(smf92eventRawValue).Value; } }
		public string smf92fsn { get { return data.ConvertEbcdic(Field.smf92fsn.offset, Field.smf92fsn.length); } }
		public string smf92vol { get { return data.ConvertEbcdic(Field.smf92vol.offset, Field.smf92vol.length); } }
		public uint? smf92cchh { get { return data.ConvertUnsignedBinary4(Field.smf92cchh.offset); } }
		public int? smf92eventRawValue { get { return data.ConvertUnsignedBinary1(Field.smf92event.offset); } }
		public UInt64? smf92siz { get { return data.ConvertUnsignedBinary8(Field.smf92siz.offset); } }
		/// <summary>
		/// Decodes a 16-byte timestamp. smf92t50RawValue reads the same bytes as an unsigned
		/// BigInteger, because 16 bytes do not fit in a UInt64.
		/// </summary>
		public ZonedDateTime? smf92t50 { get { return data.Binary16StckeTime(Field.smf92t50.offset); } }
		public BigInteger? smf92t50RawValue { get { return data.ConvertUnsignedBigInteger(Field.smf92t50.offset, Field.smf92t50.length); } }
		public uint? smf92code { get { return data.ConvertUnsignedBinary4(Field.smf92code.offset); } }
		public uint? smf92rsn { get { return data.ConvertUnsignedBinary4(Field.smf92rsn.offset); } }
		public string smf92ovs { get { return data.ConvertEbcdic(Field.smf92ovs.offset, Field.smf92ovs.length); } }
		/// <summary>
		/// smf92och and smf92lrt decode four bytes as a Duration through Binary4MS. Their Seconds
		/// forms convert that Duration with ToSeconds, and their RawValue forms return the
		/// undecoded integer at the same offset.
		/// </summary>
		public Duration? smf92och { get { return data.Binary4MS(Field.smf92och.offset); } }
		public double? smf92ochSeconds { get { return smf92och.ToSeconds(); } }
		public uint? smf92ochRawValue { get { return data.ConvertUnsignedBinary4(Field.smf92och.offset); } }
		public Duration? smf92lrt { get { return data.Binary4MS(Field.smf92lrt.offset); } }
		public double? smf92lrtSeconds { get { return smf92lrt.ToSeconds(); } }
		public uint? smf92lrtRawValue { get { return data.ConvertUnsignedBinary4(Field.smf92lrt.offset); } }
		/// <summary>
		/// These four-byte counters are returned as read, with no scaling.
		/// </summary>
		public uint? smf92lrp { get { return data.ConvertUnsignedBinary4(Field.smf92lrp.offset); } }
		public uint? smf92lrr { get { return data.ConvertUnsignedBinary4(Field.smf92lrr.offset); } }
		public uint? smf92lrd { get { return data.ConvertUnsignedBinary4(Field.smf92lrd.offset); } }
		public uint? smf92lre { get { return data.ConvertUnsignedBinary4(Field.smf92lre.offset); } }
		public uint? smf92lrf { get { return data.ConvertUnsignedBinary4(Field.smf92lrf.offset); } }
		public uint? smf92lrn { get { return data.ConvertUnsignedBinary4(Field.smf92lrn.offset); } }
		/// <summary>
		/// The eight-byte text at 126 closes the layout at byte 134.
		/// </summary>
		public string smf92sys { get { return data.ConvertEbcdic(Field.smf92sys.offset, Field.smf92sys.length); } }


		public static FilesystemEvent create(byte[] Data, int offset, int length) { return new FilesystemEvent(Data, offset, length); }
	}

}
