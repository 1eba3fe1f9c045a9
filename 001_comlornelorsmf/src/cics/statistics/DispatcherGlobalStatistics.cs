/*
 * Decodes the dispatcher global statistics section of a CICS SMF statistics record by reading
 * fixed-offset fields straight out of the byte buffer held by the SmfData base. Callers get an
 * instance only through the static create factory. Each property getter then converts its own
 * bytes through MfData helpers on every access, so nothing is parsed or cached up front. Timing
 * fields are exposed three ways over the same bytes: as a NodaTime value, as seconds derived from
 * that value, and as the raw integer. The nested Field class repeats each offset and width as
 * FieldInfo pairs.
 */
using System.Linq;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.cics.statistics
{
    /// <summary>
    /// The subtype, version and length constants below are not compared against dsgid, dsgdvers or
    /// dsglen anywhere in this class, so decoding goes ahead whatever those header fields hold.
    /// </summary>
    public class DispatcherGlobalStatistics : SmfData
    {

        #region CICS constants
        public const uint DSGIDE = 62;                                     // Global statistics subtype identifier
        public const uint DSGVERS = 1;                                     // Global statistics version
        public const uint DSGMCLEN = 160;                                  // Global statistics section length
        public const uint DSGMAXNUMMODES = 18;                             // Maximum number of distinct modes
        public const uint DSGMAXNUMPOOLS = 4;                             // Maximum number of MVS pools
        #endregion

        /// <summary>
        /// Private, so the static create method is the only way to build an instance; it passes the
        /// buffer, offset and length through unchanged.
        /// </summary>
        private DispatcherGlobalStatistics(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        /// <summary>
        /// Two-byte unsigned values always fit in int, so these getters return int? while four-byte
        /// counters further down use uint? and eight-byte clock values ulong?; bytes 5 to 7 are not
        /// read by any getter.
        /// </summary>
        public int? dsglen { get { return MfData.ConvertUnsignedBinary2(data, 0); } }                      // Length of global statistics section
        public int? dsgid { get { return MfData.ConvertUnsignedBinary2(data, 2); } }                       // Global statistics subtype
        public int? dsgdvers { get { return MfData.ConvertUnsignedBinary1(data, 4); } }                    // Global statistics version
        public int? dsgglen { get { return MfData.ConvertUnsignedBinary2(data, 8); } }                     // Size of each global TCB entry
        public int? dsgasize { get { return MfData.ConvertUnsignedBinary2(data, 10); } }                   // Size of each resource/TCB attached event entry
        public int? dsgpsize { get { return MfData.ConvertUnsignedBinary2(data, 12); } }                   // Size of each resource/TCB MVS pool entry

        /// <summary>
        /// Each triple decodes one four-byte field: the Duration getter and the RawValue getter
        /// read the same bytes at offset 16, and the Seconds getter converts the Duration, so it
        /// follows whatever the Duration getter returns.
        /// </summary>
        public Duration? dsgicvt { get { return MfData.Binary4MS(data, 16); } }
        public double? dsgicvtSeconds { get { return MfData.ToSeconds(dsgicvt); } }
        public uint? dsgicvtRawValue { get { return MfData.ConvertUnsignedBinary4(data, 16); } }

        public Duration? dsgicvrt { get { return MfData.Binary4MS(data, 20); } }
        public double? dsgicvrtSeconds { get { return MfData.ToSeconds(dsgicvrt); } }
        public uint? dsgicvrtRawValue { get { return MfData.ConvertUnsignedBinary4(data, 20); } }

        public Duration? dsgicvsd { get { return MfData.Binary4MS(data, 24); } }
        public double? dsgicvsdSeconds { get { return MfData.ToSeconds(dsgicvsd); } }
        public uint? dsgicvsdRawValue { get { return MfData.ConvertUnsignedBinary4(data, 24); } }

        public int? dsgpriag { get { return MfData.ConvertUnsignedBinary2(data, 28); } }                   // Limit on the number of MVS TCBs for CICS to attach
        public int? dsgstsks { get { return MfData.ConvertUnsignedBinary2(data, 30); } }                   // Times that taskdispatch found no MVS TCBs ready to run tasks
        public int? dsgmbtch { get { return MfData.ConvertUnsignedBinary2(data, 32); } }                   // Maximum number of MVS TCBs attached concurrently
        /// <summary>
        /// Bytes 34 and 35 are skipped between dsgmbtch and this field.
        /// </summary>
        public int? dsgcnt { get { return MfData.ConvertUnsignedBinary2(data, 36); } }                     // Count of active TCB modes
        /// <summary>
        /// Bytes 40 to 55 are not decoded; the next field starts at 56.
        /// </summary>
        public int? dsgpnt { get { return MfData.ConvertUnsignedBinary2(data, 38); } }                     // Count of MVS pools involved in statistics reporting
        /// <summary>
        /// Timestamps come in pairs, a zoned value at 56 and a local value at 64, each eight bytes,
        /// and each RawValue getter returns those same eight bytes as an unsigned integer.
        /// </summary>
        public ZonedDateTime? dsgstart { get { return MfData.Binary8xStckTime(data, 56); } }
        public ulong? dsgstartRawValue { get { return MfData.ConvertUnsignedBinary8(data, 56); } }
        public LocalDateTime? dsglstrt { get { return MfData.Binary8xStckLocalTime(data, 64); } }
        public ulong? dsglstrtRawValue { get { return MfData.ConvertUnsignedBinary8(data, 64); } }
        /// <summary>
        /// Interval raw values are read as signed long, unlike the unsigned ulong used for the
        /// timestamps above, so a raw interval with its top bit set reads as negative here.
        /// </summary>
        public Duration? dsgejst { get { return MfData.Binary8StckInterval(data, 72); } }
        public double? dsgejstSeconds { get { return MfData.ToSeconds(dsgejst); } }
        public long? dsgejstRawValue { get { return MfData.ConvertSignedBinary8(data, 72); } }
        public Duration? dsgsrbt { get { return MfData.Binary8StckInterval(data, 80); } }
        public double? dsgsrbtSeconds { get { return MfData.ToSeconds(dsgsrbt); } }
        public long? dsgsrbtRawValue { get { return MfData.ConvertSignedBinary8(data, 80); } }
        /// <summary>
        /// Bytes 88 to 103 are skipped before these three four-byte counters at 104, 108 and 112,
        /// and bytes 116 to 119 are skipped before the exit timestamps at 120.
        /// </summary>
        public uint? dsgxscns { get { return MfData.ConvertUnsignedBinary4(data, 104); } }                   // Shutdown attempts
        public uint? dsgxscnn { get { return MfData.ConvertUnsignedBinary4(data, 108); } }
        public uint? dsgxtcbd { get { return MfData.ConvertUnsignedBinary4(data, 112); } }
        /// <summary>
        /// The last field read, at 144, ends at byte 152 (144 + 8), inside the 160 bytes given by
        /// DSGMCLEN.
        /// </summary>
        public ZonedDateTime? dsggxscn { get { return MfData.Binary8xStckTime(data, 120); } }               // Global exit program XSCEXIT time
        public ulong? dsggxscnRawValue { get { return MfData.ConvertUnsignedBinary8(data, 120); } }
        public LocalDateTime? dsglxscn { get { return MfData.Binary8xStckLocalTime(data, 128); } }
        public ulong? dsglxscnRawValue { get { return MfData.ConvertUnsignedBinary8(data, 128); } }
        public ZonedDateTime? dsggxsnd { get { return MfData.Binary8xStckTime(data, 136); } }               // Global exit program XSNDEXIT time
        public ulong? dsggxsndRawValue { get { return MfData.ConvertUnsignedBinary8(data, 136); } }
        public LocalDateTime? dsglxsnd { get { return MfData.Binary8xStckLocalTime(data, 144); } }
        public ulong? dsglxsndRawValue { get { return MfData.ConvertUnsignedBinary8(data, 144); } }

        // Create a DispatcherGlobalStatistics instance from bytte array including MF header
        public static DispatcherGlobalStatistics create(byte[] Data, int offset, int length)
        {
            // No checks happen here; the constructor forwards straight to SmfData, so any length
            // or bounds handling is left to the base class or the MfData readers.
            return new DispatcherGlobalStatistics(Data, offset, length);
        }


        /// <summary>
        /// Each FieldInfo holds the same offset and byte width as the matching getter above, for
        /// example dsgicvt at (16, 4), so an offset change has to be made in both places.
        /// </summary>
        internal static class Field
        {
            // from SMF record spec
            #region record I/O areas
            public static FieldInfo dsglen = new FieldInfo(0, 2);
            public static FieldInfo dsgid = new FieldInfo(2, 2);
            public static FieldInfo dsgdvers = new FieldInfo(4, 1);
            public static FieldInfo dsgglen = new FieldInfo(8, 2);
            public static FieldInfo dsgasize = new FieldInfo(10, 2);
            public static FieldInfo dsgpsize = new FieldInfo(12, 2);
            public static FieldInfo dsgicvt = new FieldInfo(16, 4);
            public static FieldInfo dsgicvrt = new FieldInfo(20, 4);
            public static FieldInfo dsgicvsd = new FieldInfo(24, 4);
            public static FieldInfo dsgpriag = new FieldInfo(28, 2);
            public static FieldInfo dsgstsks = new FieldInfo(30, 2);
            public static FieldInfo dsgmbtch = new FieldInfo(32, 2);
            public static FieldInfo dsgcnt = new FieldInfo(36, 2);
            public static FieldInfo dsgpnt = new FieldInfo(38, 2);

            /// <summary>
            /// No entries cover bytes 40 to 55, the same gap the getters leave.
            /// </summary>
            public static FieldInfo dsgstart = new FieldInfo(56, 8);
            public static FieldInfo dsglstrt = new FieldInfo(64, 8);
            public static FieldInfo dsgejst = new FieldInfo(72, 8);
            public static FieldInfo dsgsrbt = new FieldInfo(80, 8);

            public static FieldInfo dsgxscns = new FieldInfo(104, 4);
            public static FieldInfo dsgxscnn = new FieldInfo(108, 4);
            public static FieldInfo dsgxtcbd = new FieldInfo(112, 4);
            public static FieldInfo dsggxscn = new FieldInfo(120, 8);
            public static FieldInfo dsglxscn = new FieldInfo(128, 8);
            public static FieldInfo dsggxsnd = new FieldInfo(136, 8);
            public static FieldInfo dsglxsnd = new FieldInfo(144, 8);
            #endregion
        }
    }
}
