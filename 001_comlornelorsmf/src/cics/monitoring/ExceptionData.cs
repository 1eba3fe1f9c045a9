using com.lornelor.common;
using System.Reflection;
using FieldInfo = com.lornelor.common.FieldInfo;
using NodaTime;
using System.Numerics;

namespace com.lornelor.smf.cics.monitoring
{
    //
    // Exception Record
    // https://www.ibm.com/support/knowledgecenter/SSGMCP_5.3.0/reference/mnr_fmt_prog_exception.html
    //
    public class ExceptionData : SmfData
    {
        /// <summary>
        /// Instances are built only through create, so every record view goes through the same
        /// factory entry point.
        /// </summary>
        private ExceptionData(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Each property decodes its field from the raw bytes on every read; nothing is cached, so
        /// repeated reads repeat the conversion.
        /// </summary>
        public string excmntrn { get { return MfData.ConvertEbcdic(data, Field.excmntrn); } }
        public uint? excmnter { get { return MfData.ConvertUnsignedBinary4(data, Field.excmnter); } }
        public string excmnusr { get { return MfData.ConvertEbcdic(data, Field.excmnusr); } }
        public string excmntst { get { return MfData.ConvertEbcdic(data, Field.excmntst); } }
        /// <summary>
        /// Converted start time; excmnstaRawValue exposes the same 8 bytes undecoded for callers
        /// that need the exact clock value.
        /// </summary>
        public ZonedDateTime? excmnsta { get { return MfData.Binary8xStckTime(data, Field.excmnsta); } }
        public ulong? excmnstaRawValue { get { return MfData.ConvertUnsignedBinary8(data, Field.excmnsta); } }
        public ZonedDateTime? excmnsto { get { return MfData.Binary8xStckTime(data, Field.excmnsto); } }
        public ulong? excmnstoRawValue { get { return MfData.ConvertUnsignedBinary8(data, Field.excmnsto); } }
        public int? excmntno { get { return MfData.ConvertPacked4(data, Field.excmntno); } }
        public uint? excmntpr { get { return MfData.ConvertUnsignedBinary4(data, Field.excmntpr); } }
        public string excmnlun { get { return MfData.ConvertEbcdic(data, Field.excmnlun); } }
        public uint? excmnexn { get { return MfData.ConvertUnsignedBinary4(data, Field.excmnexn); } }
        public string excmnrty { get { return MfData.ConvertEbcdic(data, Field.excmnrty); } }
        public string excmnrid { get { return MfData.ConvertEbcdic(data, Field.excmnrid); } }
        /// <summary>
        /// Maps the 2-byte terminal type through ExceptionTypes.value, so 0 gives null and any
        /// unlisted code gives NOT_DEFINED rather than failing.
        /// </summary>
        public ExceptionType? excmntyp { get
            {
                int? e = MfData.ConvertUnsignedBinary2(data, Field.excmntyp);
                return ExceptionTypes.value(e);
            }
        }
        /// <summary>
        /// Raw code kept alongside the enum so values folded into NOT_DEFINED can still be told
        /// apart.
        /// </summary>
        public int? excmntypRawValue { get { return MfData.ConvertUnsignedBinary2(data, Field.excmntyp); } }
        public string excmntcn { get { return MfData.ConvertEbcdic(data, Field.excmntcn); } }
        public string excmnsrv { get { return MfData.ConvertEbcdic(data, Field.excmnsrv); } }
        public string excmnrpt { get { return MfData.ConvertEbcdic(data, Field.excmnrpt); } }
        public string excmnnpx { get { return MfData.ConvertEbcdic(data, Field.excmnnpx); } }
        /// <summary>
        /// Eight-byte and sixteen-byte binary fields are read as BigInteger because the
        /// sixteen-byte ones do not fit in ulong.
        /// </summary>
        public BigInteger? excmnnsx { get { return MfData.ConvertUnsignedBigInteger(data, Field.excmnnsx); } }
        public BigInteger? excmntrf { get { return MfData.ConvertUnsignedBigInteger(data, Field.excmntrf); } }
        public string excmnfcn { get { return MfData.ConvertEbcdic(data, Field.excmnfcn); } }
        public string excmncpn { get { return MfData.ConvertEbcdic(data, Field.excmncpn); } }
        public string excmnbtr { get { return MfData.ConvertEbcdic(data, Field.excmnbtr); } }
        public BigInteger? excmnuri { get { return MfData.ConvertUnsignedBigInteger(data, Field.excmnuri); } }
        /// <summary>
        /// Length of the variable resource name that starts at offset 180; read as signed, so it
        /// may be null or negative.
        /// </summary>
        public int? excmnril { get { return MfData.ConvertSignedBinary4(data, Field.excmnril); } }
        public string excmnrix { get
            {
                // Only decodes when the buffer holds offset plus length bytes, e.g. 180 + 12 needs
                // at least 192 bytes; otherwise null. A null excmnril makes the comparison false
                // and also yields null.
                if(data.Length >= Field.excmnrix.offset + excmnril)
                {
                    // Uses the length from excmnril instead of the field's declared length of 0.
                    return MfData.ConvertEbcdic(data, Field.excmnrix.offset, excmnril); 
                }
                else
                {
                    return null;
                }
            }
        }
        public string excmnnid { get { return MfData.ConvertEbcdic(data, Field.excmnnid); } }
        public string excmnrlu { get { return MfData.ConvertEbcdic(data, Field.excmnrlu); } }

        /// <summary>
        /// Wraps the buffer region as given; no field is checked until its property is read.
        /// </summary>
        public static ExceptionData create(byte[] Data, int offset, int length)
        {
            return new ExceptionData(Data, offset, length);
        }

        //
        // EXCM fields
        //
        internal static class Field
        {
            /// <summary>
            /// Offsets and lengths in bytes from the record start. Gaps such as 44-47 and 56-59 are
            /// bytes no property reads.
            /// </summary>
            public static FieldInfo excmntrn = new FieldInfo(         0,    4); // 0,   4    CHARACTER   Miscellaneous      Transaction identifier
            public static FieldInfo excmnter = new FieldInfo(         4,    4); // 4,   4    BINARY      Miscellaneous      Terminal identifier
            public static FieldInfo excmnusr = new FieldInfo(         8,    8); // 8,   8    CHARACTER   Miscellaneous      User identifier from Security Manager
            public static FieldInfo excmntst = new FieldInfo(        16,    4); // 16,  4    CHARACTER   Miscellaneous      Type of transaction attached
            public static FieldInfo excmnsta = new FieldInfo(        20,    8); // 20,  8    BINARY      Time               Time that the task started (in STCK format)
            public static FieldInfo excmnsto = new FieldInfo(        28,    8); // 28,  8    BINARY      Time               Time that the task ended (when the SMF 110 monitoring record 
            public static FieldInfo excmntno = new FieldInfo(        36,    4); // 36,  4    PACKED      Miscellaneous      Transaction number of the monitored task
            public static FieldInfo excmntpr = new FieldInfo(        40,    4); // 40,  4    BINARY      Miscellaneous      Priority of the task
            public static FieldInfo excmnlun = new FieldInfo(        48,    8); // 48,  8    CHARACTER   Miscellaneous      Net Address of LU (only if applicable)
            public static FieldInfo excmnexn = new FieldInfo(        60,    4); // 60,  4    BINARY      Miscellaneous      Exception record number
            public static FieldInfo excmnrty = new FieldInfo(        64,    8); // 64,  8    CHARACTER   Miscellaneous      Exception resource type
            public static FieldInfo excmnrid = new FieldInfo(        72,    8); // 72,  8    CHARACTER   Miscellaneous      Exception resource name
            public static FieldInfo excmntyp = new FieldInfo(        80,    2); // 80,  2    BINARY      Miscellaneous      Type of terminal
            public static FieldInfo excmntcn = new FieldInfo(        84,    8); // 84,  8    CHARACTER   Miscellaneous      Name of terminal
            public static FieldInfo excmnsrv = new FieldInfo(        92,    8); // 92,  8    CHARACTER   Miscellaneous      Name of connection that attached terminal (only if applicable
            public static FieldInfo excmnrpt = new FieldInfo(       100,    8); // 100, 8    CHARACTER   Miscellaneous      Reporting CICS APPLID
            public static FieldInfo excmnnpx = new FieldInfo(       108,   20); // 108, 20   CHARACTER   Miscellaneous      Network Qualified Name (network ID and terminal name) of the o
            public static FieldInfo excmnnsx = new FieldInfo(       128,    8); // 128, 8    BINARY      Miscellaneous      Network Session Identifier (NSX) for the session. Data is pre
            public static FieldInfo excmntrf = new FieldInfo(       136,    8); // 136, 8    INTEGER     Miscellaneous      Throughput for terminal (transaction rate in transactions per 
            public static FieldInfo excmnfcn = new FieldInfo(       144,    4); // 144, 4    CHARACTER   Miscellaneous      File name (only if applicable)
            public static FieldInfo excmncpn = new FieldInfo(       148,    8); // 148, 8    CHARACTER   Miscellaneous      CICS program in control (PIC). May be the name of a PIE table
            public static FieldInfo excmnbtr = new FieldInfo(       156,    4); // 156, 4    CHARACTER   Miscellaneous      BTRANS identifier (only if applicable)
            public static FieldInfo excmnuri = new FieldInfo(       160,   16); // 160, 16   INTEGER     Miscellaneous      UOW identifier received from a remote IDC_CHAINED node specify
            public static FieldInfo excmnril = new FieldInfo(       176,    4); // 176, 4    BINARY      Miscellaneous      Length of resource name (exGMNRIX)
            /// <summary>
            /// Length 0 because the real length comes from excmnril at read time; fixed offsets
            /// resume at 436, leaving room for up to 256 name bytes.
            /// </summary>
            public static FieldInfo excmnrix = new FieldInfo(       180,    0); // 180, 0	   CHARACTER   Miscellaneous      Extended resource name (only used if the relevant MCT fields 
            public static FieldInfo excmnnid = new FieldInfo(       436,    8); // 436, 8    CHARACTER   Miscellaneous      Network ID of session that has become constrained
            public static FieldInfo excmnrlu = new FieldInfo(       444,    8); // 444, 8    CHARACTER   Miscellaneous      Remote terminal’s logical unit name for an indirect transactio
        }
    }
}
