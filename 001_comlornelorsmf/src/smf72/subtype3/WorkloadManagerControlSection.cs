/*
 * Decodes one fixed-layout section of an SMF type 72 subtype 3 record from a byte range passed to
 * create. Each field is a read-only property that decodes its own slice on every read, using
 * conversion helpers inherited from SmfData, so nothing is cached and properties can be read in
 * any order. The bytes at offsets 0, 1 and 2 hold bit flags, and each flag is split out into its
 * own boolean property by a mask. The nested Field table repeats every offset and length, so the
 * layout can be looked up without an instance.
 */
namespace com.lornelor.smf.smf72.subtype3
{
	using com.lornelor.common;
	using NodaTime;

	public class WorkloadManagerControlSection : SmfData
	{
		/// <summary>
		/// The constructor is private, so create is the only way callers get an instance; offset
		/// and length go straight to SmfData, which keeps the buffer the properties read from.
		/// </summary>
		private WorkloadManagerControlSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

		/// <summary>
		/// The byte at offset 0 of the section; the eight flag properties that follow all read
		/// their bits from this value.
		/// </summary>
		public int? r723mscf { get { return ConvertUnsignedBinary1(data, 0); } }
		// r723mscf flags
		public const uint R723MRCL = 0x80u;
		/// <summary>
		/// Each flag property returns null when its flag byte decodes to null; otherwise it passes
		/// that byte's value and its mask to ConvertFlag. The masks run from 0x80, the highest bit,
		/// down to 0x1, the lowest, so one byte carries eight independent flags.
		/// </summary>
		public bool? r723mrcl { get { if (!r723mscf.HasValue) return null; else return ConvertFlag(data, r723mscf.Value, R723MRCL); } }
		public const uint R723MCAA = 0x40u;
		public bool? r723mcaa { get { if (!r723mscf.HasValue) return null; else return ConvertFlag(data, r723mscf.Value, R723MCAA); } }
		public const uint R723MPOL = 0x20u;
		public bool? r723mpol { get { if (!r723mscf.HasValue) return null; else return ConvertFlag(data, r723mscf.Value, R723MPOL); } }
		public const uint R723MOVE = 0x10u;
		public bool? r723move { get { if (!r723mscf.HasValue) return null; else return ConvertFlag(data, r723mscf.Value, R723MOVE); } }
		public const uint R723MCPP = 0x8u;
		public bool? r723mcpp { get { if (!r723mscf.HasValue) return null; else return ConvertFlag(data, r723mscf.Value, R723MCPP); } }
		public const uint R723MSTP = 0x4u;
		public bool? r723mstp { get { if (!r723mscf.HasValue) return null; else return ConvertFlag(data, r723mscf.Value, R723MSTP); } }
		public const uint R723MDAT = 0x2u;
		public bool? r723mdat { get { if (!r723mscf.HasValue) return null; else return ConvertFlag(data, r723mscf.Value, R723MDAT); } }
		public const uint R723MIPG = 0x1u;
		public bool? r723mipg { get { if (!r723mscf.HasValue) return null; else return ConvertFlag(data, r723mscf.Value, R723MIPG); } }

		/// <summary>
		/// The byte at offset 1, which supplies the eight flags below using the same null-or-mask
		/// pattern as offset 0.
		/// </summary>
		public int? r723mflg { get { return ConvertUnsignedBinary1(data, 1); } }
		// r723mflg flags
		public const uint R723MICO = 0x80u;
		public bool? r723mico { get { if (!r723mflg.HasValue) return null; else return ConvertFlag(data, r723mflg.Value, R723MICO); } }
		public const uint R723MHPO = 0x40u;
		public bool? r723mhpo { get { if (!r723mflg.HasValue) return null; else return ConvertFlag(data, r723mflg.Value, R723MHPO); } }
		public const uint R723MHPZ = 0x20u;
		public bool? r723mhpz { get { if (!r723mflg.HasValue) return null; else return ConvertFlag(data, r723mflg.Value, R723MHPZ); } }
		public const uint R723HISF = 0x10u;
		public bool? r723hisf { get { if (!r723mflg.HasValue) return null; else return ConvertFlag(data, r723mflg.Value, R723HISF); } }
		public const uint R723MNHP = 0x8u;
		public bool? r723mnhp { get { if (!r723mflg.HasValue) return null; else return ConvertFlag(data, r723mflg.Value, R723MNHP); } }
		public const uint R723MTRC = 0x4u;
		public bool? r723mtrc { get { if (!r723mflg.HasValue) return null; else return ConvertFlag(data, r723mflg.Value, R723MTRC); } }
		public const uint R723MDIS = 0x2u;
		public bool? r723mdis { get { if (!r723mflg.HasValue) return null; else return ConvertFlag(data, r723mflg.Value, R723MDIS); } }
		public const uint R723MBAI = 0x1u;
		public bool? r723mbai { get { if (!r723mflg.HasValue) return null; else return ConvertFlag(data, r723mflg.Value, R723MBAI); } }

		/// <summary>
		/// The byte at offset 2; only the 0x80 mask is exposed as a property.
		/// </summary>
		public int? r723mfl2 { get { return ConvertUnsignedBinary1(data, 2); } }
		// r723mfl2 flags
		public const uint R723MAPO = 0x80u;
		public bool? r723mapo { get { if (!r723mfl2.HasValue) return null; else return ConvertFlag(data, r723mfl2.Value, R723MAPO); } }
		public const uint R723MSEC = 0x2u;

		public int? r723mrs2 { get { return ConvertUnsignedBinary1(data, 3); } }

		/// <summary>
		/// The text fields hold EBCDIC bytes and are converted on each read. This one covers bytes
		/// 4 to 11, and the next one follows straight on at 12 for 32 bytes, ending at 43.
		/// </summary>
		public string r723mnsp { get { return ConvertEbcdic(data, 4, 8); } }
		public string r723mdsp { get { return ConvertEbcdic(data, 12, 32); } }

		/// <summary>
		/// This property and the raw property on the next line both read the same 8 bytes at offset
		/// 44. One decodes them as a STCK-style local time, the other returns the bits unconverted
		/// for callers that need the exact stored value.
		/// </summary>
		public LocalDateTime? r723mtpa { get { return Binary8xStckLocalTime(data, 44); } }
		public ulong? r723mtpaRawValue { get { return ConvertUnsignedBinary8(data, 44); } }

		/// <summary>
		/// The four unsigned 4-byte counters sit back to back at offsets 52, 56, 60 and 64.
		/// </summary>
		public uint? r723mcpu { get { return ConvertUnsignedBinary4(data, 52); } }
		public uint? r723mioc { get { return ConvertUnsignedBinary4(data, 56); } }
		public uint? r723mmso { get { return ConvertUnsignedBinary4(data, 60); } }
		public uint? r723msrb { get { return ConvertUnsignedBinary4(data, 64); } }

		/// <summary>
		/// Offset 68 is exposed three ways: as a Duration through Binary4MS, in seconds by passing
		/// that Duration to ToSeconds, and as the raw 4-byte value.
		/// </summary>
		public Duration? r723mtvl { get { return Binary4MS(data, 68); } }
		public double? r723mtvlSeconds { get { return ToSeconds(r723mtvl); } }
		public uint? r723mtvlRawValue { get { return ConvertUnsignedBinary4(data, 68); } }

		public uint? r723mtvNum { get { return ConvertUnsignedBinary4(data, 72); } }

		public string r723mopt { get { return ConvertEbcdic(data, 76, 2); } }
		public string r723mrs3 { get { return ConvertEbcdic(data, 78, 2); } }
		public string r723mwnm { get { return ConvertEbcdic(data, 80, 8); } }
		public string r723mwde { get { return ConvertEbcdic(data, 88, 32); } }

		public string r723mcnm { get { return ConvertEbcdic(data, 120, 8); } }
		public string r723mcde { get { return ConvertEbcdic(data, 128, 32); } }

		/// <summary>
		/// This 2-byte value fills offsets 160 and 161, and the single byte after it is at 162. The
		/// next property starts at 166, so no property reads bytes 163 to 165.
		/// </summary>
		public int? r723mcpg { get { return ConvertUnsignedBinary2(data, 160); } }
		public int? r723msub { get { return ConvertUnsignedBinary1(data, 162); } }
		public string r723merf { get { return ConvertEbcdic(data, 166, 6); } }
		public uint? r723madj { get { return ConvertUnsignedBinary4(data, 172); } }
		public string r723midn { get { return ConvertEbcdic(data, 176, 8); } }
		public string r723midd { get { return ConvertEbcdic(data, 184, 32); } }
		/// <summary>
		/// Like the field at offset 44, the 8 bytes at 216 come both as a decoded local time and,
		/// on the next line, as the raw unsigned value.
		/// </summary>
		public LocalDateTime? r723mtdi { get { return Binary8xStckLocalTime(data, 216); } }
		public ulong? r723mtdiRawValue { get { return ConvertUnsignedBinary8(data, 216); } }
		public string r723midu { get { return ConvertEbcdic(data, 224, 8); } }
		public string r723clsc { get { return ConvertEbcdic(data, 232, 8); } }
		public uint? r723nffi { get { return ConvertUnsignedBinary4(data, 240); } }
		public uint? r723nffs { get { return ConvertUnsignedBinary4(data, 244); } }
		public uint? r723nadj { get { return ConvertUnsignedBinary4(data, 248); } }
		public uint? r723ceca { get { return ConvertUnsignedBinary4(data, 252); } }
		public uint? r723mcf { get { return ConvertUnsignedBinary4(data, 256); } }
		public uint? r723mcfs { get { return ConvertUnsignedBinary4(data, 260); } }
		public uint? r723mcfi { get { return ConvertUnsignedBinary4(data, 264); } }
		/// <summary>
		/// These two values sit next to each other at offsets 268 and 272 and are returned as
		/// stored; no scaling is applied to them here.
		/// </summary>
		public uint? r723cpaActual { get { return ConvertUnsignedBinary4(data, 268); } }
		public uint? r723cpaScalingFactor { get { return ConvertUnsignedBinary4(data, 272); } }

		/// <summary>
		/// A static table of offset and length pairs, one for each decoded property and named to
		/// match it. If you move or resize a field, update the getter and its entry here together,
		/// or the two will describe different bytes.
		/// </summary>
		internal static class Field
		{
			public static FieldInfo r723mscf = new FieldInfo(0, 1);
			public static FieldInfo r723mflg = new FieldInfo(1, 1);
			public static FieldInfo r723mfl2 = new FieldInfo(2, 1);
			public static FieldInfo r723mrs2 = new FieldInfo(3, 1);
			public static FieldInfo r723mnsp = new FieldInfo(4, 8);
			public static FieldInfo r723mdsp = new FieldInfo(12, 32);
			public static FieldInfo r723mtpa = new FieldInfo(44, 8);
			public static FieldInfo r723mcpu = new FieldInfo(52, 4);
			public static FieldInfo r723mioc = new FieldInfo(56, 4);
			public static FieldInfo r723mmso = new FieldInfo(60, 4);
			public static FieldInfo r723msrb = new FieldInfo(64, 4);
			public static FieldInfo r723mtvl = new FieldInfo(68, 4);
			public static FieldInfo r723mtvNum = new FieldInfo(72, 4);
			public static FieldInfo r723mopt = new FieldInfo(76, 2);
			public static FieldInfo r723mrs3 = new FieldInfo(78, 2);
			public static FieldInfo r723mwnm = new FieldInfo(80, 8);
			public static FieldInfo r723mwde = new FieldInfo(88, 32);
			public static FieldInfo r723mcnm = new FieldInfo(120, 8);
			public static FieldInfo r723mcde = new FieldInfo(128, 32);
			public static FieldInfo r723mcpg = new FieldInfo(160, 2);
			public static FieldInfo r723msub = new FieldInfo(162, 1);
			public static FieldInfo r723merf = new FieldInfo(166, 6);
			public static FieldInfo r723madj = new FieldInfo(172, 4);
			public static FieldInfo r723midn = new FieldInfo(176, 8);
			public static FieldInfo r723midd = new FieldInfo(184, 32);
			public static FieldInfo r723mtdi = new FieldInfo(216, 8);
			public static FieldInfo r723midu = new FieldInfo(224, 8);
			public static FieldInfo r723clsc = new FieldInfo(232, 8);
			public static FieldInfo r723nffi = new FieldInfo(240, 4);
			public static FieldInfo r723nffs = new FieldInfo(244, 4);
			public static FieldInfo r723nadj = new FieldInfo(248, 4);
			public static FieldInfo r723ceca = new FieldInfo(252, 4);
			public static FieldInfo r723mcf = new FieldInfo(256, 4);
			public static FieldInfo r723mcfs = new FieldInfo(260, 4);
			public static FieldInfo r723mcfi = new FieldInfo(264, 4);
			public static FieldInfo r723cpaActual = new FieldInfo(268, 4);
			/// <summary>
			/// The last entry ends at offset 276, the furthest byte any property of this section
			/// reads.
			/// </summary>
			public static FieldInfo r723cpaScalingFactor = new FieldInfo(272, 4);
		}

		/// <summary>
		/// A static factory that just calls the private constructor; it does no checking of the
		/// offset or length it is given.
		/// </summary>
		public static WorkloadManagerControlSection create( byte[] Data, int offset, int length)
		{
			return new WorkloadManagerControlSection(Data, offset, length);
		}
	}
}
