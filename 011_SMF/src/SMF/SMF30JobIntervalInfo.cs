/*
 * Specialises SMF30Info for job interval records by adding two values computed on every read: the
 * interval length from identification-section ticks, and its midpoint from the processor
 * accounting date.
 */
using System;

namespace SMF
{
    public class SMF30JobIntervalInfo : SMF30Info
    {
        public SMF30JobIntervalInfo(SMF30IdentificationSection IdentificationSection)
            : base(IdentificationSection) { }
        
        [ExcelFormat("[h]:mm:ss.00")]
        [System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        public TimeSpan IntervalLength
        {
            get
            {
                TimeSpan timeSpan = TimeSpan.Zero;

                if (IdentificationSection != null && IdentificationSection.SMF30IET_Ticks != null)
                {
                    // Subtracts start ticks from end ticks, so 36,000,000,000 minus 0 gives one
                    // hour. The start value is read without a null test, so it must be set
                    // whenever the end value is.
                    timeSpan = new TimeSpan((long)(IdentificationSection.SMF30IET_Ticks.Value - IdentificationSection.SMF30ISS_Ticks.Value));
                }

                return timeSpan;
            }
        }

        /// <summary>
        /// MidInterval uses a clock hour format rather than the elapsed format of IntervalLength,
        /// so the export shows only its time of day.
        /// </summary>
        [ExcelFormat("hh:mm:ss.00")]
        public DateTime MidInterval
        {
            get
            {
                DateTime dateTime = DateTime.MinValue;

                if (ProcessorAccountingSection != null && ProcessorAccountingSection.IntervalDateTime != DateTime.MinValue)
                {
                    // An IntervalDateTime of 10:00:00 with a one-hour length gives 10:30:00.
                    // Integer division drops an odd final tick, and MinValue means no date.
                    dateTime = ProcessorAccountingSection.IntervalDateTime.AddTicks(IntervalLength.Ticks / 2);
                }

                return dateTime;
            }
        }
    }
}
