/*
 * Decodes one XCF member entry at fixed offsets within the range passed to create: names converted
 * with ConvertEbcdic, three status bytes and three 4-byte signal counters. Each named flag pairs a
 * status byte read by its getter with one mask constant, so a flag is only as right as the byte
 * getter it relies on.
 */
using System;
using NodaTime;

using com.lornelor.common;

namespace com.lornelor.smf.smf74.subtype2
{
	public class XcfMemberDataSection : SmfData
	{
		internal static class Field
		{
			/// <summary>
			/// The name lengths of 8, 8 and 16 bytes match the widths passed to ConvertEbcdic
			/// below, so r742mmem ends at offset 32 where the first status byte starts; byte 35,
			/// between r742mst2 and r742msnt, is not read.
			/// </summary>
			public static FieldInfo r742msys = new FieldInfo(0,8);
			public static FieldInfo r742mgrp = new FieldInfo(8, 8);
			public static FieldInfo r742mmem = new FieldInfo(16, 16);
			public static FieldInfo r742mstf = new FieldInfo(32, 1);
			public static FieldInfo r742mst1 = new FieldInfo(33, 1);
			public static FieldInfo r742mst2 = new FieldInfo(34, 1);
			public static FieldInfo r742msnt = new FieldInfo(36, 4);
			public static FieldInfo r742mrcv = new FieldInfo(40, 4);
			public static FieldInfo r742mint = new FieldInfo(44, 4);
			public static FieldInfo r742mjob = new FieldInfo(48, 8);
		}

		/// <summary>
		/// R742MACT through R742MNOQ each hold a single distinct bit and are tested against
		/// r742mstf; a status byte of 0x90, for instance, carries both the 0x80 R742MACT bit and
		/// the 0x10 R742MPAR bit.
		/// </summary>
		public const uint R742MACT = 0x80; //	7		 MCSSTAT=ACT
		public const uint R742MIAC = 0x40; //i		Inactive member
		public const uint R742MRES = 0x20; //	2		Restart pending flag
		public const uint R742MPAR = 0x10; //	3		Partitioned flag

		public const uint R742MNOQ = 0x08; //	4		NOQUIESCE
		public const uint R742MCRE = 0x02; //	6		MCSSTAT=CRE
		public const uint R742MACV = 0x03; //	MCSSTAT=ACV
		public const uint R742MQUI = 0x04; //	MCSSTAT=QUI
		public const uint R742MFLD = 0x05; //	MCSSTAT=FLD
		/// <summary>
		/// R742MSSM through R742MREM are masks for r742mst2, not r742mstf, even though 0x80, 0x40
		/// and 0x08 repeat values used for the first status byte.
		/// </summary>
		public const uint R742MSSM = 0x80; //	7		Suspend signaling in effect
		public const uint R742MTRM = 0x40; //	6		Termination in effect
		public const uint R742MMSM = 0x10; //	3		Member status manager in effect
		public const uint R742MMSD = 0x08; //	4		Member status manager in effect for this member
		public const uint R742MREM = 0x02; //7 		MCSSTAT=REM
		
		public String r742msys { get { return ConvertEbcdic(data, 0, 8); } } // XCF system name
		public String r742mgrp { get { return ConvertEbcdic(data, 8, 8); } } // 2 XCF group name
		public String r742mmem { get { return ConvertEbcdic(data, 16, 16); } } // 3 X XCF Member Name
		public Int32? r742mstf { get { return ConvertUnsignedBinary1(data, 32); } } // Status flag
		/// <summary>
		/// Each flag getter returns null when its status byte getter returns null; otherwise it
		/// hands that byte value and one mask to ConvertFlag.
		/// </summary>
		public Boolean? r742mact { get { return r742mstf == null ? null : (Boolean?)ConvertFlag(data, r742mstf.Value, R742MACT); } }
		public Boolean? r742miac { get { return r742mstf == null ? null : (Boolean?)ConvertFlag(data, r742mstf.Value, R742MIAC); } }
		public Boolean? r742mres { get { return r742mstf == null ? null : (Boolean?)ConvertFlag(data, r742mstf.Value, R742MRES); } }
		public Boolean? r742mpar { get { return r742mstf == null ? null : (Boolean?)ConvertFlag(data, r742mstf.Value, R742MPAR); } }
		public Boolean? r742mnoq { get { return r742mstf == null ? null : (Boolean?)ConvertFlag(data, r742mstf.Value, R742MNOQ); } }

		public Int32? r742mst1 { get { return ConvertUnsignedBinary1(data, 33); } } // Status flag

		public Int32? r742mst2 { get { return ConvertUnsignedBinary1(data, 34); } } // Status flag
		public Boolean? r742mssm { get { return r742mst2 == null ? null : (Boolean?)ConvertFlag(data, r742mst2.Value, R742MSSM); } }
		public Boolean? r742mtrm { get { return r742mst2 == null ? null : (Boolean?)ConvertFlag(data, r742mst2.Value, R742MTRM); } }
		public Boolean? r742mmsm { get { return r742mst2 == null ? null : (Boolean?)ConvertFlag(data, r742mst2.Value, R742MMSM); } }
		public Boolean? r742mmsd { get { return r742mst2 == null ? null : (Boolean?)ConvertFlag(data, r742mst2.Value, R742MMSD); } }
		public Boolean? r742mrem { get { return r742mst2 == null ? null : (Boolean?)ConvertFlag(data, r742mst2.Value, R742MREM); } }

		public UInt32? r742msnt { get { return ConvertUnsignedBinary4(data, 36); } } // Signals sent
		public UInt32? r742mrcv { get { return ConvertUnsignedBinary4(data, 40); } } // Signals received
		public UInt32? r742mint { get { return ConvertUnsignedBinary4(data, 44); } } // Signal interrupts
		public String r742mjob { get { return ConvertEbcdic(data, 48, 8); } } // XCF job name

		/// <summary>
		/// The constructor is private, so create is the only way to build an instance from outside;
		/// it passes the buffer, start offset and length straight to SmfData.
		/// </summary>
		public static XcfMemberDataSection create(byte[] Data, int offset, int length)
		{
			return new XcfMemberDataSection(Data, offset, length);
		}

		private XcfMemberDataSection(byte[] Data, int offset, int length)
			: base(Data, offset, length)
		{
		}

	}
}
