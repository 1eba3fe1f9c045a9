using com.lornelor.common;
using NodaTime;
using com.lornelor.smf.smf119.values;

namespace com.lornelor.smf.smf119
{
    // A single Connection Termination Telnet Section
    public class ConnectionTerminationTelnetSection : SmfData
    {
        private ConnectionTerminationTelnetSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        { }
        /// <summary>
        /// Offsets are repeated as literals in the getters below, so change both together. The
        /// section is read up to byte 28.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// LU name, application and logmode are consecutive 8-character EBCDIC fields at
            /// offsets 0, 8 and 16.
            /// </summary>
            public static FieldInfo smf119apTtTelLUName = new FieldInfo(0, 8);
            public static FieldInfo smf119apTtTelAppl = new FieldInfo(8, 8);
            public static FieldInfo smf119apTtTelLogmode = new FieldInfo(16, 8);
            public static FieldInfo smf119apTtTelStatus = new FieldInfo(24, 4);
            /// <summary>
            /// Overlaps smf119apTtTelStatus, which spans bytes 24 to 27, so this is its last byte.
            /// </summary>
            public static FieldInfo smf119apTtTelProto = new FieldInfo(27, 1);
            public static FieldInfo smf119apTtTelTermCode = new FieldInfo(28, 1);
        }

        /// <summary>
        /// LU name
        /// </summary>
        public string smf119apTtTelLUName { get { return MfData.ConvertEbcdic(data, 0, 8); } }
        public string smf119apTtTelAppl { get { return MfData.ConvertEbcdic(data, 8, 8); } }
        public string smf119apTtTelLogmode { get { return MfData.ConvertEbcdic(data, 16, 8); } }
        /// <summary>
        /// These four bytes include the byte read by smf119apTtTelProto, so any change in that byte
        /// also changes this value.
        /// </summary>
        public uint? smf119apTtTelStatus { get { return MfData.ConvertUnsignedBinary4(data, 24); } }
        public int? smf119apTtTelProto { get { return MfData.ConvertUnsignedBinary1(data, 27); } }

        /// <summary>
        /// Telnet termination reason
        /// </summary>
        public TelnetTerminationCode? smf119apTtTelTermCode
        {
            get
            {
                var rawValue = MfData.ConvertUnsignedBinary1(data, 28);
                return TelnetTerminationCodes.value(rawValue);
            }
        }

        /// <summary>
        /// Telnet termination reason raw value
        /// </summary>
        public int? smf119apTtTelTermCodeRawValue { get { return MfData.ConvertUnsignedBinary1(data, 28); } }


        /// <summary>
        /// Create an instance of a telnet section
        /// </summary>
        /// <param name="Data">data array containing section</param>
        /// <param name="offset">start of section within array</param>
        /// <param name="length">length of section</param>
        /// <returns>new ConnectionTerminationTelnetSection object</returns>
        public static ConnectionTerminationTelnetSection create(byte[] Data, int offset, int length)
        {
            // No check is made here that length reaches byte 28.
            return new ConnectionTerminationTelnetSection(Data, offset, length);
        }



    }
}
