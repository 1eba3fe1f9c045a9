/*
 * Decodes an SMF30 record's usage data section from its raw bytes: five name fields, two time
 * values in several forms, and an eight-byte value at 64 whose meaning depends on the format byte
 * at 72. The name getters keep the decoded string in a backing field after their first successful
 * read. Every numeric and time getter recomputes from the bytes on each call. The tick, TimeSpan
 * and seconds forms are built on the raw SMF30UCT, SMF30UCS and SMF30URD_CPU values.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace SMF
{
	public partial class SMF30UsageDataSection : SMF30Section
	{
		public SMF30UsageDataSection(byte[] Data, SMF30Header Header, SMF30IdentificationSection Indentifier, SMF30SubsystemSection Subsystem, String AccountingInfo)
			: base(Data, Header, Indentifier, Subsystem, AccountingInfo) { }

		String _SMF30UPO;
		[Field(Offset = 0)]

		public  virtual String SMF30UPO
		{
			get
			{
				// Only a non-null result is cached: a section shorter than 16 bytes, or one whose
				// first byte is 0, leaves the field null, so the check is repeated and null is
				// returned on every call.
				if (_SMF30UPO == null)
				{
					byte[] _data = data;
					if (_data.Length >= 16 && _data[0] != 0)
					{
						var r = AlternateCachedTextValue.ToString(_data, 0);
						_SMF30UPO = r;
						return r;
					}
				}
				return _SMF30UPO;
			}
		}

		String _SMF30UPN;
		[Field(Offset = 16)]

		public virtual String SMF30UPN
		{
			get
			{
				if (_SMF30UPN == null)
				{
					byte[] _data = data;
					// Needs bytes 16 through 31 and a nonzero byte at 16; otherwise the result is
					// null.
					if (_data.Length >= 32 && _data[16] != 0)
					{
						var r = AlternateCachedTextValue.ToString(_data, 16);
						_SMF30UPN = r;
						return r;
					}
				}
				return _SMF30UPN;
			}
		}

		String _SMF30UPV;
		[Field(Offset = 32)]
		public virtual String SMF30UPV
		{
			get
			{
				if (_SMF30UPV == null)
				{
					byte[] _data = data;
					// These 8-byte fields at 32, 40 and 48 go through EbcdicNameDecoder, unlike the
					// 16-byte names at 0 and 16, which use AlternateCachedTextValue.
					if (_data.Length >= 40 && _data[32] != 0)
					{
						string r = EbcdicNameDecoder.ToString(_data, 32);
						_SMF30UPV = r;
						return r;
					}
				}
				return _SMF30UPV;
			}
		}

		String _SMF30UPQ;
		[Field(Offset = 40)]
		public virtual String SMF30UPQ
		{
			get
			{
				if (_SMF30UPQ == null)
				{
					byte[] _data = data;
					// Each 8-byte name must end inside the array, which for the field at 40 means
					// at least 48 bytes.
					if (_data.Length >= 48 && _data[40] != 0)
					{
						string r = EbcdicNameDecoder.ToString(_data, 40);
						_SMF30UPQ = r;
						return r;
					}
				}
				return _SMF30UPQ;
			}
		}

		String _SMF30UPI;
		[Field(Offset = 48)]

		public virtual String SMF30UPI
		{
			get
			{
				if (_SMF30UPI == null)
				{
					byte[] _data = data;
					if (_data.Length >= 56 && _data[48] != 0)
					{
						string r = EbcdicNameDecoder.ToString(_data, 48);
						_SMF30UPI = r;
						return r;
					}
				}
				return _SMF30UPI;
			}
		}

		public Nullable<UInt64> SMF30UCT_Ticks      // User Time
		{
			get
			{
				Nullable<UInt64> ticks = null;
				if (SMF30UCT != null)
					ticks = (UInt64)SMF30UCT * 100000UL;
				return ticks;
			}
		}
		[Field(56.2)]
		[ExcelFormat("[h]:mm:ss.00")]
		[System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		public TimeSpan SMF30UCT_TimeSpan      // User Time
		{
			get
			{
				TimeSpan tos = new TimeSpan(0);
				if (SMF30UCT != null)
				{
					Nullable<UInt64> ticks = null;
					if (SMF30UCT != null)
						ticks = (UInt64)SMF30UCT * 100000UL;
					// This runs only when SMF30UCT is set, so the cast to long has a value;
					// otherwise the span stays zero while the Seconds form returns null.
					tos = new TimeSpan((long)ticks);
				}
				return tos;
			}
		}
		[Field(56.1)]
		public Nullable<Double> SMF30UCT_Seconds      // User Time
		{
			get
			{
				Nullable<Double> seconds = null;
				if (SMF30UCT != null)
					seconds = SMF30UCT_TimeSpan.TotalSeconds;
				return seconds;
			}
		}

		public Nullable<UInt64> SMF30UCS_Ticks
		{
			get
			{
				Nullable<UInt64> ticks = null;
				if (SMF30UCS != null)
					ticks = (UInt64)SMF30UCS * 100000UL;
				return ticks;
			}
		}
		[Field(60.2)]
		[ExcelFormat("[h]:mm:ss.00")]
		[System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		public TimeSpan SMF30UCS_TimeSpan
		{
			get
			{
				TimeSpan tos = new TimeSpan(0);
				if (SMF30UCS != null)
				{
					Nullable<UInt64> ticks = null;
					if (SMF30UCS != null)
						ticks = (UInt64)SMF30UCS * 100000UL;
					tos = new TimeSpan((long)ticks);
				}
				return tos;
			}
		}
		[Field(60.1)]
		public Nullable<Double> SMF30UCS_Seconds
		{
			get
			{
				Nullable<Double> seconds = null;
				if (SMF30UCS != null)
					seconds = SMF30UCS_TimeSpan.TotalSeconds;
				return seconds;
			}
		}

		public Nullable<UInt64> I64_SMF30URD_CPU
		{
			get
			{
				byte[] _data = data;
				if (_data.Length >= 72)
				{
					// The outer test guarantees bytes 64 through 71, and the format byte at 72 is
					// read only if a 73rd byte exists, so a section of exactly 72 bytes yields
					// null.
					byte? format = _data.Length >= 73 ? _data[72] : (byte?)null;
					// Format 1 marks the value as CPU time. Formats 2 and 3 go to SMF30URD_Binary
					// and I64_SMF30URD_Floating_Point, so at most one of the three returns a value
					// for a given record.
					if (format == 1)
						return doubleword.to_int64(_data, 64);
				}
				return null;
			}
		}

		/// <summary>
		/// The usage data at 64 as CPU time (format 1 in SMF30UDF), else null.
		/// </summary>
		public Nullable<UInt64> SMF30URD_CPU
		{
			get { return I64_SMF30URD_CPU; }
		}

		public Nullable<UInt64> SMF30URD_CPU_Ticks
		{
			get
			{
				Nullable<UInt64> ticks = null;
				if (SMF30URD_CPU != null)
					ticks = (UInt64)SMF30URD_CPU * 100000UL;
				return ticks;
			}
		}
		[Field(64.2)]
		[System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[ExcelFormat("[h]:mm:ss.00")]
		public TimeSpan SMF30URD_CPU_TimeSpan
		{
			get
			{
				TimeSpan tos = new TimeSpan(0);
				if (SMF30URD_CPU != null)
				{
					Nullable<UInt64> ticks = null;
					if (SMF30URD_CPU != null)
						ticks = (UInt64)SMF30URD_CPU * 100000UL;
					tos = new TimeSpan((long)ticks);
				}
				return tos;
			}
		}
		[Field(64.1)]
		public Nullable<Double> SMF30URD_CPU_Seconds
		{
			get
			{
				Nullable<Double> seconds = null;
				// Takes the span's TotalSeconds, so a raw CPU value of 50 gives 0.5.
				if (SMF30URD_CPU != null)
					seconds = SMF30URD_CPU_TimeSpan.TotalSeconds;
				return seconds;
			}
		}

		[Field(Offset = 64)]
		public Nullable<UInt64> SMF30URD_Binary      // Currently Binary amount
		{
			get
			{
				byte[] _data = data;
				if (_data.Length >= 72)
				{
					byte? format = _data.Length >= 73 ? _data[72] : (byte?)null;
					if (format == 2)
						return doubleword.to_int64(_data, 64);
				}
				return null;
			}
		}

		Double? _SMF30URD_CPU;
		Double? _SMF30URD_Floating_Point;

		public Nullable<UInt64> I64_SMF30URD_Floating_Point
		{
			get
			{
				byte[] _data = data;
				if (_data.Length >= 72)
				{
					byte? format = _data.Length >= 73 ? _data[72] : (byte?)null;
					// Format 3 returns the eight bytes as an integer, without converting them to a
					// floating-point number.
					if (format == 3)
						return doubleword.to_int64(_data, 64);
				}
				return null;
			}
		}

		[Field(Offset = 72)]
		public Nullable<byte> SMF30UDF
		{
			get
			{
				byte[] _data = data;
				if (_data.Length >= 73)
					return _data[72];
				return null;
			}
		}

		[Field(72.50390625)]
		[System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
		public byte SMF30UFG_Unauthorized_Register
		{
			get
			{
				byte[] _data = data;
				// Shifts bit 0x80 of byte 73 down to 0 or 1; a section of 73 bytes or fewer gives
				// 0.
				if (_data.Length >= 74)
					return (byte)(_data[73] >> 7);
				return 0;
			}
		}
	}
}
