using System;
using System.ComponentModel;

namespace SMF
{
    // SMF 70-1 Logical Core data section
    // For each logical core sampled, this section consists of, the logical core data area. 
    // In an SMT-2 LPAR, there will be two logical core data areas, one for each logical core.
    public partial class SMF70LogicalCoreDataSection : SMFRMFSection
    {
        // properties
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(12, BitOffset = 7, Length = 1)]
        public byte SMF70_CORE_FLG_SMF70_LPB_VALID
        {
            get
            {
                var d = this.data;

                // Needs at least three bytes of data; a shorter record reports the flag as 0.
                if (d.Length >= 2 + 1)
                    return (byte)(d[2] >> 7); // C4
                else
                    return 0;
            }
        }

        // busy - LPAR processor pool (this logical core) allocated to its current logical partition
        public ulong? SMF70_LPAR_BUSY_Ticks
        {
            get
            {
                ulong? ticks = null;
                if (this.SMF70_LPAR_BUSY.HasValue)
                    ticks = this.SMF70_LPAR_BUSY.Value * 10000UL;

                return ticks;
            }
        }

        [Field(12 + 6 + 4, Length = 8)]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat("[h]:mm:ss.000")]
        public TimeSpan SMF70_LPAR_BUSY_TimeSpan
        {
            get
            {
                // Without an SMF70_LPAR_BUSY value this returns zero rather than null;
                // SMF70_LPAR_BUSY_Seconds checks HasValue itself to keep null.
                var ts = new TimeSpan(0);
                if (this.SMF70_LPAR_BUSY.HasValue)
                {
                    ulong? ticks = null;
                    if (this.SMF70_LPAR_BUSY.HasValue)
                        ticks = this.SMF70_LPAR_BUSY.Value * 10000UL;

                    // Counts above long.MaxValue turn negative in this cast.
                    ts = new TimeSpan((long)ticks.Value);
                }
                return ts;
            }
        }

        [Field(12 + 6)]
        public double? SMF70_LPAR_BUSY_Seconds
        {
            get
            {
                double? seconds = null;

                if (this.SMF70_LPAR_BUSY.HasValue)
                    seconds = this.SMF70_LPAR_BUSY_TimeSpan.TotalSeconds;

                return seconds;
            }
        }
    }
}
