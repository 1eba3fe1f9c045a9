/*
 * Derives three read-only views of each of eight raw nullable fields: S42DSIOR, S42DSIOC,
 * S42DSIOP, S42DSIOD, S42DSIOQ, S42DSDA0, S42DSMXR and S42DSMXS. The views are a tick count, a
 * TimeSpan and a value in seconds. Every view multiplies the raw value by 1280, so one raw unit
 * equals 1280 TimeSpan ticks of 100 ns, which is 128 microseconds. The seconds view is computed
 * from the TimeSpan view. No view stores state, and each getter recomputes from its raw field on
 * every read.
 */
using System;
using System.ComponentModel;

namespace SMF
{
    public partial class SMF4206DatasetIOStatisticsSection : SMFSection
    {
        /// <summary>
        /// The raw value is scaled to 100 ns ticks, so a raw 1000 gives 1,280,000 ticks. The result
        /// stays null when the raw field is absent, so callers can tell a missing value from a real
        /// zero.
        /// </summary>
        public ulong? S42DSIOR_Ticks
        {
            get
            {
                if (this.S42DSIOR.HasValue)
                    return this.S42DSIOR.Value * 1280ul;
                return null;
            }
        }
        /// <summary>
        /// The attributes attach a custom converter and an Excel cell format. The bracketed [h]
        /// lets hours run past 24, and the seconds keep three decimal places.
        /// </summary>
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat("[h]:mm:ss.000")]
        [Field(0.2)]
        public TimeSpan S42DSIOR_TimeSpan
        {
            get
            {
                // This repeats the multiplication instead of reading S42DSIOR_Ticks. A change to
                // the 1280 factor must be made in the Ticks and TimeSpan getters of all eight
                // groups.
                var ticks = default(ulong?);
                if (this.S42DSIOR.HasValue)
                    ticks = this.S42DSIOR.Value * 1280ul;
                // TimeSpan cannot be null, so an absent raw value comes back as a zero duration,
                // the same as a real zero. The ulong ticks are cast to long because the TimeSpan
                // constructor takes a long.
                return ticks.HasValue ? new TimeSpan((long)ticks.Value) : new TimeSpan();
            }
        }
        /// <summary>
        /// This tests the raw field before reading the TimeSpan, so an absent value yields null
        /// rather than the 0 the TimeSpan getter would report.
        /// </summary>
        [Field(0.1)]
        public double? S42DSIOR_Seconds
        {
            get
            {
                // Trace: a raw 1000 gives 1,280,000 ticks, a TimeSpan of 0.128 seconds, and
                // TotalSeconds of 0.128.
                if (this.S42DSIOR.HasValue)
                    return this.S42DSIOR_TimeSpan.TotalSeconds;
                return null;
            }
        }
        /// <summary>
        /// This uses the same scaling as the S42DSIOR group: the raw value times 1280, or null when
        /// absent.
        /// </summary>
        public ulong? S42DSIOC_Ticks
        {
            get
            {
                if (this.S42DSIOC.HasValue)
                    return this.S42DSIOC.Value * 1280ul;
                return null;
            }
        }
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat("[h]:mm:ss.000")]
        [Field(4.2)]
        public TimeSpan S42DSIOC_TimeSpan
        {
            get
            {
                var ticks = default(ulong?);
                if (this.S42DSIOC.HasValue)
                    ticks = this.S42DSIOC.Value * 1280ul;
                // An absent S42DSIOC gives a zero TimeSpan, just as in the other TimeSpan views.
                return ticks.HasValue ? new TimeSpan((long)ticks.Value) : new TimeSpan();
            }
        }
        [Field(4.1)]
        public double? S42DSIOC_Seconds
        {
            get
            {
                // Null here, unlike the zero from S42DSIOC_TimeSpan, marks an absent raw field.
                if (this.S42DSIOC.HasValue)
                    return this.S42DSIOC_TimeSpan.TotalSeconds;
                return null;
            }
        }
        /// <summary>
        /// The S42DSIOP group repeats the same three views with the same factor of 1280.
        /// </summary>
        public ulong? S42DSIOP_Ticks
        {
            get
            {
                if (this.S42DSIOP.HasValue)
                    return this.S42DSIOP.Value * 1280ul;
                return null;
            }
        }
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat("[h]:mm:ss.000")]
        [Field(8.2)]
        public TimeSpan S42DSIOP_TimeSpan
        {
            get
            {
                var ticks = default(ulong?);
                if (this.S42DSIOP.HasValue)
                    ticks = this.S42DSIOP.Value * 1280ul;
                // This also casts to long, and an absent raw value gives a zero duration.
                return ticks.HasValue ? new TimeSpan((long)ticks.Value) : new TimeSpan();
            }
        }
        [Field(8.1)]
        public double? S42DSIOP_Seconds
        {
            get
            {
                if (this.S42DSIOP.HasValue)
                    return this.S42DSIOP_TimeSpan.TotalSeconds;
                return null;
            }
        }
        /// <summary>
        /// The S42DSIOD group follows the same pattern: ticks are the raw value times 1280, or null
        /// when absent.
        /// </summary>
        public ulong? S42DSIOD_Ticks
        {
            get
            {
                if (this.S42DSIOD.HasValue)
                    return this.S42DSIOD.Value * 1280ul;
                return null;
            }
        }
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat("[h]:mm:ss.000")]
        [Field(12.2)]
        public TimeSpan S42DSIOD_TimeSpan
        {
            get
            {
                var ticks = default(ulong?);
                if (this.S42DSIOD.HasValue)
                    ticks = this.S42DSIOD.Value * 1280ul;
                return ticks.HasValue ? new TimeSpan((long)ticks.Value) : new TimeSpan();
            }
        }
        [Field(12.1)]
        public double? S42DSIOD_Seconds
        {
            get
            {
                if (this.S42DSIOD.HasValue)
                    return this.S42DSIOD_TimeSpan.TotalSeconds;
                return null;
            }
        }
        /// <summary>
        /// The S42DSIOQ group uses the same pattern, so a raw 10 gives 12,800 ticks, which is 1.28
        /// milliseconds.
        /// </summary>
        public ulong? S42DSIOQ_Ticks
        {
            get
            {
                if (this.S42DSIOQ.HasValue)
                    return this.S42DSIOQ.Value * 1280ul;
                return null;
            }
        }
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat("[h]:mm:ss.000")]
        [Field(16.2)]
        public TimeSpan S42DSIOQ_TimeSpan
        {
            get
            {
                var ticks = default(ulong?);
                if (this.S42DSIOQ.HasValue)
                    ticks = this.S42DSIOQ.Value * 1280ul;
                return ticks.HasValue ? new TimeSpan((long)ticks.Value) : new TimeSpan();
            }
        }
        [Field(16.1)]
        public double? S42DSIOQ_Seconds
        {
            get
            {
                // The TimeSpan is only read after the raw field proves present, so zero seconds
                // here means a real zero.
                if (this.S42DSIOQ.HasValue)
                    return this.S42DSIOQ_TimeSpan.TotalSeconds;
                return null;
            }
        }
        /// <summary>
        /// The S42DSDA0 group uses the same factor of 1280 and the same null rule as the groups
        /// above.
        /// </summary>
        public ulong? S42DSDA0_Ticks
        {
            get
            {
                if (this.S42DSDA0.HasValue)
                    return this.S42DSDA0.Value * 1280ul;
                return null;
            }
        }
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat("[h]:mm:ss.000")]
        [Field(52.2)]
        public TimeSpan S42DSDA0_TimeSpan
        {
            get
            {
                var ticks = default(ulong?);
                if (this.S42DSDA0.HasValue)
                    ticks = this.S42DSDA0.Value * 1280ul;
                return ticks.HasValue ? new TimeSpan((long)ticks.Value) : new TimeSpan();
            }
        }
        [Field(52.1)]
        public double? S42DSDA0_Seconds
        {
            get
            {
                if (this.S42DSDA0.HasValue)
                    return this.S42DSDA0_TimeSpan.TotalSeconds;
                return null;
            }
        }
        /// <summary>
        /// The S42DSMXR group uses the same scaling and null handling as the other groups.
        /// </summary>
        public ulong? S42DSMXR_Ticks
        {
            get
            {
                if (this.S42DSMXR.HasValue)
                    return this.S42DSMXR.Value * 1280ul;
                return null;
            }
        }
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat("[h]:mm:ss.000")]
        [Field(56.2)]
        public TimeSpan S42DSMXR_TimeSpan
        {
            get
            {
                var ticks = default(ulong?);
                if (this.S42DSMXR.HasValue)
                    ticks = this.S42DSMXR.Value * 1280ul;
                return ticks.HasValue ? new TimeSpan((long)ticks.Value) : new TimeSpan();
            }
        }
        [Field(56.1)]
        public double? S42DSMXR_Seconds
        {
            get
            {
                if (this.S42DSMXR.HasValue)
                    return this.S42DSMXR_TimeSpan.TotalSeconds;
                return null;
            }
        }
        /// <summary>
        /// The S42DSMXS group is the last one and repeats the 1280 scaling.
        /// </summary>
        public ulong? S42DSMXS_Ticks
        {
            get
            {
                if (this.S42DSMXS.HasValue)
                    return this.S42DSMXS.Value * 1280ul;
                return null;
            }
        }
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat("[h]:mm:ss.000")]
        [Field(60.2)]
        public TimeSpan S42DSMXS_TimeSpan
        {
            get
            {
                var ticks = default(ulong?);
                if (this.S42DSMXS.HasValue)
                    ticks = this.S42DSMXS.Value * 1280ul;
                return ticks.HasValue ? new TimeSpan((long)ticks.Value) : new TimeSpan();
            }
        }
        [Field(60.1)]
        public double? S42DSMXS_Seconds
        {
            get
            {
                // As with every Seconds view, null means S42DSMXS was absent, while the TimeSpan
                // view reports zero for the same case.
                if (this.S42DSMXS.HasValue)
                    return this.S42DSMXS_TimeSpan.TotalSeconds;
                return null;
            }
        }
    }
}
