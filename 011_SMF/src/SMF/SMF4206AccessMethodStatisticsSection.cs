/*
 * Derives three views of each of six raw access-method counters: a tick count scaled by 0x500, a
 * TimeSpan built from that same product, and that TimeSpan's length in seconds. Each counter gets
 * the same trio of read-only getters. The Seconds getter reads the TimeSpan getter, so all three
 * views rest on the one multiplier. A null raw counter gives null ticks and null seconds but a
 * zero TimeSpan. The Field offsets pair each counter's Seconds view at .1 with its TimeSpan view
 * at .2, and the Ticks view carries no Field attribute.
 */
using System;
using System.ComponentModel;

namespace SMF
{ 
    public partial class SMF4206AccessMethodStatisticsSection: SMFSection
    {
        /// <summary>
        /// Raw counter times 0x500 as an unsigned tick count, with null passed through as null; for
        /// example, a raw value of 1000 gives 1,280,000.
        /// </summary>
        public ulong? S42AMSRR_Ticks
        {
            get
            {

                ulong? S42AMSRR_Ticks = null;
                if (S42AMSRR != null)
                { 
                    S42AMSRR_Ticks = S42AMSRR.Value * (0x500UL ); 
                }
                return S42AMSRR_Ticks;
            }
        }
        /// <summary>
        /// The .2 suffix pairs this view with S42AMSRR_Seconds at 4.1, and the Thousandths
        /// converter and the Excel format show the duration to milliseconds.
        /// </summary>
        [Field(offset: 4.2)]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat("[h]:mm:ss.000")]
        public System.TimeSpan S42AMSRR_TimeSpan
        {
            get
            {

                // Starts at zero rather than null because TimeSpan is not nullable here, so a
                // missing counter reads as a zero duration.
                System.TimeSpan S42AMSRR_TimeSpan = new TimeSpan(0);
                if (S42AMSRR != null)
                { 
                    // The inner null test repeats the outer one, so only its first branch runs
                    // here; the product is cast to long and used as 100 ns TimeSpan ticks, so raw
                    // 1000 gives 1,280,000 ticks, which is 0.128 seconds.
                    S42AMSRR_TimeSpan = new TimeSpan((long)(S42AMSRR != null ? (ulong?)(S42AMSRR.Value * (0x500 )) : (ulong?)null).Value); 
                }
                return S42AMSRR_TimeSpan;
            }
        }
        /// <summary>
        /// Seconds view of the same counter; it returns null, not zero, when the raw counter is
        /// null, so callers can tell a missing value from a zero one.
        /// </summary>
        [Field(offset: 4.1)]
        public double? S42AMSRR_Seconds
        {
            get
            {

                double? S42AMSRR_Seconds = null;
                if (S42AMSRR != null)
                { 
                    // Reads through S42AMSRR_TimeSpan, so the same 0x500 scaling applies; raw 1000
                    // yields 0.128.
                    S42AMSRR_Seconds = S42AMSRR_TimeSpan.TotalSeconds; 
                }
                return S42AMSRR_Seconds;
            }
        }
        /// <summary>
        /// The other five counters follow the S42AMSRR pattern with the same multiplier and null
        /// handling, and their Field offsets step by 8: 12, 20, 28, 36 and 44.
        /// </summary>
        public ulong? S42AMSWR_Ticks
        {
            get
            {

                ulong? S42AMSWR_Ticks = null;
                if (S42AMSWR != null)
                { 
                    S42AMSWR_Ticks = S42AMSWR.Value * (0x500UL ); 
                }
                return S42AMSWR_Ticks;
            }
        }
        /// <summary>
        /// Offset 12.2 pairs with S42AMSWR_Seconds at 12.1.
        /// </summary>
        [Field(offset: 12.2)]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat("[h]:mm:ss.000")]
        public System.TimeSpan S42AMSWR_TimeSpan
        {
            get
            {

                System.TimeSpan S42AMSWR_TimeSpan = new TimeSpan(0);
                if (S42AMSWR != null)
                { 
                    S42AMSWR_TimeSpan = new TimeSpan((long)(S42AMSWR != null ? (ulong?)(S42AMSWR.Value * (0x500 )) : (ulong?)null).Value); 
                }
                return S42AMSWR_TimeSpan;
            }
        }
        [Field(offset: 12.1)]
        public double? S42AMSWR_Seconds
        {
            get
            {

                double? S42AMSWR_Seconds = null;
                if (S42AMSWR != null)
                { 
                    S42AMSWR_Seconds = S42AMSWR_TimeSpan.TotalSeconds; 
                }
                return S42AMSWR_Seconds;
            }
        }
        /// <summary>
        /// A raw value of 0 gives 0 here, which is still a value, unlike null.
        /// </summary>
        public ulong? S42AMDRR_Ticks
        {
            get
            {

                ulong? S42AMDRR_Ticks = null;
                if (S42AMDRR != null)
                { 
                    S42AMDRR_Ticks = S42AMDRR.Value * (0x500UL ); 
                }
                return S42AMDRR_Ticks;
            }
        }
        /// <summary>
        /// The attributes appear in a different order than on the other TimeSpan views, but the set
        /// is the same; offset 20.2 pairs with 20.1.
        /// </summary>
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [Field(offset: 20.2)]
        [ExcelFormat("[h]:mm:ss.000")]
        public System.TimeSpan S42AMDRR_TimeSpan
        {
            get
            {

                System.TimeSpan S42AMDRR_TimeSpan = new TimeSpan(0);
                if (S42AMDRR != null)
                { 
                    S42AMDRR_TimeSpan = new TimeSpan((long)(S42AMDRR != null ? (ulong?)(S42AMDRR.Value * (0x500 )) : (ulong?)null).Value); 
                }
                return S42AMDRR_TimeSpan;
            }
        }
        [Field(offset: 20.1)]
        public double? S42AMDRR_Seconds
        {
            get
            {

                double? S42AMDRR_Seconds = null;
                if (S42AMDRR != null)
                { 
                    S42AMDRR_Seconds = S42AMDRR_TimeSpan.TotalSeconds; 
                }
                return S42AMDRR_Seconds;
            }
        }
        public ulong? S42AMDWR_Ticks
        {
            get
            {

                ulong? S42AMDWR_Ticks = null;
                if (S42AMDWR != null)
                { 
                    S42AMDWR_Ticks = S42AMDWR.Value * (0x500UL ); 
                }
                return S42AMDWR_Ticks;
            }
        }
        [Field(offset: 28.2)]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat("[h]:mm:ss.000")]
        public System.TimeSpan S42AMDWR_TimeSpan
        {
            get
            {

                System.TimeSpan S42AMDWR_TimeSpan = new TimeSpan(0);
                if (S42AMDWR != null)
                { 
                    S42AMDWR_TimeSpan = new TimeSpan((long)(S42AMDWR != null ? (ulong?)(S42AMDWR.Value * (0x500 )) : (ulong?)null).Value); 
                }
                return S42AMDWR_TimeSpan;
            }
        }
        [Field(offset: 28.1)]
        public double? S42AMDWR_Seconds
        {
            get
            {

                double? S42AMDWR_Seconds = null;
                if (S42AMDWR != null)
                { 
                    S42AMDWR_Seconds = S42AMDWR_TimeSpan.TotalSeconds; 
                }
                return S42AMDWR_Seconds;
            }
        }
        public ulong? S42AMZRR_Ticks
        {
            get
            {

                ulong? S42AMZRR_Ticks = null;
                if (S42AMZRR != null)
                { 
                    S42AMZRR_Ticks = S42AMZRR.Value * (0x500UL ); 
                }
                return S42AMZRR_Ticks;
            }
        }
        /// <summary>
        /// Offset 36.2 pairs with S42AMZRR_Seconds at 36.1.
        /// </summary>
        [ExcelFormat("[h]:mm:ss.000")]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [Field(offset: 36.2)]
        public System.TimeSpan S42AMZRR_TimeSpan
        {
            get
            {

                System.TimeSpan S42AMZRR_TimeSpan = new TimeSpan(0);
                if (S42AMZRR != null)
                { 
                    S42AMZRR_TimeSpan = new TimeSpan((long)(S42AMZRR != null ? (ulong?)(S42AMZRR.Value * (0x500 )) : (ulong?)null).Value); 
                }
                return S42AMZRR_TimeSpan;
            }
        }
        [Field(offset: 36.1)]
        public double? S42AMZRR_Seconds
        {
            get
            {

                double? S42AMZRR_Seconds = null;
                if (S42AMZRR != null)
                { 
                    S42AMZRR_Seconds = S42AMZRR_TimeSpan.TotalSeconds; 
                }
                return S42AMZRR_Seconds;
            }
        }
        public ulong? S42AMZWR_Ticks
        {
            get
            {

                ulong? S42AMZWR_Ticks = null;
                if (S42AMZWR != null)
                { 
                    S42AMZWR_Ticks = S42AMZWR.Value * (0x500UL ); 
                }
                return S42AMZWR_Ticks;
            }
        }
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [Field(offset: 44.2)]
        [ExcelFormat("[h]:mm:ss.000")]
        public System.TimeSpan S42AMZWR_TimeSpan
        {
            get
            {

                System.TimeSpan S42AMZWR_TimeSpan = new TimeSpan(0);
                if (S42AMZWR != null)
                { 
                    S42AMZWR_TimeSpan = new TimeSpan((long)(S42AMZWR != null ? (ulong?)(S42AMZWR.Value * (0x500 )) : (ulong?)null).Value); 
                }
                return S42AMZWR_TimeSpan;
            }
        }
        /// <summary>
        /// Last Seconds view: null whenever S42AMZWR is null, and otherwise the TotalSeconds of
        /// S42AMZWR_TimeSpan.
        /// </summary>
        [Field(offset: 44.1)]
        public double? S42AMZWR_Seconds
        {
            get
            {

                double? S42AMZWR_Seconds = null;
                if (S42AMZWR != null)
                { 
                    S42AMZWR_Seconds = S42AMZWR_TimeSpan.TotalSeconds; 
                }
                return S42AMZWR_Seconds;
            }
        }
    }
}
