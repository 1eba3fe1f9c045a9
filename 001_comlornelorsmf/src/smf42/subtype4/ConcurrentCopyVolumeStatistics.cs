using System;
using System.Linq;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype4
{
    /// <summary>
    /// Concurrent copy volume statistics section, corresponds to S42CVL dsect
    /// </summary>
    public class ConcurrentCopyVolumeStatistics : SmfData
    {
        /// <summary>
        /// S42CVL - Length of concurrent copy volume statistics section
        /// </summary>
        public const uint S42CVL_LEN = 36;
        
        /// <summary>
        /// Private so that instances are only built through create.
        /// </summary>
        private ConcurrentCopyVolumeStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// offset 0, length 4 - S42CVLNX - Offset from start of subtype 4 header to next concurrent copy volume statistics section; 0 is the last section in the record
        /// </summary>
        public Int32? s42cvlnx
        {
            get
            {
                return ConvertSignedBinary4(this.data, 0);
            }
        }

        /// <summary>
        /// offset 4, length 6 - S42CVLSR - Concurrent copy subordinate subsystem serial number
        /// </summary>
        public string s42cvlsr
        {
            get
            {
                return ConvertEbcdic(this.data, 4, 6 );
            }
        }

        /// <summary>
        /// offset 12, length 1 - S42CVLDV - Device class flags
        /// </summary>
        public Int32? s42cvldv
        {
            get
            {
                return ConvertUnsignedBinary1(this.data, 12);
            }
        }

        /// <summary>
        /// offset 13, length 3 - S42CVLUA - Unit address of the volume offline device; valid only when s42cvldv=SMF42CVL_DEVICE_IS_UCB
        /// </summary>
        public Int32? s42cvlua
        {
            get
            {
                return ConvertUnsignedBinary3(this.data, 13);
            }
        }

        /// <summary>
        /// offset 16, length 4 - S42CVLTK - Cpu TCB time of concurrent copy session
        /// </summary>
        public UInt32? s42cvltk
        {
            get
            {
                return ConvertUnsignedBinary4(this.data, 16);
            }
        }

        /// <summary>
        /// offset 20, length 4 - S42CVLRD - Reads processed by concurrent copy
        /// </summary>
        public UInt32? s42cvlrd
        {
            get
            {
                return ConvertUnsignedBinary4(this.data, 20);
            }
        }

        /// <summary>
        /// offset 24, length 4 - S42CVLRS - Stages processed by concurrent copy
        /// </summary>
        public UInt32? s42cvlrs
        {
            get
            {
                return ConvertUnsignedBinary4(this.data, 24);
            }
        }

        /// <summary>
        /// offset 28, length 4 - S42CVLEP - Cache hits for foreground only operations
        /// </summary>
        public UInt32? s42cvlep
        {
            // The foreground and asynchronous cache hit counters are separate fields and are not
            // added together here.
            get
            {
                return ConvertUnsignedBinary4(this.data, 28);
            }
        }

        /// <summary>
        /// offset 32, length 4 - S42CVLUX - Cache hits for asynchronous only operations
        /// </summary>
        public UInt32? s42cvlux
        {
            get
            {
                return ConvertUnsignedBinary4(this.data, 32);
            }
        }
        /// <summary>
        /// Layout table that mirrors the getters; the 36-byte length constant ends at field
        /// s42cvlux (32 plus 4).
        /// </summary>
        internal static class Field
        {
            #region Fields
            public static FieldInfo s42cvlnx = new FieldInfo( 0, 4);
            public static FieldInfo s42cvlsr = new FieldInfo( 4, 6);
            public static FieldInfo s42cvldv = new FieldInfo(12, 1);
            public static FieldInfo s42cvlua = new FieldInfo(13, 3);
            public static FieldInfo s42cvltk = new FieldInfo(16, 4);
            public static FieldInfo s42cvlrd = new FieldInfo(20, 4);
            public static FieldInfo s42cvlrs = new FieldInfo(24, 4);
            public static FieldInfo s42cvlep = new FieldInfo(28, 4);
            public static FieldInfo s42cvlux = new FieldInfo(32, 4);
            #endregion fields
        }
        /// <summary>
        /// Does no length check, so a length under 36 relies on the base class to deal with the
        /// short buffer.
        /// </summary>
        public static ConcurrentCopyVolumeStatistics create(byte[] Data, int offset, int length)
        {
            return new ConcurrentCopyVolumeStatistics(Data, offset, length);
        }
    }
}
