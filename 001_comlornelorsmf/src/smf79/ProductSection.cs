/*
 * Exposes a fixed-layout byte slice as typed read-only properties; the slice is handed to the
 * rmf.ProductSection base by create. Each getter decodes its bytes on every access through MfData
 * helpers at a fixed offset, and nothing is cached. Field records the offset and length of every
 * item, but the getters repeat those offsets as literals; only the flag getters read a Field
 * entry, the length of smf79fla. Bit masks, grouped by the byte they test, turn the smf79fla and
 * smf79prf values into nullable booleans. Several items come in pairs: a decoded NodaTime value
 * and a RawValue getter that returns the undecoded number at the same offset. Durations also get a
 * Seconds getter derived from the decoded value.
 */
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf79
{
    public class ProductSection : rmf.ProductSection
	{
		/// <summary>
		/// Entries run back to back from offset 0 to 104 with no gaps; for example, smf79mvs at 40
		/// with length 8 ends where smf79iml starts at 48. The getters hard-code the same offsets,
		/// so a change here must be mirrored in them.
		/// </summary>
		internal static class Field
		{
			public static FieldInfo smf79mfv = new FieldInfo(0, 2);
			public static FieldInfo smf79prd = new FieldInfo(2, 8);
			public static FieldInfo smf79ist = new FieldInfo(10, 4);
			public static FieldInfo smf79dat = new FieldInfo(14, 4);
			public static FieldInfo smf79int = new FieldInfo(18, 4);
			public static FieldInfo smf79mfl = new FieldInfo(22, 2);
			public static FieldInfo smf79sam = new FieldInfo(24, 4);
			public static FieldInfo smf79rv2 = new FieldInfo(28, 2);
			public static FieldInfo smf79fla = new FieldInfo(30, 2);
			public static FieldInfo smf79rls = new FieldInfo(32, 4);
			public static FieldInfo smf79cyc = new FieldInfo(36, 4);
			public static FieldInfo smf79mvs = new FieldInfo(40, 8);
			public static FieldInfo smf79iml = new FieldInfo(48, 1);
			public static FieldInfo smf79prf = new FieldInfo(49, 1);
			public static FieldInfo smf79ptn = new FieldInfo(50, 1);
			public static FieldInfo smf79srl = new FieldInfo(51, 1);
			public static FieldInfo smf79iet = new FieldInfo(52, 8);
			public static FieldInfo smf79lgo = new FieldInfo(60, 8);
			public static FieldInfo smf79rao = new FieldInfo(68, 4);
			public static FieldInfo smf79ral = new FieldInfo(72, 2);
			public static FieldInfo smf79ran = new FieldInfo(74, 2);
			public static FieldInfo smf79oil = new FieldInfo(76, 2);
			public static FieldInfo smf79syn = new FieldInfo(78, 2);
			public static FieldInfo smf79gie = new FieldInfo(80, 8);
			public static FieldInfo smf79xnm = new FieldInfo(88, 8);
			public static FieldInfo smf79snm = new FieldInfo(96, 8);
		}

		/// <summary>
		/// Masks the flag getters use with byte position 0 of smf79fla.
		/// </summary>
		public const uint SMF79CNV = 0x80;
		public const uint SMF79ISS = 0x40;
		public const uint SMF79M3R = 0x20;
		public const uint SMF79ISM = 0x10;
		public const uint SMF79RCL = 0x08;
		public const uint SMF79RCH = 0x04;
		public const uint SMF79AltVM = 0x02;

		/// <summary>
		/// Masks used with byte position 1 of smf79fla; smf79iip and smf79eed pass that position.
		/// </summary>
		public const uint SMF79IIP = 0x40;
		public const uint SMF79EED = 0x20;
		public const uint SMF79BOO = 0x07;

		/// <summary>
		/// Masks for the one-byte smf79prf value. They are tested through the three-argument
		/// ConvertFlag overload, which takes no length or byte position.
		/// </summary>
		public const uint SMF79QES = 0x80;
		public const uint SMF79CNE = 0x40;
		public const uint SMF79DRC = 0x20;
		public const uint SMF79EME = 0x10;
		public const uint SMF79PRI = 0x08;
		public const uint SMF79PRP = 0x04;
		public const uint SMF79PED = 0x02;
		public const uint SMF79PE2 = 0x01;

		/// <summary>
		/// Private, so instances come only from create; the getters below index data from 0 using
		/// the Field offsets.
		/// </summary>
		private ProductSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

		public int? smf79mfv { get { return MfData.ConvertPacked2(data, 0); } }
		public string smf79prd { get { return MfData.ConvertEbcdic(data, 2, 8); } }
		public LocalTime? smf79ist { get { return MfData.Packed_HHMMSS(data, 10); } }
		/// <summary>
		/// ConvertPacked4 yields int?, as smf79datRawValue shows, so this conditional only widens
		/// the same four bytes at offset 10 to long?.
		/// </summary>
		public long? smf79istRawValue { get { var raw = MfData.ConvertPacked4(data, 10); return raw == null ? (long?)null : (long?)raw; } }
		public LocalDate? smf79dat { get { return MfData.SMFDate(data, 14); } }
		public int? smf79datRawValue { get { return MfData.ConvertPacked4(data, 14); } }
		/// <summary>
		/// Decoded interval at offset 18; smf79intSeconds turns this Duration into a double, and
		/// smf79intRawValue gives the undecoded four bytes.
		/// </summary>
		public Duration? smf79int { get { return MfData.Packed_MMSSTTT(data, 18); } }
		public double? smf79intSeconds { get { return MfData.ToSeconds(smf79int); } }
		public int? smf79intRawValue { get { return MfData.ConvertPacked4(data, 18); } }
		public int? smf79mfl { get { return MfData.ConvertUnsignedBinary2(data, 22); } }
		public uint? smf79sam { get { return MfData.ConvertUnsignedBinary4(data, 24); } }
		public int? smf79rv2 { get { return MfData.ConvertUnsignedBinary2(data, 28); } }
		public int? smf79fla { get { return MfData.ConvertUnsignedBinary2(data, 30); } }
		/// <summary>
		/// Each flag getter first reads smf79fla and returns null when it is null. The local named
		/// data shadows the buffer field, which is why the buffer is passed as this.data.
		/// </summary>
		public bool? smf79cnv { get { int? data = this.smf79fla; return data == null ? (bool?)null : MfData.ConvertFlag(this.data, data.Value, SMF79CNV, Field.smf79fla.length, 0); } }
		public bool? smf79iss { get { int? data = this.smf79fla; return data == null ? (bool?)null : MfData.ConvertFlag(this.data, data.Value, SMF79ISS, Field.smf79fla.length, 0); } }
		public bool? smf79m3r { get { int? data = this.smf79fla; return data == null ? (bool?)null : MfData.ConvertFlag(this.data, data.Value, SMF79M3R, Field.smf79fla.length, 0); } }
		public bool? smf79ism { get { int? data = this.smf79fla; return data == null ? (bool?)null : MfData.ConvertFlag(this.data, data.Value, SMF79ISM, Field.smf79fla.length, 0); } }
		public bool? smf79rcl { get { int? data = this.smf79fla; return data == null ? (bool?)null : MfData.ConvertFlag(this.data, data.Value, SMF79RCL, Field.smf79fla.length, 0); } }
		public bool? smf79rch { get { int? data = this.smf79fla; return data == null ? (bool?)null : MfData.ConvertFlag(this.data, data.Value, SMF79RCH, Field.smf79fla.length, 0); } }
		public bool? smf79altVm { get { int? data = this.smf79fla; return data == null ? (bool?)null : MfData.ConvertFlag(this.data, data.Value, SMF79AltVM, Field.smf79fla.length, 0); } }
		/// <summary>
		/// These two differ from the lines above only in passing byte position 1 instead of 0.
		/// </summary>
		public bool? smf79iip { get { int? data = this.smf79fla; return data == null ? (bool?)null : MfData.ConvertFlag(this.data, data.Value, SMF79IIP, Field.smf79fla.length, 1); } }
		public bool? smf79eed { get { int? data = this.smf79fla; return data == null ? (bool?)null : MfData.ConvertFlag(this.data, data.Value, SMF79EED, Field.smf79fla.length, 1); } }
		public string smf79rls { get { return MfData.ConvertEbcdic(data, 32, 4); } }
		public Duration? smf79cyc { get { return MfData.Packed_MMSSTTT(data, 36); } }
		public double? smf79cycSeconds { get { return MfData.ToSeconds(smf79cyc); } }
		public int? smf79cycRawValue { get { return MfData.ConvertPacked4(data, 36); } }
		public string smf79mvs { get { return MfData.ConvertEbcdic(data, 40, 8); } }
		public int? smf79iml { get { return MfData.ConvertUnsignedBinary1(data, 48); } }
		public int? smf79prf { get { return MfData.ConvertUnsignedBinary1(data, 49); } }
		/// <summary>
		/// Same null guard as the smf79fla flags, but against the single byte smf79prf.
		/// </summary>
		public bool? smf79qes { get { int? data = this.smf79prf; return data == null ? (bool?)null : MfData.ConvertFlag(this.data, data.Value, SMF79QES); } }
		public bool? smf79cne { get { int? data = this.smf79prf; return data == null ? (bool?)null : MfData.ConvertFlag(this.data, data.Value, SMF79CNE); } }
		public bool? smf79drc { get { int? data = this.smf79prf; return data == null ? (bool?)null : MfData.ConvertFlag(this.data, data.Value, SMF79DRC); } }
		public bool? smf79eme { get { int? data = this.smf79prf; return data == null ? (bool?)null : MfData.ConvertFlag(this.data, data.Value, SMF79EME); } }
		public bool? smf79pri { get { int? data = this.smf79prf; return data == null ? (bool?)null : MfData.ConvertFlag(this.data, data.Value, SMF79PRI); } }
		public bool? smf79prp { get { int? data = this.smf79prf; return data == null ? (bool?)null : MfData.ConvertFlag(this.data, data.Value, SMF79PRP); } }
		public bool? smf79ped { get { int? data = this.smf79prf; return data == null ? (bool?)null : MfData.ConvertFlag(this.data, data.Value, SMF79PED); } }
		public bool? smf79pe2 { get { int? data = this.smf79prf; return data == null ? (bool?)null : MfData.ConvertFlag(this.data, data.Value, SMF79PE2); } }
		public int? smf79ptn { get { return MfData.ConvertUnsignedBinary1(data, 50); } }
		public int? smf79srl { get { return MfData.ConvertUnsignedBinary1(data, 51); } }
		/// <summary>
		/// Eight bytes at offset 52 decoded into a ZonedDateTime; smf79ietRawValue returns the same
		/// bytes as an unsigned number.
		/// </summary>
		public ZonedDateTime? smf79iet { get { return MfData.Binary8xStckTime(this.data, 52); } }
		public ulong? smf79ietRawValue { get { return MfData.ConvertUnsignedBinary8(this.data, 52); } }
		/// <summary>
		/// The raw form, smf79lgoRawValue, reads these bytes as signed, unlike the unsigned raw
		/// forms of smf79iet and smf79gie.
		/// </summary>
		public Offset? smf79lgo { get { return MfData.Binary8_STCK_GMT_Offset(this.data, 60); } }
		public long? smf79lgoRawValue { get { return MfData.ConvertSignedBinary8(this.data, 60); } }
		/// <summary>
		/// Signed four-byte value, unlike the unsigned two-byte items that follow it.
		/// </summary>
		public int? smf79rao { get { return MfData.ConvertSignedBinary4(this.data, 68); } }
		public int? smf79ral { get { return MfData.ConvertUnsignedBinary2(data, 72); } }
		public int? smf79ran { get { return MfData.ConvertUnsignedBinary2(data, 74); } }
		/// <summary>
		/// Two bytes at offset 76 turned into a Duration by Binary2Seconds; the Seconds and
		/// RawValue getters give the double and the undecoded number.
		/// </summary>
		public Duration? smf79oil { get { return MfData.Binary2Seconds(data, 76); } }
		public double? smf79oilSeconds { get { return MfData.ToSeconds(smf79oil); } }
		public int? smf79oilRawValue { get { return MfData.ConvertUnsignedBinary2(data, 76); } }
		public Duration? smf79syn { get { return MfData.Binary2Seconds(data, 78); } }
		public double? smf79synSeconds { get { return MfData.ToSeconds(smf79syn); } }
		public int? smf79synRawValue { get { return MfData.ConvertUnsignedBinary2(data, 78); } }
		public ZonedDateTime? smf79gie { get { return MfData.Binary8xStckTime(data, 80); } }
		public ulong? smf79gieRawValue { get { return MfData.ConvertUnsignedBinary8(data, 80); } }
		public string smf79xnm { get { return MfData.ConvertEbcdic(data, 88, 8); } }
		public string smf79snm { get { return MfData.ConvertEbcdic(data, 96, 8); } }

		/// <summary>
		/// The new modifier hides a static create on the base, so calls made through ProductSection
		/// build this subclass. The method adds no checks of its own on offset or length.
		/// </summary>
		public static new ProductSection create(byte[] Data, int offset, int length)
		{
			return new ProductSection(Data, offset, length);
		}
	}
}
