/*
 * Decodes a fixed-layout header block from a byte buffer, exposing one read-only property per
 * field, each reading a hard-coded byte offset through an MfData converter or
 * Triplet.get422Triplet. Instances come only from the two static create methods, which pass their
 * arguments to private constructors and on to the SmfData base. Every getter converts this.data
 * again on each access, and the class stores no decoded result. Much of the layout from byte 24
 * onward is a run of groups made of a signed 4-byte value followed by two unsigned 2-byte values,
 * each with a Triplet getter that reads from the group's start. The nested Field table repeats
 * every offset and width separately, so a layout change must be made in both places.
 */
using System;
using NodaTime;

using com.lornelor.common;

namespace com.lornelor.smf.smf30
{
	/// <summary>
	/// Properties return nullable value types or reference types, so callers must handle a missing
	/// value; when a converter yields null is decided in MfData, not here.
	/// </summary>
	public class Header : SmfData
	{
		/// <summary>
		/// Wraps the whole buffer; being private, it is reached only through create(Byte[]).
		/// </summary>
		private Header(Byte[] Data)
			: base(Data)
		{

		}

		/// <summary>
		/// Passes buffer, offset and length to SmfData unchanged; the getters below use offsets
		/// counted from 0, so how those map onto a slice of the buffer is settled by the base
		/// class.
		/// </summary>
		private Header(Byte[] Data, Int32 offset, Int32 length)
			: base(Data, offset, length)
		{

		}

		/// <summary>
		/// Bytes 0 to 5 hold four small fields: two 2-byte values at 0 and 2, then single bytes at
		/// 4 and 5, matching the Field entries (0,2), (2,2), (4,1) and (5,1).
		/// </summary>
		public Int32? smf30len
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 0);
			}
		}

		public Int32? smf30seg
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 2);
			}
		}

		/// <summary>
		/// The single byte at 4 is returned only as a number; unlike the flag byte at 218, it has
		/// no per-bit Boolean properties here.
		/// </summary>
		public Int32? smf30flg
		{
			get
			{
				return MfData.ConvertUnsignedBinary1(this.data, 4);
			}
		}

		public Int32? smf30rty
		{
			get
			{
				return MfData.ConvertUnsignedBinary1(this.data, 5);
			}
		}

		/// <summary>
		/// Converts the four bytes at 6 into a LocalTime; smf30tmeRawValue reads the same four
		/// bytes without that conversion, so the two must keep the same offset.
		/// </summary>
		public LocalTime? smf30tme
		{
			get
			{
				return MfData.Binary4x100STime(this.data, 6);
			}
		}

		/// <summary>
		/// Returns the bytes behind smf30tme undecoded, as an unsigned 32-bit number.
		/// </summary>
		public UInt32? smf30tmeRawValue
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(this.data, 6);
			}
		}

		/// <summary>
		/// Converts the four bytes at 10 into a LocalDate; smf30dteRawValue reads those same bytes
		/// through the packed converter, which is why it returns Int32? rather than a date.
		/// </summary>
		public LocalDate? smf30dte
		{
			get
			{
				return MfData.SMFDate(this.data, 10);
			}
		}

		public Int32? smf30dteRawValue
		{
			get
			{
				return MfData.ConvertPacked4(this.data, 10);
			}
		}

		/// <summary>
		/// Decodes four EBCDIC bytes at 14 into a string; the length 4 here must agree with the
		/// Field entry (14, 4).
		/// </summary>
		public String smf30sid
		{
			get
			{
				return MfData.ConvertEbcdic(this.data, 14, 4);
			}
		}

		/// <summary>
		/// Starts at 18, directly after the four bytes of smf30sid.
		/// </summary>
		public String smf30wid
		{
			get
			{
				return MfData.ConvertEbcdic(this.data, 18, 4);
			}
		}

		/// <summary>
		/// Two bytes at 22 fill the space up to 24, where the groups of offset, length and count
		/// fields begin.
		/// </summary>
		public Int32? smf30stp
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 22);
			}
		}

		/// <summary>
		/// Signed 4-byte value at 24 that opens the first group; smf30sln at 28 and smf30son at 30
		/// complete it, so the next group starts 8 bytes later at 32.
		/// </summary>
		public Int32? smf30sof
		{
			get
			{
				return MfData.ConvertSignedBinary4(this.data, 24);
			}
		}

		/// <summary>
		/// Reads from 24, the same start as smf30sof, so it covers that whole group rather than a
		/// separate field; each Triplet property below likewise shares its offset with the signed
		/// 4-byte getter just above it.
		/// </summary>
		public Triplet smf30sofTriplet
		{
			get
			{
				return Triplet.get422Triplet(this.data, 24);
			}
		}

		public Int32? smf30sln
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 28);
			}
		}

		public Int32? smf30son
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 30);
			}
		}

		/// <summary>
		/// For the first ten groups, group n (counting from 0) starts at 24 + 8n: here n = 1 gives
		/// 32, with its 2-byte fields at 36 and 38, and n = 9 gives 96, ending with smf30eon at
		/// 102.
		/// </summary>
		public Int32? smf30iof
		{
			get
			{
				return MfData.ConvertSignedBinary4(this.data, 32);
			}
		}

		public Triplet smf30iofTriplet
		{
			get
			{
				return Triplet.get422Triplet(this.data, 32);
			}
		}

		public Int32? smf30iln
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 36);
			}
		}

		public Int32? smf30ion
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 38);
			}
		}

		public Int32? smf30uof
		{
			get
			{
				return MfData.ConvertSignedBinary4(this.data, 40);
			}
		}

		public Triplet smf30uofTriplet
		{
			get
			{
				return Triplet.get422Triplet(this.data, 40);
			}
		}

		public Int32? smf30uln
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 44);
			}
		}

		public Int32? smf30uon
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 46);
			}
		}

		public Int32? smf30tof
		{
			get
			{
				return MfData.ConvertSignedBinary4(this.data, 48);
			}
		}

		public Triplet smf30tofTriplet
		{
			get
			{
				return Triplet.get422Triplet(this.data, 48);
			}
		}

		public Int32? smf30tln
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 52);
			}
		}

		public Int32? smf30ton
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 54);
			}
		}

		public Int32? smf30cof
		{
			get
			{
				return MfData.ConvertSignedBinary4(this.data, 56);
			}
		}

		public Triplet smf30cofTriplet
		{
			get
			{
				return Triplet.get422Triplet(this.data, 56);
			}
		}

		public Int32? smf30cln
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 60);
			}
		}

		public Int32? smf30con
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 62);
			}
		}

		public Int32? smf30aof
		{
			get
			{
				return MfData.ConvertSignedBinary4(this.data, 64);
			}
		}

		public Triplet smf30aofTriplet
		{
			get
			{
				return Triplet.get422Triplet(this.data, 64);
			}
		}

		public Int32? smf30aln
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 68);
			}
		}

		public Int32? smf30aon
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 70);
			}
		}

		public Int32? smf30rof
		{
			get
			{
				return MfData.ConvertSignedBinary4(this.data, 72);
			}
		}

		public Triplet smf30rofTriplet
		{
			get
			{
				return Triplet.get422Triplet(this.data, 72);
			}
		}

		public Int32? smf30rln
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 76);
			}
		}

		public Int32? smf30ron
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 78);
			}
		}

		public Int32? smf30pof
		{
			get
			{
				return MfData.ConvertSignedBinary4(this.data, 80);
			}
		}

		public Triplet smf30pofTriplet
		{
			get
			{
				return Triplet.get422Triplet(this.data, 80);
			}
		}

		public Int32? smf30pln
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 84);
			}
		}

		public Int32? smf30pon
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 86);
			}
		}

		public Int32? smf30oof
		{
			get
			{
				return MfData.ConvertSignedBinary4(this.data, 88);
			}
		}

		public Triplet smf30oofTriplet
		{
			get
			{
				return Triplet.get422Triplet(this.data, 88);
			}
		}

		public Int32? smf30oln
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 92);
			}
		}

		public Int32? smf30oon
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 94);
			}
		}

		public Int32? smf30eof
		{
			get
			{
				return MfData.ConvertSignedBinary4(this.data, 96);
			}
		}

		public Triplet smf30eofTriplet
		{
			get
			{
				return Triplet.get422Triplet(this.data, 96);
			}
		}

		public Int32? smf30eln
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 100);
			}
		}

		public Int32? smf30eon
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 102);
			}
		}

		/// <summary>
		/// Two bytes at 104 follow the tenth group directly and have no Triplet getter.
		/// </summary>
		public Int32? smf30eor
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 104);
			}
		}

		/// <summary>
		/// Starts at 108 rather than 106, so bytes 106 and 107 lie between smf30eor and this field
		/// and no property reads them.
		/// </summary>
		public UInt32? smf30eos
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(this.data, 108);
			}
		}

		/// <summary>
		/// From 112 the groups resume, but some are followed by an extra unsigned 4-byte field
		/// (smf30opm, smf30uds, smf30rms, smf30mos, smf30cpa, smf30npa), which moves the next
		/// group's start by 12 instead of 8.
		/// </summary>
		public Int32? smf30dro
		{
			get
			{
				return MfData.ConvertSignedBinary4(this.data, 112);
			}
		}

		public Triplet smf30droTriplet
		{
			get
			{
				return Triplet.get422Triplet(this.data, 112);
			}
		}

		public Int32? smf30drl
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 116);
			}
		}

		public Int32? smf30drn
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 118);
			}
		}

		public Int32? smf30aro
		{
			get
			{
				return MfData.ConvertSignedBinary4(this.data, 120);
			}
		}

		public Triplet smf30aroTriplet
		{
			get
			{
				return Triplet.get422Triplet(this.data, 120);
			}
		}

		public Int32? smf30arl
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 124);
			}
		}

		public Int32? smf30arn
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 126);
			}
		}

		public Int32? smf30opo
		{
			get
			{
				return MfData.ConvertSignedBinary4(this.data, 128);
			}
		}

		public Triplet smf30opoTriplet
		{
			get
			{
				return Triplet.get422Triplet(this.data, 128);
			}
		}

		public Int32? smf30opl
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 132);
			}
		}

		public Int32? smf30opn
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 134);
			}
		}

		/// <summary>
		/// Unsigned 4 bytes at 136 close the group begun at 128, so smf30udo starts at 140 = 128 +
		/// 12.
		/// </summary>
		public UInt32? smf30opm
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(this.data, 136);
			}
		}

		public Int32? smf30udo
		{
			get
			{
				return MfData.ConvertSignedBinary4(this.data, 140);
			}
		}

		public Triplet smf30udoTriplet
		{
			get
			{
				return Triplet.get422Triplet(this.data, 140);
			}
		}

		public Int32? smf30udl
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 144);
			}
		}

		public Int32? smf30udn
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 146);
			}
		}

		public UInt32? smf30uds
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(this.data, 148);
			}
		}

		public Int32? smf30rmo
		{
			get
			{
				return MfData.ConvertSignedBinary4(this.data, 152);
			}
		}

		public Triplet smf30rmoTriplet
		{
			get
			{
				return Triplet.get422Triplet(this.data, 152);
			}
		}

		public Int32? smf30rml
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 156);
			}
		}

		public Int32? smf30rmn
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 158);
			}
		}

		public UInt32? smf30rms
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(this.data, 160);
			}
		}

		public Int32? smf30mof
		{
			get
			{
				return MfData.ConvertSignedBinary4(this.data, 164);
			}
		}

		public Triplet smf30mofTriplet
		{
			get
			{
				return Triplet.get422Triplet(this.data, 164);
			}
		}

		public Int32? smf30mln
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 168);
			}
		}

		public Int32? smf30mno
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 170);
			}
		}

		public UInt32? smf30mos
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(this.data, 172);
			}
		}

		/// <summary>
		/// The groups at 176 and 184 carry no extra 4-byte field, so each advances by 8 to the next
		/// start.
		/// </summary>
		public Int32? smf30cdo
		{
			get
			{
				return MfData.ConvertSignedBinary4(this.data, 176);
			}
		}

		public Triplet smf30cdoTriplet
		{
			get
			{
				return Triplet.get422Triplet(this.data, 176);
			}
		}

		public Int32? smf30cdl
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 180);
			}
		}

		public Int32? smf30cdn
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 182);
			}
		}

		public Int32? smf30uso
		{
			get
			{
				return MfData.ConvertSignedBinary4(this.data, 184);
			}
		}

		public Triplet smf30usoTriplet
		{
			get
			{
				return Triplet.get422Triplet(this.data, 184);
			}
		}

		public Int32? smf30usl
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 188);
			}
		}

		public Int32? smf30usn
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 190);
			}
		}

		public Int32? smf30cpo
		{
			get
			{
				return MfData.ConvertSignedBinary4(this.data, 192);
			}
		}

		public Triplet smf30cpoTriplet
		{
			get
			{
				return Triplet.get422Triplet(this.data, 192);
			}
		}

		public Int32? smf30cpl
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 196);
			}
		}

		public Int32? smf30cpn
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 198);
			}
		}

		/// <summary>
		/// Unsigned 4 bytes at 200 close the group begun at 192, moving smf30npo to 204.
		/// </summary>
		public UInt32? smf30cpa
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(this.data, 200);
			}
		}

		public Int32? smf30npo
		{
			get
			{
				return MfData.ConvertSignedBinary4(this.data, 204);
			}
		}

		public Triplet smf30npoTriplet
		{
			get
			{
				return Triplet.get422Triplet(this.data, 204);
			}
		}

		public Int32? smf30npl
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 208);
			}
		}

		public Int32? smf30npn
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 210);
			}
		}

		public UInt32? smf30npa
		{
			get
			{
				return MfData.ConvertUnsignedBinary4(this.data, 212);
			}
		}

		/// <summary>
		/// Two bytes at 216, immediately after smf30npa, which covers 212 to 215.
		/// </summary>
		public Int32? smf30ContRecsToFollow
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 216);
			}
		}

		/// <summary>
		/// Single byte at 218 that the three Boolean properties below test; byte 219 is not read by
		/// any property before smf30cno at 220.
		/// </summary>
		public Int32? smf30RecContFlags
		{
			get
			{
				return MfData.ConvertUnsignedBinary1(this.data, 218);
			}
		}

		/// <summary>
		/// The masks 128, 64 and 32 are the three highest bits of a byte (0x80, 0x40, 0x20); being
		/// distinct bits they can be set together, so a flag byte of 160 = 128 + 32 includes the
		/// first and last masks but not 64.
		/// </summary>
		public const UInt32 SMF30_RecCont_FirstRec = 128;

		public Boolean? smf30RecContFirstRec
		{
			get
			{
				// The null check must come first, because .Value on a null Int32? throws
				// InvalidOperationException; the flag byte is therefore decoded twice, once for
				// the check and once for the value passed on.
				if (this.smf30RecContFlags == null)
					return null;
				return MfData.ConvertFlag(this.data, this.smf30RecContFlags.Value, Header.SMF30_RecCont_FirstRec);
			}
		}

		public const UInt32 SMF30_RecCont_AdditionalRec = 64;

		/// <summary>
		/// Same guard and call as smf30RecContFirstRec, tested with the mask 64.
		/// </summary>
		public Boolean? smf30RecContAdditionalRec
		{
			get
			{
				if (this.smf30RecContFlags == null)
					return null;
				return MfData.ConvertFlag(this.data, this.smf30RecContFlags.Value, Header.SMF30_RecCont_AdditionalRec);
			}
		}

		public const UInt32 SMF30_RecCont_LastRec = 32;

		/// <summary>
		/// Same guard and call again, tested with the mask 32.
		/// </summary>
		public Boolean? smf30RecContLastRec
		{
			get
			{
				if (this.smf30RecContFlags == null)
					return null;
				return MfData.ConvertFlag(this.data, this.smf30RecContFlags.Value, Header.SMF30_RecCont_LastRec);
			}
		}

		/// <summary>
		/// Last group, covering 220 to 227; with smf30cnn ending at byte 227, the fields read by
		/// this class span 228 bytes.
		/// </summary>
		public Int32? smf30cno
		{
			get
			{
				return MfData.ConvertSignedBinary4(this.data, 220);
			}
		}

		public Triplet smf30cnoTriplet
		{
			get
			{
				return Triplet.get422Triplet(this.data, 220);
			}
		}

		public Int32? smf30cnl
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 224);
			}
		}

		public Int32? smf30cnn
		{
			get
			{
				return MfData.ConvertUnsignedBinary2(this.data, 226);
			}
		}

		// Field definitions for SMF30 header
		internal static class Field
		{
			/// <summary>
			/// Each entry pairs an offset with a byte width that matches its getter, for example
			/// (24, 4) for the signed 4-byte read of smf30sof at 24; raw and Triplet getters have
			/// no entries because they reuse offsets listed here.
			/// </summary>
			public static FieldInfo smf30len = new FieldInfo(0, 2);
			public static FieldInfo smf30seg = new FieldInfo(2, 2);
			public static FieldInfo smf30flg = new FieldInfo(4, 1);
			public static FieldInfo smf30rty = new FieldInfo(5, 1);
			/// <summary>
			/// Width 4 for both smf30tme and smf30dte covers the converted and the raw getters
			/// alike, since each pair reads the same bytes.
			/// </summary>
			public static FieldInfo smf30tme = new FieldInfo(6, 4);
			public static FieldInfo smf30dte = new FieldInfo(10, 4);
			public static FieldInfo smf30sid = new FieldInfo(14, 4);
			public static FieldInfo smf30wid = new FieldInfo(18, 4);
			public static FieldInfo smf30stp = new FieldInfo(22, 2);
			public static FieldInfo smf30sof = new FieldInfo(24, 4);
			public static FieldInfo smf30sln = new FieldInfo(28, 2);
			public static FieldInfo smf30son = new FieldInfo(30, 2);
			public static FieldInfo smf30iof = new FieldInfo(32, 4);
			public static FieldInfo smf30iln = new FieldInfo(36, 2);
			public static FieldInfo smf30ion = new FieldInfo(38, 2);
			public static FieldInfo smf30uof = new FieldInfo(40, 4);
			public static FieldInfo smf30uln = new FieldInfo(44, 2);
			public static FieldInfo smf30uon = new FieldInfo(46, 2);
			public static FieldInfo smf30tof = new FieldInfo(48, 4);
			public static FieldInfo smf30tln = new FieldInfo(52, 2);
			public static FieldInfo smf30ton = new FieldInfo(54, 2);
			public static FieldInfo smf30cof = new FieldInfo(56, 4);
			public static FieldInfo smf30cln = new FieldInfo(60, 2);
			public static FieldInfo smf30con = new FieldInfo(62, 2);
			public static FieldInfo smf30aof = new FieldInfo(64, 4);
			public static FieldInfo smf30aln = new FieldInfo(68, 2);
			public static FieldInfo smf30aon = new FieldInfo(70, 2);
			public static FieldInfo smf30rof = new FieldInfo(72, 4);
			public static FieldInfo smf30rln = new FieldInfo(76, 2);
			public static FieldInfo smf30ron = new FieldInfo(78, 2);
			public static FieldInfo smf30pof = new FieldInfo(80, 4);
			public static FieldInfo smf30pln = new FieldInfo(84, 2);
			public static FieldInfo smf30pon = new FieldInfo(86, 2);
			public static FieldInfo smf30oof = new FieldInfo(88, 4);
			public static FieldInfo smf30oln = new FieldInfo(92, 2);
			public static FieldInfo smf30oon = new FieldInfo(94, 2);
			public static FieldInfo smf30eof = new FieldInfo(96, 4);
			public static FieldInfo smf30eln = new FieldInfo(100, 2);
			public static FieldInfo smf30eon = new FieldInfo(102, 2);
			/// <summary>
			/// As in the getters, (104, 2) followed by (108, 4) leaves bytes 106 and 107 unlisted.
			/// </summary>
			public static FieldInfo smf30eor = new FieldInfo(104, 2);
			public static FieldInfo smf30eos = new FieldInfo(108, 4);
			public static FieldInfo smf30dro = new FieldInfo(112, 4);
			public static FieldInfo smf30drl = new FieldInfo(116, 2);
			public static FieldInfo smf30drn = new FieldInfo(118, 2);
			public static FieldInfo smf30aro = new FieldInfo(120, 4);
			public static FieldInfo smf30arl = new FieldInfo(124, 2);
			public static FieldInfo smf30arn = new FieldInfo(126, 2);
			public static FieldInfo smf30opo = new FieldInfo(128, 4);
			public static FieldInfo smf30opl = new FieldInfo(132, 2);
			public static FieldInfo smf30opn = new FieldInfo(134, 2);
			public static FieldInfo smf30opm = new FieldInfo(136, 4);
			public static FieldInfo smf30udo = new FieldInfo(140, 4);
			public static FieldInfo smf30udl = new FieldInfo(144, 2);
			public static FieldInfo smf30udn = new FieldInfo(146, 2);
			public static FieldInfo smf30uds = new FieldInfo(148, 4);
			public static FieldInfo smf30rmo = new FieldInfo(152, 4);
			public static FieldInfo smf30rml = new FieldInfo(156, 2);
			public static FieldInfo smf30rmn = new FieldInfo(158, 2);
			public static FieldInfo smf30rms = new FieldInfo(160, 4);
			public static FieldInfo smf30mof = new FieldInfo(164, 4);
			public static FieldInfo smf30mln = new FieldInfo(168, 2);
			public static FieldInfo smf30mno = new FieldInfo(170, 2);
			public static FieldInfo smf30mos = new FieldInfo(172, 4);
			public static FieldInfo smf30cdo = new FieldInfo(176, 4);
			public static FieldInfo smf30cdl = new FieldInfo(180, 2);
			public static FieldInfo smf30cdn = new FieldInfo(182, 2);
			public static FieldInfo smf30uso = new FieldInfo(184, 4);
			public static FieldInfo smf30usl = new FieldInfo(188, 2);
			public static FieldInfo smf30usn = new FieldInfo(190, 2);
			public static FieldInfo smf30cpo = new FieldInfo(192, 4);
			public static FieldInfo smf30cpl = new FieldInfo(196, 2);
			public static FieldInfo smf30cpn = new FieldInfo(198, 2);
			public static FieldInfo smf30cpa = new FieldInfo(200, 4);
			public static FieldInfo smf30npo = new FieldInfo(204, 4);
			public static FieldInfo smf30npl = new FieldInfo(208, 2);
			public static FieldInfo smf30npn = new FieldInfo(210, 2);
			public static FieldInfo smf30npa = new FieldInfo(212, 4);
			public static FieldInfo smf30ContRecsToFollow = new FieldInfo(216, 2);
			/// <summary>
			/// Width 1 at 218 followed by smf30cno at 220 leaves byte 219 unlisted, matching the
			/// getters.
			/// </summary>
			public static FieldInfo smf30RecContFlags = new FieldInfo(218, 1);
			public static FieldInfo smf30cno = new FieldInfo(220, 4);
			public static FieldInfo smf30cnl = new FieldInfo(224, 2);
			public static FieldInfo smf30cnn = new FieldInfo(226, 2);
		}

		/// <summary>
		/// Hands buffer, offset and length to the private constructor unchanged; no bounds are
		/// checked in this class, so any check on offset and length happens in SmfData or the
		/// converters.
		/// </summary>
		public static Header create(Byte[] Data, Int32 offset, Int32 length)
		{
			return new Header(Data, offset, length);
		}

		/// <summary>
		/// Whole-buffer form of create; it builds the instance through the one-argument
		/// constructor, and the same getters and offsets apply.
		/// </summary>
		public static Header create(Byte[] Data)
		{
			return new Header(Data);
		}
	}
}
