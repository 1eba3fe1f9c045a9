/*
 * Decodes one dataset header section of an SMF record into typed properties, some read from the
 * section's own raw bytes in `data` and the rest forwarded from three related sections: a job
 * header, dataset I/O statistics and access-method statistics. Byte, bit and flag properties are
 * read from `data` on every access and guarded by length checks. The three string fields are
 * decoded once and then cached. Forwarding properties check whether their section is present,
 * returning null or a zero TimeSpan when it is not. Equals checks base-class equality first and
 * then compares each of the three related sections.
 */
using System;
using System.ComponentModel;
using com.lornelor.smf;
using SMFFunctionsX;
using System.Data;
using System.Runtime.InteropServices;

namespace SMF
{
    public partial class SMF42DatasetHeaderSection : SMFSection
    {
        /// <summary>
        /// Related job header section that the job-level properties near the end read from. It may
        /// be null: the guarded forwards then return null, but DateTime, JobUniqueID and
        /// ReaderDateTime read it without a check.
        /// </summary>
        SMF4206JobHeaderSection jobHeader;
        /// <summary>
        /// Related I/O statistics section. When it is null, the uint?, ulong? and double? forwards
        /// return null and the TimeSpan forwards return a zero-length TimeSpan.
        /// </summary>
        SMF4206DatasetIOStatisticsSection ioStats;
        /// <summary>
        /// Related access-method statistics section. Absence is handled the same way as for
        /// ioStats: null for nullable forwards, zero TimeSpan for TimeSpan forwards.
        /// </summary>
        SMF4206AccessMethodStatisticsSection amStats;
        
        /// <summary>
        /// The MarshalAs attribute makes the bool result marshal as a single byte when this method
        /// is reached through interop.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object o)
        {
            // The same instance is equal without comparing any sections.
            if (object.ReferenceEquals(this, o))
                return true;
            // Base-class equality must hold before the three related sections are looked at. If it
            // fails, the result is false without touching them.
            if (base.Equals(o) == false)
                return false;

            SMF42DatasetHeaderSection h42 = o as SMF42DatasetHeaderSection;
            // Sections are compared in the order job header, I/O statistics, access method, each
            // through SMFHelper.SectionsEqual. The && chain stops at the first mismatch.
            return (SMFHelper.SectionsEqual(this.jobHeader, h42.jobHeader) &&
                    SMFHelper.SectionsEqual(this.ioStats, h42.ioStats) && 
                    SMFHelper.SectionsEqual(this.amStats, h42.amStats));
        }

        /// <summary>
        /// Returns the related section object itself, which may be null. The flattened S42DS...
        /// properties further down are the null-tolerant way to read single values from it.
        /// </summary>
        public SMF4206DatasetIOStatisticsSection IOStatisticsSection { get { return this.ioStats; } }
        /// <summary>
        /// Returns the access-method section object as-is, possibly null. The S42AM... forwards
        /// below guard against that case.
        /// </summary>
        public SMF4206AccessMethodStatisticsSection AccessMethodStatisticsSection { get { return this.amStats; } }
        
        /// <summary>
        /// Cache for the decoded dataset name. It stays null until a decode succeeds, so a record
        /// without a name is checked again on each read.
        /// </summary>
        string _S42DSN;
        [Field(Offset=4)]
        virtual public string S42DSN
        {
          get
          {
            if (_S42DSN == null)
            {
                  // A decode needs all 44 name bytes at offset 0x04, so `data` must be at least 48
                  // bytes long, and the first name byte must be non-zero. Otherwise null is
                  // returned and nothing is cached.
                  if (data.Length >= (0x04 + 44) && data[0x04] != 0 ) // no value, return null or empty string.  This means value of "" will be re-fetched next time.
                  {
                    // The assignment and the return happen in one expression, so a non-null
                    // decoded name is kept. Later reads return it without decoding `data` again.
                    return _S42DSN = DatasetNameHolder.ToString(data, 0x04);
                  }
            }
            return _S42DSN;
          }
        }

        /// <summary>
        /// One byte at offset 0x30 (48). `data` must be at least 49 bytes long, otherwise the
        /// getter returns null rather than 0, so a missing byte can be told apart from a zero code.
        /// </summary>
        [Field(Offset=48)]
        public byte? S42DSTYP
        {
          get
          {
          if (data.Length >= (0x30 + 1))
          {
          return (byte)data[0x30];
          }
          else
          {
          return null;
          }
          }
          }

        /// <summary>
        /// Maps the raw S42DSTYP code to a label. For example, 0x03 gives "PDSE", 0x10 gives "KSDS
        /// Data" and 0x08 gives "Unknown". The getter reads S42DSTYP again on each use instead of
        /// caching it.
        /// </summary>
        public string DatasetType
        {
          get
          {
            // Null here means the type byte lies beyond the end of `data`. "Unknown", by contrast,
            // means a byte was read but its code is not listed.
            if (S42DSTYP == null) return null;
            switch (S42DSTYP)
            {
              case 0: return "Other";
              case 0x01: return "PS";
              case 0x02: return "PDS";
              case 0x03: return "PDSE";
              case 0x04: return "Direct access";
              case 0x05: return "ISAM";
              case 0x06: return "EXCP";
              case 0x07: return "Extended PS";
              case 0x0A: return "HFS";
              case 0x10: return "KSDS Data";
              case 0x11: return "KSDS Index";
              case 0x12: return "Variable RRDS Data";
              case 0x13: return "Variable RRDS Index";
              case 0x14: return "Fixed RRDS";
              case 0x15: return "Linear Dataset";
              case 0x16: return "ESDS";
              // Reached for codes missing from the table, such as 0x08, 0x09, 0x0B through 0x0F,
              // and anything above 0x16.
              default: return "Unknown";
            }
          }
        }

        /// <summary>
        /// Bit flag taken from the high bit of the byte at offset 0x31 (49). It is returned as 0 or
        /// 1 through CustomBitConverter rather than as a bool.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(48.50390625)]
        public byte S42DSCOD_first_entry
        {
          get
          {
            if (data.Length >= (0x31 + 1))
            {
            // Shifting the byte right by 7 leaves only its top bit. For example, 0x80 and 0xFF
            // give 1, while 0x7F gives 0.
            return (byte)(data[0x31] >> 7);
            }
            else
            {
            // A missing byte reads as 0, the same as a clear bit. Unlike the byte? properties,
            // this one cannot report absence.
            return 0;
            }
          }
        }


        /// <summary>
        /// The flag byte at offset 0x32 (50). VSAM_Buffer_Flag and the five single-bit properties
        /// below all decode this same byte, each needing at least 51 bytes of `data`.
        /// </summary>
        [Field(Offset=50)]
        public byte? S42DSFL1
        {
          get
          {
          if (data.Length >= (0x32 + 1))
          {
          return (byte)data[0x32];
          }
          else
          {
          return null;
          }
          }
          }

        /// <summary>
        /// Returns null when the flag byte is missing. Otherwise it returns one of four labels
        /// chosen by the byte's top two bits.
        /// </summary>
        public string VSAM_Buffer_Flag
        {
          get
          {
            if (S42DSFL1 == null) return null;
            // Masking keeps only bits 7 and 6, so the four cases cover every possible result. For
            // example, 0xC5 & 0xC0 = 0xC0 gives "GSR", and 0x45 & 0xC0 = 0x40 gives "RLS".
            switch (S42DSFL1 & 0b11000000)
            {
              case 0b00000000: return "NSR";
              case 0b01000000: return "RLS";
              case 0b10000000: return "LSR";
              case 0b11000000: return "GSR";
              default:
                // should not get here
                throw new System.ApplicationException("Unexpected VSAM buffer flag value");
            }
          }
        }

        /// <summary>
        /// Single bit 4 (mask 0x10) of the flag byte at 0x32, returned as 0 or 1.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(49.94140625)]
        public byte S42DSEF
        {
          get
          {
            if (data.Length >= (0x32 + 1))
            {
            // Masking and then shifting right by 4 turns the bit into 0 or 1. For example, 0x18
            // gives (0x18 & 0x10) >> 4 = 1, and 0x08 gives 0.
            return (byte)((data[0x32] & 0b00010000) >> 4);
            }
            else
            {
            // A short record reads as 0 here, indistinguishable from a clear bit. Use S42DSFL1
            // being null to detect that the byte is missing.
            return 0;
            }
          }
        }


        /// <summary>
        /// Bit 3 (mask 0x08) of the flag byte at 0x32.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(49.97265625)]
        public byte S42DSEFC_nonvsam_fixed_records
        {
          get
          {
            if (data.Length >= (0x32 + 1))
            {
            // For example, 0x18 & 0x08 = 0x08, shifted right by 3, gives 1. A byte of 0x10 gives
            // 0.
            return (byte)((data[0x32] & 0b00001000) >> 3);
            }
            else
            {
            return 0;
            }
          }
        }

        /// <summary>
        /// Bit 2 (mask 0x04) of the flag byte at 0x32.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(49.98828125)]
        public byte S42DSEFC_program_library
        {
          get
          {
            if (data.Length >= (0x32 + 1))
            {
            // For example, 0x06 & 0x04 = 0x04, shifted right by 2, gives 1. A byte of 0x03 gives
            // 0.
            return (byte)((data[0x32] & 0b00000100) >> 2);
            }
            else
            {
            return 0;
            }
          }
        }

        /// <summary>
        /// Bit 1 (mask 0x02) of the flag byte at 0x32.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(49.99609375)]
        public byte S42DSEFC_extended_format
        {
          get
          {
            if (data.Length >= (0x32 + 1))
            {
            // For example, 0x03 & 0x02 = 0x02, shifted right by 1, gives 1. A byte of 0x01 gives
            // 0.
            return (byte)((data[0x32] & 0b00000010) >> 1);
            }
            else
            {
            return 0;
            }
          }
        }

        /// <summary>
        /// Bit 0 of the flag byte at 0x32. No shift is needed because the mask already leaves 0 or
        /// 1.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(50d)]
        public byte S42DSEFC_compressed_format
        {
          get
          {
            if (data.Length >= (0x32 + 1))
            {
            return (byte)(data[0x32] & 0b00000001);
            }
            else
            {
            return 0;
            }
          }
        }

        /// <summary>
        /// Cache for the decoded volume serial. It follows the same rules as the dataset name
        /// cache: it stays null until a decode succeeds.
        /// </summary>
        string _S42DSVOL;
        [Field(Offset=60)]
        virtual public string S42DSVOL
        {
          get
          {
            if (_S42DSVOL == null)
            {
                  // Needs all 6 bytes at offset 0x3C (60), so `data` must be at least 66 bytes
                  // long, and the first byte must be non-zero. Otherwise null is returned
                  // uncached.
                  if (data.Length >= (0x3C + 6) && data[0x3C] != 0 ) // no value, return null or empty string.  This means value of "" will be re-fetched next time.
                  {
                    return _S42DSVOL = VolserHolder.ToString(data, 0x3C);
                  }
            }
            return _S42DSVOL;
          }
        }

        /// <summary>
        /// Cache for the 8-byte text field at offset 0x44, decoded through CachedTextHolder.
        /// </summary>
        string _S42DSSC;
        [Field(Offset=68)]
        virtual public string S42DSSC
        {
          get
          {
            if (_S42DSSC == null)
            {
                  // Needs 8 bytes at offset 0x44 (68), so `data` must be at least 76 bytes long,
                  // with a non-zero first byte. Otherwise null is returned and the check repeats
                  // on the next read.
                  if (data.Length >= (0x44 + 8) && data[0x44] != 0 ) // no value, return null or empty string.  This means value of "" will be re-fetched next time.
                  {
                    return _S42DSSC = CachedTextHolder.ToString(data, 0x44);
                  }
            }
            return _S42DSSC;
          }
        }

        /// <summary>
        /// The Field and ExcelFormat attributes name the source section type and its property. The
        /// value itself is read live from ioStats on each access and is not stored here.
        /// </summary>
        [Field(typeof(SMF4206DatasetIOStatisticsSection), "S42DSIOR")]
        [ExcelFormat(typeof(SMF4206DatasetIOStatisticsSection), "S42DSIOR")]
        public uint? S42DSIOR { get {
              // Null here means no I/O statistics section is attached, not that the count is zero.
              if (this.ioStats == null) return null; 
              else return this.ioStats.S42DSIOR; 
        } }

        /// <summary>
        /// The ticks form carries no Field or ExcelFormat attribute, unlike the raw, TimeSpan and
        /// seconds forms of the same value.
        /// </summary>
        public ulong? S42DSIOR_Ticks { get {
              if (this.ioStats == null) return null; 
              else return this.ioStats.S42DSIOR_Ticks; 
        } }
        /// <summary>
        /// TimeSpan is not nullable, so a missing ioStats yields a zero-length TimeSpan that looks
        /// like a measured zero. Check S42DSIOR or S42DSIOR_Seconds for null to tell the two apart.
        /// </summary>
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [Field(typeof(SMF4206DatasetIOStatisticsSection), "S42DSIOR_TimeSpan")]
        [ExcelFormat(typeof(SMF4206DatasetIOStatisticsSection), "S42DSIOR_TimeSpan")]
        public TimeSpan S42DSIOR_TimeSpan { get {
              if (this.ioStats == null) return new TimeSpan(); 
              else return this.ioStats.S42DSIOR_TimeSpan; 
        } }
      
  

        /// <summary>
        /// Seconds form of the same value, forwarded unchanged. It is null when ioStats is absent,
        /// unlike the TimeSpan form above.
        /// </summary>
        [Field(typeof(SMF4206DatasetIOStatisticsSection), "S42DSIOR_Seconds")]
        [ExcelFormat(typeof(SMF4206DatasetIOStatisticsSection), "S42DSIOR_Seconds")]
        public double? S42DSIOR_Seconds { get {
              if (this.ioStats == null) return null; 
              else return this.ioStats.S42DSIOR_Seconds; 
        } }

        /// <summary>
        /// Same four-form pattern as S42DSIOR (raw, ticks, TimeSpan, seconds), each read from
        /// ioStats and guarded the same way.
        /// </summary>
        [Field(typeof(SMF4206DatasetIOStatisticsSection), "S42DSIOC")]
        [ExcelFormat(typeof(SMF4206DatasetIOStatisticsSection), "S42DSIOC")]
        public uint? S42DSIOC { get {
              if (this.ioStats == null) return null; 
              else return this.ioStats.S42DSIOC; 
        } }

        public ulong? S42DSIOC_Ticks { get {
              if (this.ioStats == null) return null; 
              else return this.ioStats.S42DSIOC_Ticks; 
        } }
        /// <summary>
        /// Zero TimeSpan when ioStats is missing, for the same reason as S42DSIOR_TimeSpan.
        /// </summary>
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [Field(typeof(SMF4206DatasetIOStatisticsSection), "S42DSIOC_TimeSpan")]
        [ExcelFormat(typeof(SMF4206DatasetIOStatisticsSection), "S42DSIOC_TimeSpan")]
        public TimeSpan S42DSIOC_TimeSpan { get {
              if (this.ioStats == null) return new TimeSpan(); 
              else return this.ioStats.S42DSIOC_TimeSpan; 
        } }
      
  

        [Field(typeof(SMF4206DatasetIOStatisticsSection), "S42DSIOC_Seconds")]
        [ExcelFormat(typeof(SMF4206DatasetIOStatisticsSection), "S42DSIOC_Seconds")]
        public double? S42DSIOC_Seconds { get {
              if (this.ioStats == null) return null; 
              else return this.ioStats.S42DSIOC_Seconds; 
        } }

        /// <summary>
        /// Another four-form group (raw, ticks, TimeSpan, seconds) forwarded from ioStats.
        /// </summary>
        [Field(typeof(SMF4206DatasetIOStatisticsSection), "S42DSIOP")]
        [ExcelFormat(typeof(SMF4206DatasetIOStatisticsSection), "S42DSIOP")]
        public uint? S42DSIOP { get {
              if (this.ioStats == null) return null; 
              else return this.ioStats.S42DSIOP; 
        } }

        public ulong? S42DSIOP_Ticks { get {
              if (this.ioStats == null) return null; 
              else return this.ioStats.S42DSIOP_Ticks; 
        } }
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [Field(typeof(SMF4206DatasetIOStatisticsSection), "S42DSIOP_TimeSpan")]
        [ExcelFormat(typeof(SMF4206DatasetIOStatisticsSection), "S42DSIOP_TimeSpan")]
        public TimeSpan S42DSIOP_TimeSpan { get {
              if (this.ioStats == null) return new TimeSpan(); 
              else return this.ioStats.S42DSIOP_TimeSpan; 
        } }
      
  

        [Field(typeof(SMF4206DatasetIOStatisticsSection), "S42DSIOP_Seconds")]
        [ExcelFormat(typeof(SMF4206DatasetIOStatisticsSection), "S42DSIOP_Seconds")]
        public double? S42DSIOP_Seconds { get {
              if (this.ioStats == null) return null; 
              else return this.ioStats.S42DSIOP_Seconds; 
        } }

        /// <summary>
        /// Four-form group forwarded from ioStats. Only the TimeSpan member falls back to a zero
        /// value instead of null.
        /// </summary>
        [Field(typeof(SMF4206DatasetIOStatisticsSection), "S42DSIOD")]
        [ExcelFormat(typeof(SMF4206DatasetIOStatisticsSection), "S42DSIOD")]
        public uint? S42DSIOD { get {
              if (this.ioStats == null) return null; 
              else return this.ioStats.S42DSIOD; 
        } }

        public ulong? S42DSIOD_Ticks { get {
              if (this.ioStats == null) return null; 
              else return this.ioStats.S42DSIOD_Ticks; 
        } }
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [Field(typeof(SMF4206DatasetIOStatisticsSection), "S42DSIOD_TimeSpan")]
        [ExcelFormat(typeof(SMF4206DatasetIOStatisticsSection), "S42DSIOD_TimeSpan")]
        public TimeSpan S42DSIOD_TimeSpan { get {
              if (this.ioStats == null) return new TimeSpan(); 
              else return this.ioStats.S42DSIOD_TimeSpan; 
        } }
      
  

        [Field(typeof(SMF4206DatasetIOStatisticsSection), "S42DSIOD_Seconds")]
        [ExcelFormat(typeof(SMF4206DatasetIOStatisticsSection), "S42DSIOD_Seconds")]
        public double? S42DSIOD_Seconds { get {
              if (this.ioStats == null) return null; 
              else return this.ioStats.S42DSIOD_Seconds; 
        } }

        /// <summary>
        /// Last four-form group before the plain counters. It is forwarded the same way from
        /// ioStats.
        /// </summary>
        [Field(typeof(SMF4206DatasetIOStatisticsSection), "S42DSIOQ")]
        [ExcelFormat(typeof(SMF4206DatasetIOStatisticsSection), "S42DSIOQ")]
        public uint? S42DSIOQ { get {
              if (this.ioStats == null) return null; 
              else return this.ioStats.S42DSIOQ; 
        } }

        public ulong? S42DSIOQ_Ticks { get {
              if (this.ioStats == null) return null; 
              else return this.ioStats.S42DSIOQ_Ticks; 
        } }
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [Field(typeof(SMF4206DatasetIOStatisticsSection), "S42DSIOQ_TimeSpan")]
        [ExcelFormat(typeof(SMF4206DatasetIOStatisticsSection), "S42DSIOQ_TimeSpan")]
        public TimeSpan S42DSIOQ_TimeSpan { get {
              if (this.ioStats == null) return new TimeSpan(); 
              else return this.ioStats.S42DSIOQ_TimeSpan; 
        } }
      
  

        [Field(typeof(SMF4206DatasetIOStatisticsSection), "S42DSIOQ_Seconds")]
        [ExcelFormat(typeof(SMF4206DatasetIOStatisticsSection), "S42DSIOQ_Seconds")]
        public double? S42DSIOQ_Seconds { get {
              if (this.ioStats == null) return null; 
              else return this.ioStats.S42DSIOQ_Seconds; 
        } }

        /// <summary>
        /// From here through S42DSICL, each value is forwarded in raw form only, with no ticks,
        /// TimeSpan or seconds companion.
        /// </summary>
        [Field(typeof(SMF4206DatasetIOStatisticsSection), "S42DSION")]
        [ExcelFormat(typeof(SMF4206DatasetIOStatisticsSection), "S42DSION")]
        public uint? S42DSION { get {
              if (this.ioStats == null) return null; 
              else return this.ioStats.S42DSION; 
        } }

        [Field(typeof(SMF4206DatasetIOStatisticsSection), "S42DSCND")]
        [ExcelFormat(typeof(SMF4206DatasetIOStatisticsSection), "S42DSCND")]
        public uint? S42DSCND { get {
              if (this.ioStats == null) return null; 
              else return this.ioStats.S42DSCND; 
        } }

        /// <summary>
        /// Raw uint? forward. Null covers both a missing ioStats and a null value from the section
        /// itself.
        /// </summary>
        [Field(typeof(SMF4206DatasetIOStatisticsSection), "S42DSHTS")]
        [ExcelFormat(typeof(SMF4206DatasetIOStatisticsSection), "S42DSHTS")]
        public uint? S42DSHTS { get {
              if (this.ioStats == null) return null; 
              else return this.ioStats.S42DSHTS; 
        } }

        [Field(typeof(SMF4206DatasetIOStatisticsSection), "S42DSWCN")]
        [ExcelFormat(typeof(SMF4206DatasetIOStatisticsSection), "S42DSWCN")]
        public uint? S42DSWCN { get {
              if (this.ioStats == null) return null; 
              else return this.ioStats.S42DSWCN; 
        } }

        [Field(typeof(SMF4206DatasetIOStatisticsSection), "S42DSWHI")]
        [ExcelFormat(typeof(SMF4206DatasetIOStatisticsSection), "S42DSWHI")]
        public uint? S42DSWHI { get {
              if (this.ioStats == null) return null; 
              else return this.ioStats.S42DSWHI; 
        } }

        /// <summary>
        /// Raw forward from ioStats. Field and ExcelFormat name the same source property.
        /// </summary>
        [Field(typeof(SMF4206DatasetIOStatisticsSection), "S42DSSEQ")]
        [ExcelFormat(typeof(SMF4206DatasetIOStatisticsSection), "S42DSSEQ")]
        public uint? S42DSSEQ { get {
              if (this.ioStats == null) return null; 
              else return this.ioStats.S42DSSEQ; 
        } }

        [Field(typeof(SMF4206DatasetIOStatisticsSection), "S42DSRLC")]
        [ExcelFormat(typeof(SMF4206DatasetIOStatisticsSection), "S42DSRLC")]
        public uint? S42DSRLC { get {
              if (this.ioStats == null) return null; 
              else return this.ioStats.S42DSRLC; 
        } }

        [Field(typeof(SMF4206DatasetIOStatisticsSection), "S42DSICL")]
        [ExcelFormat(typeof(SMF4206DatasetIOStatisticsSection), "S42DSICL")]
        public uint? S42DSICL { get {
              if (this.ioStats == null) return null; 
              else return this.ioStats.S42DSICL; 
        } }

        /// <summary>
        /// The four-form pattern resumes here for S42DSDA0, S42DSMXR and S42DSMXS, all read from
        /// ioStats.
        /// </summary>
        [Field(typeof(SMF4206DatasetIOStatisticsSection), "S42DSDA0")]
        [ExcelFormat(typeof(SMF4206DatasetIOStatisticsSection), "S42DSDA0")]
        public uint? S42DSDA0 { get {
              if (this.ioStats == null) return null; 
              else return this.ioStats.S42DSDA0; 
        } }

        public ulong? S42DSDA0_Ticks { get {
              if (this.ioStats == null) return null; 
              else return this.ioStats.S42DSDA0_Ticks; 
        } }
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [Field(typeof(SMF4206DatasetIOStatisticsSection), "S42DSDA0_TimeSpan")]
        [ExcelFormat(typeof(SMF4206DatasetIOStatisticsSection), "S42DSDA0_TimeSpan")]
        public TimeSpan S42DSDA0_TimeSpan { get {
              if (this.ioStats == null) return new TimeSpan(); 
              else return this.ioStats.S42DSDA0_TimeSpan; 
        } }
      
  

        [Field(typeof(SMF4206DatasetIOStatisticsSection), "S42DSDA0_Seconds")]
        [ExcelFormat(typeof(SMF4206DatasetIOStatisticsSection), "S42DSDA0_Seconds")]
        public double? S42DSDA0_Seconds { get {
              if (this.ioStats == null) return null; 
              else return this.ioStats.S42DSDA0_Seconds; 
        } }

        /// <summary>
        /// Four-form group from ioStats. A missing section gives null for the raw, ticks and
        /// seconds forms and a zero TimeSpan for the TimeSpan form.
        /// </summary>
        [Field(typeof(SMF4206DatasetIOStatisticsSection), "S42DSMXR")]
        [ExcelFormat(typeof(SMF4206DatasetIOStatisticsSection), "S42DSMXR")]
        public uint? S42DSMXR { get {
              if (this.ioStats == null) return null; 
              else return this.ioStats.S42DSMXR; 
        } }

        public ulong? S42DSMXR_Ticks { get {
              if (this.ioStats == null) return null; 
              else return this.ioStats.S42DSMXR_Ticks; 
        } }
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [Field(typeof(SMF4206DatasetIOStatisticsSection), "S42DSMXR_TimeSpan")]
        [ExcelFormat(typeof(SMF4206DatasetIOStatisticsSection), "S42DSMXR_TimeSpan")]
        public TimeSpan S42DSMXR_TimeSpan { get {
              if (this.ioStats == null) return new TimeSpan(); 
              else return this.ioStats.S42DSMXR_TimeSpan; 
        } }
      
  

        [Field(typeof(SMF4206DatasetIOStatisticsSection), "S42DSMXR_Seconds")]
        [ExcelFormat(typeof(SMF4206DatasetIOStatisticsSection), "S42DSMXR_Seconds")]
        public double? S42DSMXR_Seconds { get {
              if (this.ioStats == null) return null; 
              else return this.ioStats.S42DSMXR_Seconds; 
        } }

        /// <summary>
        /// Final ioStats group. The forwards after it switch to the access-method section.
        /// </summary>
        [Field(typeof(SMF4206DatasetIOStatisticsSection), "S42DSMXS")]
        [ExcelFormat(typeof(SMF4206DatasetIOStatisticsSection), "S42DSMXS")]
        public uint? S42DSMXS { get {
              if (this.ioStats == null) return null; 
              else return this.ioStats.S42DSMXS; 
        } }

        public ulong? S42DSMXS_Ticks { get {
              if (this.ioStats == null) return null; 
              else return this.ioStats.S42DSMXS_Ticks; 
        } }
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [Field(typeof(SMF4206DatasetIOStatisticsSection), "S42DSMXS_TimeSpan")]
        [ExcelFormat(typeof(SMF4206DatasetIOStatisticsSection), "S42DSMXS_TimeSpan")]
        public TimeSpan S42DSMXS_TimeSpan { get {
              if (this.ioStats == null) return new TimeSpan(); 
              else return this.ioStats.S42DSMXS_TimeSpan; 
        } }
      
  

        [Field(typeof(SMF4206DatasetIOStatisticsSection), "S42DSMXS_Seconds")]
        [ExcelFormat(typeof(SMF4206DatasetIOStatisticsSection), "S42DSMXS_Seconds")]
        public double? S42DSMXS_Seconds { get {
              if (this.ioStats == null) return null; 
              else return this.ioStats.S42DSMXS_Seconds; 
        } }

        /// <summary>
        /// Access-method forwards start here and read amStats instead of ioStats. S42AMSRB is raw
        /// only, while its S42AMSRR partner has all four forms.
        /// </summary>
        [Field(typeof(SMF4206AccessMethodStatisticsSection), "S42AMSRB")]
        [ExcelFormat(typeof(SMF4206AccessMethodStatisticsSection), "S42AMSRB")]
        public uint? S42AMSRB { get {
              if (this.amStats == null) return null; 
              else return this.amStats.S42AMSRB; 
        } }

        /// <summary>
        /// Four-form group (raw, ticks, TimeSpan, seconds) forwarded from amStats.
        /// </summary>
        [Field(typeof(SMF4206AccessMethodStatisticsSection), "S42AMSRR")]
        [ExcelFormat(typeof(SMF4206AccessMethodStatisticsSection), "S42AMSRR")]
        public uint? S42AMSRR { get {
              if (this.amStats == null) return null; 
              else return this.amStats.S42AMSRR; 
        } }

        public ulong? S42AMSRR_Ticks { get {
              if (this.amStats == null) return null; 
              else return this.amStats.S42AMSRR_Ticks; 
        } }
        /// <summary>
        /// A missing amStats yields a zero-length TimeSpan here, while the sibling forms return
        /// null.
        /// </summary>
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [Field(typeof(SMF4206AccessMethodStatisticsSection), "S42AMSRR_TimeSpan")]
        [ExcelFormat(typeof(SMF4206AccessMethodStatisticsSection), "S42AMSRR_TimeSpan")]
        public TimeSpan S42AMSRR_TimeSpan { get {
              if (this.amStats == null) return new TimeSpan(); 
              else return this.amStats.S42AMSRR_TimeSpan; 
        } }
      
  

        [Field(typeof(SMF4206AccessMethodStatisticsSection), "S42AMSRR_Seconds")]
        [ExcelFormat(typeof(SMF4206AccessMethodStatisticsSection), "S42AMSRR_Seconds")]
        public double? S42AMSRR_Seconds { get {
              if (this.amStats == null) return null; 
              else return this.amStats.S42AMSRR_Seconds; 
        } }

        /// <summary>
        /// Same pairing as S42AMSRB and S42AMSRR: a raw-only value followed by a four-form partner.
        /// The S42AMD... and S42AMZ... groups below repeat this pairing.
        /// </summary>
        [Field(typeof(SMF4206AccessMethodStatisticsSection), "S42AMSWB")]
        [ExcelFormat(typeof(SMF4206AccessMethodStatisticsSection), "S42AMSWB")]
        public uint? S42AMSWB { get {
              if (this.amStats == null) return null; 
              else return this.amStats.S42AMSWB; 
        } }

        [Field(typeof(SMF4206AccessMethodStatisticsSection), "S42AMSWR")]
        [ExcelFormat(typeof(SMF4206AccessMethodStatisticsSection), "S42AMSWR")]
        public uint? S42AMSWR { get {
              if (this.amStats == null) return null; 
              else return this.amStats.S42AMSWR; 
        } }

        public ulong? S42AMSWR_Ticks { get {
              if (this.amStats == null) return null; 
              else return this.amStats.S42AMSWR_Ticks; 
        } }
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [Field(typeof(SMF4206AccessMethodStatisticsSection), "S42AMSWR_TimeSpan")]
        [ExcelFormat(typeof(SMF4206AccessMethodStatisticsSection), "S42AMSWR_TimeSpan")]
        public TimeSpan S42AMSWR_TimeSpan { get {
              if (this.amStats == null) return new TimeSpan(); 
              else return this.amStats.S42AMSWR_TimeSpan; 
        } }
      
  

        [Field(typeof(SMF4206AccessMethodStatisticsSection), "S42AMSWR_Seconds")]
        [ExcelFormat(typeof(SMF4206AccessMethodStatisticsSection), "S42AMSWR_Seconds")]
        public double? S42AMSWR_Seconds { get {
              if (this.amStats == null) return null; 
              else return this.amStats.S42AMSWR_Seconds; 
        } }

        /// <summary>
        /// Raw-only forward from amStats, paired with the four-form S42AMDRR below.
        /// </summary>
        [Field(typeof(SMF4206AccessMethodStatisticsSection), "S42AMDRB")]
        [ExcelFormat(typeof(SMF4206AccessMethodStatisticsSection), "S42AMDRB")]
        public uint? S42AMDRB { get {
              if (this.amStats == null) return null; 
              else return this.amStats.S42AMDRB; 
        } }

        [Field(typeof(SMF4206AccessMethodStatisticsSection), "S42AMDRR")]
        [ExcelFormat(typeof(SMF4206AccessMethodStatisticsSection), "S42AMDRR")]
        public uint? S42AMDRR { get {
              if (this.amStats == null) return null; 
              else return this.amStats.S42AMDRR; 
        } }

        public ulong? S42AMDRR_Ticks { get {
              if (this.amStats == null) return null; 
              else return this.amStats.S42AMDRR_Ticks; 
        } }
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [Field(typeof(SMF4206AccessMethodStatisticsSection), "S42AMDRR_TimeSpan")]
        [ExcelFormat(typeof(SMF4206AccessMethodStatisticsSection), "S42AMDRR_TimeSpan")]
        public TimeSpan S42AMDRR_TimeSpan { get {
              if (this.amStats == null) return new TimeSpan(); 
              else return this.amStats.S42AMDRR_TimeSpan; 
        } }
      
  

        [Field(typeof(SMF4206AccessMethodStatisticsSection), "S42AMDRR_Seconds")]
        [ExcelFormat(typeof(SMF4206AccessMethodStatisticsSection), "S42AMDRR_Seconds")]
        public double? S42AMDRR_Seconds { get {
              if (this.amStats == null) return null; 
              else return this.amStats.S42AMDRR_Seconds; 
        } }

        /// <summary>
        /// Raw-only forward from amStats, paired with the four-form S42AMDWR below.
        /// </summary>
        [Field(typeof(SMF4206AccessMethodStatisticsSection), "S42AMDWB")]
        [ExcelFormat(typeof(SMF4206AccessMethodStatisticsSection), "S42AMDWB")]
        public uint? S42AMDWB { get {
              if (this.amStats == null) return null; 
              else return this.amStats.S42AMDWB; 
        } }

        [Field(typeof(SMF4206AccessMethodStatisticsSection), "S42AMDWR")]
        [ExcelFormat(typeof(SMF4206AccessMethodStatisticsSection), "S42AMDWR")]
        public uint? S42AMDWR { get {
              if (this.amStats == null) return null; 
              else return this.amStats.S42AMDWR; 
        } }

        public ulong? S42AMDWR_Ticks { get {
              if (this.amStats == null) return null; 
              else return this.amStats.S42AMDWR_Ticks; 
        } }
        /// <summary>
        /// Zero TimeSpan when amStats is missing. Compare with S42AMDWR being null to tell absence
        /// from a real zero.
        /// </summary>
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [Field(typeof(SMF4206AccessMethodStatisticsSection), "S42AMDWR_TimeSpan")]
        [ExcelFormat(typeof(SMF4206AccessMethodStatisticsSection), "S42AMDWR_TimeSpan")]
        public TimeSpan S42AMDWR_TimeSpan { get {
              if (this.amStats == null) return new TimeSpan(); 
              else return this.amStats.S42AMDWR_TimeSpan; 
        } }
      
  

        [Field(typeof(SMF4206AccessMethodStatisticsSection), "S42AMDWR_Seconds")]
        [ExcelFormat(typeof(SMF4206AccessMethodStatisticsSection), "S42AMDWR_Seconds")]
        public double? S42AMDWR_Seconds { get {
              if (this.amStats == null) return null; 
              else return this.amStats.S42AMDWR_Seconds; 
        } }

        /// <summary>
        /// Raw-only forward from amStats, paired with the four-form S42AMZRR below.
        /// </summary>
        [Field(typeof(SMF4206AccessMethodStatisticsSection), "S42AMZRB")]
        [ExcelFormat(typeof(SMF4206AccessMethodStatisticsSection), "S42AMZRB")]
        public uint? S42AMZRB { get {
              if (this.amStats == null) return null; 
              else return this.amStats.S42AMZRB; 
        } }

        [Field(typeof(SMF4206AccessMethodStatisticsSection), "S42AMZRR")]
        [ExcelFormat(typeof(SMF4206AccessMethodStatisticsSection), "S42AMZRR")]
        public uint? S42AMZRR { get {
              if (this.amStats == null) return null; 
              else return this.amStats.S42AMZRR; 
        } }

        public ulong? S42AMZRR_Ticks { get {
              if (this.amStats == null) return null; 
              else return this.amStats.S42AMZRR_Ticks; 
        } }
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [Field(typeof(SMF4206AccessMethodStatisticsSection), "S42AMZRR_TimeSpan")]
        [ExcelFormat(typeof(SMF4206AccessMethodStatisticsSection), "S42AMZRR_TimeSpan")]
        public TimeSpan S42AMZRR_TimeSpan { get {
              if (this.amStats == null) return new TimeSpan(); 
              else return this.amStats.S42AMZRR_TimeSpan; 
        } }
      
  

        [Field(typeof(SMF4206AccessMethodStatisticsSection), "S42AMZRR_Seconds")]
        [ExcelFormat(typeof(SMF4206AccessMethodStatisticsSection), "S42AMZRR_Seconds")]
        public double? S42AMZRR_Seconds { get {
              if (this.amStats == null) return null; 
              else return this.amStats.S42AMZRR_Seconds; 
        } }

        /// <summary>
        /// Last access-method pair: S42AMZWB raw only, then S42AMZWR in four forms.
        /// </summary>
        [Field(typeof(SMF4206AccessMethodStatisticsSection), "S42AMZWB")]
        [ExcelFormat(typeof(SMF4206AccessMethodStatisticsSection), "S42AMZWB")]
        public uint? S42AMZWB { get {
              if (this.amStats == null) return null; 
              else return this.amStats.S42AMZWB; 
        } }

        [Field(typeof(SMF4206AccessMethodStatisticsSection), "S42AMZWR")]
        [ExcelFormat(typeof(SMF4206AccessMethodStatisticsSection), "S42AMZWR")]
        public uint? S42AMZWR { get {
              if (this.amStats == null) return null; 
              else return this.amStats.S42AMZWR; 
        } }

        public ulong? S42AMZWR_Ticks { get {
              if (this.amStats == null) return null; 
              else return this.amStats.S42AMZWR_Ticks; 
        } }
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [Field(typeof(SMF4206AccessMethodStatisticsSection), "S42AMZWR_TimeSpan")]
        [ExcelFormat(typeof(SMF4206AccessMethodStatisticsSection), "S42AMZWR_TimeSpan")]
        public TimeSpan S42AMZWR_TimeSpan { get {
              if (this.amStats == null) return new TimeSpan(); 
              else return this.amStats.S42AMZWR_TimeSpan; 
        } }
      
  

        [Field(typeof(SMF4206AccessMethodStatisticsSection), "S42AMZWR_Seconds")]
        [ExcelFormat(typeof(SMF4206AccessMethodStatisticsSection), "S42AMZWR_Seconds")]
        public double? S42AMZWR_Seconds { get {
              if (this.amStats == null) return null; 
              else return this.amStats.S42AMZWR_Seconds; 
        } }

        /// <summary>
        /// Job-level forwards start here and read jobHeader. Each returns null when no job header
        /// is attached.
        /// </summary>
        [Field(typeof(SMF4206JobHeaderSection), "S42JDJNM")]
        [ExcelFormat(typeof(SMF4206JobHeaderSection), "S42JDJNM")]
        public string S42JDJNM { get {
              if (this.jobHeader == null) return null; 
              else return this.jobHeader.S42JDJNM; 
        } }

        /// <summary>
        /// Marked with Field but not ExcelFormat, unlike the job name it accompanies.
        /// </summary>
        [Field(typeof(SMF4206JobHeaderSection), "S42JDJNM_INT64")]
        public ulong? S42JDJNM_INT64 { get {
              if (this.jobHeader == null) return null; 
              else return this.jobHeader.S42JDJNM_INT64; 
        } }

        /// <summary>
        /// Both S42JDRST and S42JDRST_INT32 are forwarded as separate properties from the job
        /// header.
        /// </summary>
        [Field(typeof(SMF4206JobHeaderSection), "S42JDRST")]
        [ExcelFormat(typeof(SMF4206JobHeaderSection), "S42JDRST")]
        public uint? S42JDRST { get {
              if (this.jobHeader == null) return null; 
              else return this.jobHeader.S42JDRST; 
        } }

        [Field(typeof(SMF4206JobHeaderSection), "S42JDRST_INT32")]
        [ExcelFormat(typeof(SMF4206JobHeaderSection), "S42JDRST_INT32")]
        public uint? S42JDRST_INT32 { get {
              if (this.jobHeader == null) return null; 
              else return this.jobHeader.S42JDRST_INT32; 
        } }

        /// <summary>
        /// Types follow the job header's own properties: this one is int?, while its _INT32
        /// companion is uint?.
        /// </summary>
        [Field(typeof(SMF4206JobHeaderSection), "S42JDRSD")]
        [ExcelFormat(typeof(SMF4206JobHeaderSection), "S42JDRSD")]
        public int? S42JDRSD { get {
              if (this.jobHeader == null) return null; 
              else return this.jobHeader.S42JDRSD; 
        } }

        [Field(typeof(SMF4206JobHeaderSection), "S42JDRSD_INT32")]
        [ExcelFormat(typeof(SMF4206JobHeaderSection), "S42JDRSD_INT32")]
        public uint? S42JDRSD_INT32 { get {
              if (this.jobHeader == null) return null; 
              else return this.jobHeader.S42JDRSD_INT32; 
        } }

        [Field(typeof(SMF4206JobHeaderSection), "S42JDUID")]
        [ExcelFormat(typeof(SMF4206JobHeaderSection), "S42JDUID")]
        public string S42JDUID { get {
              if (this.jobHeader == null) return null; 
              else return this.jobHeader.S42JDUID; 
        } }

        /// <summary>
        /// Forwarded as int?, null when no job header is attached.
        /// </summary>
        [Field(typeof(SMF4206JobHeaderSection), "S42JDDSO")]
        [ExcelFormat(typeof(SMF4206JobHeaderSection), "S42JDDSO")]
        public int? S42JDDSO { get {
              if (this.jobHeader == null) return null; 
              else return this.jobHeader.S42JDDSO; 
        } }

        [Field(typeof(SMF4206JobHeaderSection), "S42JDDSL")]
        [ExcelFormat(typeof(SMF4206JobHeaderSection), "S42JDDSL")]
        public ushort? S42JDDSL { get {
              if (this.jobHeader == null) return null; 
              else return this.jobHeader.S42JDDSL; 
        } }

        /// <summary>
        /// Decoded here from the job header's raw bytes instead of through a job header property.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(SMF4206JobHeaderSection), "S42JDCOD_interval_record")]
        [ExcelFormat(typeof(SMF4206JobHeaderSection), "S42JDCOD_interval_record")]
        public byte? S42JDCOD_interval_record { get {
              if (this.jobHeader == null) return null; 
              else return (byte)(this.jobHeader.data.Length >= (0x1e+1) ? this.jobHeader.data[0x1e] & 0b00000001  : 0); 
        } }

        [Field(typeof(SMF4206JobHeaderSection), "S42JDPGN")]
        [ExcelFormat(typeof(SMF4206JobHeaderSection), "S42JDPGN")]
        public ushort? S42JDPGN { get {
              if (this.jobHeader == null) return null; 
              else return this.jobHeader.S42JDPGN; 
        } }

        [Field(typeof(SMF4206JobHeaderSection), "S42JDIOL")]
        [ExcelFormat(typeof(SMF4206JobHeaderSection), "S42JDIOL")]
        public ushort? S42JDIOL { get {
              if (this.jobHeader == null) return null; 
              else return this.jobHeader.S42JDIOL; 
        } }

        [Field(typeof(SMF4206JobHeaderSection), "S42JDAML")]
        [ExcelFormat(typeof(SMF4206JobHeaderSection), "S42JDAML")]
        public ushort? S42JDAML { get {
              if (this.jobHeader == null) return null; 
              else return this.jobHeader.S42JDAML; 
        } }

        [Field(typeof(SMF4206JobHeaderSection), "S42JDGMO")]
        [ExcelFormat(typeof(SMF4206JobHeaderSection), "S42JDGMO")]
        public uint? S42JDGMO { get {
              if (this.jobHeader == null) return null; 
              else return this.jobHeader.S42JDGMO; 
        } }

        /// <summary>
        /// String forwards return null both when the job header is missing and when the header's
        /// own value is null.
        /// </summary>
        [Field(typeof(SMF4206JobHeaderSection), "S42JDWSC")]
        [ExcelFormat(typeof(SMF4206JobHeaderSection), "S42JDWSC")]
        public string S42JDWSC { get {
              if (this.jobHeader == null) return null; 
              else return this.jobHeader.S42JDWSC; 
        } }

        [Field(typeof(SMF4206JobHeaderSection), "S42JDWLD")]
        [ExcelFormat(typeof(SMF4206JobHeaderSection), "S42JDWLD")]
        public string S42JDWLD { get {
              if (this.jobHeader == null) return null; 
              else return this.jobHeader.S42JDWLD; 
        } }

        /// <summary>
        /// Forwarded as uint?. The header values from here through SubType are read straight from
        /// jobHeader with the same null guard.
        /// </summary>
        [Field(typeof(SMF4206JobHeaderSection), "SMFXTME")]
        [ExcelFormat(typeof(SMF4206JobHeaderSection), "SMFXTME")]
        public uint? SMFXTME { get {
              if (this.jobHeader == null) return null; 
              else return this.jobHeader.SMFXTME; 
        } }

        [Field(typeof(SMF4206JobHeaderSection), "SMFXDTE")]
        [ExcelFormat(typeof(SMF4206JobHeaderSection), "SMFXDTE")]
        public int? SMFXDTE { get {
              if (this.jobHeader == null) return null; 
              else return this.jobHeader.SMFXDTE; 
        } }

        /// <summary>
        /// SystemId is returned as the job header's object itself, or null when there is no job
        /// header.
        /// </summary>
        [Field(typeof(SMF4206JobHeaderSection), "SystemID")]
        [ExcelFormat(typeof(SMF4206JobHeaderSection), "SystemID")]
        public SystemId SystemID { get {
              if (this.jobHeader == null) return null; 
              else return this.jobHeader.SystemID; 
        } }

        [Field(typeof(SMF4206JobHeaderSection), "SMFXSID32")]
        [ExcelFormat(typeof(SMF4206JobHeaderSection), "SMFXSID32")]
        public uint? SMFXSID32 { get {
              if (this.jobHeader == null) return null; 
              else return this.jobHeader.SMFXSID32; 
        } }

        [Field(typeof(SMF4206JobHeaderSection), "SubSystemID")]
        [ExcelFormat(typeof(SMF4206JobHeaderSection), "SubSystemID")]
        public string SubSystemID { get {
              if (this.jobHeader == null) return null; 
              else return this.jobHeader.SubSystemID; 
        } }

        [Field(typeof(SMF4206JobHeaderSection), "SubType")]
        [ExcelFormat(typeof(SMF4206JobHeaderSection), "SubType")]
        public ushort? SubType { get {
              if (this.jobHeader == null) return null; 
              else return this.jobHeader.SubType; 
        } }

        /// <summary>
        /// Reads jobHeader with no null check, so a section without a job header throws here
        /// instead of returning a default.
        /// </summary>
        public DateTime DateTime
        {
          get { return this.jobHeader.DateTime ; }
        }

        /// <summary>
        /// Like DateTime, this requires jobHeader to be set, since there is no guard.
        /// </summary>
        public JobIdentifier JobUniqueID
        {
          get { return this.jobHeader.JobUniqueID; }
        }

        /// <summary>
        /// Cache for ReaderDateTime. It stays null until both reader date and time are present.
        /// </summary>
        DateTime? _readerDateTime;
        public DateTime? ReaderDateTime
        {
          get
          {
            // The conversion runs only while the cache is empty. Once a value is stored, later
            // reads return it unchanged even if the job header changes.
            if (_readerDateTime == null)
            {
              // Both S42JDRSD and S42JDRST must be non-null. If either is missing, the result
              // stays null and the check repeats on the next read. The int date is cast to uint
              // before being passed to SMFDateTime.ToDateTime.
              if (this.jobHeader.S42JDRSD != null && this.jobHeader.S42JDRST != null)
              _readerDateTime = SMFDateTime.ToDateTime((uint)this.jobHeader.S42JDRSD.Value, this.jobHeader.S42JDRST.Value);
            }
            return _readerDateTime;
          }
        }
    }
}
