/*
 * Exposes one fixed-layout binary section as read-only properties that decode byte ranges from the
 * buffer handed to the SmfData base at construction. The nested Field table records the offset and
 * length of each field. The properties turn those ranges into unsigned four-byte numbers, a
 * one-byte flag with one derived Boolean, Mixed1 objects, lists of Mixed1 entries cut out through
 * Triplet descriptors, or plain byte arrays. The scalar, flag, Mixed1 and byte-array getters
 * decode on each read, while each list getter keeps the helper's last result in a backing field.
 * Several ranges can be read two ways: decoded, and as raw bytes through the matching
 * underscore-prefixed property.
 */
using NodaTime;
using System;
using System.Collections.Generic;
using com.lornelor.common;
namespace com.lornelor.smf.smf78.subtype2
{
	public class VirtualStorageCommonStorageDataSection : SmfData
	{
		/// <summary>
		/// Offsets count from 0 and reach 1740 bytes: four-byte values at 0–31 and 40–143, byte
		/// areas from 144 to 1723, and four more four-byte values at 1724–1739. The scalar and
		/// byte-array getters repeat these offsets as literals, so moving a field means changing
		/// both places.
		/// </summary>
		internal static class Field
		{
			public static FieldInfo r782pa = new FieldInfo(0, 4);
			public static FieldInfo r782ps = new FieldInfo(4, 4);
			public static FieldInfo r782epa = new FieldInfo(8, 4);
			public static FieldInfo r782eps = new FieldInfo(12, 4);
			public static FieldInfo r782ca = new FieldInfo(16, 4);
			public static FieldInfo r782cs = new FieldInfo(20, 4);
			public static FieldInfo r782eca = new FieldInfo(24, 4);
			public static FieldInfo r782ecs = new FieldInfo(28, 4);
			/// <summary>
			/// Only one byte wide, and the next entry starts at 40, so no field covers bytes 33–39.
			/// </summary>
			public static FieldInfo r782flg = new FieldInfo(32, 1);
			public static FieldInfo r782mla = new FieldInfo(40, 4);
			public static FieldInfo r782mls = new FieldInfo(44, 4);
			public static FieldInfo r782emla = new FieldInfo(48, 4);
			public static FieldInfo r782emls = new FieldInfo(52, 4);
			public static FieldInfo r782fla = new FieldInfo(56, 4);
			public static FieldInfo r782fls = new FieldInfo(60, 4);
			public static FieldInfo r782efla = new FieldInfo(64, 4);
			public static FieldInfo r782efls = new FieldInfo(68, 4);
			public static FieldInfo r782pla = new FieldInfo(72, 4);
			public static FieldInfo r782pls = new FieldInfo(76, 4);
			public static FieldInfo r782elpa = new FieldInfo(80, 4);
			public static FieldInfo r782elps = new FieldInfo(84, 4);
			public static FieldInfo r782sa = new FieldInfo(88, 4);
			public static FieldInfo r782ss = new FieldInfo(92, 4);
			public static FieldInfo r782esa = new FieldInfo(96, 4);
			public static FieldInfo r782ess = new FieldInfo(100, 4);
			public static FieldInfo r782na = new FieldInfo(104, 4);
			public static FieldInfo r782ns = new FieldInfo(108, 4);
			public static FieldInfo r782ena = new FieldInfo(112, 4);
			public static FieldInfo r782ens = new FieldInfo(116, 4);
			public static FieldInfo r782nl = new FieldInfo(120, 4);
			public static FieldInfo r782enl = new FieldInfo(124, 4);
			public static FieldInfo r782lpai = new FieldInfo(128, 4);
			public static FieldInfo r782elpi = new FieldInfo(132, 4);
			public static FieldInfo r782mr = new FieldInfo(136, 4);
			public static FieldInfo r782emr = new FieldInfo(140, 4);
			public static FieldInfo _R782SQAU = new FieldInfo(144,40);
			public static FieldInfo _R782CSAU = new FieldInfo(184,40);
			/// <summary>
			/// R782CSAK splits these 360 bytes into nine 40-byte entries. Entry i starts at 224 +
			/// 40·i, so the last covers 544–583 and ends where _R782CSAF begins at 584.
			/// </summary>
			public static FieldInfo _R782CSAK = new FieldInfo(224,360);
			public static FieldInfo _R782CSAF = new FieldInfo(584,40);
			public static FieldInfo _R782CSLF = new FieldInfo(624,40);
			public static FieldInfo _R782CSAL = new FieldInfo(664,40);
			public static FieldInfo _R782SQAF = new FieldInfo(704,40);
			public static FieldInfo _R782SQLF = new FieldInfo(744,40);
			public static FieldInfo _R782SQAL = new FieldInfo(784,40);
			public static FieldInfo _R782SQEX = new FieldInfo(824,40);
			/// <summary>
			/// First of four back-to-back 200-byte areas, at 864, 1064, 1264 and 1464, each split
			/// into ten 20-byte entries. The last ends at 1464 + 200 = 1664, where the single
			/// 20-byte fields start.
			/// </summary>
			public static FieldInfo _R782227K = new FieldInfo(864,200);
			public static FieldInfo _R782228K = new FieldInfo(1064,200);
			public static FieldInfo _R782231K = new FieldInfo(1264,200);
			public static FieldInfo _R782241K = new FieldInfo(1464,200);
			public static FieldInfo _R782226K = new FieldInfo(1664,20);
			public static FieldInfo _R782239K = new FieldInfo(1684,20);
			public static FieldInfo _R782245K = new FieldInfo(1704,20);
			/// <summary>
			/// Follows the last 20-byte field, which ends at 1704 + 20 = 1724.
			/// </summary>
			public static FieldInfo r782ruca = new FieldInfo(1724, 4);
			public static FieldInfo r782rucs = new FieldInfo(1728, 4);
			public static FieldInfo r782eruca = new FieldInfo(1732, 4);
			public static FieldInfo r782erucs = new FieldInfo(1736, 4);
		}
		/// <summary>
		/// No access modifier is given, so the constructor is private and outside callers go
		/// through create. The arguments pass unchanged to SmfData, which supplies the data buffer
		/// the getters read.
		/// </summary>
		VirtualStorageCommonStorageDataSection(Byte[] Data, Int32 offset, Int32 length): base (Data, offset, length) {}
		public Mixed1 r782sqau
		{
			get
			{
				// Mixed1.create runs on every read, so each get builds a Mixed1 from the 40 bytes
				// at 144 instead of returning a stored one.
				return Mixed1.create(data, Field._R782SQAU.offset, Field._R782SQAU.length);
			}
		}
		public Mixed1 r782csau
		{
			get
			{
				return Mixed1.create(data, Field._R782CSAU.offset, Field._R782CSAU.length);
			}
		}
		/// <summary>
		/// Backing field for r782csak. It starts null and afterwards holds whatever
		/// sectionsFromTriplet last returned.
		/// </summary>
		List<Mixed1> m_r782csak = null;
		public List<Mixed1> r782csak
		{
			get
			{
				// Passes the previous result in and stores the returned list back, so later reads
				// hand the helper the earlier list. R782CSAK tells it to take nine 40-byte pieces
				// starting at 224 and wrap each with Mixed1.create.
				return m_r782csak = sectionsFromTriplet<Mixed1>(m_r782csak, data, R782CSAK, Mixed1.create);
			}
		}
		public Mixed1 r782csaf
		{
			get
			{
				return Mixed1.create(data, Field._R782CSAF.offset, Field._R782CSAF.length);
			}
		}
		public Mixed1 r782cslf
		{
			get
			{
				return Mixed1.create(data, Field._R782CSLF.offset, Field._R782CSLF.length);
			}
		}
		public Mixed1 r782csal
		{
			get
			{
				return Mixed1.create(data, Field._R782CSAL.offset, Field._R782CSAL.length);
			}
		}
		public Mixed1 r782sqaf
		{
			get
			{
				return Mixed1.create(data, Field._R782SQAF.offset, Field._R782SQAF.length);
			}
		}
		public Mixed1 r782sqlf
		{
			get
			{
				return Mixed1.create(data, Field._R782SQLF.offset, Field._R782SQLF.length);
			}
		}
		public Mixed1 r782sqal
		{
			get
			{
				return Mixed1.create(data, Field._R782SQAL.offset, Field._R782SQAL.length);
			}
		}
		public Mixed1 r782sqex
		{
			get
			{
				return Mixed1.create(data, Field._R782SQEX.offset, Field._R782SQEX.length);
			}
		}
		List<Mixed1> m_r782227k = null;
		public List<Mixed1> r782227k
		{
			get
			{
				// Same pattern as r782csak, but R782227K gives ten 20-byte entries from 864. For
				// example, the fourth entry (index 3) starts at 864 + 3·20 = 924.
				return m_r782227k = sectionsFromTriplet<Mixed1>(m_r782227k, data, R782227K, Mixed1.create);
			}
		}
		List<Mixed1> m_r782228k = null;
		public List<Mixed1> r782228k
		{
			get
			{
				return m_r782228k = sectionsFromTriplet<Mixed1>(m_r782228k, data, R782228K, Mixed1.create);
			}
		}
		List<Mixed1> m_r782231k = null;
		public List<Mixed1> r782231k
		{
			get
			{
				return m_r782231k = sectionsFromTriplet<Mixed1>(m_r782231k, data, R782231K, Mixed1.create);
			}
		}
		List<Mixed1> m_r782241k = null;
		public List<Mixed1> r782241k
		{
			get
			{
				return m_r782241k = sectionsFromTriplet<Mixed1>(m_r782241k, data, R782241K, Mixed1.create);
			}
		}
		/// <summary>
		/// A single 20-byte field, decoded whole instead of as a list like the 200-byte areas
		/// before it.
		/// </summary>
		public Mixed1 r782226k
		{
			get
			{
				return Mixed1.create(data, Field._R782226K.offset, Field._R782226K.length);
			}
		}
		public Mixed1 r782239k
		{
			get
			{
				return Mixed1.create(data, Field._R782239K.offset, Field._R782239K.length);
			}
		}
		public Mixed1 r782245kK
		{
			get
			{
				return Mixed1.create(data, Field._R782245K.offset, Field._R782245K.length);
			}
		}
		/// <summary>
		/// Entry length is the Field length divided by the count, here 360 / 9 = 40. The Field
		/// length must stay a multiple of the count, because integer division drops any remainder.
		/// </summary>
		private static readonly Triplet R782CSAK = new Triplet { offset = Field._R782CSAK.offset, length = Field._R782CSAK.length / 9, count = 9 };
		/// <summary>
		/// 200 / 10 gives 20-byte entries. The next three descriptors differ only in their start
		/// offset.
		/// </summary>
		private static readonly Triplet R782227K = new Triplet { offset = Field._R782227K.offset, length = Field._R782227K.length / 10, count = 10 };
		private static readonly Triplet R782228K = new Triplet { offset = Field._R782228K.offset, length = Field._R782228K.length / 10, count = 10 };
		private static readonly Triplet R782231K = new Triplet { offset = Field._R782231K.offset, length = Field._R782231K.length / 10, count = 10 };
		private static readonly Triplet R782241K = new Triplet { offset = Field._R782241K.offset, length = Field._R782241K.length / 10, count = 10 };
		public Nullable<UInt32> r782pa
		{
			get
			{
				// Reads the four-byte unsigned value at offset 0. The literal must match
				// Field.r782pa, and every UInt32 getter below keeps the same rule for its own
				// offset.
				return ConvertUnsignedBinary4(this.data, 0);
			}
		}
		public Nullable<UInt32> r782ps
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 4);
			}
		}
		public Nullable<UInt32> r782epa
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 8);
			}
		}
		public Nullable<UInt32> r782eps
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 12);
			}
		}
		public Nullable<UInt32> r782ca
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 16);
			}
		}
		public Nullable<UInt32> r782cs
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 20);
			}
		}
		public Nullable<UInt32> r782eca
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 24);
			}
		}
		public Nullable<UInt32> r782ecs
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 28);
			}
		}
		public Nullable<Int32> r782flg
		{
			get
			{
				// Decoded with the one-byte converter but typed Int32. This value is the source
				// byte for r782rucd.
				return ConvertUnsignedBinary1(this.data, 32);
			}
		}
		public Nullable<Boolean> r782rucd
		{
			get
			{
				// A null flag byte gives a null result; otherwise the decoded byte and mask 128
				// (binary 10000000, the top bit of a byte) go to ConvertFlag. The mask equals
				// R782RUCD, but the literal is written here, so both must change together.
				if (this.r782flg == null)
					return null;
				else
					return ConvertFlag(this.data, this.r782flg.Value, 128);
			}
		}
		public Nullable<UInt32> r782mla
		{
			get
			{
				// Resumes the four-byte values after the unmapped gap that follows the flag byte.
				return ConvertUnsignedBinary4(this.data, 40);
			}
		}
		public Nullable<UInt32> r782mls
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 44);
			}
		}
		public Nullable<UInt32> r782emla
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 48);
			}
		}
		public Nullable<UInt32> r782emls
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 52);
			}
		}
		public Nullable<UInt32> r782fla
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 56);
			}
		}
		public Nullable<UInt32> r782fls
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 60);
			}
		}
		public Nullable<UInt32> r782efla
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 64);
			}
		}
		public Nullable<UInt32> r782efls
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 68);
			}
		}
		public Nullable<UInt32> r782pla
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 72);
			}
		}
		public Nullable<UInt32> r782pls
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 76);
			}
		}
		public Nullable<UInt32> r782elpa
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 80);
			}
		}
		public Nullable<UInt32> r782elps
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 84);
			}
		}
		public Nullable<UInt32> r782sa
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 88);
			}
		}
		public Nullable<UInt32> r782ss
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 92);
			}
		}
		public Nullable<UInt32> r782esa
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 96);
			}
		}
		public Nullable<UInt32> r782ess
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 100);
			}
		}
		public Nullable<UInt32> r782na
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 104);
			}
		}
		public Nullable<UInt32> r782ns
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 108);
			}
		}
		public Nullable<UInt32> r782ena
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 112);
			}
		}
		public Nullable<UInt32> r782ens
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 116);
			}
		}
		public Nullable<UInt32> r782nl
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 120);
			}
		}
		public Nullable<UInt32> r782enl
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 124);
			}
		}
		public Nullable<UInt32> r782lpai
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 128);
			}
		}
		public Nullable<UInt32> r782elpi
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 132);
			}
		}
		public Nullable<UInt32> r782mr
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 136);
			}
		}
		public Nullable<UInt32> r782emr
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 140);
			}
		}
		public Byte[] _R782SQAU
		{
			get
			{
				// Gives the same 40 bytes at 144 that r782sqau wraps in a Mixed1, here as a byte
				// array from ConvertData. The offsets and lengths in these raw getters are
				// literals that must match Field.
				return ConvertData(this.data, 144, 40);
			}
		}
		public Byte[] _R782CSAU
		{
			get
			{
				return ConvertData(this.data, 184, 40);
			}
		}
		public Byte[] _R782CSAK
		{
			get
			{
				// All 360 bytes behind r782csak in one array, not split into the nine entries.
				return ConvertData(this.data, 224, 360);
			}
		}
		public Byte[] _R782CSAF
		{
			get
			{
				return ConvertData(this.data, 584, 40);
			}
		}
		public Byte[] _R782CSLF
		{
			get
			{
				return ConvertData(this.data, 624, 40);
			}
		}
		public Byte[] _R782CSAL
		{
			get
			{
				return ConvertData(this.data, 664, 40);
			}
		}
		public Byte[] _R782SQAF
		{
			get
			{
				return ConvertData(this.data, 704, 40);
			}
		}
		public Byte[] _R782SQLF
		{
			get
			{
				return ConvertData(this.data, 744, 40);
			}
		}
		public Byte[] _R782SQAL
		{
			get
			{
				return ConvertData(this.data, 784, 40);
			}
		}
		public Byte[] _R782SQEX
		{
			get
			{
				return ConvertData(this.data, 824, 40);
			}
		}
		public Byte[] _R782227K
		{
			get
			{
				// Raw counterpart of r782227k: the whole 200 bytes, not divided into its ten
				// 20-byte entries.
				return ConvertData(this.data, 864, 200);
			}
		}
		public Byte[] _R782228K
		{
			get
			{
				return ConvertData(this.data, 1064, 200);
			}
		}
		public Byte[] _R782231K
		{
			get
			{
				return ConvertData(this.data, 1264, 200);
			}
		}
		public Byte[] _R782241K
		{
			get
			{
				return ConvertData(this.data, 1464, 200);
			}
		}
		public Byte[] _R782226K
		{
			get
			{
				// Same 20 bytes that r782226k decodes as a Mixed1.
				return ConvertData(this.data, 1664, 20);
			}
		}
		public Byte[] _R782239K
		{
			get
			{
				return ConvertData(this.data, 1684, 20);
			}
		}
		public Byte[] _R782245K
		{
			get
			{
				return ConvertData(this.data, 1704, 20);
			}
		}
		public Nullable<UInt32> r782ruca
		{
			get
			{
				// First of the last four scalar fields at 1724–1739. The section layout ends after
				// the field at 1736, at 1740.
				return ConvertUnsignedBinary4(this.data, 1724);
			}
		}
		public Nullable<UInt32> r782rucs
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 1728);
			}
		}
		public Nullable<UInt32> r782eruca
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 1732);
			}
		}
		public Nullable<UInt32> r782erucs
		{
			get
			{
				return ConvertUnsignedBinary4(this.data, 1736);
			}
		}
		/// <summary>
		/// Equals the mask r782rucd passes to ConvertFlag, so the r782flg byte can be tested
		/// against it directly. For example, 0x80 and 0xC1 have the bit set and 0x7F does not.
		/// </summary>
		public const UInt32 R782RUCD = 128;

		/// <summary>
		/// The only way for outside code to get an instance. It adds no checks of its own and
		/// returns a new object on each call.
		/// </summary>
		public static VirtualStorageCommonStorageDataSection create(Byte[] Data, Int32 offset, Int32 length)
		{
			return new VirtualStorageCommonStorageDataSection(Data, offset, length);
		}
	}
}
