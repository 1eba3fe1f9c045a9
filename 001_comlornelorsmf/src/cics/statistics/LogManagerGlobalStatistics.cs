/*
 * Reads a log manager global statistics record: a five-byte header of length, id and version,
 * followed by three four-byte values at offsets 8, 12 and 16. lgglgdefer is decoded through
 * MfData.Binary4MS into a Duration, converted to seconds by a second property, and also returned
 * raw. Instances are made with create, and Field lists the same offsets.
 */
using System.Linq;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.cics.statistics
{
    public class LogManagerGlobalStatistics : SmfData
    {
        /// <summary>
        /// The fields read here end at offset 20 (lggakpstkn at 16 plus 4), so the bytes from 20 up
        /// to this length are not decoded by this class.
        /// </summary>
        public const uint LGGDSLEN = (28);
        public const uint LGGIDE = (92);
        public const uint LGGVERS = (1);

        private LogManagerGlobalStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public int? lgglen { get { return MfData.ConvertUnsignedBinary2(data, 0); } }
        public int? lggid { get { return MfData.ConvertUnsignedBinary2(data, 2); } }
        public int? lggdvers { get { return MfData.ConvertUnsignedBinary1(data, 4); } }
        public uint? lggakpfreq { get { return MfData.ConvertUnsignedBinary4(data, 8); } }
        public Duration? lgglgdefer { get { return MfData.Binary4MS(data, 12); } }
        /// <summary>
        /// Recomputes the value from lgglgdefer on each call, so it is null whenever that Duration
        /// is null.
        /// </summary>
        public double? lgglgdeferSeconds { get { return MfData.ToSeconds(lgglgdefer); } }
        // Binary value as recorded
        public uint? lgglgdeferRawValue { get { return MfData.ConvertUnsignedBinary4(data, 12); } }
        public uint? lggakpstkn { get { return MfData.ConvertUnsignedBinary4(data, 16); } }

        // Create LogManagerGlobalStatistics from data
        public static LogManagerGlobalStatistics create(byte[] Data, int offset, int length) { return new LogManagerGlobalStatistics(Data, offset, length); }

        /// <summary>
        /// Each entry must equal the offset and length used by the matching getter; lgglgdefer's
        /// entry (12, 4) also covers the Seconds and RawValue properties.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo lgglen = new FieldInfo(0, 2);
            public static FieldInfo lggid = new FieldInfo(2, 2);
            public static FieldInfo lggdvers = new FieldInfo(4, 1);
            public static FieldInfo lggakpfreq = new FieldInfo(8, 4);
            public static FieldInfo lgglgdefer = new FieldInfo(12, 4);
            public static FieldInfo lggakpstkn = new FieldInfo(16, 4);
        }
    }
}
