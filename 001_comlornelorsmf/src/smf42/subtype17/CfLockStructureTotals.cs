/*
 * Turns a fixed 0x120-byte block of record data into read-only properties. The nested Field table
 * sets each value's byte offset and width. Each getter passes the buffer held by the SmfData base,
 * plus that offset, to an MfData converter, so nothing is decoded up front and every read decodes
 * again. The value at offset 0 is offered three ways: as a Duration from Binary4_Seconds, as a
 * double derived from that Duration, and as a raw unsigned integer. The rest are one 16-byte text
 * field and unsigned four-byte integers. Objects come only from create, and no other call order is
 * needed.
 */
using System;
using NodaTime;

using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype17
 {
	/// <summary>
	/// Adds no instance fields of its own, so the only state is whatever the SmfData base keeps
	/// from the constructor arguments, and every property reads from that.
	/// </summary>
	public class CfLockStructureTotals : SmfData
	{
		/// <summary>
		/// 0x120 is 288, exactly where the last mapped field ends: smf42hek starts at 284 and is 4
		/// bytes long, and 284 + 4 = 288.
		/// </summary>
		public const uint SMF420HA_LEN = 0x120;



		/// <summary>
		/// Offsets here are decimal while the property comments give them in hex, for example 272
		/// here is 0x110 on smf42heh, so keep the two in step when adding a field. Bytes 4 to 15,
		/// 32 to 47, 60 to 95, 108 to 119, 168 to 175 and 244 to 271 have no entry and no property.
		/// </summary>
		internal static class Field
		{
            /// <summary>
            /// Shared by three properties: smf42haa, smf42haaSeconds through it, and
            /// smf42haaRawValue, so changing this entry moves all three.
            /// </summary>
            public static FieldInfo smf42haa = new FieldInfo(0, 4);
            /// <summary>
            /// The only entry that is not four bytes wide: 16 bytes from 16 to 31, read as text
            /// rather than as a number.
            /// </summary>
            public static FieldInfo smf42hab = new FieldInfo(16, 16);
            public static FieldInfo smf42hac = new FieldInfo(48, 4);
            public static FieldInfo smf42had = new FieldInfo(52, 4);
            public static FieldInfo smf42hae = new FieldInfo(56, 4);
            /// <summary>
            /// Jumps from 56 to 96, leaving bytes 60 to 95 unmapped.
            /// </summary>
            public static FieldInfo smf42hah = new FieldInfo(96, 4);
            public static FieldInfo smf42hai = new FieldInfo(100, 4);
            public static FieldInfo smf42haj = new FieldInfo(104, 4);
            /// <summary>
            /// Bytes 108 to 119 after smf42haj are not mapped.
            /// </summary>
            public static FieldInfo smf42hua = new FieldInfo(120, 4);
            public static FieldInfo smf42hub = new FieldInfo(124, 4);
            public static FieldInfo smf42hud = new FieldInfo(128, 4);
            public static FieldInfo smf42hue = new FieldInfo(132, 4);
            public static FieldInfo smf42huf = new FieldInfo(136, 4);
            public static FieldInfo smf42hug = new FieldInfo(140, 4);
            /// <summary>
            /// smf42hca to smf42hcf are six back-to-back values filling 144 to 167, directly after
            /// smf42hug ends at 144.
            /// </summary>
            public static FieldInfo smf42hca = new FieldInfo(144, 4);
            public static FieldInfo smf42hcb = new FieldInfo(148, 4);
            public static FieldInfo smf42hcc = new FieldInfo(152, 4);
            public static FieldInfo smf42hcd = new FieldInfo(156, 4);
            public static FieldInfo smf42hce = new FieldInfo(160, 4);
            public static FieldInfo smf42hcf = new FieldInfo(164, 4);
            /// <summary>
            /// Bytes 168 to 175 are skipped. smf42hch to smf42hcx are then seventeen contiguous
            /// values, 176 + 17 × 4 = 244.
            /// </summary>
            public static FieldInfo smf42hch = new FieldInfo(176, 4);
            public static FieldInfo smf42hci = new FieldInfo(180, 4);
            public static FieldInfo smf42hcj = new FieldInfo(184, 4);
            public static FieldInfo smf42hck = new FieldInfo(188, 4);
            public static FieldInfo smf42hcl = new FieldInfo(192, 4);
            public static FieldInfo smf42hcm = new FieldInfo(196, 4);
            public static FieldInfo smf42hcn = new FieldInfo(200, 4);
            public static FieldInfo smf42hco = new FieldInfo(204, 4);
            public static FieldInfo smf42hcp = new FieldInfo(208, 4);
            public static FieldInfo smf42hcq = new FieldInfo(212, 4);
            public static FieldInfo smf42hcr = new FieldInfo(216, 4);
            public static FieldInfo smf42hcs = new FieldInfo(220, 4);
            public static FieldInfo smf42hct = new FieldInfo(224, 4);
            public static FieldInfo smf42hcu = new FieldInfo(228, 4);
            public static FieldInfo smf42hcv = new FieldInfo(232, 4);
            public static FieldInfo smf42hcw = new FieldInfo(236, 4);
            public static FieldInfo smf42hcx = new FieldInfo(240, 4);
            /// <summary>
            /// The last four entries run from 272 to 287 and close the section at the 0x120 length.
            /// </summary>
            public static FieldInfo smf42heh = new FieldInfo(272, 4);
            public static FieldInfo smf42hei = new FieldInfo(276, 4);
            public static FieldInfo smf42hej = new FieldInfo(280, 4);
            public static FieldInfo smf42hek = new FieldInfo(284, 4);


		}


		/// <summary>
		/// Private, so instances come only from create. The arguments go straight to SmfData, which
		/// decides how offset and length frame the bytes the getters see.
		/// </summary>
		private CfLockStructureTotals(byte[] Data, int offset, int length) : base(Data, offset, length)
		{
		}


		// SMF42HAA at 0x00
		public System.Nullable<Duration> smf42haa
		{
			get 
			{
				// Decoded by MfData.Binary4_Seconds from the four bytes at offset 0. The nullable
				// Duration lets that helper return no value, and when it does so is decided there.
				return MfData.Binary4_Seconds(data, (int)CfLockStructureTotals.Field.smf42haa.offset);
			}
		}

		public System.Nullable<double> smf42haaSeconds
		{
			get 
			{
				// Derived rather than stored: reads smf42haa and hands the Duration to
				// MfData.ToSeconds, so the null case and the conversion both follow that property,
				// and the bytes are decoded again on each call.
				return MfData.ToSeconds(smf42haa);
			}
		}

		public System.Nullable<uint> smf42haaRawValue
		{
			get
			{
				// Same four bytes as smf42haa, read as an unsigned integer without the duration
				// conversion.
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42haa.offset);
			}
		}


		// SMF42HAB at 0x10
		public string smf42hab
		{
			get 
			{
				// The width is taken from the Field entry (16), so changing the length there
				// changes how many bytes are decoded here without touching this getter.
				return MfData.ConvertEbcdic(data, (int)CfLockStructureTotals.Field.smf42hab.offset, (int)CfLockStructureTotals.Field.smf42hab.length);
			}
		}

		// SMF42HAC at 0x30
		public System.Nullable<UInt32> smf42hac
		{
			// Each getter from here on reads four bytes at its Field offset as unsigned, with no
			// caching.
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hac.offset);
			}
		}

		// SMF42HAD at 0x34
		public System.Nullable<UInt32> smf42had
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42had.offset);
			}
		}

		// SMF42HAE at 0x38
		public System.Nullable<UInt32> smf42hae
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hae.offset);
			}
		}

		// SMF42HAH at 0x60
		public System.Nullable<UInt32> smf42hah
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hah.offset);
			}
		}

		// SMF42HAI at 0x64
		public System.Nullable<UInt32> smf42hai
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hai.offset);
			}
		}

		// SMF42HAJ at 0x68
		public System.Nullable<UInt32> smf42haj
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42haj.offset);
			}
		}

		// SMF42HUA at 0x78
		public System.Nullable<UInt32> smf42hua
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hua.offset);
			}
		}

		// SMF42HUB at 0x7C
		public System.Nullable<UInt32> smf42hub
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hub.offset);
			}
		}

		// SMF42HUD at 0x80
		public System.Nullable<UInt32> smf42hud
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hud.offset);
			}
		}

		// SMF42HUE at 0x84
		public System.Nullable<UInt32> smf42hue
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hue.offset);
			}
		}

		// SMF42HUF at 0x88
		public System.Nullable<UInt32> smf42huf
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42huf.offset);
			}
		}

		// SMF42HUG at 0x8C
		public System.Nullable<UInt32> smf42hug
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hug.offset);
			}
		}

		// SMF42HCA at 0x90
		public System.Nullable<UInt32> smf42hca
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hca.offset);
			}
		}

		// SMF42HCB at 0x94
		public System.Nullable<UInt32> smf42hcb
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hcb.offset);
			}
		}

		// SMF42HCC at 0x98
		public System.Nullable<UInt32> smf42hcc
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hcc.offset);
			}
		}

		// SMF42HCD at 0x9C
		public System.Nullable<UInt32> smf42hcd
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hcd.offset);
			}
		}

		// SMF42HCE at 0xA0
		public System.Nullable<UInt32> smf42hce
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hce.offset);
			}
		}

		// SMF42HCF at 0xA4
		public System.Nullable<UInt32> smf42hcf
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hcf.offset);
			}
		}

		// SMF42HCH at 0xB0
		public System.Nullable<UInt32> smf42hch
		{
			get 
			{
				// Offset 176 (0xB0), not 168, because of the skipped bytes before it.
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hch.offset);
			}
		}

		// SMF42HCI at 0xB4
		public System.Nullable<UInt32> smf42hci
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hci.offset);
			}
		}

		// SMF42HCJ at 0xB8
		public System.Nullable<UInt32> smf42hcj
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hcj.offset);
			}
		}

		// SMF42HCK at 0xBC
		public System.Nullable<UInt32> smf42hck
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hck.offset);
			}
		}

		// SMF42HCL at 0xC0
		public System.Nullable<UInt32> smf42hcl
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hcl.offset);
			}
		}

		// SMF42HCM at 0xC4
		public System.Nullable<UInt32> smf42hcm
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hcm.offset);
			}
		}

		// SMF42HCN at 0xC8
		public System.Nullable<UInt32> smf42hcn
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hcn.offset);
			}
		}

		// SMF42HCO at 0xCC
		public System.Nullable<UInt32> smf42hco
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hco.offset);
			}
		}

		// SMF42HCP at 0xD0
		public System.Nullable<UInt32> smf42hcp
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hcp.offset);
			}
		}

		// SMF42HCQ at 0xD4
		public System.Nullable<UInt32> smf42hcq
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hcq.offset);
			}
		}

		// SMF42HCR at 0xD8
		public System.Nullable<UInt32> smf42hcr
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hcr.offset);
			}
		}

		// SMF42HCS at 0xDC
		public System.Nullable<UInt32> smf42hcs
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hcs.offset);
			}
		}

		// SMF42HCT at 0xE0
		public System.Nullable<UInt32> smf42hct
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hct.offset);
			}
		}

		// SMF42HCU at 0xE4
		public System.Nullable<UInt32> smf42hcu
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hcu.offset);
			}
		}

		// SMF42HCV at 0xE8
		public System.Nullable<UInt32> smf42hcv
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hcv.offset);
			}
		}

		// SMF42HCW at 0xEC
		public System.Nullable<UInt32> smf42hcw
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hcw.offset);
			}
		}

		// SMF42HCX at 0xF0
		public System.Nullable<UInt32> smf42hcx
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hcx.offset);
			}
		}

		// SMF42HEH at 0x110
		public System.Nullable<UInt32> smf42heh
		{
			get 
			{
				// 272 (0x110) follows the unmapped run from 244 to 271.
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42heh.offset);
			}
		}

		// SMF42HEI at 0x114
		public System.Nullable<UInt32> smf42hei
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hei.offset);
			}
		}

		// SMF42HEJ at 0x118
		public System.Nullable<UInt32> smf42hej
		{
			get 
			{
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hej.offset);
			}
		}

		// SMF42HEK at 0x11C
		public System.Nullable<UInt32> smf42hek
		{
			get 
			{
				// Reads bytes 284 to 287, the last four within SMF420HA_LEN.
				return MfData.ConvertUnsignedBinary4(data, (int)CfLockStructureTotals.Field.smf42hek.offset);
			}
		}


		/// <summary>
		/// The static `new` hides the create inherited from SmfData rather than overriding it. A
		/// call must name CfLockStructureTotals.create to get this type, because a call made
		/// through the base class name binds to the base method.
		/// </summary>
		public static new CfLockStructureTotals create(byte[] Data, int offset, int length)
		{
			// Checks nothing itself, leaving any validation of Data, offset and length to the
			// SmfData constructor.
			return new CfLockStructureTotals(Data, offset, length);
		}
	}
}
