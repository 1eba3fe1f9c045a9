using System;
using System.ComponentModel;
using System.Linq;
using System.Text;

namespace SMF
{
    /// <summary>
    /// Represents nonsubsystem application input-output step identification.
    /// </summary>
    public partial class SMF30IOActivitySection : SMF30Section
    {
        /// <summary>
        /// Takes the raw section bytes and hands them with the header, identification, subsystem
        /// section and accounting text to the base section unchanged; all reads below index into
        /// this byte array.
        /// </summary>
        public SMF30IOActivitySection(byte[] Data, SMF30Header Header, SMF30IdentificationSection Indentifier, SMF30SubsystemSection Subsystem, string AccountingInfo)
            : base(Data, Header, Indentifier, Subsystem, AccountingInfo)
        {
        }

        /// <summary>
        /// Returns DD name from the ASSIGN control statement.
        /// </summary>
        [Field(Offset = 16)]
        virtual public string SMF30RDR
        {
            get
            {
                // The first read decodes and caches the name; a zero first byte or a buffer of 16
                // bytes or fewer leaves the cache null, so every later call repeats this check and
                // returns null.
                if (_SMF30RDR == null && data.Length >= 17 && data[16] != 0x00)
                {
                    // Reads the single byte at offset 16, which the guard proves exists; the next
                    // field starts at offset 17.
                    string RDR = System.Text.Encoding.GetEncoding(ASCIIorEBCDIC).GetString(data, 16, 1).Trim();
                    _SMF30RDR = RDR;
                    return RDR;
                }

                return _SMF30RDR;
            }
        }
        private string _SMF30RDR = null;

        /// <summary>
        /// Returns the type of accounting record to follow.
        /// </summary>
        [Field(Offset = 17)]
        virtual public string SMF30RDT
        {
            get
            {
                // Same caching rule as SMF30RDR, for the single byte at offset 17.
                if (_SMF30RDT == null && data.Length >= 18 && data[17] != 0x00)
                {
                    string RDT = System.Text.Encoding.GetEncoding(ASCIIorEBCDIC).GetString(data, 17, 1).Trim();
                    _SMF30RDT = RDT;
                    return RDT;
                }

                return _SMF30RDT;
            }
        }
        private string _SMF30RDT = null;

        /// <summary>
        /// Returns the device-independent timer unit count that represents task connect time.
        /// </summary>
        public UInt64? SMF30TCN_Ticks
        {
            get
            {
                UInt64? result = null;
                if (SMF30TCN != null)
                {
                    // One timer unit is 1280 TimeSpan ticks of 100 ns, that is 128 microseconds;
                    // for example 10000 units give 12,800,000 ticks, or 1.28 seconds.
                    result = SMF30TCN * 1280UL;
                }
                return result;
            }
        }

        /// <summary>
        /// Returns task connect time.
        /// </summary>
        [Field(Offset = 18.2), TypeConverter(typeof(CustomTimeSpanConverterThousandths)), ExcelFormat("[h]:mm:ss.000")]
        public TimeSpan SMF30TCN_TimeSpan
        {
            get
            {
                // A missing raw value yields a zero span instead of null, so zero here cannot tell
                // "absent" from "no time"; use the Seconds or Ticks property to tell them apart.
                TimeSpan timeSpan = new TimeSpan(0);
                if (SMF30TCN != null)
                {
                    ulong? Ticks = null;
                    if (SMF30TCN != null)
                    {
                        Ticks = SMF30TCN * 1280UL;
                    }
                    // The product is unsigned and is cast to long unchecked, so raw values above
                    // long.MaxValue / 1280 wrap to a negative tick count and make the TimeSpan
                    // negative.
                    timeSpan = new TimeSpan((long)Ticks);
                }
                return timeSpan;
            }
        }

        /// <summary>
        /// Returns task connect time.
        /// </summary>
        [Field(Offset = 18.1)]
        public double? SMF30TCN_Seconds
        {
            get
            {
                double? result = null;
                if (SMF30TCN != null)
                {
                    // Goes through the TimeSpan, so 10000 units read as 1.28 seconds, while a null
                    // raw value stays null instead of becoming 0.
                    result = SMF30TCN_TimeSpan.TotalSeconds;
                }
                return result;
            }
        }

        /// <summary>
        /// Returns the task connect time decimal value is incorrect due to recording error.
        /// </summary>
        [Field(Offset = 21.50390625), TypeConverter(typeof(CustomBitConverter))]
        public byte SMF30DCF_ConnectTimeIncorrect
        {
            get
            {
                // The three flag bits below all come from byte 22 and read as 0 when the buffer is
                // 22 bytes or shorter, the same as a cleared bit.
                if (data.Length >= 23)
                {
                    // Shifting the whole byte right by 7 leaves only the top bit (0x80), so no
                    // mask is needed.
                    return (byte)(data[22] >> 7);
                }
                else
                {
                    return 0;
                }
            }
        }


        /// <summary>
        /// Returns the task EXCP, EXCP count, and connect time accumulators might be incomplete.
        /// </summary>
        [Field(Offset = 21.75390625), TypeConverter(typeof(CustomBitConverter))]
        public byte SMF30DCF_EI_AI_Incomplete
        {
            get
            {
                if (data.Length >= 23)
                {
                    // Bit 0x40 of byte 22, moved down to give 0 or 1.
                    return (byte)((data[22] & 0x40) >> 6);
                }
                else
                {
                    return 0;
                }
            }
        }


        /// <summary>
        /// Returns whether the task EXCP count in SMF30TEP is invalid.
        /// </summary>
        [Field(Offset = 21.87890625), TypeConverter(typeof(CustomBitConverter))]
        public byte SMF30DCF_TEP_Invalid
        {
            get
            {
                if (data.Length >= 23)
                {
                    // Bit 0x20 of byte 22; EXCPCount tests the same bit directly and must stay in
                    // step with this property.
                    return (byte)((data[22] & 0x20) >> 5);
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Returns the device-independent timer unit count that represents task active connect time.
        /// </summary>
        public UInt64? SMF30AIC_Ticks
        {
            get
            {
                UInt64? result = null;
                if (SMF30AIC != null)
                {
                    // Same 1280-ticks-per-unit scale as task connect time.
                    result = SMF30AIC * 1280UL;
                }
                return result;
            }
        }

        /// <summary>
        /// Returns task active connect time.
        /// </summary>
        [Field(Offset = 32.2), TypeConverter(typeof(CustomTimeSpanConverterThousandths)), ExcelFormat("[h]:mm:ss.000")]
        public TimeSpan SMF30AIC_TimeSpan
        {
            get
            {
                TimeSpan timeSpan = new TimeSpan(0);
                if (SMF30AIC != null)
                {
                    ulong? Ticks = null;
                    if (SMF30AIC != null)
                    {
                        Ticks = SMF30AIC * 1280UL;
                    }
                    // Wraps negative for raw values above long.MaxValue / 1280, the same as
                    // SMF30TCN_TimeSpan.
                    timeSpan = new TimeSpan((long)Ticks);
                }
                return timeSpan;
            }
        }

        /// <summary>
        /// Returns task active connect time.
        /// </summary>
        [Field(Offset = 32.1)]
        public double? SMF30AIC_Seconds
        {
            get
            {
                double? result = null;
                if (SMF30AIC != null)
                {
                    result = SMF30AIC_TimeSpan.TotalSeconds;
                }
                return result;
            }
        }


        /// <summary>
        /// Returns the device-independent timer unit count that represents APPC/MVS Scheduler active served time.
        /// </summary>
        public UInt64? SMF30AID_Ticks
        {
            get
            {
                UInt64? result = null;
                if (SMF30AID != null)
                {
                    result = SMF30AID * 1280UL;
                }
                return result;
            }
        }

        /// <summary>
        /// Returns ASSIGN active served time.
        /// </summary>
        [Field(Offset = 36.2), TypeConverter(typeof(CustomTimeSpanConverterThousandths)), ExcelFormat("[h]:mm:ss.000")]
        public TimeSpan SMF30AID_TimeSpan
        {
            get
            {
                TimeSpan timeSpan = new TimeSpan(0);
                if (SMF30AID != null)
                {
                    ulong? Ticks = null;
                    if (SMF30AID != null)
                    {
                        Ticks = SMF30AID * 1280UL;
                    }
                    // A null raw value gives a zero span here and null from SMF30AID_Seconds.
                    timeSpan = new TimeSpan((long)Ticks);
                }
                return timeSpan;
            }
        }
        /// <summary>
        /// Returns active served time.
        /// </summary>
        [Field(Offset = 36.1)]
        public double? SMF30AID_Seconds
        {
            get
            {
                double? result = null;
                if (SMF30AID != null)
                {
                    result = SMF30AID_TimeSpan.TotalSeconds;
                }
                return result;
            }
        }


        /// <summary>
        /// Returns the device-independent timer unit count that represents APPC/MVS Scheduler active wait time.
        /// </summary>
        public UInt64? SMF30AIW_Ticks
        {
            get
            {
                UInt64? result = null;
                if (SMF30AIW != null)
                {
                    result = SMF30AIW * 1280UL;
                }
                return result;
            }
        }

        /// <summary>
        /// Returns task active wait time.
        /// </summary>
        [Field(Offset = 40.2), TypeConverter(typeof(CustomTimeSpanConverterThousandths)), ExcelFormat("[h]:mm:ss.000")]
        public TimeSpan SMF30AIW_TimeSpan
        {
            get
            {
                TimeSpan timeSpan = new TimeSpan(0);
                if (SMF30AIW != null)
                {
                    ulong? Ticks = null;
                    if (SMF30AIW != null)
                    {
                        Ticks = SMF30AIW * 1280UL;
                    }
                    // A null raw value gives a zero span here and null from SMF30AIW_Seconds.
                    timeSpan = new TimeSpan((long)Ticks);
                }
                return timeSpan;
            }
        }
        /// <summary>
        /// Returns task active wait time.
        /// </summary>
        [Field(Offset = 40.1)]
        public double? SMF30AIW_Seconds
        {
            get
            {
                double? result = null;
                if (SMF30AIW != null)
                {
                    result = SMF30AIW_TimeSpan.TotalSeconds;
                }
                return result;
            }
        }


        /// <summary>
        /// Returns the device-independent timer unit count that represents task EXCP active connect time.
        /// </summary>
        public UInt64? SMF30EIC_Ticks
        {
            get
            {
                UInt64? result = null;
                if (SMF30EIC != null)
                {
                    result = SMF30EIC * 1280UL;
                }
                return result;
            }
        }

        /// <summary>
        /// Returns task EXCP active connect time.
        /// </summary>
        [Field(Offset = 48.2), TypeConverter(typeof(CustomTimeSpanConverterThousandths)), ExcelFormat("[h]:mm:ss.000")]
        public TimeSpan SMF30EIC_TimeSpan
        {
            get
            {
                TimeSpan timeSpan = new TimeSpan(0);
                if (SMF30EIC != null)
                {
                    ulong? Ticks = null;
                    if (SMF30EIC != null)
                    {
                        Ticks = SMF30EIC * 1280UL;
                    }
                    // Same 128-microsecond unit and unchecked cast as the other connect times.
                    timeSpan = new TimeSpan((long)Ticks);
                }
                return timeSpan;
            }
        }

        /// <summary>
        ///Returns task EXCP active connect time.
        /// </summary>
        [Field(Offset = 48.1)]
        public double? SMF30EIC_Seconds
        {
            get
            {
                double? result = null;
                if (SMF30EIC != null)
                {
                    result = SMF30EIC_TimeSpan.TotalSeconds;
                }
                return result;
            }
        }


        /// <summary>
        /// Returns the device-independent timer unit count that represents EXCP APPC/MVS Scheduler active served time.
        /// </summary>
        public UInt64? SMF30EID_Ticks
        {
            get
            {
                UInt64? result = null;
                if (SMF30EID != null)
                {
                    result = SMF30EID * 1280UL;
                }
                return result;
            }
        }

        /// <summary>
        /// Returns the total EXCP active served time of the ASSIGN.
        /// </summary>
        [Field(Offset = 52.2), TypeConverter(typeof(CustomTimeSpanConverterThousandths)), ExcelFormat("[h]:mm:ss.000")]
        public TimeSpan SMF30EID_TimeSpan
        {
            get
            {
                TimeSpan timeSpan = new TimeSpan(0);
                if (SMF30EID != null)
                {
                    ulong? Ticks = null;
                    if (SMF30EID != null)
                    {
                        Ticks = SMF30EID * 1280UL;
                    }
                    // Same 128-microsecond unit and unchecked cast as the other connect times.
                    timeSpan = new TimeSpan((long)Ticks);
                }
                return timeSpan;
            }
        }

        /// <summary>
        ///Returns the total EXCP active served time of the ASSIGN.
        /// </summary>
        [Field(Offset = 52.1)]
        public double? SMF30EID_Seconds
        {
            get
            {
                double? result = null;
                if (SMF30EID != null)
                {
                    result = SMF30EID_TimeSpan.TotalSeconds;
                }
                return result;
            }
        }


        /// <summary>
        /// Returns the device-independent timer unit count that represents EXCP APPC/MVS Scheduler active wait time.
        /// </summary>
        public UInt64? SMF30EIW_Ticks
        {
            get
            {
                UInt64? result = null;
                if (SMF30EIW != null)
                {
                    result = SMF30EIW * 1280UL;
                }
                return result;
            }
        }

        /// <summary>
        ///Returns the total EXCP active wait time of the ASSIGN.
        /// </summary>
        [Field(Offset = 56.2), TypeConverter(typeof(CustomTimeSpanConverterThousandths)), ExcelFormat("[h]:mm:ss.000")]
        public TimeSpan SMF30EIW_TimeSpan
        {
            get
            {
                TimeSpan timeSpan = new TimeSpan(0);
                if (SMF30EIW != null)
                {
                    ulong? Ticks = null;
                    if (SMF30EIW != null)
                    {
                        Ticks = SMF30EIW * 1280UL;
                    }
                    // Same 128-microsecond unit and unchecked cast as the other connect times.
                    timeSpan = new TimeSpan((long)Ticks);
                }
                return timeSpan;
            }
        }
        /// <summary>
        ///Returns the total EXCP active wait time of the ASSIGN.
        /// </summary>
        [Field(Offset = 56.1)]
        public double? SMF30EIW_Seconds
        {
            get
            {
                double? result = null;
                if (SMF30EIW != null)
                {
                    result = SMF30EIW_TimeSpan.TotalSeconds;
                }
                return result;
            }
        }


        /// <summary>
        /// If the job or task issued three or fewer EXCPs for the step, then 0. The value includes all EXCPs, 
        /// including those for subtasks. If the task is active, then the value includes an estimate based on 
        /// the amount of EXCP activity to the point when the interval record is written.
        /// </summary>
        [Field(Offset = 64)]
        public UInt64? SMF30TEX
        {
            get
            {
                // The eight-byte count needs bytes 64 through 71, so anything shorter than 72
                // bytes reports null.
                if (data.Length >= 72)
                {
                    // A value at or above 2^63 comes back through a signed reader, so whether it
                    // stays exact depends on how doubleword.to_int64 converts it.
                    return doubleword.to_int64(data, 64);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Gets the EXCP count.
        /// If the task issued three or fewer EXCPs for the step, then it's IN SMF30TEP.
        /// The value includes all EXCPs, including those for subtasks. 
        /// If the task is active, then the value includes an estimate based on the amount of 
        /// EXCP activity to the point when the interval record is written.
        /// </summary>
        public UInt64? EXCPCount
        {
            get
            {

                // When byte 22 is absent or its 0x20 flag is clear, the count comes from SMF30TEP;
                // when the flag is set it comes from SMF30TEX. This order must stay in line with
                // SMF30DCF_TEP_Invalid.
                if (data.Length < 23 || (data[22] & 0x20) == 0)
                {
                    // The cast only lifts SMF30TEP to UInt64?, so a null SMF30TEP passes through
                    // as null.
                    return (UInt64?)SMF30TEP;
                }
                else
                {
                    return SMF30TEX;
                }
            }
        }
    }
}
