/*
 * Reads one fixed-layout section out of a byte buffer and decodes each field only when it is asked
 * for. Every getter looks up an offset and length in the nested Field table and passes them to an
 * SmfData conversion helper, so nothing is cached and each read goes back to the bytes. The
 * Smf6Subsystem value given to create is kept for the life of the object. It decides how the bytes
 * from offset 28 onward are read, and getters that do not match it return null, or false for the
 * two flags built on smf6dfe.
 */
namespace com.lornelor.smf.smf6
{
	using com.lornelor.common;
	using NodaTime;

	public class IoDataSection : SmfData
	{
		/// <summary>
		/// Single-bit masks from 128 down to 1. Each is used by one of the eight flag properties,
		/// which test it against the byte read by smf6dci.
		/// </summary>
		public const uint SMF6DCRV = 128;
		public const uint SMF6SDS = 64;
		public const uint SMF6OCN = 32;
		public const uint SMF6ORD = 16;
		public const uint SMF6OR = 8;
		public const uint SMF6ROR = 4;
		public const uint SMF6OSS = 2;
		public const uint SMF6INT = 1;
		public const uint SMF6LEV2 = 1;
		public const uint SMF6J2L3 = 3;
		public const uint SMF6J2L4 = 4;
		public const uint SMF6LEV3 = 1;
		public const uint SMF6J3L3 = 3;
		public const uint SMF6J3L4 = 4;
		public const uint SMF6LEV4 = 5;
		public const uint SMF6LEV6 = 6;
		public const uint SMF6LEV7 = 7;
		public const uint SMF6J2S = 92;
		public const uint SMF6J3S = 92;
		/// <summary>
		/// Masks 2 and 1 are tested against the value of smf6dfe, by smf6cce and smf6rbe
		/// respectively.
		/// </summary>
		public const uint SMF6CCE = 2;
		public const uint SMF6RBE = 1;
		
		/// <summary>
		/// Set once by the constructor and never changed afterwards. It selects the jes2 or jes3
		/// reading of the bytes at offset 28 and beyond.
		/// </summary>
		Smf6Subsystem subsystem;
		
		private IoDataSection(byte[] Data, int offset, int length, Smf6Subsystem smf6Subsystem)
			: base(Data, offset, length)
		{
			this.subsystem = smf6Subsystem;
		}
		
		public int? smf6ln1
		{
		 	get { return ConvertUnsignedBinary2(data, Field.smf6ln1.offset); }
		}
		public int? smf6dci
		{
		 	get { return ConvertUnsignedBinary1(data, Field.smf6dci.offset); }
		}
		/// <summary>
		/// Each flag getter reads smf6dci afresh and hands that value, with one mask, to
		/// ConvertFlag. If the byte read gives null, the flag is null rather than false.
		/// </summary>
		public bool? smf6dcrv
		{
		 	get { return smf6dci == null ? (bool?)null : ConvertFlag(data, smf6dci.Value, IoDataSection.SMF6DCRV); }
		}
		public bool? smf6sds
		{
		 	get { return smf6dci == null ? (bool?)null : ConvertFlag(data, smf6dci.Value, IoDataSection.SMF6SDS); }
		}
		public bool? smf6ocn
		{
		 	get { return smf6dci == null ? (bool?)null : ConvertFlag(data, smf6dci.Value, IoDataSection.SMF6OCN); }
		}
		public bool? smf6ord
		{
		 	get { return smf6dci == null ? (bool?)null : ConvertFlag(data, smf6dci.Value, IoDataSection.SMF6ORD); }
		}
		public bool? smf6or
		{
		 	get { return smf6dci == null ? (bool?)null : ConvertFlag(data, smf6dci.Value, IoDataSection.SMF6OR); }
		}
		public bool? smf6ror
		{
		 	get { return smf6dci == null ? (bool?)null : ConvertFlag(data, smf6dci.Value, IoDataSection.SMF6ROR); }
		}
		public bool? smf6oss
		{
		 	get { return smf6dci == null ? (bool?)null : ConvertFlag(data, smf6dci.Value, IoDataSection.SMF6OSS); }
		}
		public bool? smf6int
		{
		 	get { return smf6dci == null ? (bool?)null : ConvertFlag(data, smf6dci.Value, IoDataSection.SMF6INT); }
		}
		public int? smf6indc
		{
		 	get { return ConvertUnsignedBinary1(data, Field.smf6indc.offset); }
		}
		public string smf6jnm
		{
		 	// The comparison is lifted, so a null smf6indc is treated as unequal to 1. A missing
		 	// indicator therefore yields null, and so does any value other than 1, such as 3 or 4.
		 	get { return smf6indc == IoDataSection.SMF6LEV2 ? ConvertEbcdic(data, Field.smf6jnm.offset, Field.smf6jnm.length) : null; }
		}
		public string smf6out
		{
		 	get { return ConvertEbcdic(data, Field.smf6out.offset, Field.smf6out.length); }
		}
		public string smf6fcb
		{
		 	get { return ConvertEbcdic(data, Field.smf6fcb.offset, Field.smf6fcb.length); }
		}
		public string smf6ucs
		{
		 	get { return ConvertEbcdic(data, Field.smf6ucs.offset, Field.smf6ucs.length); }
		}
		public uint? smf6pge
		{
		 	// Returned as uint? because four unsigned bytes can exceed int.MaxValue; for example,
		 	// 0xFFFFFFFF is 4,294,967,295.
		 	get { return ConvertUnsignedBinary4(data, Field.smf6pge.offset); }
		}
		public int? smf6rte
		{
		 	// Shares bytes 28 and 29 with smf6dfe. The subsystem, not the data, decides which
		 	// property returns them, and any subsystem other than jes2 gives null here.
		 	get { return this.subsystem == Smf6Subsystem.jes2 ? ConvertUnsignedBinary2(data, Field.smf6rte.offset) : (int?)null; }
		}
		public int? smf6dfe
		{
		 	get { return this.subsystem == Smf6Subsystem.jes3 ? ConvertUnsignedBinary2(data, Field.smf6dfe.offset) : (int?)null; }
		}
		public bool? smf6cce
		{
		 	// Outside jes3 the result is false, not null. Under jes3 it is null only when smf6dfe
		 	// reads null; otherwise ConvertFlag tests mask SMF6CCE against that value.
		 	get { return this.subsystem == Smf6Subsystem.jes3 ? (smf6dfe == null ? (bool?)null : ConvertFlag(data, smf6dfe.Value, IoDataSection.SMF6CCE)) : (bool?)false; }
		}
		public bool? smf6rbe
		{
		 	get { return this.subsystem == Smf6Subsystem.jes3 ? (smf6dfe == null ? (bool?)null : ConvertFlag(data, smf6dfe.Value, IoDataSection.SMF6RBE)) : (bool?)false; }
		}
		public int? smf6opr
		{
		 	get { return this.subsystem == Smf6Subsystem.jes3 ? ConvertUnsignedBinary2(data, Field.smf6opr.offset) : (int?)null; }
		}
		public string smf6grp
		{
		 	// Like the other jes3-only getters, this returns null for any other subsystem,
		 	// including jes2.
		 	get { return this.subsystem == Smf6Subsystem.jes3 ? ConvertEbcdic(data, Field.smf6grp.offset, Field.smf6grp.length) : null; }
		}
		public string smf6rsvj
		{
		 	get { return this.subsystem == Smf6Subsystem.jes3 ? ConvertEbcdic(data, Field.smf6rsvj.offset, Field.smf6rsvj.length) : null; }
		}
		public string smf6rsvu
		{
		 	get { return this.subsystem == Smf6Subsystem.jes3 ? ConvertEbcdic(data, Field.smf6rsvu.offset, Field.smf6rsvu.length) : null; }
		}
		
		public static IoDataSection create(byte[] Data, int offset, int length, Smf6Subsystem smf6Subsystem)
		{
			// The constructor is private, so outside code can build an instance only through this
			// method. The buffer, offset and length are handed to SmfData unchanged.
			return new IoDataSection(Data, offset, length, smf6Subsystem);
		}
		
		internal static class Field
		{
			/// <summary>
			/// Offset and length pairs used by the getters. The entries run back to back from byte
			/// 0 to byte 52, except that smf6rte and smf6dfe both cover bytes 28 and 29.
			/// </summary>
			public static FieldInfo smf6ln1 = new FieldInfo(0, 2);
			public static FieldInfo smf6dci = new FieldInfo(2, 1);
			public static FieldInfo smf6indc = new FieldInfo(3, 1);
			public static FieldInfo smf6jnm = new FieldInfo(4, 4);
			public static FieldInfo smf6out = new FieldInfo(8, 8);
			public static FieldInfo smf6fcb = new FieldInfo(16, 4);
			public static FieldInfo smf6ucs = new FieldInfo(20, 4);
			public static FieldInfo smf6pge = new FieldInfo(24, 4);
			public static FieldInfo smf6rte = new FieldInfo(28, 2);
			public static FieldInfo smf6dfe = new FieldInfo(28, 2);
			public static FieldInfo smf6opr = new FieldInfo(30, 2);
			public static FieldInfo smf6grp = new FieldInfo(32, 8);
			public static FieldInfo smf6rsvj = new FieldInfo(40, 8);
			public static FieldInfo smf6rsvu = new FieldInfo(48, 4);
		}
	}
}
