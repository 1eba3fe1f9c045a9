/*
 * Exposes the fields of one SMF 92 subtype 1 section as properties read on demand from the
 * section's `data` byte array, each one checking that the array is long enough before it reads.
 * Text fields are decoded once and cached in private backing fields. Numeric fields and single-bit
 * flags are read fresh on every call. The SMF92MTM doubleword is turned into ticks and then a
 * `DateTime`. `SMF92PPN` is located with offsets from `SMF92PPL`, `SMF92MPF` and
 * `smf92Header.SMF92DOF`, so `smf92Header` must be set before it is read.
 */
using System;
using System.ComponentModel;
using com.lornelor.smf;

namespace SMF
{
	/// <summary>
	/// Fields from SMF 92 subtype 1 record - File system mount/definition event
	/// </summary>
	public partial class SMF9201FileSystemMountDataSection : SMF92Section
	{
		public SMF9201FileSystemMountDataSection()
		{
		}

		/// <summary>
		/// Cache for SMF92MDD; null both before the first decode and when the field could not be
		/// decoded.
		/// </summary>
		private string _SMF92MDD;
		[Field(Offset = 24)]
		public virtual string SMF92MDD
		{
			get
			{
				// The 8 bytes at offset 24 are decoded only when all of them are present and the
				// first is nonzero. A decoded string is cached, but a short record or a zero first
				// byte returns null and is checked again on every call.
				if (_SMF92MDD == null)
				{
					if ((data.Length >= 24 + 8) && (data[24] != 0))
					{
						string value = EbcdicNameDecoder.ToString(data, 24);
						_SMF92MDD = value;
						return value;
					}
				}
				return _SMF92MDD;
			}
		}
		private string _SMF92MTN;
		[Field(Offset = 32)]
		public virtual string SMF92MTN
		{
			get
			{
				if (_SMF92MTN == null)
				{
					// Same pattern as SMF92MDD, here for the 8 bytes from offset 32 to 39.
					if ((data.Length >= 32 + 8) && (data[32] != 0))
					{
						string value = EbcdicNameDecoder.ToString(data, 32);
						_SMF92MTN = value;
						return value;
					}
				}
				return _SMF92MTN;
			}
		}
		private string _SMF92MFN;
		[Field(Offset = 40)]
		public virtual string SMF92MFN
		{
			get
			{
				if (_SMF92MFN == null)
				{
					// Needs 44 bytes, offset 40 through 83, and decodes them with
					// DatasetNameHolder rather than EbcdicNameDecoder.
					if ((data.Length >= 40 + 44) && (data[40] != 0))
					{
						string value = DatasetNameHolder.ToString(data, 40);
						_SMF92MFN = value;
						return value;
					}
				}
				return _SMF92MFN;
			}
		}
		/// <summary>
		/// Backing cache for SMF92PPN, which is read near the end of the class.
		/// </summary>
		private string _SMF92PPN;


		[Field(Offset = 88)]
		public ulong? SMF92MST
		{
			get
			{
				// Bytes 88 to 95 must all be present, so a record of 95 bytes gives null.
				if (data.Length >= 96)
				{
					return doubleword.to_int64(data, 88);
				}
				return null;
			}
		}
		[Field(Offset = 96)]
		public ulong? SMF92MSU
		{
			get
			{
				if (data.Length >= 104)
				{
					return doubleword.to_int64(data, 96);
				}
				return null;
			}
		}
		[Field(Offset = 104)]
		public byte? SMF92MFG
		{
			get
			{
				// Raw flag byte at offset 104; SMF92MAU and SMF92MAS below pick single bits out of
				// the same byte.
				if (data.Length >= 104+1)
				{
					return data[104];
				}
				return null;
			}
		}
		[Field(103.50390625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte SMF92MFG_SMF92MAU
		{
			get
			{
				if (data.Length >= 104 + 1)
				{
					// Masking and shifting give 0 or 1. For example, data[104] = 0xC0 makes both
					// SMF92MAU and SMF92MAS return 1.
					return (byte)((data[104] & 0b1000_0000) >> 7);
				}
				// Returns 0 when the byte is missing, so a short record cannot be told apart from
				// a cleared flag; the same holds for every bit property here.
				return 0;
			}
		}
		[Field(103.75390625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte SMF92MFG_SMF92MAS
		{
			get
			{
				if (data.Length >= 104 + 1)
				{
					return (byte)((data[104] & 0b0100_0000) >> 6);
				}
				return 0;
			}
		}
		[Field(Offset = 105)]
		public byte? SMF92MF2
		{
			get
			{
				if (data.Length >= 105 + 1)
				{
					return data[105];
				}
				return null;
			}
		}
		[Field(104.50390625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte SMF92MF2_SMF92MLU
		{
			get
			{
				if (data.Length >= 105 + 1)
				{
					// The four SMF92MF2 flags take the top four bits of byte 105 in order, 0x80
					// down to 0x10.
					return (byte)((data[105] & 0b1000_0000) >> 7);
				}
				return 0;
			}
		}
		[Field(104.75390625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte SMF92MF2_SMF92MNU
		{
			get
			{
				if (data.Length >= 105 + 1)
				{
					return (byte)((data[105] & 0b0100_0000) >> 6);
				}
				return 0;
			}
		}
		[Field(104.87890625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte SMF92MF2_SMF92MDO
		{
			get
			{
				if (data.Length >= 105 + 1)
				{
					return (byte)((data[105] & 0b0010_0000) >> 5);
				}
				return 0;
			}
		}
		[Field(104.94140625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte SMF92MF2_SMF92MSN
		{
			get
			{
				if (data.Length >= 105 + 1)
				{
					return (byte)((data[105] & 0b0001_0000) >> 4);
				}
				return 0;
			}
		}
		[Field(18d)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte SMF92MFM_SynchOnly
		{
			get
			{
				// This flag is the low bit of byte 18, while every other SMF92MFM flag comes from
				// byte 19.
				if (data.Length >= 18 + 1)
				{
					return (byte)(data[18] & 0b0000_0001);
				}
				return 0;
			}
		}
		[Field(18.50390625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte SMF92MFM_ACLs
		{
			get
			{
				if (data.Length >= 19 + 1)
				{
					// Byte 19 is split bit by bit from 0x80 down to 0x01. For example, 0x05 gives
					// Exported = 1 and ReadOnly = 1, and the rest 0.
					return (byte)((data[19] & 0b1000_0000) >> 7);
				}
				return 0;
			}
		}
		[Field(18.75390625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte SMF92MFM_UnmountDuringRecovery
		{
			get
			{
				if (data.Length >= 19 + 1)
				{
					return (byte)((data[19] & 0b0100_0000) >> 6);
				}
				return 0;
			}
		}
		[Field(18.87890625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte SMF92MFM_ClientFileSystem
		{
			get
			{
				if (data.Length >= 19 + 1)
				{
					return (byte)((data[19] & 0b0010_0000) >> 5);
				}
				return 0;
			}
		}
		[Field(18.94140625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte SMF92MFM_Automove
		{
			get
			{
				if (data.Length >= 19 + 1)
				{
					return (byte)((data[19] & 0b0001_0000) >> 4);
				}
				return 0;
			}
		}
		[Field(18.97265625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte SMF92MFM_NoSecurity
		{
			get
			{
				if (data.Length >= 19 + 1)
				{
					return (byte)((data[19] & 0b0000_1000) >> 3);
				}
				return 0;
			}
		}
		[Field(18.98828125)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte SMF92MFM_Exported
		{
			get
			{
				if (data.Length >= 19 + 1)
				{
					return (byte)((data[19] & 0b0000_0100) >> 2);
				}
				return 0;
			}
		}
		[Field(18.99609375)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte SMF92MFM_NoSetuid
		{
			get
			{
				if (data.Length >= 19 + 1)
				{
					return (byte)((data[19] & 0b0000_0010) >> 1);
				}
				return 0;
			}
		}
		[Field(19d)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte SMF92MFM_ReadOnly
		{
			get
			{
				if (data.Length >= 19 + 1)
				{
					return (byte)(data[19] & 0b0000_0001);
				}
				return 0;
			}
		}


		[Field(Offset=0)]
		public ulong? SMF92MTM
		{
			get
			{
				// Doubleword at offset 0; the _Ticks and _Time properties below derive from it.
				if (data.Length >= 8)
				{
					return doubleword.to_int64(data, 0);
				}
				return null;
			}
		}
		public ulong? SMF92MTM_Ticks
		{
			get
			{
				if (SMF92MTM != null)
				{
					// Reads SMF92MTM a second time rather than reusing a local value.
					return StckConverter.ToTimeTicks(SMF92MTM.Value);
				}
				return null;
			}
		}
		[Field(0.1)]
		[ExcelFormat("yyyy-mm-dd hh:mm:ss.000")]
		public DateTime SMF92MTM_Time
		{
			get
			{
				// DateTime.MinValue marks a record too short to hold SMF92MTM.
				DateTime value = DateTime.MinValue;
				if (SMF92MTM != null)
				{
					value = new DateTime((long)SMF92MTM_Ticks);
				}
				return value;
			}
		}

		public string SMF92PPN
		{
			get
			{
				// cached decode
				if (SMF92PPL.HasValue && SMF92MPF.HasValue && smf92Header.SMF92DOF.HasValue
					&& SMF92PPL.Value > 0 && _SMF92PPN == null)
				{
					// SMF92MPF is shifted by 2 and by the section's SMF92DOF to become an index
					// into data. For example, MPF = 300 and DOF = 100 give start = 202, and a PPL
					// of 10 then needs data.Length >= 212.
					int start = (int)SMF92MPF.Value + 2 - (int)smf92Header.SMF92DOF.Value;
					int length = SMF92PPL.Value;
					if (data.Length >= start + length)
					{
						// A zero first byte leaves the cache null, so the decode is tried again on
						// the next call.
						if (data[start] != 0)
						{
							_SMF92PPN = vechar.ToString(data, start, length);
							return _SMF92PPN;
						}
					}
				}
				return _SMF92PPN;
			}
		}
	}
}
