/*
 * Turns a fixed 0x120-byte block of record data into read-only properties. The nested Field table
 * gives each value's byte offset and width. Each getter passes the buffer held by the SmfData
 * base, plus that offset, to an MfData converter, so every read decodes afresh and nothing is
 * cached. The layout uses the same offsets as CfLockStructureTotals plus one extra 8-byte text
 * field at 32. The value at offset 0 is offered as a Duration, as seconds derived from it and as a
 * raw unsigned integer. Objects are built only through create.
 */
using System;
using NodaTime;

using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype17
 {
	/// <summary>
	/// Holds no instance fields beyond what SmfData keeps, so every property result depends only on
	/// that base buffer and the Field offsets below.
	/// </summary>
	public class LockStructureSummary : SmfData
	{
		/// <summary>
		/// 0x120 = 288 = the end of smf42hfk, which starts at 284 and is 4 bytes wide.
		/// </summary>
		public const uint SMF420HB_LEN = 0x120;



		/// <summary>
		/// Offsets are written in decimal and the property comments in hex, for example 144 here is
		/// 0x90 on smf42hda. Bytes 4 to 15, 40 to 47, 60 to 95, 108 to 119, 168 to 175 and 244 to
		/// 271 are not mapped to any property.
		/// </summary>
		internal static class Field
		{
            /// <summary>
            /// Backs smf42hba, smf42hbaSeconds (through smf42hba) and smf42hbaRawValue, so moving
            /// it moves all three.
            /// </summary>
            public static FieldInfo smf42hba = new FieldInfo(0, 4);
            /// <summary>
            /// 16 bytes of text spanning 16 to 31, immediately followed by the next text field.
            /// </summary>
            public static FieldInfo smf42hbb = new FieldInfo(16, 16);
            /// <summary>
            /// The entry with no counterpart in CfLockStructureTotals: 8 bytes from 32 to 39, which
            /// leaves 40 to 47 unmapped before smf42hbd at 48.
            /// </summary>
            public static FieldInfo smf42hbc = new FieldInfo(32, 8);
            public static FieldInfo smf42hbd = new FieldInfo(48, 4);
            public static FieldInfo smf42hbe = new FieldInfo(52, 4);
            public static FieldInfo smf42hbf = new FieldInfo(56, 4);
            /// <summary>
            /// Bytes 60 to 95 after smf42hbf are skipped, so this starts at 96.
            /// </summary>
            public static FieldInfo smf42hbi = new FieldInfo(96, 4);
            public static FieldInfo smf42hbj = new FieldInfo(100, 4);
            public static FieldInfo smf42hbk = new FieldInfo(104, 4);
            /// <summary>
            /// Bytes 108 to 119 are skipped. smf42hva to smf42hvg then run without gaps from 120 to
            /// 143.
            /// </summary>
            public static FieldInfo smf42hva = new FieldInfo(120, 4);
            public static FieldInfo smf42hvb = new FieldInfo(124, 4);
            public static FieldInfo smf42hvd = new FieldInfo(128, 4);
            public static FieldInfo smf42hve = new FieldInfo(132, 4);
            public static FieldInfo smf42hvf = new FieldInfo(136, 4);
            public static FieldInfo smf42hvg = new FieldInfo(140, 4);
            /// <summary>
            /// smf42hda to smf42hdf: six contiguous values covering 144 to 167.
            /// </summary>
            public static FieldInfo smf42hda = new FieldInfo(144, 4);
            public static FieldInfo smf42hdb = new FieldInfo(148, 4);
            public static FieldInfo smf42hdc = new FieldInfo(152, 4);
            public static FieldInfo smf42hdd = new FieldInfo(156, 4);
            public static FieldInfo smf42hde = new FieldInfo(160, 4);
            public static FieldInfo smf42hdf = new FieldInfo(164, 4);
            /// <summary>
            /// After the unmapped 168 to 175, seventeen four-byte values follow, smf42hdh to
            /// smf42hdx, ending at 176 + 68 = 244.
            /// </summary>
            public static FieldInfo smf42hdh = new FieldInfo(176, 4);
            public static FieldInfo smf42hdi = new FieldInfo(180, 4);
            public static FieldInfo smf42hdj = new FieldInfo(184, 4);
            public static FieldInfo smf42hdk = new FieldInfo(188, 4);
            public static FieldInfo smf42hdl = new FieldInfo(192, 4);
            public static FieldInfo smf42hdm = new FieldInfo(196, 4);
            public static FieldInfo smf42hdn = new FieldInfo(200, 4);
            public static FieldInfo smf42hdo = new FieldInfo(204, 4);
            public static FieldInfo smf42hdp = new FieldInfo(208, 4);
            public static FieldInfo smf42hdq = new FieldInfo(212, 4);
            public static FieldInfo smf42hdr = new FieldInfo(216, 4);
            public static FieldInfo smf42hds = new FieldInfo(220, 4);
            public static FieldInfo smf42hdt = new FieldInfo(224, 4);
            public static FieldInfo smf42hdu = new FieldInfo(228, 4);
            public static FieldInfo smf42hdv = new FieldInfo(232, 4);
            public static FieldInfo smf42hdw = new FieldInfo(236, 4);
            public static FieldInfo smf42hdx = new FieldInfo(240, 4);
            /// <summary>
            /// Bytes 244 to 271 are skipped. The final four entries cover 272 to 287.
            /// </summary>
            public static FieldInfo smf42hfh = new FieldInfo(272, 4);
            public static FieldInfo smf42hfi = new FieldInfo(276, 4);
            public static FieldInfo smf42hfj = new FieldInfo(280, 4);
            public static FieldInfo smf42hfk = new FieldInfo(284, 4);
		}


		/// <summary>
		/// Private, so create is the only way in. The arguments go to SmfData unchanged, and how
		/// they bound the readable bytes is decided there.
		/// </summary>
		private LockStructureSummary(byte[] Data, int offset, int length) : base(Data, offset, length)
		{
		}


		// SMF42HBA at 0x00
		public System.Nullable<Duration> smf42hba
		{
			get 
			{
				// MfData.Binary4_Seconds decodes the four bytes at offset 0. The result is
				// nullable, and when that helper yields null is decided there.
				return MfData.Binary4_Seconds(data, (int)LockStructureSummary.Field.smf42hba.offset);
			}
		}

		public System.Nullable<double> smf42hbaSeconds
		{
			get 
			{
				// Computed each time from smf42hba through MfData.ToSeconds, so it re-reads the
				// bytes and shares that property's null case.
				return MfData.ToSeconds(smf42hba);
			}
		}

		public System.Nullable<uint> smf42hbaRawValue
		{
			get
			{
				// The same four bytes as smf42hba, returned as an unsigned integer with no
				// duration conversion.
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hba.offset);
			}
		}


		// SMF42HBB at 0x10
		public string smf42hbb
		{
			get 
			{
				// The length passed (16) comes from the Field entry, so the getter stays correct
				// if only that entry changes.
				return MfData.ConvertEbcdic(data, (int)LockStructureSummary.Field.smf42hbb.offset, (int)LockStructureSummary.Field.smf42hbb.length);
			}
		}

		// SMF42HBC at 0x20
		public string smf42hbc
		{
			get 
			{
				// Decodes 8 bytes, as set by smf42hbc's Field length, which is half the width of
				// smf42hbb.
				return MfData.ConvertEbcdic(data, (int)LockStructureSummary.Field.smf42hbc.offset, (int)LockStructureSummary.Field.smf42hbc.length);
			}
		}

		// SMF42HBD at 0x30
		public System.Nullable<UInt32> smf42hbd
		{
			// From here every getter reads four bytes at its Field offset as unsigned and keeps
			// nothing between calls.
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hbd.offset);
			}
		}

		// SMF42HBE at 0x34
		public System.Nullable<UInt32> smf42hbe
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hbe.offset);
			}
		}

		// SMF42HBF at 0x38
		public System.Nullable<UInt32> smf42hbf
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hbf.offset);
			}
		}

		// SMF42HBI at 0x60
		public System.Nullable<UInt32> smf42hbi
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hbi.offset);
			}
		}

		// SMF42HBJ at 0x64
		public System.Nullable<UInt32> smf42hbj
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hbj.offset);
			}
		}

		// SMF42HBK at 0x68
		public System.Nullable<UInt32> smf42hbk
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hbk.offset);
			}
		}

		// SMF42HVA at 0x78
		public System.Nullable<UInt32> smf42hva
		{
			get 
			{
				// Starts at 120 (0x78), after the unmapped 108 to 119.
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hva.offset);
			}
		}

		// SMF42HVB at 0x7C
		public System.Nullable<UInt32> smf42hvb
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hvb.offset);
			}
		}

		// SMF42HVD at 0x80
		public System.Nullable<UInt32> smf42hvd
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hvd.offset);
			}
		}

		// SMF42HVE at 0x84
		public System.Nullable<UInt32> smf42hve
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hve.offset);
			}
		}

		// SMF42HVF at 0x88
		public System.Nullable<UInt32> smf42hvf
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hvf.offset);
			}
		}

		// SMF42HVG at 0x8C
		public System.Nullable<UInt32> smf42hvg
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hvg.offset);
			}
		}

		// SMF42HDA at 0x90
		public System.Nullable<UInt32> smf42hda
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hda.offset);
			}
		}

		// SMF42HDB at 0x94
		public System.Nullable<UInt32> smf42hdb
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hdb.offset);
			}
		}

		// SMF42HDC at 0x98
		public System.Nullable<UInt32> smf42hdc
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hdc.offset);
			}
		}

		// SMF42HDD at 0x9C
		public System.Nullable<UInt32> smf42hdd
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hdd.offset);
			}
		}

		// SMF42HDE at 0xA0
		public System.Nullable<UInt32> smf42hde
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hde.offset);
			}
		}

		// SMF42HDF at 0xA4
		public System.Nullable<UInt32> smf42hdf
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hdf.offset);
			}
		}

		// SMF42HDH at 0xB0
		public System.Nullable<UInt32> smf42hdh
		{
			get 
			{
				// At 176 (0xB0) rather than 168, because of the skipped bytes.
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hdh.offset);
			}
		}

		// SMF42HDI at 0xB4
		public System.Nullable<UInt32> smf42hdi
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hdi.offset);
			}
		}

		// SMF42HDJ at 0xB8
		public System.Nullable<UInt32> smf42hdj
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hdj.offset);
			}
		}

		// SMF42HDK at 0xBC
		public System.Nullable<UInt32> smf42hdk
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hdk.offset);
			}
		}

		// SMF42HDL at 0xC0
		public System.Nullable<UInt32> smf42hdl
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hdl.offset);
			}
		}

		// SMF42HDM at 0xC4
		public System.Nullable<UInt32> smf42hdm
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hdm.offset);
			}
		}

		// SMF42HDN at 0xC8
		public System.Nullable<UInt32> smf42hdn
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hdn.offset);
			}
		}

		// SMF42HDO at 0xCC
		public System.Nullable<UInt32> smf42hdo
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hdo.offset);
			}
		}

		// SMF42HDP at 0xD0
		public System.Nullable<UInt32> smf42hdp
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hdp.offset);
			}
		}

		// SMF42HDQ at 0xD4
		public System.Nullable<UInt32> smf42hdq
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hdq.offset);
			}
		}

		// SMF42HDR at 0xD8
		public System.Nullable<UInt32> smf42hdr
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hdr.offset);
			}
		}

		// SMF42HDS at 0xDC
		public System.Nullable<UInt32> smf42hds
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hds.offset);
			}
		}

		// SMF42HDT at 0xE0
		public System.Nullable<UInt32> smf42hdt
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hdt.offset);
			}
		}

		// SMF42HDU at 0xE4
		public System.Nullable<UInt32> smf42hdu
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hdu.offset);
			}
		}

		// SMF42HDV at 0xE8
		public System.Nullable<UInt32> smf42hdv
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hdv.offset);
			}
		}

		// SMF42HDW at 0xEC
		public System.Nullable<UInt32> smf42hdw
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hdw.offset);
			}
		}

		// SMF42HDX at 0xF0
		public System.Nullable<UInt32> smf42hdx
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hdx.offset);
			}
		}

		// SMF42HFH at 0x110
		public System.Nullable<UInt32> smf42hfh
		{
			get 
			{
				// 272 is 0x110, past the unmapped run from 244 to 271.
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hfh.offset);
			}
		}

		// SMF42HFI at 0x114
		public System.Nullable<UInt32> smf42hfi
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hfi.offset);
			}
		}

		// SMF42HFJ at 0x118
		public System.Nullable<UInt32> smf42hfj
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hfj.offset);
			}
		}

		// SMF42HFK at 0x11C
		public System.Nullable<UInt32> smf42hfk
		{
			get 
			{
				// Bytes 284 to 287, the last four inside SMF420HB_LEN.
				return MfData.ConvertUnsignedBinary4(data, (int)LockStructureSummary.Field.smf42hfk.offset);
			}
		}


		/// <summary>
		/// The static `new` hides SmfData's create instead of overriding it. Only a call written as
		/// LockStructureSummary.create returns this type, while a call through the base class name
		/// binds to the base method.
		/// </summary>
		public static new LockStructureSummary create(byte[] Data, int offset, int length)
		{
			// Does no checking of its own. Any rejection of a bad Data, offset or length is left
			// to the SmfData constructor.
			return new LockStructureSummary(Data, offset, length);
		}
	}
}
