/*
 * Exposes the fixed-layout product section of an SMF type 78 record as typed, nullable, read-only
 * properties. Each property decodes its bytes from the inherited data buffer every time it is
 * read. The nested Field table gives each field's start byte and length, and the getters pass
 * these to MfData converters for packed decimal, EBCDIC, unsigned and signed binary, and
 * STCK-based times. Flag getters first read a flag field and then test one mask against it. Many
 * fields come as a decoded value plus a RawValue holding the undecoded number, and durations also
 * get a Seconds double. Nothing is cached, so the class adds no state beyond what the base class
 * keeps.
 */
using System;
using System.Linq;
using com.lornelor.common;
using com.lornelor.smf.rmf;

namespace com.lornelor.smf.smf78
{
	/// <summary>
	/// Derives from the rmf product section and declares no instance fields, so every value is read
	/// at fixed offsets from the inherited data buffer.
	/// </summary>
	public class ProductSection : rmf.ProductSection
	{
		// Constructor can only be called from Create()
		private ProductSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

		// --- Bit masks for flags SMF78FLA (smf78fla) ---
		public const UInt32 SMF78CNV = 0x80;
		public const UInt32 SMF78ISS = 0x40;
		public const UInt32 SMF78M3R = 0x20;
		public const UInt32 SMF78ISM = 0x10;
		public const UInt32 SMF78RCL = 0x08;
		public const UInt32 SMF78RCH = 0x04;
		public const UInt32 SMF78AltVM = 0x02;
		/// <summary>
		/// SMF78IIP and SMF78EED repeat the values of SMF78ISS and SMF78M3R. The smf78iip and
		/// smf78eed getters pass 1 instead of 0 as the last ConvertFlag argument, so that argument,
		/// not the mask, tells each pair apart.
		/// </summary>
		public const UInt32 SMF78IIP = 0x40;
		public const UInt32 SMF78EED = 0x20;
		public const UInt32 SMF78BOO = 0x07;

		// --- Flag SMF78PRF ---
		public const UInt32 SMF78QES = 0x80;
		public const UInt32 SMF78CNE = 0x40;
		public const UInt32 SMF78DRC = 0x20;
		public const UInt32 SMF78EME = 0x10;
		public const UInt32 SMF78PRI = 0x08;
		public const UInt32 SMF78PRP = 0x04;
		public const UInt32 SMF78PED = 0x02;
		public const UInt32 SMF78PE2 = 0x01;

		// **** Required section ****
		public Nullable<Int32> smf78mfv { get { return MfData.ConvertPacked2(data, Field.smf78mfv.startByte); } }
		public string smf78prd { get { return MfData.ConvertEbcdic(data, Field.smf78prd.startByte, Field.smf78prd.length); } }
		/// <summary>
		/// smf78ist and smf78istRawValue read the same 4 bytes at offset 10: one as a packed time
		/// of day, the other as the packed number itself.
		/// </summary>
		public Nullable<NodaTime.LocalTime> smf78ist { get { return MfData.Packed_HHMMSS(data, Field.smf78ist.startByte); } }
		/// <summary>
		/// The 4-byte packed value is read as Int32 and then widened to Int64, and a null result
		/// stays null rather than becoming zero.
		/// </summary>
		public Nullable<Int64> smf78istRawValue { get { Nullable<Int32> rawValue = MfData.ConvertPacked4(data, Field.smf78ist.startByte);
					return (rawValue == null) ? null : (Nullable<Int64>)(Int64)rawValue; } }
		/// <summary>
		/// smf78dat and smf78datRawValue likewise share bytes 14 to 17, decoded once as a date and
		/// once as the packed number.
		/// </summary>
		public Nullable<NodaTime.LocalDate> smf78dat { get { return MfData.SMFDate(data, Field.smf78dat.startByte); } }
		public Nullable<Int32> smf78datRawValue { get { return MfData.ConvertPacked4(data, Field.smf78dat.startByte); } }
		public Nullable<NodaTime.Duration> smf78int { get { return MfData.Packed_MMSSTTT(data, Field.smf78int.startByte); } }
		/// <summary>
		/// Built from the smf78int property rather than from the bytes, so it reflects whatever
		/// that Duration getter returns and parses the field again on each call.
		/// </summary>
		public Nullable<double> smf78intSeconds { get { return MfData.ToSeconds(smf78int); } }
		public Nullable<Int32> smf78intRawValue { get { return MfData.ConvertPacked4(data, Field.smf78int.startByte); } }
		public Nullable<Int32> smf78mfl { get { return MfData.ConvertUnsignedBinary2(data, Field.smf78mfl.startByte); } }
		public Nullable<UInt32> smf78sam { get { return MfData.ConvertUnsignedBinary4(data, Field.smf78sam.startByte); } }
		public Nullable<Int32> smf78rv2 { get { return MfData.ConvertUnsignedBinary2(data, Field.smf78rv2.startByte); } }
		public Nullable<Int32> smf78fla { get { return MfData.ConvertUnsignedBinary2(data, Field.smf78fla.startByte); } }
		/// <summary>
		/// Each flag getter reads smf78fla twice, once for the null check and once for the cast,
		/// decoding the 2-byte field both times. If that field yields null, the flag is null rather
		/// than false.
		/// </summary>
		public Nullable<Boolean> smf78cnv { get { return (smf78fla == null) ? null : (Nullable<Boolean>)MfData.ConvertFlag(data, (Int32)smf78fla, SMF78CNV, Field.smf78fla.length, 0); } }
		public Nullable<Boolean> smf78iss { get { return (smf78fla == null) ? null : (Nullable<Boolean>)MfData.ConvertFlag(data, (Int32)smf78fla, SMF78ISS, Field.smf78fla.length, 0); } }
		public Nullable<Boolean> smf78m3r { get { return (smf78fla == null) ? null : (Nullable<Boolean>)MfData.ConvertFlag(data, (Int32)smf78fla, SMF78M3R, Field.smf78fla.length, 0); } }
		public Nullable<Boolean> smf78ism { get { return (smf78fla == null) ? null : (Nullable<Boolean>)MfData.ConvertFlag(data, (Int32)smf78fla, SMF78ISM, Field.smf78fla.length, 0); } }
		public Nullable<Boolean> smf78rcl { get { return (smf78fla == null) ? null : (Nullable<Boolean>)MfData.ConvertFlag(data, (Int32)smf78fla, SMF78RCL, Field.smf78fla.length, 0); } }
		public Nullable<Boolean> smf78rch { get { return (smf78fla == null) ? null : (Nullable<Boolean>)MfData.ConvertFlag(data, (Int32)smf78fla, SMF78RCH, Field.smf78fla.length, 0); } }
		public Nullable<Boolean> smf78altVm { get { return (smf78fla == null) ? null : (Nullable<Boolean>)MfData.ConvertFlag(data, (Int32)smf78fla, SMF78AltVM, Field.smf78fla.length, 0); } }
		public Nullable<Boolean> smf78iip { get { return (smf78fla == null) ? null : (Nullable<Boolean>)MfData.ConvertFlag(data, (Int32)smf78fla, SMF78IIP, Field.smf78fla.length, 1); } }
		public Nullable<Boolean> smf78eed { get { return (smf78fla == null) ? null : (Nullable<Boolean>)MfData.ConvertFlag(data, (Int32)smf78fla, SMF78EED, Field.smf78fla.length, 1); } }
		public string smf78rls { get { return MfData.ConvertEbcdic(data, Field.smf78rls.startByte, Field.smf78rls.length); } }
		public Nullable<NodaTime.Duration> smf78cyc { get { return MfData.Packed_MMSSTTT(data, Field.smf78cyc.startByte); } }
		public Nullable<double> smf78cycSeconds { get { return MfData.ToSeconds(smf78cyc); } }
		public Nullable<Int32> smf78cycRawValue { get { return MfData.ConvertPacked4(data, Field.smf78cyc.startByte); } }
		public string smf78mvs { get { return MfData.ConvertEbcdic(data, Field.smf78mvs.startByte, Field.smf78mvs.length); } }
		public Nullable<Int32> smf78iml { get { return MfData.ConvertUnsignedBinary1(data, Field.smf78iml.startByte); } }
		public Nullable<Int32> smf78prf { get { return MfData.ConvertUnsignedBinary1(data, Field.smf78prf.startByte); } }
		/// <summary>
		/// smf78prf is a single byte at offset 49, so these getters use the ConvertFlag overload
		/// that takes only the value, widened to Int64, and a mask, with no length or position
		/// argument.
		/// </summary>
		public Nullable<Boolean> smf78qes { get { return (smf78prf == null) ? null : (Nullable<Boolean>)MfData.ConvertFlag(data, (Int64)smf78prf, SMF78QES); } }
		public Nullable<Boolean> smf78cne { get { return (smf78prf == null) ? null : (Nullable<Boolean>)MfData.ConvertFlag(data, (Int64)smf78prf, SMF78CNE); } }
		public Nullable<Boolean> smf78drc { get { return (smf78prf == null) ? null : (Nullable<Boolean>)MfData.ConvertFlag(data, (Int64)smf78prf, SMF78DRC); } }
		public Nullable<Boolean> smf78eme { get { return (smf78prf == null) ? null : (Nullable<Boolean>)MfData.ConvertFlag(data, (Int64)smf78prf, SMF78EME); } }
		public Nullable<Boolean> smf78pri { get { return (smf78prf == null) ? null : (Nullable<Boolean>)MfData.ConvertFlag(data, (Int64)smf78prf, SMF78PRI); } }
		public Nullable<Boolean> smf78prp { get { return (smf78prf == null) ? null : (Nullable<Boolean>)MfData.ConvertFlag(data, (Int64)smf78prf, SMF78PRP); } }
		public Nullable<Boolean> smf78ped { get { return (smf78prf == null) ? null : (Nullable<Boolean>)MfData.ConvertFlag(data, (Int64)smf78prf, SMF78PED); } }
		public Nullable<Boolean> smf78pe2 { get { return (smf78prf == null) ? null : (Nullable<Boolean>)MfData.ConvertFlag(data, (Int64)smf78prf, SMF78PE2); } }
		public Nullable<Int32> smf78ptn { get { return MfData.ConvertUnsignedBinary1(data, Field.smf78ptn.startByte); } }
		public Nullable<Int32> smf78srl { get { return MfData.ConvertUnsignedBinary1(data, Field.smf78srl.startByte); } }
		/// <summary>
		/// The 8 bytes at offset 52 are read two ways: here as a zoned time, and in
		/// smf78ietRawValue as the plain unsigned 64-bit number.
		/// </summary>
		public Nullable<NodaTime.ZonedDateTime> smf78iet { get { return MfData.Binary8xStckTime(data, Field.smf78iet.startByte); } }
		public Nullable<UInt64> smf78ietRawValue { get { return MfData.ConvertUnsignedBinary8(data, Field.smf78iet.startByte); } }
		/// <summary>
		/// Decodes to a NodaTime Offset, while the raw getter reads the same 8 bytes as signed so
		/// that a negative offset keeps its sign.
		/// </summary>
		public Nullable<NodaTime.Offset> smf78lgo { get { return MfData.Binary8_STCK_GMT_Offset(data, Field.smf78lgo.startByte); } }
		public Nullable<Int64> smf78lgoRawValue { get { return MfData.ConvertSignedBinary8(data, Field.smf78lgo.startByte); } }
		public Nullable<Int32> smf78rao { get { return MfData.ConvertSignedBinary4(data, Field.smf78rao.startByte); } }
		public Nullable<Int32> smf78ral { get { return MfData.ConvertUnsignedBinary2(data, Field.smf78ral.startByte); } }
		public Nullable<Int32> smf78ran { get { return MfData.ConvertUnsignedBinary2(data, Field.smf78ran.startByte); } }
		/// <summary>
		/// Binary2Seconds turns the 2-byte field into a Duration, and the raw getter reads the same
		/// two bytes as an unsigned integer.
		/// </summary>
		public Nullable<NodaTime.Duration> smf78oil { get { return MfData.Binary2Seconds(data, Field.smf78oil.startByte); } }
		public Nullable<double> smf78oilSeconds { get { return MfData.ToSeconds(smf78oil); } }
		public Nullable<Int32> smf78oilRawValue { get { return MfData.ConvertUnsignedBinary2(data, Field.smf78oil.startByte); } }
		public Nullable<NodaTime.Duration> smf78syn { get { return MfData.Binary2Seconds(data, Field.smf78syn.startByte); } }
		public Nullable<double> smf78synSeconds { get { return MfData.ToSeconds(smf78syn); } }
		public Nullable<Int32> smf78synRawValue { get { return MfData.ConvertUnsignedBinary2(data, Field.smf78syn.startByte); } }
		public Nullable<NodaTime.ZonedDateTime> smf78gie { get { return MfData.Binary8xStckTime(data, Field.smf78gie.startByte); } }
		public Nullable<UInt64> smf78gieRawValue { get { return MfData.ConvertUnsignedBinary8(data, Field.smf78gie.startByte); } }
		public string smf78xnm { get { return MfData.ConvertEbcdic(data, Field.smf78xnm.startByte, Field.smf78xnm.length); } }
		public string smf78snm { get { return MfData.ConvertEbcdic(data, Field.smf78snm.startByte, Field.smf78snm.length); } }

		// This method allows this class and path SmfData.createSection in common/SMF.cs to instantiate the correct version of this class
		public static new ProductSection create(byte[] Data, int offset, int length)
		{
			// The constructor is private, so this method is the only way to obtain an instance.
			// Declaring it new hides the base create, so a call through this type builds the smf78
			// layout.
			return new ProductSection(Data, offset, length);
		}

		/// <summary>
		/// Offsets count from 0 and are packed end to end: each start equals the previous start
		/// plus its length. For example, smf78prd at 2 with length 8 ends where smf78ist begins at
		/// 10. The last field, smf78snm at 96, closes the layout at byte 104.
		/// </summary>
		internal static class Field
		{
			public static FieldInfo smf78mfv = new FieldInfo(0, 2);
			public static FieldInfo smf78prd = new FieldInfo(2, 8);
			public static FieldInfo smf78ist = new FieldInfo(10, 4);
			public static FieldInfo smf78dat = new FieldInfo(14, 4);
			public static FieldInfo smf78int = new FieldInfo(18, 4);
			public static FieldInfo smf78mfl = new FieldInfo(22, 2);
			public static FieldInfo smf78sam = new FieldInfo(24, 4);
			public static FieldInfo smf78rv2 = new FieldInfo(28, 2);
			/// <summary>
			/// Its length of 2 is the value the smf78fla flag getters pass to ConvertFlag.
			/// </summary>
			public static FieldInfo smf78fla = new FieldInfo(30, 2);
			public static FieldInfo smf78rls = new FieldInfo(32, 4);
			public static FieldInfo smf78cyc = new FieldInfo(36, 4);
			public static FieldInfo smf78mvs = new FieldInfo(40, 8);
			/// <summary>
			/// smf78iml through smf78srl are single bytes at 48 to 51, each read with
			/// ConvertUnsignedBinary1.
			/// </summary>
			public static FieldInfo smf78iml = new FieldInfo(48, 1);
			public static FieldInfo smf78prf = new FieldInfo(49, 1);
			public static FieldInfo smf78ptn = new FieldInfo(50, 1);
			public static FieldInfo smf78srl = new FieldInfo(51, 1);
			public static FieldInfo smf78iet = new FieldInfo(52, 8);
			public static FieldInfo smf78lgo = new FieldInfo(60, 8);
			public static FieldInfo smf78rao = new FieldInfo(68, 4);
			public static FieldInfo smf78ral = new FieldInfo(72, 2);
			public static FieldInfo smf78ran = new FieldInfo(74, 2);
			public static FieldInfo smf78oil = new FieldInfo(76, 2);
			public static FieldInfo smf78syn = new FieldInfo(78, 2);
			public static FieldInfo smf78gie = new FieldInfo(80, 8);
			public static FieldInfo smf78xnm = new FieldInfo(88, 8);
			public static FieldInfo smf78snm = new FieldInfo(96, 8);
		}
	}
}
