/*
 * Presents one processor accounting section of an SMF type 30 record as read-only properties
 * computed on demand from the inherited byte array data. Flag properties each isolate one bit of
 * byte 2, 3, 84, 85 or 86 and yield 0 whenever the array is too short to hold that byte. Every
 * duration value appears three ways: a nullable Ticks count scaled from a raw nullable value such
 * as SMF30CPT, a TimeSpan built with the same scaling, and a nullable Seconds figure read back
 * from that TimeSpan, so the three agree only while the scale factor is the same in all of them.
 * Only the program name and the interval timestamp are cached, in private fields that use null and
 * DateTime.MinValue as their not-yet-computed markers. Most properties also carry attributes
 * giving a Field value, a ComponentModel type converter and a spreadsheet number format.
 */
using System;
using System.ComponentModel;

namespace SMF
{
	public partial class SMF30ProcessorAccountingSection : SMF30Section
	{
		#region Private Variables
		private Int32? _SMF30IDT;

		/// <summary>
		/// Cache for the decoded program name; it stays null until the array is long enough and its
		/// first name byte is nonzero, so until then the getter tries to decode again on every
		/// read.
		/// </summary>
		private String _SMF30_Highest_Task_CPU_Program;
		/// <summary>
		/// DateTime.MinValue is the not-yet-computed marker for IntervalDateTime, so a timestamp
		/// that really converts to MinValue would never be treated as cached.
		/// </summary>
		private DateTime _IntervalDateTime = DateTime.MinValue;
		#endregion

		#region Constructor
		/// <summary>
		/// Hands every argument to SMF30Section unchanged and decodes nothing here; each property
		/// below reads the base's data array when it is called.
		/// </summary>
		public SMF30ProcessorAccountingSection(byte[] Data, SMF30Header Header, SMF30IdentificationSection Indentifier, SMF30SubsystemSection Subsystem, String AccountingInfo)
			: base(Data, Header, Indentifier, Subsystem, AccountingInfo)
		{
		}
		#endregion

		#region Properties
		/// <summary>
		/// Takes the top bit (mask 128) of byte 2 and shifts it down to 0 or 1. With data[2] = 0xA0
		/// (1010 0000) this gives 1. Arrays of fewer than 3 bytes give 0 instead of an
		/// IndexOutOfRangeException, so a truncated section reads as all flags clear.
		/// </summary>
		[Field(1.50390625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public Byte SMF30TFL_Timer_Flags_Used
		{
			get
			{
				// Masking before shifting keeps the int result at 0 or 1, so Convert.ToByte never
				// gets a value it cannot hold.
				return (data.Length < 3) ? (byte)0 : Convert.ToByte((data[2] & 128) >> 7);
			}
		}
		/// <summary>
		/// Mask 64, shift 6; for data[2] = 0xA0 this bit is clear and the result is 0.
		/// </summary>
		[Field(1.75390625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public Byte SMF30TFL_SMF30CPT_Invalid
		{
			get
			{
				return (data.Length < 3) ? (byte)0 : Convert.ToByte((data[2] & 64) >> 6);
			}
		}
		/// <summary>
		/// Mask 32, shift 5; for data[2] = 0xA0 this bit is set and the result is 1.
		/// </summary>
		[TypeConverter(typeof(CustomBitConverter))]
		[Field(1.87890625)]
		public Byte SMF30TFL_SMF30CPS_Invalid
		{
			get
			{
				return (data.Length < 3) ? (byte)0 : Convert.ToByte((data[2] & 32) >> 5);
			}
		}
		/// <summary>
		/// Mask 16, shift 4, again on byte 2 and with the same 3-byte length guard.
		/// </summary>
		[Field(1.94140625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public Byte SMF30TFL_SMF30JVU_Invalid
		{
			get
			{
				return (data.Length < 3) ? (byte)0 : Convert.ToByte((data[2] & 16) >> 4);
			}
		}
		/// <summary>
		/// Mask 8, shift 3; data[2] = 0x08 is the only single-bit value that turns this flag to 1.
		/// </summary>
		[Field(1.97265625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public Byte SMF30TFL_SMF30JVA_Invalid
		{
			get
			{
				return (data.Length < 3) ? (byte)0 : Convert.ToByte((data[2] & 8) >> 3);
			}
		}
		/// <summary>
		/// Mask 4, shift 2, under the same 3-byte length guard.
		/// </summary>
		[TypeConverter(typeof(CustomBitConverter))]
		[Field(1.98828125)]
		public Byte SMF30TFL_SMF30ISB_Invalid
		{
			get
			{
				return (data.Length < 3) ? (byte)0 : Convert.ToByte((data[2] & 4) >> 2);
			}
		}
		/// <summary>
		/// Mask 2, shift 1; a byte of 0x03 sets both this flag and the next one.
		/// </summary>
		[TypeConverter(typeof(CustomBitConverter))]
		[Field(1.99609375)]
		public Byte SMF30TFL_SMF30ICU_Invalid
		{
			get
			{
				return (data.Length < 3) ? (byte)0 : Convert.ToByte((data[2] & 2) >> 1);
			}
		}
		/// <summary>
		/// The lowest bit needs no shift, because data[2] &amp; 1 is already 0 or 1.
		/// </summary>
		[TypeConverter(typeof(CustomBitConverter))]
		[Field(2d)]
		public Byte SMF30TFL_SMF30IVU_Invalid
		{
			get
			{
				return (data.Length < 3) ? (byte)0 : Convert.ToByte(data[2] & 1);
			}
		}
		/// <summary>
		/// Moves on to byte 3, so the guard rises to 4 bytes: a 3-byte array still yields the byte
		/// 2 flags above but 0 for every flag from here on.
		/// </summary>
		[TypeConverter(typeof(CustomBitConverter))]
		[Field(2.50390625)]
		public Byte SMF30TFL_SMF30IVA_Invalid
		{
			get
			{
				// Top bit of data[3]; data[3] = 0x80 gives 1 here and 0 for the other byte 3
				// flags.
				return (data.Length < 4) ? (byte)0 : Convert.ToByte((data[3] & 128) >> 7);
			}
		}
		/// <summary>
		/// Mask 64, shift 6 on byte 3.
		/// </summary>
		[Field(2.75390625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public Byte SMF30TFL_SMF30IIP_Invalid
		{
			get
			{
				return (data.Length < 4) ? (byte)0 : Convert.ToByte((data[3] & 64) >> 6);
			}
		}
		/// <summary>
		/// Mask 32, shift 5 on byte 3.
		/// </summary>
		[Field(2.87890625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public Byte SMF30TFL_SMF30HPT_Invalid
		{
			get
			{
				return (data.Length < 4) ? (byte)0 : Convert.ToByte((data[3] & 32) >> 5);
			}
		}
		/// <summary>
		/// Mask 16, shift 4 on byte 3.
		/// </summary>
		[TypeConverter(typeof(CustomBitConverter))]
		[Field(2.94140625)]
		public Byte SMF30TFL_SMF30RCT_Invalid
		{
			get
			{
				return (data.Length < 4) ? (byte)0 : Convert.ToByte((data[3] & 16) >> 4);
			}
		}
		/// <summary>
		/// Mask 8, shift 3 on byte 3.
		/// </summary>
		[Field(2.97265625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public Byte SMF30TFL_SMF30ASR_Invalid
		{
			get
			{
				return (data.Length < 4) ? (byte)0 : Convert.ToByte((data[3] & 8) >> 3);
			}
		}
		/// <summary>
		/// Mask 4, shift 2 on byte 3.
		/// </summary>
		[TypeConverter(typeof(CustomBitConverter))]
		[Field(2.98828125)]
		public Byte SMF30TFL_SMF30ENC_Invalid
		{
			get
			{
				return (data.Length < 4) ? (byte)0 : Convert.ToByte((data[3] & 4) >> 2);
			}
		}
		/// <summary>
		/// Mask 2, shift 1 on byte 3; bit 1 of this byte is not read by any property here.
		/// </summary>
		[Field(2.99609375)]
		[TypeConverter(typeof(CustomBitConverter))]
		public Byte SMF30TFL_SMF30DET_Invalid
		{
			get
			{
				return (data.Length < 4) ? (byte)0 : Convert.ToByte((data[3] & 2) >> 1);
			}
		}

		/// <summary>
		/// CPU time field in hundredths.
		/// </summary>
		public UInt64? SMF30CPT_Ticks
		{
			get
			{
				// Lifted nullable arithmetic: a null raw value stays null through both
				// multiplications; otherwise each unit becomes 1000 * 100 = 100,000 TimeSpan ticks
				// of 100 ns, i.e. 10 ms. Example: SMF30CPT = 250 gives 25,000,000 ticks, which is
				// 2.5 seconds.
				return (((SMF30CPT.HasValue ? (UInt64)SMF30CPT.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Returns a zero TimeSpan, not null, when the raw value is absent, so an absent field and
		/// a real zero look the same here; SMF30CPT_Seconds and SMF30CPT_Ticks keep them apart. The
		/// bracketed [h] in the spreadsheet format lets hours run past 24 instead of wrapping.
		/// </summary>
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[ExcelFormat("[h]:mm:ss.00")]
		[Field(4.2)]
		public TimeSpan SMF30CPT_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				// The only branch that builds a non-zero span; without it the null raw value would
				// reach the Int64 conversion below.
				if ((SMF30CPT.HasValue))
				{
					// Repeats the SMF30CPT_Ticks formula inline instead of calling that property,
					// so a change to the scaling has to be made in both places and in the Seconds
					// value that depends on this one.
					UInt64? ticks = (((SMF30CPT.HasValue ? (UInt64)SMF30CPT.Value : (UInt64?)null) * 1000) * 100);
					// The explicit conversion from UInt64? to Int64 throws
					// InvalidOperationException on null, which the HasValue test guarantees cannot
					// happen here.
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null when SMF30CPT is absent; otherwise TotalSeconds of the span above, so it has the
		/// same 10 ms step: raw 250 gives 2.5 and raw 1 gives 0.01.
		/// </summary>
		[Field(4.1)]
		public Double? SMF30CPT_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30CPT.HasValue))
				{
					// Going through the TimeSpan keeps this figure tied to whatever scaling the
					// TimeSpan getter uses.
					value = SMF30CPT_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// Same 100,000-ticks-per-unit scaling as SMF30CPT_Ticks, applied to SMF30CPS; raw 3 gives
		/// 300,000 ticks (0.03 s). This property has no Field attribute, unlike its TimeSpan and
		/// Seconds siblings.
		/// </summary>
		public UInt64? SMF30CPS_Ticks
		{
			get
			{
				return (((SMF30CPS.HasValue ? (UInt64)SMF30CPS.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Zero span when SMF30CPS is null; otherwise raw * 100,000 ticks, e.g. raw 6000 gives
		/// 00:01:00.
		/// </summary>
		[Field(8.2)]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[ExcelFormat("[h]:mm:ss.00")]
		public TimeSpan SMF30CPS_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30CPS.HasValue))
				{
					UInt64? ticks = (((SMF30CPS.HasValue ? (UInt64)SMF30CPS.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or TotalSeconds of SMF30CPS_TimeSpan; raw 6000 gives 60.0.
		/// </summary>
		[Field(8.1)]
		public Double? SMF30CPS_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30CPS.HasValue))
				{
					value = SMF30CPS_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// Null passes through; raw 12 becomes 1,200,000 ticks, 0.12 s.
		/// </summary>
		public UInt64? SMF30ICU_Ticks
		{
			get
			{
				return (((SMF30ICU.HasValue ? (UInt64)SMF30ICU.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Same pattern for SMF30ICU: zero span on null, otherwise raw * 100,000 ticks.
		/// </summary>
		[Field(12.2)]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[ExcelFormat("[h]:mm:ss.00")]
		public TimeSpan SMF30ICU_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30ICU.HasValue))
				{
					UInt64? ticks = (((SMF30ICU.HasValue ? (UInt64)SMF30ICU.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null when SMF30ICU is absent, so callers can tell absence from a zero that the TimeSpan
		/// would also show.
		/// </summary>
		[Field(12.1)]
		public Double? SMF30ICU_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30ICU.HasValue))
				{
					value = SMF30ICU_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// Raw SMF30ISB times 100,000; raw 1500 gives 150,000,000 ticks, 15 s.
		/// </summary>
		public UInt64? SMF30ISB_Ticks
		{
			get
			{
				return (((SMF30ISB.HasValue ? (UInt64)SMF30ISB.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Zero span on a null SMF30ISB, otherwise the same hundredths scaling.
		/// </summary>
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[ExcelFormat("[h]:mm:ss.00")]
		[Field(16.2)]
		public TimeSpan SMF30ISB_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30ISB.HasValue))
				{
					UInt64? ticks = (((SMF30ISB.HasValue ? (UInt64)SMF30ISB.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// TotalSeconds of the SMF30ISB span, or null; raw 1500 gives 15.0.
		/// </summary>
		[Field(16.1)]
		public Double? SMF30ISB_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30ISB.HasValue))
				{
					value = SMF30ISB_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// SMF30JVU scaled to ticks at 100,000 per unit; null stays null.
		/// </summary>
		public UInt64? SMF30JVU_Ticks
		{
			get
			{
				return (((SMF30JVU.HasValue ? (UInt64)SMF30JVU.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Zero span on null; raw 360000 gives 36,000,000,000 ticks, exactly one hour.
		/// </summary>
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[ExcelFormat("[h]:mm:ss.00")]
		[Field(20.2)]
		public TimeSpan SMF30JVU_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30JVU.HasValue))
				{
					UInt64? ticks = (((SMF30JVU.HasValue ? (UInt64)SMF30JVU.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds; raw 360000 gives 3600.0.
		/// </summary>
		[Field(20.1)]
		public Double? SMF30JVU_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30JVU.HasValue))
				{
					value = SMF30JVU_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// SMF30IVU in ticks, 100,000 per unit, null passing through.
		/// </summary>
		public UInt64? SMF30IVU_Ticks
		{
			get
			{
				return (((SMF30IVU.HasValue ? (UInt64)SMF30IVU.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Zero span on null, otherwise raw * 100,000 ticks.
		/// </summary>
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[Field(24.2)]
		[ExcelFormat("[h]:mm:ss.00")]
		public TimeSpan SMF30IVU_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30IVU.HasValue))
				{
					UInt64? ticks = (((SMF30IVU.HasValue ? (UInt64)SMF30IVU.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null when SMF30IVU is absent, otherwise seconds with two useful decimals.
		/// </summary>
		[Field(24.1)]
		public Double? SMF30IVU_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30IVU.HasValue))
				{
					value = SMF30IVU_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// SMF30JVA in ticks at the hundredths scaling; raw 45 gives 4,500,000.
		/// </summary>
		public UInt64? SMF30JVA_Ticks
		{
			get
			{
				return (((SMF30JVA.HasValue ? (UInt64)SMF30JVA.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Zero span on null; raw 45 gives 0.45 s.
		/// </summary>
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[Field(28.2)]
		[ExcelFormat("[h]:mm:ss.00")]
		public TimeSpan SMF30JVA_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30JVA.HasValue))
				{
					UInt64? ticks = (((SMF30JVA.HasValue ? (UInt64)SMF30JVA.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or TotalSeconds, here 0.45 for raw 45.
		/// </summary>
		[Field(28.1)]
		public Double? SMF30JVA_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30JVA.HasValue))
				{
					value = SMF30JVA_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// SMF30IVA in ticks, same scaling; null stays null.
		/// </summary>
		public UInt64? SMF30IVA_Ticks
		{
			get
			{
				return (((SMF30IVA.HasValue ? (UInt64)SMF30IVA.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Zero span on null, otherwise raw * 100,000 ticks.
		/// </summary>
		[ExcelFormat("[h]:mm:ss.00")]
		[Field(32.2)]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		public TimeSpan SMF30IVA_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30IVA.HasValue))
				{
					UInt64? ticks = (((SMF30IVA.HasValue ? (UInt64)SMF30IVA.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or the seconds of SMF30IVA_TimeSpan.
		/// </summary>
		[Field(32.1)]
		public Double? SMF30IVA_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30IVA.HasValue))
				{
					value = SMF30IVA_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// SMF30IST in ticks at 100,000 per unit.
		/// </summary>
		public UInt64? SMF30IST_Ticks
		{
			get
			{
				return (((SMF30IST.HasValue ? (UInt64)SMF30IST.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Treats SMF30IST as a hundredths duration; the same raw value also supplies the time
		/// argument in IntervalDateTime, where it is passed unscaled to SMFDateTime.ToDateTime.
		/// </summary>
		[Field(36.2)]
		[ExcelFormat("[h]:mm:ss.00")]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		public TimeSpan SMF30IST_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30IST.HasValue))
				{
					UInt64? ticks = (((SMF30IST.HasValue ? (UInt64)SMF30IST.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds of SMF30IST; raw 8640000 gives 86400.0, one day.
		/// </summary>
		[Field(36.1)]
		public Double? SMF30IST_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30IST.HasValue))
				{
					value = SMF30IST_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}
		/// <summary>
		/// Date only: passes SMF30IDT cast to UInt32 and 0 as the time argument to
		/// SMFDateTime.ToDateTime; null when SMF30IDT has no value. The Field attribute asks for
		/// the short date format "d".
		/// </summary>
		[ExcelFormat("yyyy-mm-dd")]
		[Field(40.1, Format = "d")]
		public DateTime? SMF30IDT_Date
		{
			get
			{
				DateTime? value = null;

				if ((SMF30IDT.HasValue))
				{
					// The zero second argument leaves the time of day out; IntervalDateTime makes
					// the same call with SMF30IST instead.
					value = SMFDateTime.ToDateTime((UInt32)SMF30IDT.Value, 0);
				}
				return value;
			}
		}

		/// <summary>
		/// SMF30IIP in ticks, 100,000 per unit, null preserved.
		/// </summary>
		public UInt64? SMF30IIP_Ticks
		{
			get
			{
				return (((SMF30IIP.HasValue ? (UInt64)SMF30IIP.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Zero span on null, otherwise raw * 100,000 ticks.
		/// </summary>
		[Field(44.2)]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[ExcelFormat("[h]:mm:ss.00")]
		public TimeSpan SMF30IIP_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30IIP.HasValue))
				{
					UInt64? ticks = (((SMF30IIP.HasValue ? (UInt64)SMF30IIP.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or the seconds of SMF30IIP_TimeSpan.
		/// </summary>
		[Field(44.1)]
		public Double? SMF30IIP_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30IIP.HasValue))
				{
					value = SMF30IIP_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// SMF30RCT in ticks at the hundredths scaling; raw 2 gives 200,000.
		/// </summary>
		public UInt64? SMF30RCT_Ticks
		{
			get
			{
				return (((SMF30RCT.HasValue ? (UInt64)SMF30RCT.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Zero span on null; raw 2 gives 0.02 s.
		/// </summary>
		[Field(48.2)]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[ExcelFormat("[h]:mm:ss.00")]
		public TimeSpan SMF30RCT_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30RCT.HasValue))
				{
					UInt64? ticks = (((SMF30RCT.HasValue ? (UInt64)SMF30RCT.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds of SMF30RCT.
		/// </summary>
		[Field(48.1)]
		public Double? SMF30RCT_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30RCT.HasValue))
				{
					value = SMF30RCT_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// SMF30HPT in ticks, same factor of 100,000.
		/// </summary>
		public UInt64? SMF30HPT_Ticks
		{
			get
			{
				return (((SMF30HPT.HasValue ? (UInt64)SMF30HPT.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Zero span on null, otherwise raw * 100,000 ticks.
		/// </summary>
		[Field(52.2)]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[ExcelFormat("[h]:mm:ss.00")]
		public TimeSpan SMF30HPT_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30HPT.HasValue))
				{
					UInt64? ticks = (((SMF30HPT.HasValue ? (UInt64)SMF30HPT.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds of SMF30HPT.
		/// </summary>
		[Field(52.1)]
		public Double? SMF30HPT_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30HPT.HasValue))
				{
					value = SMF30HPT_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// SMF30ASR in ticks at 100,000 per unit.
		/// </summary>
		public UInt64? SMF30ASR_Ticks
		{
			get
			{
				return (((SMF30ASR.HasValue ? (UInt64)SMF30ASR.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Zero span on null, otherwise the hundredths scaling.
		/// </summary>
		[Field(68.2)]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[ExcelFormat("[h]:mm:ss.00")]
		public TimeSpan SMF30ASR_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30ASR.HasValue))
				{
					UInt64? ticks = (((SMF30ASR.HasValue ? (UInt64)SMF30ASR.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds of SMF30ASR.
		/// </summary>
		[Field(68.1)]
		public Double? SMF30ASR_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30ASR.HasValue))
				{
					value = SMF30ASR_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// SMF30ENC in ticks at 100,000 per unit, null preserved.
		/// </summary>
		public UInt64? SMF30ENC_Ticks
		{
			get
			{
				return (((SMF30ENC.HasValue ? (UInt64)SMF30ENC.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Zero span on null; raw 99 gives 0.99 s.
		/// </summary>
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[ExcelFormat("[h]:mm:ss.00")]
		[Field(72.2)]
		public TimeSpan SMF30ENC_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30ENC.HasValue))
				{
					UInt64? ticks = (((SMF30ENC.HasValue ? (UInt64)SMF30ENC.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds of SMF30ENC.
		/// </summary>
		[Field(72.1)]
		public Double? SMF30ENC_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30ENC.HasValue))
				{
					value = SMF30ENC_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// SMF30DET in ticks at the hundredths scaling.
		/// </summary>
		public UInt64? SMF30DET_Ticks
		{
			get
			{
				return (((SMF30DET.HasValue ? (UInt64)SMF30DET.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Zero span on null, otherwise raw * 100,000 ticks.
		/// </summary>
		[ExcelFormat("[h]:mm:ss.00")]
		[Field(76.2)]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		public TimeSpan SMF30DET_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30DET.HasValue))
				{
					UInt64? ticks = (((SMF30DET.HasValue ? (UInt64)SMF30DET.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds of SMF30DET.
		/// </summary>
		[Field(76.1)]
		public Double? SMF30DET_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30DET.HasValue))
				{
					value = SMF30DET_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		public UInt64? SMF30CEP_Ticks
		{
			get
			{
				// A different scale: each unit is 10,240 ticks of 100 ns, 1.024 ms. Example:
				// SMF30CEP = 1000 gives 10,240,000 ticks, 1.024 s; null stays null.
				return (SMF30CEP.HasValue ? (UInt64)SMF30CEP.Value : (UInt64?)null) * 10240;
			}
		}
		/// <summary>
		/// Uses the thousandths converter and a three-decimal format because this scaling produces
		/// steps finer than a hundredth of a second.
		/// </summary>
		[Field(80.2)]
		[ExcelFormat("[h]:mm:ss.000")]
		[TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
		public TimeSpan SMF30CEP_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30CEP.HasValue))
				{
					// Must use the same 10,240 factor as SMF30CEP_Ticks; the HasValue test keeps
					// the Int64 conversion from seeing null.
					UInt64? ticks = (SMF30CEP.HasValue ? (UInt64)SMF30CEP.Value : (UInt64?)null) * 10240;
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or TotalSeconds of the span; raw 1000 gives 1.024.
		/// </summary>
		[Field(80.1)]
		public Double? SMF30CEP_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30CEP.HasValue))
				{
					value = SMF30CEP_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// Another flag byte, data[84], with an 85-byte guard; mask 128, shift 7.
		/// </summary>
		[TypeConverter(typeof(CustomBitConverter))]
		[Field(83.50390625)]
		public Byte SMF30TF2_SMF30_TIME_ON_IFA_Invalid
		{
			get
			{
				// Shorter arrays give 0, so every flag on this byte reads clear for a section that
				// stops before it.
				return (data.Length < 85) ? (byte)0 : Convert.ToByte((data[84] & 128) >> 7);
			}
		}
		/// <summary>
		/// Mask 64, shift 6 on byte 84.
		/// </summary>
		[Field(83.75390625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public Byte SMF30TF2_SMF30_ENCLAVE_TIME_ON_IFA_Invalid
		{
			get
			{
				return (data.Length < 85) ? (byte)0 : Convert.ToByte((data[84] & 64) >> 6);
			}
		}
		/// <summary>
		/// Mask 32, shift 5 on byte 84.
		/// </summary>
		[Field(83.87890625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public Byte SMF30TF2_SMF30_DEP_ENCLAVE_TIME_ON_IFA_Invalid
		{
			get
			{
				return (data.Length < 85) ? (byte)0 : Convert.ToByte((data[84] & 32) >> 5);
			}
		}
		/// <summary>
		/// Mask 16, shift 4 on byte 84.
		/// </summary>
		[TypeConverter(typeof(CustomBitConverter))]
		[Field(83.94140625)]
		public Byte SMF30TF2_SMF30_TIME_IFA_ON_CP_Invalid
		{
			get
			{
				return (data.Length < 85) ? (byte)0 : Convert.ToByte((data[84] & 16) >> 4);
			}
		}
		/// <summary>
		/// Mask 8, shift 3 on byte 84.
		/// </summary>
		[TypeConverter(typeof(CustomBitConverter))]
		[Field(83.97265625)]
		public Byte SMF30TF2_SMF30_ENCLAVE_TIME_IFA_ON_CP_Invalid
		{
			get
			{
				return (data.Length < 85) ? (byte)0 : Convert.ToByte((data[84] & 8) >> 3);
			}
		}
		/// <summary>
		/// Mask 4, shift 2 on byte 84.
		/// </summary>
		[Field(83.98828125)]
		[TypeConverter(typeof(CustomBitConverter))]
		public Byte SMF30TF2_SMF30_DEP_ENCLAVE_TIME_IFA_ON_CP_Invalid
		{
			get
			{
				return (data.Length < 85) ? (byte)0 : Convert.ToByte((data[84] & 4) >> 2);
			}
		}
		/// <summary>
		/// Mask 2, shift 1 on byte 84.
		/// </summary>
		[TypeConverter(typeof(CustomBitConverter))]
		[Field(83.99609375)]
		public Byte SMF30TF2_SMF30CEPI_Failure
		{
			get
			{
				return (data.Length < 85) ? (byte)0 : Convert.ToByte((data[84] & 2) >> 1);
			}
		}
		/// <summary>
		/// Lowest bit of byte 84, read without a shift.
		/// </summary>
		[TypeConverter(typeof(CustomBitConverter))]
		[Field(84d)]
		public Byte SMF30TF2_SMF30CRP_Failure
		{
			get
			{
				return (data.Length < 85) ? (byte)0 : Convert.ToByte(data[84] & 1);
			}
		}
		/// <summary>
		/// Byte 85 with an 86-byte guard; this flag and the SUP one below read the same bit and
		/// carry the same Field value, so they always agree.
		/// </summary>
		[TypeConverter(typeof(CustomBitConverter))]
		[Field(84.50390625)]
		public Byte SMF30T32_SMF30_TIME_ON_ZIIP_Invalid
		{
			get
			{
				return (data.Length < 86) ? (byte)0 : Convert.ToByte((data[85] & 128) >> 7);
			}
		}
		/// <summary>
		/// Same mask and shift as the ZIIP flag above; data[85] = 0x80 sets both.
		/// </summary>
		[TypeConverter(typeof(CustomBitConverter))]
		[Field(84.50390625)]
		public Byte SMF30T32_SMF30_TIME_ON_SUP_Invalid
		{
			get
			{
				return (data.Length < 86) ? (byte)0 : Convert.ToByte((data[85] & 128) >> 7);
			}
		}
		/// <summary>
		/// Mask 64, shift 6 on byte 85, read twice under ZIIP and SUP names.
		/// </summary>
		[TypeConverter(typeof(CustomBitConverter))]
		[Field(84.75390625)]
		public Byte SMF30T32_SMF30_ENCLAVE_TIME_ON_ZIIP_Invalid
		{
			get
			{
				return (data.Length < 86) ? (byte)0 : Convert.ToByte((data[85] & 64) >> 6);
			}
		}
		/// <summary>
		/// Duplicate read of the byte 85 mask 64 bit.
		/// </summary>
		[Field(84.75390625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public Byte SMF30T32_SMF30_ENCLAVE_TIME_ON_SUP_Invalid
		{
			get
			{
				return (data.Length < 86) ? (byte)0 : Convert.ToByte((data[85] & 64) >> 6);
			}
		}
		/// <summary>
		/// Mask 32, shift 5 on byte 85.
		/// </summary>
		[TypeConverter(typeof(CustomBitConverter))]
		[Field(84.87890625)]
		public Byte SMF30T32_SMF30_DEP_ENCLAVE_TIME_ON_ZIIP_Invalid
		{
			get
			{
				return (data.Length < 86) ? (byte)0 : Convert.ToByte((data[85] & 32) >> 5);
			}
		}
		/// <summary>
		/// Same bit as the flag above, under the SUP name.
		/// </summary>
		[Field(84.87890625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public Byte SMF30T32_SMF30_DEP_ENCLAVE_TIME_ON_SUP_Invalid
		{
			get
			{
				return (data.Length < 86) ? (byte)0 : Convert.ToByte((data[85] & 32) >> 5);
			}
		}
		/// <summary>
		/// Mask 16, shift 4 on byte 85.
		/// </summary>
		[Field(84.94140625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public Byte SMF30T32_SMF30_TIME_ZIIP_ON_CP_Invalid
		{
			get
			{
				return (data.Length < 86) ? (byte)0 : Convert.ToByte((data[85] & 16) >> 4);
			}
		}
		/// <summary>
		/// Same bit as SMF30T32_SMF30_TIME_ZIIP_ON_CP_Invalid.
		/// </summary>
		[Field(84.94140625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public Byte SMF30T32_SMF30_TIME_SUP_ON_CP_Invalid
		{
			get
			{
				return (data.Length < 86) ? (byte)0 : Convert.ToByte((data[85] & 16) >> 4);
			}
		}
		/// <summary>
		/// Mask 8, shift 3 on byte 85.
		/// </summary>
		[TypeConverter(typeof(CustomBitConverter))]
		[Field(84.97265625)]
		public Byte SMF30T32_SMF30_ENCLAVE_TIME_ZIIP_ON_CP_Invalid
		{
			get
			{
				return (data.Length < 86) ? (byte)0 : Convert.ToByte((data[85] & 8) >> 3);
			}
		}
		/// <summary>
		/// Same bit as the ZIIP flag above.
		/// </summary>
		[Field(84.97265625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public Byte SMF30T32_SMF30_ENCLAVE_TIME_SUP_ON_CP_Invalid
		{
			get
			{
				return (data.Length < 86) ? (byte)0 : Convert.ToByte((data[85] & 8) >> 3);
			}
		}
		/// <summary>
		/// Mask 4, shift 2 on byte 85.
		/// </summary>
		[TypeConverter(typeof(CustomBitConverter))]
		[Field(84.98828125)]
		public Byte SMF30T32_SMF30_DEP_ENCLAVE_TIME_ZIIP_ON_CP_Invalid
		{
			get
			{
				return (data.Length < 86) ? (byte)0 : Convert.ToByte((data[85] & 4) >> 2);
			}
		}
		/// <summary>
		/// Same bit as the ZIIP flag above.
		/// </summary>
		[Field(84.98828125)]
		[TypeConverter(typeof(CustomBitConverter))]
		public Byte SMF30T32_SMF30_DEP_ENCLAVE_TIME_SUP_ON_CP_Invalid
		{
			get
			{
				return (data.Length < 86) ? (byte)0 : Convert.ToByte((data[85] & 4) >> 2);
			}
		}
		/// <summary>
		/// Byte 86 with an 87-byte guard; mask 2, shift 1, shared with the SUP flag below.
		/// </summary>
		[Field(85.99609375)]
		[TypeConverter(typeof(CustomBitConverter))]
		public Byte SMF30T33_SMF30_ENCLAVE_TIME_ZIIP_QUAL_Invalid
		{
			get
			{
				return (data.Length < 87) ? (byte)0 : Convert.ToByte((data[86] & 2) >> 1);
			}
		}
		/// <summary>
		/// Same bit of byte 86 as the ZIIP flag above.
		/// </summary>
		[TypeConverter(typeof(CustomBitConverter))]
		[Field(85.99609375)]
		public Byte SMF30T33_SMF30_ENCLAVE_TIME_SUP_QUAL_Invalid
		{
			get
			{
				return (data.Length < 87) ? (byte)0 : Convert.ToByte((data[86] & 2) >> 1);
			}
		}
		/// <summary>
		/// Lowest bit of byte 86, read without a shift; shared with the SUP flag below.
		/// </summary>
		[TypeConverter(typeof(CustomBitConverter))]
		[Field(86d)]
		public Byte SMF30T33_SMF30_DEPENC_TIME_ZIIP_QUAL_Invalid
		{
			get
			{
				return (data.Length < 87) ? (byte)0 : Convert.ToByte(data[86] & 1);
			}
		}
		/// <summary>
		/// Same bit as the ZIIP flag above, so data[86] = 0x01 sets both.
		/// </summary>
		[TypeConverter(typeof(CustomBitConverter))]
		[Field(86d)]
		public Byte SMF30T33_SMF30_DEPENC_TIME_SUP_QUAL_Invalid
		{
			get
			{
				return (data.Length < 87) ? (byte)0 : Convert.ToByte(data[86] & 1);
			}
		}

		/// <summary>
		/// SMF30_TIME_ON_IFA at 100,000 ticks per unit; raw 7 gives 700,000 ticks, 0.07 s.
		/// </summary>
		public UInt64? SMF30_TIME_ON_IFA_Ticks
		{
			get
			{
				return (((SMF30_TIME_ON_IFA.HasValue ? (UInt64)SMF30_TIME_ON_IFA.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Zero span on null, otherwise raw * 100,000 ticks.
		/// </summary>
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[Field(88.2)]
		[ExcelFormat("[h]:mm:ss.00")]
		public TimeSpan SMF30_TIME_ON_IFA_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30_TIME_ON_IFA.HasValue))
				{
					UInt64? ticks = (((SMF30_TIME_ON_IFA.HasValue ? (UInt64)SMF30_TIME_ON_IFA.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds; raw 7 gives 0.07.
		/// </summary>
		[Field(88.1)]
		public Double? SMF30_TIME_ON_IFA_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30_TIME_ON_IFA.HasValue))
				{
					value = SMF30_TIME_ON_IFA_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// Hundredths scaling for the enclave IFA value, null preserved.
		/// </summary>
		public UInt64? SMF30_ENCLAVE_TIME_ON_IFA_Ticks
		{
			get
			{
				return (((SMF30_ENCLAVE_TIME_ON_IFA.HasValue ? (UInt64)SMF30_ENCLAVE_TIME_ON_IFA.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Zero span on null, otherwise raw * 100,000 ticks.
		/// </summary>
		[ExcelFormat("[h]:mm:ss.00")]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[Field(92.2)]
		public TimeSpan SMF30_ENCLAVE_TIME_ON_IFA_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30_ENCLAVE_TIME_ON_IFA.HasValue))
				{
					UInt64? ticks = (((SMF30_ENCLAVE_TIME_ON_IFA.HasValue ? (UInt64)SMF30_ENCLAVE_TIME_ON_IFA.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds of the enclave IFA span.
		/// </summary>
		[Field(92.1)]
		public Double? SMF30_ENCLAVE_TIME_ON_IFA_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30_ENCLAVE_TIME_ON_IFA.HasValue))
				{
					value = SMF30_ENCLAVE_TIME_ON_IFA_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// Hundredths scaling, null preserved.
		/// </summary>
		public UInt64? SMF30_DEP_ENCLAVE_TIME_ON_IFA_Ticks
		{
			get
			{
				return (((SMF30_DEP_ENCLAVE_TIME_ON_IFA.HasValue ? (UInt64)SMF30_DEP_ENCLAVE_TIME_ON_IFA.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Zero span on null; raw 100 gives exactly one second.
		/// </summary>
		[Field(96.2)]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[ExcelFormat("[h]:mm:ss.00")]
		public TimeSpan SMF30_DEP_ENCLAVE_TIME_ON_IFA_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30_DEP_ENCLAVE_TIME_ON_IFA.HasValue))
				{
					UInt64? ticks = (((SMF30_DEP_ENCLAVE_TIME_ON_IFA.HasValue ? (UInt64)SMF30_DEP_ENCLAVE_TIME_ON_IFA.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds; raw 100 gives 1.0.
		/// </summary>
		[Field(96.1)]
		public Double? SMF30_DEP_ENCLAVE_TIME_ON_IFA_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30_DEP_ENCLAVE_TIME_ON_IFA.HasValue))
				{
					value = SMF30_DEP_ENCLAVE_TIME_ON_IFA_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// Hundredths scaling for SMF30_TIME_IFA_ON_CP.
		/// </summary>
		public UInt64? SMF30_TIME_IFA_ON_CP_Ticks
		{
			get
			{
				return (((SMF30_TIME_IFA_ON_CP.HasValue ? (UInt64)SMF30_TIME_IFA_ON_CP.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Zero span on null, otherwise raw * 100,000 ticks.
		/// </summary>
		[ExcelFormat("[h]:mm:ss.00")]
		[Field(100.2)]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		public TimeSpan SMF30_TIME_IFA_ON_CP_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30_TIME_IFA_ON_CP.HasValue))
				{
					UInt64? ticks = (((SMF30_TIME_IFA_ON_CP.HasValue ? (UInt64)SMF30_TIME_IFA_ON_CP.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds of SMF30_TIME_IFA_ON_CP.
		/// </summary>
		[Field(100.1)]
		public Double? SMF30_TIME_IFA_ON_CP_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30_TIME_IFA_ON_CP.HasValue))
				{
					value = SMF30_TIME_IFA_ON_CP_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// Hundredths scaling, null preserved.
		/// </summary>
		public UInt64? SMF30_ENCLAVE_TIME_IFA_ON_CP_Ticks
		{
			get
			{
				return (((SMF30_ENCLAVE_TIME_IFA_ON_CP.HasValue ? (UInt64)SMF30_ENCLAVE_TIME_IFA_ON_CP.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Zero span on null, otherwise raw * 100,000 ticks.
		/// </summary>
		[Field(104.2)]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[ExcelFormat("[h]:mm:ss.00")]
		public TimeSpan SMF30_ENCLAVE_TIME_IFA_ON_CP_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30_ENCLAVE_TIME_IFA_ON_CP.HasValue))
				{
					UInt64? ticks = (((SMF30_ENCLAVE_TIME_IFA_ON_CP.HasValue ? (UInt64)SMF30_ENCLAVE_TIME_IFA_ON_CP.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds of the enclave IFA-on-CP span.
		/// </summary>
		[Field(104.1)]
		public Double? SMF30_ENCLAVE_TIME_IFA_ON_CP_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30_ENCLAVE_TIME_IFA_ON_CP.HasValue))
				{
					value = SMF30_ENCLAVE_TIME_IFA_ON_CP_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// Hundredths scaling, null preserved.
		/// </summary>
		public UInt64? SMF30_DEP_ENCLAVE_TIME_IFA_ON_CP_Ticks
		{
			get
			{
				return (((SMF30_DEP_ENCLAVE_TIME_IFA_ON_CP.HasValue ? (UInt64)SMF30_DEP_ENCLAVE_TIME_IFA_ON_CP.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Zero span on null, otherwise raw * 100,000 ticks.
		/// </summary>
		[ExcelFormat("[h]:mm:ss.00")]
		[Field(108.2)]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		public TimeSpan SMF30_DEP_ENCLAVE_TIME_IFA_ON_CP_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30_DEP_ENCLAVE_TIME_IFA_ON_CP.HasValue))
				{
					UInt64? ticks = (((SMF30_DEP_ENCLAVE_TIME_IFA_ON_CP.HasValue ? (UInt64)SMF30_DEP_ENCLAVE_TIME_IFA_ON_CP.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds of the dependent enclave IFA-on-CP span.
		/// </summary>
		[Field(108.1)]
		public Double? SMF30_DEP_ENCLAVE_TIME_IFA_ON_CP_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30_DEP_ENCLAVE_TIME_IFA_ON_CP.HasValue))
				{
					value = SMF30_DEP_ENCLAVE_TIME_IFA_ON_CP_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		public UInt64? SMF30CEPI_Ticks
		{
			get
			{
				// Uses the 10,240-tick unit like SMF30CEP; raw 500 gives 5,120,000 ticks, 0.512 s.
				return (SMF30CEPI.HasValue ? (UInt64)SMF30CEPI.Value : (UInt64?)null) * 10240;
			}
		}
		/// <summary>
		/// Thousandths converter and three-decimal format to match the 1.024 ms step.
		/// </summary>
		[TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
		[Field(112.2)]
		[ExcelFormat("[h]:mm:ss.000")]
		public TimeSpan SMF30CEPI_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30CEPI.HasValue))
				{
					// Must keep the same 10,240 factor as SMF30CEPI_Ticks.
					UInt64? ticks = (SMF30CEPI.HasValue ? (UInt64)SMF30CEPI.Value : (UInt64?)null) * 10240;
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds; raw 500 gives 0.512.
		/// </summary>
		[Field(112.1)]
		public Double? SMF30CEPI_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30CEPI.HasValue))
				{
					value = SMF30CEPI_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// Hundredths scaling for SMF30_TIME_ON_ZIIP.
		/// </summary>
		public UInt64? SMF30_TIME_ON_ZIIP_Ticks
		{
			get
			{
				return (((SMF30_TIME_ON_ZIIP.HasValue ? (UInt64)SMF30_TIME_ON_ZIIP.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Zero span on null, otherwise raw * 100,000 ticks.
		/// </summary>
		[ExcelFormat("[h]:mm:ss.00")]
		[Field(116.2)]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		public TimeSpan SMF30_TIME_ON_ZIIP_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30_TIME_ON_ZIIP.HasValue))
				{
					UInt64? ticks = (((SMF30_TIME_ON_ZIIP.HasValue ? (UInt64)SMF30_TIME_ON_ZIIP.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds of the ZIIP span.
		/// </summary>
		[Field(116.1)]
		public Double? SMF30_TIME_ON_ZIIP_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30_TIME_ON_ZIIP.HasValue))
				{
					value = SMF30_TIME_ON_ZIIP_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// Reads its own raw value SMF30_TIME_ON_SUP with the hundredths scaling.
		/// </summary>
		public UInt64? SMF30_TIME_ON_SUP_Ticks
		{
			get
			{
				return (((SMF30_TIME_ON_SUP.HasValue ? (UInt64)SMF30_TIME_ON_SUP.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Shares its Field value with SMF30_TIME_ON_ZIIP_TimeSpan but converts SMF30_TIME_ON_SUP.
		/// </summary>
		[Field(116.2)]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[ExcelFormat("[h]:mm:ss.00")]
		public TimeSpan SMF30_TIME_ON_SUP_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30_TIME_ON_SUP.HasValue))
				{
					UInt64? ticks = (((SMF30_TIME_ON_SUP.HasValue ? (UInt64)SMF30_TIME_ON_SUP.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds of the SUP span.
		/// </summary>
		[Field(116.1)]
		public Double? SMF30_TIME_ON_SUP_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30_TIME_ON_SUP.HasValue))
				{
					value = SMF30_TIME_ON_SUP_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// Hundredths scaling, null preserved.
		/// </summary>
		public UInt64? SMF30_ENCLAVE_TIME_ON_ZIIP_Ticks
		{
			get
			{
				return (((SMF30_ENCLAVE_TIME_ON_ZIIP.HasValue ? (UInt64)SMF30_ENCLAVE_TIME_ON_ZIIP.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Zero span on null, otherwise raw * 100,000 ticks.
		/// </summary>
		[Field(120.2)]
		[ExcelFormat("[h]:mm:ss.00")]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		public TimeSpan SMF30_ENCLAVE_TIME_ON_ZIIP_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30_ENCLAVE_TIME_ON_ZIIP.HasValue))
				{
					UInt64? ticks = (((SMF30_ENCLAVE_TIME_ON_ZIIP.HasValue ? (UInt64)SMF30_ENCLAVE_TIME_ON_ZIIP.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds of the enclave ZIIP span.
		/// </summary>
		[Field(120.1)]
		public Double? SMF30_ENCLAVE_TIME_ON_ZIIP_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30_ENCLAVE_TIME_ON_ZIIP.HasValue))
				{
					value = SMF30_ENCLAVE_TIME_ON_ZIIP_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// Hundredths scaling for the SUP variant.
		/// </summary>
		public UInt64? SMF30_ENCLAVE_TIME_ON_SUP_Ticks
		{
			get
			{
				return (((SMF30_ENCLAVE_TIME_ON_SUP.HasValue ? (UInt64)SMF30_ENCLAVE_TIME_ON_SUP.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Same Field value as the ZIIP variant, converting SMF30_ENCLAVE_TIME_ON_SUP.
		/// </summary>
		[ExcelFormat("[h]:mm:ss.00")]
		[Field(120.2)]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		public TimeSpan SMF30_ENCLAVE_TIME_ON_SUP_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30_ENCLAVE_TIME_ON_SUP.HasValue))
				{
					UInt64? ticks = (((SMF30_ENCLAVE_TIME_ON_SUP.HasValue ? (UInt64)SMF30_ENCLAVE_TIME_ON_SUP.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds of the enclave SUP span.
		/// </summary>
		[Field(120.1)]
		public Double? SMF30_ENCLAVE_TIME_ON_SUP_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30_ENCLAVE_TIME_ON_SUP.HasValue))
				{
					value = SMF30_ENCLAVE_TIME_ON_SUP_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// Hundredths scaling, null preserved.
		/// </summary>
		public UInt64? SMF30_DEPENC_TIME_ON_ZIIP_Ticks
		{
			get
			{
				return (((SMF30_DEPENC_TIME_ON_ZIIP.HasValue ? (UInt64)SMF30_DEPENC_TIME_ON_ZIIP.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Zero span on null, otherwise raw * 100,000 ticks.
		/// </summary>
		[Field(124.2)]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[ExcelFormat("[h]:mm:ss.00")]
		public TimeSpan SMF30_DEPENC_TIME_ON_ZIIP_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30_DEPENC_TIME_ON_ZIIP.HasValue))
				{
					UInt64? ticks = (((SMF30_DEPENC_TIME_ON_ZIIP.HasValue ? (UInt64)SMF30_DEPENC_TIME_ON_ZIIP.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds of SMF30_DEPENC_TIME_ON_ZIIP.
		/// </summary>
		[Field(124.1)]
		public Double? SMF30_DEPENC_TIME_ON_ZIIP_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30_DEPENC_TIME_ON_ZIIP.HasValue))
				{
					value = SMF30_DEPENC_TIME_ON_ZIIP_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// Hundredths scaling for the SUP variant.
		/// </summary>
		public UInt64? SMF30_DEPENC_TIME_ON_SUP_Ticks
		{
			get
			{
				return (((SMF30_DEPENC_TIME_ON_SUP.HasValue ? (UInt64)SMF30_DEPENC_TIME_ON_SUP.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Same Field value as the ZIIP variant, converting SMF30_DEPENC_TIME_ON_SUP.
		/// </summary>
		[ExcelFormat("[h]:mm:ss.00")]
		[Field(124.2)]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		public TimeSpan SMF30_DEPENC_TIME_ON_SUP_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30_DEPENC_TIME_ON_SUP.HasValue))
				{
					UInt64? ticks = (((SMF30_DEPENC_TIME_ON_SUP.HasValue ? (UInt64)SMF30_DEPENC_TIME_ON_SUP.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds of SMF30_DEPENC_TIME_ON_SUP.
		/// </summary>
		[Field(124.1)]
		public Double? SMF30_DEPENC_TIME_ON_SUP_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30_DEPENC_TIME_ON_SUP.HasValue))
				{
					value = SMF30_DEPENC_TIME_ON_SUP_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// Hundredths scaling; raw 25 gives 2,500,000 ticks.
		/// </summary>
		public UInt64? SMF30_TIME_ZIIP_ON_CP_Ticks
		{
			get
			{
				return (((SMF30_TIME_ZIIP_ON_CP.HasValue ? (UInt64)SMF30_TIME_ZIIP_ON_CP.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Zero span on null; raw 25 gives 0.25 s.
		/// </summary>
		[Field(128.2)]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[ExcelFormat("[h]:mm:ss.00")]
		public TimeSpan SMF30_TIME_ZIIP_ON_CP_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30_TIME_ZIIP_ON_CP.HasValue))
				{
					UInt64? ticks = (((SMF30_TIME_ZIIP_ON_CP.HasValue ? (UInt64)SMF30_TIME_ZIIP_ON_CP.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds; raw 25 gives 0.25.
		/// </summary>
		[Field(128.1)]
		public Double? SMF30_TIME_ZIIP_ON_CP_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30_TIME_ZIIP_ON_CP.HasValue))
				{
					value = SMF30_TIME_ZIIP_ON_CP_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// Hundredths scaling for the SUP variant.
		/// </summary>
		public UInt64? SMF30_TIME_SUP_ON_CP_Ticks
		{
			get
			{
				return (((SMF30_TIME_SUP_ON_CP.HasValue ? (UInt64)SMF30_TIME_SUP_ON_CP.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Same Field value as the ZIIP variant, converting SMF30_TIME_SUP_ON_CP.
		/// </summary>
		[ExcelFormat("[h]:mm:ss.00")]
		[Field(128.2)]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		public TimeSpan SMF30_TIME_SUP_ON_CP_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30_TIME_SUP_ON_CP.HasValue))
				{
					UInt64? ticks = (((SMF30_TIME_SUP_ON_CP.HasValue ? (UInt64)SMF30_TIME_SUP_ON_CP.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds of SMF30_TIME_SUP_ON_CP.
		/// </summary>
		[Field(128.1)]
		public Double? SMF30_TIME_SUP_ON_CP_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30_TIME_SUP_ON_CP.HasValue))
				{
					value = SMF30_TIME_SUP_ON_CP_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// Hundredths scaling, null preserved.
		/// </summary>
		public UInt64? SMF30_ENCLAVE_TIME_ZIIP_ON_CP_Ticks
		{
			get
			{
				return (((SMF30_ENCLAVE_TIME_ZIIP_ON_CP.HasValue ? (UInt64)SMF30_ENCLAVE_TIME_ZIIP_ON_CP.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Zero span on null, otherwise raw * 100,000 ticks.
		/// </summary>
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[Field(132.2)]
		[ExcelFormat("[h]:mm:ss.00")]
		public TimeSpan SMF30_ENCLAVE_TIME_ZIIP_ON_CP_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30_ENCLAVE_TIME_ZIIP_ON_CP.HasValue))
				{
					UInt64? ticks = (((SMF30_ENCLAVE_TIME_ZIIP_ON_CP.HasValue ? (UInt64)SMF30_ENCLAVE_TIME_ZIIP_ON_CP.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds of the enclave ZIIP-on-CP span.
		/// </summary>
		[Field(132.1)]
		public Double? SMF30_ENCLAVE_TIME_ZIIP_ON_CP_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30_ENCLAVE_TIME_ZIIP_ON_CP.HasValue))
				{
					value = SMF30_ENCLAVE_TIME_ZIIP_ON_CP_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// Hundredths scaling for the SUP variant.
		/// </summary>
		public UInt64? SMF30_ENCLAVE_TIME_SUP_ON_CP_Ticks
		{
			get
			{
				return (((SMF30_ENCLAVE_TIME_SUP_ON_CP.HasValue ? (UInt64)SMF30_ENCLAVE_TIME_SUP_ON_CP.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Same Field value as the ZIIP variant, converting its own raw value.
		/// </summary>
		[Field(132.2)]
		[ExcelFormat("[h]:mm:ss.00")]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		public TimeSpan SMF30_ENCLAVE_TIME_SUP_ON_CP_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30_ENCLAVE_TIME_SUP_ON_CP.HasValue))
				{
					UInt64? ticks = (((SMF30_ENCLAVE_TIME_SUP_ON_CP.HasValue ? (UInt64)SMF30_ENCLAVE_TIME_SUP_ON_CP.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds of the enclave SUP-on-CP span.
		/// </summary>
		[Field(132.1)]
		public Double? SMF30_ENCLAVE_TIME_SUP_ON_CP_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30_ENCLAVE_TIME_SUP_ON_CP.HasValue))
				{
					value = SMF30_ENCLAVE_TIME_SUP_ON_CP_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// Hundredths scaling, null preserved.
		/// </summary>
		public UInt64? SMF30_DEPENC_TIME_ZIIP_ON_CP_Ticks
		{
			get
			{
				return (((SMF30_DEPENC_TIME_ZIIP_ON_CP.HasValue ? (UInt64)SMF30_DEPENC_TIME_ZIIP_ON_CP.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Zero span on null, otherwise raw * 100,000 ticks.
		/// </summary>
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[Field(136.2)]
		[ExcelFormat("[h]:mm:ss.00")]
		public TimeSpan SMF30_DEPENC_TIME_ZIIP_ON_CP_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30_DEPENC_TIME_ZIIP_ON_CP.HasValue))
				{
					UInt64? ticks = (((SMF30_DEPENC_TIME_ZIIP_ON_CP.HasValue ? (UInt64)SMF30_DEPENC_TIME_ZIIP_ON_CP.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds of SMF30_DEPENC_TIME_ZIIP_ON_CP.
		/// </summary>
		[Field(136.1)]
		public Double? SMF30_DEPENC_TIME_ZIIP_ON_CP_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30_DEPENC_TIME_ZIIP_ON_CP.HasValue))
				{
					value = SMF30_DEPENC_TIME_ZIIP_ON_CP_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// Hundredths scaling for the SUP variant.
		/// </summary>
		public UInt64? SMF30_DEPENC_TIME_SUP_ON_CP_Ticks
		{
			get
			{
				return (((SMF30_DEPENC_TIME_SUP_ON_CP.HasValue ? (UInt64)SMF30_DEPENC_TIME_SUP_ON_CP.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Same Field value as the ZIIP variant.
		/// </summary>
		[Field(136.2)]
		[ExcelFormat("[h]:mm:ss.00")]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		public TimeSpan SMF30_DEPENC_TIME_SUP_ON_CP_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30_DEPENC_TIME_SUP_ON_CP.HasValue))
				{
					UInt64? ticks = (((SMF30_DEPENC_TIME_SUP_ON_CP.HasValue ? (UInt64)SMF30_DEPENC_TIME_SUP_ON_CP.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds of SMF30_DEPENC_TIME_SUP_ON_CP.
		/// </summary>
		[Field(136.1)]
		public Double? SMF30_DEPENC_TIME_SUP_ON_CP_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30_DEPENC_TIME_SUP_ON_CP.HasValue))
				{
					value = SMF30_DEPENC_TIME_SUP_ON_CP_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// Hundredths scaling, null preserved.
		/// </summary>
		public UInt64? SMF30_ENCLAVE_TIME_ZIIP_QUAL_Ticks
		{
			get
			{
				return (((SMF30_ENCLAVE_TIME_ZIIP_QUAL.HasValue ? (UInt64)SMF30_ENCLAVE_TIME_ZIIP_QUAL.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Zero span on null, otherwise raw * 100,000 ticks.
		/// </summary>
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[Field(140.2)]
		[ExcelFormat("[h]:mm:ss.00")]
		public TimeSpan SMF30_ENCLAVE_TIME_ZIIP_QUAL_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30_ENCLAVE_TIME_ZIIP_QUAL.HasValue))
				{
					UInt64? ticks = (((SMF30_ENCLAVE_TIME_ZIIP_QUAL.HasValue ? (UInt64)SMF30_ENCLAVE_TIME_ZIIP_QUAL.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds of SMF30_ENCLAVE_TIME_ZIIP_QUAL.
		/// </summary>
		[Field(140.1)]
		public Double? SMF30_ENCLAVE_TIME_ZIIP_QUAL_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30_ENCLAVE_TIME_ZIIP_QUAL.HasValue))
				{
					value = SMF30_ENCLAVE_TIME_ZIIP_QUAL_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// Hundredths scaling for the SUP variant.
		/// </summary>
		public UInt64? SMF30_ENCLAVE_TIME_SUP_QUAL_Ticks
		{
			get
			{
				return (((SMF30_ENCLAVE_TIME_SUP_QUAL.HasValue ? (UInt64)SMF30_ENCLAVE_TIME_SUP_QUAL.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Same Field value as the ZIIP variant.
		/// </summary>
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[Field(140.2)]
		[ExcelFormat("[h]:mm:ss.00")]
		public TimeSpan SMF30_ENCLAVE_TIME_SUP_QUAL_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30_ENCLAVE_TIME_SUP_QUAL.HasValue))
				{
					UInt64? ticks = (((SMF30_ENCLAVE_TIME_SUP_QUAL.HasValue ? (UInt64)SMF30_ENCLAVE_TIME_SUP_QUAL.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds of SMF30_ENCLAVE_TIME_SUP_QUAL.
		/// </summary>
		[Field(140.1)]
		public Double? SMF30_ENCLAVE_TIME_SUP_QUAL_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30_ENCLAVE_TIME_SUP_QUAL.HasValue))
				{
					value = SMF30_ENCLAVE_TIME_SUP_QUAL_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// Hundredths scaling, null preserved.
		/// </summary>
		public UInt64? SMF30_DEPENC_TIME_ZIIP_QUAL_Ticks
		{
			get
			{
				return (((SMF30_DEPENC_TIME_ZIIP_QUAL.HasValue ? (UInt64)SMF30_DEPENC_TIME_ZIIP_QUAL.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Zero span on null, otherwise raw * 100,000 ticks.
		/// </summary>
		[Field(144.2)]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[ExcelFormat("[h]:mm:ss.00")]
		public TimeSpan SMF30_DEPENC_TIME_ZIIP_QUAL_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30_DEPENC_TIME_ZIIP_QUAL.HasValue))
				{
					UInt64? ticks = (((SMF30_DEPENC_TIME_ZIIP_QUAL.HasValue ? (UInt64)SMF30_DEPENC_TIME_ZIIP_QUAL.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds of SMF30_DEPENC_TIME_ZIIP_QUAL.
		/// </summary>
		[Field(144.1)]
		public Double? SMF30_DEPENC_TIME_ZIIP_QUAL_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30_DEPENC_TIME_ZIIP_QUAL.HasValue))
				{
					value = SMF30_DEPENC_TIME_ZIIP_QUAL_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// Hundredths scaling for the SUP variant.
		/// </summary>
		public UInt64? SMF30_DEPENC_TIME_SUP_QUAL_Ticks
		{
			get
			{
				return (((SMF30_DEPENC_TIME_SUP_QUAL.HasValue ? (UInt64)SMF30_DEPENC_TIME_SUP_QUAL.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Same Field value as the ZIIP variant.
		/// </summary>
		[Field(144.2)]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[ExcelFormat("[h]:mm:ss.00")]
		public TimeSpan SMF30_DEPENC_TIME_SUP_QUAL_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30_DEPENC_TIME_SUP_QUAL.HasValue))
				{
					UInt64? ticks = (((SMF30_DEPENC_TIME_SUP_QUAL.HasValue ? (UInt64)SMF30_DEPENC_TIME_SUP_QUAL.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds of SMF30_DEPENC_TIME_SUP_QUAL.
		/// </summary>
		[Field(144.1)]
		public Double? SMF30_DEPENC_TIME_SUP_QUAL_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30_DEPENC_TIME_SUP_QUAL.HasValue))
				{
					value = SMF30_DEPENC_TIME_SUP_QUAL_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		public UInt64? SMF30CRP_Ticks
		{
			get
			{
				// Third value on the 10,240-tick unit; raw 2000 gives 20,480,000 ticks, 2.048 s.
				return (SMF30CRP.HasValue ? (UInt64)SMF30CRP.Value : (UInt64?)null) * 10240;
			}
		}
		/// <summary>
		/// Three-decimal format and thousandths converter, matching SMF30CEP and SMF30CEPI.
		/// </summary>
		[ExcelFormat("[h]:mm:ss.000")]
		[Field(148.2)]
		[TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
		public TimeSpan SMF30CRP_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30CRP.HasValue))
				{
					// Keep this factor equal to the one in SMF30CRP_Ticks.
					UInt64? ticks = (SMF30CRP.HasValue ? (UInt64)SMF30CRP.Value : (UInt64?)null) * 10240;
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds; raw 2000 gives 2.048.
		/// </summary>
		[Field(148.1)]
		public Double? SMF30CRP_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30CRP.HasValue))
				{
					value = SMF30CRP_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// Step-termination ICU value at the hundredths scaling.
		/// </summary>
		public UInt64? SMF30ICU_Step_Term_Ticks
		{
			get
			{
				return (((SMF30ICU_Step_Term.HasValue ? (UInt64)SMF30ICU_Step_Term.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Zero span on null, otherwise raw * 100,000 ticks.
		/// </summary>
		[Field(152.2)]
		[ExcelFormat("[h]:mm:ss.00")]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		public TimeSpan SMF30ICU_Step_Term_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30ICU_Step_Term.HasValue))
				{
					UInt64? ticks = (((SMF30ICU_Step_Term.HasValue ? (UInt64)SMF30ICU_Step_Term.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds of SMF30ICU_Step_Term.
		/// </summary>
		[Field(152.1)]
		public Double? SMF30ICU_Step_Term_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30ICU_Step_Term.HasValue))
				{
					value = SMF30ICU_Step_Term_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// Step-initiation ICU value at the hundredths scaling.
		/// </summary>
		public UInt64? SMF30ICU_Step_Init_Ticks
		{
			get
			{
				return (((SMF30ICU_Step_Init.HasValue ? (UInt64)SMF30ICU_Step_Init.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Zero span on null, otherwise raw * 100,000 ticks.
		/// </summary>
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[Field(156.2)]
		[ExcelFormat("[h]:mm:ss.00")]
		public TimeSpan SMF30ICU_Step_Init_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30ICU_Step_Init.HasValue))
				{
					UInt64? ticks = (((SMF30ICU_Step_Init.HasValue ? (UInt64)SMF30ICU_Step_Init.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds of SMF30ICU_Step_Init.
		/// </summary>
		[Field(156.1)]
		public Double? SMF30ICU_Step_Init_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30ICU_Step_Init.HasValue))
				{
					value = SMF30ICU_Step_Init_TimeSpan.TotalSeconds;
				}

				return value;
			}
		}

		/// <summary>
		/// Step-termination ISB value at the hundredths scaling.
		/// </summary>
		public UInt64? SMF30ISB_Step_Term_Ticks
		{
			get
			{
				return (((SMF30ISB_Step_Term.HasValue ? (UInt64)SMF30ISB_Step_Term.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Zero span on null, otherwise raw * 100,000 ticks.
		/// </summary>
		[ExcelFormat("[h]:mm:ss.00")]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[Field(160.2)]
		public TimeSpan SMF30ISB_Step_Term_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30ISB_Step_Term.HasValue))
				{
					UInt64? ticks = (((SMF30ISB_Step_Term.HasValue ? (UInt64)SMF30ISB_Step_Term.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds of SMF30ISB_Step_Term.
		/// </summary>
		[Field(160.1)]
		public Double? SMF30ISB_Step_Term_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30ISB_Step_Term.HasValue))
				{
					value = SMF30ISB_Step_Term_TimeSpan.TotalSeconds;
				}

				return value;
			} 
		}

		/// <summary>
		/// Step-initiation ISB value at the hundredths scaling; raw 10 gives 1,000,000 ticks.
		/// </summary>
		public UInt64? SMF30ISB_Step_Init_Ticks
		{
			get
			{
				return (((SMF30ISB_Step_Init.HasValue ? (UInt64)SMF30ISB_Step_Init.Value : (UInt64?)null) * 1000) * 100);
			}
		}
		/// <summary>
		/// Zero span on null; raw 10 gives 0.1 s.
		/// </summary>
		[ExcelFormat("[h]:mm:ss.00")]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		[Field(164.2)]
		public TimeSpan SMF30ISB_Step_Init_TimeSpan
		{
			get
			{
				TimeSpan value = new TimeSpan(0);

				if ((SMF30ISB_Step_Init.HasValue))
				{
					UInt64? ticks = (((SMF30ISB_Step_Init.HasValue ? (UInt64)SMF30ISB_Step_Init.Value : (UInt64?)null) * 1000) * 100);
					TimeSpan ts = new TimeSpan((Int64)(ticks));
					value = ts;
				}

				return value;
			}
		}
		/// <summary>
		/// Null or seconds; raw 10 gives 0.1.
		/// </summary>
		[Field(164.1)]
		public Double? SMF30ISB_Step_Init_Seconds
		{
			get
			{
				Double? value = null;

				if ((SMF30ISB_Step_Init.HasValue))
				{
					value = SMF30ISB_Step_Init_TimeSpan.TotalSeconds;
				}

				return value;
			} 
		}

		/// <summary>
		/// Decoded text read from offset 178 through EbcdicNameDecoder and cached after the first
		/// successful decode; virtual, so a subclass may supply its own value.
		/// </summary>
		[Field(Offset = 178)]
		public virtual String SMF30_Highest_Task_CPU_Program
		{
			get
			{
				// Decodes only when nothing is cached yet, at least 186 bytes exist so offsets 178
				// through 185 are present, and the first name byte is nonzero; a zero byte there
				// leaves the result null.
				if (_SMF30_Highest_Task_CPU_Program == null && data.Length >= 186 && data[178] != 0)
				{
					String value = EbcdicNameDecoder.ToString(data, 178);
					// Caching here means later reads return this string without touching data
					// again.
					_SMF30_Highest_Task_CPU_Program = value;
					return value;
				}
				// Either the cached name or null when the guard failed, in which case the next
				// read checks again.
				return _SMF30_Highest_Task_CPU_Program;
			}
		}

		/// <summary>
		/// Combines the date from SMF30IDT with the raw SMF30IST value in one
		/// SMFDateTime.ToDateTime call and caches the result; returns DateTime.MinValue when no
		/// date is present.
		/// </summary>
		public DateTime IntervalDateTime
		{
			get
			{
				// MinValue is the not-yet-computed marker, so the conversion runs at most once per
				// instance once it produces any other value.
				if (_IntervalDateTime == DateTime.MinValue)
				{
					if (SMF30IDT.HasValue)
					{
						UInt32 time = SMF30IST.Value;
						Int32 date = SMF30IDT.Value;
						// Both parts are cast to UInt32 before the call; unlike SMF30IST_TimeSpan,
						// the time value is passed unscaled.
						DateTime value = SMFDateTime.ToDateTime((UInt32)date, (UInt32)time);
						_IntervalDateTime = value;
					}
				}
				// With SMF30IDT null nothing is stored, so MinValue comes back and the check is
				// repeated on every read.
				return _IntervalDateTime;
			}
		}
		#endregion
	}
}
