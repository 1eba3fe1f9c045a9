/*
 * Exposes fields of an SMF30 record's storage and paging section, decoding them straight from the
 * raw byte array on every read with no caching. Single-bit flags are masked and shifted down to 0
 * or 1. Eight-byte counters are read through doubleword.to_int64. Two properties turn flag bits
 * and the MEMLIMIT source byte into display text. Every getter but SMF30SPK first checks that the
 * array reaches the bytes it reads, and returns 0 for flags or null for values when it does not.
 */
using System;

namespace SMF
{
	public partial class SMF30StoragePagingSection : SMF30Section
	{
		public SMF30StoragePagingSection(byte[] Data, SMF30Header Header, SMF30IdentificationSection Indentifier, SMF30SubsystemSection Subsystem, String AccountingInfo)
			: base(Data, Header, Indentifier, Subsystem, AccountingInfo) { }
		#region SFLG

		[Field(1.50390625)]
		[System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
		public byte SMF30SFL_V_EQUALS_R    // Bit one of SMF30SFL 
		{
			get
			{
				// Shifting byte 2 right by seven keeps only its high bit, so any byte from 0x80 up
				// gives 1 and any lower byte gives 0; an array shorter than three bytes reports 0.
				byte[] _data = data;
				if (_data.Length >= 3)
					return (byte)(_data[2] >> 7);
				return 0;
			}
		}
		[Field(1.75390625)]
		[System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
		public byte SMF30SFL_IEFUSI_CHANGED_EXT_PRIVATE
		{
			get
			{
				byte[] _data = data;
				// The mask comes before the shift so that only bit 0x40 survives: a byte 2 of 0xC0
				// masks to 0x40 and then shifts to 1.
				if (_data.Length >= 3)
					return (byte)((byte)(_data[2] & 0x40) >> 0x06);
				return 0;
			}
		}
		[Field(1.87890625)]
		[System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
		public byte SMF30SFL_IEFUSI_SET_MEMLIMIT
		{
			get
			{
				byte[] _data = data;
				if (_data.Length >= 3)
					return (byte)((byte)(_data[2] & 0x20) >> 0x05);
				return 0;
			}
		}
		[Field(1.94140625)]
		[System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
		public byte SMF30SFL_INCOMPLETE_DATA
		{
			get
			{
				byte[] _data = data;
				if (_data.Length >= 3)
					return (byte)((byte)(_data[2] & 0x10) >> 0x04);
				return 0;
			}
		}

		#endregion

		[Field(Offset = 3)]
		public byte SMF30SPK    // SCT Paging Double Map
		{
			get
			{
				// Keeps the high four bits of byte 3, so 0xA3 yields 0x0A; it indexes byte 3
				// directly, so the array must hold at least four bytes.
				return (byte)(data[3] >> 4);
			}
		}
		[Field(Offset = 64)]
		public Nullable<UInt64> SMF30PSC      // 155 Total paging I/O events
		{
			get
			{
				byte[] _data = data;
				// A counter at 64 spans bytes 64 through 71, hence the test for at least 72 bytes.
				// The counters below follow the same offset-plus-eight rule and report null for
				// shorter sections.
				if (_data.Length >= 72)
					return doubleword.to_int64(_data, 64);
				return null;
			}
		}

		[Field(Offset = 144)]
		public Nullable<UInt64> SMF30PSF
		{
			get
			{
				byte[] _data = data;
				if (_data.Length >= 152)
					return doubleword.to_int64(_data, 144);
				return null;
			}
		}

		[Field(Offset = 160)]
		public Nullable<UInt64> SMF30ERS
		{
			get
			{
				byte[] _data = data;
				if (_data.Length >= 168)
					return doubleword.to_int64(_data, 160);
				return null;
			}
		}

		[Field(Offset = 168)]
		public Nullable<UInt64> SMF30MEM      // Amount of memory in Kilobytes
		{
			get
			{
				byte[] _data = data;
				if (_data.Length >= 176)
					return doubleword.to_int64(_data, 168);
				return null;
			}
		}
		[Field(Offset = 176)]
		public Nullable<byte> SMF30MES       // MEMLIMIT Source
		{
			get
			{
				byte[] _data = data;
				// A single byte at 176 needs a length of at least 177; its value selects the text
				// that MemlimitInfo returns.
				if (_data.Length >= 177)
					return _data[176];
				return null;
			}
		}

		[Field(176.50390625)]
		[System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]

		public byte SMF30SLM_REGIONBELOW    // REGION below 16-megabyte line
		{
			get
			{
				byte[] _data = data;
				// Byte 177 holds the SLM flags. This getter and the next five each need at least
				// 178 bytes and each isolate one bit, going from 0x80 down to 0x04.
				if (_data.Length >= 178)
					return (byte)(_data[177] >> 7);
				return 0;
			}
		}
		[Field(176.75390625)]
		[System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]

		public byte SMF30SLM_REGIONABOVE
		{
			get
			{
				byte[] _data = data;
				if (_data.Length >= 178)
					return (byte)((byte)(_data[177] & 0x40) >> 0x06);
				return 0;
			}
		}

		[Field(176.87890625)]
		[System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
		public byte SMF30SLM_SYSRESVBELOW   // SYSRES BELOW 16-megabyte line
		{
			get
			{
				byte[] _data = data;
				if (_data.Length >= 178)
					return (byte)((byte)(_data[177] & 0x20) >> 0x05);
				return 0;
			}
		}
		[Field(176.94140625)]
		[System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
		public byte SMF30SLM_SYSRESVABOVE
		{
			get
			{
				byte[] _data = data;
				if (_data.Length >= 178)
					return (byte)((byte)(_data[177] & 0x10) >> 0x04);
				return 0;
			}
		}
		[Field(176.97265625)]
		[System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
		public byte SMF30SLM_MEMLIMIT       // A memlimit was enforced
		{
			get
			{
				byte[] _data = data;
				if (_data.Length >= 178)
					return (byte)((byte)(_data[177] & 0x08) >> 0x03);
				return 0;
			}
		}
		[Field(176.98828125)]
		[System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
		public byte SMF30SLM_BYPASSED       // MEMLIMIT bypassed
		{
			get
			{
				byte[] _data = data;
				if (_data.Length >= 178)
					return (byte)((byte)(_data[177] & 0x04) >> 0x02);
				return 0;
			}
		}

		[Field(177.50390625)]
		[System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
		public byte SMF30_RAXFLAGS_USERKEYCOMMONAUDITENABLED
		{
			get
			{
				// Byte 178 holds the RAX flags; its high bit is reported directly here and also
				// gates the three usage bits that follow.
				byte[] _data = data;
				if (_data.Length >= 179)
					return (byte)(_data[178] >> 7);
				return 0;
			}
		}
		[Field(177.75390625)]
		[System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
		public byte SMF30_RAXFLAGS_USERKEYCSAUSAGE
		{
			get
			{
				byte[] _data = data;
				if (_data.Length >= 179)
				{
					byte flags = _data[178];
					// The usage bit counts only while bit 0x80 is set: flags of 0x40 give 0, and
					// flags of 0xC0 give 1.
					if ((flags & 0x80) != 0)
					{
						return (byte)((byte)(flags & 0x40) >> 0x06);
					}
				}
				return 0;
			}
		}

		[Field(177.87890625)]
		[System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
		public byte SMF30_RAXFLAGS_USERKEYCADSUSAGE
		{
			get
			{
				byte[] _data = data;
				if (_data.Length >= 179)
				{
					byte flags = _data[178];
					if ((flags & 0x80) != 0)
					{
						return (byte)((byte)(flags & 0x20) >> 0x05);
					}
				}
				return 0;
			}
		}
		[Field(177.94140625)]
		[System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
		public byte SMF30_RAXFLAGS_USERKEYCHANGKEYUSAGE
		{
			get
			{
				byte[] _data = data;
				if (_data.Length >= 179)
				{
					byte flags = _data[178];
					if ((flags & 0x80) != 0)
					{
						return (byte)((byte)(flags & 0x10) >> 0x04);
					}
				}
				return 0;
			}
		}

		[Field(Offset = 184)]
		public Nullable<UInt64> SMF30HVR      // Guaranteed hot pageable frames
		{
			get
			{
				byte[] _data = data;
				if (_data.Length >= 192)
					return doubleword.to_int64(_data, 184);
				return null;
			}
		}
		[Field(Offset = 192)]
		public Nullable<UInt64> SMF30HVA      // V=V available non-LFAREA frames
		{
			get
			{
				byte[] _data = data;
				if (_data.Length >= 200)
					return doubleword.to_int64(_data, 192);
				return null;
			}
		}
		[Field(Offset = 200)]
		public Nullable<UInt64> SMF30HVO      // V=V available non-LFAREA overlay frames
		{
			get
			{
				byte[] _data = data;
				if (_data.Length >= 208)
					return doubleword.to_int64(_data, 200);
				return null;
			}
		}
		[Field(Offset = 208)]
		public Nullable<UInt64> SMF30HVH      // Hot pool frames
		{
			get
			{
				byte[] _data = data;
				if (_data.Length >= 216)
					return doubleword.to_int64(_data, 208);
				return null;
			}
		}
		[Field(Offset = 216)]
		public Nullable<UInt64> SMF30HSO      // Hot pool non-LFAREA  frames steals
		{
			get
			{
				byte[] _data = data;
				if (_data.Length >= 224)
					return doubleword.to_int64(_data, 216);
				return null;
			}
		}
		[Field(Offset = 224)]
		public Nullable<UInt64> SMF30HSH      // Hot pool LFAREA frames steals
		{
			get
			{
				byte[] _data = data;
				if (_data.Length >= 232)
					return doubleword.to_int64(_data, 224);
				return null;
			}
		}

		public String RegionInfo
		{
			get
			{
				byte[] _data = data;
				int len = _data.Length;
				// Bit 0x40 is tested before bit 0x80, so when byte 2 has both set, as in 0xC0, the
				// IEFUSI text wins; neither bit, or fewer than three bytes, gives an empty string.
				if ((len >= 3) && ((_data[2] & 0x40) != 0))
					return "IEFUSI changed ext. private region limit";
				if ((len >= 3) && ((_data[2] & 0x80) != 0))
					return "V=R Specified";
				return String.Empty;
			}
		}
		public String MemlimitInfo
		{
			get
			{
				byte[] _data = data;
				// The IEFUSI bit 0x20 of byte 2 takes precedence, so it is reported even when byte
				// 176 holds some other source code.
				if ((_data.Length >= 3) && ((_data[2] & 0x20) != 0))
					return "Memlimit set by IEFUSI";
				// Byte 176 is read here only to learn whether it exists; the comparisons below go
				// through SMF30MES, which returns the same byte.
				byte? mes = _data.Length >= 177 ? _data[176] : (byte?)null;
				if (mes != null)
				{
					// Code 0, any code not listed (such as 5) and a section shorter than 177 bytes
					// all end in an empty string.
					if (SMF30MES == (byte)0x00)
						return String.Empty;
					if (SMF30MES == (byte)0x01)
						return "Memlimit set by SMF";
					if (SMF30MES == (byte)0x02)
						return "Memlimit from JCL";
					if (SMF30MES == (byte)0x03)
						return "No Memlimit (REGION = 0)";
					if (SMF30MES == (byte)0x04)
						return "Memlimit set by IEFUSI";
					if (SMF30MES == (byte)0x0A)
						return "Memlimit set because IEFUSI modified JCL REGION=0";
				}
				return String.Empty;
			}
		}
	}
}
