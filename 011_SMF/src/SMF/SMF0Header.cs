/*
 * Reads fields from the leading bytes of a type 0 record that SMF0Record.Header passes in, with
 * offsets counted from the record's first byte. The flag getters mask and shift bits of byte 0x1e.
 * The three name getters decode 8-byte fields at 36, 44 and 52 once and then cache them. The
 * timezone and VSAM getters scale SMF0TZ, SMF0VST and SMF0RST. Each byte-reading getter checks
 * data.Length first, so a short slice gives 0 or null rather than an index error.
 */
using System;

namespace SMF
{
    public partial class SMF0Header : SMFHeader
    {
        #region Constructors
        public SMF0Header(byte[] Data)
            : base(Data)
        {
        }
        #endregion

        #region Static Properties
        public static int SectionLength = 64;
        #endregion

        #region Properties

        #region Flags
        /// <summary>
        /// Each flag getter returns 0 or 1 from one bit of byte 0x1e, and returns 0 when the slice
        /// has no byte 0x1e. With byte 0x14 this one gives (0x14 &amp; 0x10) &gt;&gt; 4 = 1.
        /// </summary>
        [Field(29.94140625)]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        public byte SMF0OPT_Dataset_Accounting
        {
            get
            {
                return (data.Length >= 0x1f) ? (byte)((data[0x1e] & 0x10) >> 4) : (byte)0;
            }
        }

        /// Job Accounting on read/write/open
        [Field(29.98828125)]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        public byte SMF0OPT_Volume_Accounting
        {
            get
            {
                // This reads bit 0x04 of the same byte, so 0x14 gives 1 here. The next flag, bit
                // 0x02, gives 0 for that byte.
                return (data.Length >= 0x1f) ? (byte)((data[0x1e] & 0x04) >> 2) : (byte)0;
            }
        }

        [Field(29.99609375)]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        public byte SMF0OPT_Type17_Temp
        {
            get
            {
                return (data.Length >= 0x1f) ? (byte)((data[0x1e] & 0x02) >> 1) : (byte)0;
            }
        }
        #endregion

 #region ASCII Fields
        /// IPL OS Level
        [Field(Offset = 36.0)]
        public virtual String SMF0OSL
        {
            get
            {
                // The length test needs bytes 36 through 43 to exist. A zero first byte leaves the
                // field null, and because the cache is still null, every later call repeats the
                // check.
                if (_SMF0OSL == null && data.Length >= 0x2C)
                {
                    if (data[0x24] != 0)
                    {
                        _SMF0OSL = EbcdicNameDecoder.ToString(data, 36);
                    }
                }

                return _SMF0OSL;
            }
        }

        private String _SMF0OSL;

        /// IPL System Name       
        [Field(Offset = 44.0)]
        public virtual String SMF0SYN
        {
            get
            {
                // Reads bytes 44 through 51. SMF0Record.SystemID passes this value, together with
                // SMFXSID, to build its system identity.
                if (_SMF0SYN == null && data.Length >= 0x34)
                {
                    if (data[0x2c] != 0)
                    {
                        _SMF0SYN = EbcdicNameDecoder.ToString(data, 44);
                    }
                }

                return _SMF0SYN;
            }
        }

        private String _SMF0SYN;

        /// IPL Sysplex Name       
        [Field(Offset = 52.0)]
        public virtual String SMF0SYP
        {
            get
            {
                // Reads bytes 52 through 59.
                if (_SMF0SYP == null && data.Length >= 0x3c)
                {
                    if (data[0x34] != 0)
                    {
                        _SMF0SYP = EbcdicNameDecoder.ToString(data, 52);
                    }
                }

                return _SMF0SYP;
            }
        }

        private String _SMF0SYP;
 #endregion
       #region Date - Time Fields

        /// timezone in ticks
        public long? SMF0TZ_Ticks
        {
            get
            {
                System.Int64? _Ticks = null;

                // A null SMF0TZ gives null. Otherwise the value is scaled by 10485760, so an
                // SMF0TZ of 3 gives 31457280 ticks.
                if (SMF0TZ != null)
                {
                    _Ticks = (long)SMF0TZ * 10485760; // 100 nanosecond ticks
                }

                return _Ticks;
            }
        }

        /// timezone in .NET timer format
        [Field(60.2)]
        [ExcelFormat("[h]:mm:ss.000")]
        [System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterSeconds))]
        public TimeSpan? SMF0TZ_TimeSpan
        {
            get
            {
                TimeSpan? _timeSpan = null;

                // Uses the same 10485760 scale as SMF0TZ_Ticks and stays null when SMF0TZ is null,
                // so the two getters agree: 3 gives a TimeSpan of 3.145728 seconds.
                if (SMF0TZ != null)
                {
                    System.Int64? _tics = null;

                    if (SMF0TZ != null)
                    {
                        _tics = (long)SMF0TZ * 10485760;
                    }

                    _timeSpan = new TimeSpan((long)_tics);
                }

                return _timeSpan;
            }
        }

        /// timezone as seconds
        [Field(60.1)]
        public double? SMF0TZ_Seconds
        {
            get
            {
                double? _seconds = null;

                if (SMF0TZ != null)
                {
                    TimeSpan? _TimeSpan = this.SMF0TZ_TimeSpan;
                    // The cast cannot fail here, because SMF0TZ_TimeSpan is non-null whenever
                    // SMF0TZ is, and the enclosing test has just checked that.
                    _seconds = ((TimeSpan)_TimeSpan).TotalSeconds;
                }
                return _seconds;
            }
        }



    #endregion

        #region VSAM Fields

        /// Size Of VSAM Buffer Space in megabytes
        public uint SMF0VST_MB
        {
            get
            {
                // Shifting right by 10 divides by 1024 and drops the remainder: 3072 gives 3, and
                // any value below 1024 gives 0.
                return (uint)SMF0VST >> 10;
            }
        }

        /// Size of VSAM Record space in megabytes
        public uint SMF0RST_MB
        {
            get
            {
                // Applies the same divide-by-1024 truncation as SMF0VST_MB, here to SMF0RST.
                return (uint)SMF0RST >> 10;
            }
        }

        #endregion

        #endregion
    }
}
