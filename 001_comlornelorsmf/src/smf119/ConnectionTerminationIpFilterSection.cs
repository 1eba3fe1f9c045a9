using System;
using com.lornelor.common;
using NodaTime;
using com.lornelor.smf.smf119.values;

namespace com.lornelor.smf.smf119
{
    // A single Connection Termination Template Filter Section
    public class ConnectionTerminationIPFilterSection : SmfData
    {
        /// <summary>
        /// Offsets are relative to the section start and are repeated as literals in the getters,
        /// so keep them in step. Bytes 2 and 3 are not mapped, and the last field ends at byte 99.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf119apTtFltrOutAct = new FieldInfo(0, 1);
            public static FieldInfo smf119apTtFltrInAct = new FieldInfo(1, 1);
            /// <summary>
            /// Each direction has a 40-character name followed by an 8-character extension:
            /// outbound uses bytes 4 to 51 and inbound uses bytes 52 to 99.
            /// </summary>
            public static FieldInfo smf119apTtFltrOutName = new FieldInfo(4, 40);
            public static FieldInfo smf119apTtFltrOutExt = new FieldInfo(44, 8);
            public static FieldInfo smf119apTtFltrInName = new FieldInfo(52, 40);
            public static FieldInfo smf119apTtFltrInExt = new FieldInfo(92, 8);
        }

        /// <summary>
        /// Action applied to outbound packets
        /// </summary>
        public IPFilterAction? smf119apTtFltrOutAct
        {
            get
            {
                // Both directions go through the same IPFilterActions lookup, so a change there
                // affects inbound and outbound alike.
                var rawValue = MfData.ConvertUnsignedBinary1(data, 0);
                return IPFilterActions.value(rawValue);
            }
        }

        /// <summary>
        /// Action applied to outbound packets raw value
        /// </summary>
        public int? smf119apTtFltrOutActRawValue { get { return MfData.ConvertUnsignedBinary1(data, 0); } }

        /// <summary>
        /// Action applied to inbound packets
        /// </summary>
        public IPFilterAction? smf119apTtFltrInAct
        {
            get
            {
                var rawValue = MfData.ConvertUnsignedBinary1(data, 1);
                return IPFilterActions.value(rawValue);
            }
        }

        /// <summary>
        /// Action applied to inbound packets raw value
        /// </summary>
        public int? smf119apTtFltrInActRawValue { get { return MfData.ConvertUnsignedBinary1(data, 1); } }

        /// <summary>
        /// Name of outbound packet filter
        /// </summary>
        public string smf119apTtFltrOutName { get { return MfData.ConvertEbcdic(data, 4, 40); } }

        public string smf119apTtFltrOutExt { get { return MfData.ConvertEbcdic(data, 44, 8); } }

        /// <summary>
        /// Name of inbound packet filter
        /// </summary>
        public string smf119apTtFltrInName { get { return MfData.ConvertEbcdic(data, 52, 40); } }

        public string smf119apTtFltrInExt { get { return MfData.ConvertEbcdic(data, 92, 8); } }

        /// <summary>
        /// Create an instance of a Connection Termination IPFilter section
        /// </summary>
        /// <param name="Data">data array containing section</param>
        /// <param name="offset">start of section within array</param>
        /// <param name="length">length of section</param>
        /// <returns>new ConnectionTerminationIPFilterSection object</returns>
        public static ConnectionTerminationIPFilterSection create(byte[] Data, int offset, int length)
        {
            // No check is made here that length reaches byte 99, the last byte read.
            return new ConnectionTerminationIPFilterSection(Data, offset, length);
        }
        private ConnectionTerminationIPFilterSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        { }
    }

}
