using com.lornelor.common;
using System.Net;
using System.Diagnostics.CodeAnalysis;
using NodaTime;

// Mapping Macro file is EZBZSMFD

// Symbol...     Value Description...
// SMF119TNRECORD       SMF119TNTOFF,SMF119TNTLEN Telnet reportable-event recordsubtype-1
//                          session initiation (logon)

namespace com.lornelor.smf.smf119
{
    /// <summary>
    /// Wraps the Telnet session initiation section of an SMF 119 record. The offsets match the
    /// mapping directly, with no shift.
    /// </summary>
    public class TN3270SNASessionInitiation : SmfData
    {
        /// <summary>
        /// Private, so that instances come only through create.
        /// </summary>
        private TN3270SNASessionInitiation(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        // Symbol...     Value Description...
        // SMF119TNNI   0          Telnet reportable-event recordsubtype-1 session initiation

        // SMF119TNNILU  0,8       LU name
        public string smf119tnNiLu { get { return data.ConvertEbcdic(0, 8); } }

        // SMF119TNNIAPPL  8,8       Application name
        public string smf119tnNiAppl { get { return data.ConvertEbcdic(8, 8); } }

        // SMF119TNNILDEV   16,4      Logical device number
        public uint? smf119tnNiLDev { get { return data.ConvertUnsignedBinary4(16); } }

        // SMF119TNNIRIP    20,16     IPv4 or IPv6 remote IP address
        public IPAddress smf119tnNiRip { get { return data.ConvertInetV6Address(20); } }

        // SMF119TNNIRIPRFMT  30,2       Address family (AF) of the host
        public int? smf119tnNiRipRFmt { get { return data.ConvertUnsignedBinary2(30); } }

        // SMF119TNNIRIPIPV4  32,4       IPv4 source IP address (relevant only in IPv4 mapped address)
        public IPAddress smf119tnNiRipIPv4 { get { return data.ConvertInetV4Address(32); } }
        /// <summary>
        /// Same 4 bytes at 32 as the IPv4 address, returned as an unsigned integer instead of an
        /// address.
        /// </summary>
        public uint? smf119tnNiRipIPv4RawValue { get { return data.ConvertUnsignedBinary4(32, 4); } }

        // SMF119TNNILIP    36,16     IPv4 or IPv6 local IP address
        public IPAddress smf119tnNiLip { get { return data.ConvertInetV6Address(36); } }

        // SMF119TNNILIPRFMT  46,2       Address family (AF) of the host
        public int? smf119tnNiLipRFmt { get { return data.ConvertUnsignedBinary2(46); } }

        // SMF119TNNILIPIPV4 48,4       IPv4 destination IP address (relevant only in IPv4 mapped address)
        public IPAddress smf119tnNiLipIPv4 { get { return data.ConvertInetV4Address(48); } }
        /// <summary>
        /// Same 4 bytes at 48 as the local IPv4 address, as an unsigned integer.
        /// </summary>
        public uint? smf119tnNiLipIPv4RawValue { get { return data.ConvertUnsignedBinary4(48, 4); } }

        // SMF119TNNIRPORT  52,2       Remote port number
        public int? smf119tnNiRPort { get { return data.ConvertUnsignedBinary2(52); } }

        // SMF119TNNILPORT  54,2       Local port number
        public int? smf119tnNiLPort { get { return data.ConvertUnsignedBinary2(54); } }

        // SMF119TNNITIME   56,4       Local time of session initiation
        public LocalTime? smf119tnNiTime { get { return data.Binary4x100STime(56); } }
        /// <summary>
        /// Read as a count of hundredths of a second, which is the unit Binary4x100STime works in.
        /// For example, a raw 360000 is 3600 seconds, or 01:00:00.
        /// </summary>
        public uint? smf119tnNiTimeRawValue { get { return data.ConvertUnsignedBinary4(56); } }

        // SMF119TNNIDATE   60,4       Local date of session initiation
        public LocalDate? smf119tnNiDate { get { return data.SMFDate(60); } }
        /// <summary>
        /// Date field read as 4 bytes of packed decimal before conversion to a LocalDate.
        /// </summary>
        public int? smf119tnNiDateRawValue { get { return data.ConvertPacked4(60); } }

        /// <summary>
        /// The only factory. Offset and length locate this section inside Data.
        /// </summary>
        public static TN3270SNASessionInitiation create(byte[] Data, int offset, int length)
        {
            return new TN3270SNASessionInitiation(Data, offset, length);
        }

        /// <summary>
        /// Must match the getter offsets above. The 16-byte address fields at 20 and 36 contain the
        /// 2-byte entries at 30 and 46 and the 4-byte entries at 32 and 48. Those fields read the
        /// same bytes, so these ranges overlap on purpose.
        /// </summary>
        [ExcludeFromCodeCoverage]
        internal static class Field
        {
            public static FieldInfo smf119tnNiLu = new FieldInfo(0, 8);
            public static FieldInfo smf119tnNiAppl = new FieldInfo(8, 8);
            public static FieldInfo smf119tnNiLDev = new FieldInfo(16, 4);
            public static FieldInfo smf119tnNiRip = new FieldInfo(20, 16);
            public static FieldInfo smf119tnNiRipRFmt = new FieldInfo(30, 2);
            public static FieldInfo smf119tnNiRipIPv4 = new FieldInfo(32, 4);
            public static FieldInfo smf119tnNiLip = new FieldInfo(36, 16);
            public static FieldInfo smf119tnNiLipRFmt = new FieldInfo(46, 2);
            public static FieldInfo smf119tnNiLipIPv4 = new FieldInfo(48, 4);
            public static FieldInfo smf119tnNiRPort = new FieldInfo(52, 2);
            public static FieldInfo smf119tnNiLPort = new FieldInfo(54, 2);
            public static FieldInfo smf119tnNiTime = new FieldInfo(56, 4);
            public static FieldInfo smf119tnNiDate = new FieldInfo(60, 4);    
        }
    }
}
