/*
 * Decodes a fixed-layout binary section, held by the SmfData base, into typed read-only
 * properties. The nested Field table gives each field's byte offset and length. Each property
 * passes the inherited data array and that offset to an MfData helper, which turns the bytes into
 * EBCDIC text, an unsigned integer, a packed decimal, a NodaTime Duration, a LocalTime or a
 * LocalDate. Flag properties first read their one-byte field through its own property, pass a null
 * result straight through, and otherwise test one bit or a bit group of that byte. No property
 * caches anything; each access decodes again, and instances come only from create because the
 * constructor is private.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf16 
{
	public class DataSection : SmfData
	{
		/// <summary>
		/// Values for the two-bit group masked by 96 (64 + 32) in the iceflbyt byte, tested by
		/// icerctf, icerctv and icerctvs. The getters repeat these numbers as literals, so editing
		/// a constant here does not change what they test.
		/// </summary>
		public const uint ICERCTF = 0u;

		public const uint ICERCTV = 32u;

		public const uint ICERCTVS = 64u;

		/// <summary>
		/// Values for the two-bit group masked by 24 (16 + 8) in iceflbyt, tested by iceblkst,
		/// icepeer, icevale and iceconv. ICEBLKST is zero, which leaves both bits of the group
		/// clear, and ICECONV is 24, which sets both. Neither state is a single bit, so these
		/// getters call ConvertEquateValue with a value and a mask rather than ConvertFlag.
		/// </summary>
		public const uint ICEBLKST = 0u;

		public const uint ICEPEER = 8u;

		public const uint ICEVALE = 16u;

		public const uint ICECONV = 24u;

		/// <summary>
		/// Single-bit flags in iceflbyt. Bits 4 and 2 lie below 8, so they overlap neither mask 24
		/// nor mask 96.
		/// </summary>
		public const uint ICEVOKED = 4u;

		public const uint ICEINMEM = 2u;

		/// <summary>
		/// Bit values of iceflby2, checked by icesort through icejoin2. The eight constants cover
		/// every bit of that byte, 128 down to 1.
		/// </summary>
		public const uint ICESORT = 128u;

		public const uint ICEMERG = 64u;

		public const uint ICECOPY = 32u;

		public const uint ICETOOL = 16u;

		public const uint ICEAUTH = 8u;

		public const uint ICEMOWRK = 4u;

		public const uint ICEJOIN1 = 2u;

		public const uint ICEJOIN2 = 1u;

		/// <summary>
		/// Bit values of iceiotyp, read by iceioe15 through iceioofl. Bit 1 of that byte has no
		/// constant and no getter.
		/// </summary>
		public const uint ICEIOE15 = 128u;

		public const uint ICEIOE32 = 64u;

		public const uint ICEIOE35 = 32u;

		public const uint ICEIOSIN = 16u;

		public const uint ICEIOINN = 8u;

		public const uint ICEIOOUT = 4u;

		public const uint ICEIOOFL = 2u;

		/// <summary>
		/// Bit values of icecsflg, all eight bits from 128 to 1. ICEJOINM takes the lowest bit and
		/// is read by icejoinm.
		/// </summary>
		public const uint ICECSALT = 128u;

		public const uint ICECSINR = 64u;

		public const uint ICECSINC = 32u;

		public const uint ICECSOMI = 16u;

		public const uint ICECSORC = 8u;

		public const uint ICECSSUM = 4u;

		public const uint ICECSOFL = 2u;

		public const uint ICEJOINM = 1u;

		/// <summary>
		/// Bit values of icercbyt. Bits 32, 16 and 1 of that byte get no constant or getter.
		/// </summary>
		public const uint ICESYSAB = 128u;

		public const uint ICEUSRAB = 64u;

		public const uint ICEUABND = 8u;

		public const uint ICERC16 = 4u;

		public const uint ICERC20 = 2u;

		/// <summary>
		/// Bit values of iceflby3, covering all eight bits, read by icehssrt through icemosrt.
		/// </summary>
		public const uint ICEHSSRT = 128u;

		public const uint ICEDSSRT = 64u;

		public const uint ICEWDS = 32u;

		public const uint ICELSSM = 16u;

		public const uint ICELSIO = 8u;

		public const uint ICEQUALS = 4u;

		public const uint ICEBLK31 = 2u;

		public const uint ICEMOSRT = 1u;

		/// <summary>
		/// The remaining constants are grouped by the flag byte they belong to: icewkflg (128, 64),
		/// iceflby4 (128, 64), iceiamb and iceoamb (128, 64, 32 each), icefszfl (128 down to 16),
		/// icemnflg (128) and iceflby5 (128). A number such as 128 recurs because each group refers
		/// to a different byte.
		/// </summary>
		public const uint ICEWKDYN = 128u;

		public const uint ICEWKCW = 64u;

		public const uint ICEUCSM = 128u;

		public const uint ICEUCIO = 64u;

		public const uint ICEIEXCP = 128u;

		public const uint ICEIVSAM = 64u;

		public const uint ICEIBSAM = 32u;

		public const uint ICEOEXCP = 128u;

		public const uint ICEOVSAM = 64u;

		public const uint ICEOBSAM = 32u;

		public const uint ICEFSZN = 128u;

		public const uint ICEFSZEN = 64u;

		public const uint ICEFSZUN = 32u;

		public const uint ICEFSZNO = 16u;

		public const uint ICESZMAX = 128u;

		public const uint ICEZSRTF = 128u;

		/// <summary>
		/// Private, so instances are made only through create. The array, offset and length go
		/// unchanged to the SmfData base, which provides the data field that every getter reads.
		/// </summary>
		private DataSection(byte[] Data, int offset, int length) : base(Data, offset, length)
		{
		}

		/// <summary>
		/// EBCDIC text at Field.icestpnm. The string getters are the only ones that pass Field's
		/// length; the numeric getters pass only the offset.
		/// </summary>
		public string icestpnm
		{
			get
			{
				return MfData.ConvertEbcdic(data, Field.icestpnm.offset, Field.icestpnm.length);
			}
		}

		/// <summary>
		/// Four-byte unsigned value returned as uint?. Across this class, unsigned binary fields of
		/// 1 or 2 bytes come back as int?, 4-byte ones as uint? and 8-byte ones as ulong?,
		/// according to the helper each getter calls.
		/// </summary>
		public uint? icercds
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.icercds.offset);
			}
		}

		public uint? icebytes
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.icebytes.offset);
			}
		}

		/// <summary>
		/// The four bytes at Field.icecput are exposed three ways: as a NodaTime Duration decoded
		/// by Binary4x100S here, as a double through icecputSeconds, and as the plain unsigned
		/// integer through icecputRawValue. All three read the same bytes, so changing
		/// Field.icecput moves all of them together.
		/// </summary>
		public NodaTime.Duration? icecput
		{
			get
			{
				return MfData.Binary4x100S(data, Field.icecput.offset);
			}
		}

		/// <summary>
		/// Built from icecput rather than from the bytes: the nullable Duration goes straight to
		/// ToSeconds, so the result follows whatever Binary4x100S produced.
		/// </summary>
		public double? icecputSeconds
		{
			get
			{
				return MfData.ToSeconds(icecput);
			}
		}

		/// <summary>
		/// Same offset as icecput, but read through ConvertUnsignedBinary4, so it returns the
		/// stored number without duration decoding.
		/// </summary>
		public uint? icecputRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.icecput.offset);
			}
		}

		/// <summary>
		/// A two-byte unsigned field returned as int?. An int holds the whole unsigned 16-bit
		/// range, 0 to 65535.
		/// </summary>
		public int? icelen
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, Field.icelen.offset);
			}
		}

		public int? iceiblk
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, Field.iceiblk.offset);
			}
		}

		public int? iceoblk
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, Field.iceoblk.offset);
			}
		}

		public int? icekeyln
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, Field.icekeyln.offset);
			}
		}

		public uint? icewblk
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.icewblk.offset);
			}
		}

		/// <summary>
		/// Whole flag byte at offset 34. The getters from icerctf to iceinmem read it through this
		/// property, so a null here makes each of them return null without testing any bits.
		/// </summary>
		public int? iceflbyt
		{
			get
			{
				return MfData.ConvertUnsignedBinary1(data, Field.iceflbyt.offset);
			}
		}

		/// <summary>
		/// Passes value 0 and mask 96 to ConvertEquateValue. Because 96 is 64 + 32, the values 0,
		/// 32 and 64 used by icerctf, icerctv and icerctvs all fall inside the same two-bit group,
		/// and each getter supplies a different expected value for it.
		/// </summary>
		public bool? icerctf
		{
			get
			{
				int? fb;

				fb = this.iceflbyt;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertEquateValue(data, fb.Value, 0, 96);
			}
		}

		public bool? icerctv
		{
			get
			{
				int? fb;

				fb = this.iceflbyt;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertEquateValue(data, fb.Value, 32, 96);
			}
		}

		public bool? icerctvs
		{
			get
			{
				int? fb;

				fb = this.iceflbyt;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertEquateValue(data, fb.Value, 64, 96);
			}
		}

		/// <summary>
		/// Same pattern as the 96 group, but with mask 24 (16 + 8) and expected values 0, 8, 16 and
		/// 24. For iceconv the expected value equals the whole mask.
		/// </summary>
		public bool? iceblkst
		{
			get
			{
				int? fb;

				fb = this.iceflbyt;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertEquateValue(data, fb.Value, 0, 24);
			}
		}

		public bool? icepeer
		{
			get
			{
				int? fb;

				fb = this.iceflbyt;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertEquateValue(data, fb.Value, 8, 24);
			}
		}

		public bool? icevale
		{
			get
			{
				int? fb;

				fb = this.iceflbyt;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertEquateValue(data, fb.Value, 16, 24);
			}
		}

		public bool? iceconv
		{
			get
			{
				int? fb;

				fb = this.iceflbyt;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertEquateValue(data, fb.Value, 24, 24);
			}
		}

		/// <summary>
		/// A plain single-bit test: ConvertFlag on bit 4 of iceflbyt. Bits 4 and 2 lie outside
		/// masks 96 and 24, so these flags are separate from both groups.
		/// </summary>
		public bool? icevoked
		{
			get
			{
				int? fb;

				fb = this.iceflbyt;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 4);
			}
		}

		public bool? iceinmem
		{
			get
			{
				int? fb;

				fb = this.iceflbyt;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 2);
			}
		}

		/// <summary>
		/// A one-byte count read directly. It is not used as a flag byte, and no getter tests its
		/// bits.
		/// </summary>
		public int? icendyna
		{
			get
			{
				return MfData.ConvertUnsignedBinary1(data, Field.icendyna.offset);
			}
		}

		/// <summary>
		/// Second flag byte, at offset 36. All eight bits are read by the getters that follow, from
		/// icesort at 128 to icejoin2 at 1.
		/// </summary>
		public int? iceflby2
		{
			get
			{
				return MfData.ConvertUnsignedBinary1(data, Field.iceflby2.offset);
			}
		}

		/// <summary>
		/// Every single-bit getter has the same shape: read the byte property, return null if it is
		/// null, otherwise pass the byte and one bit value to ConvertFlag. For example, a byte of
		/// 160 = 128 + 32 contains bits 128 and 32, the values passed by icesort and icecopy, but
		/// not 64, the value passed by icemerg.
		/// </summary>
		public bool? icesort
		{
			get
			{
				int? fb;

				fb = this.iceflby2;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 128);
			}
		}

		public bool? icemerg
		{
			get
			{
				int? fb;

				fb = this.iceflby2;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 64);
			}
		}

		public bool? icecopy
		{
			get
			{
				int? fb;

				fb = this.iceflby2;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 32);
			}
		}

		public bool? icetool
		{
			get
			{
				int? fb;

				fb = this.iceflby2;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 16);
			}
		}

		public bool? iceauth
		{
			get
			{
				int? fb;

				fb = this.iceflby2;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 8);
			}
		}

		public bool? icemowrk
		{
			get
			{
				int? fb;

				fb = this.iceflby2;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 4);
			}
		}

		public bool? icejoin1
		{
			get
			{
				int? fb;

				fb = this.iceflby2;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 2);
			}
		}

		public bool? icejoin2
		{
			get
			{
				int? fb;

				fb = this.iceflby2;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 1);
			}
		}

		/// <summary>
		/// Flag byte at offset 37. Bits 128 down to 2 each have a getter; bit 1 has none.
		/// </summary>
		public int? iceiotyp
		{
			get
			{
				return MfData.ConvertUnsignedBinary1(data, Field.iceiotyp.offset);
			}
		}

		public bool? iceioe15
		{
			get
			{
				int? fb;

				fb = this.iceiotyp;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 128);
			}
		}

		public bool? iceioe32
		{
			get
			{
				int? fb;

				fb = this.iceiotyp;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 64);
			}
		}

		public bool? iceioe35
		{
			get
			{
				int? fb;

				fb = this.iceiotyp;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 32);
			}
		}

		public bool? iceiosin
		{
			get
			{
				int? fb;

				fb = this.iceiotyp;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 16);
			}
		}

		public bool? iceioinn
		{
			get
			{
				int? fb;

				fb = this.iceiotyp;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 8);
			}
		}

		public bool? iceioout
		{
			get
			{
				int? fb;

				fb = this.iceiotyp;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 4);
			}
		}

		public bool? iceioofl
		{
			get
			{
				int? fb;

				fb = this.iceiotyp;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 2);
			}
		}

		/// <summary>
		/// Flag byte at offset 38. Byte 39, between this field and icetimes at 40, is not read by
		/// any getter here.
		/// </summary>
		public int? icecsflg
		{
			get
			{
				return MfData.ConvertUnsignedBinary1(data, Field.icecsflg.offset);
			}
		}

		public bool? icecsalt
		{
			get
			{
				int? fb;

				fb = this.icecsflg;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 128);
			}
		}

		public bool? icecsinr
		{
			get
			{
				int? fb;

				fb = this.icecsflg;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 64);
			}
		}

		public bool? icecsinc
		{
			get
			{
				int? fb;

				fb = this.icecsflg;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 32);
			}
		}

		public bool? icecsomi
		{
			get
			{
				int? fb;

				fb = this.icecsflg;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 16);
			}
		}

		public bool? icecsorc
		{
			get
			{
				int? fb;

				fb = this.icecsflg;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 8);
			}
		}

		public bool? icecssum
		{
			get
			{
				int? fb;

				fb = this.icecsflg;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 4);
			}
		}

		public bool? icecsofl
		{
			get
			{
				int? fb;

				fb = this.icecsflg;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 2);
			}
		}

		public bool? icejoinm
		{
			get
			{
				int? fb;

				fb = this.icecsflg;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 1);
			}
		}

		/// <summary>
		/// Start time, decoded by Binary4x100STime into a LocalTime. icetimesRawValue reads the
		/// same four bytes as a plain unsigned integer.
		/// </summary>
		public NodaTime.LocalTime? icetimes
		{
			get
			{
				return MfData.Binary4x100STime(data, Field.icetimes.offset);
			}
		}

		public uint? icetimesRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.icetimes.offset);
			}
		}

		/// <summary>
		/// Start date, decoded by SMFDate. icedatesRawValue reads the same four bytes through
		/// ConvertPacked4 and returns them as an int, not as the uint that the binary raw values
		/// use.
		/// </summary>
		public NodaTime.LocalDate? icedates
		{
			get
			{
				return MfData.SMFDate(data, Field.icedates.offset);
			}
		}

		public int? icedatesRawValue
		{
			get
			{
				return MfData.ConvertPacked4(data, Field.icedates.offset);
			}
		}

		/// <summary>
		/// End time, with the same encoding as icetimes. Its four bytes at 48 follow directly after
		/// the start date.
		/// </summary>
		public NodaTime.LocalTime? icetimee
		{
			get
			{
				return MfData.Binary4x100STime(data, Field.icetimee.offset);
			}
		}

		public uint? icetimeeRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.icetimee.offset);
			}
		}

		/// <summary>
		/// End date at offset 52, with the same encoding and raw form as icedates.
		/// </summary>
		public NodaTime.LocalDate? icedatee
		{
			get
			{
				return MfData.SMFDate(data, Field.icedatee.offset);
			}
		}

		public int? icedateeRawValue
		{
			get
			{
				return MfData.ConvertPacked4(data, Field.icedatee.offset);
			}
		}

		/// <summary>
		/// Flag byte at offset 56 holding bits 128, 64, 8, 4 and 2. icerc at 57, right after it, is
		/// a separate one-byte number and not part of this byte.
		/// </summary>
		public int? icercbyt
		{
			get
			{
				return MfData.ConvertUnsignedBinary1(data, Field.icercbyt.offset);
			}
		}

		public bool? icesysab
		{
			get
			{
				int? fb;

				fb = this.icercbyt;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 128);
			}
		}

		public bool? iceusrab
		{
			get
			{
				int? fb;

				fb = this.icercbyt;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 64);
			}
		}

		public bool? iceuabnd
		{
			get
			{
				int? fb;

				fb = this.icercbyt;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 8);
			}
		}

		public bool? icerc16
		{
			get
			{
				int? fb;

				fb = this.icercbyt;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 4);
			}
		}

		public bool? icerc20
		{
			get
			{
				int? fb;

				fb = this.icercbyt;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 2);
			}
		}

		public int? icerc
		{
			get
			{
				return MfData.ConvertUnsignedBinary1(data, Field.icerc.offset);
			}
		}

		public int? iceresn
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, Field.iceresn.offset);
			}
		}

		public uint? iceavlr
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.iceavlr.offset);
			}
		}

		public int? icedsa
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, Field.icedsa.offset);
			}
		}

		/// <summary>
		/// Flag byte at offset 66. All eight bits are read by the getters from icehssrt (128) to
		/// icemosrt (1).
		/// </summary>
		public int? iceflby3
		{
			get
			{
				return MfData.ConvertUnsignedBinary1(data, Field.iceflby3.offset);
			}
		}

		public bool? icehssrt
		{
			get
			{
				int? fb;

				fb = this.iceflby3;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 128);
			}
		}

		public bool? icedssrt
		{
			get
			{
				int? fb;

				fb = this.iceflby3;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 64);
			}
		}

		public bool? icewds
		{
			get
			{
				int? fb;

				fb = this.iceflby3;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 32);
			}
		}

		public bool? icelssm
		{
			get
			{
				int? fb;

				fb = this.iceflby3;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 16);
			}
		}

		public bool? icelsio
		{
			get
			{
				int? fb;

				fb = this.iceflby3;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 8);
			}
		}

		public bool? icequals
		{
			get
			{
				int? fb;

				fb = this.iceflby3;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 4);
			}
		}

		public bool? iceblk31
		{
			get
			{
				int? fb;

				fb = this.iceflby3;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 2);
			}
		}

		public bool? icemosrt
		{
			get
			{
				int? fb;

				fb = this.iceflby3;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 1);
			}
		}

		/// <summary>
		/// Flag byte at offset 67. Only bits 128 and 64 are tested.
		/// </summary>
		public int? icewkflg
		{
			get
			{
				return MfData.ConvertUnsignedBinary1(data, Field.icewkflg.offset);
			}
		}

		public bool? icewkdyn
		{
			get
			{
				int? fb;

				fb = this.icewkflg;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 128);
			}
		}

		public bool? icewkcw
		{
			get
			{
				int? fb;

				fb = this.icewkflg;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 64);
			}
		}

		/// <summary>
		/// icewexs and icewexe are a pair of two-byte values at 68 and 70; icewalls and icewalle
		/// are a pair of four-byte values at 72 and 76. Each value is read on its own.
		/// </summary>
		public int? icewexs
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, Field.icewexs.offset);
			}
		}

		public int? icewexe
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, Field.icewexe.offset);
			}
		}

		public uint? icewalls
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.icewalls.offset);
			}
		}

		public uint? icewalle
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.icewalle.offset);
			}
		}

		/// <summary>
		/// Flag byte at offset 82. Bytes 80 and 81, between the end of icewalle and this byte, are
		/// not read.
		/// </summary>
		public int? iceflby4
		{
			get
			{
				return MfData.ConvertUnsignedBinary1(data, Field.iceflby4.offset);
			}
		}

		public bool? iceucsm
		{
			get
			{
				int? fb;

				fb = this.iceflby4;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 128);
			}
		}

		public bool? iceucio
		{
			get
			{
				int? fb;

				fb = this.iceflby4;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 64);
			}
		}

		/// <summary>
		/// Flag byte at offset 83 for iceiexcp, iceivsam and iceibsam (bits 128, 64 and 32).
		/// iceinio follows at 84 as a four-byte count.
		/// </summary>
		public int? iceiamb
		{
			get
			{
				return MfData.ConvertUnsignedBinary1(data, Field.iceiamb.offset);
			}
		}

		public bool? iceiexcp
		{
			get
			{
				int? fb;

				fb = this.iceiamb;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 128);
			}
		}

		public bool? iceivsam
		{
			get
			{
				int? fb;

				fb = this.iceiamb;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 64);
			}
		}

		public bool? iceibsam
		{
			get
			{
				int? fb;

				fb = this.iceiamb;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 32);
			}
		}

		public uint? iceinio
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.iceinio.offset);
			}
		}

		/// <summary>
		/// Flag byte at offset 91; bytes 88 to 90, after the end of iceinio, are skipped. Its three
		/// bit getters use the same bit values as those of iceiamb.
		/// </summary>
		public int? iceoamb
		{
			get
			{
				return MfData.ConvertUnsignedBinary1(data, Field.iceoamb.offset);
			}
		}

		public bool? iceoexcp
		{
			get
			{
				int? fb;

				fb = this.iceoamb;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 128);
			}
		}

		public bool? iceovsam
		{
			get
			{
				int? fb;

				fb = this.iceoamb;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 64);
			}
		}

		public bool? iceobsam
		{
			get
			{
				int? fb;

				fb = this.iceoamb;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 32);
			}
		}

		public uint? iceoutio
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.iceoutio.offset);
			}
		}

		public uint? iceiblkf
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.iceiblkf.offset);
			}
		}

		public uint? icewkio
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.icewkio.offset);
			}
		}

		/// <summary>
		/// icesrbts and icesrbte each follow the icecput pattern: a Duration via Binary4x100S,
		/// seconds via ToSeconds, and the raw uint read from the same offset.
		/// </summary>
		public NodaTime.Duration? icesrbts
		{
			get
			{
				return MfData.Binary4x100S(data, Field.icesrbts.offset);
			}
		}

		public double? icesrbtsSeconds
		{
			get
			{
				return MfData.ToSeconds(icesrbts);
			}
		}

		public uint? icesrbtsRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.icesrbts.offset);
			}
		}

		public NodaTime.Duration? icesrbte
		{
			get
			{
				return MfData.Binary4x100S(data, Field.icesrbte.offset);
			}
		}

		public double? icesrbteSeconds
		{
			get
			{
				return MfData.ToSeconds(icesrbte);
			}
		}

		public uint? icesrbteRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.icesrbte.offset);
			}
		}

		public int? icetcbs
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, Field.icetcbs.offset);
			}
		}

		public int? icekeynm
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, Field.icekeynm.offset);
			}
		}

		public int? icehspmx
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, Field.icehspmx.offset);
			}
		}

		public int? icedspsz
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, Field.icedspsz.offset);
			}
		}

		/// <summary>
		/// An eight-byte unsigned field returned as ulong?, the only return type here wide enough
		/// for its full range.
		/// </summary>
		public ulong? iceexrcs
		{
			get
			{
				return MfData.ConvertUnsignedBinary8(data, Field.iceexrcs.offset);
			}
		}

		public ulong? iceexbys
		{
			get
			{
				return MfData.ConvertUnsignedBinary8(data, Field.iceexbys.offset);
			}
		}

		public ulong? iceexinn
		{
			get
			{
				return MfData.ConvertUnsignedBinary8(data, Field.iceexinn.offset);
			}
		}

		public ulong? iceexout
		{
			get
			{
				return MfData.ConvertUnsignedBinary8(data, Field.iceexout.offset);
			}
		}

		public int? icehspn
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, Field.icehspn.offset);
			}
		}

		public uint? icehspu
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.icehspu.offset);
			}
		}

		public int? icedspn
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, Field.icedspn.offset);
			}
		}

		public uint? icedspu
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.icedspu.offset);
			}
		}

		/// <summary>
		/// The EBCDIC text getters take both offset and length from Field: 8 bytes here, 44 for the
		/// two names at 172 and 222, and 6 for the two fields at 216 and 266.
		/// </summary>
		public string iceprcnm
		{
			get
			{
				return MfData.ConvertEbcdic(data, Field.iceprcnm.offset, Field.iceprcnm.length);
			}
		}

		public string iceidsnm
		{
			get
			{
				return MfData.ConvertEbcdic(data, Field.iceidsnm.offset, Field.iceidsnm.length);
			}
		}

		public string iceivols
		{
			get
			{
				return MfData.ConvertEbcdic(data, Field.iceivols.offset, Field.iceivols.length);
			}
		}

		public string iceodsnm
		{
			get
			{
				return MfData.ConvertEbcdic(data, Field.iceodsnm.offset, Field.iceodsnm.length);
			}
		}

		public string iceovols
		{
			get
			{
				return MfData.ConvertEbcdic(data, Field.iceovols.offset, Field.iceovols.length);
			}
		}

		public int? iceinpds
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, Field.iceinpds.offset);
			}
		}

		public int? iceinnds
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, Field.iceinnds.offset);
			}
		}

		public int? iceoutds
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, Field.iceoutds.offset);
			}
		}

		public int? iceoflds
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, Field.iceoflds.offset);
			}
		}

		/// <summary>
		/// Four consecutive eight-byte counts at 280, 288, 296 and 304, each read as ulong?.
		/// </summary>
		public ulong? icercinp
		{
			get
			{
				return MfData.ConvertUnsignedBinary8(data, Field.icercinp.offset);
			}
		}

		public ulong? icercout
		{
			get
			{
				return MfData.ConvertUnsignedBinary8(data, Field.icercout.offset);
			}
		}

		public ulong? icercins
		{
			get
			{
				return MfData.ConvertUnsignedBinary8(data, Field.icercins.offset);
			}
		}

		public ulong? icercdel
		{
			get
			{
				return MfData.ConvertUnsignedBinary8(data, Field.icercdel.offset);
			}
		}

		/// <summary>
		/// icemd15n, icemd15s and icemd15e are text at 312, 324 and 332, around the four-byte
		/// icemd15m at 320. icemd15e is a single byte, and bytes 333 to 335 are not read. The
		/// icemd35 group starting at 336 has the same layout shifted by 24.
		/// </summary>
		public string icemd15n
		{
			get
			{
				return MfData.ConvertEbcdic(data, Field.icemd15n.offset, Field.icemd15n.length);
			}
		}

		public uint? icemd15m
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.icemd15m.offset);
			}
		}

		public string icemd15s
		{
			get
			{
				return MfData.ConvertEbcdic(data, Field.icemd15s.offset, Field.icemd15s.length);
			}
		}

		public string icemd15e
		{
			get
			{
				return MfData.ConvertEbcdic(data, Field.icemd15e.offset, Field.icemd15e.length);
			}
		}

		public string icemd35n
		{
			get
			{
				return MfData.ConvertEbcdic(data, Field.icemd35n.offset, Field.icemd35n.length);
			}
		}

		public uint? icemd35m
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.icemd35m.offset);
			}
		}

		public string icemd35s
		{
			get
			{
				return MfData.ConvertEbcdic(data, Field.icemd35s.offset, Field.icemd35s.length);
			}
		}

		public string icemd35e
		{
			get
			{
				return MfData.ConvertEbcdic(data, Field.icemd35e.offset, Field.icemd35e.length);
			}
		}

		/// <summary>
		/// Thirty-two bytes of EBCDIC text at offset 360, running up to iceesmax at 392.
		/// </summary>
		public string icelcale
		{
			get
			{
				return MfData.ConvertEbcdic(data, Field.icelcale.offset, Field.icelcale.length);
			}
		}

		public uint? iceesmax
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.iceesmax.offset);
			}
		}

		public uint? iceesold
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.iceesold.offset);
			}
		}

		public uint? iceesres
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.iceesres.offset);
			}
		}

		public uint? iceoblkf
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.iceoblkf.offset);
			}
		}

		/// <summary>
		/// Eight-byte value at offset 408 read as ulong?, followed by the four-byte iceavgrl at
		/// 416.
		/// </summary>
		public ulong? icefilsz
		{
			get
			{
				return MfData.ConvertUnsignedBinary8(data, Field.icefilsz.offset);
			}
		}

		public uint? iceavgrl
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.iceavgrl.offset);
			}
		}

		/// <summary>
		/// Flag byte at offset 420 with bits 128 down to 16 tested. Bytes 421 to 431, before
		/// icemosiz, are not read.
		/// </summary>
		public int? icefszfl
		{
			get
			{
				return MfData.ConvertUnsignedBinary1(data, Field.icefszfl.offset);
			}
		}

		public bool? icefszn
		{
			get
			{
				int? fb;

				fb = this.icefszfl;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 128);
			}
		}

		public bool? icefszen
		{
			get
			{
				int? fb;

				fb = this.icefszfl;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 64);
			}
		}

		public bool? icefszun
		{
			get
			{
				int? fb;

				fb = this.icefszfl;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 32);
			}
		}

		public bool? icefszno
		{
			get
			{
				int? fb;

				fb = this.icefszfl;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 16);
			}
		}

		public uint? icemosiz
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.icemosiz.offset);
			}
		}

		/// <summary>
		/// Two bytes at offset 438. Bytes 436 and 437, after icemosiz, are skipped.
		/// </summary>
		public int? icemon
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, Field.icemon.offset);
			}
		}

		public ulong? icemouse
		{
			get
			{
				return MfData.ConvertUnsignedBinary8(data, Field.icemouse.offset);
			}
		}

		/// <summary>
		/// Three four-byte values at 448, 452 and 456, placed back to back.
		/// </summary>
		public uint? icemnvlx
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.icemnvlx.offset);
			}
		}

		public uint? icemnvly
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.icemnvly.offset);
			}
		}

		public uint? icemnvlz
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.icemnvlz.offset);
			}
		}

		/// <summary>
		/// Flag byte at offset 460. Only bit 128 is tested, by iceszmax, and byte 461 is skipped
		/// before iceinmrg at 462.
		/// </summary>
		public int? icemnflg
		{
			get
			{
				return MfData.ConvertUnsignedBinary1(data, Field.icemnflg.offset);
			}
		}

		public bool? iceszmax
		{
			get
			{
				int? fb;

				fb = this.icemnflg;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 128);
			}
		}

		public int? iceinmrg
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, Field.iceinmrg.offset);
			}
		}

		/// <summary>
		/// Two-byte duration decoded by Binary2x100S. Its seconds and raw forms mirror the
		/// four-byte sets, but the raw value is an int? from ConvertUnsignedBinary2.
		/// </summary>
		public NodaTime.Duration? icecpuze
		{
			get
			{
				return MfData.Binary2x100S(data, Field.icecpuze.offset);
			}
		}

		public double? icecpuzeSeconds
		{
			get
			{
				return MfData.ToSeconds(icecpuze);
			}
		}

		public int? icecpuzeRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, Field.icecpuze.offset);
			}
		}

		/// <summary>
		/// The same two-byte set of three at offset 468. Bytes 466 and 467, between icecpuze and
		/// this field, are not read.
		/// </summary>
		public NodaTime.Duration? icecpuzp
		{
			get
			{
				return MfData.Binary2x100S(data, Field.icecpuzp.offset);
			}
		}

		public double? icecpuzpSeconds
		{
			get
			{
				return MfData.ToSeconds(icecpuzp);
			}
		}

		public int? icecpuzpRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(data, Field.icecpuzp.offset);
			}
		}

		/// <summary>
		/// One byte of EBCDIC text at offset 472, returned as a string rather than a number.
		/// </summary>
		public string icetune
		{
			get
			{
				return MfData.ConvertEbcdic(data, Field.icetune.offset, Field.icetune.length);
			}
		}

		/// <summary>
		/// Four four-byte values at 476, 480, 484 and 488.
		/// </summary>
		public uint? icedyinc
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.icedyinc.offset);
			}
		}

		public uint? icedymax
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.icedymax.offset);
			}
		}

		public uint? icedyold
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.icedyold.offset);
			}
		}

		public uint? icedyres
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.icedyres.offset);
			}
		}

		/// <summary>
		/// Sixty-four bytes of EBCDIC text at offset 496, ending at byte 559. Bytes 560 to 567 are
		/// skipped before icetcbt.
		/// </summary>
		public string icecollk
		{
			get
			{
				return MfData.ConvertEbcdic(data, Field.icecollk.offset, Field.icecollk.length);
			}
		}

		/// <summary>
		/// Four-byte duration set at offset 568, decoded the same way as icecput.
		/// </summary>
		public NodaTime.Duration? icetcbt
		{
			get
			{
				return MfData.Binary4x100S(data, Field.icetcbt.offset);
			}
		}

		public double? icetcbtSeconds
		{
			get
			{
				return MfData.ToSeconds(icetcbt);
			}
		}

		public uint? icetcbtRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(data, Field.icetcbt.offset);
			}
		}

		/// <summary>
		/// Flag byte at offset 572. Only bit 128 is tested, by icezsrtf.
		/// </summary>
		public int? iceflby5
		{
			get
			{
				return MfData.ConvertUnsignedBinary1(data, Field.iceflby5.offset);
			}
		}

		public bool? icezsrtf
		{
			get
			{
				int? fb;

				fb = this.iceflby5;
				if (fb == null)
				{
					return null;
				}
				return MfData.ConvertFlag(data, fb.Value, 128);
			}
		}

		/// <summary>
		/// One byte at offset 573, the highest offset any getter in this class reads.
		/// </summary>
		public int? icezsrnu
		{
			get
			{
				return MfData.ConvertUnsignedBinary1(data, Field.icezsrnu.offset);
			}
		}

		/// <summary>
		/// The only way to build a DataSection, since the constructor is private. The arguments are
		/// passed straight through with no checks here.
		/// </summary>
		public static DataSection create(byte[] Data, int offset, int length)
		{
			return new DataSection(Data, offset, length);
		}

		/// <summary>
		/// Layout table in which each FieldInfo pairs a byte offset with a length, and the getters
		/// use it together with the data field. The first entry starts at offset 2, so bytes 0 and
		/// 1 are not read by any getter. The table also leaves gaps between some fields, such as
		/// byte 39, bytes 80 to 81 and bytes 421 to 431.
		/// </summary>
		internal static class Field
		{
			/// <summary>
			/// This length of 8 is passed to ConvertEbcdic. For numeric entries, the getters pass
			/// only the offset, so the length column is not read by them.
			/// </summary>
			public static FieldInfo icestpnm = new FieldInfo(2, 8);

			public static FieldInfo icercds = new FieldInfo(10, 4);

			public static FieldInfo icebytes = new FieldInfo(14, 4);

			public static FieldInfo icecput = new FieldInfo(18, 4);

			public static FieldInfo icelen = new FieldInfo(22, 2);

			public static FieldInfo iceiblk = new FieldInfo(24, 2);

			public static FieldInfo iceoblk = new FieldInfo(26, 2);

			public static FieldInfo icekeyln = new FieldInfo(28, 2);

			public static FieldInfo icewblk = new FieldInfo(30, 4);

			public static FieldInfo iceflbyt = new FieldInfo(34, 1);

			public static FieldInfo icendyna = new FieldInfo(35, 1);

			public static FieldInfo iceflby2 = new FieldInfo(36, 1);

			public static FieldInfo iceiotyp = new FieldInfo(37, 1);

			public static FieldInfo icecsflg = new FieldInfo(38, 1);

			public static FieldInfo icetimes = new FieldInfo(40, 4);

			public static FieldInfo icedates = new FieldInfo(44, 4);

			public static FieldInfo icetimee = new FieldInfo(48, 4);

			public static FieldInfo icedatee = new FieldInfo(52, 4);

			public static FieldInfo icercbyt = new FieldInfo(56, 1);

			public static FieldInfo icerc = new FieldInfo(57, 1);

			public static FieldInfo iceresn = new FieldInfo(58, 2);

			public static FieldInfo iceavlr = new FieldInfo(60, 4);

			public static FieldInfo icedsa = new FieldInfo(64, 2);

			public static FieldInfo iceflby3 = new FieldInfo(66, 1);

			public static FieldInfo icewkflg = new FieldInfo(67, 1);

			public static FieldInfo icewexs = new FieldInfo(68, 2);

			public static FieldInfo icewexe = new FieldInfo(70, 2);

			public static FieldInfo icewalls = new FieldInfo(72, 4);

			public static FieldInfo icewalle = new FieldInfo(76, 4);

			/// <summary>
			/// The offset jumps from 80, where icewalle ends, to 82.
			/// </summary>
			public static FieldInfo iceflby4 = new FieldInfo(82, 1);

			public static FieldInfo iceiamb = new FieldInfo(83, 1);

			public static FieldInfo iceinio = new FieldInfo(84, 4);

			public static FieldInfo iceoamb = new FieldInfo(91, 1);

			public static FieldInfo iceoutio = new FieldInfo(92, 4);

			public static FieldInfo iceiblkf = new FieldInfo(96, 4);

			public static FieldInfo icewkio = new FieldInfo(100, 4);

			public static FieldInfo icesrbts = new FieldInfo(104, 4);

			public static FieldInfo icesrbte = new FieldInfo(108, 4);

			public static FieldInfo icetcbs = new FieldInfo(112, 2);

			public static FieldInfo icekeynm = new FieldInfo(114, 2);

			public static FieldInfo icehspmx = new FieldInfo(116, 2);

			public static FieldInfo icedspsz = new FieldInfo(118, 2);

			public static FieldInfo iceexrcs = new FieldInfo(120, 8);

			public static FieldInfo iceexbys = new FieldInfo(128, 8);

			public static FieldInfo iceexinn = new FieldInfo(136, 8);

			public static FieldInfo iceexout = new FieldInfo(144, 8);

			public static FieldInfo icehspn = new FieldInfo(152, 2);

			public static FieldInfo icehspu = new FieldInfo(154, 4);

			public static FieldInfo icedspn = new FieldInfo(158, 2);

			public static FieldInfo icedspu = new FieldInfo(160, 4);

			public static FieldInfo iceprcnm = new FieldInfo(164, 8);

			/// <summary>
			/// Two 44-byte names, each followed directly by a 6-byte text field: 172 + 44 = 216 and
			/// 222 + 44 = 266.
			/// </summary>
			public static FieldInfo iceidsnm = new FieldInfo(172, 44);

			public static FieldInfo iceivols = new FieldInfo(216, 6);

			public static FieldInfo iceodsnm = new FieldInfo(222, 44);

			public static FieldInfo iceovols = new FieldInfo(266, 6);

			public static FieldInfo iceinpds = new FieldInfo(272, 2);

			public static FieldInfo iceinnds = new FieldInfo(274, 2);

			public static FieldInfo iceoutds = new FieldInfo(276, 2);

			public static FieldInfo iceoflds = new FieldInfo(278, 2);

			public static FieldInfo icercinp = new FieldInfo(280, 8);

			public static FieldInfo icercout = new FieldInfo(288, 8);

			public static FieldInfo icercins = new FieldInfo(296, 8);

			public static FieldInfo icercdel = new FieldInfo(304, 8);

			public static FieldInfo icemd15n = new FieldInfo(312, 8);

			public static FieldInfo icemd15m = new FieldInfo(320, 4);

			public static FieldInfo icemd15s = new FieldInfo(324, 8);

			/// <summary>
			/// One byte at offset 332. The next entry starts at 336.
			/// </summary>
			public static FieldInfo icemd15e = new FieldInfo(332, 1);

			public static FieldInfo icemd35n = new FieldInfo(336, 8);

			public static FieldInfo icemd35m = new FieldInfo(344, 4);

			public static FieldInfo icemd35s = new FieldInfo(348, 8);

			public static FieldInfo icemd35e = new FieldInfo(356, 1);

			public static FieldInfo icelcale = new FieldInfo(360, 32);

			public static FieldInfo iceesmax = new FieldInfo(392, 4);

			public static FieldInfo iceesold = new FieldInfo(396, 4);

			public static FieldInfo iceesres = new FieldInfo(400, 4);

			public static FieldInfo iceoblkf = new FieldInfo(404, 4);

			public static FieldInfo icefilsz = new FieldInfo(408, 8);

			public static FieldInfo iceavgrl = new FieldInfo(416, 4);

			public static FieldInfo icefszfl = new FieldInfo(420, 1);

			public static FieldInfo icemosiz = new FieldInfo(432, 4);

			public static FieldInfo icemon = new FieldInfo(438, 2);

			public static FieldInfo icemouse = new FieldInfo(440, 8);

			public static FieldInfo icemnvlx = new FieldInfo(448, 4);

			public static FieldInfo icemnvly = new FieldInfo(452, 4);

			public static FieldInfo icemnvlz = new FieldInfo(456, 4);

			public static FieldInfo icemnflg = new FieldInfo(460, 1);

			public static FieldInfo iceinmrg = new FieldInfo(462, 2);

			public static FieldInfo icecpuze = new FieldInfo(464, 2);

			public static FieldInfo icecpuzp = new FieldInfo(468, 2);

			public static FieldInfo icetune = new FieldInfo(472, 1);

			public static FieldInfo icedyinc = new FieldInfo(476, 4);

			public static FieldInfo icedymax = new FieldInfo(480, 4);

			public static FieldInfo icedyold = new FieldInfo(484, 4);

			public static FieldInfo icedyres = new FieldInfo(488, 4);

			public static FieldInfo icecollk = new FieldInfo(496, 64);

			public static FieldInfo icetcbt = new FieldInfo(568, 4);

			public static FieldInfo iceflby5 = new FieldInfo(572, 1);

			/// <summary>
			/// Highest offset in the table. With a length of 1, it occupies byte 573 only.
			/// </summary>
			public static FieldInfo icezsrnu = new FieldInfo(573, 1);
		}
	}
}
