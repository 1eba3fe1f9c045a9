/*
 * Turns the raw bytes of a section into report-ready values. Four names at offsets 0, 16, 24 and
 * 40 are decoded on first use and cached. Four raw counts, SMF30RGT, SMF30RWT, SMF30RYT and
 * SMF30RTT, are each exposed as ticks, a TimeSpan and seconds, in units of one hundredth of a
 * second. The matching dates SMF30RGD, SMF30RWD, SMF30RYD and SMF30RTD are converted through
 * SMFDateTime.ToDateTime. The Field and ExcelFormat attributes carry the order and display format
 * used when the values are output.
 */
using System;
using System.ComponentModel;

namespace SMF
{
	public partial class SMF30ARMSection : SMF30Section
	{
		public SMF30ARMSection(byte[] Data, SMF30Header Header, SMF30IdentificationSection Indentifier, SMF30SubsystemSection Subsystem, string AccountingInfo) :
				base(Data, Header, Indentifier, Subsystem, AccountingInfo) { }

		private string _SMF30RNM;
		[Field(Offset = 0)]
		public virtual string SMF30RNM
		{
			get
			{
				// The cache stays null when the buffer is too short or byte 0 is zero. In that
				// case the getter returns null and tries to decode again on the next call. Once a
				// string is decoded, it is returned without reading the data again.
				if (_SMF30RNM == null)
				{
					byte[] data = this.data;
					// The name spans offsets 0 through 15, ending where SMF30RTP starts at 16, so
					// 16 bytes are required.
					if (data.Length >= 16)
					{
						if (data[0] != 0)
							return (_SMF30RNM = AlternateCachedTextValue.ToString(data, 0));
					}
				}
				return _SMF30RNM;
			}
		}

		private string _SMF30RTP;
		[Field(Offset = 16)]
		public virtual string SMF30RTP
		{
			get
			{
				if (_SMF30RTP == null)
				{
					byte[] data = this.data;
					// This 8-byte field covers offsets 16 through 23 and is decoded with
					// EbcdicNameDecoder. The 16-byte names at offsets 0 and 24 use
					// AlternateCachedTextValue instead.
					if (data.Length >= 24)
					{
						if (data[16] != 0)
							return (_SMF30RTP = EbcdicNameDecoder.ToString(data, 16));
					}
				}
				return _SMF30RTP;
			}
		}

		private string _SMF30RRG;
		[Field(Offset = 24)]
		public virtual string SMF30RRG
		{
			get
			{
				if (_SMF30RRG == null)
				{
					byte[] data = this.data;
					// The name spans offsets 24 through 39.
					if (data.Length >= 40)
					{
						if (data[24] != 0)
							return (_SMF30RRG = AlternateCachedTextValue.ToString(data, 24));
					}
				}
				return _SMF30RRG;
			}
		}

		private string _SMF30RSN;
		[Field(Offset = 40)]
		public virtual string SMF30RSN
		{
			get
			{
				if (_SMF30RSN == null)
				{
					byte[] data = this.data;
					// The 8-byte field covers offsets 40 through 47.
					if (data.Length >= 48)
					{
						if (data[40] != 0)
							return (_SMF30RSN = EbcdicNameDecoder.ToString(data, 40));
					}
				}
				return _SMF30RSN;
			}
		}

		private Int32? _SMF30RGD;
		private Int32? _SMF30RWD;
		private Int32? _SMF30RYD;
		private Int32? _SMF30RTD;

		/// <summary>
		/// Each raw unit becomes 100,000 ticks of 100 ns, which is one hundredth of a second. For
		/// example, a raw value of 150 gives 15,000,000 ticks, or 1.5 s. The value is widened to
		/// UInt64 before multiplying, so even the largest UInt32 cannot overflow.
		/// </summary>
		public UInt64? SMF30RGT_Ticks
		{
			get
			{
				UInt64? ret = null;
				if (SMF30RGT != null)
				{
					UInt32? val = SMF30RGT;
					ret = ((UInt64)(((UInt64)(val)) * 100000));
				}
				return ret;
			}
		}

		[Field(48.2)]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[ExcelFormat("[h]:mm:ss.00")]
		public TimeSpan SMF30RGT_TimeSpan
		{
			// This repeats the Ticks scaling. When SMF30RGT is null it returns a zero TimeSpan,
			// not null, so a caller that needs to tell "absent" from "zero" should check the
			// Seconds property instead.
			get
			{
				TimeSpan ret = new TimeSpan(0);
				if (SMF30RGT != null)
				{
					UInt64? val = null;
					if (SMF30RGT != null)
					{
						UInt32? tms = SMF30RGT;
						val = ((UInt64)(((UInt64)(tms)) * 100000));
					}
					ret = new TimeSpan((Int64)(UInt64)(val));
				}
				return ret;
			}
		}

		[Field(48.1)]
		public double? SMF30RGT_Seconds
		{
			// Returns null when the raw value is null, unlike the TimeSpan property. A raw value
			// of 150 gives 1.5.
			get
			{
				double? ret = null;
				if (SMF30RGT != null)
				{
					ret = SMF30RGT_TimeSpan.TotalSeconds;
				}
				return ret;
			}
		}

		[Field(52.1, Format = "d")]
		[ExcelFormat("yyyy-mm-dd")]
		public DateTime? SMF30RGD_Date
		{
			// Returns null when SMF30RGD is null. Otherwise the raw value is cast to UInt32 and
			// passed to SMFDateTime.ToDateTime with 0 as the second argument.
			get
			{
				DateTime? ret = null;
				if (SMF30RGD != null)
				{
					Int32? smfDate = SMF30RGD;
					ret = SMFDateTime.ToDateTime((UInt32)(smfDate), 0);
				}
				return ret;
			}
		}

		public UInt64? SMF30RWT_Ticks
		{
			// Uses the same hundredths scaling as SMF30RGT_Ticks.
			get
			{
				UInt64? ret = null;
				if (SMF30RWT != null)
				{
					UInt32? val = SMF30RWT;
					ret = ((UInt64)(((UInt64)(val)) * 100000));
				}
				return ret;
			}
		}

		[Field(56.2)]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[ExcelFormat("[h]:mm:ss.00")]
		public TimeSpan SMF30RWT_TimeSpan
		{
			get
			{
				TimeSpan ret = new TimeSpan(0);
				if (SMF30RWT != null)
				{
					UInt64? val = null;
					if (SMF30RWT != null)
					{
						UInt32? tms = SMF30RWT;
						val = ((UInt64)(((UInt64)(tms)) * 100000));
					}
					ret = new TimeSpan((Int64)(UInt64)(val));
				}
				return ret;
			}
		}

		[Field(56.1)]
		public double? SMF30RWT_Seconds
		{
			get
			{
				double? ret = null;
				if (SMF30RWT != null)
				{
					ret = SMF30RWT_TimeSpan.TotalSeconds;
				}
				return ret;
			}
		}

		[Field(60.1, Format = "d")]
		[ExcelFormat("yyyy-mm-dd")]
		public DateTime? SMF30RWD_Date
		{
			get
			{
				DateTime? ret = null;
				if (SMF30RWD != null)
				{
					Int32? smfDate = SMF30RWD;
					ret = SMFDateTime.ToDateTime((UInt32)(smfDate), 0);
				}
				return ret;
			}
		}

		public UInt64? SMF30RYT_Ticks
		{
			// Uses the same hundredths scaling as SMF30RGT_Ticks, so a raw value of 1 is 100,000
			// ticks.
			get
			{
				UInt64? ret = null;
				if (SMF30RYT != null)
				{
					UInt32? val = SMF30RYT;
					ret = ((UInt64)(((UInt64)(val)) * 100000));
				}
				return ret;
			}
		}

		[Field(64.2)]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[ExcelFormat("[h]:mm:ss.00")]
		public TimeSpan SMF30RYT_TimeSpan
		{
			get
			{
				TimeSpan ret = new TimeSpan(0);
				if (SMF30RYT != null)
				{
					UInt64? val = null;
					if (SMF30RYT != null)
					{
						UInt32? tms = SMF30RYT;
						val = ((UInt64)(((UInt64)(tms)) * 100000));
					}
					ret = new TimeSpan((Int64)(UInt64)(val));
				}
				return ret;
			}
		}

		[Field(64.1)]
		public double? SMF30RYT_Seconds
		{
			get
			{
				double? ret = null;
				if (SMF30RYT != null)
				{
					ret = SMF30RYT_TimeSpan.TotalSeconds;
				}
				return ret;
			}
		}

		[Field(68.1, Format = "d")]
		[ExcelFormat("yyyy-mm-dd")]
		public DateTime? SMF30RYD_Date
		{
			get
			{
				DateTime? ret = null;
				if (SMF30RYD != null)
				{
					Int32? smfDate = SMF30RYD;
					ret = SMFDateTime.ToDateTime((UInt32)(smfDate), 0);
				}
				return ret;
			}
		}

		public UInt64? SMF30RTT_Ticks
		{
			// Uses the same hundredths scaling as SMF30RGT_Ticks.
			get
			{
				UInt64? ret = null;
				if (SMF30RTT != null)
				{
					UInt32? val = SMF30RTT;
					ret = ((UInt64)(((UInt64)(val)) * 100000));
				}
				return ret;
			}
		}

		[Field(72.2)]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[ExcelFormat("[h]:mm:ss.00")]
		public TimeSpan SMF30RTT_TimeSpan
		{
			get
			{
				TimeSpan ret = new TimeSpan(0);
				if (SMF30RTT != null)
				{
					UInt64? val = null;
					if (SMF30RTT != null)
					{
						UInt32? tms = SMF30RTT;
						val = ((UInt64)(((UInt64)(tms)) * 100000));
					}
					ret = new TimeSpan((Int64)(UInt64)(val));
				}
				return ret;
			}
		}

		[Field(72.1)]
		public double? SMF30RTT_Seconds
		{
			get
			{
				double? ret = null;
				if (SMF30RTT != null)
				{
					ret = SMF30RTT_TimeSpan.TotalSeconds;
				}
				return ret;
			}
		}

		[Field(76.1, Format = "d")]
		[ExcelFormat("yyyy-mm-dd")]
		public DateTime? SMF30RTD_Date
		{
			// Returns null when SMF30RTD is null, as the other date properties do.
			get
			{
				DateTime? ret = null;
				if (SMF30RTD != null)
				{
					Int32? smfDate = SMF30RTD;
					ret = SMFDateTime.ToDateTime((UInt32)(smfDate), 0);
				}
				return ret;
			}
		}
	}
}
