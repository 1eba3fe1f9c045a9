using System;
using System.Linq;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype4
{
    /// <summary>
    /// EAV concurrent copy session statistics subsystems section, corresponds to S42VSIDH dsect
    /// </summary>
    public class EavConcurrentCopySsidHeader : SmfData
    {
        /// <summary>
        /// S42VSIDH - Length of EAV concurrent copy SSID section
        /// </summary>
        public const uint S42VSIDH_LEN = 32;
        
        /// <summary>
        /// Start of an SSID section; its volume sections hang off s42vsvlo.
        /// </summary>
        private EavConcurrentCopySsidHeader(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// offset 0, length 4 - S42VSNXT - Offset from start of EAV concurrent copy SSID section to next section; 0 if this is the last section
        /// </summary>
        public Int32? s42vsnxt
        {
            get
            {
                return ConvertSignedBinary4(this.data, 0);
            }
        }

        /// <summary>
        /// offset 4, length 2 - S42VSID - Subsystem identification number
        /// </summary>
        public Int32? s42vsid
        {
            get
            {
                return ConvertUnsignedBinary2(this.data, 4);
            }
        }

        /// <summary>
        /// offset 6, length 1 - S42VSIDP - SSID flags
        /// </summary>
        public Int32? s42vsidp
        {
            get
            {
                return ConvertUnsignedBinary1(this.data, 6);
            }
        }

        /// <summary>
        /// offset 8, length 4 - S42VSMSF - Subsystem section flags
        /// </summary>
        public UInt32? s42vsmsf
        {
            get
            {
                return ConvertUnsignedBinary4(this.data, 8);
            }
        }

        /// <summary>
        /// offset 20, length 4 - S42VSVLO - Volume section offset from the start of SSID section to volumes self-defining section, 0 if there are no volume sections
        /// </summary>
        public Int32? s42vsvlo
        {
            get
            {
                return ConvertSignedBinary4(this.data, 20);
            }
        }

        /// <summary>
        /// offset 24, length 2 - S42VSVLN - Volume section count
        /// </summary>
        public Int32? s42vsvln
        {
            get
            {
                return ConvertUnsignedBinary2(this.data, 24);
            }
        }

        /// <summary>
        /// offset 26, length 2 - S42VSVLL - Volume section length
        /// </summary>
        public Int32? s42vsvll
        {
            get
            {
                return ConvertUnsignedBinary2(this.data, 26);
            }
        }
        internal static class Field
        {
            #region Fields
            public static FieldInfo s42vsnxt = new FieldInfo( 0, 4);
            public static FieldInfo s42vsid = new FieldInfo( 4, 2);
            public static FieldInfo s42vsidp = new FieldInfo( 6, 1);
            public static FieldInfo s42vsmsf = new FieldInfo( 8, 4);
            public static FieldInfo s42vsvlo = new FieldInfo(20, 4);
            public static FieldInfo s42vsvln = new FieldInfo(24, 2);
            public static FieldInfo s42vsvll = new FieldInfo(26, 2);
            #endregion fields
        }
        /// <summary>
        /// Wraps the buffer at the given offset; the caller has to apply s42vsnxt to reach the next
        /// section.
        /// </summary>
        public static EavConcurrentCopySsidHeader create(byte[] Data, int offset, int length)
        {
            return new EavConcurrentCopySsidHeader(Data, offset, length);
        }
    }
}
