/*
 * Decodes the product section of a monitoring SMF 110 record, converting bytes at fixed offsets
 * into numbers, strings, time zone offsets, clock durations and dates on each read. Several fields
 * expose both a converted value and a RawValue twin over the same bytes, and smfmnlsoSeconds goes
 * one step further by turning the smfmnlso duration into seconds. Three flags have no fixed place:
 * the offset of their byte is itself read from smfmnopn and then tested with the mask constants.
 * clearCompression is the only member that writes to the section, and Field lists the offset and
 * length of each field.
 */
using System;

using NodaTime;

using com.lornelor.common;
using com.lornelor.smf.fenbetix;

namespace com.lornelor.smf.cics
{
	public class MnProductSection : SmfData
	{
		private MnProductSection(byte[] Data, int offset, int length) : base(Data, offset, length)
		{
		}

		/// <summary>
		/// Single-bit masks for bits 7, 6 and 5 of one byte, passed to ConvertFlag by the three
		/// flag properties below.
		/// </summary>
		public const uint SMFMNAPL = 0x80;
		public const uint SMFMNRMI = 0x40;
		public const uint SMFMNCMP = 0x20;

		public void clearCompression()
		{
			// Writes zero as a big-endian two-byte value at offset 58, the same bytes the smfmncrl
			// getter reads, so a later smfmncrl read sees those zero bytes.
			Util.WriteUnsignedBinary2(this.data, 58, 0);
		}

		// Conversion properties
		public int? smfmnrvn
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, 0);
			}
		}

		public string smfmnprn
		{
			get
			{
				return MfData.ConvertEbcdic(data, 2, 8);
			}
		}

		public string smfmnspn
		{
			get
			{
				return MfData.ConvertEbcdic(data, 10, 8);
			}
		}

		public int? smfmnmfl
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, 18);
			}
		}

		public int? smfmncl
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, 22);
			}
		}

		public int? smfmndca
		{
			get
			{
				return MfData.ConvertSignedBinary4(data, 24);
			}
		}

		public int? smfmndcl
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, 28);
			}
		}

		public int? smfmndcn
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, 30);
			}
		}

		public int? smfmndra
		{
			get
			{
				return MfData.ConvertSignedBinary4(data, 32);
			}
		}

		public int? smfmndrl
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, 36);
			}
		}

		public int? smfmndrn
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, 38);
			}
		}

		public int? smfmncrl
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, 58);
			}
		}

		/// <summary>
		/// smfmntad and smfmntadRawValue read the same four bytes at 60; only the first converts
		/// them to an Offset, and the second returns the signed integer.
		/// </summary>
		public Offset? smfmntad // Zone CVT TimeZone
		{
			get
			{
				return MfData.Binary4_CVTTZ(data, 60);
			}
		}

		public int? smfmntadRawValue // Zone CVT TimeZone
		{
			get
			{
				return MfData.ConvertSignedBinary4(data, 60);
			}
		}

		/// <summary>
		/// smfmnlso, smfmnlsoSeconds and smfmnlsoRawValue all come from the eight bytes at 64: a
		/// duration, that duration in seconds, and the signed integer.
		/// </summary>
		public Duration? smfmnlso // Local System TOD Clock offset
		{
			get
			{
				return MfData.Binary8StckInterval(data, 64);
			}
		}

		public double? smfmnlsoSeconds // Local System TOD Clock offset
		{
			get
			{
				return MfData.ToSeconds(smfmnlso);
			}
		}

		public long? smfmnlsoRawValue // Local System TOD Clock offset
		{
			get
			{
				return MfData.ConvertSignedBinary8(data, 64);
			}
		}

		public Offset? smfmndto // Displacement from TOD Clock to CICS time
		{
			get
			{
				return MfData.Binary8_STCK_GMT_Offset(data, 72);
			}
		}

		public long? smfmndtoRawValue // Displacement from TOD Clock to CICS time
		{
			get
			{
				return MfData.ConvertSignedBinary8(data, 72);
			}
		}

		public int? smfmnopn
		{
			get
			{
				return MfData.ConvertUnsignedBinary1(data, 81);
			}
		}

		public bool? smfmnapl
		{
			get
			{
				// The byte at offset 81 holds an offset rather than a flag, and its value is
				// passed to ConvertFlag as the position to test. Example: if byte 81 holds 12,
				// smfmnapl tests mask 0x80 at byte 12. When smfmnopn yields null, each flag
				// property returns null.
				int? opn = smfmnopn;
				if (opn == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, (long)opn.Value , SMFMNAPL);
			}
		}

		public bool? smfmnrmi
		{
			get
			{
				int? opn = smfmnopn;
				if (opn == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, (long)opn.Value , SMFMNRMI);
			}
		}

		public bool? smfmncmp
		{
			get
			{
				int? opn = smfmnopn;
				if (opn == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, (long)opn.Value , SMFMNCMP);
			}
		}

		public string smfmnjbn
		{
			get
			{
				return MfData.ConvertEbcdic(data, 82, 8);
			}
		}

		public LocalDate? smfmnrsd
		{
			get
			{
				return MfData.SMFDate(data, 90);
			}
		}

		public int? smfmnrsdRawValue
		{
			get
			{
				return MfData.ConvertPacked4(data, 90);
			}
		}

		public LocalTime? smfmnrst
		{
			get
			{
				return MfData.Binary4x100STime(data, 94);
			}
		}

		public uint? smfmnrstRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, 94);
			}
		}

		public string smfmnuif
		{
			get
			{
				return MfData.ConvertEbcdic(data, 98, 8);
			}
		}

		public string smfmnpdn
		{
			get
			{
				return MfData.ConvertEbcdic(data, 106, 8);
			}
		}

		/// <summary>
		/// Entries give (offset, length) matching the getters; smfmnopn is (81, 1) because only the
		/// offset byte lives at a fixed place.
		/// </summary>
		internal static class Field
		{
			public static FieldInfo smfmnrvn = new FieldInfo( 0, 2);
			public static FieldInfo smfmnprn = new FieldInfo( 2, 8);
			public static FieldInfo smfmnspn = new FieldInfo(10, 8);
			public static FieldInfo smfmnmfl = new FieldInfo(18, 2);
			public static FieldInfo smfmncl  = new FieldInfo(22, 2);
			public static FieldInfo smfmndca = new FieldInfo(24, 4);
			public static FieldInfo smfmndcl = new FieldInfo(28, 2);
			public static FieldInfo smfmndcn = new FieldInfo(30, 2);
			public static FieldInfo smfmndra = new FieldInfo(32, 4);
			public static FieldInfo smfmndrl = new FieldInfo(36, 2);
			public static FieldInfo smfmndrn = new FieldInfo(38, 2);
			public static FieldInfo smfmncrl = new FieldInfo(58, 2);
			public static FieldInfo smfmntad = new FieldInfo(60, 4);
			public static FieldInfo smfmnlso = new FieldInfo(64, 8);
			public static FieldInfo smfmndto = new FieldInfo(72, 8);
			public static FieldInfo smfmnopn = new FieldInfo(81, 1);
			public static FieldInfo smfmnjbn = new FieldInfo(82, 8);
			public static FieldInfo smfmnrsd = new FieldInfo(90, 4);
			public static FieldInfo smfmnrst = new FieldInfo(94, 4);
			public static FieldInfo smfmnuif = new FieldInfo(98, 8);
			public static FieldInfo smfmnpdn = new FieldInfo(106, 8);
		}

		public static MnProductSection create(byte[] Data, int offset, int length)
		{
			return new MnProductSection(Data, offset, length); ;
		}
	}
}
