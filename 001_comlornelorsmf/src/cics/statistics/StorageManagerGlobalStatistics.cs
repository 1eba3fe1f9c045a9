namespace com.lornelor.smf.cics.statistics
{
	using com.lornelor.common;
	using com.lornelor.smf.cics.statistics.values;
	using NodaTime;
	using System;

	/// <summary>
	/// Read-only view over one global storage manager statistics section. Every property decodes
	/// its bytes again on each access, so nothing is cached and repeated reads cost a conversion
	/// each time. Instances come only from create, because the constructor is private.
	/// </summary>
	public class StorageManagerGlobalStatistics : SmfData
	{
		/// <summary>
		/// The buffer, offset and length go unchanged to SmfData. Each accessor reads `data` at the
		/// offsets declared in Field.
		/// </summary>
		private StorageManagerGlobalStatistics(byte[] Data, int offset, int length) : base(Data, offset, length)
		{
		}

		/// <summary>
		/// Layout of the section. Each FieldInfo pairs an offset with a byte width. The width must
		/// match the converter its accessor uses: 1 for ConvertUnsignedBinary1, 2 for
		/// ConvertUnsignedBinary2, 4 for ConvertUnsignedBinary4, and 8 for the eight-byte readers.
		/// Moving a field means changing only its entry here, since every accessor reads its offset
		/// through Field.
		/// </summary>
		internal static class Field
		{
			/// <summary>
			/// The halfword at offset 0 is exposed as smsgbllen, but no accessor in this class uses
			/// it to limit the other reads.
			/// </summary>
			public static FieldInfo smsgbllen = new FieldInfo(0, 2);
			public static FieldInfo smsnpagp = new FieldInfo(2, 2);
			public static FieldInfo smsstgprot = new FieldInfo(4, 1);
			public static FieldInfo smsrentpgm = new FieldInfo(5, 1);
			public static FieldInfo smstraniso = new FieldInfo(6, 1);
			/// <summary>
			/// The typed and raw accessors both read this one byte, so the byte stays available
			/// even when the enum mapping gives nothing back.
			/// </summary>
			public static FieldInfo smsmemlimitsrc = new FieldInfo(7, 1);
			public static FieldInfo smsusscur = new FieldInfo(8, 4);
			public static FieldInfo smsusscum = new FieldInfo(12, 4);
			public static FieldInfo smsusshwm = new FieldInfo(16, 4);
			public static FieldInfo smscsscur = new FieldInfo(20, 4);
			public static FieldInfo smscsscum = new FieldInfo(24, 4);
			public static FieldInfo smscsshwm = new FieldInfo(28, 4);
			public static FieldInfo smsdsalimit = new FieldInfo(32, 4);
			public static FieldInfo smsedsalimit = new FieldInfo(36, 4);
			public static FieldInfo smsdsatotal = new FieldInfo(40, 4);
			public static FieldInfo smsedsatotal = new FieldInfo(44, 4);
			public static FieldInfo smshwmdsatotal = new FieldInfo(48, 4);
			public static FieldInfo smshwmedsatotal = new FieldInfo(52, 4);
			/// <summary>
			/// An eight-byte interval. It is read signed for the raw value and as a Duration for
			/// the typed value.
			/// </summary>
			public static FieldInfo smstimewaitmvs = new FieldInfo(56, 8);
			/// <summary>
			/// Bytes 68 to 79 belong to no field. The offsets are not contiguous, so the next
			/// offset cannot be worked out by adding the previous width.
			/// </summary>
			public static FieldInfo smsmvsstgreqwaits = new FieldInfo(64, 4);
			public static FieldInfo smsmemlimit = new FieldInfo(80, 8);
			public static FieldInfo smsgetstorsize = new FieldInfo(88, 8);
			public static FieldInfo smsasactive = new FieldInfo(96, 8);
			public static FieldInfo smshwmasactive = new FieldInfo(104, 8);
			public static FieldInfo smsgdsaactive = new FieldInfo(112, 8);
			public static FieldInfo smshwmgdsaactive = new FieldInfo(120, 8);
			public static FieldInfo smsgdsaalloc = new FieldInfo(128, 8);
			/// <summary>
			/// The next entry starts at 176, leaving bytes 144 to 175 unread.
			/// </summary>
			public static FieldInfo smshwmgdsaalloc = new FieldInfo(136, 8);
			public static FieldInfo smslvabytes = new FieldInfo(176, 8);
			public static FieldInfo smslvhbytes = new FieldInfo(184, 8);
			public static FieldInfo smslvgbytes = new FieldInfo(192, 8);
			public static FieldInfo smslvnmemobj = new FieldInfo(200, 8);
			public static FieldInfo smsfromguardfail = new FieldInfo(216, 8);
			public static FieldInfo smsfromguardfailsize = new FieldInfo(224, 8);
			public static FieldInfo smslvshrbytes = new FieldInfo(240, 8);
			public static FieldInfo smslvshrgbytes = new FieldInfo(248, 8);
			public static FieldInfo smslvshrnmemobj = new FieldInfo(256, 8);
			public static FieldInfo smshvauxslots = new FieldInfo(272, 8);
			public static FieldInfo smshvgauxslots = new FieldInfo(280, 8);
			public static FieldInfo smshvpagesinreal = new FieldInfo(288, 8);
			public static FieldInfo smshvgpagesinreal = new FieldInfo(296, 8);
			public static FieldInfo smslargememobj = new FieldInfo(304, 8);
			public static FieldInfo smslargepagesinreal = new FieldInfo(312, 8);
			/// <summary>
			/// Timestamps begin at 352. Each GMT/local pair sits in two adjacent doublewords, GMT
			/// first.
			/// </summary>
			public static FieldInfo smsmvsmonsamplelasttimegmt = new FieldInfo(352, 8);
			public static FieldInfo smsmvsmonsamplelasttimelocal = new FieldInfo(360, 8);
			/// <summary>
			/// Each of the 24, 31 and 64 groups starts with a one-byte state followed by three
			/// padding bytes. In the 24 and 31 groups the fullwords then start at state offset + 4:
			/// 384 → 388 and 472 → 476.
			/// </summary>
			public static FieldInfo smsmvs24state = new FieldInfo(384, 1);
			public static FieldInfo smsmvs24totalunalloc = new FieldInfo(388, 4);
			public static FieldInfo smsmvs24totalunalloclwm = new FieldInfo(392, 4);
			public static FieldInfo smsmvs24largestunalloc = new FieldInfo(396, 4);
			public static FieldInfo smsmvs24largestunalloclwm = new FieldInfo(400, 4);
			public static FieldInfo smsmvs24lastsostimegmt = new FieldInfo(408, 8);
			public static FieldInfo smsmvs24lastsostimelocal = new FieldInfo(416, 8);
			public static FieldInfo smsmvs24waittime = new FieldInfo(424, 8);
			public static FieldInfo smsmvs24numwaits = new FieldInfo(432, 4);
			public static FieldInfo smsmvs24numwaitshwm = new FieldInfo(436, 4);
			public static FieldInfo smsmvs24totalnumwaits = new FieldInfo(440, 4);
			public static FieldInfo smsmvs24soscount = new FieldInfo(444, 4);
			public static FieldInfo smsmvs24sostime = new FieldInfo(448, 8);
			/// <summary>
			/// This group repeats the 24 group's layout shifted by 88 bytes. For example, 384 + 88
			/// = 472 for the state and 448 + 88 = 536 for the SOS time.
			/// </summary>
			public static FieldInfo smsmvs31state = new FieldInfo(472, 1);
			public static FieldInfo smsmvs31totalunalloc = new FieldInfo(476, 4);
			public static FieldInfo smsmvs31totalunalloclwm = new FieldInfo(480, 4);
			public static FieldInfo smsmvs31largestunalloc = new FieldInfo(484, 4);
			public static FieldInfo smsmvs31largestunalloclwm = new FieldInfo(488, 4);
			public static FieldInfo smsmvs31lastsostimegmt = new FieldInfo(496, 8);
			public static FieldInfo smsmvs31lastsostimelocal = new FieldInfo(504, 8);
			public static FieldInfo smsmvs31waittime = new FieldInfo(512, 8);
			public static FieldInfo smsmvs31numwaits = new FieldInfo(520, 4);
			public static FieldInfo smsmvs31numwaitshwm = new FieldInfo(524, 4);
			public static FieldInfo smsmvs31totalnumwaits = new FieldInfo(528, 4);
			public static FieldInfo smsmvs31soscount = new FieldInfo(532, 4);
			public static FieldInfo smsmvs31sostime = new FieldInfo(536, 8);
			/// <summary>
			/// In the 64 group the count comes right after the state (564). The unallocated figures
			/// are doublewords here, not fullwords.
			/// </summary>
			public static FieldInfo smsmvs64state = new FieldInfo(560, 1);
			public static FieldInfo smsmvs64soscount = new FieldInfo(564, 4);
			public static FieldInfo smsmvs64sostime = new FieldInfo(568, 8);
			public static FieldInfo smsmvs64unalloc = new FieldInfo(576, 8);
			public static FieldInfo smsmvs64unalloclwm = new FieldInfo(584, 8);
			public static FieldInfo smsmvs64lastsostimeutc = new FieldInfo(592, 8);
			public static FieldInfo smsmvs64lastsostimelocal = new FieldInfo(600, 8);
		}

		/// <summary>
		/// Field SMSGBLLEN
		///
		/// SMSGBLLEN (Halfword binary): Length of global storage manager domain statistics.
		///
		/// Gives the length of the field containing the storage manager global domain statistics.
		/// </summary>
		public int? smsgbllen
		{
			get
			{
				// An unsigned halfword, so the result lies in 0..65535 whenever it is present.
				return ConvertUnsignedBinary2(data, Field.smsgbllen.offset);
			}
		}

		/// <summary>
		/// Field SMSNPAGP
		///
		/// SMSNPAGP (Halfword binary): Number of page pools in use.
		/// </summary>
		public int? smsnpagp
		{
			get
			{
				return ConvertUnsignedBinary2(data, Field.smsnpagp.offset);
			}
		}

		/// <summary>
		/// Field SMSSTGPROT
		///
		/// SMSSTGPROT (Bit string (1 byte)): Whether or not storage protection is active in the CICS address space.
		///
		/// Whether or not storage protection is active in the CICS address space.
		/// </summary>
		public int? smsstgprot
		{
			get
			{
				// The whole byte is returned as an int, not just the bit. smsstgprota compares it
				// against the equate constants.
				return ConvertUnsignedBinary1(data, Field.smsstgprot.offset);
			}
		}

		/// <summary>
		/// Field SMSRENTPGM
		///
		/// SMSRENTPGM (Bit string (1 byte)): Whether or not program reentrant protection is active.
		///
		/// Whether or not program reentrant protection is active.
		/// </summary>
		public int? smsrentpgm
		{
			get
			{
				return ConvertUnsignedBinary1(data, Field.smsrentpgm.offset);
			}
		}

		/// <summary>
		/// Field SMSTRANISO
		///
		/// SMSTRANISO (Bit string (1 byte)): Whether or not full transaction isolation is active.
		///
		/// Whether or not full transaction isolation is active.
		/// </summary>
		public int? smstraniso
		{
			get
			{
				return ConvertUnsignedBinary1(data, Field.smstraniso.offset);
			}
		}

		/// <summary>
		/// Field SMSMEMLIMITSRC
		///
		/// SMSMEMLIMITSRC (Bit string (1 byte)): Memlimit source
		///
		/// </summary>
		public SmsMemlimitSrc? smsmemlimitsrc
		{
			get
			{
				int? SMSMEMLIMITSRC = ConvertUnsignedBinary1(data, Field.smsmemlimitsrc.offset);
				// The raw byte is mapped to the enum by SmsMemlimitSrcs. A null read is passed to
				// the mapper rather than being handled here.
				return SmsMemlimitSrcs.value(SMSMEMLIMITSRC);
			}
		}

		/// <summary>
		/// Field SMSMEMLIMITSRC
		///
		/// SMSMEMLIMITSRC (Bit string (1 byte)): Memlimit source
		///
		/// </summary>
		public int? smsmemlimitsrcRawValue
		{
			get
			{
				// Returns the same byte as smsmemlimitsrc, without the enum mapping.
				return ConvertUnsignedBinary1(data, Field.smsmemlimitsrc.offset);
			}
		}

		/// <summary>
		///
		/// SMSUSSCUR (Fullword binary): Current USS storage allocation.
		///
		/// Current USS storage allocation.
		/// </summary>
		public uint? smsusscur
		{
			get
			{
				// Fullword counters come back as uint, so values above 2^31 - 1 stay positive.
				return ConvertUnsignedBinary4(data, Field.smsusscur.offset);
			}
		}

		/// <summary>
		///
		/// SMSUSSCUM (Fullword binary): Total USS storage allocated.
		///
		/// The total USS storage allocated.
		/// </summary>
		public uint? smsusscum
		{
			get
			{
				return ConvertUnsignedBinary4(data, Field.smsusscum.offset);
			}
		}

		/// <summary>
		///
		/// SMSUSSHWM (Fullword binary): High water mark of USS storage.
		///
		/// High-water mark of USS storage.
		/// </summary>
		public uint? smsusshwm
		{
			get
			{
				return ConvertUnsignedBinary4(data, Field.smsusshwm.offset);
			}
		}

		/// <summary>
		///
		/// SMSCSSCUR (Fullword binary): Current CDSA storage allocation.
		///
		/// The current CDSA storage allocation.
		/// </summary>
		public uint? smscsscur
		{
			get
			{
				return ConvertUnsignedBinary4(data, Field.smscsscur.offset);
			}
		}

		/// <summary>
		///
		/// SMSCSSCUM (Fullword binary): Total CDSA storage allocated.
		///
		/// Total CDSA storage allocated.
		/// </summary>
		public uint? smscsscum
		{
			get
			{
				return ConvertUnsignedBinary4(data, Field.smscsscum.offset);
			}
		}

		/// <summary>
		///
		/// SMSCSSHWM (Fullword binary): High-water mark of CDSA storage allocation.
		///
		/// High-water mark of CDSA storage allocation.
		/// </summary>
		public uint? smscsshwm
		{
			get
			{
				return ConvertUnsignedBinary4(data, Field.smscsshwm.offset);
			}
		}

		/// <summary>
		///
		/// SMSDSALIMIT (Fullword binary): DSALIMIT value.
		///
		/// The DSALIMIT value.
		/// </summary>
		public uint? smsdsalimit
		{
			get
			{
				return ConvertUnsignedBinary4(data, Field.smsdsalimit.offset);
			}
		}

		/// <summary>
		///
		/// SMSEDSALIMIT (Fullword binary): EDSALIMIT value.
		///
		/// The EDSALIMIT value.
		/// </summary>
		public uint? smsedsalimit
		{
			get
			{
				return ConvertUnsignedBinary4(data, Field.smsedsalimit.offset);
			}
		}

		/// <summary>
		///
		/// SMSDSATOTAL (Fullword binary): Current total DSA storage.
		///
		/// Current total DSA storage.
		/// </summary>
		public uint? smsdsatotal
		{
			get
			{
				return ConvertUnsignedBinary4(data, Field.smsdsatotal.offset);
			}
		}

		/// <summary>
		///
		/// SMSEDSATOTAL (Fullword binary): Current total EDSA storage.
		///
		/// Current total EDSA storage.
		/// </summary>
		public uint? smsedsatotal
		{
			get
			{
				return ConvertUnsignedBinary4(data, Field.smsedsatotal.offset);
			}
		}

		/// <summary>
		///
		/// SMSHWMDSATOTAL (Fullword binary): Total DSA high-water mark.
		///
		/// Total DSA high-water mark.
		/// </summary>
		public uint? smshwmdsatotal
		{
			get
			{
				return ConvertUnsignedBinary4(data, Field.smshwmdsatotal.offset);
			}
		}

		/// <summary>
		///
		/// SMSHWMEDSATOTAL (Fullword binary): EDSA high- water mark.
		///
		/// EDSA high-water mark.
		/// </summary>
		public uint? smshwmedsatotal
		{
			get
			{
				return ConvertUnsignedBinary4(data, Field.smshwmedsatotal.offset);
			}
		}

		/// <summary>
		///
		/// SMSTIMEWAITMVS (STCK): Accumulated task wait time (in MVS) for storage.
		///
		/// Accumulated task wait time (in MVS) for storage.
		/// </summary>
		public Duration? smstimewaitmvs
		{
			get
			{
				// In the STCK format bit 51 is one microsecond, so 4096 raw units make one
				// microsecond. For example, a raw value of 4,096,000,000 is one second. The raw
				// doubleword appears as smstimewaitmvsRawValue.
				return Binary8StckInterval(data, Field.smstimewaitmvs.offset);
			}
		}

		/// <summary>
		/// Field SMSTIMEWAITMVS
		///
		/// SMSTIMEWAITMVS (STCK): Accumulated task wait time (in MVS) for storage.
		///
		/// 
		/// </summary>
		public double? smstimewaitmvsSeconds
		{
			get
			{
				// Derived from the smstimewaitmvs property, so this always reflects the same bytes
				// and the same conversion as the Duration.
				return ToSeconds(smstimewaitmvs);
			}
		}

		/// <summary>
		/// Field SMSTIMEWAITMVS
		///
		/// SMSTIMEWAITMVS (STCK): Accumulated task wait time (in MVS) for storage.
		///
		/// Accumulated task wait time (in MVS) for storage.
		/// </summary>
		public long? smstimewaitmvsRawValue
		{
			get
			{
				// Read signed, so a doubleword with the top bit set shows up here as a negative
				// number. The timestamp raw accessors read the same width as unsigned.
				return ConvertSignedBinary8(data, Field.smstimewaitmvs.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVSSTGREQWAITS (Fullword binary): Number of MVS wait requests.
		///
		/// Number of MVS wait requests.
		/// </summary>
		public uint? smsmvsstgreqwaits
		{
			get
			{
				return ConvertUnsignedBinary4(data, Field.smsmvsstgreqwaits.offset);
			}
		}

		/// <summary>
		///
		/// SMSMEMLIMIT (Doubleword unsigned binary): MEMLIMIT value.
		///
		/// MEMLIMIT value.
		/// </summary>
		public ulong? smsmemlimit
		{
			get
			{
				// Doublewords are read unsigned, so the full 64-bit range fits without overflow.
				return ConvertUnsignedBinary8(data, Field.smsmemlimit.offset);
			}
		}

		/// <summary>
		///
		/// SMSGETSTORSIZE (Doubleword unsigned binary): EXTENDED GETMAIN size below 2GB.
		///
		/// EXTENDED GETMAIN size below 2GB.
		/// </summary>
		public ulong? smsgetstorsize
		{
			get
			{
				return ConvertUnsignedBinary8(data, Field.smsgetstorsize.offset);
			}
		}

		/// <summary>
		///
		/// SMSASACTIVE (Doubleword unsigned binary): Current above 2GB storage.
		///
		/// Current above 2 GB storage.
		/// </summary>
		public ulong? smsasactive
		{
			get
			{
				return ConvertUnsignedBinary8(data, Field.smsasactive.offset);
			}
		}

		/// <summary>
		///
		/// SMSHWMASACTIVE (Doubleword unsigned binary): High-water mark of above 2 GB storage.
		///
		/// High-water mark of above 2 GB storage.
		/// </summary>
		public ulong? smshwmasactive
		{
			get
			{
				return ConvertUnsignedBinary8(data, Field.smshwmasactive.offset);
			}
		}

		/// <summary>
		///
		/// SMSGDSAACTIVE (Doubleword unsigned binary): Current GDSA storage
		///
		/// Current GDSA storage
		/// </summary>
		public ulong? smsgdsaactive
		{
			get
			{
				return ConvertUnsignedBinary8(data, Field.smsgdsaactive.offset);
			}
		}

		/// <summary>
		///
		/// SMSHWMGDSAACTIVE (Doubleword unsigned binary): High-water mark of GDSA storage.
		///
		/// High-water mark of GDSA storage.
		/// </summary>
		public ulong? smshwmgdsaactive
		{
			get
			{
				return ConvertUnsignedBinary8(data, Field.smshwmgdsaactive.offset);
			}
		}

		/// <summary>
		///
		/// SMSGDSAALLOC (Doubleword unsigned binary): Total GDSA storage
		///
		/// GDSA storage allocation.
		/// </summary>
		public ulong? smsgdsaalloc
		{
			get
			{
				return ConvertUnsignedBinary8(data, Field.smsgdsaalloc.offset);
			}
		}

		/// <summary>
		///
		/// SMSHWMGDSAALLOC (Doubleword unsigned binary): High-water mark of GDSA storage.
		///
		/// High-water mark of GDSA storage.
		/// </summary>
		public ulong? smshwmgdsaalloc
		{
			get
			{
				return ConvertUnsignedBinary8(data, Field.smshwmgdsaalloc.offset);
			}
		}

		/// <summary>
		///
		/// SMSLVABYTES (Doubleword unsigned binary): Total number of bytes in Above the Bar Chunked LV storage.
		///
		/// The total number of bytes represented in Above the Bar (AR) Chunked Large Variable (LV) storage.
		/// </summary>
		public ulong? smslvabytes
		{
			get
			{
				return ConvertUnsignedBinary8(data, Field.smslvabytes.offset);
			}
		}

		/// <summary>
		///
		/// SMSLVHBYTES (Doubleword unsigned binary): Total number of bytes in Above the Higher Shared Limit Chunked LV storage.
		///
		/// The total number of bytes represented in Above the Higher Shared Limit (HG) Chunked Large Variable (LV) storage.
		/// </summary>
		public ulong? smslvhbytes
		{
			get
			{
				return ConvertUnsignedBinary8(data, Field.smslvhbytes.offset);
			}
		}

		/// <summary>
		///
		/// SMSLVGBYTES (Doubleword unsigned binary): Total number of bytes in Above the Bar Guarded LV storage.
		///
		/// The total number of bytes represented in Above the Bar (AR) Guarded Large Variable (LV) storage.
		/// </summary>
		public ulong? smslvgbytes
		{
			get
			{
				return ConvertUnsignedBinary8(data, Field.smslvgbytes.offset);
			}
		}

		/// <summary>
		///
		/// SMSLVNMEMOBJ (Doubleword unsigned binary): Number of large memory objects (above 2 GB) created.
		///
		/// The number of large memory objects (above 2 GB) created, (that is, the number of  large memory objects active plus the number that have been deleted).
		/// </summary>
		public ulong? smslvnmemobj
		{
			get
			{
				return ConvertUnsignedBinary8(data, Field.smslvnmemobj.offset);
			}
		}

		/// <summary>
		///
		/// SMSFROMGUARDFAIL (Doubleword unsigned binary): Number of times EXTENDED GETMAIN (above bar) finds there is no room in the guard pool.
		///
		/// The number of times EXTENDED GETMAIN (above bar) finds there is no  room in the guard pool, and must take the entire storage request from  main storage.
		/// </summary>
		public ulong? smsfromguardfail
		{
			get
			{
				return ConvertUnsignedBinary8(data, Field.smsfromguardfail.offset);
			}
		}

		/// <summary>
		///
		/// SMSFROMGUARDFAILSIZE (Doubleword unsigned binary): Total size of all EXTENDED GETMAIN requests  (above 2 GBS) that could not be satisfied from the guard pool.
		///
		/// The total size of all above 2 GB EXTENDED GETMAIN requests that  could not be satisfied from the guard pool.
		/// </summary>
		public ulong? smsfromguardfailsize
		{
			get
			{
				return ConvertUnsignedBinary8(data, Field.smsfromguardfailsize.offset);
			}
		}

		/// <summary>
		///
		/// SMSLVSHRBYTES (Doubleword unsigned binary): Total number of bytes in Above the Bar Shared LV storage.
		///
		/// Total number of bytes represented in Above the Bar (AR) Shared Large Variable (LV) storage.
		/// </summary>
		public ulong? smslvshrbytes
		{
			get
			{
				return ConvertUnsignedBinary8(data, Field.smslvshrbytes.offset);
			}
		}

		/// <summary>
		///
		/// SMSLVSHRGBYTES (Doubleword unsigned binary): Total number of bytes in Above the Bar Shared Guarded LV storage.
		///
		/// Total number of bytes represented in the Above the Bar (AR) Shared Guarded Large Variable (LV) storage.
		/// </summary>
		public ulong? smslvshrgbytes
		{
			get
			{
				return ConvertUnsignedBinary8(data, Field.smslvshrgbytes.offset);
			}
		}

		/// <summary>
		///
		/// SMSLVSHRNMEMOBJ (Doubleword unsigned binary): Number of shared large memory objects (above 2 GB) created.
		///
		/// Number of shared large memory objects( above 2GB) created, (that is, the number of shared large memory objects active plus the number that have been deleted).
		/// </summary>
		public ulong? smslvshrnmemobj
		{
			get
			{
				return ConvertUnsignedBinary8(data, Field.smslvshrnmemobj.offset);
			}
		}

		/// <summary>
		///
		/// SMSHVAUXSLOTS (Doubleword unsigned binary): Memory objects aux-slot count.
		///
		/// Memory objects aux-slot count.
		/// </summary>
		public ulong? smshvauxslots
		{
			get
			{
				return ConvertUnsignedBinary8(data, Field.smshvauxslots.offset);
			}
		}

		/// <summary>
		///
		/// SMSHVGAUXSLOTS (Doubleword unsigned binary): Memory objects in Guarded LV DYNAMIC mode aux-slot count.
		///
		/// Memory objects in GUARDED LV DYNAMIC mode aux-slot count.
		/// </summary>
		public ulong? smshvgauxslots
		{
			get
			{
				return ConvertUnsignedBinary8(data, Field.smshvgauxslots.offset);
			}
		}

		/// <summary>
		///
		/// SMSHVPAGESINREAL (Doubleword unsigned binary): Memory objects in main storage (pages).
		///
		/// Memory objects in Main Storage (pages).
		/// </summary>
		public ulong? smshvpagesinreal
		{
			get
			{
				return ConvertUnsignedBinary8(data, Field.smshvpagesinreal.offset);
			}
		}

		/// <summary>
		///
		/// SMSHVGPAGESINREAL (Doubleword unsigned binary): Memory objects in Guarded LV DYNAMIC mode in main storage (pages).
		///
		/// Memory objects in GUARDED LV DYNAMIC mode in main storage (pages).
		/// </summary>
		public ulong? smshvgpagesinreal
		{
			get
			{
				return ConvertUnsignedBinary8(data, Field.smshvgpagesinreal.offset);
			}
		}

		/// <summary>
		///
		/// SMSLARGEMEMOBJ (Doubleword unsigned binary): Number of large memory objects created.
		///
		/// Number of large memory objects created, (that is, the number of large memory objects active plus the number that have been deleted).
		/// </summary>
		public ulong? smslargememobj
		{
			get
			{
				return ConvertUnsignedBinary8(data, Field.smslargememobj.offset);
			}
		}

		/// <summary>
		///
		/// SMSLARGEPAGESINREAL (Doubleword unsigned binary): Large memory objects in main storage (pages).
		///
		/// Large memory objects in main storage (pages).
		/// </summary>
		public ulong? smslargepagesinreal
		{
			get
			{
				return ConvertUnsignedBinary8(data, Field.smslargepagesinreal.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVSMONSAMPLELASTTIMEGMT (STCKE GMT): Time last z/OS monitoring sample taken - GMT.
		///
		/// Time the last z/OS monitoring sample was taken - GMT time.
		/// </summary>
		public ZonedDateTime? smsmvsmonsamplelasttimegmt
		{
			get
			{
				// The GMT form is returned as a ZonedDateTime. Its local counterpart is returned
				// as a LocalDateTime with no zone attached.
				return Binary8xStckTime(data, Field.smsmvsmonsamplelasttimegmt.offset);
			}
		}

		/// <summary>
		/// Field SMSMVSMONSAMPLELASTTIMEGMT
		///
		/// SMSMVSMONSAMPLELASTTIMEGMT (STCKE GMT): Time last z/OS monitoring sample taken - GMT.
		///
		/// 
		/// </summary>
		public ulong? smsmvsmonsamplelasttimegmtRawValue
		{
			get
			{
				// The undecoded doubleword behind smsmvsmonsamplelasttimegmt, kept so the value
				// can be checked when the typed conversion looks doubtful.
				return ConvertUnsignedBinary8(data, Field.smsmvsmonsamplelasttimegmt.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVSMONSAMPLELASTTIMELOCAL (STCKE local): Time last z/OS monitoring sample taken - local.
		///
		/// Time the last z/OS monitoring sample was taken  - local time.
		/// </summary>
		public LocalDateTime? smsmvsmonsamplelasttimelocal
		{
			get
			{
				// The local time is a separate stored field, not derived from the GMT field. The
				// two can differ by whatever offset was in effect when the record was written.
				return Binary8xStckLocalTime(data, Field.smsmvsmonsamplelasttimelocal.offset);
			}
		}

		/// <summary>
		/// Field SMSMVSMONSAMPLELASTTIMELOCAL
		///
		/// SMSMVSMONSAMPLELASTTIMELOCAL (STCKE local): Time last z/OS monitoring sample taken - local.
		///
		/// 
		/// </summary>
		public ulong? smsmvsmonsamplelasttimelocalRawValue
		{
			get
			{
				return ConvertUnsignedBinary8(data, Field.smsmvsmonsamplelasttimelocal.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVS24SOSSTATE (Bit string (1 byte)): Current state for above 16 MB storage.
		///
		/// Current state for above-16MB storage (short-on-storage below or  above, or relieved).
		/// </summary>
		public SmsState? smsmvs24state
		{
			get
			{
				int? SMSMVS24SOSSTATE = ConvertUnsignedBinary1(data, Field.smsmvs24state.offset);
				// Maps the state byte through SmsStates. The same mapping serves the 31 and 64
				// groups.
				return SmsStates.value(SMSMVS24SOSSTATE);
			}
		}

		/// <summary>
		/// Field SMSMVS24STATE
		///
		/// SMSMVS24STATE (Bit string (1 byte)): Current state for above 16 MB storage.
		///
		/// 
		/// </summary>
		public int? smsmvs24stateRawValue
		{
			get
			{
				// The same byte as smsmvs24state, before mapping.
				return ConvertUnsignedBinary1(data, Field.smsmvs24state.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVS24TOTALUNALLOC (Fullword binary): Total unallocated above 16 MB storage.
		///
		/// The total unallocated above 16 MB storage at the time of the last  monitoring sample.
		/// </summary>
		public uint? smsmvs24totalunalloc
		{
			get
			{
				return ConvertUnsignedBinary4(data, Field.smsmvs24totalunalloc.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVS24TOTALUNALLOCLWM (Fullword binary): Total unallocated above 16 MB storage LWM.
		///
		/// The LWM of the total unallocated above 16 MB storage since the  beginning of the current SOS condition. Zero if not in SOS.
		/// </summary>
		public uint? smsmvs24totalunalloclwm
		{
			get
			{
				// Per the field description this is zero when no short-on-storage condition is in
				// progress, so a zero here does not by itself mean storage ran out.
				return ConvertUnsignedBinary4(data, Field.smsmvs24totalunalloclwm.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVS24LARGESTUNALLOC (Fullword binary): Largest unallocated above 16 MB area.
		///
		/// The largest unallocated above 16 MB block at the time of the last  monitoring sample.
		/// </summary>
		public uint? smsmvs24largestunalloc
		{
			get
			{
				return ConvertUnsignedBinary4(data, Field.smsmvs24largestunalloc.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVS24LARGESTUNALLOCLWM (Fullword binary): Largest unallocated above16 MB area LWM.
		///
		/// The LWM of the largest unallocated above 16 MB block since the  beginning of the current SOS condition. Zero if not in SOS.
		/// </summary>
		public uint? smsmvs24largestunalloclwm
		{
			get
			{
				return ConvertUnsignedBinary4(data, Field.smsmvs24largestunalloclwm.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVS24LASTSOSTIMEGMT (STCKE GMT): Time of the last STOS short-on-storage break above 16 MB - GMT.
		///
		/// Time of the last STOS short-on-storage break above 16 MB - GMT time.
		/// </summary>
		public ZonedDateTime? smsmvs24lastsostimegmt
		{
			get
			{
				return Binary8xStckTime(data, Field.smsmvs24lastsostimegmt.offset);
			}
		}

		/// <summary>
		/// Field SMSMVS24LASTSOSTIMEGMT
		///
		/// SMSMVS24LASTSOSTIMEGMT (STCKE GMT): Time of the last STOS short-on-storage break above 16 MB - GMT.
		///
		/// 
		/// </summary>
		public ulong? smsmvs24lastsostimegmtRawValue
		{
			get
			{
				return ConvertUnsignedBinary8(data, Field.smsmvs24lastsostimegmt.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVS24LASTSOSTIMELOCAL (STCKE local): Time of the last STOS short-on-storage break above 16 MB - local.
		///
		/// Time of the last STOS short-on-storage break above  16 MB  - local time.
		/// </summary>
		public LocalDateTime? smsmvs24lastsostimelocal
		{
			get
			{
				return Binary8xStckLocalTime(data, Field.smsmvs24lastsostimelocal.offset);
			}
		}

		/// <summary>
		/// Field SMSMVS24LASTSOSTIMELOCAL
		///
		/// SMSMVS24LASTSOSTIMELOCAL (STCKE local): Time of the last STOS short-on-storage break above 16 MB - local.
		///
		/// 
		/// </summary>
		public ulong? smsmvs24lastsostimelocalRawValue
		{
			get
			{
				return ConvertUnsignedBinary8(data, Field.smsmvs24lastsostimelocal.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVS24SOSWAITTIME (STCK): Accumulated wait time above 16MB.
		///
		/// Accumulated wait time above 16 MB.
		/// </summary>
		public Duration? smsmvs24waittime
		{
			get
			{
				// Uses the same STCK units as smstimewaitmvs: 4096 raw units per microsecond.
				return Binary8StckInterval(data, Field.smsmvs24waittime.offset);
			}
		}

		/// <summary>
		/// Field SMSMVS24WAITTIME
		///
		/// SMSMVS24WAITTIME (STCK): Accumulated wait time above 16MB.
		///
		/// 
		/// </summary>
		public double? smsmvs24waittimeSeconds
		{
			get
			{
				return ToSeconds(smsmvs24waittime);
			}
		}

		/// <summary>
		/// Field SMSMVS24WAITTIME
		///
		/// SMSMVS24WAITTIME (STCK): Accumulated wait time above 16MB.
		///
		/// Accumulated wait time above 16 MB.
		/// </summary>
		public long? smsmvs24waittimeRawValue
		{
			get
			{
				// Read signed, like the other interval raw values.
				return ConvertSignedBinary8(data, Field.smsmvs24waittime.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVS24NUMWAITS (Fullword binary): Number of tasks waiting above16 MB.
		///
		/// Number of tasks waiting above 16 MB.
		/// </summary>
		public uint? smsmvs24numwaits
		{
			get
			{
				return ConvertUnsignedBinary4(data, Field.smsmvs24numwaits.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVS24NUMWAITSHWM (Fullword binary): Number of tasks waiting above16 MB - HWM.
		///
		/// HWM on number of tasks waiting above 16 MB.
		/// </summary>
		public uint? smsmvs24numwaitshwm
		{
			get
			{
				return ConvertUnsignedBinary4(data, Field.smsmvs24numwaitshwm.offset);
			}
		}

		/// <summary>
		///
		/// SMSPMVS24TOTALNUMWAITS (Fullword binary): Total number of tasks waiting above 16 MB since the last STOS SOS condition.
		///
		/// Total number of tasks waiting above 16 MB since the last STOS SOS  condition.
		/// </summary>
		public uint? smsmvs24totalnumwaits
		{
			get
			{
				return ConvertUnsignedBinary4(data, Field.smsmvs24totalnumwaits.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVS24SOSCOUNT (Fullword binary): Number of SOS conditions above 16 MB.
		///
		/// The number of short on storage conditions encountered above 16 MB.
		/// </summary>
		public uint? smsmvs24soscount
		{
			get
			{
				return ConvertUnsignedBinary4(data, Field.smsmvs24soscount.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVS24SOSTIME (STCK): Total time spent in varying degrees of above 16 MB SOS.
		///
		/// Total time spent in the varying degrees of above 16 MB short on    storage conditions.
		/// </summary>
		public Duration? smsmvs24sostime
		{
			get
			{
				// A cumulative interval in STCK units. It is converted to a Duration here and to
				// seconds in smsmvs24sostimeSeconds.
				return Binary8StckInterval(data, Field.smsmvs24sostime.offset);
			}
		}

		/// <summary>
		/// Field SMSMVS24SOSTIME
		///
		/// SMSMVS24SOSTIME (STCK): Total time spent in varying degrees of above 16 MB SOS.
		///
		/// 
		/// </summary>
		public double? smsmvs24sostimeSeconds
		{
			get
			{
				return ToSeconds(smsmvs24sostime);
			}
		}

		/// <summary>
		/// Field SMSMVS24SOSTIME
		///
		/// SMSMVS24SOSTIME (STCK): Total time spent in varying degrees of above 16 MB SOS.
		///
		/// Total time spent in the varying degrees of above 16 MB short on    storage conditions.
		/// </summary>
		public long? smsmvs24sostimeRawValue
		{
			get
			{
				return ConvertSignedBinary8(data, Field.smsmvs24sostime.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVS31SOSSTATE (Bit string (1 byte)): Current state for above 2GB storage.
		///
		/// Current state for above 2GB storage (Short on storage below,  above or relieved).
		/// </summary>
		public SmsState? smsmvs31state
		{
			get
			{
				int? SMSMVS31SOSSTATE = ConvertUnsignedBinary1(data, Field.smsmvs31state.offset);
				// Uses the same SmsStates mapping as the 24 group.
				return SmsStates.value(SMSMVS31SOSSTATE);
			}
		}

		/// <summary>
		/// Field SMSMVS31STATE
		///
		/// SMSMVS31STATE (Bit string (1 byte)): Current state for above 2GB storage.
		///
		/// 
		/// </summary>
		public int? smsmvs31stateRawValue
		{
			get
			{
				return ConvertUnsignedBinary1(data, Field.smsmvs31state.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVS31TOTALUNALLOC (Fullword binary): Total unallocated above 2GB storage.
		///
		/// The total unallocated above 2GB storage at the time of the last  monitoring sample.
		/// </summary>
		public uint? smsmvs31totalunalloc
		{
			get
			{
				return ConvertUnsignedBinary4(data, Field.smsmvs31totalunalloc.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVS31TOTALUNALLOCLWM (Fullword binary): Total unallocated above 2GB storage LWM.
		///
		/// The LWM of the total unallocated above 2GB storage since the  beginning of the current SOS condition. Zero if not in SOS.
		/// </summary>
		public uint? smsmvs31totalunalloclwm
		{
			get
			{
				// Zero when no short-on-storage condition is in progress, as with the 24 group's
				// low-water marks.
				return ConvertUnsignedBinary4(data, Field.smsmvs31totalunalloclwm.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVS31LARGESTUNALLOC (Fullword binary): Largest unallocated area above 2GB.
		///
		/// The largest unallocated above 2GB block at the time of the last  monitoring sample.
		/// </summary>
		public uint? smsmvs31largestunalloc
		{
			get
			{
				return ConvertUnsignedBinary4(data, Field.smsmvs31largestunalloc.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVS31LARGESTUNALLOCLWM (Fullword binary): Largest unallocated area above 2GB LWM.
		///
		/// The LWM of the largest unallocated above 2 GB block since the  beginning of the current SOS condition. Zero if not in SOS.
		/// </summary>
		public uint? smsmvs31largestunalloclwm
		{
			get
			{
				return ConvertUnsignedBinary4(data, Field.smsmvs31largestunalloclwm.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVS31LASTSOSTIMEGMT (STCKE GMT): Time of the last STOS short-on-storage break above 2GB - GMT.
		///
		/// Time of the last STOS short-on-storage break above 2 GB - GMT time.
		/// </summary>
		public ZonedDateTime? smsmvs31lastsostimegmt
		{
			get
			{
				return Binary8xStckTime(data, Field.smsmvs31lastsostimegmt.offset);
			}
		}

		/// <summary>
		/// Field SMSMVS31LASTSOSTIMEGMT
		///
		/// SMSMVS31LASTSOSTIMEGMT (STCKE GMT): Time of the last STOS short-on-storage break above 2GB - GMT.
		///
		/// 
		/// </summary>
		public ulong? smsmvs31lastsostimegmtRawValue
		{
			get
			{
				return ConvertUnsignedBinary8(data, Field.smsmvs31lastsostimegmt.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVS31LASTSOSTIMELOCAL (STCKE local): Time of the last STOS short-on-storage break above 2 GB - local.
		///
		/// Time of the last STOS short-on-storage break above 2 GB  - local time.
		/// </summary>
		public LocalDateTime? smsmvs31lastsostimelocal
		{
			get
			{
				return Binary8xStckLocalTime(data, Field.smsmvs31lastsostimelocal.offset);
			}
		}

		/// <summary>
		/// Field SMSMVS31LASTSOSTIMELOCAL
		///
		/// SMSMVS31LASTSOSTIMELOCAL (STCKE local): Time of the last STOS short-on-storage break above 2 GB - local.
		///
		/// 
		/// </summary>
		public ulong? smsmvs31lastsostimelocalRawValue
		{
			get
			{
				return ConvertUnsignedBinary8(data, Field.smsmvs31lastsostimelocal.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVS31SOSWAITTIME (STCK): Accumulated wait time above 2GB.
		///
		/// Accumulated wait time above 2 GB.
		/// </summary>
		public Duration? smsmvs31waittime
		{
			get
			{
				return Binary8StckInterval(data, Field.smsmvs31waittime.offset);
			}
		}

		/// <summary>
		/// Field SMSMVS31WAITTIME
		///
		/// SMSMVS31WAITTIME (STCK): Accumulated wait time above 2GB.
		///
		/// 
		/// </summary>
		public double? smsmvs31waittimeSeconds
		{
			get
			{
				return ToSeconds(smsmvs31waittime);
			}
		}

		/// <summary>
		/// Field SMSMVS31WAITTIME
		///
		/// SMSMVS31WAITTIME (STCK): Accumulated wait time above 2GB.
		///
		/// Accumulated wait time above 2 GB.
		/// </summary>
		public long? smsmvs31waittimeRawValue
		{
			get
			{
				return ConvertSignedBinary8(data, Field.smsmvs31waittime.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVS31NUMWAITS (Fullword binary): Number of tasks waiting above2GB.
		///
		/// Number of tasks waiting above 2 GB.
		/// </summary>
		public uint? smsmvs31numwaits
		{
			get
			{
				return ConvertUnsignedBinary4(data, Field.smsmvs31numwaits.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVS31NUMWAITSHWM (Fullword binary): Number of tasks waiting above2 GB - HWM.
		///
		/// HWM on number of tasks waiting above 2 GB.
		/// </summary>
		public uint? smsmvs31numwaitshwm
		{
			get
			{
				return ConvertUnsignedBinary4(data, Field.smsmvs31numwaitshwm.offset);
			}
		}

		/// <summary>
		///
		/// SMSPMVS31TOTALNUMWAITS (Fullword binary): Total number of tasks waiting above 2GB since the last STOS SOS condition.
		///
		/// Total number of tasks waiting above 2 GB since the last STOS SOS  condition.
		/// </summary>
		public uint? smsmvs31totalnumwaits
		{
			get
			{
				return ConvertUnsignedBinary4(data, Field.smsmvs31totalnumwaits.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVS31SOSCOUNT (Fullword binary): Number of SOS conditions above 2GB.
		///
		/// The number of short on storage conditions encountered above 2GB.
		/// </summary>
		public uint? smsmvs31soscount
		{
			get
			{
				return ConvertUnsignedBinary4(data, Field.smsmvs31soscount.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVS31SOSTIME (STCK): Total time spent in varying degrees of above 2GB SOS.
		///
		/// Total time spent in the varying degrees of above 2GB short on   storage conditions.
		/// </summary>
		public Duration? smsmvs31sostime
		{
			get
			{
				return Binary8StckInterval(data, Field.smsmvs31sostime.offset);
			}
		}

		/// <summary>
		/// Field SMSMVS31SOSTIME
		///
		/// SMSMVS31SOSTIME (STCK): Total time spent in varying degrees of above 2GB SOS.
		///
		/// 
		/// </summary>
		public double? smsmvs31sostimeSeconds
		{
			get
			{
				return ToSeconds(smsmvs31sostime);
			}
		}

		/// <summary>
		/// Field SMSMVS31SOSTIME
		///
		/// SMSMVS31SOSTIME (STCK): Total time spent in varying degrees of above 2GB SOS.
		///
		/// Total time spent in the varying degrees of above 2GB short on   storage conditions.
		/// </summary>
		public long? smsmvs31sostimeRawValue
		{
			get
			{
				return ConvertSignedBinary8(data, Field.smsmvs31sostime.offset);
			}
		}

		/// <summary>
		/// Field SMSMVS64SOSSTATE
		///
		/// SMSMVS64SOSSTATE (Bit string (1 byte)): Current state for z/OS 64-bit storage.
		///
		/// Current state of short-on-storage relief of z/OS 64-bit shared and unallocated storage.
		/// </summary>
		public SmsState? smsmvs64state
		{
			get
			{
				int? SMSMVS64SOSSTATE = ConvertUnsignedBinary1(data, Field.smsmvs64state.offset);
				// The 64-bit state byte uses the same SmsStates mapping as the 24 and 31 groups.
				return SmsStates.value(SMSMVS64SOSSTATE);
			}
		}

		/// <summary>
		/// Field SMSMVS64STATE
		///
		/// SMSMVS64STATE (Bit string (1 byte)): Current state for z/OS 64-bit storage.
		///
		/// 
		/// </summary>
		public int? smsmvs64stateRawValue
		{
			get
			{
				return ConvertUnsignedBinary1(data, Field.smsmvs64state.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVS64SOSCOUNT (Fullword binary): Number of z/OS 64-bit short-on-storage events.
		///
		/// Number of z/OS 64-bit short-on-storage events.
		/// </summary>
		public uint? smsmvs64soscount
		{
			get
			{
				return ConvertUnsignedBinary4(data, Field.smsmvs64soscount.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVS64SOSTIME (STCK): Total time z/OS 64-bit tasks are in short-on-storage.
		///
		/// Total time z/OS 64-bit tasks are in short-on-storage.
		/// </summary>
		public Duration? smsmvs64sostime
		{
			get
			{
				// Same STCK interval decoding as the other SOS times.
				return Binary8StckInterval(data, Field.smsmvs64sostime.offset);
			}
		}

		/// <summary>
		/// Field SMSMVS64SOSTIME
		///
		/// SMSMVS64SOSTIME (STCK): Total time z/OS 64-bit tasks are in short-on-storage.
		///
		/// 
		/// </summary>
		public double? smsmvs64sostimeSeconds
		{
			get
			{
				return ToSeconds(smsmvs64sostime);
			}
		}

		/// <summary>
		/// Field SMSMVS64SOSTIME
		///
		/// SMSMVS64SOSTIME (STCK): Total time z/OS 64-bit tasks are in short-on-storage.
		///
		/// Total time z/OS 64-bit tasks are in short-on-storage.
		/// </summary>
		public long? smsmvs64sostimeRawValue
		{
			get
			{
				return ConvertSignedBinary8(data, Field.smsmvs64sostime.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVS64UNALLOC (Doubleword unsigned binary): z/OS 64-bit unallocated and shared storage at last sample.
		///
		/// Total z/OS 64-bit unallocated and shared storage at the time of    the last monitoring sample.
		/// </summary>
		public ulong? smsmvs64unalloc
		{
			get
			{
				return ConvertUnsignedBinary8(data, Field.smsmvs64unalloc.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVS64UNALLOCLWM (Doubleword unsigned binary): z/OS 64-bit unallocated LWM.
		///
		/// LWM of total z/OS 64-bit unallocated storage since beginning of    short-on-storage condition. Zero if not in SOS.
		/// </summary>
		public ulong? smsmvs64unalloclwm
		{
			get
			{
				// Zero when no short-on-storage condition is in progress. This is a doubleword,
				// unlike the 24 and 31 low-water marks.
				return ConvertUnsignedBinary8(data, Field.smsmvs64unalloclwm.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVS64LASTSOSTIMEUTC (STCKE UTC): Time of last z/OS 64-bit short-on-storage entry (UTC).
		///
		/// Time of last z/OS 64-bit short-on-storage entry (UTC).
		/// </summary>
		public ZonedDateTime? smsmvs64lastsostimeutc
		{
			get
			{
				// This field is described as UTC rather than GMT, but it is decoded by the same
				// Binary8xStckTime call.
				return Binary8xStckTime(data, Field.smsmvs64lastsostimeutc.offset);
			}
		}

		/// <summary>
		/// Field SMSMVS64LASTSOSTIMEUTC
		///
		/// SMSMVS64LASTSOSTIMEUTC (STCKE UTC): Time of last z/OS 64-bit short-on-storage entry (UTC).
		///
		/// 
		/// </summary>
		public ulong? smsmvs64lastsostimeutcRawValue
		{
			get
			{
				return ConvertUnsignedBinary8(data, Field.smsmvs64lastsostimeutc.offset);
			}
		}

		/// <summary>
		///
		/// SMSMVS64LASTSOSTIMELOCAL (STCKE local): Time of last z/OS 64-bit short-on-storage entry (local).
		///
		/// Time of last z/OS 64-bit short-on-storage entry (local time).
		/// </summary>
		public LocalDateTime? smsmvs64lastsostimelocal
		{
			get
			{
				return Binary8xStckLocalTime(data, Field.smsmvs64lastsostimelocal.offset);
			}
		}

		/// <summary>
		/// Field SMSMVS64LASTSOSTIMELOCAL
		///
		/// SMSMVS64LASTSOSTIMELOCAL (STCKE local): Time of last z/OS 64-bit short-on-storage entry (local).
		///
		/// 
		/// </summary>
		public ulong? smsmvs64lastsostimelocalRawValue
		{
			get
			{
				return ConvertUnsignedBinary8(data, Field.smsmvs64lastsostimelocal.offset);
			}
		}

		/// <summary>
		/// Field SMSSTGPROTA
		///
		/// SMSSTGPROTA (Bit string (1 byte)): Whether or not storage protection is active in the CICS address space.
		///
		/// 
		/// </summary>
		public bool? smsstgprota
		{
			// Decodes the storage protection byte into a bool by comparing it with SMSSTGPROTA.
			get
			{
				int? internalRaw = smsstgprot;
				// The check is required because calling .Value on an empty int? throws
				// InvalidOperationException. With it, a missing byte gives null instead.
				if (!internalRaw.HasValue)
				{
					return null;
				}
				// The byte is compared with SMSSTGPROTA, the "active" equate. SMSSTGPROTNA is
				// declared but not passed here.
				return ConvertEquateValue(data, smsstgprot.Value, SMSSTGPROTA);
			}
		}

		/// <summary>
		/// Field SMSRENTPGMP
		///
		/// SMSRENTPGMP (Bit string (1 byte)): Whether or not program reentrant protection is active.
		///
		/// 
		/// </summary>
		public bool? smsrentpgmp
		{
			// Same pattern as smsstgprota, applied to the reentrant protection byte.
			get
			{
				int? internalRaw = smsrentpgm;
				// The null guard comes before .Value for the same reason as in smsstgprota.
				if (!internalRaw.HasValue)
				{
					return null;
				}
				// The value of smsrentpgm is read a second time here after the check. The
				// comparison is against SMSRENTPGMP (0x01).
				return ConvertEquateValue(data, smsrentpgm.Value, SMSRENTPGMP);
			}
		}

		/// <summary>
		/// Field SMSTRANISOA
		///
		/// SMSTRANISOA (Bit string (1 byte)): Whether or not full transaction isolation is active.
		///
		/// 
		/// </summary>
		public bool? smstranisoa
		{
			// Same pattern as smsstgprota, applied to the transaction isolation byte.
			get
			{
				int? internalRaw = smstraniso;
				if (!internalRaw.HasValue)
				{
					// Passes null through when the byte could not be read.
					return null;
				}
				// Compared with SMSTRANISOA (0x01). Only the "active" member of each equate pair
				// is used by the accessors above.
				return ConvertEquateValue(data, smstraniso.Value, SMSTRANISOA);
			}
		}

		/// <summary>
		/// Equates for the one-byte flag fields come in pairs: 0x00 for not active and 0x01 for
		/// active. They are uint even though the fields are read as int.
		/// </summary>
		public const uint SMSSTGPROTNA = 0x00;

		public const uint SMSSTGPROTA = 0x01;

		public const uint SMSRENTPGMNP = 0x00;

		public const uint SMSRENTPGMP = 0x01;

		public const uint SMSTRANISONA = 0x00;

		public const uint SMSTRANISOA = 0x01;

		/// <summary>
		/// The only way to build an instance. The arguments are forwarded unchanged to the private
		/// constructor and checked by nothing in this class.
		/// </summary>
		public static StorageManagerGlobalStatistics create(byte[] Data, int offset, int length)
		{
			return new StorageManagerGlobalStatistics(Data, offset, length);
		}
	}
}
