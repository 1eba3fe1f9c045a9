/*
 * Decodes the RMF CPU control section from the raw section bytes held in data. Each field is a
 * read-only property that reads its own fixed offset. Every getter checks the section length
 * first, so a short section yields null, zero, a zero TimeSpan or DateTime.MinValue rather than an
 * index error. Text fields are decoded once into the private string caches. Time fields are read
 * raw and then turned into ticks, a TimeSpan, seconds or a DateTime by derived properties that
 * call back into the raw ones. No getter writes to data, so the properties can be read in any
 * order.
 */
using SMF;
using static SMF.FieldConversion;
using System;
using System.Linq;
using System.ComponentModel;

namespace SMF
{
    public partial class SMF70CPUControlSection : SMFRMFSection
    {
        /// <summary>
        /// Caches for the decoded text fields below. Each stays null until its getter finds enough
        /// bytes and a nonzero first byte, so a field that is absent is checked again on every read
        /// instead of being cached as absent.
        /// </summary>
        private string _SMF70MDL;
        private string _SMF70HWM;
        private string _SMF70POM;
        private string _SMF70CSC;
        private string _SMF70MPC;
        private string _SMF70MTC;

        #region 70DJ - RMF CPU Control Section - Local system information
        #region fields
        /// <summary>
        /// Single bytes are returned as nullable so that a section too short to hold the byte reads
        /// as null rather than zero. Reading data[2] needs a length of at least 3.
        /// </summary>
        [Field(Offset = 2, Length = 1, Name = "SMF70VER", Description = "Version (2)", HogConvert = Manual)]
        public byte? SMF70VER
        {
            get
            {
                if (data.Length >= 3) return data[2];
                else return null;
            }
        }
        [Field(Offset = 3, Length = 1, Name = "SMF70BNP", Description = "Number of physical processors online when the SMF record was created", HogConvert = Manual)]
        public byte? SMF70BNP
        {
            get
            {
                if (data.Length >= 4) return data[3];
                else return null;
            }
        }
        /// <summary>
        /// Flag bits of the byte at offset 4 are read from the most significant bit downwards.
        /// Shifting right by 7 leaves only the top bit, so 0x80 and 0xC0 both give 1. Unlike the
        /// byte fields, flags return 0 when the byte is missing, so an absent flag and a clear flag
        /// look the same.
        /// </summary>
        [Field(Offset = 4, BitNum = 3, Length = 1, Name = "SMF70INB_diagnose_204_failure", Description = "", HogConvert = Manual)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF70INB_diagnose_204_failure
        {
            get
            {
                if (data.Length >= 5) return (byte)(data[4] >> 7);
                else return 0;
            }
        }

        /// <summary>
        /// Masking with 0x40 before shifting isolates the second bit from the top: for data[4] =
        /// 0xC0 this gives (0xC0 &amp; 0x40) &gt;&gt; 6 = 1, and for 0x80 it gives 0. The flags
        /// after it each move the mask and the shift down by one bit.
        /// </summary>
        [Field(Offset = 4, BitNum = 4, Length = 1, Name = "SMF70INB_num_phys_proc_changed", Description = "", HogConvert = Manual)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF70INB_num_phys_proc_changed
        {
            get
            {
                if (data.Length >= 5) return (byte)((data[4] & 0x40) >> 6);
                else return 0;
            }
        }

        [Field(Offset = 4, BitNum = 5, Length = 1, Name = "SMF70INB_disp_int_time_changed", Description = "", HogConvert = Manual)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF70INB_disp_int_time_changed
        {
            get
            {
                if (data.Length >= 5) return (byte)((data[4] & 0x20) >> 5);
                else return 0;
            }
        }

        [Field(Offset = 4, BitNum = 6, Length = 1, Name = "SMF70INB_physical_partition_present", Description = "", HogConvert = Manual)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF70INB_physical_partition_present
        {
            get
            {
                if (data.Length >= 5) return (byte)((data[4] & 0x10) >> 4);
                else return 0;
            }
        }

        [Field(Offset =4, BitNum=7, Length=1, Name="SMF70INB_diagnose_204_extended_data", Description = "", HogConvert = Manual)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF70INB_diagnose_204_extended_data
        {
            get
            {
                if (data.Length >= 5) return (byte)((data[4] & 0x08) >> 3);
                else return 0;
            }
        }

        [Field(Offset=4, BitNum=8, Length=1, Name="SMF70INB_simplified_VM_diagnose_204", Description = "", HogConvert = Manual)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF70INB_simplified_VM_diagnose_204
        {
            get
            {
                if (data.Length >= 5) return (byte)((data[4] & 0x04) >> 2);
                else return 0;
            }
        }

        /// <summary>
        /// The byte at offset 5 uses the same scheme as offset 4 and requires at least 6 bytes.
        /// Here the top bit is masked with 0x80 as well as shifted, which gives the same result as
        /// the shift alone.
        /// </summary>
        [Field(Offset=5, BitNum=3, Length=1,Name="SMF70STF_STSI_available", Description = "", HogConvert = Manual)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF70STF_STSI_available
        {
            get
            {
                if (data.Length >= 6) return (byte)((data[5] & 0x80) >> 7);
                else return 0;
            }
        }

        [Field(Offset=5, BitNum=4, Length=1,Name="SMF70STF_phys_CPU_adjust_factor_changed", Description = "", HogConvert = Manual)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF70STF_phys_CPU_adjust_factor_changed
        {
            get
            {
                if (data.Length >= 6) return (byte)((data[5] & 0x40) >> 6);
                else return 0;
            }
        }

        [Field(Offset=5, BitNum=5, Length=1,Name="SMF70STF_avail_service_units_changed", Description = "", HogConvert = Manual)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF70STF_avail_service_units_changed
        {
            get
            {
                if (data.Length >= 6) return (byte)((data[5] & 0x20) >> 5);
                else return 0;
            }
        }

        [Field(Offset=5, BitNum=6, Length=1,Name="SMF70STF_SMF70LAC_provided", Description = "", HogConvert = Manual)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF70STF_SMF70LAC_provided
        {
            get
            {
                if (data.Length >= 6) return (byte)((data[5] & 0x10) >> 4);
                else return 0;
            }
        }

        [Field(Offset=5, BitNum=7, Length=1,Name="SMF70STF_SMF70HWM_physical_model", Description = "", HogConvert = Manual)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF70STF_SMF70HWM_physical_model
        {
            get
            {
                if (data.Length >= 6) return (byte)((data[5] & 0x08) >> 3);
                else return 0;
            }
        }

        [Field(Offset=5, BitNum=8, Length=1,Name="SMF70STF_BLWLTRPCT_changed", Description="", HogConvert = Manual)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF70STF_BLWLTRPCT_changed
        {
            get
            {
                if (data.Length >= 6) return (byte)((data[5] & 0x04) >> 2);
                else return 0;
            }
        }

        [Field(Offset=5, BitNum=9, Length=1,Name="SMF70STF_BLWLINTHD_changed", Description = "", HogConvert = Manual)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF70STF_BLWLINTHD_changed
        {
            get
            {
                if (data.Length >= 6) return (byte)((data[5] & 0x02) >> 1);
                else return 0;
            }
        }

        /// <summary>
        /// The lowest bit needs no shift, and &gt;&gt; 0 keeps the pattern of the other flags. For
        /// data[5] = 0x03 this returns 1, and the flag just above it also returns 1.
        /// </summary>
        [Field(Offset=5, BitNum=16, Length=1, Name="SMF70STF_SMF70GAU_valid", Description = "", HogConvert = Manual)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF70STF_SMF70GAU_valid
        {
            get
            {
                if (data.Length >= 6) return (byte)((data[5] & 0x01) >> 0);
                else return 0;
            }
        }

        /// <summary>
        /// Each unit of SMF70GTS becomes 10,000 TimeSpan ticks. A tick is 100 nanoseconds, so one
        /// unit is one millisecond, and a raw value of 1500 gives 15,000,000 ticks. A null raw
        /// value stays null.
        /// </summary>
        public UInt64? SMF70GTS_Ticks 
        { 
            get
            { 
                UInt64? Ticks = null;
                if (SMF70GTS != null)
                {
                    Ticks = SMF70GTS * 10000U;
                }
                return(Ticks);
            }
        }
        /// <summary>
        /// Repeats the millisecond scaling of SMF70GTS_Ticks and wraps the result in a TimeSpan. It
        /// returns a zero TimeSpan when SMF70GTS is null, so callers who must tell absent from zero
        /// should use the Ticks or Seconds property.
        /// </summary>
        [ExcelFormat("[h]:mm:ss.000")]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [Field(Offset=6, Name="SMF70GTS_TimeSpan", Description = "Elapsed time since the start ot the RMF interval")]
        public TimeSpan SMF70GTS_TimeSpan 
        {
            get
            {
                TimeSpan t = new TimeSpan(0L);
                if (SMF70GTS != null)
                {
                    UInt64? Ticks = null;
                    if (SMF70GTS != null)
                    {
                        Ticks = SMF70GTS * 10000U;
                    }
                    TimeSpan t1 = new TimeSpan((long)Ticks);
                    t = t1;
                }
                return (t);
            }
        }
        /// <summary>
        /// Takes the TotalSeconds of SMF70GTS_TimeSpan, so 1500 raw units give 1.5. The outer null
        /// check restores null for a missing value that the TimeSpan property would report as zero.
        /// </summary>
        [Field(Offset=6, Name="SMF70GTS_Seconds", Description = "Elapsed time since the start of the RMF interval")]
        public double? SMF70GTS_Seconds
        {
            get
            {
                double? s = null;
                if (SMF70GTS != null)
                {
                    TimeSpan t = SMF70GTS_TimeSpan;
                    s = t.TotalSeconds;
                }
                return (s);
            }
        }

        /// <summary>
        /// Decoded only when all 16 bytes from offset 8 are present and the first of them is
        /// nonzero, so a zero-filled field reads as null. Once decoded, the string is kept in
        /// _SMF70MDL and later reads skip the checks.
        /// </summary>
        [Field(Offset = 8, Length = 16, Name = "SMF70MDL", Description = "Model number as defined in HWNAME")]
        public virtual string SMF70MDL
        {get { if (_SMF70MDL == null && data.Length >= 8+16 && data[8] != 0) _SMF70MDL = AlternateCachedTextValue.ToString(data, 8); return _SMF70MDL; }}

        /// <summary>
        /// Read as a signed 8-byte value, which needs the section to reach byte 47. The tick,
        /// TimeSpan and seconds properties below convert it through StckConverter.
        /// </summary>
        [Field(Offset=40, Length=8, Name="SMF70HOF", Description = "Elapsed time from the start of the LPAR till to the end of recording period", HogConvert=Manual)]
        public Int64? SMF70HOF
        {get {if (data.Length >= 40+8) return signed_doubleword.to_int64(data,40); else return null;}}

        /// <summary>
        /// The conversion from the raw value to TimeSpan ticks is left entirely to
        /// StckConverter.ToTimeSpanTicks. A null raw value yields null.
        /// </summary>
        public Int64? SMF70HOF_Ticks 
        {
            get
            {
                Int64? Ticks = null;
                if (SMF70HOF != null)
                {
                    Ticks = StckConverter.ToTimeSpanTicks((Int64)SMF70HOF);
                }
                return(Ticks);
            }
        }
        /// <summary>
        /// Rebuilds the ticks with the same StckConverter call instead of reading SMF70HOF_Ticks,
        /// so the two properties agree only while both use that converter. A missing value gives a
        /// zero TimeSpan.
        /// </summary>
        [ExcelFormat("[h]:mm:ss.000")]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [Field(Offset=40, Name="SMF70HOF_TimeSpan", Description = "Elapsed time from the start of the LPAR till to the end of the recording period" )]
        public TimeSpan SMF70HOF_TimeSpan 
        {
            get
            {
                TimeSpan t = new TimeSpan(0L);
                if (SMF70HOF != null)
                {
                    Int64? Ticks = null;
                    if (SMF70HOF != null)
                    {
                        Ticks = StckConverter.ToTimeSpanTicks((Int64)SMF70HOF);
                    }
                    TimeSpan t1 = new TimeSpan((long)Ticks);
                    t = t1;
                }
                return (t);
            }
        }
        /// <summary>
        /// Null when SMF70HOF is absent, otherwise the TotalSeconds of SMF70HOF_TimeSpan. This
        /// keeps an absent value distinct from a zero elapsed time.
        /// </summary>
        [Field(Offset=40, Name="SMF70HOF_Seconds", Description = "Elapsed time from the start of the LPAR till to the end of the recording period")]
        public double? SMF70HOF_Seconds
        {
            get
            {
                double? s = null;
                if (SMF70HOF != null)
                {
                    TimeSpan t = SMF70HOF_TimeSpan;
                    s = t.TotalSeconds;
                }
                return (s);
            }
        }

        /// <summary>
        /// Same decode-and-cache rule as SMF70MDL, applied to the 16 bytes at offset 48.
        /// </summary>
        [Field(Offset = 48, Length = 16, Name = "SMF70HWM", Description = "Hardware level from HWNAME")]
        public virtual string SMF70HWM
        {get { if (_SMF70HWM == null && data.Length >= 48+16 && data[48] != 0) _SMF70HWM = AlternateCachedTextValue.ToString(data, 48); return _SMF70HWM; }}

        /// <summary>
        /// Read as 8 bytes at offset 66 into an unsigned value. SMF70GJT_Ticks and SMF70GJT_Time
        /// turn it into a point in time through StckConverter.ToTimeTicks.
        /// </summary>
        [Field(Offset=66, Length=8, Name="SMF70GJT", Description = "Date, time, and year the IPL was performed: yyyy-mm-dd hh:mm:ss.nnn", HogConvert = Manual)]
        public UInt64? SMF70GJT
        {
            get
            {
                if (data.Length >= 66 + 8) return doubleword.to_int64(data, 66); 
                return null;
            }
        }
        public UInt64? SMF70GJT_Ticks 
        {
            get
            {
                UInt64? Ticks = null;
                if (SMF70GJT != null)
                {
                    Ticks = StckConverter.ToTimeTicks((UInt64)SMF70GJT);
                    
                }
                return(Ticks);
            }
        }
        /// <summary>
        /// Gives DateTime.MinValue when the field is missing, so that value, not null, marks an
        /// absent time. Otherwise the converted ticks go straight into the DateTime constructor,
        /// which counts ticks from the start of year 1.
        /// </summary>
        [ExcelFormat("yyyy-mm-dd hh:mm:ss.000")]
        [Field(Offset=66, Name="SMF70GJT_Time", Description = "Date, time, and year the IPL was performed")]
        public DateTime SMF70GJT_Time 
        {
            get
            {
                DateTime t = DateTime.MinValue;
                if (SMF70GJT != null)
                {
                    UInt64? Ticks = null;
                    if (SMF70GJT != null)
                    {
                        Ticks = StckConverter.ToTimeTicks((UInt64)SMF70GJT);
                    }
                    DateTime t1 = new DateTime((long)Ticks);
                    t = t1;
                }
                return (t);
            }
        }

        /// <summary>
        /// Four bytes at offset 74 decoded through StringWrapper instead of the decoder used by the
        /// 16-byte fields. A leading zero byte leaves the value null.
        /// </summary>
        [Field(Offset = 74, Length = 4, Name = "SMF70POM", Description = "Sequence number of the PR/SM partition in z/VM mode, or zero if not in z/VM mode")]
        public virtual string SMF70POM
        {get { if (_SMF70POM == null && data.Length >= 74+4 && data[74] != 0) _SMF70POM = StringWrapper.ToString(data, 74); return _SMF70POM; }}

        /// <summary>
        /// Same decode-and-cache rule as SMF70MDL, for the 16 bytes at offset 78.
        /// </summary>
        [Field(Offset = 78, Length = 16, Name = "SMF70CSC", Description = "Processor identification")]
        public virtual string SMF70CSC
        {get { if (_SMF70CSC == null && data.Length >= 78+16 && data[78] != 0) _SMF70CSC = AlternateCachedTextValue.ToString(data, 78); return _SMF70CSC; }}

        /// <summary>
        /// The length test 93 + 2 is 95, the smallest length that makes data[94] readable. The
        /// HiperDispatch flags then take the top four bits of that byte in order, from 0x80 down to
        /// 0x10.
        /// </summary>
        [Field(Offset=94, BitNum=4, Length=1,Name="SMF70HHF_HiperDispatch_supported", Description = "", HogConvert = Manual)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF70HHF_HiperDispatch_supported
        {
            get
            {
                if (data.Length >= 93+ 2) return (byte)((data[94] & 0x80) >> 7);
                else return 0;
            }
        }

        [Field(Offset=94, BitNum=5, Length=1,Name="SMF70HHF_HiperDispatch_active", Description = "", HogConvert = Manual)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF70HHF_HiperDispatch_active
        {
            get
            {
                if (data.Length >= 93+ 2) return (byte)((data[94] & 0x40) >> 6);
                else return 0;
            }
        }

        [Field(Offset=94, BitNum=6, Length=1,Name="SMF70HHF_HiperDispatch_mode_changed", Description="", HogConvert = Manual)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF70HHF_HiperDispatch_mode_changed
        {
            get
            {
                if (data.Length >= 93+ 2) return (byte)((data[94] & 0x20) >> 5);
                else return 0;
            }
        }

        [Field(Offset=94, BitNum=7, Length=1,Name="SMF70HHF_HisMT_Failure", Description = "", HogConvert = Manual)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF70HHF_HisMT_Failure
        {
            get
            {
                if (data.Length >= 93+ 2) return (byte)((data[94] & 0x10) >> 4);
                else return 0;
            }
        }

        /// <summary>
        /// Single byte at offset 95, null when the section ends before it.
        /// </summary>
        [Field(Offset=95, Length=1, Name="SMF70CR", Description = "Maximum number of processors that an image of this server can have configured", HogConvert = Manual)]
        public byte? SMF70CR
        {
            get
            {
                if (data.Length >= 95 + 1) return data[95];
                else return null;
            }
        }

        /// <summary>
        /// Same decode-and-cache rule, for the 16 bytes at offset 116. SMF70MTC below does the same
        /// at offset 132.
        /// </summary>
        [Field(Offset = 116, Length = 16, Name = "SMF70MPC", Description = "Machine type and model number of CPC on which the viewpoint partition is running")]
        public virtual string SMF70MPC
        {get { if (_SMF70MPC == null && data.Length >= 116+16 && data[116] != 0) _SMF70MPC = AlternateCachedTextValue.ToString(data, 116); return _SMF70MPC; }}

        [Field(Offset = 132, Length = 16, Name = "SMF70MTC", Description = "CPC capabilities: machine type and capacity indications of CPC on which the viewpoint partition is running")]
        public virtual string SMF70MTC
        {get { if (_SMF70MTC == null && data.Length >= 132+16 && data[132] != 0) _SMF70MTC = AlternateCachedTextValue.ToString(data, 132); return _SMF70MTC; }}

        /// <summary>
        /// Eight-byte values are read through doubleword.to_int64 into a nullable UInt64. Each is
        /// null only when the section is too short, so a zero that is present reads as 0, not null.
        /// The same pattern repeats at offsets 172, 180 and 196.
        /// </summary>
        [Field(Offset=164, Length=8, Name="SMF70ZER", Description = "Low-water mark of available service units. When there are no loopbacks, its value is always zero.", HogConvert=Manual)]
        public UInt64? SMF70ZER
        {
            get
            {
                if (data.Length >= 164 + 8) return doubleword.to_int64(data, 164); 
                return null;
            }
        }

        [Field(Offset=172, Length=8,Name="SMF70ZEE", Description = "Amount of available-share capacity exceeded by authorized z/OS guest DPs. When the loopbacks are eliminated, its value is always zero.", HogConvert=Manual)]
        public UInt64? SMF70ZEE
        {
            get
            {
                if (data.Length >= 172 + 8) return doubleword.to_int64(data, 172); 
                return null;
            }
        }

        [Field(Offset=180, Length=8,Name="SMF70ZEC", Description = "Amount of available-share capacity exceeded by authorized CF host DPs. When the loopbacks are eliminated, its value is always zero.", HogConvert=Manual)]
        public UInt64? SMF70ZEC
        {
            get
            {
                if (data.Length >= 180 + 8) return doubleword.to_int64(data, 180); 
                return null;
            }
        }

        [Field(Offset=196, Length=8, Name="SMF70ZEI", Description = "Amount of available-share capacity exceeded by authorized IOP host DPs. When the loopbacks are eliminated, its value is always zero.", HogConvert=Manual)]
        public UInt64? SMF70ZEI
        {
            get
            {
                if (data.Length >= 196 + 8) return doubleword.to_int64(data, 196); 
                return null;
            }
        }

        /// <summary>
        /// Raw single bytes returned as they are, with no further decoding. Null means the section
        /// ends before the byte.
        /// </summary>
        [Field(Offset=216, Length=1, Name="SMF70CAI", Description = "Conversion algorithm indicator")]
        public byte? SMF70CAI
        {get {if (data.Length >= 216 + 1) return data[216]; else return null;}}

        [Field(Offset=217, Length=1, Name="SMF70CCR", Description = "Capping compensation rule")]
        public byte? SMF70CCR
        {get {if (data.Length >= 217 + 1) return data[217]; else return null;}}

        #endregion fields
        #endregion 70DJ
    }
}
