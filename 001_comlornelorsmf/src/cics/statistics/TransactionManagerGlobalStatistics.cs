using com.lornelor.smf.cics.statistics.values;
using com.lornelor.common;
using System;
using NodaTime;

namespace com.lornelor.smf.cics.statistics
{
    public class TransactionManagerGlobalStatistics : SmfData
    {
        /// <summary>
        /// Each entry is a (offset, length) pair in bytes from the start of the record, and it must
        /// match the offset used by the property of the same name below. Bytes 5 to 7, 60 to 63 and
        /// those after 121 have no entry, so no property reads them.
        /// </summary>
        internal static class Field
        {
              /// <summary>
              /// Two-byte total record length. It is read from offset 0 like every other field, so
              /// the base data is assumed to begin at the record start.
              /// </summary>
              public static FieldInfo xmglen = new FieldInfo(0, 2);
              public static FieldInfo xmgid = new FieldInfo(2, 2);
              public static FieldInfo xmgdvers = new FieldInfo(4, 1);
              /// <summary>
              /// The task counters from here to offset 40 are four bytes each and are read
              /// unsigned, so they range from 0 to 4,294,967,295 and never go negative.
              /// </summary>
              public static FieldInfo xmgnum = new FieldInfo(8, 4);
              public static FieldInfo xmgmxt = new FieldInfo(12, 4);
              public static FieldInfo xmgcat = new FieldInfo(16, 4);
              public static FieldInfo xmgcqt = new FieldInfo(20, 4);
              public static FieldInfo xmgtamxt = new FieldInfo(24, 4);
              public static FieldInfo xmgpat = new FieldInfo(28, 4);
              public static FieldInfo xmgpqt = new FieldInfo(32, 4);
              public static FieldInfo xmgtat = new FieldInfo(36, 4);
              public static FieldInfo xmgtdt = new FieldInfo(40, 4);
              /// <summary>
              /// The two queue-time fields are eight bytes each (44 to 51 and 52 to 59). The next
              /// field, xmgtnum, starts at 64 rather than 60.
              /// </summary>
              public static FieldInfo xmgtqtme = new FieldInfo(44, 8);
              public static FieldInfo xmgcqtme = new FieldInfo(52, 8);
              public static FieldInfo xmgtnum = new FieldInfo(64, 8);
              /// <summary>
              /// The four pairs of greatest and least timestamps are eight bytes each, laid back to
              /// back from 72 to 119.
              /// </summary>
              public static FieldInfo xmggtat = new FieldInfo(72, 8);
              public static FieldInfo xmgltat = new FieldInfo(80, 8);
              public static FieldInfo xmggsmxt = new FieldInfo(88, 8);
              public static FieldInfo xmglsmxt = new FieldInfo(96, 8);
              public static FieldInfo xmggamxt = new FieldInfo(104, 8);
              public static FieldInfo xmglamxt = new FieldInfo(112, 8);
              /// <summary>
              /// Single flag byte. Only bit 0x80 (XMGCAMXT) is interpreted by xmgcamxt.
              /// </summary>
              public static FieldInfo xmgatmxt = new FieldInfo(120, 1);
              /// <summary>
              /// Single EBCDIC character compared against XMGOTELY or XMGOTELN.
              /// </summary>
              public static FieldInfo xmgotel = new FieldInfo(121, 1);
        }

        /// <summary>
        /// XMGIDE
        /// Identifier value of the statistical data
        /// </summary>
        public const uint XMGIDE = 0x0a;
        /// <summary>
        /// XMGVERS
        /// Version of the statistical data
        /// </summary>
        public const uint XMGVERS = 0x01;
        /// <summary>
        /// XMGCAMXT
        /// Max tasks reached flag in xmgatmxt
        /// </summary>
        public const uint XMGCAMXT = 0x80;
        /// <summary>
        /// XMGOTELY
        /// xmgotel value 'Y'
        /// </summary>
        public const uint XMGOTELY = 0xe8;
        /// <summary>
        /// XMGOTELN
        /// xmgotel value 'N'
        /// </summary>
        public const uint XMGOTELN = 0xd5;

        /// <summary>
        /// Private, so instances are made only through create. Every getter reads from the data
        /// held by the base class at fixed offsets.
        /// </summary>
        private TransactionManagerGlobalStatistics(Byte[] Data, int offset, int length) : base(Data, offset, length)
        { }

        /// <summary>
        /// Total length of the statistical data
        /// </summary>
        public Int32? xmglen
        { get { return MfData.ConvertUnsignedBinary2(data, 0); } }

        /// <summary>
        /// Identifier
        /// </summary>
        public Int32? xmgid
        { get { return MfData.ConvertUnsignedBinary2(data, 2); } }

        /// <summary>
        /// Version of the statistical data
        /// </summary>
        public Int32? xmgdvers
        { get { return MfData.ConvertUnsignedBinary1(data, 4); } }

        /// <summary>
        /// Current number of tasks
        /// </summary>
        public UInt32? xmgnum
        { get { return MfData.ConvertUnsignedBinary4(data, 8); } }

        /// <summary>
        /// Maximum number of tasks <MAXTASK>
        /// </summary>
        public UInt32? xmgmxt
        { get { return MfData.ConvertUnsignedBinary4(data, 12); } }

        /// <summary>
        /// Current number of active tasks
        /// </summary>
        public UInt32? xmgcat
        { get { return MfData.ConvertUnsignedBinary4(data, 16); } }

        /// <summary>
        /// Current number of queued tasks <maxactive> (current)
        /// </summary>
        public UInt32? xmgcqt
        { get { return MfData.ConvertUnsignedBinary4(data, 20); } }

        /// <summary>
        /// Number of times the maximum number of tasks was reached
        /// </summary>
        public UInt32? xmgtamxt
        { get { return MfData.ConvertUnsignedBinary4(data, 24); } }

        /// <summary>
        /// Peak number of active tasks <maxactive> (peak)
        /// </summary>
        public UInt32? xmgpat
        { get { return MfData.ConvertUnsignedBinary4(data, 28); } }

        /// <summary>
        /// Peak number of queued tasks <maxactive> (peak)
        /// </summary>
        public UInt32? xmgpqt
        { get { return MfData.ConvertUnsignedBinary4(data, 32); } }

        /// <summary>
        /// Total number of tasks attached
        /// </summary>
        public UInt32? xmgtat
        { get { return MfData.ConvertUnsignedBinary4(data, 36); } }

        /// <summary>
        /// Directed task delays <maxactive> (not supported)
        /// </summary>
        public UInt32? xmgtdt
        { get { return MfData.ConvertUnsignedBinary4(data, 40); } }

        /// <summary>
        /// Time in MAXACTIVE queue <maxactive> (not supported)
        /// </summary>
        public Duration? xmgtqtme
        { get { return MfData.Binary8StckInterval(data, 44); } }

        /// <summary>
        /// Time in MAXACTIVE queue <maxactive> (not supported)
        /// </summary>
        public double? xmgtqtmeSeconds
        { get { return MfData.ToSeconds(xmgtqtme); } }

        /// <summary>
        /// Time in MAXACTIVE queue <maxactive> (not supported)
        /// </summary>
        public Int64? xmgtqtmeRawValue
        { get { return MfData.ConvertSignedBinary8(data, 44); } }

        /// <summary>
        /// Time in current MAXACTIVE queue <maxactive> (not supported)
        /// </summary>
        public Duration? xmgcqtme
        { get { return MfData.Binary8StckInterval(data, 52); } }

        /// <summary>
        /// Time in current MAXACTIVE queue <maxactive> (not supported)
        /// </summary>
        public double? xmgcqtmeSeconds
        { get { return MfData.ToSeconds(xmgcqtme); } }

        /// <summary>
        /// Time in current MAXACTIVE queue <maxactive> (not supported)
        /// </summary>
        public Int64? xmgcqtmeRawValue
        { get { return MfData.ConvertSignedBinary8(data, 52); } }

        /// <summary>
        /// Count of transaction ID assignments
        /// </summary>
        public UInt64? xmgtnum
        { get { return MfData.ConvertUnsignedBinary8(data, 64); } }

        /// <summary>
        /// Greatest time to date a TRANSACTION NUMBER IS ASSIGNED
        /// </summary>
        public ZonedDateTime? xmggtat
        { get { return MfData.Binary8xStckTime(data, 72); } }

        /// <summary>
        /// Greatest time to date a TRANSACTION NUMBER IS ASSIGNED
        /// </summary>
        public UInt64? xmggtatRawValue
        { get { return MfData.ConvertUnsignedBinary8(data, 72); } }

        /// <summary>
        /// Least time present TRANSACTION NUMBER ASSIGNED
        /// </summary>
        public LocalDateTime? xmgltat
        { get { return MfData.Binary8xStckLocalTime(data, 80); } }

        /// <summary>
        /// Least time present TRANSACTION NUMBER ASSIGNED
        /// </summary>
        public UInt64? xmgltatRawValue
        { get { return MfData.ConvertUnsignedBinary8(data, 80); } }

        /// <summary>
        /// Greatest time to date a MAXTASKS TCB LIMIT
        /// </summary>
        public ZonedDateTime? xmggsmxt
        { get { return MfData.Binary8xStckTime(data, 88); } }

        /// <summary>
        /// Greatest time to date a MAXTASKS TCB LIMIT
        /// </summary>
        public UInt64? xmggsmxtRawValue
        { get { return MfData.ConvertUnsignedBinary8(data, 88); } }

        /// <summary>
        /// Least time present MAXTASKS TCB LIMIT REACHED
        /// </summary>
        public LocalDateTime? xmglsmxt
        { get { return MfData.Binary8xStckLocalTime(data, 96); } }

        /// <summary>
        /// Least time present MAXTASKS TCB LIMIT REACHED
        /// </summary>
        public UInt64? xmglsmxtRawValue
        { get { return MfData.ConvertUnsignedBinary8(data, 96); } }

        /// <summary>
        /// Greatest time to date a MAXTASKS PRIORITY TASK MAY BE PROCESSED
        /// </summary>
        public ZonedDateTime? xmggamxt
        { get { return MfData.Binary8xStckTime(data, 104); } }

        /// <summary>
        /// Greatest time to date a MAXTASKS PRIORITY TASK MAY BE PROCESSED
        /// </summary>
        public UInt64? xmggamxtRawValue
        { get { return MfData.ConvertUnsignedBinary8(data, 104); } }

        /// <summary>
        /// Least time present MAXTASKS LOW PRIORITY TASK MAY BE PROCESSED
        /// </summary>
        public LocalDateTime? xmglamxt
        { get { return MfData.Binary8xStckLocalTime(data, 112); } }

        /// <summary>
        /// Least time present MAXTASKS LOW PRIORITY TASK MAY BE PROCESSED
        /// </summary>
        public UInt64? xmglamxtRawValue
        { get { return MfData.ConvertUnsignedBinary8(data, 112); } }

        /// <summary>
        /// CAMXT FLAG BYTE
        /// X'80' - Max tasks reached?
        /// </summary>
        public Int32? xmgatmxt
        { get { return MfData.ConvertUnsignedBinary1(data, 120); } }

        /// <summary>
        /// Max tasks reached?
        /// </summary>
        public Boolean? xmgcamxt
        {
            // This getter uses the flag byte through xmgatmxt, so a record too short to hold byte
            // 120 yields null here rather than a false value.
            get
            {
                // Mask 128 is the same bit as XMGCAMXT (0x80). The cast to Boolean? is needed so
                // both branches of the conditional share one nullable type.
                return xmgatmxt is null ? null :
                            (Boolean?)MfData.ConvertFlag(data,xmgatmxt.Value,128);
            }
        }

        /// <summary>
        /// Flag byte, XMGOTELY ('Y') or XMGOTELN ('N')
        /// </summary>
        public String xmgotel
        { get { return MfData.ConvertEbcdic(data,121,1); } }

        /// <summary>
        /// Factory that stands in for the private constructor. The arguments go to the base class
        /// unchanged, and the record id or version is not checked against XMGIDE or XMGVERS here.
        /// </summary>
        public static TransactionManagerGlobalStatistics create(byte[] Data, int offset, int length) { return new TransactionManagerGlobalStatistics(Data, offset, length); }
    }
}
