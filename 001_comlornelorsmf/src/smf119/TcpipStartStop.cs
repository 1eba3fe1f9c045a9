/*
 * Reads the start or stop section of an SMF 119 TCP/IP record from a byte range passed through
 * create to the private constructor. Each property decodes the field at its fixed offset with an
 * MfData helper. The Field table lists the same offsets and lengths. Time and date each come in a
 * decoded form and in a raw form read from the same bytes.
 */
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf119
{
    /// <summary>
    /// SMF 119 TCPIP start/stop records
    /// </summary>
    public class TcpipStartStop : SmfData
    {
        #region C Mappings
        /// <summary>
        /// Bit masks for the type byte at offset 0; smf119tcSTType returns the whole byte, so a
        /// caller tests a bit with one of these, e.g. a type of 0x80 matches only Start.
        /// </summary>
        public const uint SMF119TC_STType_Start = 0x80;
        public const uint SMF119TC_STType_NormTerm = 0x40;
        public const uint SMF119TC_STType_AbnTerm = 0x20;

        /// <summary>
        /// Mask for the flags byte at offset 1, which smf119tcSTFlags also returns whole.
        /// </summary>
        public const uint SMF119TC_STFlagsIPv6 = 0x80;        
        #endregion

        #region Fields
        /// <summary>
        /// Offset and length pairs that match the getters below; bytes 2 and 3, between the flags
        /// and the time, have no entry.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf119tcSTType = new FieldInfo(0, 1);
            public static FieldInfo smf119tcSTFlags = new FieldInfo(1, 1);
            public static FieldInfo smf119tcSTTime = new FieldInfo(4, 4);
            public static FieldInfo smf119tcSTDate = new FieldInfo(8, 4);
            public static FieldInfo smf119tcSTECSAMax = new FieldInfo(12, 8);
            public static FieldInfo smf119tcSTECSALimit = new FieldInfo(20, 8);
            public static FieldInfo smf119tcSTPrivateMax = new FieldInfo(28, 8);
            public static FieldInfo smf119tcSTPrivateLimit = new FieldInfo(36, 8);
        }
        #endregion

        #region Constructors
        private TcpipStartStop(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        /// <summary>
        /// The constructor is private, so this is the only way to build an instance.
        /// </summary>
        public static TcpipStartStop create(byte[] Data, int offset, int length)
        {
            return new TcpipStartStop(Data, offset, length);
        }
        #endregion

        #region parsed fields
        public int? smf119tcSTType
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 0);
            }
        }

        public int? smf119tcSTFlags
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 1);
            }
        }

        public LocalTime? smf119tcSTTime
        {
            get
            {
                // Reads the same four bytes as smf119tcSTTimeRawValue and turns them into a
                // LocalTime through Binary4x100STime.
                return MfData.Binary4x100STime(data, 4);
            }
        }

        public uint? smf119tcSTTimeRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 4);
            }
        }
        public LocalDate? smf119tcSTDate
        {
            get
            {
                // Reads the same packed bytes at offset 8 as smf119tcSTDateRawValue and turns them
                // into a LocalDate through SMFDate.
                return MfData.SMFDate(data, 8);
            }
        }

        public int? smf119tcSTDateRawValue
        {
            get
            {
                return MfData.ConvertPacked4(data, 8);
            }
        }

        /// <summary>
        /// Maximum number of bytes of ECSA storage ever accessed at one time by TCP/IP
        /// </summary>
        public ulong? smf119tcSTECSAMax
        {
            get
            {
                // The four eight-byte counters sit back to back at 12, 20, 28 and 36, so the
                // section must be at least 44 bytes long.
                return MfData.ConvertUnsignedBinary8(data, 12);
            }

        }

        /// <summary>
        /// Maximum number of bytes of ECSA storage TCP/IP can access
        /// </summary>
        public ulong? smf119tcSTECSALimit
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, 20);
            }
        }

        /// <summary>
        /// Maximum number of bytes of private area storage ever accessed
        /// </summary>
        public ulong? smf119tcSTPrivateMax
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, 28);
            }
        }

        /// <summary>
        /// Maximum number of bytes of private area storage that TCP/IP can access
        /// </summary>
        public ulong? smf119tcSTPrivateLimit
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, 36);
            }
        }

        #endregion parsed fields
    }
}
