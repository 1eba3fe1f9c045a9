/*
 * Wraps a slice of a type 110 subtype 11 record but adds no field getters or constants beyond what
 * SmfData provides.
 */
using com.lornelor.common;
using com.lornelor.smf.cics.statistics.values;
using NodaTime;

namespace com.lornelor.smf.cics.statistics
{
    // Record type 110 subtype 11
    public class LoaderGlobalStatisticsPlaceholder : SmfData
    {
        /// <summary>
        /// Private, so callers must go through create.
        /// </summary>
        private LoaderGlobalStatisticsPlaceholder(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public static LoaderGlobalStatisticsPlaceholder create(byte[] Data, int offset, int length) { return new LoaderGlobalStatisticsPlaceholder(Data, offset, length); }
    }
}
