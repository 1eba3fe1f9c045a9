using System;
using System.Linq;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype4
{
    /// <summary>
    /// EAV concurrent copy volume statistics section, corresponds to S42VVL dsect
    /// </summary>
    public class EavConcurrentCopyVolumeStatistics : SmfData
    {
        /// <summary>
        /// S42VVL - Length of the EAV concurrent copy volume statistics section
        /// </summary>
        public const uint S42VVL_LEN = 44;
        
        /// <summary>
        /// One EAV volume entry, 44 bytes long, ending at s42vvlux (40 plus 4).
        /// </summary>
        private EavConcurrentCopyVolumeStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// offset 0, length 4 - S42VVLNX - Offset from start of EAV concurrent copy volume session to next volume section; 0 if this is the last section
        /// </summary>
        public Int32? s42vvlnx
        {
            get
            {
                return ConvertSignedBinary4(this.data, 0);
            }
        }

        /// <summary>
        /// offset 4, length 6 - S42VVLSR - Concurrent copy source volume serial number
        /// </summary>
        public string s42vvlsr
        {
            get
            {
                return ConvertEbcdic(this.data, 4, 6 );
            }
        }

        /// <summary>
        /// offset 12, length 1 - S42VVLDV - Device class flags
        /// </summary>
        public Int32? s42vvldv
        {
            get
            {
                return ConvertUnsignedBinary1(this.data, 12);
            }
        }

        /// <summary>
        /// offset 13, length 3 - S42VVLUA - Unit address of the volume offline device; valid only when s42vvldv = SMF42VVL_DEVICE_IS_UCB
        /// </summary>
        public Int32? s42vvlua
        {
            get
            {
                return ConvertUnsignedBinary3(this.data, 13);
            }
        }

        /// <summary>
        /// offset 16, length 4 - S42VVCTK - Cpu TCB time of concurrent copy session volume operations
        /// </summary>
        public UInt32? s42vvctk
        {
            get
            {
                return ConvertUnsignedBinary4(this.data, 16);
            }
        }

        /// <summary>
        /// offset 20, length 4 - S42VVVTK - Total thin2thick TCB time
        /// </summary>
        public UInt32? s42vvvtk
        {
            get
            {
                return ConvertUnsignedBinary4(this.data, 20);
            }
        }

        /// <summary>
        /// offset 24, length 4 - S42VVVRD - Reads processed by concurrent copy for volume operations
        /// </summary>
        public UInt32? s42vvvrd
        {
            get
            {
                return ConvertUnsignedBinary4(this.data, 24);
            }
        }

        /// <summary>
        /// offset 28, length 4 - S42VVLRD - Foreground reads processed by concurrent copy for volume operations
        /// </summary>
        public UInt32? s42vvlrd
        {
            get
            {
                return ConvertUnsignedBinary4(this.data, 28);
            }
        }

        /// <summary>
        /// offset 32, length 4 - S42VVLRS - Stages processed by concurrent copy for volume operations
        /// </summary>
        public UInt32? s42vvlrs
        {
            get
            {
                return ConvertUnsignedBinary4(this.data, 32);
            }
        }

        /// <summary>
        /// offset 36, length 4 - S42VVLEP - Cache hits for foreground only operations for volume operations
        /// </summary>
        public UInt32? s42vvlep
        {
            get
            {
                return ConvertUnsignedBinary4(this.data, 36);
            }
        }

        /// <summary>
        /// offset 40, length 4 - S42VVLUX - Asynchronous cache hits for volume operations
        /// </summary>
        public UInt32? s42vvlux
        {
            get
            {
                return ConvertUnsignedBinary4(this.data, 40);
            }
        }
        /// <summary>
        /// Keep in step with the getters; each of the eleven entries lines up with the property of
        /// the same name.
        /// </summary>
        internal static class Field
        {
            #region Fields
            public static FieldInfo s42vvlnx = new FieldInfo( 0, 4);
            public static FieldInfo s42vvlsr = new FieldInfo( 4, 6);
            public static FieldInfo s42vvldv = new FieldInfo(12, 1);
            public static FieldInfo s42vvlua = new FieldInfo(13, 3);
            public static FieldInfo s42vvctk = new FieldInfo(16, 4);
            public static FieldInfo s42vvvtk = new FieldInfo(20, 4);
            public static FieldInfo s42vvvrd = new FieldInfo(24, 4);
            public static FieldInfo s42vvlrd = new FieldInfo(28, 4);
            public static FieldInfo s42vvlrs = new FieldInfo(32, 4);
            public static FieldInfo s42vvlep = new FieldInfo(36, 4);
            public static FieldInfo s42vvlux = new FieldInfo(40, 4);
            #endregion fields
        }
        /// <summary>
        /// Gives a view of one volume entry; the caller supplies the offset worked out from
        /// s42vsvlo or s42vvlnx.
        /// </summary>
        public static EavConcurrentCopyVolumeStatistics create(byte[] Data, int offset, int length)
        {
            return new EavConcurrentCopyVolumeStatistics(Data, offset, length);
        }
    }
}
