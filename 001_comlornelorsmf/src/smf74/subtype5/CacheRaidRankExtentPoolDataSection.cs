using System;
using System.Linq;
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf74.subtype5
{
	//	class CacheRaidRankExtentPoolDataSection - Layout of a Flash RAID rank or a Extent Pool data section.
	//Layout of a Flash RAID rank or a Extent Pool data section
	public class CacheRaidRankExtentPoolDataSection : SmfData
	{

		/// <summary>
		/// Private so instances come only from create; offset and length are passed to SmfData and
		/// are not checked here.
		/// </summary>
		CacheRaidRankExtentPoolDataSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

		// SMF74_5x
		public int? r7451dvn	// x'0' Control Unit or Extent Pool Serial Number
		{
			get
			{
				// Offsets in these getters are relative to the section start held in data, not to
				// the whole record.
				return ConvertUnsignedBinary2(data, 0);
			}
		}

		// SMF74_5x
		public int? r7451inc	// x'2' Length of control related identification
		{
			get
			{
				return ConvertUnsignedBinary1(data, 2);
			}
		}
		
		// SMF74_5x
		public int? r7451scs	// x'3' Length of statistics
		{
			get
			{
				return ConvertUnsignedBinary1(data, 3);
			}
		}

		// SMF74_5x
		public string r7451e1	// x'4' 84-byte self-defining section
		{
			get
			{
				// This 84-byte view covers bytes 4 to 87, so it overlaps every field from r7451rsv
				// through r7451ct7; it is the same bytes read as EBCDIC text.
				return ConvertEbcdic(data, 4, 84);
			}
		}

		// SMF74_5x
		public Duration? r7451rsv	// x'4' Reserved	
		{
			get
			{
				// The same four bytes are exposed three ways: as a Duration, as seconds, and as
				// the raw short hex float.
				return ShortFpHex_MS(data, 4);
			}
		}

		// SMF74_5x
		public double? r7451rsvSeconds	// x'4' Reserved	
		{
			get
			{
				// Null flows through, so a missing or unreadable raw value gives null seconds
				// rather than zero.
				return ToSeconds(r7451rsv);
			}
		}

		// SMF74_5x
		public float? r7451rsvRawValue	// x'4' Reserved	
		{
			get
			{
				return ConvertShortFPHex(data, 4);
			}
		}

		// SMF74_5x
		public int? r7451flg	// x'8' Flags
		{
			get
			{
				return ConvertUnsignedBinary1(data, 8);
			}
		}

		// SMF74_5x
		public int? r7451aid	// x'9' Adapter ID
		{
			get
			{
				return ConvertUnsignedBinary1(data, 9);
			}
		}

		// SMF74_5xj
		public int? r7451rid	// x'A' RAID rank ID
		{
			get
			{
				// Offset 10 is shared with r7452xid; which name applies depends on whether the
				// section describes a RAID rank or an extent pool.
				return ConvertUnsignedBinary2(data, 10);
			}
		}

		// SMF74_5xz
		public int? r7452xid	// x'A' Extent pool ID
		{
			get
			{
				// Same two bytes as r7451rid, so the two getters always return equal values.
				return ConvertUnsignedBinary2(data, 10);
			}
		}

		// SMF74_5x
		public int? r7451hdd	// x'C' Hard disk drive type
		{
			get
			{
				// Byte 12 is read both as drive type and as extent pool device type.
				return ConvertUnsignedBinary1(data, 12);
			}
		}

		// SMF74_5xz
		public int? r7452xty	// x'C' Device type of extent pool
		{
			get
			{
				return ConvertUnsignedBinary1(data, 12);
			}
		}

		// SMF74_5x
		public int? r7451rty	// x'D' Type of RAID rank
		{
			get
			{
				// Byte 13 is shared with r7452xfl, so the flag getters below also read this byte
				// when the section is a RAID rank.
				return ConvertUnsignedBinary1(data, 13);
			}
		}

		// SMF74_5x
		public int? r7452xfl	// x'D' Extent pool status flags
		{
			get
			{
				return ConvertUnsignedBinary1(data, 13);
			}
		}

		// SMF74_5xz
		public bool? r7452dxa	// x'80' Data exceeding adapter bandwidth capacity
		{
			get
			{
				// The flag byte value, not an offset, is stored in this variable; the null check
				// only stops the call when byte 13 cannot be read.
				int? offset = r7452xfl;
				if (offset == null) return null;
				// r7452xfl is passed as the position argument of ConvertFlag with mask 0x80, the
				// same as R7452DXA. A change to one needs the same change to the other.
				return ConvertFlag(data, (long)r7452xfl, 0x80);
			}
		}


		// SMF74_5xz
		public bool? r7452dsh	// x'40' This is a DSE extent pool
		{
			get
			{
				int? offset = r7452xfl;
				if (offset == null) return null;
				// Mask 0x40 matches R7452DSH.
				return ConvertFlag(data, (long)r7452xfl, 0x40);
			}
		}


		// SMF74_5xz
		public bool? r7452mis	// x'20' Some data is missing
		{
			get
			{
				int? offset = r7452xfl;
				if (offset == null) return null;
				// Mask 0x20 matches R7452MIS.
				return ConvertFlag(data, (long)r7452xfl, 0x20);
			}
		}


		// SMF74_5x
		public int? r7451hss	// x'E' Hard disk drive size in units of GBs
		{
			get
			{
				return ConvertUnsignedBinary2(data, 14);
			}
		}

		// SMF74_5x
		public float? r7451rrq	// x'10' Number of track format requests received by this RAID rank
		{
			get
			{
				// Bytes 16 to 19 back both the rank and the pool count.
				return ConvertShortFPHex(data, 16);
			}
		}

		// SMF74_5xz
		public float? r7452pro	// x'10' Number of track format requests received by this pool
		{
			get
			{
				return ConvertShortFPHex(data, 16);
			}
		}

		// SMF74_5x
		public float? r7451wrq	// x'14' Number of host write body requests received by the client
		{
			get
			{
				return ConvertShortFPHex(data, 20);
			}
		}

		// SMF74_5xz
		public float? r7452pwo	// x'14' Number of host write body requests received by this pool
		{
			get
			{
				return ConvertShortFPHex(data, 20);
			}
		}

		// SMF74_5x
		public float? r7451sr	// x'18' Number of sequential read requests performed by the client
		{
			get
			{
				return ConvertShortFPHex(data, 24);
			}
		}

		// SMF74_5xz
		public float? r7452pbr	// x'18' Number of sequential read requests received by this pool
		{
			get
			{
				return ConvertShortFPHex(data, 24);
			}
		}

		// SMF74_5x
		public float? r7451sw	// x'1C' Number of sequential write requests performed by the client
		{
			get
			{
				return ConvertShortFPHex(data, 28);
			}
		}

		// SMF74_5xz
		public float? r7452pbw	// x'1C' Number of sequential write requests received by this pool
		{
			get
			{
				return ConvertShortFPHex(data, 28);
			}
		}

		// SMF74_5x
		public float? r7451rmr	// x'20' Number of record read misses performed by the client
		{
			get
			{
				return ConvertShortFPHex(data, 32);
			}
		}

		// SMF74_5x
		public float? r7451xsf	// x'24' Number of bytes sent to the client
		{
			get
			{
				return ConvertShortFPHex(data, 36);
			}
		}

		// SMF74_5x
		public float? r7451xcw	// x'28' Number of write bytes sent to the client
		{
			get
			{
				return ConvertShortFPHex(data, 40);
			}
		}

		// SMF74_5x
		public float? r7451tsp	// x'2C' I/O processing time including AG syncs as reported by client
		{
			get
			{
				return ConvertShortFPHex(data, 44);
			}
		}

		// SMF74_5x
		public float? r7451nvs	// x'30' Nonvolatile storage (NVS) space used by fast writes for the client
		{
			get
			{
				return ConvertShortFPHex(data, 48);
			}
		}

		// SMF74_5x
		public Duration? r7451rrt	// x'34' Total time host waited for track formats on this RAID rank
		{
			get
			{
				// This rank field and the pool field at the same offset both use
				// ShortFpHex_16_MS, so the two Duration getters match for identical bytes.
				return ShortFpHex_16_MS(data, 52);
			}
		}

		// SMF74_5x
		public double? r7451rrtSeconds	// x'34' Total time host waited for track formats on this RAID rank
		{
			get
			{
				return ToSeconds(r7451rrt);
			}
		}

		// SMF74_5x
		public float? r7451rrtRawValue	// x'34' Total time host waited for track formats on this RAID rank
		{
			get
			{
				return ConvertShortFPHex(data, 52);
			}
		}

		// SMF74_5xz
		public Duration? r7452prt	// x'34' Total time host waited for track formats from this pool
		{
			get
			{
				// Same bytes and conversion helper as r7451rrt; the raw value getter
				// below shows the unscaled number.
				return ShortFpHex_16_MS(data, 52);
			}
		}

		// SMF74_5xz
		public double? r7452prtSeconds	// x'34' Total time host waited for track formats from this pool
		{
			get
			{
				return ToSeconds(r7452prt);
			}
		}

		// SMF74_5xz
		public float? r7452prtRawValue	// x'34' Total time host waited for track formats from this pool
		{
			get
			{
				return ConvertShortFPHex(data, 52);
			}
		}

		// SMF74_5x
		public Duration? r7451wrt	// x'38' Total service time spent performing writes on this RAID rank
		{
			get
			{
				// Offset 56 is shared by r7451wrt and r7452pwt, and both use the same helper, so
				// their results match.
				return ShortFpHex_16_MS(data, 56);
			}
		}

		// SMF74_5x
		public double? r7451wrtSeconds	// x'38' Total service time spent performing writes on this RAID rank
		{
			get
			{
				return ToSeconds(r7451wrt);
			}
		}

		// SMF74_5x
		public float? r7451wrtRawValue	// x'38' Total service time spent performing writes on this RAID rank
		{
			get
			{
				return ConvertShortFPHex(data, 56);
			}
		}

		// SMF74_5xz
		public Duration? r7452pwt	// x'38' Total service time spent performing writes on this pool
		{
			get
			{
				return ShortFpHex_16_MS(data, 56);
			}
		}

		// SMF74_5xz
		public double? r7452pwtSeconds	// x'38' Total service time spent performing writes on this pool
		{
			get
			{
				return ToSeconds(r7452pwt);
			}
		}

		// SMF74_5xz
		public float? r7452pwtRawValue	// x'38' Total service time spent performing writes on this pool
		{
			get
			{
				return ConvertShortFPHex(data, 56);
			}
		}

		// SMF74_5x
		public float? r7451ct1	// x'3C' Total customer code 1 (or customer visible) timestamp 1
		{
			get
			{
				return ConvertShortFPHex(data, 60);
			}
		}

		// SMF74_5x
		public float? r7451ct2	// x'40' Total customer code 1 (or customer visible) timestamp 2
		{
			get
			{
				return ConvertShortFPHex(data, 64);
			}
		}

		// SMF74_5x
		public Duration? r7451ct3	// x'44' Total transmitter source (outboard) FTDS processing time
		{
			get
			{
				// Stored as a short hex float but exposed as a Duration, with seconds and raw
				// views beside it.
				return ShortFpHex_16_MS(data, 68);
			}
		}

		// SMF74_5x
		public double? r7451ct3Seconds	// x'44' Total transmitter source (outboard) FTDS processing time
		{
			get
			{
				return ToSeconds(r7451ct3);
			}
		}

		// SMF74_5x
		public float? r7451ct3RawValue	// x'44' Total transmitter source (outboard) FTDS processing time
		{
			get
			{
				return ConvertShortFPHex(data, 68);
			}
		}

		// SMF74_5x
		public Duration? r7451ct4	// x'48'
		{
			get
			{
				return ShortFpHex_16_MS(data, 72);
			}
		}

		// SMF74_5x
		public double? r7451ct4Seconds	// x'48'
		{
			get
			{
				return ToSeconds(r7451ct4);
			}
		}

		// SMF74_5x
		public float? r7451ct4RawValue	// x'48'
		{
			get
			{
				return ConvertShortFPHex(data, 72);
			}
		}

		// SMF74_5x
		public float? r7451ct5	// x'4C' Total extent pool 1 booked portion
		{
			get
			{
				return ConvertShortFPHex(data, 76);
			}
		}

		// SMF74_5x
		public float? r7451ct6	// x'50' Total extent pool 1 unbooked portion
		{
			get
			{
				return ConvertShortFPHex(data, 80);
			}
		}

		// SMF74_5x
		public uint? r7451ct7	// x'54' Total extent pool 2 booked portion
		{
			get
			{
				// Unlike its neighbours this field is read as a four-byte unsigned binary integer,
				// not a hex float; changing the type would change every value.
				return ConvertUnsignedBinary4(data, 84);
			}
		}

		// SMF74_5x
		public float? r7451zhl	// x'58' Average FCM hit on level 1 cache
		{
			get
			{
				return ConvertShortFPHex(data, 88);
			}
		}

		// SMF74_5x
		public float? r7451zhh	// x'5C' Average FCM hit on level 2 cache
		{
			get
			{
				return ConvertShortFPHex(data, 92);
			}
		}

		// SMF74_5x
		public float? r7451gsf	// x'60' Percentage of total bandwidth used for sequential read staging
		{
			get
			{
				return ConvertShortFPHex(data, 96);
			}
		}

		// SMF74_5x
		public float? r7451gss	// x'64' Percentage of total bandwidth used for sequential write destaging
		{
			get
			{
				return ConvertShortFPHex(data, 100);
			}
		}

		// SMF74_5x
		public float? r7451srr	// x'68' Ratio of sequential read to all other requests
		{
			get
			{
				return ConvertShortFPHex(data, 104);
			}
		}

		// SMF74_5x
		public float? r7451srh	// x'6C' Percentage of host read requests that are sequential
		{
			get
			{
				return ConvertShortFPHex(data, 108);
			}
		}

		// SMF74_5x
		public float? r7451swr	// x'70' Ratio of sequential write to all other requests
		{
			get
			{
				return ConvertShortFPHex(data, 112);
			}
		}

		// SMF74_5x
		public float? r7451swh	// x'74' Percentage of host write requests that are sequential
		{
			get
			{
				return ConvertShortFPHex(data, 116);
			}
		}

        /// <summary>
        /// The only public way to build a section; it does not check that length covers the 120
        /// bytes the fields reach.
        /// </summary>
        public static CacheRaidRankExtentPoolDataSection create(byte[] Data, int offset, int length) { return new CacheRaidRankExtentPoolDataSection(Data, offset, length); }

		//	fields describe the layout of the SMF record
		internal static class Field
        {
        	/// <summary>
        	/// Offset and length pairs here must match the constants used in the getters above;
        	/// nothing ties the two together.
        	/// </summary>
        	public static FieldInfo r7451dvn = new FieldInfo(0, 2);	// x'0' Control Unit or Extent Pool Serial Number
		
			public static FieldInfo r7451inc = new FieldInfo(2, 1);	// x'2' Length of control related identification
		
			public static FieldInfo r7451scs = new FieldInfo(3, 1);	// x'3' Length of statistics
		
			/// <summary>
			/// Length 84 overlaps the fields that follow it, as in the getter.
			/// </summary>
			public static FieldInfo r7451e1 = new FieldInfo(4, 84);	// x'4' 84-byte self-defining section
		
			/// <summary>
			/// Field uses four bytes at offset 4, inside r7451e1.
			/// </summary>
			public static FieldInfo r7451rsv = new FieldInfo(4, 4);	// x'4' Reserved	
		
			public static FieldInfo r7451flg = new FieldInfo(8, 1);	// x'8' Flags
		
			public static FieldInfo r7451aid = new FieldInfo(9, 1);	// x'9' Adapter ID
		
			public static FieldInfo r7451rid = new FieldInfo(10, 2);	// x'A' RAID rank ID
		
			/// <summary>
			/// Overlapping entries repeat the same offset and size on purpose: the rank and pool
			/// views of one slot.
			/// </summary>
			public static FieldInfo r7452xid = new FieldInfo(10, 2);	// x'A' Extent pool ID
		
			public static FieldInfo r7451hdd = new FieldInfo(12, 1);	// x'C' Hard disk drive type
		
			public static FieldInfo r7452xty = new FieldInfo(12, 1);	// x'C' Device type of extent pool
		
			public static FieldInfo r7451rty = new FieldInfo(13, 1);	// x'D' Type of RAID rank
		
			public static FieldInfo r7452xfl = new FieldInfo(13, 1);	// x'D' Extent pool status flags
		
			public static FieldInfo r7451hss = new FieldInfo(14, 2);	// x'E' Hard disk drive size in units of GBs
		
			public static FieldInfo r7451rrq = new FieldInfo(16, 4);	// x'10' Number of track format requests received by this RAID rank
		
			public static FieldInfo r7452pro = new FieldInfo(16, 4);	// x'10' Number of track format requests received by this pool
		
			public static FieldInfo r7451wrq = new FieldInfo(20, 4);	// x'14' Number of host write body requests received by the client
		
			public static FieldInfo r7452pwo = new FieldInfo(20, 4);	// x'14' Number of host write body requests received by this pool
		
			public static FieldInfo r7451sr = new FieldInfo(24, 4);	// x'18' Number of sequential read requests performed by the client
		
			public static FieldInfo r7452pbr = new FieldInfo(24, 4);	// x'18' Number of sequential read requests received by this pool
		
			public static FieldInfo r7451sw = new FieldInfo(28, 4);	// x'1C' Number of sequential write requests performed by the client
		
			public static FieldInfo r7452pbw = new FieldInfo(28, 4);	// x'1C' Number of sequential write requests received by this pool
		
			public static FieldInfo r7451rmr = new FieldInfo(32, 4);	// x'20' Number of record read misses performed by the client
		
			public static FieldInfo r7451xsf = new FieldInfo(36, 4);	// x'24' Number of bytes sent to the client
		
			public static FieldInfo r7451xcw = new FieldInfo(40, 4);	// x'28' Number of write bytes sent to the client
		
			public static FieldInfo r7451tsp = new FieldInfo(44, 4);	// x'2C' I/O processing time including AG syncs as reported by client
		
			public static FieldInfo r7451nvs = new FieldInfo(48, 4);	// x'30' Nonvolatile storage (NVS) space used by fast writes for the client
		
			public static FieldInfo r7451rrt = new FieldInfo(52, 4);	// x'34' Total time host waited for track formats on this RAID rank
		
			public static FieldInfo r7452prt = new FieldInfo(52, 4);	// x'34' Total time host waited for track formats from this pool
		
			public static FieldInfo r7451wrt = new FieldInfo(56, 4);	// x'38' Total service time spent performing writes on this RAID rank
		
			public static FieldInfo r7452pwt = new FieldInfo(56, 4);	// x'38' Total service time spent performing writes on this pool
		
			public static FieldInfo r7451ct1 = new FieldInfo(60, 4);	// x'3C' Total customer code 1 (or customer visible) timestamp 1
		
			public static FieldInfo r7451ct2 = new FieldInfo(64, 4);	// x'40' Total customer code 1 (or customer visible) timestamp 2
		
			public static FieldInfo r7451ct3 = new FieldInfo(68, 4);	// x'44' Total transmitter source (outboard) FTDS processing time
		
			public static FieldInfo r7451ct4 = new FieldInfo(72, 4);	// x'48'
		
			public static FieldInfo r7451ct5 = new FieldInfo(76, 4);	// x'4C' Total extent pool 1 booked portion
		
			public static FieldInfo r7451ct6 = new FieldInfo(80, 4);	// x'50' Total extent pool 1 unbooked portion
		
			/// <summary>
			/// Four-byte unsigned integer, matching ConvertUnsignedBinary4 in the getter.
			/// </summary>
			public static FieldInfo r7451ct7 = new FieldInfo(84, 4);	// x'54' Total extent pool 2 booked portion
		
			public static FieldInfo r7451zhl = new FieldInfo(88, 4);	// x'58' Average FCM hit on level 1 cache
		
			public static FieldInfo r7451zhh = new FieldInfo(92, 4);	// x'5C' Average FCM hit on level 2 cache
		
			public static FieldInfo r7451gsf = new FieldInfo(96, 4);	// x'60' Percentage of total bandwidth used for sequential read staging
		
			public static FieldInfo r7451gss = new FieldInfo(100, 4);	// x'64' Percentage of total bandwidth used for sequential write destaging
		
			public static FieldInfo r7451srr = new FieldInfo(104, 4);	// x'68' Ratio of sequential read to all other requests
		
			public static FieldInfo r7451srh = new FieldInfo(108, 4);	// x'6C' Percentage of host read requests that are sequential
		
			public static FieldInfo r7451swr = new FieldInfo(112, 4);	// x'70' Ratio of sequential write to all other requests
		
			public static FieldInfo r7451swh = new FieldInfo(116, 4);	// x'74' Percentage of host write requests that are sequential
		
        }

		/// <summary>
		/// Flag masks for the byte at offset 13; the values equal those used in the flag getters.
		/// </summary>
		public const uint R7452DXA = 128;
		public const uint R7452DSH = 64;
		public const uint R7452MIS = 32;


	}
}
