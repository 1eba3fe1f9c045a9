/*
 * Decodes a 76-byte section into EBCDIC strings, flags, counters and time values, re-reading
 * this.data through an MfData converter on every access. Several fields get two views over the
 * same bytes: a decoded NodaTime value (LocalTime, LocalDate or Offset) and a RawValue property
 * that returns the stored number, so callers can compare the two. The one-byte smf42mfg1 feeds the
 * two bool? flag properties. The constructor is private, so objects come from create.
 */
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype22
{
	public class RmmAudit : SmfData
	{
		public const uint SMF42MLIS = 0x80 ;			/* Old data-set mode, NOJRNAL */
		public const uint SMF42MJRN = 0x40 ;			/* Old data-set mode, JRNAL */
		/// <summary>
		/// Ends where the last 8-byte field at offset 68 ends: 68 + 8 = 76.
		/// </summary>
		public const uint SMF420MA_LEN = 76;

		new static internal class Field
		{
			public static FieldInfo smf42mjbn = new FieldInfo(0, 8);
			public static FieldInfo smf42mrst = new FieldInfo(8, 4);
			public static FieldInfo smf42mrsd = new FieldInfo(12, 4);
			public static FieldInfo smf42muid = new FieldInfo(16, 8);
			public static FieldInfo smf42mact = new FieldInfo(24, 1);
			public static FieldInfo smf42mfg1 = new FieldInfo(25, 1);
			public static FieldInfo smf42mcvtsflg= new FieldInfo(26, 1);
			public static FieldInfo smf42mcenable= new FieldInfo(27, 1);
			public static FieldInfo smf42mldto = new FieldInfo(28, 8);
			public static FieldInfo smf42mcjnrecn = new FieldInfo(36, 4);
			public static FieldInfo smf42mjnrecnum= new FieldInfo(40, 4);
			public static FieldInfo smf42mcupdvsi = new FieldInfo(44, 4);
			public static FieldInfo smf42mcvsicnt = new FieldInfo(48, 4);
			public static FieldInfo smf42mcvrlctk = new FieldInfo(52, 8);
			public static FieldInfo smf42mcvrscnt = new FieldInfo(60, 4);
			public static FieldInfo smf42mcvrsrun = new FieldInfo(64, 4);
			/// <summary>
			/// Offsets 68 to 75 are mapped three times: as this 8-byte field and as the 4-byte
			/// halves smf42mcsyncdt at 68 and smf42mcsynctm at 72. All three read the same bytes.
			/// </summary>
			public static FieldInfo smf42mcsyncts = new FieldInfo(68, 8);
			public static FieldInfo smf42mcsyncdt = new FieldInfo(68, 4);
			public static FieldInfo smf42mcsynctm = new FieldInfo(72, 4);
		}

		private RmmAudit(byte[] Data, int offset, int length)
				: base(Data, offset, length)
		{
		}
		public string smf42mjbn { get { return MfData.ConvertEbcdic(this.data, Field.smf42mjbn.offset, Field.smf42mjbn.length); } }
		/// <summary>
		/// Uses the same four bytes as smf42mrstRawValue below; this getter converts them to a
		/// LocalTime, and the raw one returns them as an unsigned number.
		/// </summary>
		public LocalTime? smf42mrst { get { return MfData.Binary4x100STime(this.data, Field.smf42mrst.offset); } }
		public uint? smf42mrstRawValue { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf42mrst.offset); } }
		public LocalDate? smf42mrsd { get { return MfData.SMFDate(this.data, Field.smf42mrsd.offset); } }
		/// <summary>
		/// Reads the bytes of smf42mrsd as a packed 4-byte number instead of a LocalDate.
		/// </summary>
		public int? smf42mrsdRawValue { get { return MfData.ConvertPacked4(this.data, Field.smf42mrsd.offset); } }
		public string smf42muid { get { return MfData.ConvertEbcdic(this.data, Field.smf42muid.offset, Field.smf42muid.length); } }
		public string smf42mact { get { return MfData.ConvertEbcdic(this.data, Field.smf42mact.offset, Field.smf42mact.length); } }
		public int? smf42mfg1 { get { return MfData.ConvertUnsignedBinary1(this.data, Field.smf42mfg1.offset); } }
		/// <summary>
		/// The null check avoids reading .Value on an empty int?, which would throw
		/// InvalidOperationException. A null flag byte yields null.
		/// </summary>
		public bool? smf42mlis { get { return this.smf42mfg1 == null ? (bool?)null : MfData.ConvertFlag(this.data, this.smf42mfg1.Value, SMF42MLIS); } }
		/// <summary>
		/// Same guard as smf42mlis, but with mask SMF42MJRN (0x40) for the next bit down.
		/// </summary>
		public bool? smf42mjrn { get { return this.smf42mfg1 == null ? (bool?)null : MfData.ConvertFlag(this.data, this.smf42mfg1.Value, SMF42MJRN); } }
		public int? smf42mcvtsflg { get { return MfData.ConvertUnsignedBinary1(this.data, Field.smf42mcvtsflg.offset); } }
		public int? smf42mcenable { get { return MfData.ConvertUnsignedBinary1(this.data, Field.smf42mcenable.offset); } }
		/// <summary>
		/// Decodes to a NodaTime Offset; smf42mldtoRawValue gives the same 8 bytes as a signed
		/// long.
		/// </summary>
		public Offset? smf42mldto { get { return MfData.Binary8_STCK_GMT_Offset(this.data, Field.smf42mldto.offset); } }
		public long? smf42mldtoRawValue { get { return MfData.ConvertSignedBinary8(this.data, Field.smf42mldto.offset); } }
		public uint? smf42mcjnrecn { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf42mcjnrecn.offset); } }
		public uint? smf42mjnrecnum { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf42mjnrecnum.offset); } }
		public uint? smf42mcupdvsi { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf42mcupdvsi.offset); } }
		public uint? smf42mcvsicnt { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf42mcvsicnt.offset); } }
		public string smf42mcvrlctk { get { return MfData.ConvertEbcdic(this.data, Field.smf42mcvrlctk.offset, Field.smf42mcvrlctk.length); } }
		public uint? smf42mcvrscnt { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf42mcvrscnt.offset); } }
		public uint? smf42mcvrsrun { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf42mcvrsrun.offset); } }
		/// <summary>
		/// Returns the overlapped 8 bytes as EBCDIC text, while the two properties after it decode
		/// the same bytes as a date and a time.
		/// </summary>
		public string smf42mcsyncts { get { return MfData.ConvertEbcdic(this.data, Field.smf42mcsyncts.offset, Field.smf42mcsyncts.length); } }
		public LocalDate? smf42mcsyncdt { get { return MfData.SMFDate(this.data, Field.smf42mcsyncdt.offset); } }
		public int? smf42mcsyncdtRawValue { get { return MfData.ConvertPacked4(this.data, Field.smf42mcsyncdt.offset); } }
		public LocalTime? smf42mcsynctm { get { return MfData.Binary4x100STime(this.data, Field.smf42mcsynctm.offset); } }
		public uint? smf42mcsynctmRawValue { get { return MfData.ConvertUnsignedBinary4(this.data, Field.smf42mcsynctm.offset); } }

		public static RmmAudit create(byte[] Data, int offset, int length)
		{
			return new RmmAudit(Data, offset, length);
		}
	}
}
