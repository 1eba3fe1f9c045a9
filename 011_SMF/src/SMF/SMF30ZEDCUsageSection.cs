/*
 * Decodes the zEDC usage statistics section of an SMF 30 record from the base class's raw byte
 * array. Eight 8-byte counters sit back to back from offset 0x00 to 0x3F. Each returns null when
 * the section is shorter than its offset plus eight. The queue time and execution time are also
 * offered as TimeSpan ticks, as a TimeSpan and as seconds. Each of these views is derived from the
 * raw value at the same offset, so all views agree.
 */
using System;

using System.ComponentModel;

namespace SMF
{
    /// <summary>
    /// This class implements the processing of the zEDC usage statistics section for SMF 30.
    /// </summary>
    public class SMF30ZEDCUsageSection : SMF30Section
    {
        /// <summary>
        /// Hands all arguments to the base constructor unchanged.
        /// </summary>
        public SMF30ZEDCUsageSection(byte[] Data, SMF30Header Header, SMF30IdentificationSection Indentifier, SMF30SubsystemSection Subsystem, string AccountingInfo)
            : base(Data, Header, Indentifier, Subsystem, AccountingInfo)
        {
        }

        [Field(Offset = 0x00)]
        public Nullable<ulong>  SMF30_US_ComprReq
        {
            get
            {
                byte[] data = this.data;
                if (data.Length >= 8)
                    return doubleword.to_int64(data, 0x00);
                return null;
            }
        }

        [Field(Offset = 0x08)]
        public Nullable<ulong> SMF30_US_ComprReq_Prob
        {
            get
            {
                byte[] data = this.data;
                if (data.Length >= 16)
                    return doubleword.to_int64(data, 0x08);
                return null;
            }
        }

        [Field(Offset = 0x10)]
        public Nullable<ulong> SMF30_US_QueueTime
        {
            get
            {
                byte[] data = this.data;
                if (data.Length >= 24)
                    return doubleword.to_int64(data, 0x10);
                return null;
            }
        }

        /// <summary>
        /// Multiplies the raw value by ten to get TimeSpan ticks; since a tick is 100 ns, one raw
        /// unit counts as one microsecond. For example, a raw value of 1,500,000 gives 15,000,000
        /// ticks, which is 1.5 seconds.
        /// </summary>
        public Nullable<ulong> SMF30_US_QueueTime_Ticks
        {
            get
            {
                byte[] data = this.data;
                if (data.Length >= 24)
                    return doubleword.to_int64(data, 0x10) * 10;
                return null;
            }
        }

        [Field(16.2)]
        [System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat("[h]:mm:ss.000")]
        public TimeSpan SMF30_US_QueueTime_TimeSpan
        {
            get
            {
                // Starts at zero, so a section too short for the queue time yields a zero-length
                // span instead of null, unlike the raw, ticks and seconds properties beside it.
                TimeSpan timespan = new TimeSpan(0);   
                byte[] data = this.data;
                if (data.Length >= 24)
                    timespan = new TimeSpan((long)(SMF30_US_QueueTime_Ticks.Value));
                return timespan;
            }
        }

        /// <summary>
        /// Converts through the TimeSpan, so the result has 100 ns resolution; the raw value of
        /// 1,500,000 from the ticks example becomes 1.5.
        /// </summary>
        [Field(16.1)]
        public Nullable<Double> SMF30_US_QueueTime_Seconds
        {
            get
            {
                byte[] data = this.data;
                if (data.Length >= 24)
                    return SMF30_US_QueueTime_TimeSpan.TotalSeconds;
                return null;
            }
        }

       
        [Field(Offset = 0x18)]
        public Nullable<ulong> SMF30_US_ExecTime
        {
            get
            {
                byte[] data = this.data;
                if (data.Length >= 32)
                    return doubleword.to_int64(data, 0x18);
                return null;
            }
        }

        /// <summary>
        /// Uses the same times-ten scaling as the queue time ticks, applied to the execution time
        /// at 0x18.
        /// </summary>
        public Nullable<ulong> SMF30_US_ExecTime_Ticks
        {
            get
            {
                byte[] data = this.data;
                if (data.Length >= 32)
                    return doubleword.to_int64(data, 0x18) * 10;
                return null;
            }
        }


        [System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat("[h]:mm:ss.000")]
        [Field(24.2)]
        public TimeSpan SMF30_US_ExecTime_TimeSpan
        {
            get
            {
                // Defaults to zero for a short section, matching the queue time span.
                TimeSpan timespan = new TimeSpan(0);
                byte[] data = this.data;
                if (data.Length >= 32)
                    timespan = new TimeSpan((long)(SMF30_US_ExecTime_Ticks.Value));
                return timespan;
            }
        }

        [Field(24.1)]
        public Nullable<Double> SMF30_US_ExecTime_Seconds
        {
            get
            {
                byte[] data = this.data;
                if (data.Length >= 32)
                    return SMF30_US_ExecTime_TimeSpan.TotalSeconds;
                return null;
            }
        }
        

        /// <summary>
        /// The remaining counters are plain 8-byte values with no derived views: the Def pair sits
        /// at 0x20 and 0x28, and the Inf pair at 0x30 and 0x38.
        /// </summary>
        [Field(Offset = 0x20)]
        public Nullable<ulong> SMF30_US_Def_UncomprIn
        {
            get
            {
                byte[] data = this.data;
                if (data.Length >= 40)
                    return doubleword.to_int64(data, 0x20);
                return null;
            }
        }

        [Field(Offset = 0x28)]
        public Nullable<ulong> SMF30_US_Def_ComprOut
        {
            get
            {
                byte[] data = this.data;
                if (data.Length >= 48)
                    return doubleword.to_int64(data, 0x28);
                return null;
            }
        }

        [Field(Offset = 0x30)]
        public Nullable<ulong> SMF30_US_Inf_ComprIn
        {
            get
            {
                byte[] data = this.data;
                if (data.Length >= 56)
                    return doubleword.to_int64(data, 0x30);
                return null;
            }
        }

        /// <summary>
        /// The last counter ends at byte 0x3F, so a section of 64 bytes or more exposes every
        /// field.
        /// </summary>
        [Field(Offset = 0x38)]
        public Nullable<ulong> SMF30_US_Inf_DecomprOut
        { 
            get
            {
                byte[] data = this.data;
                if (data.Length >= 64)
                    return doubleword.to_int64(data, 0x38);
                return null;
            }
        }

    }
}
