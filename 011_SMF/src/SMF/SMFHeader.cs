/*
 * Decodes the common record header from the section's raw bytes: flag bits of byte 4, time and
 * date values turned into TimeSpan and DateTime, and text identifiers at offsets 14 and 18.
 * Strings, the system identifier and both DateTime results are computed on first read and cached
 * in fields. The flag properties use CustomBitConverter and the time uses
 * CustomTimeSpanConverterHundredths, so both render in short form when displayed. SanityCheckOK
 * tests whether the date and time fall in plausible ranges.
 */
using System;
using System.ComponentModel;
using com.lornelor.smf;

namespace SMF
{
    public partial class SMFHeader : SMFSection
    {
        Nullable<Int32> _SMFXDTE;
        string _SMFXSID;
        string _SMFXSSI;
        SystemId _SystemID;
        DateTime _DateTime;
        DateTime _Date;
        public static int maxTimeOfDay = 9000000;

        [TypeConverter(typeof(CustomBitConverter))]
        [Field(3.75390625)]
        public byte SMFXFLG_Subtypes { get { 
            // Each flag property masks one bit of byte 4 and shifts it down to 0 or 1; a buffer
            // shorter than 5 bytes reads as 0. This one reads bit 0x40, the same bit that gates
            // SMFXSSI.
            byte[] b = data; if (b.Length >= 5) { return (byte)((byte)(b[4] & 0x40) >> 6);  } else { return 0;} 
        } }


        [TypeConverter(typeof(CustomBitConverter))]
        [Field(3.87890625)]
        public byte SMFXFLG_Ext_Header { get {
            // Reads bit 0x20, which extendedHeader also requires.
            byte[] b = data; if (b.Length >= 5) { return (byte)((byte)(b[4] & 0x20) >> 5); } else { return 0; }
        } }


        [TypeConverter(typeof(CustomBitConverter))]
        [Field(3.94140625)]
        public byte SMFXFLG_MVSSP_V4 { get {
            byte[] b = data; if (b.Length >= 5) { return (byte)((byte)(b[4] & 0x10) >> 4); } else { return 0; }
        } }


        [TypeConverter(typeof(CustomBitConverter))]
        [Field(3.97265625)]
        public byte SMFXFLG_MVSSP_V3 { get { 
            byte[] b = data; if (b.Length >= 5) { return (byte)((byte)(b[4] &  0x8) >> 3); } else { return 0; }
        } }


        [TypeConverter(typeof(CustomBitConverter))]
        [Field(3.98828125)]
        public byte SMFXFLG_MVSSP_V2 { get {
            byte[] b = data; if (b.Length >= 5) { return (byte)((byte)(b[4] &  0x4) >> 2);  } else { return 0; }
        } }


        [TypeConverter(typeof(CustomBitConverter))]
        [Field(3.99609375)]
        public byte SMFXFLG_VS2 { get { 
            byte[] b = data; if (b.Length >= 5) { return (byte)((byte)(b[4] &  0x2) >> 1);  } else { return 0; } 
        } }

        /// <summary>
        /// SMFXTME counts hundredths of a second, each worth 100000 ticks, so 360000 becomes
        /// 36,000,000,000 ticks, which is one hour.
        /// </summary>
        public Nullable<UInt64> SMFXTME_Ticks { get { return SMFXTME == null ? (Nullable<UInt64>)null : (UInt64)(SMFXTME * 100000); } }

        /// <summary>
        /// A null time gives a zero TimeSpan here rather than null, unlike the Ticks and Seconds
        /// properties.
        /// </summary>
        [ExcelFormat("[h]:mm:ss.00")]
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        [Field(6.2)]
        public TimeSpan SMFXTME_TimeSpan { get { return SMFXTME == null ? new TimeSpan(0) : new TimeSpan((long)SMFXTME_Ticks.Value); } }


        [Field(6.1)]
        public Nullable<double> SMFXTME_Seconds { get { return SMFXTME == null ? (Nullable<Double>)null : SMFXTME_TimeSpan.TotalSeconds; } }

        [ExcelFormat("yyyy-mm-dd")]
        [Field(10.1, Format = "d")]
        public Nullable<DateTime> SMFXDTE_Date { get { return SMFXDTE == null ? (Nullable<DateTime>)null : SMFDateTime.ToDateTime((UInt32)SMFXDTE, 0); } }

        [Field(Offset = 14)]
        public virtual string SMFXSID 
        { 
            get
            {
                byte[] b = data;
                // Decoded once, when the 4 bytes at offset 14 are present and the first is
                // nonzero; a null result is tried again on later reads.
                if (_SMFXSID == null && b.Length >= 18 && b[14] != 0x00)
                    _SMFXSID = StringWrapper.ToString(b, 14);
                return _SMFXSID;
            }
        }


        [Field(Offset = 18)]
        public virtual string SMFXSSI
        {
            get
            {
                byte[] b = data;
                // The subsystem id is read only when bit 0x40 of byte 4 is set, and only from a
                // buffer long enough to hold 4 bytes at offset 18.
                if (b.Length >= 5 && ((byte)(b[4] & 0x40) != 0) && _SMFXSSI == null)
                {
                    b = data;
                    if (b.Length >= 22 && b[18] != 0x00)
                        _SMFXSSI = StringWrapper.ToString(b, 18);
                }
                return _SMFXSSI;
            }
        }

        [ExcelFormat(typeof(SystemId), "SystemID")]
        [Field(typeof(SystemId), "SystemID")]
        public virtual SystemId SystemID
        {
            get
            {
                byte[] b = data;
                // Built from the same bytes as SMFXSID but cached in a separate field.
                if (_SystemID == null && b.Length >= 18 && b[14] != 0x00)
                    _SystemID = SystemId.from(StringWrapper.ToString(b, 14));
                return _SystemID;
            }
        }

        public Nullable<UInt16> RecordLength
        {
            get
            {
                return (UInt16?)(SMFXLEN);                
            }
        }
        public Int32 RecordType
        {
            get
            {
                return (Int32)(SMFXRTY);
            }
        }

        public bool extendedHeader
        {
            get
            {
                byte[] b = data;
                // Returns true only when flag bit 0x20 is set and byte 5 holds 126.
                if (((byte)(b[4] & 0x20) != 0) && b[5] == 126)
                {
                    return true;
                }
                return false;
            }
        }

        public string SubSystemID
        {
            get
            {
                return this.SMFXSSI;
            }
        }

        public Nullable<UInt16> SubType
        {
            get
            {
                return (UInt16?)(SMFXSTY);
            }
        }

        [ExcelFormat("yyyy-mm-dd hh:mm:ss.00")]
        public DateTime DateTime
        {
            get
            {
                // DateTime.MinValue marks the value as not yet computed, so a result equal to
                // MinValue, as from date 0 and time 0, is recomputed on every read.
                if (_DateTime == DateTime.MinValue)
                    _DateTime = SMFDateTime.ToDateTime((uint)SMFXDTE, (uint)SMFXTME);
                return _DateTime;
            }
        }

        [ExcelFormat("yyyy-mm-dd")]
        public DateTime Date
        {
            get
            {
                if (_Date == DateTime.MinValue)
                    _Date = SMFDateTime.ToDateTime((uint)SMFXDTE, 0);
                return _Date;
            }
        }

        public bool SanityCheckOK
        {
            get
            {
                try
                {
                    // Example: date 123045 splits into year 123 and day 45, which passes. With the
                    // 1900 base used by SMFDateTime, the accepted years 81 to 198 span 1981 to
                    // 2098.
                    int date = (int)SMFXDTE;
                    int year = date / 1000;
                    int day = date - (year * 1000);
                    if (year >= 81 && year <= 198 && day >= 1 && day <= 366 && SMFXTME < 9000000)
                        return true;
                    else
                        return false;
                }
                catch (PackedDataException )
                {
                }
                catch (InvalidOperationException )
                {
                }
                // Also reached when reading a field throws PackedDataException or
                // InvalidOperationException, so such records fail the check instead of raising an
                // error.
                return false;
            }
        }
    }

}
