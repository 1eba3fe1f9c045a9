/*
 * Reads the fixed header of an SMF 113 subtype 2 record. It covers two unsigned 8-byte store-clock
 * values at offsets 0 and 8, a processor count and class byte, and a flag byte at offset 18. It
 * also holds three machine identification strings from offset 44 on. Each clock value is offered
 * raw, as DateTime ticks and as a DateTime, with each view built from the previous one. The string
 * fields decode once into private caches.
 */
using System;
using System.ComponentModel;

namespace SMF
{
    public partial class SMF11302Header : SMFSection
    {
        private string _SMF113_2_MachType = null;
        private string _SMF113_2_MachModel = null;
        private string _SMF113_2_SeqCode = null;


        /// <summary>
        /// CTS: Counts as of STCK clock (store clock) time
        /// </summary>
        [Field(Offset = 0)]
        public UInt64? CpuTimeStamp
        {
            get
            {
                if (data.Length >= 8)
                {
                    // Read unsigned, so the whole 64-bit range is kept.
                    return doubleword.to_int64(data, 0);

                }
                return new UInt64?();
            }
        }

        /// <summary>
        /// CTS_Ticks: Counts as of STCK clock (store clock) time in C# System.DateTime ticks.
        /// </summary>
        public ulong? SMF113_2_CTS_Ticks
        {
            get
            {
                ulong? ticks = null;
                if (data.Length >= 8)
                {
                    ulong timevalue = doubleword.to_int64(data, 0);
                    // ToTimeTicks gives DateTime ticks, unlike the TimeSpan conversion used for
                    // durations elsewhere.
                    ticks = StckConverter.ToTimeTicks(timevalue);
                }
                return ticks;
            }
        }


        /// <summary>
        /// CTS: Counts as of STCK clock (store clock) time
        /// </summary>
        [ExcelFormat("yyyy-mm-dd hh:mm:ss.000")]
        [Field(0.1)]
        public DateTime SMF113_2_CTS_Time
        {
            get
            {
                // A slice shorter than 8 bytes yields DateTime.MinValue.
                DateTime time = DateTime.MinValue;
                if (data.Length >= 8)
                {
                    ulong? ticks = SMF113_2_CTS_Ticks;
                    // ticks has a value because SMF113_2_CTS_Ticks checks the same 8-byte length;
                    // the ulong is cast to long for the DateTime constructor.
                    time = new DateTime((long)ticks);
                }
                return time;
            }
        }

        /// <summary>
        /// CTM: Counts as of STCK clock (store clock) time
        /// </summary>
        [Field(Offset = 8)]
        public UInt64? CpuTimeMeasure
        {
            get
            {
                // Second clock value, bytes 8 to 15, needing a 16-byte slice.
                if (data.Length >= 16)
                {
                    return doubleword.to_int64(data, 8);

                }
                return new UInt64?();
            }
        }

        /// <summary>
        /// CTM_Ticks: Counts as of STCK clock (store clock) time in C# System.DateTime ticks.
        /// </summary>
        public ulong? SMF113_2_CTM_Ticks
        {
            get
            {
                ulong? ticks = null;
                if (data.Length >= 16)
                {
                    ulong timevalue = doubleword.to_int64(data, 8);
                    // Same conversion as SMF113_2_CTS_Ticks, applied to offset 8.
                    ticks = StckConverter.ToTimeTicks(timevalue);
                }
                return ticks;
            }
        }


        /// <summary>
        /// CTM: Counts as of STCK clock (store clock) time
        /// </summary>
        [ExcelFormat("yyyy-mm-dd hh:mm:ss.000")]
        [Field(8.1)]
        public DateTime SMF113_2_CTM_Time
        {
            get
            {
                DateTime time = DateTime.MinValue;
                if (data.Length >= 16)
                {
                    ulong? ticks = SMF113_2_CTM_Ticks;
                    time = new DateTime((long)ticks);
                }
                return time;
            }
        }

        /// <summary>
        /// CPUN:  Number of online Logical processors
        /// </summary>
        [Field(Offset = 16)]
        public byte? SMF113_2_CPUN
        {
            get
            {
                // Single byte at offset 16; null on a slice of 16 bytes or fewer.
                if (data.Length >= 17)
                {
                    return data[16];
                }
                return new byte?();
            }
        }


        /// <summary>
        /// Processor class byte
        /// </summary>
        [Field(Offset = 17)]
        public byte? SMF113_2_CpuProcClass
        {
            get
            {
                if (data.Length >= 18)
                {
                    return data[17];
                }
                return new byte?();
            }
        }

        /// <summary>
        /// CF_FirstBlock
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(17.50390625)]
        public byte SMF113_2_CF_First
        {
            get
            {
                // Flag byte 18 holds one bit per flag from the high end: bit 7 first, 6
                // intermediate, 5 final, 4 non-standard, 3 lost data. Shifting right by 7 leaves
                // only the top bit, so no mask is needed here.
                if (data.Length >= 19)
                {
                    byte val = (byte)(data[18] >> 7);
                    return val;
                }
                // A short slice reports the flag as 0, the same as a cleared bit.
                return 0;
            }
        }

        /// <summary>
        /// CF_IntermediateBlock
        /// </summary>
        [Field(17.75390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF113_2_CF_Intermediate
        {
            get
            {
                if (data.Length >= 19)
                {
                    // The mask and shift isolate bit 6. For data[18] = 0xA0 this gives 0, while
                    // SMF113_2_CF_First and SMF113_2_CF_Final give 1.
                    byte val = (byte)((byte)(data[18] & 0x40) >> 6);
                    return val;
                }
                return 0;
            }
        }

        /// <summary>
        /// CF_FinalBlock
        /// </summary>
        [Field(17.87890625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF113_2_CF_Final
        {
            get
            {
                if (data.Length >= 19)
                {
                    byte val = (byte)((byte)(data[18] & 0x20) >> 5);
                    return val;
                }
                return 0;
            }
        }

        /// <summary>
        /// CF_NonStandardMachine
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(17.94140625)]
        public byte SMF113_2_CF_NonStandard
        {
            get
            {
                if (data.Length >= 19)
                {
                    // Bit 4 of the same flag byte.
                    byte val = (byte)((byte)(data[18] & 0x10) >> 4);
                    return val;
                }
                return 0;
            }
        }

        /// <summary>
        /// CF_AccountingDataLost
        /// </summary>
        [Field(17.97265625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF113_2_CF_LostData
        {
            get
            {
                if (data.Length >= 19)
                {
                    // Bit 3 of the same flag byte.
                    byte val = (byte)((byte)(data[18] & 0x08) >> 3);
                    return val;
                }
                return 0;
            }
        }

        /// <summary>
        /// CPUN_MachType 
        /// </summary>
        [Field(Offset = 44)]
        public virtual string SMF113_2_MachType
        {
            get
            {
                if (_SMF113_2_MachType == null)
                {
                    // Machine type occupies 4 bytes, 44 to 47, and is decoded with StringWrapper
                    // rather than the converter used for model and sequence code.
                    if (data.Length >= 48)
                    {
                        if (data[44] != 0x00)
                        {
                            _SMF113_2_MachType = StringWrapper.ToString(data, 44);
                            return _SMF113_2_MachType;
                        }
                    }
                }
                return _SMF113_2_MachType;
            }
        }

        /// <summary>
        /// CPUN_MachModel 
        /// </summary>
        [Field(Offset = 48)]
        public virtual string SMF113_2_MachModel
        {
            get
            {
                if (_SMF113_2_MachModel == null)
                {
                    // The model needs 16 bytes from offset 48, so the slice must be 64 bytes long.
                    if (data.Length >= 64)
                    {
                        if (data[48] != 0x00)
                        {
                            _SMF113_2_MachModel = AlternateCachedTextValue.ToString(data, 48);
                            return _SMF113_2_MachModel;
                        }
                    }
                }
                return _SMF113_2_MachModel;
            }
        }

        /// <summary>
        /// CPUN_SeqCode 
        /// </summary>
        [Field(Offset = 68)]
        public virtual string SMF113_2_SeqCode
        {
            get
            {
                if (_SMF113_2_SeqCode == null)
                {
                    // Sequence code spans bytes 68 to 83.
                    if (data.Length >= 84)
                    {
                        if (data[68] != 0x00)
                        {
                            _SMF113_2_SeqCode = AlternateCachedTextValue.ToString(data, 68);
                            return _SMF113_2_SeqCode;
                        }
                    }
                }
                return _SMF113_2_SeqCode;
            }
        }


        /// <summary>
        /// CPSP value; 5000 is used when the recorded value is zero
        /// </summary>
        public UInt32? CpuSamplePeriod
        {
            get
            {
                // _SMF113_2_CPSP is a member of this partial class; a null value is passed through
                // unchanged.
                UInt32? _speed = _SMF113_2_CPSP;

                // For an unsigned value, `<= 0` matches exactly 0; nonzero values return
                // unchanged.
                if (_speed != null && _speed <= 0)
                {
                    return 5000;
                }
                return _speed;
            }
        }

        public SMF.ProcessorType ProcType
        {
            get
            {
                byte? procType = null;
                // Same byte as SMF113_2_CpuProcClass, cast to the ProcessorType enumeration.
                if (data.Length >= 18) procType = data[17];
                return (SMF.ProcessorType)procType;
            }
        }
    }
}
