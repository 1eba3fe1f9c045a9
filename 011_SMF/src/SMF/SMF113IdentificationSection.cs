/*
 * Decodes an SMF 113 identification section. The job and step names come out as cached EBCDIC
 * strings. The reader start time and date are built from the SMF113RST and SMF113RSD members of
 * this partial class. The start time is offered as ticks, TimeSpan and seconds, each view calling
 * the previous one.
 */
using System;
using System.ComponentModel;

namespace SMF
{
    public partial class SMF113IdentificationSection : SMFSection
    {
        private string _SMF113JBN = null;
        private int? _SMF113RSD = null;
        private string _SMF113STP = null;

        [Field(Offset = 0)]
        public virtual string JobName
        {
            get
            {
                if (_SMF113JBN == null)
                {
                    // The job name occupies the first 8 bytes. A zero first byte means no name and
                    // leaves the cache null, so the next read tries again.
                    if (data.Length >= 8)
                    {
                        if (data[0] != 0x00)
                        {
                            _SMF113JBN = EbcdicNameDecoder.ToString(data, 0);
                            return _SMF113JBN;
                        }
                    }
                }
                return _SMF113JBN;
            }
        }

        /// <summary>
        /// Reader's start time of job time converted to C# System.TimeSpan ticks
        /// </summary>
        public ulong? SMF113RST_Ticks
        {
            get
            {
                ulong? res = null;
                // Each SMF113RST unit becomes 100,000 ticks, computed in ulong so it cannot
                // overflow. For example, 4500 becomes 450,000,000 ticks, 45 seconds.
                uint? rst = SMF113RST;
                if (rst != null)
                {
                    res = rst.Value * 100000UL;
                }
                return res;
            }
        }

        /// <summary>
        /// Reader's start time of job time represented as System.Timespan
        /// </summary>
        [ExcelFormat("[h]:mm:ss.00")]
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        [Field(8.2)]
        public TimeSpan SMF113RST_TimeSpan
        {
            get
            {
                TimeSpan ts = new TimeSpan(0);
                uint? rst = SMF113RST;
                if (rst != null)
                {
                    ulong? ticks = SMF113RST_Ticks;
                    // A null SMF113RST gives zero duration here instead of null, unlike
                    // SMF113RST_Seconds.
                    ts = new TimeSpan((long)ticks);
                }
                return ts;
            }
        }

        /// <summary>
        /// Reader's start time of job time converted to seconds
        /// </summary>
        [Field(8.1)]
        public double? SMF113RST_Seconds
        {
            get
            {
                double? res = null;
                uint? rst = SMF113RST;
                if (rst != null)
                {
                    res = SMF113RST_TimeSpan.TotalSeconds;
                }
                return res;
            }
        }


        /// <summary>
        /// RSD:   Reader’s start time of job date
        /// </summary>
        [ExcelFormat("yyyy-mm-dd")]
        [Field(12.1, Format = "d")]
        public DateTime? SMF113RSD_Date
        {
            get
            {
                DateTime? result = null;
                // A null raw date gives a null result; otherwise it is reinterpreted as uint and
                // converted with 0 as the time argument.
                int? rsd = SMF113RSD;
                if (rsd != null)
                {
                    result = SMFDateTime.ToDateTime((uint)rsd, 0);
                }
                return result;
            }
        }

        /// <summary>
        /// STP:   Step name within job
        /// </summary>
        [Field(Offset = 16)]
        public virtual string StepName
        {
            get
            {
                if (_SMF113STP == null)
                {
                    // The step name spans bytes 16 to 23.
                    if (data.Length >= 24)
                    {
                        if (data[16] != 0x00)
                        {
                            _SMF113STP = EbcdicNameDecoder.ToString(data, 16);
                            return _SMF113STP;
                        }
                    }
                }
                return _SMF113STP;
            }
        }
    }
}
