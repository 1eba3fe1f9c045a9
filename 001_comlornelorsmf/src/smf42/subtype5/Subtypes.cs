/*
 * Exposes three fixed-layout binary sections as typed read-only properties, one class per section,
 * each deriving from SmfData and built only through its static create factory because its
 * constructor is private. Every getter decodes its value on demand from base.data at a hard-coded
 * offset through an MfData helper, so nothing is cached and each read reflects the bytes held at
 * that moment. Flag properties first read a one-byte field and return null when that read yields
 * null; otherwise they pass the byte and a bit mask to MfData.ConvertFlag. Each class also carries
 * a nested Field table with the same offsets plus byte widths, which must be kept in step with the
 * getters whenever the layout changes.
 */
#region references
using System;
using com.lornelor.common;
#endregion
namespace com.lornelor.smf.smf42.subtype5
{
	/// <summary>
	/// Properties here cover bytes 0 through 71, except 13 to 19 and three two-byte holes (30–31,
	/// 38–39, 46–47) that no property reads.
	/// </summary>
	public class VolumeHeader : SmfData
	{
		/// <summary>
		/// Private, so create is the only way to build an instance; the arguments go unchanged to
		/// SmfData.
		/// </summary>
		private VolumeHeader(Byte[] Data, int offset, int length) : base(Data, offset, length)
		{
		}
		/// <summary>
		/// The nullable result type means callers must be ready for null from every getter in this
		/// class, not only the flag ones.
		/// </summary>
		public int? s42vtnxt
		{
			get
			{
				return MfData.ConvertSignedBinary4(base.data, 0);
			}
		}
		/// <summary>
		/// Six bytes starting at offset 4 are decoded by the EBCDIC helper into a string; they end
		/// at byte 10, exactly where s42vtadr begins, so lengthening this field would overlap that
		/// one.
		/// </summary>
		public System.String s42vtser
		{
			get
			{
				return MfData.ConvertEbcdic(base.data, 4, 6);
			}

		}
		/// <summary>
		/// A two-byte unsigned value tops out at 65535, which fits in int, so two-byte fields
		/// return int? while four-byte unsigned fields (up to 4294967295) need uint?.
		/// </summary>
		public int? s42vtadr
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(base.data, 10);
			}
		}
		/// <summary>
		/// One flag byte at offset 12; s42vtonl, s42vtsms and s42vttp all test bits of this same
		/// byte, and each of them re-reads it through this property.
		/// </summary>
		public int? s42vtfl1
		{
			get
			{
				return MfData.ConvertUnsignedBinary1(base.data, 12);
			}
		}
		/// <summary>
		/// 128 is binary 10000000, the top bit of the flag byte; the masks 64 and 32 below select
		/// the next two bits down.
		/// </summary>
		public const uint S42VTONL = 128;
		public bool? s42vtonl
		{
			get
			{
				// Going through s42vtfl1 instead of the bytes keeps one null path: when the byte
				// read gives null the flag is reported as null (unknown), not as false.
				int? raw = s42vtfl1;
				if (!raw.HasValue)
				{
					return null;
				}
				return MfData.ConvertFlag(data, raw.Value, S42VTONL);
			}
		}
		/// <summary>
		/// For example, a flag byte of 0xC0 (192) has both the 128 and the 64 bits set but not the
		/// 32 bit.
		/// </summary>
		public const uint S42VTSMS = 64;
		public bool? s42vtsms
		{
			get
			{
				int? raw = s42vtfl1;
				if (!raw.HasValue)
				{
					return null;
				}
				return MfData.ConvertFlag(data, raw.Value, S42VTSMS);
			}
		}
		public const uint S42VTTP = 32;
		public bool? s42vttp
		{
			get
			{
				int? raw = s42vtfl1;
				if (!raw.HasValue)
				{
					return null;
				}
				return MfData.ConvertFlag(data, raw.Value, S42VTTP);
			}
		}
		/// <summary>
		/// The next mapped position after the flag byte is 20, so bytes 13 to 19 carry nothing that
		/// this class exposes.
		/// </summary>
		public uint? s42vtunc
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 20);
			}
		}
		/// <summary>
		/// From 24 to 71 the layout repeats in 8-byte groups: a signed four-byte value, then a
		/// two-byte value; the first three groups (24, 32, 40) leave two bytes unread after it,
		/// while the last three (48, 56, 64) fill them with a second two-byte value.
		/// </summary>
		public int? s42vtvdo
		{
			get
			{
				return MfData.ConvertSignedBinary4(base.data, 24);
			}
		}
		public int? s42vtvdl
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(base.data, 28);
			}
		}
		public int? s42vtvxo
		{
			get
			{
				return MfData.ConvertSignedBinary4(base.data, 32);
			}
		}
		public int? s42vtvxl
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(base.data, 36);
			}
		}
		public int? s42vtvvo
		{
			get
			{
				return MfData.ConvertSignedBinary4(base.data, 40);
			}
		}
		public int? s42vtvvl
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(base.data, 44);
			}
		}
		public int? s42vtmco
		{
			get
			{
				return MfData.ConvertSignedBinary4(base.data, 48);
			}
		}
		public int? s42vtmcl
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(base.data, 52);
			}
		}
		public int? s42vtmcn
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(base.data, 54);
			}
		}
		public int? s42vtsyo
		{
			get
			{
				return MfData.ConvertSignedBinary4(base.data, 56);
			}
		}
		public int? s42vtsyl
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(base.data, 60);
			}
		}
		public int? s42vtsyn
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(base.data, 62);
			}
		}
		public int? s42vtbgo
		{
			get
			{
				return MfData.ConvertSignedBinary4(base.data, 64);
			}
		}
		public int? s42vtbgl
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(base.data, 68);
			}
		}
		public int? s42vtbgn
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(base.data, 70);
			}
		}
		/// <summary>
		/// Each entry gives the offset used by the matching getter and the field width in bytes (4,
		/// 2, 6 or 1). The flag properties have no entries because they live inside the s42vtfl1
		/// byte.
		/// </summary>
		static internal class Field
		{
			public static FieldInfo s42vtnxt = new FieldInfo(0, 4);
			public static FieldInfo s42vtser = new FieldInfo(4, 6);
			public static FieldInfo s42vtadr = new FieldInfo(10, 2);
			public static FieldInfo s42vtfl1 = new FieldInfo(12, 1);
			public static FieldInfo s42vtunc = new FieldInfo(20, 4);
			public static FieldInfo s42vtvdo = new FieldInfo(24, 4);
			public static FieldInfo s42vtvdl = new FieldInfo(28, 2);
			public static FieldInfo s42vtvxo = new FieldInfo(32, 4);
			public static FieldInfo s42vtvxl = new FieldInfo(36, 2);
			public static FieldInfo s42vtvvo = new FieldInfo(40, 4);
			public static FieldInfo s42vtvvl = new FieldInfo(44, 2);
			public static FieldInfo s42vtmco = new FieldInfo(48, 4);
			public static FieldInfo s42vtmcl = new FieldInfo(52, 2);
			public static FieldInfo s42vtmcn = new FieldInfo(54, 2);
			public static FieldInfo s42vtsyo = new FieldInfo(56, 4);
			public static FieldInfo s42vtsyl = new FieldInfo(60, 2);
			public static FieldInfo s42vtsyn = new FieldInfo(62, 2);
			public static FieldInfo s42vtbgo = new FieldInfo(64, 4);
			public static FieldInfo s42vtbgl = new FieldInfo(68, 2);
			public static FieldInfo s42vtbgn = new FieldInfo(70, 2);
		}

		/// <summary>
		/// Does no checking of offset or length itself; whatever validation happens is left to the
		/// SmfData constructor.
		/// </summary>
		static public VolumeHeader create(Byte[] Data, int offset, int length)
		{
			return new VolumeHeader(Data, offset, length);
		}
	}
}

namespace com.lornelor.smf.smf42.subtype5
{
	/// <summary>
	/// Properties here cover bytes 0 through 88, skipping 24–27 and 46–47. Several fields are
	/// offered in three forms: a decoded duration or time, its seconds value, and the undecoded raw
	/// integer.
	/// </summary>
	public class VolumeMetrics : SmfData
	{
		private VolumeMetrics(Byte[] Data, int offset, int length) : base(Data, offset, length)
		{
		}
		/// <summary>
		/// s42vrid1 through s42vrid6 are six consecutive four-byte unsigned values at offsets 0, 4,
		/// 8, 12, 16 and 20.
		/// </summary>
		public uint? s42vrid1
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 0);
			}
		}
		public uint? s42vrid2
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 4);
			}
		}
		public uint? s42vrid3
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 8);
			}
		}
		public uint? s42vrid4
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 12);
			}
		}
		public uint? s42vrid5
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 16);
			}
		}
		public uint? s42vrid6
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 20);
			}
		}
		/// <summary>
		/// Decoded from the four bytes at 28 by Binary4US. s42vridmRawValue reads the same four
		/// bytes undecoded, so both views must move together if the offset changes.
		/// </summary>
		public NodaTime.Duration? s42vridm
		{
			get
			{
				return MfData.Binary4US(base.data, 28);
			}
		}
		/// <summary>
		/// Built from the decoded Duration rather than from the bytes, so switching the decode
		/// helper above also changes this seconds value.
		/// </summary>
		public System.Double? s42vridmSeconds
		{
			get
			{
				return MfData.ToSeconds(s42vridm);
			}
		}
		public uint? s42vridmRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 28);
			}
		}
		/// <summary>
		/// Eight bytes at 32 become a ZonedDateTime through Binary8xStckTime. The raw form returns
		/// ulong because eight unsigned bytes need all 64 bits.
		/// </summary>
		public NodaTime.ZonedDateTime? s42vridt
		{
			get
			{
				return MfData.Binary8xStckTime(base.data, 32);
			}
		}
		public ulong? s42vridtRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary8(base.data, 32);
			}
		}
		public NodaTime.Duration? s42vrida
		{
			get
			{
				return MfData.Binary4US(base.data, 40);
			}
		}
		public System.Double? s42vridaSeconds
		{
			get
			{
				return MfData.ToSeconds(s42vrida);
			}
		}
		public uint? s42vridaRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 40);
			}
		}
		/// <summary>
		/// A two-byte field decoded by Binary2Seconds, unlike the four-byte durations around it.
		/// Its raw form is int? like other two-byte reads, and the next field starts at 48, leaving
		/// 46–47 unused.
		/// </summary>
		public NodaTime.Duration? s42vrbsy
		{
			get
			{
				return MfData.Binary2Seconds(base.data, 44);
			}
		}
		public System.Double? s42vrbsySeconds
		{
			get
			{
				return MfData.ToSeconds(s42vrbsy);
			}
		}
		public int? s42vrbsyRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(base.data, 44);
			}
		}
		/// <summary>
		/// Two four-byte unsigned counts at 48 and 52 sit between the two-byte field and the
		/// duration run starting at 56.
		/// </summary>
		public uint? s42vrrsp
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 48);
			}
		}
		public uint? s42vrrsn
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 52);
			}
		}
		/// <summary>
		/// s42vrres, s42vrrex and s42vrrsr are consecutive four-byte durations at 56, 60 and 64,
		/// each decoded by Binary4US with matching Seconds and RawValue forms.
		/// </summary>
		public NodaTime.Duration? s42vrres
		{
			get
			{
				return MfData.Binary4US(base.data, 56);
			}
		}
		public System.Double? s42vrresSeconds
		{
			get
			{
				return MfData.ToSeconds(s42vrres);
			}
		}
		public uint? s42vrresRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 56);
			}
		}
		public NodaTime.Duration? s42vrrex
		{
			get
			{
				return MfData.Binary4US(base.data, 60);
			}
		}
		public System.Double? s42vrrexSeconds
		{
			get
			{
				return MfData.ToSeconds(s42vrrex);
			}
		}
		public uint? s42vrrexRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 60);
			}
		}
		public NodaTime.Duration? s42vrrsr
		{
			get
			{
				return MfData.Binary4US(base.data, 64);
			}
		}
		public System.Double? s42vrrsrSeconds
		{
			get
			{
				return MfData.ToSeconds(s42vrrsr);
			}
		}
		public uint? s42vrrsrRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 64);
			}
		}
		/// <summary>
		/// s42vrer1 through s42vrer5 are five four-byte unsigned values filling offsets 68 to 87.
		/// </summary>
		public uint? s42vrer1
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 68);
			}
		}
		public uint? s42vrer2
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 72);
			}
		}
		public uint? s42vrer3
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 76);
			}
		}
		public uint? s42vrer4
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 80);
			}
		}
		public uint? s42vrer5
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 84);
			}
		}
		/// <summary>
		/// A single byte at 88 read as int?, unlike the uint? values before it; s42vrera tests its
		/// top bit.
		/// </summary>
		public int? s42vrer6
		{
			get
			{
				return MfData.ConvertUnsignedBinary1(base.data, 88);
			}
		}
		/// <summary>
		/// 128 selects the top bit of the s42vrer6 byte; a byte of 0x80 or higher has it set.
		/// </summary>
		public const uint S42VRERA = 128;
		public bool? s42vrera
		{
			get
			{
				int? raw = s42vrer6;
				if (!raw.HasValue)
				{
					return null;
				}
				return MfData.ConvertFlag(data, raw.Value, S42VRERA);
			}
		}
		/// <summary>
		/// Lists every byte-backed property with its offset and width; s42vrera has no entry
		/// because it reads the s42vrer6 byte.
		/// </summary>
		static internal class Field
		{
			public static FieldInfo s42vrid1 = new FieldInfo(0, 4);
			public static FieldInfo s42vrid2 = new FieldInfo(4, 4);
			public static FieldInfo s42vrid3 = new FieldInfo(8, 4);
			public static FieldInfo s42vrid4 = new FieldInfo(12, 4);
			public static FieldInfo s42vrid5 = new FieldInfo(16, 4);
			public static FieldInfo s42vrid6 = new FieldInfo(20, 4);
			public static FieldInfo s42vridm = new FieldInfo(28, 4);
			public static FieldInfo s42vridt = new FieldInfo(32, 8);
			public static FieldInfo s42vrida = new FieldInfo(40, 4);
			public static FieldInfo s42vrbsy = new FieldInfo(44, 2);
			public static FieldInfo s42vrrsp = new FieldInfo(48, 4);
			public static FieldInfo s42vrrsn = new FieldInfo(52, 4);
			public static FieldInfo s42vrres = new FieldInfo(56, 4);
			public static FieldInfo s42vrrex = new FieldInfo(60, 4);
			public static FieldInfo s42vrrsr = new FieldInfo(64, 4);
			public static FieldInfo s42vrer1 = new FieldInfo(68, 4);
			public static FieldInfo s42vrer2 = new FieldInfo(72, 4);
			public static FieldInfo s42vrer3 = new FieldInfo(76, 4);
			public static FieldInfo s42vrer4 = new FieldInfo(80, 4);
			public static FieldInfo s42vrer5 = new FieldInfo(84, 4);
			public static FieldInfo s42vrer6 = new FieldInfo(88, 1);
		}

		static public VolumeMetrics create(Byte[] Data, int offset, int length)
		{
			return new VolumeMetrics(Data, offset, length);
		}
	}
}

namespace com.lornelor.smf.smf42.subtype5
{
	/// <summary>
	/// Properties here are 27 contiguous four-byte fields from offset 0 to 107, with no gaps, read
	/// as counts or as durations.
	/// </summary>
	public class VtocDataIoStatistics : SmfData
	{
		/// <summary>
		/// Its value is 128, while the mapped fields end at byte 107; nothing in this class reads
		/// the constant.
		/// </summary>
		public const uint SMF4205C_LEN = 128;
		private VtocDataIoStatistics(Byte[] Data, int offset, int length) : base(Data, offset, length)
		{
		}
		/// <summary>
		/// Offsets 0–19, 52 and 56 are decoded with Binary4x128US, while 72–107 use Binary4US, so
		/// the same raw number can yield different durations. A new duration field must use the
		/// helper of the group it belongs to.
		/// </summary>
		public NodaTime.Duration? s42vdior
		{
			get
			{
				return MfData.Binary4x128US(base.data, 0);
			}
		}
		/// <summary>
		/// The Seconds and RawValue companions follow the same pattern as in VolumeMetrics: one
		/// converts the decoded Duration, the other re-reads the same four bytes.
		/// </summary>
		public System.Double? s42vdiorSeconds
		{
			get
			{
				return MfData.ToSeconds(s42vdior);
			}
		}
		public uint? s42vdiorRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 0);
			}
		}
		public NodaTime.Duration? s42vdioc
		{
			get
			{
				return MfData.Binary4x128US(base.data, 4);
			}
		}
		public System.Double? s42vdiocSeconds
		{
			get
			{
				return MfData.ToSeconds(s42vdioc);
			}
		}
		public uint? s42vdiocRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 4);
			}
		}
		public NodaTime.Duration? s42vdiop
		{
			get
			{
				return MfData.Binary4x128US(base.data, 8);
			}
		}
		public System.Double? s42vdiopSeconds
		{
			get
			{
				return MfData.ToSeconds(s42vdiop);
			}
		}
		public uint? s42vdiopRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 8);
			}
		}
		public NodaTime.Duration? s42vdiod
		{
			get
			{
				return MfData.Binary4x128US(base.data, 12);
			}
		}
		public System.Double? s42vdiodSeconds
		{
			get
			{
				return MfData.ToSeconds(s42vdiod);
			}
		}
		public uint? s42vdiodRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 12);
			}
		}
		public NodaTime.Duration? s42vdioq
		{
			get
			{
				return MfData.Binary4x128US(base.data, 16);
			}
		}
		public System.Double? s42vdioqSeconds
		{
			get
			{
				return MfData.ToSeconds(s42vdioq);
			}
		}
		public uint? s42vdioqRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 16);
			}
		}
		/// <summary>
		/// Eight four-byte unsigned counts follow at 20, 24, …, 48, between the first duration run
		/// and the two at 52 and 56.
		/// </summary>
		public uint? s42vdion
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 20);
			}
		}
		public uint? s42vdcnd
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 24);
			}
		}
		public uint? s42vdhit
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 28);
			}
		}
		public uint? s42vdwcn
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 32);
			}
		}
		public uint? s42vdwhi
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 36);
			}
		}
		public uint? s42vdseq
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 40);
			}
		}
		public uint? s42vdrlc
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 44);
			}
		}
		public uint? s42vdicl
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 48);
			}
		}
		public NodaTime.Duration? s42vddao
		{
			get
			{
				return MfData.Binary4x128US(base.data, 52);
			}
		}
		public System.Double? s42vddaoSeconds
		{
			get
			{
				return MfData.ToSeconds(s42vddao);
			}
		}
		public uint? s42vddaoRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 52);
			}
		}
		public NodaTime.Duration? s42vdrdd
		{
			get
			{
				return MfData.Binary4x128US(base.data, 56);
			}
		}
		public System.Double? s42vdrddSeconds
		{
			get
			{
				return MfData.ToSeconds(s42vdrdd);
			}
		}
		public uint? s42vdrddRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 56);
			}
		}
		/// <summary>
		/// Three four-byte counts at 60, 64 and 68 separate the Binary4x128US durations from the
		/// Binary4US run that starts at 72.
		/// </summary>
		public uint? s42vdrdt
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 60);
			}
		}
		public uint? s42vdhrd
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 64);
			}
		}
		public uint? s42vdhwr
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 68);
			}
		}
		/// <summary>
		/// The first of nine consecutive four-byte durations at 72, 76, …, 104, each decoded by
		/// Binary4US and each with Seconds and RawValue forms.
		/// </summary>
		public NodaTime.Duration? s42vdr1u
		{
			get
			{
				return MfData.Binary4US(base.data, 72);
			}
		}
		public System.Double? s42vdr1uSeconds
		{
			get
			{
				return MfData.ToSeconds(s42vdr1u);
			}
		}
		public uint? s42vdr1uRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 72);
			}
		}
		public NodaTime.Duration? s42vdc1u
		{
			get
			{
				return MfData.Binary4US(base.data, 76);
			}
		}
		public System.Double? s42vdc1uSeconds
		{
			get
			{
				return MfData.ToSeconds(s42vdc1u);
			}
		}
		public uint? s42vdc1uRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 76);
			}
		}
		public NodaTime.Duration? s42vdp1u
		{
			get
			{
				return MfData.Binary4US(base.data, 80);
			}
		}
		public System.Double? s42vdp1uSeconds
		{
			get
			{
				return MfData.ToSeconds(s42vdp1u);
			}
		}
		public uint? s42vdp1uRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 80);
			}
		}
		public NodaTime.Duration? s42vdd1u
		{
			get
			{
				return MfData.Binary4US(base.data, 84);
			}
		}
		public System.Double? s42vdd1uSeconds
		{
			get
			{
				return MfData.ToSeconds(s42vdd1u);
			}
		}
		public uint? s42vdd1uRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 84);
			}
		}
		public NodaTime.Duration? s42vdq1u
		{
			get
			{
				return MfData.Binary4US(base.data, 88);
			}
		}
		public System.Double? s42vdq1uSeconds
		{
			get
			{
				return MfData.ToSeconds(s42vdq1u);
			}
		}
		public uint? s42vdq1uRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 88);
			}
		}
		public NodaTime.Duration? s42vda1u
		{
			get
			{
				return MfData.Binary4US(base.data, 92);
			}
		}
		public System.Double? s42vda1uSeconds
		{
			get
			{
				return MfData.ToSeconds(s42vda1u);
			}
		}
		public uint? s42vda1uRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 92);
			}
		}
		public NodaTime.Duration? s42vdt1u
		{
			get
			{
				return MfData.Binary4US(base.data, 96);
			}
		}
		public System.Double? s42vdt1uSeconds
		{
			get
			{
				return MfData.ToSeconds(s42vdt1u);
			}
		}
		public uint? s42vdt1uRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 96);
			}
		}
		public NodaTime.Duration? s42vdb1u
		{
			get
			{
				return MfData.Binary4US(base.data, 100);
			}
		}
		public System.Double? s42vdb1uSeconds
		{
			get
			{
				return MfData.ToSeconds(s42vdb1u);
			}
		}
		public uint? s42vdb1uRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 100);
			}
		}
		public NodaTime.Duration? s42vdm1u
		{
			get
			{
				return MfData.Binary4US(base.data, 104);
			}
		}
		public System.Double? s42vdm1uSeconds
		{
			get
			{
				return MfData.ToSeconds(s42vdm1u);
			}
		}
		public uint? s42vdm1uRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(base.data, 104);
			}
		}

		/// <summary>
		/// Holds 27 entries, all four bytes wide, at offsets 0 through 104 in steps of 4.
		/// </summary>
		static internal class Field
		{
			public static FieldInfo s42vdior = new FieldInfo(0, 4);
			public static FieldInfo s42vdioc = new FieldInfo(4, 4);
			public static FieldInfo s42vdiop = new FieldInfo(8, 4);
			public static FieldInfo s42vdiod = new FieldInfo(12, 4);
			public static FieldInfo s42vdioq = new FieldInfo(16, 4);
			public static FieldInfo s42vdion = new FieldInfo(20, 4);
			public static FieldInfo s42vdcnd = new FieldInfo(24, 4);
			public static FieldInfo s42vdhit = new FieldInfo(28, 4);
			public static FieldInfo s42vdwcn = new FieldInfo(32, 4);
			public static FieldInfo s42vdwhi = new FieldInfo(36, 4);
			public static FieldInfo s42vdseq = new FieldInfo(40, 4);
			public static FieldInfo s42vdrlc = new FieldInfo(44, 4);
			public static FieldInfo s42vdicl = new FieldInfo(48, 4);
			public static FieldInfo s42vddao = new FieldInfo(52, 4);
			public static FieldInfo s42vdrdd = new FieldInfo(56, 4);
			public static FieldInfo s42vdrdt = new FieldInfo(60, 4);
			public static FieldInfo s42vdhrd = new FieldInfo(64, 4);
			public static FieldInfo s42vdhwr = new FieldInfo(68, 4);
			public static FieldInfo s42vdr1u = new FieldInfo(72, 4);
			public static FieldInfo s42vdc1u = new FieldInfo(76, 4);
			public static FieldInfo s42vdp1u = new FieldInfo(80, 4);
			public static FieldInfo s42vdd1u = new FieldInfo(84, 4);
			public static FieldInfo s42vdq1u = new FieldInfo(88, 4);
			public static FieldInfo s42vda1u = new FieldInfo(92, 4);
			public static FieldInfo s42vdt1u = new FieldInfo(96, 4);
			public static FieldInfo s42vdb1u = new FieldInfo(100, 4);
			public static FieldInfo s42vdm1u = new FieldInfo(104, 4);
		}

		/// <summary>
		/// Like the other factories, it only forwards to the private constructor and performs no
		/// checks of its own.
		/// </summary>
		static public VtocDataIoStatistics create(Byte[] Data, int offset, int length)
		{
			return new VtocDataIoStatistics(Data, offset, length);
		}
	}
}
