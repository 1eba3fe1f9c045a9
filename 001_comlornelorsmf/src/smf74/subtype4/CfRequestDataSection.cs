/*
 * Decodes one fixed-layout binary section into typed, nullable values on demand. Each property
 * reads its own slot of the inherited data buffer at a constant offset through MfData conversion
 * helpers, so nothing is parsed or cached up front and every read goes back to the bytes.
 * Instances come only from the static create factory, which also records a format level that gates
 * the one version-dependent field. Many time slots are exposed three ways: as a converted
 * Duration, as seconds in a double, and as the raw integer. Flag bytes are exposed both as the raw
 * byte and as per-bit booleans. The nested Field table restates each slot's offset and width and
 * has to move in step with the getters.
 */
using System;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf74.subtype4
{
	/// <summary>
	/// The only state of its own is the format level. The buffer, offset and length go to the
	/// SmfData base, and each getter below indexes the inherited data with the same constant
	/// offsets that Field lists.
	/// </summary>
	public class CfRequestDataSection : SmfData
	{
		/// <summary>
		/// Type codes for the byte at offset 24. They are compared as whole values rather than used
		/// as bit masks: 3 equals 1|2, so a bit test could not tell type 3 apart from types 1 and 2
		/// set together.
		/// </summary>
		public const uint R744STY1 = 0x01;
		public const uint R744STY2 = 0x02;
		public const uint R744STY3 = 0x03;
		public const uint R744STY4 = 0x04;
		
		/// <summary>
		/// Single-bit masks for the flag byte at offset 25, so several of them can be set at once.
		/// </summary>
		public const uint R744SCEI = 0x80;
		public const uint R744SADI = 0x40;
		public const uint R744SCAD = 0x20;
		public const uint R744SDAS = 0x10;
		public const uint R744SPRI = 0x08;
		public const uint R744SSEC = 0x04;
		public const uint R744SENC = 0x02;
		/// <summary>
		/// Masks for the separate flag byte at offset 425. R744SXAP shares 0x80 with R744SCEI, and
		/// R744SXAS shares 0x40 with R744SADI, but they do not clash because each mask is tested
		/// only against its own byte.
		/// </summary>
		public const uint R744SXAP = 0x80;
		public const uint R744SXAS = 0x40;
		public const uint R744SXCM = 0x20;
		public const uint R744SXMO = 0x10;

		/// <summary>
		/// Set once at creation and never changed afterwards. Only r744setm and the two accessors
		/// built on the same slot consult it.
		/// </summary>
		private long r744flvl;
		
		/// <summary>
		/// Private, so instances can be built only through create, which supplies the format level
		/// along with the buffer bounds.
		/// </summary>
		private CfRequestDataSection(byte[] Data, int offset, int length, long r744flvl)
			: base(Data, offset, length)
		{
			this.r744flvl=r744flvl;
		}

		public string r744snam
		{
			// Decodes the 16 bytes at offset 0 from EBCDIC into a string; Field gives the same
			// width.
			get { return MfData.ConvertEbcdic(data, 0, 16); }
		}
		
		public ulong? r744sver
		{
			get { return MfData.ConvertUnsignedBinary8(data, 16); }
		}
		
		public int? r744styp
		{
			// Reads a single unsigned byte. If it comes back null, all four r744sty* accessors
			// return null rather than false.
			get { return MfData.ConvertUnsignedBinary1(data, 24); }
		}

		public bool? r744sty1
		{
			// ConvertEquateValue receives the decoded byte value, not a buffer offset, together
			// with the expected code. Each of the four accessors rereads offset 24 on every call.
			get { return r744styp==null? (bool?)null : MfData.ConvertEquateValue(data, r744styp.Value, R744STY1); }
		}

		public bool? r744sty2
		{
			get { return r744styp==null? (bool?)null : MfData.ConvertEquateValue(data, r744styp.Value, R744STY2); }
		}

		public bool? r744sty3
		{
			get { return r744styp==null? (bool?)null : MfData.ConvertEquateValue(data, r744styp.Value, R744STY3); }
		}

		public bool? r744sty4
		{
			get { return r744styp==null? (bool?)null : MfData.ConvertEquateValue(data, r744styp.Value, R744STY4); }
		}
		
		public int? r744sflg
		{
			// Reads the flag byte at offset 25. Byte 26 is read by neither the getters nor Field,
			// so r744slec starts at 27.
			get { return MfData.ConvertUnsignedBinary1(data, 25); }
		}

		public bool? r744scei
		{
			// Each flag getter rereads r744sflg and checks one mask. For example, a byte of 0xA0
			// is the combination of R744SCEI (0x80) and R744SCAD (0x20).
			get { return r744sflg==null? (bool?)null : MfData.ConvertFlag(data, r744sflg.Value, R744SCEI); }
		}

		public bool? r744sadi
		{
			get { return r744sflg==null? (bool?)null : MfData.ConvertFlag(data, r744sflg.Value, R744SADI); }
		}

		public bool? r744scad
		{
			get { return r744sflg==null? (bool?)null : MfData.ConvertFlag(data, r744sflg.Value, R744SCAD); }
		}

		public bool? r744sdas
		{
			get { return r744sflg==null? (bool?)null : MfData.ConvertFlag(data, r744sflg.Value, R744SDAS); }
		}

		public bool? r744spri
		{
			get { return r744sflg==null? (bool?)null : MfData.ConvertFlag(data, r744sflg.Value, R744SPRI); }
		}

		public bool? r744ssec
		{
			get { return r744sflg==null? (bool?)null : MfData.ConvertFlag(data, r744sflg.Value, R744SSEC); }
		}

		public bool? r744senc
		{
			get { return r744sflg==null? (bool?)null : MfData.ConvertFlag(data, r744sflg.Value, R744SENC); }
		}
		
		public int? r744slec
		{
			get { return MfData.ConvertUnsignedBinary1(data, 27); }
		}
		
		public uint? r744slel
		{
			get { return MfData.ConvertUnsignedBinary4(data, 28); }
		}
		
		public uint? r744slem
		{
			get { return MfData.ConvertUnsignedBinary4(data, 32); }
		}
		
		public uint? r744sltl
		{
			get { return MfData.ConvertUnsignedBinary4(data, 36); }
		}
		
		public uint? r744sltm
		{
			get { return MfData.ConvertUnsignedBinary4(data, 40); }
		}
		
		public double? r744ssta
		{
			// Decodes 8 bytes with the hexadecimal long floating-point helper into a double. The
			// four doubles from 44 to 68 are packed back to back, 8 bytes apart.
			get { return MfData.ConvertLongFPHex(data, 44); }
		}
		
		public double? r744strc
		{
			get { return MfData.ConvertLongFPHex(data, 52); }
		}
		
		public double? r744stac
		{
			get { return MfData.ConvertLongFPHex(data, 60); }
		}

		public double? r744sarc
		{
			get { return MfData.ConvertLongFPHex(data, 68); }
		}
		
		public Duration? r744satm
		{
			// The 8 bytes at 76 are exposed three ways: here as a Duration via Binary8USSeconds,
			// as seconds through r744satmSeconds, and unconverted through r744satmRawValue. Moving
			// the slot means changing the literal in both readers.
			get { return MfData.Binary8USSeconds(data, 76); }
		}

		public double? r744satmSeconds
		{
			// Derived from r744satm rather than from the buffer, so any change to that conversion
			// flows through here as well.
			get { return MfData.ToSeconds(r744satm); }
		}

		public ulong? r744satmRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(data, 76); }
		}

		public double? r744sasqSecondsSq
		{
			// The slot right after the time field, at 84, is converted by Binary8USSquared into a
			// double in squared seconds. r744sasqRawValue reads the same 8 bytes without
			// conversion.
			get { return MfData.Binary8USSquared(data, 84); }
		}

		public ulong? r744sasqRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(data, 84); }
		}

		public double? r744ssrc
		{
			get { return MfData.ConvertLongFPHex(data, 92); }
		}
		
		public Duration? r744sstm
		{
			// Follows the same pattern as r744satm. That pattern repeats at offsets 100, 124, 148,
			// 296, 320, 344, 400 and 496. Each of these is followed 8 bytes later by a squared
			// slot, except 496, whose next slot r744smsq is returned as a plain ulong.
			get { return MfData.Binary8USSeconds(data, 100); }
		}

		public double? r744sstmSeconds
		{
			get { return MfData.ToSeconds(r744sstm); }
		}
		
		public ulong? r744sstmRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(data, 100); }
		}

		public double? r744sssqSecondsSq
		{
			get { return MfData.Binary8USSquared(data, 108); }
		}

		public ulong? r744sssqRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(data, 108); }
		}
		
		public double? r744sqrc
		{
			get { return MfData.ConvertLongFPHex(data, 116); }
		}
		
		public Duration? r744sqtm
		{
			get { return MfData.Binary8USSeconds(data, 124); }
		}

		public double? r744sqtmSeconds
		{
			get { return MfData.ToSeconds(r744sqtm); }
		}
		
		public ulong? r744sqtmRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(data, 124); }
		}

		public double? r744sqsqSecondsSq
		{
			get { return MfData.Binary8USSquared(data, 132); }
		}

		public ulong? r744sqsqRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(data, 132); }
		}
		
		public double? r744sdrc
		{
			get { return MfData.ConvertLongFPHex(data, 140); }
		}
		
		public Duration? r744sdtm
		{
			get { return MfData.Binary8USSeconds(data, 148); }
		}

		public double? r744sdtmSeconds
		{
			get { return MfData.ToSeconds(r744sdtm); }
		}
		
		public ulong? r744sdtmRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(data, 148); }
		}

		public double? r744sdsqSecondsSq
		{
			get { return MfData.Binary8USSquared(data, 156); }
		}

		public ulong? r744sdsqRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(data, 156); }
		}

		public double? r744sdmp
		{
			get { return MfData.ConvertLongFPHex(data, 164); }
		}
		
		public double? r744shto
		{
			get { return MfData.ConvertLongFPHex(data, 172); }
		}
		
		public uint? r744shmn
		{
			// After the double at 172 come two 4-byte counts at 180 and 184. The next double
			// therefore starts at 188, which is not a multiple of 8, so nothing here relies on
			// aligned doubles.
			get { return MfData.ConvertUnsignedBinary4(data, 180); }
		}
		
		public uint? r744shmx
		{
			get { return MfData.ConvertUnsignedBinary4(data, 184); }
		}
		
		public double? r744slto
		{
			get { return MfData.ConvertLongFPHex(data, 188); }
		}
		
		public uint? r744slmn
		{
			get { return MfData.ConvertUnsignedBinary4(data, 196); }
		}
		
		public uint? r744slmx
		{
			get { return MfData.ConvertUnsignedBinary4(data, 200); }
		}

		public double? r744sdto
		{
			get { return MfData.ConvertLongFPHex(data, 204); }
		}
		
		public uint? r744sdmn
		{
			get { return MfData.ConvertUnsignedBinary4(data, 212); }
		}
		
		public uint? r744sdmx
		{
			get { return MfData.ConvertUnsignedBinary4(data, 216); }
		}
		
		public double? r744scn
		{
			get { return MfData.ConvertLongFPHex(data, 220); }
		}
		
		public double? r744sfcn
		{
			get { return MfData.ConvertLongFPHex(data, 228); }
		}
		
		public uint? r744ssiz
		{
			get { return MfData.ConvertUnsignedBinary4(data, 236); }
		}
		
		public uint? r744smas
		{
			get { return MfData.ConvertUnsignedBinary4(data, 240); }
		}
		
		public uint? r744smis
		{
			get { return MfData.ConvertUnsignedBinary4(data, 244); }
		}
		
		public uint? r744sdec
		{
			get { return MfData.ConvertUnsignedBinary4(data, 248); }
		}

		public uint? r744sdel
		{
			get { return MfData.ConvertUnsignedBinary4(data, 252); }
		}
		
		public uint? r744snlh
		{
			get { return MfData.ConvertUnsignedBinary4(data, 256); }
		}
		
		public uint? r744smae
		{
			get { return MfData.ConvertUnsignedBinary4(data, 260); }
		}
		
		public uint? r744scue
		{
			get { return MfData.ConvertUnsignedBinary4(data, 264); }
		}
		
		public int? r744cdsi
		{
			// Reads a 2-byte unsigned value and widens it to int?. The pair at 268 and 270 fills
			// exactly 4 bytes, so the doubles resume at 272.
			get { return MfData.ConvertUnsignedBinary2(data, 268); }
		}
		
		public int? r744cdne
		{
			get { return MfData.ConvertUnsignedBinary2(data, 270); }
		}
		
		public double? r744spln
		{
			get { return MfData.ConvertLongFPHex(data, 272); }
		}
		
		public double? r744spes
		{
			get { return MfData.ConvertLongFPHex(data, 280); }
		}
		
		public double? r744sptc
		{
			get { return MfData.ConvertLongFPHex(data, 288); }
		}
		
		public Duration? r744spst
		{
			get { return MfData.Binary8USSeconds(data, 296); }
		}

		public double? r744spstSeconds
		{
			get { return MfData.ToSeconds(r744spst); }
		}
		
		public ulong? r744spstRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(data, 296); }
		}

		public double? r744spssSecondsSq
		{
			get { return MfData.Binary8USSquared(data, 304); }
		}

		public ulong? r744spssRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(data, 304); }
		}
		
		public double? r744srtc
		{
			get { return MfData.ConvertLongFPHex(data, 312); }
		}
		
		public Duration? r744srst
		{
			get { return MfData.Binary8USSeconds(data, 320); }
		}

		public double? r744srstSeconds
		{
			get { return MfData.ToSeconds(r744srst); }
		}
		
		public ulong? r744srstRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(data, 320); }
		}

		public double? r744srssSecondsSq
		{
			get { return MfData.Binary8USSquared(data, 328); }
		}

		public ulong? r744srssRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(data, 328); }
		}
		
		public double? r744sctc
		{
			get { return MfData.ConvertLongFPHex(data, 336); }
		}
		
		public Duration? r744scst
		{
			get { return MfData.Binary8USSeconds(data, 344); }
		}

		public double? r744scstSeconds
		{
			get { return MfData.ToSeconds(r744scst); }
		}
		
		public ulong? r744scstRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(data, 344); }
		}

		public double? r744scssSecondsSq
		{
			get { return MfData.Binary8USSquared(data, 352); }
		}

		public ulong? r744scssRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(data, 352); }
		}
		
		public ZonedDateTime? r744slsv
		{
			// Interprets the 8 bytes at 360 as a timestamp and returns it as a NodaTime
			// ZonedDateTime via Binary8xStckTime. r744slsvRawValue returns the same 64 bits
			// unconverted.
			get { return MfData.Binary8xStckTime(data, 360); }
		}

		public ulong? r744slsvRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(data, 360); }
		}
		
		public Duration? r744setm
		{
			get
			{
				// This slot is readable only when the format level is above 14. With r744flvl 14
				// the getter throws ApplicationException; with 15 it reads the 8 bytes at 368.
				// Because it throws instead of returning null, callers that may see older levels
				// must check the level first.
				if (r744flvl <= 14)
					throw new ApplicationException("This method is only supported when r744flvl() > 14");
				// Unlike the other Duration fields, this slot holds a hexadecimal long
				// floating-point value, so it goes through LongFpHex_US instead of
				// Binary8USSeconds.
				return MfData.LongFpHex_US(data, 368);
			}
		}

		public double? r744setmSeconds
		{
			// Goes through r744setm, so it throws in the same way when r744flvl is 14 or lower.
			get { return MfData.ToSeconds(r744setm); }
		}
		
		/// <summary>
		/// The raw form here is a double from ConvertLongFPHex, not a ulong, because the slot is
		/// floating point. It repeats the same level check as r744setm.
		/// </summary>
		public double? r744setmRawValue
		{
			get
			{
				if (r744flvl <= 14)
					throw new ApplicationException("This method is only supported when r744flvl() > 14");
				return MfData.ConvertLongFPHex(data, 368);
			}
		}
		
		public int? r744sisc
		{
			// Offsets 376 to 391 mix 2-byte and 4-byte fields. r744sisc and r744snsc take 2 bytes
			// each, so r744ssac starts at 380 and r744sosa at 384.
			get { return MfData.ConvertUnsignedBinary2(data, 376); }
		}
		
		public int? r744snsc
		{
			get { return MfData.ConvertUnsignedBinary2(data, 378); }
		}
		
		public uint? r744ssac
		{
			get { return MfData.ConvertUnsignedBinary4(data, 380); }
		}
		
		public uint? r744sosa
		{
			get { return MfData.ConvertUnsignedBinary4(data, 384); }
		}
		
		public int? r744siad
		{
			get { return MfData.ConvertUnsignedBinary2(data, 388); }
		}
		
		public int? r744sadn
		{
			get { return MfData.ConvertUnsignedBinary2(data, 390); }
		}
		
		public uint? r744sixc
		{
			get { return MfData.ConvertUnsignedBinary4(data, 392); }
		}
		
		public uint? r744sxsc
		{
			get { return MfData.ConvertUnsignedBinary4(data, 396); }
		}
		
		public Duration? r744sxst
		{
			get { return MfData.Binary8USSeconds(data, 400); }
		}

		public double? r744sxstSeconds
		{
			get { return MfData.ToSeconds(r744sxst); }
		}

		public ulong? r744sxstRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(data, 400); }
		}

		public double? r744sxsqSecondsSq
		{
			get { return MfData.Binary8USSquared(data, 408); }
		}

		public ulong? r744sxsqRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(data, 408); }
		}
		
		public uint? r744sado
		{
			get { return MfData.ConvertUnsignedBinary4(data, 416); }
		}
		
		public uint? r744sadr
		{
			get { return MfData.ConvertUnsignedBinary4(data, 420); }
		}
		
		public int? r744sqch
		{
			// Reads the single byte at 424 as a number. The byte right after it, at 425, is the
			// second flag byte.
			get { return MfData.ConvertUnsignedBinary1(data, 424); }
		}
		
		public int? r744sxfl
		{
			// The R744SX* masks are tested against this byte. Bytes 426 and 427 are not read, so
			// r744swdr begins at 428.
			get { return MfData.ConvertUnsignedBinary1(data, 425); }
		}

		public bool? r744sxap
		{
			// When r744sxfl is null, the flag is null rather than false, which keeps a missing
			// byte distinguishable from a clear bit.
			get { return r744sxfl==null? (bool?)null : MfData.ConvertFlag(data, r744sxfl.Value, R744SXAP); }
		}

		public bool? r744sxas
		{
			get { return r744sxfl==null? (bool?)null : MfData.ConvertFlag(data, r744sxfl.Value, R744SXAS); }
		}

		public bool? r744sxcm
		{
			get { return r744sxfl==null? (bool?)null : MfData.ConvertFlag(data, r744sxfl.Value, R744SXCM); }
		}

		public bool? r744sxmo
		{
			get { return r744sxfl==null? (bool?)null : MfData.ConvertFlag(data, r744sxfl.Value, R744SXMO); }
		}

		public uint? r744swdr
		{
			get { return MfData.ConvertUnsignedBinary4(data, 428); }
		}

		public uint? r744swac
		{
			get { return MfData.ConvertUnsignedBinary4(data, 432); }
		}
		
		public uint? r744srdr
		{
			get { return MfData.ConvertUnsignedBinary4(data, 436); }
		}
		
		public uint? r744srac
		{
			get { return MfData.ConvertUnsignedBinary4(data, 440); }
		}

		public uint? r744swec
		{
			get { return MfData.ConvertUnsignedBinary4(data, 444); }
		}
		
		public uint? r744srec
		{
			get { return MfData.ConvertUnsignedBinary4(data, 448); }
		}
		
		/// <summary>
		/// Bytes 452 to 455 are not read: r744srec ends at 452, and the 8-byte counters start at
		/// 456.
		/// </summary>
		public ulong? r744swed
		{
			get { return MfData.ConvertUnsignedBinary8(data, 456); }
		}
		
		public ulong? r744swes
		{
			get { return MfData.ConvertUnsignedBinary8(data, 464); }
		}
		
		public ulong? r744sred
		{
			get { return MfData.ConvertUnsignedBinary8(data, 472); }
		}
		
		public ulong? r744sres
		{
			get { return MfData.ConvertUnsignedBinary8(data, 480); }
		}
		
		public ulong? r744smrc
		{
			get { return MfData.ConvertUnsignedBinary8(data, 488); }
		}
		
		public Duration? r744smtm
		{
			get { return MfData.Binary8USSeconds(data, 496); }
		}

		public double? r744smtmSeconds
		{
			get { return MfData.ToSeconds(r744smtm); }
		}

		public ulong? r744smtmRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(data, 496); }
		}
		
		public ulong? r744smsq
		{
			// Unlike the squared slots after the other time fields, 504 is returned without
			// conversion. The same goes for the 8-byte values at 512 and 520.
			get { return MfData.ConvertUnsignedBinary8(data, 504); }
		}
		
		public ulong? r744smto
		{
			get { return MfData.ConvertUnsignedBinary8(data, 512); }
		}
		
		public ulong? r744smht
		{
			get { return MfData.ConvertUnsignedBinary8(data, 520); }
		}
		
		public uint? r744smmn
		{
			// The four 4-byte values from 528 end at byte 544 (540 + 4), the highest offset any
			// getter reads.
			get { return MfData.ConvertUnsignedBinary4(data, 528); }
		}
		
		public uint? r744smmx
		{
			get { return MfData.ConvertUnsignedBinary4(data, 532); }
		}
		
		public uint? r744smhn
		{
			get { return MfData.ConvertUnsignedBinary4(data, 536); }
		}
		
		public uint? r744smhx
		{
			get { return MfData.ConvertUnsignedBinary4(data, 540); }
		}
		
		public static CfRequestDataSection create(byte[] Data,  int offset,  int length, long r744flvl)
		{
			// This is the only way to build an instance. The level passed here is kept and decides
			// whether r744setm can be read; create itself validates nothing and passes all four
			// values straight through.
			return new CfRequestDataSection(Data, offset, length, r744flvl);
		}

		/// <summary>
		/// Offset and length of each slot, mirroring the getters. The widths are 16, 8, 4, 2 or 1
		/// bytes, matching the Binary1, Binary2, Binary4 and Binary8 widths in the helper names.
		/// The getters repeat the offsets as literals instead of using this table, so a layout
		/// change must update both places.
		/// </summary>
		internal static class Field {
			public static FieldInfo r744snam = new FieldInfo(0, 16);
			public static FieldInfo r744sver = new FieldInfo(16, 8);
			public static FieldInfo r744styp = new FieldInfo(24, 1);
			public static FieldInfo r744sflg = new FieldInfo(25, 1);
			/// <summary>
			/// There is no entry for byte 26, matching the getters, which skip it as well.
			/// </summary>
			public static FieldInfo r744slec = new FieldInfo(27, 1);
			public static FieldInfo r744slel = new FieldInfo(28, 4);
			public static FieldInfo r744slem = new FieldInfo(32, 4);
			public static FieldInfo r744sltl = new FieldInfo(36, 4);
			public static FieldInfo r744sltm = new FieldInfo(40, 4);
			public static FieldInfo r744ssta = new FieldInfo(44, 8);
			public static FieldInfo r744strc = new FieldInfo(52, 8);
			public static FieldInfo r744stac = new FieldInfo(60, 8);
			public static FieldInfo r744sarc = new FieldInfo(68, 8);
			public static FieldInfo r744satm = new FieldInfo(76, 8);
			public static FieldInfo r744sasq = new FieldInfo(84, 8);
			public static FieldInfo r744ssrc = new FieldInfo(92, 8);
			public static FieldInfo r744sstm = new FieldInfo(100, 8);
			public static FieldInfo r744sssq = new FieldInfo(108, 8);
			public static FieldInfo r744sqrc = new FieldInfo(116, 8);
			public static FieldInfo r744sqtm = new FieldInfo(124, 8);
			public static FieldInfo r744sqsq = new FieldInfo(132, 8);
			public static FieldInfo r744sdrc = new FieldInfo(140, 8);
			public static FieldInfo r744sdtm = new FieldInfo(148, 8);
			public static FieldInfo r744sdsq = new FieldInfo(156, 8);
			public static FieldInfo r744sdmp = new FieldInfo(164, 8);
			public static FieldInfo r744shto = new FieldInfo(172, 8);
			public static FieldInfo r744shmn = new FieldInfo(180, 4);
			public static FieldInfo r744shmx = new FieldInfo(184, 4);
			public static FieldInfo r744slto = new FieldInfo(188, 8);
			public static FieldInfo r744slmn = new FieldInfo(196, 4);
			public static FieldInfo r744slmx = new FieldInfo(200, 4);
			public static FieldInfo r744sdto = new FieldInfo(204, 8);
			public static FieldInfo r744sdmn = new FieldInfo(212, 4);
			public static FieldInfo r744sdmx = new FieldInfo(216, 4);
			public static FieldInfo r744scn = new FieldInfo(220, 8);
			public static FieldInfo r744sfcn = new FieldInfo(228, 8);
			public static FieldInfo r744ssiz = new FieldInfo(236, 4);
			public static FieldInfo r744smas = new FieldInfo(240, 4);
			public static FieldInfo r744smis = new FieldInfo(244, 4);
			public static FieldInfo r744sdec = new FieldInfo(248, 4);
			public static FieldInfo r744sdel = new FieldInfo(252, 4);
			public static FieldInfo r744snlh = new FieldInfo(256, 4);
			public static FieldInfo r744smae = new FieldInfo(260, 4);
			public static FieldInfo r744scue = new FieldInfo(264, 4);
			public static FieldInfo r744cdsi = new FieldInfo(268, 2);
			public static FieldInfo r744cdne = new FieldInfo(270, 2);
			public static FieldInfo r744spln = new FieldInfo(272, 8);
			public static FieldInfo r744spes = new FieldInfo(280, 8);
			public static FieldInfo r744sptc = new FieldInfo(288, 8);
			public static FieldInfo r744spst = new FieldInfo(296, 8);
			public static FieldInfo r744spss = new FieldInfo(304, 8);
			public static FieldInfo r744srtc = new FieldInfo(312, 8);
			public static FieldInfo r744srst = new FieldInfo(320, 8);
			public static FieldInfo r744srss = new FieldInfo(328, 8);
			public static FieldInfo r744sctc = new FieldInfo(336, 8);
			public static FieldInfo r744scst = new FieldInfo(344, 8);
			public static FieldInfo r744scss = new FieldInfo(352, 8);
			public static FieldInfo r744slsv = new FieldInfo(360, 8);
			/// <summary>
			/// Listed unconditionally, even though its getter refuses to read it when r744flvl is
			/// 14 or lower.
			/// </summary>
			public static FieldInfo r744setm = new FieldInfo(368, 8);
			public static FieldInfo r744sisc = new FieldInfo(376, 2);
			public static FieldInfo r744snsc = new FieldInfo(378, 2);
			public static FieldInfo r744ssac = new FieldInfo(380, 4);
			public static FieldInfo r744sosa = new FieldInfo(384, 4);
			public static FieldInfo r744siad = new FieldInfo(388, 2);
			public static FieldInfo r744sadn = new FieldInfo(390, 2);
			public static FieldInfo r744sixc = new FieldInfo(392, 4);
			public static FieldInfo r744sxsc = new FieldInfo(396, 4);
			public static FieldInfo r744sxst = new FieldInfo(400, 8);
			public static FieldInfo r744sxsq = new FieldInfo(408, 8);
			public static FieldInfo r744sado = new FieldInfo(416, 4);
			public static FieldInfo r744sadr = new FieldInfo(420, 4);
			public static FieldInfo r744sqch = new FieldInfo(424, 1);
			/// <summary>
			/// There are no entries for bytes 426, 427 or 452 to 455, so the offsets jump from 425
			/// to 428 and from 448 to 456.
			/// </summary>
			public static FieldInfo r744sxfl = new FieldInfo(425, 1);
			public static FieldInfo r744swdr = new FieldInfo(428, 4);
			public static FieldInfo r744swac = new FieldInfo(432, 4);
			public static FieldInfo r744srdr = new FieldInfo(436, 4);
			public static FieldInfo r744srac = new FieldInfo(440, 4);
			public static FieldInfo r744swec = new FieldInfo(444, 4);
			public static FieldInfo r744srec = new FieldInfo(448, 4);
			public static FieldInfo r744swed = new FieldInfo(456, 8);
			public static FieldInfo r744swes = new FieldInfo(464, 8);
			public static FieldInfo r744sred = new FieldInfo(472, 8);
			public static FieldInfo r744sres = new FieldInfo(480, 8);
			public static FieldInfo r744smrc = new FieldInfo(488, 8);
			public static FieldInfo r744smtm = new FieldInfo(496, 8);
			public static FieldInfo r744smsq = new FieldInfo(504, 8);
			public static FieldInfo r744smto = new FieldInfo(512, 8);
			public static FieldInfo r744smht = new FieldInfo(520, 8);
			public static FieldInfo r744smmn = new FieldInfo(528, 4);
			public static FieldInfo r744smmx = new FieldInfo(532, 4);
			public static FieldInfo r744smhn = new FieldInfo(536, 4);
			public static FieldInfo r744smhx = new FieldInfo(540, 4);
		}
	}
}
