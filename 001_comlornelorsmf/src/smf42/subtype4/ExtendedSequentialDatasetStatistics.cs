using System;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype4
{
    /// <summary>
    /// Extended sequential data set statistics section, corresponds to SMF4204E dsect
    /// </summary>
    public class ExtendedSequentialDatasetStatistics : SmfData
    {
        /// <summary>
        /// SMF4204E - Length of extended sequential dataset statistics section
        /// </summary>
        public const uint SMF4204E_LEN = 72;
        
        /// <summary>
        /// Session section for extended sequential data set opens, 72 bytes long.
        /// </summary>
        private ExtendedSequentialDatasetStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// offset 0, length 4 - S42EXID - Session identifier; service task identifier of the extended sequential access method data set open
        /// </summary>
        public UInt32? s42exid
        {
            get
            {
                return ConvertUnsignedBinary4(this.data, 0);
            }
        }

        /// <summary>
        /// offset 4, length 3 - S42EXRQS - Serial number of the requesting subsystem
        /// </summary>
        public string s42exrqs
        {
            get
            {
                return ConvertEbcdic(this.data, 4, 3 );
            }
        }

        /// <summary>
        /// offset 8, length 8 - S42EXJNM - Requesting jobname
        /// </summary>
        public string s42exjnm
        {
            get
            {
                return ConvertEbcdic(this.data, 8, 8 );
            }
        }

        /// <summary>
        /// offset 16, length 8 - S42EXJNO - Requesting subsystem job number
        /// </summary>
        public string s42exjno
        {
            get
            {
                return ConvertEbcdic(this.data, 16, 8 );
            }
        }

        /// <summary>
        /// offset 24, length 8 - S42EXSTM - Start time of the extended sequential access method data set open
        /// </summary>
        public ZonedDateTime? s42exstm
        {
            get
            {
                return Binary8xStckTime(this.data, 24);
            }
        }
        
        /// <summary>
        /// offset 24, length 8 - S42EXSTM - Start time of the extended sequential access method data set open (as integer value)
        /// </summary>
        public UInt64? s42exstmRawValue
        {
            get
            {
                return ConvertUnsignedBinary8(this.data, 24);
            }
        }

        /// <summary>
        /// offset 32, length 8 - S42EXETM - Duration of the extended sequential access method data set open
        /// </summary>
        public Duration? s42exetm
        {
            get
            {
                return Binary8StckInterval(this.data, 32);
            }
        }
        
        /// <summary>
        /// offset 32, length 8 - S42EXETM - Duration of the extended sequential access method data set open (as integer value)
        /// </summary>
        public UInt64? s42exetmRawValue
        {
            get
            {
                return ConvertUnsignedBinary8(this.data, 32);
            }
        }

        /// <summary>
        /// offset 40, length 1 - S42EXTS - Standard data source subordinate subsystem type
        /// </summary>
        public string s42exts
        {
            get
            {
                return ConvertEbcdic(this.data, 40, 1 );
            }
        }

        /// <summary>
        /// offset 44, length 8 - S42EVLRT - Data set read service units
        /// </summary>
        public UInt64? s42evlrt
        {
            get
            {
                return ConvertUnsignedBinary8(this.data, 44);
            }
        }

        /// <summary>
        /// offset 52, length 8 - S42EVLWT - Data set write service units
        /// </summary>
        public UInt64? s42evlwt
        {
            get
            {
                return ConvertUnsignedBinary8(this.data, 52);
            }
        }
        /// <summary>
        /// The last field ends at 60 while SMF4204E_LEN is 72, so bytes 60 to 71 are never read.
        /// </summary>
        internal static class Field
        {
            #region Fields
            public static FieldInfo s42exid = new FieldInfo( 0, 4);
            public static FieldInfo s42exrqs = new FieldInfo( 4, 3);
            public static FieldInfo s42exjnm = new FieldInfo( 8, 8);
            public static FieldInfo s42exjno = new FieldInfo(16, 8);
            public static FieldInfo s42exstm = new FieldInfo(24, 8);
            public static FieldInfo s42exetm = new FieldInfo(32, 8);
            public static FieldInfo s42exts = new FieldInfo(40, 1);
            public static FieldInfo s42evlrt = new FieldInfo(44, 8);
            public static FieldInfo s42evlwt = new FieldInfo(52, 8);
            #endregion fields
        }
        /// <summary>
        /// Does no length check against SMF4204E_LEN.
        /// </summary>
        public static ExtendedSequentialDatasetStatistics create(byte[] Data, int offset, int length)
        {
            return new ExtendedSequentialDatasetStatistics(Data, offset, length);
        }
    }
}
