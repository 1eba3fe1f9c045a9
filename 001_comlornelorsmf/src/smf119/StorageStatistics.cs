using com.lornelor.common;

namespace com.lornelor.smf.smf119
{
    /// <summary>
    /// SMF 119 TCPIP storage statistics
    /// </summary>
    /// <remarks>
    ///  <para>
    /// z/OS IP System Programmer’s Command Reference
    /// </para>
    /// </remarks>
    public class StorageStatistics : SmfData
    {
        #region Fields

        /// <summary>
        /// Offsets and lengths of each statistic relative to the start of this section; the
        /// property getters repeat these offsets as literals, so a change must be made in both
        /// places.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// Fourteen consecutive 8 byte counters, so the section spans 112 bytes, from offset 0
            /// to the end of the last field at 104 + 8.
            /// </summary>
            public static FieldInfo smf119apTSSTECSACurrent = new FieldInfo(0, 8);
            public static FieldInfo smf119apTSSTECSAFree = new FieldInfo(8, 8);
            public static FieldInfo smf119apTSSTPrivateCurrent = new FieldInfo(16, 8);
            public static FieldInfo smf119apTSSTPrivateFree = new FieldInfo(24, 8);
            public static FieldInfo smf119apTSSTSMCRFixedCurrent = new FieldInfo(32, 8);
            public static FieldInfo smf119apTSSTSMCRFixedMax = new FieldInfo(40, 8);
            public static FieldInfo smf119apTSSTSMCRSendCurrent = new FieldInfo(48, 8);
            public static FieldInfo smf119apTSSTSMCRSendMax = new FieldInfo(56, 8);
            public static FieldInfo smf119apTSSTSMCRRecvCurrent = new FieldInfo(64, 8);
            public static FieldInfo smf119apTSSTSMCRRecvMax = new FieldInfo(72, 8);
            public static FieldInfo smf119apTSSTSMCDFixedCurrent = new FieldInfo(80, 8);
            public static FieldInfo smf119apTSSTSMCDFixedMax = new FieldInfo(88, 8);
            public static FieldInfo smf119apTSSTZAGGCurrent = new FieldInfo(96, 8);
            public static FieldInfo smf119apTSSTZAGGMax = new FieldInfo(104, 8);
        }
        #endregion

        #region constructors
        /// <summary>
        /// Construction goes through create so every section type is built the same way from a
        /// record buffer, offset and length.
        /// </summary>
        private StorageStatistics(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }
        public static StorageStatistics create(byte[] Data, int offset, int length)
        {
            return new StorageStatistics(Data, offset, length);
        }
        #endregion

        #region parsed fields

        /// <summary>
        /// Current (in use) ECSA storage
        /// </summary>
        public ulong? smf119apTSSTECSACurrent
        {
            // Each getter reads 8 unsigned bytes at the offset listed in Field; the result is
            // nullable, so callers must handle a counter that was not converted.
            get
            {
                return MfData.ConvertUnsignedBinary8(data, 0);
            }
        }

        /// <summary>
        /// Free ECSA storage
        /// </summary>
        public ulong? smf119apTSSTECSAFree
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, 8);
            }
        }

        /// <summary>
        /// Current private storage
        /// </summary>
        public ulong? smf119apTSSTPrivateCurrent
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, 16);
            }
        }

        /// <summary>
        /// Free private storage
        /// </summary>
        public ulong? smf119apTSSTPrivateFree
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, 24);
            }
        }

        /// <summary>
        /// Current fixed receive buffer storage
        /// </summary>
        public ulong? smf119apTSSTSMCRFixedCurrent
        {
            // The SMCR values from here through offset 72 come in current and max pairs of fixed,
            // send and receive buffer storage.
            get
            {
                return MfData.ConvertUnsignedBinary8(data, 32);
            }
        }

        /// <summary>
        /// Max fixed receive buffer storage
        /// </summary>
        public ulong? smf119apTSSTSMCRFixedMax
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, 40);
            }
        }

        /// <summary>
        /// Current send buffer storage
        /// </summary>
        public ulong? smf119apTSSTSMCRSendCurrent
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, 48);
            }
        }

        /// <summary>
        /// Max send buffer storage
        /// </summary>
        public ulong? smf119apTSSTSMCRSendMax
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, 56);
            }
        }

        /// <summary>
        /// Current receive buffer storage
        /// </summary>
        public ulong? smf119apTSSTSMCRRecvCurrent
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, 64);
            }
        }

        /// <summary>
        /// Max receive buffer storage
        /// </summary>
        public ulong? smf119apTSSTSMCRRecvMax
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, 72);
            }
        }

        /// <summary>
        /// Current fixed buffer storage
        /// </summary>
        public ulong? smf119apTSSTSMCDFixedCurrent
        {
            // The SMCD fixed pair and the ZAGG pair follow the same current then max order as the
            // SMCR pairs above.
            get
            {
                return MfData.ConvertUnsignedBinary8(data, 80);
            }
        }

        /// <summary>
        /// Max fixed buffer storage
        /// </summary>
        public ulong? smf119apTSSTSMCDFixedMax
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, 88);
            }
        }

        /// <summary>
        /// Current IP address space storage
        /// </summary>
        public ulong? smf119apTSSTZAGGCurrent
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, 96);
            }
        }

        /// <summary>
        /// Max IP address space storage
        /// </summary>
        public ulong? smf119apTSSTZAGGMax
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, 104);
            }
        }

        #endregion
    }
}
