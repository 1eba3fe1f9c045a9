/*
 * Decodes a 114-byte section into EBCDIC strings, one-byte and two-byte unsigned numbers, and time
 * values, re-reading this.data through an MfData converter on each property access. Time fields
 * come in pairs: a decoded NodaTime value and a RawValue property over the same bytes. The Field
 * table fixes every position, and create is the public way to build an instance.
 */
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype23
{
	public class RmmSecurity : SmfData
	{
		/// <summary>
		/// Ends with smf42nldto: 106 + 8 = 114. smf42nend reads offset 114, the byte just past it.
		/// </summary>
		public const uint SMF420NA_LEN = 114;

		new static internal class Field
		{
			public static FieldInfo smf42njbn = new FieldInfo(0, 8);
			public static FieldInfo smf42nrst = new FieldInfo(8, 4);
			public static FieldInfo smf42nrsd = new FieldInfo(12, 4);
			public static FieldInfo smf42nuif = new FieldInfo(16, 8);
			public static FieldInfo smf42nuid = new FieldInfo(24, 8);
			public static FieldInfo smf42ncgp = new FieldInfo(32, 8);
			public static FieldInfo smf42nver = new FieldInfo(40, 1);
			public static FieldInfo smf42nact = new FieldInfo(41, 1);
			/// <summary>
			/// One byte at 42; nothing is mapped at offset 43, so smf42ndsn begins at 44.
			/// </summary>
			public static FieldInfo smf42nstp = new FieldInfo(42, 1);
			/// <summary>
			/// 44 bytes of EBCDIC from offset 44 through 87; smf42nvol follows directly at 88.
			/// </summary>
			public static FieldInfo smf42ndsn = new FieldInfo(44, 44);
			public static FieldInfo smf42nvol = new FieldInfo(88, 6);
			public static FieldInfo smf42nunt = new FieldInfo(94, 8);
			public static FieldInfo smf42ndsq = new FieldInfo(102, 2);
			public static FieldInfo smf42nvsq = new FieldInfo(104, 2);
			public static FieldInfo smf42nldto = new FieldInfo(106, 8);
			public static FieldInfo smf42nend = new FieldInfo(114, 1);
		}

		private RmmSecurity(byte[] Data, int offset, int length)
				: base(Data, offset, length)
		{
		}
		public string smf42njbn { get { return MfData.ConvertEbcdic(this.data, Field.smf42njbn.offset, Field.smf42njbn.length); } }
		/// <summary>
		/// Uses data without this.; it refers to the same inherited field as the neighbouring
		/// getters.
		/// </summary>
		public LocalTime? smf42nrst { get { return MfData.Binary4x100STime(data, Field.smf42nrst.offset); } }
		public uint? smf42nrstRawValue { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf42nrst.offset); } }
		public LocalDate? smf42nrsd { get { return MfData.SMFDate(this.data, Field.smf42nrsd.offset); } }
		/// <summary>
		/// Reads the 4 bytes of smf42nrsd as a packed number instead of a LocalDate.
		/// </summary>
		public int? smf42nrsdRawValue { get { return MfData.ConvertPacked4(this.data, Field.smf42nrsd.offset); } }
		public string smf42nuif { get { return MfData.ConvertEbcdic(this.data, Field.smf42nuif.offset, Field.smf42nuif.length); } }
		public string smf42nuid { get { return MfData.ConvertEbcdic(this.data, Field.smf42nuid.offset, Field.smf42nuid.length); } }
		public string smf42ncgp { get { return MfData.ConvertEbcdic(this.data, Field.smf42ncgp.offset, Field.smf42ncgp.length); } }
		public string smf42nver { get { return MfData.ConvertEbcdic(this.data, Field.smf42nver.offset, Field.smf42nver.length); } }
		public string smf42nact { get { return MfData.ConvertEbcdic(this.data, Field.smf42nact.offset, Field.smf42nact.length); } }
		/// <summary>
		/// Read as a number, not as EBCDIC, unlike the one-byte fields smf42nver and smf42nact
		/// before it.
		/// </summary>
		public int? smf42nstp { get { return MfData.ConvertUnsignedBinary1(this.data, Field.smf42nstp.offset); } }
		public string smf42ndsn { get { return MfData.ConvertEbcdic(this.data, Field.smf42ndsn.offset, Field.smf42ndsn.length); } }
		public string smf42nvol { get { return MfData.ConvertEbcdic(this.data, Field.smf42nvol.offset, Field.smf42nvol.length); } }
		public string smf42nunt { get { return MfData.ConvertEbcdic(this.data, Field.smf42nunt.offset, Field.smf42nunt.length); } }
		public int? smf42ndsq { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf42ndsq.offset); } }
		public int? smf42nvsq { get { return MfData.ConvertUnsignedBinary2(this.data, Field.smf42nvsq.offset); } }
		/// <summary>
		/// Offset view of the 8 bytes at 106; smf42nldtoRawValue returns them as a signed long.
		/// </summary>
		public Offset? smf42nldto { get { return MfData.Binary8_STCK_GMT_Offset(this.data, Field.smf42nldto.offset); } }
		public long? smf42nldtoRawValue { get { return MfData.ConvertSignedBinary8(this.data, Field.smf42nldto.offset); } }
		public string smf42nend { get { return MfData.ConvertEbcdic(this.data, Field.smf42nend.offset, Field.smf42nend.length); } }

		public static RmmSecurity create(byte[] Data, int offset, int length)
		{
			return new RmmSecurity(Data, offset, length);
		}
	}
}
