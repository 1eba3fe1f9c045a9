/*
 * Decodes the RMF product section of a record from its raw byte array into typed properties:
 * EBCDIC names, single flag bits, raw bytes and times. The SMFRMFIST, SMFRMFINT and SMFRMFCYC
 * values are read as decimal digit groups and turned into ticks, and the TimeSpan, seconds and
 * DateTime views are each rebuilt from those ticks. Clock values at offsets 52, 60 and 80 are read
 * as doublewords and converted through StckConverter. Getters that index the array check its
 * length first and fall back to null, 0 or a default. Names and the combined start, end, rounded,
 * GMT and mid-interval times are computed on first read and cached.
 */
using SMFFunctionsX;
using System;
using System.ComponentModel;

namespace SMF
{
    public partial class SMFRMFProductSection : SMFSection
    {
        private int? _SMFRMFMFV;
        /// <summary>
        /// Eight-byte EBCDIC name at offset 2, decoded once and cached in _SMFRMFPRD; a zero first
        /// byte or a record under 10 bytes leaves it null, so decoding is attempted again on every
        /// read.
        /// </summary>
        [Field(2)]
        public virtual string SMFRMFPRD
        {
            get
            {
                if (_SMFRMFPRD == null && data.Length >= 10 && data[2] > 0)
                {
                    _SMFRMFPRD = EbcdicNameDecoder.ToString(data, 2);
                }
                return _SMFRMFPRD;
            }
        }
        /// <summary>
        /// Treats SMFRMFIST as decimal digits hhmmss. Example: 123456 gives hh = 12, mm = (123456 −
        /// 120000) / 100 = 34 and ss = 123456 − 123400 = 56, which is 45296 seconds times
        /// TicksPerSecond. The 60L factors keep the arithmetic in long.
        /// </summary>
        public long? SMFRMFIST_Ticks
        {
            get
            {
                if (SMFRMFIST != null)
                {
                    int hh = SMFRMFIST.Value / 10000;

                    int mm = (SMFRMFIST.Value - (hh * 10000)) / 100;

                    int ss = SMFRMFIST.Value - (((hh * 100) + mm) * 100);

                    long ist_Ticks = ((((hh * 60L) + mm) * 60L) + ss) * TimeSpan.TicksPerSecond;

                    return ist_Ticks;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Time of day as a TimeSpan; unlike SMFRMFIST_Seconds, a missing SMFRMFIST gives a zero
        /// span rather than null.
        /// </summary>
        [Field(10.2)]
        [TypeConverter(typeof(CustomTimeSpanConverterSeconds))]
        [ExcelFormat("hh:mm:ss")]
        public TimeSpan SMFRMFIST_TimeSpan
        {
            get
            {
                TimeSpan sIST = new TimeSpan(0);

                if (SMFRMFIST != null)
                {
                    sIST = new TimeSpan((long)SMFRMFIST_Ticks);
                }

                return sIST;
            }
        }
        /// <summary>
        /// The same ticks as seconds, null when SMFRMFIST has no value; 123456 gives 45296.0.
        /// </summary>
        [Field(10.1)]
        public double? SMFRMFIST_Seconds
        {
            get
            {
                if (SMFRMFIST != null)
                {
                    TimeSpan sIST = new TimeSpan(0);

                    if (SMFRMFIST != null)
                    {
                        sIST = new TimeSpan((long)SMFRMFIST_Ticks);
                    }
                    return sIST.TotalSeconds;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// SMFRMFDAT is passed to SMFDateTime.ToDateTime with a time of 0, so only the date is
        /// meaningful; the result is null when SMFRMFDAT has no value.
        /// </summary>
        [Field(14.1, Format = "d")]
        [ExcelFormat("yyyy-mm-dd")]
        public DateTime? SMFRMFDAT_Date
        {
            get
            {
                if (SMFRMFDAT != null)
                {
                    return SMFDateTime.ToDateTime((uint)SMFRMFDAT, 0);
                }
                else
                {
                    return null;
                }
            }
        }
        
        /// <summary>
        /// Treats SMFRMFINT as decimal digits mmmmssttt: minutes, seconds, thousandths. Example:
        /// 1503250 gives mmmm = 15, ss = 3250 / 1000 = 3 and ttt = 1503250 − 1503000 = 250, which
        /// is 903250 milliseconds of ticks. The minute count is not capped at 59.
        /// </summary>
        public long? SMFRMFINT_Ticks
        {
            get
            {
                if (SMFRMFINT != null)
                {
                    int mmmm = SMFRMFINT.Value / 100000;

                    int ss = (SMFRMFINT.Value - (mmmm * 100000)) / 1000;

                    int ttt = SMFRMFINT.Value - (((mmmm * 100) + ss) * 1000);

                    long int_ticks = ((((mmmm * 60L) + ss) * 1000L) + ttt) * TimeSpan.TicksPerMillisecond;

                    return int_ticks;
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Interval as a TimeSpan, zero when SMFRMFINT has no value; the [h] spreadsheet format
        /// keeps hours from wrapping at 24.
        /// </summary>
        [Field(18.2)]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat("[h]:mm:ss.000")]
        public TimeSpan SMFRMFINT_TimeSpan
        {
            get
            {
                TimeSpan sINT = new TimeSpan(0);

                if (SMFRMFINT != null)
                {
                    sINT = new TimeSpan((long)SMFRMFINT_Ticks);
                }

                return sINT;
            }
        }
        /// <summary>
        /// Interval in seconds including thousandths, so 1503250 gives 903.25; null when SMFRMFINT
        /// has no value.
        /// </summary>
        [Field(18.1)]
        public double? SMFRMFINT_Seconds
        {
            get
            {
                if (SMFRMFINT != null)
                {
                    TimeSpan sINT = new TimeSpan(0);

                    if (SMFRMFINT != null)
                    {
                        sINT = new TimeSpan((long)SMFRMFINT_Ticks);
                    }
                    return sINT.TotalSeconds;
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Bit 0x40 of byte 30 shifted down to 0 or 1; this flag and the next two report 0 for
        /// records shorter than 31 bytes.
        /// </summary>
        [Field(29.75390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMFRMFFLA_Samples_Skipped
        {
            get
            {
                if (data.Length >= 31)
                {
                    return (byte)((Convert.ToByte(data[30] & 0x40)) >> 6);
                }
                else
                { return 0; }
            }
        }
        /// <summary>
        /// Bit 0x20 of byte 30, shifted right by 5.
        /// </summary>
        [Field(29.87890625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMFRMFFLA_RMF_Mon_III
        {
            get
            {
                if (data.Length >= 31)
                {
                    return (byte)((Convert.ToByte(data[30] & 0x20)) >> 5);
                }
                else
                { return 0; }
            }
        }

        /// <summary>
        /// Bit 0x10 of byte 30, shifted right by 4.
        /// </summary>
        [Field(29.94140625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMFRMFFLA_Sync_SMF
        {
            get
            {
                if (data.Length >= 31)
                {
                    return (byte)((Convert.ToByte(data[30] & 0x10)) >> 4);
                }
                else
                { return 0; }
            }
        }

        /// <summary>
        /// Decodes SMFRMFCYC with the same mmmmssttt layout as SMFRMFINT_Ticks. Example: 1000 gives
        /// 0 minutes, 1 second and 0 thousandths; 250 gives 250 milliseconds.
        /// </summary>
        public long? SMFRMFCYC_Ticks
        {
            get
            {
                if (SMFRMFCYC != null)
                {
                    int mmmm = SMFRMFCYC.Value / 100000;

                    int ss = (SMFRMFCYC.Value - (mmmm * 100000)) / 1000;

                    int ttt = SMFRMFCYC.Value - (((mmmm * 100) + ss) * 1000);

                    long cyc_Ticks = ((((mmmm * 60L) + ss) * 1000L) + ttt) * TimeSpan.TicksPerMillisecond;

                    return cyc_Ticks;
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Zero span when SMFRMFCYC has no value.
        /// </summary>
        [Field(36.2)]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat("[h]:mm:ss.000")]
        public TimeSpan SMFRMFCYC_TimeSpan
        {
            get
            {
                TimeSpan sCYC = new TimeSpan(0);

                if (SMFRMFCYC != null)
                {
                    sCYC = new TimeSpan((long)SMFRMFCYC_Ticks);
                }

                return sCYC;
            }
        }
        /// <summary>
        /// Seconds including thousandths, so 250 gives 0.25; null when SMFRMFCYC has no value.
        /// </summary>
        [Field(36.1)]
        public double? SMFRMFCYC_Seconds
        {
            get
            {
                if (SMFRMFCYC != null)
                {
                    TimeSpan sCYC = new TimeSpan(0);

                    if (SMFRMFCYC != null)
                    {
                        sCYC = new TimeSpan((long)SMFRMFCYC_Ticks);
                    }
                    return sCYC.TotalSeconds;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Eight-byte EBCDIC name at offset 40, cached in _SMFRMFMVS under the same rules as
        /// SMFRMFPRD; it needs at least 48 bytes.
        /// </summary>
        [Field(40)]
        public virtual string SMFRMFMVS
        {
            get
            {
                if (_SMFRMFMVS == null && data.Length >= 48 && data[40] > 0)
                {
                    _SMFRMFMVS = EbcdicNameDecoder.ToString(data, 40);
                }
                return _SMFRMFMVS;
            }
        }
        /// <summary>
        /// Raw byte 48, or null for a record shorter than 49 bytes.
        /// </summary>
        [Field(48)]
        public byte? SMFRMFIML
        {
            get
            {
                if (data.Length >= 49)
                {
                    return data[48];
                }
                else { return null; }
            }
        }
        /// <summary>
        /// The flags of byte 49 run from the top bit, read by shifting right 7, down to mask 0x02.
        /// Each is 0 or 1, and each reports 0 for a record shorter than 50 bytes.
        /// </summary>
        [Field(48.50390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMFRMFPRF_Expanded_Storage
        {
            get
            {
                if (data.Length >= 50)
                {
                    return (byte)(Convert.ToByte(data[49]) >> 7);
                }
                else
                { return 0; }
            }
        }

        [Field(48.75390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMFRMFPRF_ESCA
        {
            get
            {
                if (data.Length >= 50)
                {
                    return (byte)((Convert.ToByte(data[49] & 0x40)) >> 6);
                }
                else
                { return 0; }
            }
        }

        [Field(48.87890625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMFRMFPRF_ESCON_Director
        {
            get
            {
                if (data.Length >= 50)
                {
                    return (byte)((Convert.ToByte(data[49] & 0x20)) >> 5);
                }
                else
                { return 0; }
            }
        }

        [Field(48.94140625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMFRMFPRF_zArch
        {
            get
            {
                if (data.Length >= 50)
                {
                    return (byte)((Convert.ToByte(data[49] & 0x10)) >> 4);
                }
                else
                { return 0; }
            }
        }

        [Field(48.97265625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMFRMFPRF_zAAP_Installed
        {
            get
            {
                if (data.Length >= 50)
                {
                    return (byte)((Convert.ToByte(data[49] & 0x08)) >> 3);
                }
                else
                { return 0; }
            }
        }

        [Field(48.98828125)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMFRMFPRF_zIIP_Installed
        {
            get
            {
                if (data.Length >= 50)
                {
                    return (byte)((Convert.ToByte(data[49] & 0x04)) >> 2);
                }
                else
                { return 0; }
            }
        }
        [Field(48.99609375)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMFRMFPRF_Enh_DAT_Available
        {
            get
            {
                if (data.Length >= 50)
                {
                    return (byte)((Convert.ToByte(data[49] & 0x02)) >> 1);
                }
                else
                { return 0; }
            }
        }
        
        /// <summary>
        /// Single raw bytes at offsets 50 and 51, null when the record does not reach them.
        /// </summary>
        [Field(50)]
        public byte? SMFRMFPTN
        {
            get { if (data.Length >= 51) { return data[50]; } else { return null; } }
        }
        [Field(51)]
        public byte? SMFRMFSRL
        {
            get { if (data.Length >= 52) { return data[51]; } else { return null; } }
        }
        /// <summary>
        /// Eight bytes at offset 52 read by doubleword.to_int64 as an unsigned value, null for a
        /// record shorter than 60 bytes.
        /// </summary>
        [Field(52)]
        public ulong? SMFRMFIET
        {
            get { if (data.Length >= (52 + 8)) { return doubleword.to_int64(data, 52); } else { return null; } }
        }

        /// <summary>
        /// Converts the same eight bytes with StckConverter.ToTimeTicks, reading the array again
        /// instead of going through SMFRMFIET.
        /// </summary>
        public ulong? SMFRMFIET_Ticks
        {
            get
            {
                ulong? stck = data.Length >= (52 + 8) ? doubleword.to_int64(data, 52) : null as ulong?;

                if (stck != null)
                {
                    ulong? time_ticks = StckConverter.ToTimeTicks(stck.Value);

                    return time_ticks;
                }
                else
                { return null; }
            }
        }

        /// <summary>
        /// Uses the ticks from SMFRMFIET_Ticks as DateTime ticks; DateTime.MinValue stands for a
        /// record too short to hold the field.
        /// </summary>
        [Field(52.1)]
        [ExcelFormat("yyyy-mm-dd hh:mm:ss.000")]
        public DateTime SMFRMFIET_Time
        {
            get
            {
                DateTime IET_Converted = DateTime.MinValue;
                ulong? stck = data.Length >= (52 + 8) ? doubleword.to_int64(data, 52) : null as ulong?;

                if (stck != null)
                {
                    ulong? stck_ticks = SMFRMFIET_Ticks;
                    IET_Converted = new DateTime((long)stck_ticks);
                }

                return IET_Converted;
            }
        }

        /// <summary>
        /// Signed eight-byte value at offset 60, read with signed_doubleword so that negative
        /// values keep their sign.
        /// </summary>
        [Field(60)]
        public long? SMFRMFLGO
        {
            get { if (data.Length >= (60 + 8)) { return signed_doubleword.to_int64(data, 60); } else { return null; } }
        }
        /// <summary>
        /// Converted with StckConverter.ToTimeSpanTicks, and the result is used as TimeSpan ticks,
        /// whereas the values at offsets 52 and 80 become DateTime ticks.
        /// </summary>
        public long? SMFRMFLGO_Ticks
        {
            get
            {
                long? stck = data.Length >= (60 + 8) ? signed_doubleword.to_int64(data, 60) : null as long?;

                if (stck != null)
                {
                    long? lgo_ticks = StckConverter.ToTimeSpanTicks(stck.Value);

                    return lgo_ticks;
                }
                else
                { return null; }
            }
        }

        /// <summary>
        /// Zero span for a record shorter than 68 bytes; SMFRMFLGO_Seconds takes its TotalSeconds
        /// from here.
        /// </summary>
        [Field(60.2)]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat("[h]:mm:ss.000")]
        public TimeSpan SMFRMFLGO_TimeSpan
        {
            get
            {
                TimeSpan sLGO_Converted = new TimeSpan(0);
                long? stck = data.Length >= (60 + 8) ? signed_doubleword.to_int64(data, 60) : null as long?;

                if (stck != null)
                {
                    long? stck_ticks = SMFRMFLGO_Ticks;
                    sLGO_Converted = new TimeSpan((long)stck_ticks);
                }

                return sLGO_Converted;
            }
        }
        [Field(60.1)]
        public double? SMFRMFLGO_Seconds
        {
            get
            {
                long? stck = data.Length >= (60 + 8) ? signed_doubleword.to_int64(data, 60) : null as long?;

                if (stck != null)
                {
                    TimeSpan sLGO_Converted = SMFRMFLGO_TimeSpan;
                    return sLGO_Converted.TotalSeconds;
                }
                else
                { return null; }
            }
        }

        /// <summary>
        /// The same unsigned eight-byte read as SMFRMFIET, at offset 80; null below 88 bytes.
        /// </summary>
        [Field(80)]
        public ulong? SMFRMFGIE
        {
            get { if (data.Length >= (80 + 8)) { return doubleword.to_int64(data, 80); } else { return null; } }
        }
        public ulong? SMFRMFGIE_Ticks
        {
            get
            {
                ulong? stck = data.Length >= (80 + 8) ? doubleword.to_int64(data, 80) : null as ulong?;

                if (stck != null)
                {
                    ulong? gie_ticks = StckConverter.ToTimeTicks(stck.Value);

                    return gie_ticks;
                }
                else
                { return null; }
            }
        }

        /// <summary>
        /// DateTime.MinValue when the record is shorter than 88 bytes; otherwise built the same way
        /// as SMFRMFIET_Time.
        /// </summary>
        [Field(80.1)]
        [ExcelFormat("yyyy-mm-dd hh:mm:ss.000")]
        public DateTime SMFRMFGIE_Time
        {
            get
            {
                DateTime GIE_Converted = DateTime.MinValue;
                ulong? stck = data.Length >= (80 + 8) ? doubleword.to_int64(data, 80) : null as ulong?;

                if (stck != null)
                {
                    ulong? stck_ticks = SMFRMFGIE_Ticks;
                    GIE_Converted = new DateTime((long)stck_ticks);
                }

                return GIE_Converted;
            }
        }

        /// <summary>
        /// Eight-byte EBCDIC names at offsets 88 and 96, cached like SMFRMFPRD; SMFRMFSNM is the
        /// name that SMFRMFHeader.SystemID combines with SMFXSID.
        /// </summary>
        [Field(88)]
        public virtual string SMFRMFXNM
        {
            get
            {
                if (_SMFRMFXNM == null && data.Length >= (88 + 8) && data[88] > 0)
                {
                     _SMFRMFXNM = EbcdicNameDecoder.ToString(data, 88);
                }
                return _SMFRMFXNM;
            }
        }
        [Field(96)]
        public virtual string SMFRMFSNM
        {
            get
            {
                if (_SMFRMFSNM == null && data.Length >= (96 + 8) && data[96] > 0)
                {
                    _SMFRMFSNM = EbcdicNameDecoder.ToString(data, 96);
                }
                return _SMFRMFSNM;
            }
        }

        /// <summary>
        /// Cached decoded names; null means not decoded yet, or the field's first byte was zero.
        /// </summary>
        private string _SMFRMFPRD;
        private string _SMFRMFMVS;
        private int? _SMFRMFIST;
        private int? _SMFRMFDAT;
        private int? _SMFRMFINT;
        private int? _SMFRMFCYC;
        private string _SMFRMFXNM;
        private string _SMFRMFSNM;

        /// <summary>
        /// Cached combined times; DateTime.MinValue means not computed, so a result equal to
        /// MinValue is computed again on every read.
        /// </summary>
        DateTime _RMFStartDateTime;
        DateTime _RoundedStartDateTime;
        DateTime _EndDateTime;
        DateTime _GMTDateTime;
        DateTime _RMFMidInterval;

        /// <summary>
        /// Date from SMFRMFDAT plus the time of day from SMFRMFIST, or midnight of that date when
        /// SMFRMFIST is missing. SMFRMFDAT must hold a value, because casting a null int? to uint
        /// throws InvalidOperationException. Example: an SMFRMFIST of 123456 adds 12:34:56.
        /// </summary>
        public DateTime RMFStartDateTime
        {
            get
            {
                if (_RMFStartDateTime == DateTime.MinValue)
                {
                    _RMFStartDateTime = SMFDateTime.ToDateTime((uint)SMFRMFDAT, 0);
                    TimeSpan DatTimeSpan = new TimeSpan(0);
                    if (SMFRMFIST != null)
                    {
                        DatTimeSpan = new TimeSpan((long)SMFRMFIST_Ticks);
                    }
                    
                    _RMFStartDateTime = _RMFStartDateTime.Add(DatTimeSpan);
                }
                return _RMFStartDateTime;
            }
        }

        /// <summary>
        /// Rounds the start to the nearest minute by adding 30 seconds and then dropping seconds
        /// and fractions. Example: 10:14:45 becomes 10:15:15 and then 10:15:00, while 10:14:20
        /// becomes 10:14:50 and then 10:14:00.
        /// </summary>
        public DateTime RoundedStartDateTime
        {
            get
            {
                if (_RoundedStartDateTime == DateTime.MinValue)
                {
                    _RoundedStartDateTime = RMFStartDateTime.AddSeconds(30);
                    _RoundedStartDateTime = new DateTime(_RoundedStartDateTime.Year, _RoundedStartDateTime.Month, _RoundedStartDateTime.Day,
                                                            _RoundedStartDateTime.Hour, _RoundedStartDateTime.Minute, 0);
                }
                return _RoundedStartDateTime;
            }
        }

        /// <summary>
        /// Start plus the SMFRMFINT interval, and equal to the start when there is no interval.
        /// Example: a start of 10:00:00 with SMFRMFINT 1500000 (15 minutes) gives 10:15:00.
        /// </summary>
        public DateTime RMFEndDateTime
        {
            get
            {
                if (_EndDateTime == DateTime.MinValue)
                {
                    TimeSpan intervalTimeSpan = new TimeSpan(0);
                    if (SMFRMFINT != null)
                    {
                        intervalTimeSpan = new TimeSpan((long)SMFRMFINT_Ticks);
                    }
                    TimeSpan SMF30INT_TimeSpan = intervalTimeSpan;

                    _EndDateTime = RMFStartDateTime.AddTicks(SMF30INT_TimeSpan.Ticks);
                }
                return _EndDateTime;
            }
        }

        /// <summary>
        /// Start minus the SMFRMFLGO span; an SMFRMFLGO of one hour turns a 10:00 start into 09:00.
        /// </summary>
        public DateTime RMFGMTDateTime
        {
            get
            {
                if (_GMTDateTime == DateTime.MinValue)
                {
                    // Needs SMFRMFLGO to be present, because the cast requires a value. A negative
                    // offset moves the time later.
                    _GMTDateTime = RMFStartDateTime.AddTicks(-(long)SMFRMFLGO_Ticks);
                }
                return _GMTDateTime;
            }
        }

        /// <summary>
        /// Start plus half the interval, halving the ticks with integer division. Example: a start
        /// of 10:00:00 with a 15-minute interval gives 10:07:30.
        /// </summary>
        public DateTime RMFMidInterval
        {
            get
            {
                if (_RMFMidInterval == DateTime.MinValue)
                {
                    TimeSpan intervalTimeSpan = new TimeSpan(0);
                    if (SMFRMFINT != null)
                    {
                        intervalTimeSpan = new TimeSpan((long)SMFRMFINT_Ticks);
                    }
                    TimeSpan SMF30INT_TimeSpan = intervalTimeSpan;

                    _RMFMidInterval = RMFStartDateTime.AddTicks(SMF30INT_TimeSpan.Ticks / 2);
                }

                return _RMFMidInterval;
            }
        }
    }
}
