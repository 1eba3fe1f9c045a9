/*
 * Decodes the fixed header of one binary record, held in the inherited data array, into typed
 * nullable values: lengths, a flag byte with seven named bits, a time and a date, two
 * four-character EBCDIC identifiers, a subtype number and a run of offset/length/number triples.
 * Callers build an instance only through the static create methods and then read properties.
 * Nothing is cached, so each getter calls its conversion helper again on every read. From byte 36
 * on, the layout depends on the subtype read at offset 22: every subtype group starts at 36 and
 * reuses the same bytes, and a getter returns a value only when the subtype matches its group,
 * otherwise null. The nested Field table records the same offsets and widths that the getters
 * repeat as literals.
 */
using System;
using System.Numerics;
using NodaTime;
using NodaTime.Text;
using com.lornelor.common;

namespace com.lornelor.smf.smf74
{
	
	/// <summary>
	/// Derives from SmfData, which supplies the data array and every conversion helper called here.
	/// No instance state is added, so a Header is only a set of typed readings over those bytes.
	/// </summary>
	public class Header : SmfData
	{
		/// <summary>
		/// Offset and byte-width pairs, each naming a property of the same name. The getters use
		/// their own literal offsets rather than these entries, so changing an offset here alone
		/// leaves the getter reading the old position; edit both together. Entries from offset 36
		/// overlap across subtypes: smf74dcs, smf742co, smf743po, smf744fo and the other groups all
		/// start at 36, and only the subtype value decides which reading is meant.
		/// </summary>
		internal static class Field
		{
			/// <summary>
			/// Bytes 0 to 5 apply to every record whatever its subtype: two two-byte values, then
			/// the flag byte and a one-byte value.
			/// </summary>
			public static FieldInfo smf74len = new FieldInfo(0, 2);
			public static FieldInfo smf74seg = new FieldInfo(2, 2);
			public static FieldInfo smf74flg = new FieldInfo(4, 1);
			public static FieldInfo smf74rty = new FieldInfo(5, 1);
			/// <summary>
			/// The time and the date each take four bytes, at 6 and 10; the two identifiers at 14
			/// and 18 take four bytes each.
			/// </summary>
			public static FieldInfo smf74tme = new FieldInfo(6, 4);
			public static FieldInfo smf74dte = new FieldInfo(10, 4);
			public static FieldInfo smf74sid = new FieldInfo(14, 4);
			public static FieldInfo smf74ssi = new FieldInfo(18, 4);
			/// <summary>
			/// The two-byte value at 22 is the subtype that selects which of the groups below
			/// applies.
			/// </summary>
			public static FieldInfo smf74sty = new FieldInfo(22, 2);
			public static FieldInfo smf74trn = new FieldInfo(24, 2);
			/// <summary>
			/// No entry covers bytes 26 and 27. The entry at 28 begins a triple shared by all
			/// subtypes: a four-byte value followed by two two-byte values at 32 and 34.
			/// </summary>
			public static FieldInfo smf74prs = new FieldInfo(28, 4);
			public static FieldInfo smf74prl = new FieldInfo(32, 2);
			public static FieldInfo smf74prn = new FieldInfo(34, 2);
			/// <summary>
			/// Subtype 1 group: two triples, at 36 and 44. In every group a triple is a four-byte
			/// entry followed by two two-byte entries ending in l and n, so triple k (counting from
			/// 0) starts at 36 + 8k.
			/// </summary>
			public static FieldInfo smf74dcs = new FieldInfo(36, 4);
			public static FieldInfo smf74dcl = new FieldInfo(40, 2);
			public static FieldInfo smf74dcn = new FieldInfo(42, 2);
			public static FieldInfo smf74dds = new FieldInfo(44, 4);
			public static FieldInfo smf74ddl = new FieldInfo(48, 2);
			public static FieldInfo smf74ddn = new FieldInfo(50, 2);
			/// <summary>
			/// Subtype 2 group: four triples covering bytes 36 to 67.
			/// </summary>
			public static FieldInfo smf742co = new FieldInfo(36, 4);
			public static FieldInfo smf742cl = new FieldInfo(40, 2);
			public static FieldInfo smf742cn = new FieldInfo(42, 2);
			public static FieldInfo smf742so = new FieldInfo(44, 4);
			public static FieldInfo smf742sl = new FieldInfo(48, 2);
			public static FieldInfo smf742sn = new FieldInfo(50, 2);
			public static FieldInfo smf742po = new FieldInfo(52, 4);
			public static FieldInfo smf742pl = new FieldInfo(56, 2);
			public static FieldInfo smf742pn = new FieldInfo(58, 2);
			public static FieldInfo smf742mo = new FieldInfo(60, 4);
			public static FieldInfo smf742ml = new FieldInfo(64, 2);
			public static FieldInfo smf742mn = new FieldInfo(66, 2);
			/// <summary>
			/// Subtype 3 group: a single triple covering bytes 36 to 43.
			/// </summary>
			public static FieldInfo smf743po = new FieldInfo(36, 4);
			public static FieldInfo smf743pl = new FieldInfo(40, 2);
			public static FieldInfo smf743pn = new FieldInfo(42, 2);
			/// <summary>
			/// Subtype 4 group, the longest: eleven triples from 36 up to byte 123, so a subtype 4
			/// header needs at least 124 bytes for its last entry to fall inside the record.
			/// </summary>
			public static FieldInfo smf744fo = new FieldInfo(36, 4);
			public static FieldInfo smf744fl = new FieldInfo(40, 2);
			public static FieldInfo smf744fn = new FieldInfo(42, 2);
			public static FieldInfo smf744xo = new FieldInfo(44, 4);
			public static FieldInfo smf744xl = new FieldInfo(48, 2);
			public static FieldInfo smf744xn = new FieldInfo(50, 2);
			public static FieldInfo smf744go = new FieldInfo(52, 4);
			public static FieldInfo smf744gl = new FieldInfo(56, 2);
			public static FieldInfo smf744gn = new FieldInfo(58, 2);
			public static FieldInfo smf744qo = new FieldInfo(60, 4);
			public static FieldInfo smf744ql = new FieldInfo(64, 2);
			public static FieldInfo smf744qn = new FieldInfo(66, 2);
			public static FieldInfo smf744so = new FieldInfo(68, 4);
			public static FieldInfo smf744sl = new FieldInfo(72, 2);
			public static FieldInfo smf744sn = new FieldInfo(74, 2);
			public static FieldInfo smf744po = new FieldInfo(76, 4);
			public static FieldInfo smf744pl = new FieldInfo(80, 2);
			public static FieldInfo smf744pn = new FieldInfo(82, 2);
			public static FieldInfo smf744co = new FieldInfo(84, 4);
			public static FieldInfo smf744cl = new FieldInfo(88, 2);
			public static FieldInfo smf744cn = new FieldInfo(90, 2);
			/// <summary>
			/// Worked position: smf744ro is the eighth triple of subtype 4, so it starts at 36 + 7
			/// × 8 = 92, with its l and n entries at 96 and 98.
			/// </summary>
			public static FieldInfo smf744ro = new FieldInfo(92, 4);
			public static FieldInfo smf744rl = new FieldInfo(96, 2);
			public static FieldInfo smf744rn = new FieldInfo(98, 2);
			public static FieldInfo smf744ho = new FieldInfo(100, 4);
			public static FieldInfo smf744hl = new FieldInfo(104, 2);
			public static FieldInfo smf744hn = new FieldInfo(106, 2);
			public static FieldInfo smf744mo = new FieldInfo(108, 4);
			public static FieldInfo smf744ml = new FieldInfo(112, 2);
			public static FieldInfo smf744mn = new FieldInfo(114, 2);
			public static FieldInfo smf744ao = new FieldInfo(116, 4);
			public static FieldInfo smf744al = new FieldInfo(120, 2);
			public static FieldInfo smf744an = new FieldInfo(122, 2);
			/// <summary>
			/// Subtype 5 group: five triples covering bytes 36 to 75. The fifth triple uses the
			/// digit 1 in place of a letter in its names.
			/// </summary>
			public static FieldInfo smf745co = new FieldInfo(36, 4);
			public static FieldInfo smf745cl = new FieldInfo(40, 2);
			public static FieldInfo smf745cn = new FieldInfo(42, 2);
			public static FieldInfo smf745do = new FieldInfo(44, 4);
			public static FieldInfo smf745dl = new FieldInfo(48, 2);
			public static FieldInfo smf745dn = new FieldInfo(50, 2);
			public static FieldInfo smf745xo = new FieldInfo(52, 4);
			public static FieldInfo smf745xl = new FieldInfo(56, 2);
			public static FieldInfo smf745xn = new FieldInfo(58, 2);
			public static FieldInfo smf745so = new FieldInfo(60, 4);
			public static FieldInfo smf745sl = new FieldInfo(64, 2);
			public static FieldInfo smf745sn = new FieldInfo(66, 2);
			public static FieldInfo smf7451o = new FieldInfo(68, 4);
			public static FieldInfo smf7451l = new FieldInfo(72, 2);
			public static FieldInfo smf7451n = new FieldInfo(74, 2);
			/// <summary>
			/// Subtype 6 group: three triples covering bytes 36 to 59.
			/// </summary>
			public static FieldInfo smf746do = new FieldInfo(36, 4);
			public static FieldInfo smf746dl = new FieldInfo(40, 2);
			public static FieldInfo smf746dn = new FieldInfo(42, 2);
			public static FieldInfo smf746bo = new FieldInfo(44, 4);
			public static FieldInfo smf746bl = new FieldInfo(48, 2);
			public static FieldInfo smf746bn = new FieldInfo(50, 2);
			public static FieldInfo smf746fo = new FieldInfo(52, 4);
			public static FieldInfo smf746fl = new FieldInfo(56, 2);
			public static FieldInfo smf746fn = new FieldInfo(58, 2);
			/// <summary>
			/// Subtype 7 group: four triples covering bytes 36 to 67, the same span as subtype 2.
			/// </summary>
			public static FieldInfo smf747go = new FieldInfo(36, 4);
			public static FieldInfo smf747gl = new FieldInfo(40, 2);
			public static FieldInfo smf747gn = new FieldInfo(42, 2);
			public static FieldInfo smf747so = new FieldInfo(44, 4);
			public static FieldInfo smf747sl = new FieldInfo(48, 2);
			public static FieldInfo smf747sn = new FieldInfo(50, 2);
			public static FieldInfo smf747po = new FieldInfo(52, 4);
			public static FieldInfo smf747pl = new FieldInfo(56, 2);
			public static FieldInfo smf747pn = new FieldInfo(58, 2);
			public static FieldInfo smf747co = new FieldInfo(60, 4);
			public static FieldInfo smf747cl = new FieldInfo(64, 2);
			public static FieldInfo smf747cn = new FieldInfo(66, 2);
			/// <summary>
			/// Subtype 8 group: six triples covering bytes 36 to 83.
			/// </summary>
			public static FieldInfo smf748co = new FieldInfo(36, 4);
			public static FieldInfo smf748cl = new FieldInfo(40, 2);
			public static FieldInfo smf748cn = new FieldInfo(42, 2);
			public static FieldInfo smf748lo = new FieldInfo(44, 4);
			public static FieldInfo smf748ll = new FieldInfo(48, 2);
			public static FieldInfo smf748ln = new FieldInfo(50, 2);
			public static FieldInfo smf748xo = new FieldInfo(52, 4);
			public static FieldInfo smf748xl = new FieldInfo(56, 2);
			public static FieldInfo smf748xn = new FieldInfo(58, 2);
			public static FieldInfo smf748ro = new FieldInfo(60, 4);
			public static FieldInfo smf748rl = new FieldInfo(64, 2);
			public static FieldInfo smf748rn = new FieldInfo(66, 2);
			public static FieldInfo smf748ao = new FieldInfo(68, 4);
			public static FieldInfo smf748al = new FieldInfo(72, 2);
			public static FieldInfo smf748an = new FieldInfo(74, 2);
			public static FieldInfo smf748so = new FieldInfo(76, 4);
			public static FieldInfo smf748sl = new FieldInfo(80, 2);
			public static FieldInfo smf748sn = new FieldInfo(82, 2);
			/// <summary>
			/// Subtype 9 group: six triples covering bytes 36 to 83. Like subtype 5, one triple is
			/// named with the digit 1.
			/// </summary>
			public static FieldInfo smf749po = new FieldInfo(36, 4);
			public static FieldInfo smf749pl = new FieldInfo(40, 2);
			public static FieldInfo smf749pn = new FieldInfo(42, 2);
			public static FieldInfo smf749do = new FieldInfo(44, 4);
			public static FieldInfo smf749dl = new FieldInfo(48, 2);
			public static FieldInfo smf749dn = new FieldInfo(50, 2);
			public static FieldInfo smf749fo = new FieldInfo(52, 4);
			public static FieldInfo smf749fl = new FieldInfo(56, 2);
			public static FieldInfo smf749fn = new FieldInfo(58, 2);
			public static FieldInfo smf7491o = new FieldInfo(60, 4);
			public static FieldInfo smf7491l = new FieldInfo(64, 2);
			public static FieldInfo smf7491n = new FieldInfo(66, 2);
			public static FieldInfo smf749so = new FieldInfo(68, 4);
			public static FieldInfo smf749sl = new FieldInfo(72, 2);
			public static FieldInfo smf749sn = new FieldInfo(74, 2);
			public static FieldInfo smf749ro = new FieldInfo(76, 4);
			public static FieldInfo smf749rl = new FieldInfo(80, 2);
			public static FieldInfo smf749rn = new FieldInfo(82, 2);
			/// <summary>
			/// Subtype 10 group: two triples covering bytes 36 to 51, the same span as subtype 1.
			/// </summary>
			public static FieldInfo smf7410do = new FieldInfo(36, 4);
			public static FieldInfo smf7410dl = new FieldInfo(40, 2);
			public static FieldInfo smf7410dn = new FieldInfo(42, 2);
			public static FieldInfo smf7410co = new FieldInfo(44, 4);
			public static FieldInfo smf7410cl = new FieldInfo(48, 2);
			public static FieldInfo smf7410cn = new FieldInfo(50, 2);
		}

		// Flags
		public const UInt32 SMF74RRF = 0x80;
		/// <summary>
		/// The seven masks are distinct single bits of the flag byte at offset 4. For example, a
		/// flag byte of 0x90 overlaps only 0x80 (SMF74RRF) and 0x10 (SMF74V4).
		/// </summary>
		public const UInt32 SMF74SUT = 0x40;
		public const UInt32 SMF74V4 = 0x10;
		public const UInt32 SMF74ESA = 0x08;
		public const UInt32 SMF74VXA = 0x04;
		public const UInt32 SMF74OS = 0x02;
		public const UInt32 SMF74BFY = 0x01;

		/// <summary>
		/// Private, because no access modifier is given, so code outside the class must go through
		/// create. It passes the buffer, offset and length straight to SmfData. The getters index
		/// data from 0, so how the offset is applied is settled in SmfData.
		/// </summary>
		Header( byte[] Data, int offset, int length) : base(Data, offset, length)
		{ }

		/// <summary>
		/// Whole-buffer form, reached through the one-argument create.
		/// </summary>
		Header( byte[] Data) : base(Data)
		{ }

		/// <summary>
		/// Unsigned two-byte reads at 0 and 2, followed by a one-byte read at 4 for the flag byte.
		/// </summary>
		public int? smf74len { get { return ConvertUnsignedBinary2(data, 0); } }
		public int? smf74seg { get { return ConvertUnsignedBinary2(data, 2); } }
		/// <summary>
		/// Each flag getter below reads smf74flg twice, once for the null test and once for Value,
		/// so one flag lookup converts the flag byte twice.
		/// </summary>
		public int? smf74flg { get { return ConvertUnsignedBinary1(data, 4); } }

		/// <summary>
		/// Each flag is null when the flag byte itself reads as null. Mask 0x20 has neither a constant nor a getter.
		/// </summary>
		public bool? smf74rrf { get { return smf74flg == null ? (bool?)null : ConvertFlag(data, smf74flg.Value,SMF74RRF); } }
		/// <summary>
		/// The flag getters differ only in the mask they pass. ConvertFlag receives data, the flag
		/// byte's value and the mask, so adding a bit takes a new constant and a copy of one of
		/// these lines with that mask.
		/// </summary>
		public bool? smf74sut { get { return smf74flg == null ? (bool?)null : ConvertFlag(data, smf74flg.Value,SMF74SUT); } }
		public bool? smf74v4 { get { return smf74flg == null ? (bool?)null : ConvertFlag(data, smf74flg.Value,SMF74V4); } }
		public bool? smf74esa { get { return smf74flg == null ? (bool?)null : ConvertFlag(data, smf74flg.Value,SMF74ESA); } }
		public bool? smf74vxa { get { return smf74flg == null ? (bool?)null : ConvertFlag(data, smf74flg.Value,SMF74VXA); } }
		public bool? smf74os { get { return smf74flg == null ? (bool?)null : ConvertFlag(data, smf74flg.Value,SMF74OS); } }
		public bool? smf74bfy { get { return smf74flg == null ? (bool?)null : ConvertFlag(data, smf74flg.Value,SMF74BFY); } }

		/// <summary>
		/// One-byte unsigned value at offset 5.
		/// </summary>
		public int? smf74rty { get { return ConvertUnsignedBinary1(data, 5); } }
		/// <summary>
		/// Binary4x100STime turns the four bytes at 6 into a LocalTime. smf74tmeRawValue reads the
		/// same four bytes as an unsigned number, so callers can see the stored value behind the
		/// decoded time.
		/// </summary>
		public LocalTime? smf74tme { get { return Binary4x100STime(data, 6); } }
		public uint? smf74tmeRawValue { get { return ConvertUnsignedBinary4(data, 6); } }
		/// <summary>
		/// SMFDate and ConvertPacked4 both read the four bytes at 10: the first yields a LocalDate,
		/// the second the stored value as an int?.
		/// </summary>
		public LocalDate? smf74dte { get { return SMFDate(data, 10); } }
		public int? smf74dteRawValue { get { return ConvertPacked4(data, (10)); } }
		/// <summary>
		/// Four EBCDIC bytes each, at 14 and 18, converted to strings. The width 4 here must match
		/// Field.smf74sid and Field.smf74ssi.
		/// </summary>
		public String smf74sid { get { return ConvertEbcdic(data, 14, 4); } }
		public String smf74ssi { get { return ConvertEbcdic(data, 18, 4); } }
		/// <summary>
		/// The subtype number that every gated getter below compares against. If this read yields
		/// null, every comparison such as smf74sty == 1 is false under lifted int? equality, so all
		/// gated getters return null.
		/// </summary>
		public int? smf74sty { get { return ConvertUnsignedBinary2(data, 22); } }
		/// <summary>
		/// Unsigned two-byte value at 24. Bytes 26 and 27 are skipped before the next read at 28.
		/// </summary>
		public int? smf74trn { get { return ConvertUnsignedBinary2(data, 24); } }
		/// <summary>
		/// The triple at 28, 32 and 34 is read for every subtype. It has the same shape as each
		/// subtype triple below: a signed four-byte value, then two unsigned two-byte values.
		/// </summary>
		public int? smf74prs { get { return ConvertSignedBinary4(data, 28); } }
		public int? smf74prl { get { return ConvertUnsignedBinary2(data, 32); } }
		public int? smf74prn { get { return ConvertUnsignedBinary2(data, 34); } }
		/// <summary>
		/// Subtype-gated reads start here. Each getter calls smf74sty again, so reading a whole
		/// group converts the subtype bytes once per property. In every triple the four-byte member
		/// is read signed and the other two unsigned.
		/// </summary>
		public int? smf74dcs { get { return smf74sty == 1 ? ConvertSignedBinary4(data, 36) : (int?)null; } }
		public int? smf74dcl { get { return smf74sty == 1 ? ConvertUnsignedBinary2(data, 40) : (int?)null; } }
		public int? smf74dcn { get { return smf74sty == 1 ? ConvertUnsignedBinary2(data, 42) : (int?)null; } }
		public int? smf74dds { get { return smf74sty == 1 ? ConvertSignedBinary4(data, 44) : (int?)null; } }
		public int? smf74ddl { get { return smf74sty == 1 ? ConvertUnsignedBinary2(data, 48) : (int?)null; } }
		public int? smf74ddn { get { return smf74sty == 1 ? ConvertUnsignedBinary2(data, 50) : (int?)null; } }
		/// <summary>
		/// For a subtype 2 record, these getters and the subtype 1 getters cover identical bytes 36
		/// to 51, and only the gate tells them apart. For example, smf74dcs returns null for such a
		/// record even though byte 36 holds data.
		/// </summary>
		public int? smf742co { get { return smf74sty == 2 ? ConvertSignedBinary4(data, 36) : (int?)null; } }
		public int? smf742cl { get { return smf74sty == 2 ? ConvertUnsignedBinary2(data, 40) : (int?)null; } }
		public int? smf742cn { get { return smf74sty == 2 ? ConvertUnsignedBinary2(data, 42) : (int?)null; } }
		public int? smf742so { get { return smf74sty == 2 ? ConvertSignedBinary4(data, 44) : (int?)null; } }
		public int? smf742sl { get { return smf74sty == 2 ? ConvertUnsignedBinary2(data, 48) : (int?)null; } }
		public int? smf742sn { get { return smf74sty == 2 ? ConvertUnsignedBinary2(data, 50) : (int?)null; } }
		public int? smf742po { get { return smf74sty == 2 ? ConvertSignedBinary4(data, 52) : (int?)null; } }
		public int? smf742pl { get { return smf74sty == 2 ? ConvertUnsignedBinary2(data, 56) : (int?)null; } }
		public int? smf742pn { get { return smf74sty == 2 ? ConvertUnsignedBinary2(data, 58) : (int?)null; } }
		public int? smf742mo { get { return smf74sty == 2 ? ConvertSignedBinary4(data, 60) : (int?)null; } }
		public int? smf742ml { get { return smf74sty == 2 ? ConvertUnsignedBinary2(data, 64) : (int?)null; } }
		public int? smf742mn { get { return smf74sty == 2 ? ConvertUnsignedBinary2(data, 66) : (int?)null; } }
		/// <summary>
		/// Subtype 3 has a single triple, and nothing past byte 43 is read for it.
		/// </summary>
		public int? smf743po { get { return smf74sty == 3 ? ConvertSignedBinary4(data, 36) : (int?)null; } }
		public int? smf743pl { get { return smf74sty == 3 ? ConvertUnsignedBinary2(data, 40) : (int?)null; } }
		public int? smf743pn { get { return smf74sty == 3 ? ConvertUnsignedBinary2(data, 42) : (int?)null; } }
		/// <summary>
		/// Subtype 4 reaches offset 122, the farthest read anywhere in this class. Each further
		/// triple in the group adds 8 to the offset.
		/// </summary>
		public int? smf744fo { get { return smf74sty == 4 ? ConvertSignedBinary4(data, 36) : (int?)null; } }
		public int? smf744fl { get { return smf74sty == 4 ? ConvertUnsignedBinary2(data, 40) : (int?)null; } }
		public int? smf744fn { get { return smf74sty == 4 ? ConvertUnsignedBinary2(data, 42) : (int?)null; } }
		public int? smf744xo { get { return smf74sty == 4 ? ConvertSignedBinary4(data, 44) : (int?)null; } }
		public int? smf744xl { get { return smf74sty == 4 ? ConvertUnsignedBinary2(data, 48) : (int?)null; } }
		public int? smf744xn { get { return smf74sty == 4 ? ConvertUnsignedBinary2(data, 50) : (int?)null; } }
		public int? smf744go { get { return smf74sty == 4 ? ConvertSignedBinary4(data, 52) : (int?)null; } }
		public int? smf744gl { get { return smf74sty == 4 ? ConvertUnsignedBinary2(data, 56) : (int?)null; } }
		public int? smf744gn { get { return smf74sty == 4 ? ConvertUnsignedBinary2(data, 58) : (int?)null; } }
		public int? smf744qo { get { return smf74sty == 4 ? ConvertSignedBinary4(data, 60) : (int?)null; } }
		public int? smf744ql { get { return smf74sty == 4 ? ConvertUnsignedBinary2(data, 64) : (int?)null; } }
		public int? smf744qn { get { return smf74sty == 4 ? ConvertUnsignedBinary2(data, 66) : (int?)null; } }
		public int? smf744so { get { return smf74sty == 4 ? ConvertSignedBinary4(data, 68) : (int?)null; } }
		public int? smf744sl { get { return smf74sty == 4 ? ConvertUnsignedBinary2(data, 72) : (int?)null; } }
		public int? smf744sn { get { return smf74sty == 4 ? ConvertUnsignedBinary2(data, 74) : (int?)null; } }
		public int? smf744po { get { return smf74sty == 4 ? ConvertSignedBinary4(data, 76) : (int?)null; } }
		public int? smf744pl { get { return smf74sty == 4 ? ConvertUnsignedBinary2(data, 80) : (int?)null; } }
		public int? smf744pn { get { return smf74sty == 4 ? ConvertUnsignedBinary2(data, 82) : (int?)null; } }
		public int? smf744co { get { return smf74sty == 4 ? ConvertSignedBinary4(data, 84) : (int?)null; } }
		public int? smf744cl { get { return smf74sty == 4 ? ConvertUnsignedBinary2(data, 88) : (int?)null; } }
		public int? smf744cn { get { return smf74sty == 4 ? ConvertUnsignedBinary2(data, 90) : (int?)null; } }
		/// <summary>
		/// For a subtype 4 record, smf744ro reads a signed four-byte value at 92. For any other
		/// subtype it returns null without calling ConvertSignedBinary4.
		/// </summary>
		public int? smf744ro { get { return smf74sty == 4 ? ConvertSignedBinary4(data, 92) : (int?)null; } }
		public int? smf744rl { get { return smf74sty == 4 ? ConvertUnsignedBinary2(data, 96) : (int?)null; } }
		public int? smf744rn { get { return smf74sty == 4 ? ConvertUnsignedBinary2(data, 98) : (int?)null; } }
		public int? smf744ho { get { return smf74sty == 4 ? ConvertSignedBinary4(data, 100) : (int?)null; } }
		public int? smf744hl { get { return smf74sty == 4 ? ConvertUnsignedBinary2(data, 104) : (int?)null; } }
		public int? smf744hn { get { return smf74sty == 4 ? ConvertUnsignedBinary2(data, 106) : (int?)null; } }
		public int? smf744mo { get { return smf74sty == 4 ? ConvertSignedBinary4(data, 108) : (int?)null; } }
		public int? smf744ml { get { return smf74sty == 4 ? ConvertUnsignedBinary2(data, 112) : (int?)null; } }
		public int? smf744mn { get { return smf74sty == 4 ? ConvertUnsignedBinary2(data, 114) : (int?)null; } }
		public int? smf744ao { get { return smf74sty == 4 ? ConvertSignedBinary4(data, 116) : (int?)null; } }
		public int? smf744al { get { return smf74sty == 4 ? ConvertUnsignedBinary2(data, 120) : (int?)null; } }
		public int? smf744an { get { return smf74sty == 4 ? ConvertUnsignedBinary2(data, 122) : (int?)null; } }
		/// <summary>
		/// Subtype 5's fifth triple, at 68, is named with the digit 1 and occupies the same bytes
		/// as subtype 4's so triple.
		/// </summary>
		public int? smf745co { get { return smf74sty == 5 ? ConvertSignedBinary4(data, 36) : (int?)null; } }
		public int? smf745cl { get { return smf74sty == 5 ? ConvertUnsignedBinary2(data, 40) : (int?)null; } }
		public int? smf745cn { get { return smf74sty == 5 ? ConvertUnsignedBinary2(data, 42) : (int?)null; } }
		public int? smf745do { get { return smf74sty == 5 ? ConvertSignedBinary4(data, 44) : (int?)null; } }
		public int? smf745dl { get { return smf74sty == 5 ? ConvertUnsignedBinary2(data, 48) : (int?)null; } }
		public int? smf745dn { get { return smf74sty == 5 ? ConvertUnsignedBinary2(data, 50) : (int?)null; } }
		public int? smf745xo { get { return smf74sty == 5 ? ConvertSignedBinary4(data, 52) : (int?)null; } }
		public int? smf745xl { get { return smf74sty == 5 ? ConvertUnsignedBinary2(data, 56) : (int?)null; } }
		public int? smf745xn { get { return smf74sty == 5 ? ConvertUnsignedBinary2(data, 58) : (int?)null; } }
		public int? smf745so { get { return smf74sty == 5 ? ConvertSignedBinary4(data, 60) : (int?)null; } }
		public int? smf745sl { get { return smf74sty == 5 ? ConvertUnsignedBinary2(data, 64) : (int?)null; } }
		public int? smf745sn { get { return smf74sty == 5 ? ConvertUnsignedBinary2(data, 66) : (int?)null; } }
		public int? smf7451o { get { return smf74sty == 5 ? ConvertSignedBinary4(data, 68) : (int?)null; } }
		public int? smf7451l { get { return smf74sty == 5 ? ConvertUnsignedBinary2(data, 72) : (int?)null; } }
		public int? smf7451n { get { return smf74sty == 5 ? ConvertUnsignedBinary2(data, 74) : (int?)null; } }
		/// <summary>
		/// Subtype 6 reads three triples, covering bytes 36 to 59.
		/// </summary>
		public int? smf746do { get { return smf74sty == 6 ? ConvertSignedBinary4(data, 36) : (int?)null; } }
		public int? smf746dl { get { return smf74sty == 6 ? ConvertUnsignedBinary2(data, 40) : (int?)null; } }
		public int? smf746dn { get { return smf74sty == 6 ? ConvertUnsignedBinary2(data, 42) : (int?)null; } }
		public int? smf746bo { get { return smf74sty == 6 ? ConvertSignedBinary4(data, 44) : (int?)null; } }
		public int? smf746bl { get { return smf74sty == 6 ? ConvertUnsignedBinary2(data, 48) : (int?)null; } }
		public int? smf746bn { get { return smf74sty == 6 ? ConvertUnsignedBinary2(data, 50) : (int?)null; } }
		public int? smf746fo { get { return smf74sty == 6 ? ConvertSignedBinary4(data, 52) : (int?)null; } }
		public int? smf746fl { get { return smf74sty == 6 ? ConvertUnsignedBinary2(data, 56) : (int?)null; } }
		public int? smf746fn { get { return smf74sty == 6 ? ConvertUnsignedBinary2(data, 58) : (int?)null; } }
		/// <summary>
		/// Subtype 7 reads four triples, covering bytes 36 to 67.
		/// </summary>
		public int? smf747go { get { return smf74sty == 7 ? ConvertSignedBinary4(data, 36) : (int?)null; } }
		public int? smf747gl { get { return smf74sty == 7 ? ConvertUnsignedBinary2(data, 40) : (int?)null; } }
		public int? smf747gn { get { return smf74sty == 7 ? ConvertUnsignedBinary2(data, 42) : (int?)null; } }
		public int? smf747so { get { return smf74sty == 7 ? ConvertSignedBinary4(data, 44) : (int?)null; } }
		public int? smf747sl { get { return smf74sty == 7 ? ConvertUnsignedBinary2(data, 48) : (int?)null; } }
		public int? smf747sn { get { return smf74sty == 7 ? ConvertUnsignedBinary2(data, 50) : (int?)null; } }
		public int? smf747po { get { return smf74sty == 7 ? ConvertSignedBinary4(data, 52) : (int?)null; } }
		public int? smf747pl { get { return smf74sty == 7 ? ConvertUnsignedBinary2(data, 56) : (int?)null; } }
		public int? smf747pn { get { return smf74sty == 7 ? ConvertUnsignedBinary2(data, 58) : (int?)null; } }
		public int? smf747co { get { return smf74sty == 7 ? ConvertSignedBinary4(data, 60) : (int?)null; } }
		public int? smf747cl { get { return smf74sty == 7 ? ConvertUnsignedBinary2(data, 64) : (int?)null; } }
		public int? smf747cn { get { return smf74sty == 7 ? ConvertUnsignedBinary2(data, 66) : (int?)null; } }
		/// <summary>
		/// Subtype 8 reads six triples, covering bytes 36 to 83.
		/// </summary>
		public int? smf748co { get { return smf74sty == 8 ? ConvertSignedBinary4(data, 36) : (int?)null; } }
		public int? smf748cl { get { return smf74sty == 8 ? ConvertUnsignedBinary2(data, 40) : (int?)null; } }
		public int? smf748cn { get { return smf74sty == 8 ? ConvertUnsignedBinary2(data, 42) : (int?)null; } }
		public int? smf748lo { get { return smf74sty == 8 ? ConvertSignedBinary4(data, 44) : (int?)null; } }
		public int? smf748ll { get { return smf74sty == 8 ? ConvertUnsignedBinary2(data, 48) : (int?)null; } }
		public int? smf748ln { get { return smf74sty == 8 ? ConvertUnsignedBinary2(data, 50) : (int?)null; } }
		public int? smf748xo { get { return smf74sty == 8 ? ConvertSignedBinary4(data, 52) : (int?)null; } }
		public int? smf748xl { get { return smf74sty == 8 ? ConvertUnsignedBinary2(data, 56) : (int?)null; } }
		public int? smf748xn { get { return smf74sty == 8 ? ConvertUnsignedBinary2(data, 58) : (int?)null; } }
		public int? smf748ro { get { return smf74sty == 8 ? ConvertSignedBinary4(data, 60) : (int?)null; } }
		public int? smf748rl { get { return smf74sty == 8 ? ConvertUnsignedBinary2(data, 64) : (int?)null; } }
		public int? smf748rn { get { return smf74sty == 8 ? ConvertUnsignedBinary2(data, 66) : (int?)null; } }
		public int? smf748ao { get { return smf74sty == 8 ? ConvertSignedBinary4(data, 68) : (int?)null; } }
		public int? smf748al { get { return smf74sty == 8 ? ConvertUnsignedBinary2(data, 72) : (int?)null; } }
		public int? smf748an { get { return smf74sty == 8 ? ConvertUnsignedBinary2(data, 74) : (int?)null; } }
		public int? smf748so { get { return smf74sty == 8 ? ConvertSignedBinary4(data, 76) : (int?)null; } }
		public int? smf748sl { get { return smf74sty == 8 ? ConvertUnsignedBinary2(data, 80) : (int?)null; } }
		public int? smf748sn { get { return smf74sty == 8 ? ConvertUnsignedBinary2(data, 82) : (int?)null; } }
		/// <summary>
		/// Subtype 9 reads six triples, covering bytes 36 to 83. Its triple named with the digit 1
		/// sits at 60, 64 and 66.
		/// </summary>
		public int? smf749po { get { return smf74sty == 9 ? ConvertSignedBinary4(data, 36) : (int?)null; } }
		public int? smf749pl { get { return smf74sty == 9 ? ConvertUnsignedBinary2(data, 40) : (int?)null; } }
		public int? smf749pn { get { return smf74sty == 9 ? ConvertUnsignedBinary2(data, 42) : (int?)null; } }
		public int? smf749do { get { return smf74sty == 9 ? ConvertSignedBinary4(data, 44) : (int?)null; } }
		public int? smf749dl { get { return smf74sty == 9 ? ConvertUnsignedBinary2(data, 48) : (int?)null; } }
		public int? smf749dn { get { return smf74sty == 9 ? ConvertUnsignedBinary2(data, 50) : (int?)null; } }
		public int? smf749fo { get { return smf74sty == 9 ? ConvertSignedBinary4(data, 52) : (int?)null; } }
		public int? smf749fl { get { return smf74sty == 9 ? ConvertUnsignedBinary2(data, 56) : (int?)null; } }
		public int? smf749fn { get { return smf74sty == 9 ? ConvertUnsignedBinary2(data, 58) : (int?)null; } }
		public int? smf7491o { get { return smf74sty == 9 ? ConvertSignedBinary4(data, 60) : (int?)null; } }
		public int? smf7491l { get { return smf74sty == 9 ? ConvertUnsignedBinary2(data, 64) : (int?)null; } }
		public int? smf7491n { get { return smf74sty == 9 ? ConvertUnsignedBinary2(data, 66) : (int?)null; } }
		public int? smf749so { get { return smf74sty == 9 ? ConvertSignedBinary4(data, 68) : (int?)null; } }
		public int? smf749sl { get { return smf74sty == 9 ? ConvertUnsignedBinary2(data, 72) : (int?)null; } }
		public int? smf749sn { get { return smf74sty == 9 ? ConvertUnsignedBinary2(data, 74) : (int?)null; } }
		public int? smf749ro { get { return smf74sty == 9 ? ConvertSignedBinary4(data, 76) : (int?)null; } }
		public int? smf749rl { get { return smf74sty == 9 ? ConvertUnsignedBinary2(data, 80) : (int?)null; } }
		public int? smf749rn { get { return smf74sty == 9 ? ConvertUnsignedBinary2(data, 82) : (int?)null; } }
		/// <summary>
		/// Subtype 10 reads two triples, covering bytes 36 to 51. For any subtype outside 1 to 10,
		/// every gated getter returns null, and only the properties reading below offset 36 can
		/// return values.
		/// </summary>
		public int? smf7410do { get { return smf74sty == 10 ? ConvertSignedBinary4(data, 36) : (int?)null; } }
		public int? smf7410dl { get { return smf74sty == 10 ? ConvertUnsignedBinary2(data, 40) : (int?)null; } }
		public int? smf7410dn { get { return smf74sty == 10 ? ConvertUnsignedBinary2(data, 42) : (int?)null; } }
		public int? smf7410co { get { return smf74sty == 10 ? ConvertSignedBinary4(data, 44) : (int?)null; } }
		public int? smf7410cl { get { return smf74sty == 10 ? ConvertUnsignedBinary2(data, 48) : (int?)null; } }
		public int? smf7410cn { get { return smf74sty == 10 ? ConvertUnsignedBinary2(data, 50) : (int?)null; } }

		/// <summary>
		/// The only way to build a Header from outside the class. Both overloads pass their
		/// arguments unchanged to the matching private constructor.
		/// </summary>
		public static Header create(byte[] Data, int offset,int length) { return new Header(Data, offset, length); }
		/// <summary>
		/// Whole-buffer overload, for callers whose array holds just this record.
		/// </summary>
		public static Header create(byte[] Data) { return new Header(Data); }

	}
}
