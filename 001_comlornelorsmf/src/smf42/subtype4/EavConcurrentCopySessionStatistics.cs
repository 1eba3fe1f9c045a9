using System;
using System.Linq;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype4
{
    /// <summary>
    /// EAV concurrent copy session statistics section, corresponds to SMF4204V dsect
    /// </summary>
    public class EavConcurrentCopySessionStatistics : SmfData
    {
        /// <summary>
        /// SMF4204V - Length of EAV concurrent copy session statistics section
        /// </summary>
        public const uint SMF4204V_LEN = 88;
        
        /// <summary>
        /// Built only through create, with offsets relative to the start of this section.
        /// </summary>
        private EavConcurrentCopySessionStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// offset 0, length 4 - S42VCID - Session identifier; service task identifier of the concurrent copy
        /// </summary>
        public UInt32? s42vcid
        {
            get
            {
                return ConvertUnsignedBinary4(this.data, 0);
            }
        }

        /// <summary>
        /// offset 4, length 3 - S42VCRQS - Serial number of the requesting subsystem
        /// </summary>
        public string s42vcrqs
        {
            get
            {
                return ConvertEbcdic(this.data, 4, 3 );
            }
        }

        /// <summary>
        /// offset 7, length 1 - S42VCTS - Standard data source subordinate subsystem type
        /// </summary>
        public string s42vcts
        {
            get
            {
                return ConvertEbcdic(this.data, 7, 1 );
            }
        }

        /// <summary>
        /// offset 8, length 8 - S42VCJNM - Requesting jobname
        /// </summary>
        public string s42vcjnm
        {
            get
            {
                return ConvertEbcdic(this.data, 8, 8 );
            }
        }

        /// <summary>
        /// offset 16, length 8 - S42VCJNO - Requesting subsystem job number
        /// </summary>
        public string s42vcjno
        {
            get
            {
                return ConvertEbcdic(this.data, 16, 8 );
            }
        }

        /// <summary>
        /// offset 24, length 8 - S42VCSST - Start time of the EAV THIN to THICK session
        /// </summary>
        public ZonedDateTime? s42vcsst
        {
            get
            {
                return Binary8xStckTime(this.data, 24);
            }
        }
        
        /// <summary>
        /// offset 24, length 8 - S42VCSST - Start time of the EAV THIN to THICK session (as integer value)
        /// </summary>
        public UInt64? s42vcsstRawValue
        {
            get
            {
                return ConvertUnsignedBinary8(this.data, 24);
            }
        }

        /// <summary>
        /// offset 32, length 8 - S42VCEIT - Stop time of the EAV THIN to THICK session
        /// </summary>
        public ZonedDateTime? s42vceit
        {
            get
            {
                return Binary8xStckTime(this.data, 32);
            }
        }
        
        /// <summary>
        /// offset 32, length 8 - S42VCEIT - Stop time of the EAV THIN to THICK session (as integer value)
        /// </summary>
        public UInt64? s42vceitRawValue
        {
            get
            {
                return ConvertUnsignedBinary8(this.data, 32);
            }
        }

        /// <summary>
        /// offset 40, length 8 - S42VCSET - Duration time of the EAV THIN to THICK session
        /// </summary>
        public Duration? s42vcset
        {
            get
            {
                return Binary8StckInterval(this.data, 40);
            }
        }
        
        /// <summary>
        /// offset 40, length 8 - S42VCSET - Duration time of the EAV THIN to THICK session (as integer value)
        /// </summary>
        public UInt64? s42vcsetRawValue
        {
            get
            {
                return ConvertUnsignedBinary8(this.data, 40);
            }
        }

        /// <summary>
        /// offset 48, length 8 - S42VCCTK - Total zIIP time on the CPU for the EAV THIN to THICK session
        /// </summary>
        public UInt64? s42vcctk
        {
            get
            {
                return ConvertUnsignedBinary8(this.data, 48);
            }
        }

        /// <summary>
        /// offset 56, length 8 - S42VCVTK - Volume zIIP processing on the CPU for the EAV THIN to THICK session
        /// </summary>
        public UInt64? s42vcvtk
        {
            get
            {
                return ConvertUnsignedBinary8(this.data, 56);
            }
        }

        /// <summary>
        /// offset 64, length 8 - S42VCDSP - Number of datasets processed for the EAV THIN to THICK session
        /// </summary>
        public UInt64? s42vcdsp
        {
            get
            {
                return ConvertUnsignedBinary8(this.data, 64);
            }
        }

        /// <summary>
        /// offset 72, length 4 - S42VCSSO - Offset from start of subtype 4 header to self-defining section of subordinate subsystems for the concurrent copy session; 0 if there are no subordinate subsystems
        /// </summary>
        public Int32? s42vcsso
        {
            get
            {
                return ConvertSignedBinary4(this.data, 72);
            }
        }

        /// <summary>
        /// offset 76, length 2 - S42VCSSN - Number of subordinate subsystem lengths
        /// </summary>
        public Int32? s42vcssn
        {
            get
            {
                return ConvertUnsignedBinary2(this.data, 76);
            }
        }

        /// <summary>
        /// offset 78, length 2 - S42VCSSL - Length of each subordinate subsystem section
        /// </summary>
        public Int32? s42vcssl
        {
            get
            {
                return ConvertUnsignedBinary2(this.data, 78);
            }
        }
        /// <summary>
        /// The last field ends at 80 while SMF4204V_LEN is 88, so bytes 80 to 87 are never read.
        /// </summary>
        internal static class Field
        {
            #region Fields
            public static FieldInfo s42vcid = new FieldInfo( 0, 4);
            public static FieldInfo s42vcrqs = new FieldInfo( 4, 3);
            public static FieldInfo s42vcts = new FieldInfo( 7, 1);
            public static FieldInfo s42vcjnm = new FieldInfo( 8, 8);
            public static FieldInfo s42vcjno = new FieldInfo(16, 8);
            public static FieldInfo s42vcsst = new FieldInfo(24, 8);
            public static FieldInfo s42vceit = new FieldInfo(32, 8);
            public static FieldInfo s42vcset = new FieldInfo(40, 8);
            public static FieldInfo s42vcctk = new FieldInfo(48, 8);
            public static FieldInfo s42vcvtk = new FieldInfo(56, 8);
            public static FieldInfo s42vcdsp = new FieldInfo(64, 8);
            public static FieldInfo s42vcsso = new FieldInfo(72, 4);
            public static FieldInfo s42vcssn = new FieldInfo(76, 2);
            public static FieldInfo s42vcssl = new FieldInfo(78, 2);
            #endregion fields
        }
        /// <summary>
        /// Returns a view over the caller's buffer; the Data array is not copied.
        /// </summary>
        public static EavConcurrentCopySessionStatistics create(byte[] Data, int offset, int length)
        {
            return new EavConcurrentCopySessionStatistics(Data, offset, length);
        }
    }
}
