using System;
using System.Linq;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype5
{
    /// <summary>
    /// Global resource serialization ring cloud activity section
    /// </summary>
    public class CloudActivity : SmfData
    {
        

        /// <summary>
        /// Counters for cloud object reads and writes; the times come in three forms each.
        /// </summary>
        private CloudActivity(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// offset 0, length 4 - S42VBCRN - Number of cloud object read operations
        /// </summary>
        public UInt32? s42vbcrn
        {
            get
            {
                return ConvertUnsignedBinary4(this.data, 0);
            }
        }

        /// <summary>
        /// offset 4, length 4 - S42VBCWN - Number of cloud object write operations
        /// </summary>
        public UInt32? s42vbcwn
        {
            get
            {
                return ConvertUnsignedBinary4(this.data, 4);
            }
        }

        /// <summary>
        /// offset 8, length 4 - S42VBCRT - Amount of data read from cloud objects in units of 32,000 bytes
        /// </summary>
        public UInt32? s42vbcrt
        {
            get
            {
                return ConvertUnsignedBinary4(this.data, 8);
            }
        }

        /// <summary>
        /// offset 12, length 4 - S42VBCWT - Amount of data written to cloud objects in units of 32,000 bytes
        /// </summary>
        public UInt32? s42vbcwt
        {
            get
            {
                return ConvertUnsignedBinary4(this.data, 12);
            }
        }

        /// <summary>
        /// offset 16, length 4 - S42VBCRE - Time spent reading from cloud objects in thousanths of a second
        /// </summary>
        public Duration? s42vbcre
        {
            get
            {
                return Binary4MS(this.data, 16);
            }
        }
        
        /// <summary>
        /// offset 16, length 4 - S42VBCRE - Time spent reading from cloud objects in seconds
        /// </summary>
        public Double? s42vbcreSeconds
        {
            get
            {
                return ToSeconds(s42vbcre);
            }
        }
        
        /// <summary>
        /// offset 16, length 4 - S42VBCRE - Time spent reading from cloud objects in thousanths of a second (as integer value)
        /// </summary>
        public UInt32? s42vbcreRawValue
        {
            get
            {
                return ConvertUnsignedBinary4(this.data, 16);
            }
        }

        /// <summary>
        /// offset 20, length 4 - S42VBCWE - Time spent writing to cloud objects in thousanths of a second
        /// </summary>
        public Duration? s42vbcwe
        {
            get
            {
                return Binary4MS(this.data, 20);
            }
        }
        
        /// <summary>
        /// offset 20, length 4 - S42VBCWE - Time spent writing to cloud objects in seconds
        /// </summary>
        public Double? s42vbcweSeconds
        {
            get
            {
                return ToSeconds(s42vbcwe);
            }
        }
        
        /// <summary>
        /// offset 20, length 4 - S42VBCWE - Time spent writing to cloud objects in thousanths of a second (as integer value)
        /// </summary>
        public UInt32? s42vbcweRawValue
        {
            get
            {
                return ConvertUnsignedBinary4(this.data, 20);
            }
        }
        internal static class Field
        {
            #region Fields
            public static FieldInfo s42vbcrn = new FieldInfo( 0, 4);
            public static FieldInfo s42vbcwn = new FieldInfo( 4, 4);
            public static FieldInfo s42vbcrt = new FieldInfo( 8, 4);
            public static FieldInfo s42vbcwt = new FieldInfo(12, 4);
            public static FieldInfo s42vbcre = new FieldInfo(16, 4);
            public static FieldInfo s42vbcwe = new FieldInfo(20, 4);
            #endregion fields
        }
        /// <summary>
        /// Only wraps the buffer; the caller must hand in at least 24 bytes for every getter to
        /// find its field.
        /// </summary>
        public static CloudActivity create(byte[] Data, int offset, int length)
        {
            return new CloudActivity(Data, offset, length);
        }
    }
}
