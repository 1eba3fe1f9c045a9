/*
 * Decodes one SMF 110 MN product section from its byte slice into typed properties. Name fields
 * are decoded from EBCDIC on the first successful read and kept in private caches. The two signed
 * 8-byte clock values at offsets 64 and 72 are read again on every access and offered four ways:
 * raw, converted ticks, TimeSpan and seconds. Each derived view calls the one before it, so the
 * TimeSpan view reads the ticks view and the seconds view reads the TimeSpan. The reader's start
 * date and time views are built from the SMFMNRSD and SMFMNRST members of this partial class.
 */
using System;
using System.ComponentModel;

namespace SMF
{
    /// <summary>
    /// Provides structured access to SMF product section fields
    /// </summary>
    public partial class SMF110MNProductSection : SMFSection
    {

        /// <summary>
        /// Cache for ProductName; it stays null until a decode succeeds, so a short slice or a
        /// leading zero byte makes every later read check the data again.
        /// </summary>
        private string _SMFMNPRN = null;
        private string _SMFMNSPN = null;

        /// <summary>
        /// Caches for JobName, UserId and ProductDataName follow the same null-until-decoded rule
        /// as _SMFMNPRN.
        /// </summary>
        private string _SMFMNJBN = null;
        private int? _SMFMNRSD = null;
        private string _SMFMNUIF = null;
        private string _SMFMNPDN = null;

        /// <summary>
        /// MNPRN: Product name
        /// </summary>
        [Field(Offset = 2)]
        public virtual string ProductName
        {
            get
            {
                // Only a null cache leads to decoding; once set, the string is returned without
                // looking at data again.
                if (_SMFMNPRN == null)
                {
                    // Needs 8 bytes starting at offset 2, so the slice must be at least 10 bytes
                    // long.
                    if (data.Length >= 10)
                    {
                        // A first byte of 0x00 is taken as an empty field: the property returns
                        // null and nothing is cached.
                        if (data[2] != 0x00)
                        {
                            _SMFMNPRN = EbcdicNameDecoder.ToString(data, 2);
                            return _SMFMNPRN;
                        }
                    }
                }
                return _SMFMNPRN;
            }
        }

        /// <summary>
        /// MNSPN: System product name
        /// </summary>
        [Field(Offset = 10)]
        public virtual string SystemProductName
        {
            get
            {
                if (_SMFMNSPN == null)
                {
                    // Requires bytes 10 through 17; otherwise null is returned.
                    if (data.Length >= 18)
                    {
                        if (data[10] != 0x00)
                        {
                            _SMFMNSPN = EbcdicNameDecoder.ToString(data, 10);
                            return _SMFMNSPN;
                        }
                    }
                }
                return _SMFMNSPN;
            }
        }

        /// <summary>
        /// MNLSO: raw signed 64-bit clock value
        /// </summary>
        [Field(Offset = 64)]
        public Int64? LastSeenOffset
        {
            get
            {
                // Offset 64 plus 8 bytes needs a slice of at least 72 bytes; shorter slices give
                // null rather than an exception.
                if (data.Length >= 72)
                {
                    // Read as signed, so a negative stored value stays negative here and in the
                    // tick conversion.
                    return signed_doubleword.to_int64(data, 64);
                }
                return new Int64?();
            }
        }

        /// <summary>
        /// MNLSO_Ticks: MNLSO converted to C# System.TimeSpan ticks
        /// </summary>
        public System.Int64? SMFMNLSO_Ticks
        {
            get
            {
                long? ticks = null;
                if (data.Length >= 72)
                {
                    // Reads the same raw value as LastSeenOffset again instead of calling it, then
                    // StckConverter.ToTimeSpanTicks turns it into 100-nanosecond TimeSpan ticks.
                    long timevalue = signed_doubleword.to_int64(data, 64);
                    ticks = StckConverter.ToTimeSpanTicks(timevalue);
                }
                return ticks;
            }
        }

        /// <summary>
        /// MNLSO represented as a C# System.TimeSpan
        /// </summary>
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [Field(64.2)]
        [ExcelFormat("[h]:mm:ss.000")]
        public TimeSpan SMFMNLSO_TimeSpan
        {
            get
            {
                // Zero duration is the result for a short slice, because this TimeSpan is not
                // nullable.
                TimeSpan ts = new TimeSpan(0);
                if (data.Length >= 72)
                {
                    long? ticks = SMFMNLSO_Ticks;
                    // ticks has a value here because SMFMNLSO_Ticks applies the same 72-byte
                    // check.
                    ts = new TimeSpan(ticks.Value);
                }
                return ts;
            }
        }

        /// <summary>
        /// MNLSO represented as seconds
        /// </summary>
        [Field(64.1)]
        public Double? SMFMNLSO_Seconds
        {
            get
            {
                // Gives null on a short slice, whereas SMFMNLSO_TimeSpan would give zero.
                if (data.Length >= 72)
                {
                    TimeSpan ts = SMFMNLSO_TimeSpan;
                    // Derived through the TimeSpan, so its precision is whatever the tick
                    // conversion produced.
                    return ts.TotalSeconds;
                }
                return new Double?();
            }
        }

        /// <summary>
        /// MNDTO: raw signed 64-bit clock value
        /// </summary>
        [Field(Offset = 72)]
        public Int64? DispatchOffset
        {
            get
            {
                // The dispatch value occupies bytes 72 to 79 and needs an 80-byte slice.
                if (data.Length >= 80)
                {
                    return signed_doubleword.to_int64(data, 72);
                }
                return new Int64?();
            }
        }

        /// <summary>
        /// MNDTO_Ticks: MNDTO converted to C# System.TimeSpan ticks
        /// </summary>
        public System.Int64? SMFMNDTO_Ticks
        {
            get
            {
                long? ticks = null;
                if (data.Length >= 80)
                {
                    // Same conversion chain as MNLSO, applied to the doubleword at offset 72.
                    long timevalue = signed_doubleword.to_int64(data, 72);
                    ticks = StckConverter.ToTimeSpanTicks(timevalue);
                }
                return ticks;
            }
        }

        /// <summary>
        /// MNDTO represented as a C# System.TimeSpan
        /// </summary>
        [ExcelFormat("[h]:mm:ss.000")]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [Field(72.2)]
        public TimeSpan SMFMNDTO_TimeSpan
        {
            get
            {
                TimeSpan ts = new TimeSpan(0);
                if (data.Length >= 80)
                {
                    long? ticks = SMFMNDTO_Ticks;
                    // ticks has a value because SMFMNDTO_Ticks uses the same 80-byte guard.
                    ts = new TimeSpan(ticks.Value);
                }
                return ts;
            }
        }

        /// <summary>
        /// MNDTO represented as seconds
        /// </summary>
        [Field(72.1)]
        public Double? SMFMNDTO_Seconds
        {
            get
            {
                if (data.Length >= 80)
                {
                    TimeSpan ts = SMFMNDTO_TimeSpan;
                    return ts.TotalSeconds;
                }
                return new Double?();
            }
        }

        /// <summary>
        /// MNJBN: Job name
        /// </summary>
        [Field(Offset = 82)]
        public virtual string JobName
        {
            get
            {
                if (_SMFMNJBN == null)
                {
                    // Bytes 80 and 81 are skipped; the job name is read from offset 82 and needs a
                    // 90-byte slice.
                    if (data.Length >= 90)
                    {
                        if (data[82] != 0x00)
                        {
                            _SMFMNJBN = EbcdicNameDecoder.ToString(data, 82);
                            return _SMFMNJBN;
                        }
                    }
                }
                return _SMFMNJBN;
            }
        }

        /// <summary>
        /// MNRSD: Reader’s start time of job date
        /// </summary>
        [ExcelFormat("yyyy-mm-dd")]
        [Field(90.1, Format = "d")]
        public DateTime? SMFMNRSD_Date
        {
            get
            {
                DateTime? date = null;
                // SMFMNRSD is the raw date value; a null there gives a null date.
                int? rsd = SMFMNRSD;
                if (rsd != null)
                {
                    // The raw int is reinterpreted as uint and passed with 0 as the time argument.
                    date = SMFDateTime.ToDateTime((uint)rsd, 0);
                }
                return date;
            }
        }

        /// <summary>
        /// MNRST_Ticks: Reader’s start time of job time converted to C# System.TimeSpan ticks
        /// </summary>
        public ulong? SMFMNRST_Ticks
        {
            get
            {
                ulong? res = null;
                // Each SMFMNRST unit is multiplied by 100,000 ticks, which is 0.01 s. For example,
                // 360000 gives 36,000,000,000 ticks, one hour.
                uint? rst = SMFMNRST;
                if (rst != null)
                {
                    // The multiplication is done in ulong, so even uint.MaxValue (about 4.29e14
                    // ticks) cannot overflow.
                    res = rst.Value * 100000UL;
                }
                return res;
            }
        }

        /// <summary>
        /// Reader’s start time of job time represented as System.Timespan
        /// </summary>
        [ExcelFormat("[h]:mm:ss.00")]
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        [Field(94.2)]
        public TimeSpan SMFMNRST_TimeSpan
        {
            get
            {
                TimeSpan ts = new TimeSpan(0);
                uint? rst = SMFMNRST;
                if (rst != null)
                {
                    ulong? ticks = SMFMNRST_Ticks;
                    // The ulong ticks fit in long, so the cast keeps the value; a null SMFMNRST
                    // gives zero duration.
                    ts = new TimeSpan((long)ticks);
                }
                return ts;
            }
        }

        /// <summary>
        /// MNRST_Seconds: Reader’s start time of job time converted to seconds
        /// </summary>
        [Field(94.1)]
        public double? SMFMNRST_Seconds
        {
            get
            {
                double? res = null;
                uint? rst = SMFMNRST;
                if (rst != null)
                {
                    // Null only when SMFMNRST is null; otherwise the seconds come through
                    // SMFMNRST_TimeSpan.
                    res = SMFMNRST_TimeSpan.TotalSeconds;
                }
                return res;
            }
        }

        /// <summary>
        /// MNUIF: User information
        /// </summary>
        [Field(Offset = 98)]
        public virtual string UserId
        {
            get
            {
                if (_SMFMNUIF == null)
                {
                    // User information is 8 bytes at offset 98, so the slice must reach 106 bytes.
                    if (data.Length >= 106)
                    {
                        if (data[98] != 0x00)
                        {
                            _SMFMNUIF = EbcdicNameDecoder.ToString(data, 98);
                            return _SMFMNUIF;
                        }
                    }
                }
                return _SMFMNUIF;
            }
        }

        /// <summary>
        /// MNPDN: Product data name
        /// </summary>
        [Field(Offset = 106)]
        public virtual string ProductDataName
        {
            get
            {
                if (_SMFMNPDN == null)
                {
                    // Bytes 106 to 113; the slice must be at least 114 bytes long.
                    if (data.Length >= 114)
                    {
                        if (data[106] != 0x00)
                        {
                            _SMFMNPDN = EbcdicNameDecoder.ToString(data, 106);
                            return _SMFMNPDN;
                        }
                    }
                }
                return _SMFMNPDN;
            }
        }
    }
}
