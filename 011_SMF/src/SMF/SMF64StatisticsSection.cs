/*
 * Exposes the fields of an SMF64 statistics section as typed properties, each read on demand from
 * the section's raw byte array `data`. Every getter first checks that the array is long enough for
 * its offset. It then decodes one of four things: an EBCDIC or dataset name, a single byte, a
 * one-bit flag, or an eight-byte counter. Short data yields null for nullable members and 0 for
 * bit flags. A second group of members forwards to the SMF64Header held in `header`, and that
 * header's compressed flag decides whether the compression counters are read at all. Derived
 * members do four jobs: scale the elapsed time into ticks, a TimeSpan and seconds; convert the
 * date; add paired counters into totals; and let Equals compare the base state and then the
 * headers.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using SMFFunctionsX;
using com.lornelor.smf;

namespace SMF
{
  public partial class SMF64StatisticsSection : SMFSection
  {
    private string _SMF64DTK;
    private int? _SMF64DT;
    /// <summary>
    /// Header of the same record. The pass-through members below read it, and most return null or a
    /// default when it is null. DateTime reads it with no null check, so it needs a header to be
    /// set.
    /// </summary>
    private SMF64Header header;

    /// <summary>
    /// Cache for SMF64DDN. It stays null until a non-empty name has been decoded.
    /// </summary>
    string _SMF64DDN;
    [Field(Offset = 106)]
    public virtual string SMF64DDN
    {
      get
      {
        // A name is decoded at most once. After it is stored, later calls return the cached string
        // without touching data.
        if (this._SMF64DDN == null)
        {
          byte[] data = this.data;
          // Requires all 8 bytes from offset 106 and a nonzero first byte. Otherwise null is
          // returned and nothing is cached, so the check repeats on each call. For example, a
          // 110-byte array gives 110 - 106 = 4, which is below 8, so the result is null.
          if (data.Length - 106 >= 8 && data[106] != 0)
          {
            string value = EbcdicNameDecoder.ToString(data, 106);
            this._SMF64DDN = value;
            return value;
          }
        }
        return this._SMF64DDN;
      }
    }

    [Field(Offset = 114)]
    public byte? SMF64STR
    {
      get
      {
        byte[] data = this.data;
        // A length of 115 is the smallest that makes index 114 valid. Shorter data yields an empty
        // byte? rather than an IndexOutOfRangeException, and SMF64BNO below follows the same
        // pattern one byte further on.
        if (data.Length >= 115)
        {
          return new byte?(data[114]);
        }
        return new byte?();
      }
    }

    [Field(Offset = 115)]
    public byte? SMF64BNO
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 116)
        {
          return new byte?(data[115]);
        }
        return new byte?();
      }
    }

    /// <summary>
    /// Cache for SMF64CLN, filled under the same rules as the SMF64DDN cache.
    /// </summary>
    string _SMF64CLN;
    [Field(Offset = 124)]
    public virtual string SMF64CLN
    {
      get
      {
        if (this._SMF64CLN == null)
        {
          byte[] data = this.data;
          // Needs all 44 bytes from offset 124, meaning an array length of at least 168, and a
          // nonzero first byte before DatasetNameHolder decodes them. A name whose first byte is 0
          // is treated as absent and returns null.
          if (data.Length - 124 >= 44 && data[124] != 0)
          {
            string value = DatasetNameHolder.ToString(data, 124);
            this._SMF64CLN = value;
            return value;
          }
        }
        return this._SMF64CLN;
      }
    }

    [Field(169.50390625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64MC1_KEY
    {
      get
      {
        byte[] data = this.data;
        // The eight MC1 flags split byte 170 from its high bit down to bit 0. A length of at least
        // 171 makes index 170 valid. Shorter data returns 0, the same as a clear flag, so a
        // missing byte and an unset flag look alike.
        if (data.Length >= 171)
        {
          // Shifting right by 7 leaves only the top bit. For example, 0xA4 (164) >> 7 is 1, so KEY
          // reads 1.
          return (byte)((uint)data[170] >> 7);
        }
        return 0;
      }
    }

    [Field(169.75390625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64MC1_RBA
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 171)
        {
          // Each following flag masks one bit and shifts it down to 0 or 1. With the same byte
          // 0xA4, 164 & 64 = 0 gives RBA 0, while 164 & 32 = 32, shifted by 5, gives CI_Processing
          // 1.
          return (byte)((data[170] & 64) >> 6);
        }
        return 0;
      }
    }

    [Field(169.87890625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64MC1_CI_Processing
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 171)
        {
          return (byte)((data[170] & 32) >> 5);
        }
        return 0;
      }
    }

    [Field(169.94140625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64MC1_Sequential_Processing
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 171)
        {
          return (byte)((data[170] & 16) >> 4);
        }
        return 0;
      }
    }

    [Field(169.97265625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64MC1_Direct_Processing
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 171)
        {
          return (byte)((data[170] & 8) >> 3);
        }
        return 0;
      }
    }

    [Field(169.98828125)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64MC1_Input
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 171)
        {
          // With 0xA4, 164 & 4 = 4, shifted by 2, gives Input 1. Output and User_Buffer_Space then
          // read 0 because bits 1 and 0 are clear.
          return (byte)((data[170] & 4) >> 2);
        }
        return 0;
      }
    }

    [Field(169.99609375)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64MC1_Output
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 171)
        {
          return (byte)((data[170] & 2) >> 1);
        }
        return 0;
      }
    }

    [Field(170.0)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64MC1_User_Buffer_Space
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 171)
        {
          // The lowest bit needs no shift, because the mask alone leaves 0 or 1.
          return (byte)(data[170] & 1);
        }
        return 0;
      }
    }

    [Field(170.50390625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64MC2_Output_JES_Format
    {
      get
      {
        byte[] data = this.data;
        // MC2 flags come from byte 171 and need a length of 172. This group reads bits 7, 6 and 4
        // through 0; no member here reads bit 5.
        if (data.Length >= 172)
        {
          return (byte)((uint)data[171] >> 7);
        }
        return 0;
      }
    }

    [Field(170.75390625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64MC2_CC_Type
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 172)
        {
          return (byte)((data[171] & 64) >> 6);
        }
        return 0;
      }
    }

    [Field(170.94140625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64MC2_Skip_Sequential
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 172)
        {
          return (byte)((data[171] & 16) >> 4);
        }
        return 0;
      }
    }

    [Field(170.97265625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64MC2_VTAM_Logon
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 172)
        {
          return (byte)((data[171] & 8) >> 3);
        }
        return 0;
      }
    }

    [Field(170.98828125)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64MC2_Set_to_Empty
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 172)
        {
          return (byte)((data[171] & 4) >> 2);
        }
        return 0;
      }
    }

    [Field(170.99609375)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64MC2_Shared_Control_Blocks
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 172)
        {
          return (byte)((data[171] & 2) >> 1);
        }
        return 0;
      }
    }

    [Field(171.0)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64MC2_Alternate_Index
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 172)
        {
          return (byte)(data[171] & 1);
        }
        return 0;
      }
    }

    [Field(171.75390625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64MC3_LSR
    {
      get
      {
        byte[] data = this.data;
        // MC3 flags come from byte 172, need a length of 173, and start at bit 6. No member here
        // reads bit 7 of that byte.
        if (data.Length >= 173)
        {
          return (byte)((data[172] & 64) >> 6);
        }
        return 0;
      }
    }

    [Field(171.87890625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64MC3_GSR
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 173)
        {
          return (byte)((data[172] & 32) >> 5);
        }
        return 0;
      }
    }

    [Field(171.94140625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64MC3_Improved_CI_Processing
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 173)
        {
          return (byte)((data[172] & 16) >> 4);
        }
        return 0;
      }
    }

    [Field(171.97265625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64MC3_Deferred_Write
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 173)
        {
          return (byte)((data[172] & 8) >> 3);
        }
        return 0;
      }
    }

    [Field(171.98828125)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64MC3_Sequential_Insert
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 173)
        {
          return (byte)((data[172] & 4) >> 2);
        }
        return 0;
      }
    }

    [Field(171.99609375)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64MC3_CB_Fixed
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 173)
        {
          return (byte)((data[172] & 2) >> 1);
        }
        return 0;
      }
    }

    [Field(172.0)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64MC3_31_Bit_Buffers
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 173)
        {
          return (byte)(data[172] & 1);
        }
        return 0;
      }
    }

    [Field(172.50390625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64MC4_RLS
    {
      get
      {
        byte[] data = this.data;
        // MC4 members read only the top two bits of byte 173, so the lower six bits of that byte
        // are not exposed by these properties.
        if (data.Length >= 174)
        {
          return (byte)((uint)data[173] >> 7);
        }
        return 0;
      }
    }

    [Field(172.75390625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64MC4_SNP
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 174)
        {
          return (byte)((data[173] & 64) >> 6);
        }
        return 0;
      }
    }

    [Field(173.50390625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64SMB_ACCBAIS_JCL
    {
      get
      {
        byte[] data = this.data;
        // SMB flags cover all eight bits of byte 174, which must lie within the array, so the
        // length must be at least 175.
        if (data.Length >= 175)
        {
          return (byte)((uint)data[174] >> 7);
        }
        return 0;
      }
    }

    [Field(173.75390625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64SMB_ACCBIAS_SMB
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 175)
        {
          return (byte)((data[174] & 64) >> 6);
        }
        return 0;
      }
    }

    [Field(173.87890625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64SMB_DO
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 175)
        {
          return (byte)((data[174] & 32) >> 5);
        }
        return 0;
      }
    }

    [Field(173.94140625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64SMB_SO
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 175)
        {
          return (byte)((data[174] & 16) >> 4);
        }
        return 0;
      }
    }

    [Field(173.97265625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64SMB_SW
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 175)
        {
          return (byte)((data[174] & 8) >> 3);
        }
        return 0;
      }
    }

    [Field(173.98828125)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64SMB_DW
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 175)
        {
          return (byte)((data[174] & 4) >> 2);
        }
        return 0;
      }
    }

    [Field(173.99609375)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64SMB_CO
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 175)
        {
          return (byte)((data[174] & 2) >> 1);
        }
        return 0;
      }
    }

    [Field(174.0)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64SMB_CR
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 175)
        {
          return (byte)(data[174] & 1);
        }
        return 0;
      }
    }

    [Field(174.50390625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64RSC_DO_VSP
    {
      get
      {
        byte[] data = this.data;
        // RSC flags occupy bits 7 down to 3 of byte 175. The low three bits of that byte have no
        // member here.
        if (data.Length >= 176)
        {
          return (byte)((uint)data[175] >> 7);
        }
        return 0;
      }
    }

    [Field(174.75390625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64RSC_DO_HWT
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 176)
        {
          return (byte)((data[175] & 64) >> 6);
        }
        return 0;
      }
    }

    [Field(174.87890625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64RSC_RMODE31_BUFF
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 176)
        {
          return (byte)((data[175] & 32) >> 5);
        }
        return 0;
      }
    }

    [Field(174.94140625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64RSC_RMODE31_CB
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 176)
        {
          return (byte)((data[175] & 16) >> 4);
        }
        return 0;
      }
    }

    [Field(174.97265625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64RSC_DO__Insufficient_Storage
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 176)
        {
          return (byte)((data[175] & 8) >> 3);
        }
        return 0;
      }
    }

    [Field(Offset = 196)]
    public ulong? SMF64SDS
    {
      get
      {
        byte[] data = this.data;
        // Compression counters are read only when the header marks the dataset as compressed. When
        // header is null, SMF64DTY_compressed is null and the lifted comparison null == 1 is
        // false, so the result is null. A too-short array also yields null. The 8 bytes at offset
        // 196 are decoded by doubleword.to_int64.
        if (data.Length >= 204 && this.SMF64DTY_compressed == 1)
        {
          return new ulong?(doubleword.to_int64(data, 196));
        }
        return new ulong?();
      }
    }

    [Field(Offset = 204)]
    public ulong? SMF64CDS
    {
      get
      {
        byte[] data = this.data;
        // Uses the same compressed gate as SMF64SDS. A length of 212 covers the 8 bytes at offsets
        // 204 through 211, and the next two counters follow at 212 and 220 under the same rule.
        if (data.Length >= 212 && this.SMF64DTY_compressed == 1)
        {
          return new ulong?(doubleword.to_int64(data, 204));
        }
        return new ulong?();
      }
    }

    [Field(Offset = 212)]
    public ulong? SMF64CSS
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 220 && this.SMF64DTY_compressed == 1)
        {
          return new ulong?(doubleword.to_int64(data, 212));
        }
        return new ulong?();
      }
    }

    [Field(Offset = 220)]
    public ulong? SMF64CCS
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 228 && this.SMF64DTY_compressed == 1)
        {
          return new ulong?(doubleword.to_int64(data, 220));
        }
        return new ulong?();
      }
    }

    [Field(Offset = 264)]
    public ulong? SMF64TRK
    {
      get
      {
        byte[] data = this.data;
        // Unlike the compression counters, this one has no header condition. Only the length
        // decides, since 264 + 8 = 272.
        if (data.Length >= 272)
        {
          return new ulong?(doubleword.to_int64(data, 264));
        }
        return new ulong?();
      }
    }

    /// <summary>
    /// Converts SMF64TIM to TimeSpan ticks. A tick is 100 ns, so multiplying by 100000 treats one
    /// SMF64TIM unit as 0.01 s. For example, 12345 becomes 1,234,500,000 ticks, which is 123.45
    /// seconds. A missing SMF64TIM gives null.
    /// </summary>
    public ulong? SMF64TIM_Ticks
    {
      get
      {
        ulong? result = new ulong?();
        if (this.SMF64TIM != null)
        {
          result = (ulong)this.SMF64TIM * 100000ul;
        }
        return result;
      }
    }

    [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
    [ExcelFormat("[h]:mm:ss.00")]
    [Field(280.20000000000002)]
    public TimeSpan SMF64TIM_TimeSpan
    {
      get
      {
        // Starts from a zero TimeSpan, so an absent SMF64TIM returns 00:00:00.00 rather than null.
        // Callers cannot tell a missing time from a zero one through this property.
        TimeSpan result = new TimeSpan(0L);
        if (this.SMF64TIM != null)
        {
          ulong? num = new ulong?();
          if (this.SMF64TIM != null)
          {
            // Same scaling as SMF64TIM_Ticks, so 12345 becomes a TimeSpan of 00:02:03.45, matching
            // the hundredths format in the attributes.
            num = (ulong)this.SMF64TIM * 100000ul;
          }
          // TimeSpan takes a signed long tick count, so the ulong product is cast to long here.
          result = new TimeSpan((long)(ulong)num);
        }
        return result;
      }
    }

    [Field(280.10000000000002)]
    public double? SMF64TIM_Seconds
    {
      get
      {
        double? result = new double?();
        if (this.SMF64TIM != null)
        {
          // Derived through SMF64TIM_TimeSpan, so 12345 yields 123.45 seconds. Unlike that
          // property, an absent SMF64TIM gives null here.
          result = this.SMF64TIM_TimeSpan.TotalSeconds;
        }
        return result;
      }
    }

    [ExcelFormat("yyyy-mm-dd")]
    [Field(284.10000000000002, Format = "d")]
    public DateTime? SMF64DT_Date
    {
      get
      {
        DateTime? result = new DateTime?();
        if (this.SMF64DT != null)
        {
          // SMF64DT is passed as a uint to SMFDateTime.ToDateTime with 0 as the second argument. A
          // missing SMF64DT leaves the result null.
          result = SMFDateTime.ToDateTime((uint)this.SMF64DT, 0u);
        }
        return result;
      }
    }

    [Field(287.97265625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64FG1_Checkpoint
    {
      get
      {
        byte[] data = this.data;
        // Only bits 3 and 2 of byte 288 are exposed, as the Checkpoint and EOV_Diagnostic flags. A
        // length of 289 makes index 288 valid.
        if (data.Length >= 289)
        {
          return (byte)((data[288] & 8) >> 3);
        }
        return 0;
      }
    }

    [Field(287.98828125)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF64FG1_EOV_Diagnostic
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 289)
        {
          return (byte)((data[288] & 4) >> 2);
        }
        return 0;
      }
    }

    [Field(Offset = 289)]
    public byte? SMF64FD1
    {
      get
      {
        // FD1 and FD2 are returned as raw bytes with no bit decoding. Each one is null when the
        // array does not reach its offset.
        byte[] data = this.data;
        if (data.Length >= 290)
        {
          return new byte?(data[289]);
        }
        return new byte?();
      }
    }

    [Field(Offset = 290)]
    public byte? SMF64FD2
    {
      get
      {
        byte[] data = this.data;
        if (data.Length >= 291)
        {
          return new byte?(data[290]);
        }
        return new byte?();
      }
    }

    [ExcelFormat("yyyy-mm-dd hh:mm:ss.00")]
    public DateTime DateTime
    {
      get
      {
        // Reads straight from the header. A section whose header is null throws
        // NullReferenceException here instead of returning a default.
        return this.header.DateTime;
      }
    }

    public uint? TotalIL
    {
      get
      {
        // Each Total property combines an N counter with its D counterpart through
        // SMFConversions.AddNullable. The D value is fetched into a local first and passed as the
        // second argument.
        uint? sMF64DIL = this.SMF64DIL;
        return SMFConversions.AddNullable(this.SMF64NIL, sMF64DIL);
      }
    }

    public uint? TotalEX
    {
      get
      {
        uint? sMF64DEX = this.SMF64DEX;
        return SMFConversions.AddNullable(this.SMF64NEX, sMF64DEX);
      }
    }

    public long? TotalLR
    {
      get
      {
        // TotalLR and TotalFS pass an int? D value and return long?, unlike the other totals,
        // which stay uint?.
        int? sMF64DLR = this.SMF64DLR;
        return SMFConversions.AddNullable(this.SMF64NLR, sMF64DLR);
      }
    }

    public long? TotalFS
    {
      get
      {
        int? sMF64DFS = this.SMF64DFS;
        return SMFConversions.AddNullable(this.SMF64NFS, sMF64DFS);
      }
    }

    public uint? TotalCS
    {
      get
      {
        uint? sMF64DCS = this.SMF64DCS;
        return SMFConversions.AddNullable(this.SMF64NCS, sMF64DCS);
      }
    }

    public uint? TotalAS
    {
      get
      {
        uint? sMF64DAS = this.SMF64DAS;
        return SMFConversions.AddNullable(this.SMF64NAS, sMF64DAS);
      }
    }

    [ExcelFormat(typeof(SMF64Header), "CloseEOV")]
    [Field(typeof(SMF64Header), "CloseEOV")]
    public string CloseEOV
    {
      get {
        // Pass-through members like this one forward to the header property named in their Field
        // and ExcelFormat attributes. They return null, or the type's default, when no header is
        // set.
        SMF64Header sMF64Header = this.header;
        string result = null;
        if (sMF64Header == null)
        {
          return result;
        }
        return sMF64Header.CloseEOV;
      }
    }

    [Field(typeof(SMF64Header), "ReaderStartDateTime")]
    [ExcelFormat(typeof(SMF64Header), "ReaderStartDateTime")]
    public DateTime ReaderStartDateTime
    {
      get {
        SMF64Header sMF64Header = this.header;
        // The property type is not nullable, so a missing header gives the minimum DateTime value
        // rather than null.
        DateTime result = default(DateTime);
        if (sMF64Header == null)
        {
          return result;
        }
        return sMF64Header.ReaderStartDateTime;
      }
    }

    [ExcelFormat(typeof(SMF64Header), "SystemID")]
    [Field(typeof(SMF64Header), "SystemID")]
    public SystemId SystemID
    {
      get {
        SMF64Header sMF64Header = this.header;
        SystemId result = null;
        if (sMF64Header == null)
        {
          return result;
        }
        return sMF64Header.SystemID;
      }
    }

    [Field(typeof(SMF64Header), "Jobname")]
    [ExcelFormat(typeof(SMF64Header), "Jobname")]
    public string Jobname
    {
      get {
        SMF64Header sMF64Header = this.header;
        string result = null;
        if (sMF64Header == null)
        {
          return result;
        }
        return sMF64Header.Jobname;
      }
    }

    [ExcelFormat(typeof(SMF64Header), "SMF64RST")]
    [Field(typeof(SMF64Header), "SMF64RST")]
    public uint? SMF64RST
    {
      get {
        SMF64Header sMF64Header = this.header;
        uint? result = new uint?();
        if (sMF64Header == null)
        {
          return result;
        }
        return sMF64Header.SMF64RST;
      }
    }

    [Field(typeof(SMF64Header), "SMF64RSD")]
    [ExcelFormat(typeof(SMF64Header), "SMF64RSD")]
    public int? SMF64RSD
    {
      get {
        SMF64Header sMF64Header = this.header;
        int? result = new int?();
        if (sMF64Header == null)
        {
          return result;
        }
        return sMF64Header.SMF64RSD;
      }
    }

    [Field(typeof(SMF64Header), "SMF64RSD_Date")]
    [ExcelFormat(typeof(SMF64Header), "SMF64RSD_Date")]
    public DateTime? SMF64RSD_Date
    {
      get {
        SMF64Header sMF64Header = this.header;
        DateTime? result = new DateTime?();
        if (sMF64Header == null)
        {
          return result;
        }
        return sMF64Header.SMF64RSD_Date;
      }
    }

    [ExcelFormat(typeof(SMF64Header), "SMF64UIF")]
    [Field(typeof(SMF64Header), "SMF64UIF")]
    public string SMF64UIF
    {
      get {
        SMF64Header sMF64Header = this.header;
        string result = null;
        if (sMF64Header == null)
        {
          return result;
        }
        return sMF64Header.SMF64UIF;
      }
    }

    [ExcelFormat(typeof(SMF64Header), "SMF64RIN")]
    [Field(typeof(SMF64Header), "SMF64RIN")]
    public byte? SMF64RIN
    {
      get {
        SMF64Header sMF64Header = this.header;
        // The whole RIN flag byte as the header reports it. The members after it split header byte
        // 42 into single bits themselves.
        byte? result = new byte?();
        if (sMF64Header == null)
        {
          return result;
        }
        return sMF64Header.SMF64RIN;
      }
    }

    [TypeConverter(typeof(CustomBitConverter))]
    [Field(typeof(SMF64Header), "SMF64RIN_component_closed")]
    [ExcelFormat(typeof(SMF64Header), "SMF64RIN_component_closed")]
    public byte? SMF64RIN_component_closed
    {
      get {
        SMF64Header sMF64Header = this.header;
        byte? result = new byte?();
        byte? result2;
        if (sMF64Header == null)
        {
          return result;
        }
        // Unlike the forwarding members, the RIN flags read the header's raw data directly: byte
        // 42, which needs a length of 43. The result has three states: null with no header, 0 when
        // the header data is too short, and otherwise the bit. For example, 0x84 (132) gives
        // component_closed 1, and abend gives (132 & 4) >> 2 = 1.
        byte[] data = sMF64Header.data;
        if (data.Length >= 43)
        {
          result2 = (byte)((uint)data[42] >> 7);
        }
        else
        {
          result2 = 0;
        }
        return result2;
      }
    }

    [Field(typeof(SMF64Header), "SMF64RIN_volume_switched")]
    [TypeConverter(typeof(CustomBitConverter))]
    [ExcelFormat(typeof(SMF64Header), "SMF64RIN_volume_switched")]
    public byte? SMF64RIN_volume_switched
    {
      get {
        SMF64Header sMF64Header = this.header;
        byte? result = new byte?();
        byte? result2;
        if (sMF64Header == null)
        {
          return result;
        }
        byte[] data = sMF64Header.data;
        if (data.Length >= 43)
        {
          // Lower bits are isolated by mask and shift. For 0x84, 132 & 64 = 0, so volume_switched
          // is 0.
          result2 = (byte)((data[42] & 64) >> 6);
        }
        else
        {
          result2 = 0;
        }
        return result2;
      }
    }

    [ExcelFormat(typeof(SMF64Header), "SMF64RIN_no_space")]
    [TypeConverter(typeof(CustomBitConverter))]
    [Field(typeof(SMF64Header), "SMF64RIN_no_space")]
    public byte? SMF64RIN_no_space
    {
      get {
        SMF64Header sMF64Header = this.header;
        byte? result = new byte?();
        byte? result2;
        if (sMF64Header == null)
        {
          return result;
        }
        byte[] data = sMF64Header.data;
        if (data.Length >= 43)
        {
          result2 = (byte)((data[42] & 32) >> 5);
        }
        else
        {
          result2 = 0;
        }
        return result2;
      }
    }

    [ExcelFormat(typeof(SMF64Header), "SMF64RIN_catalog_or_cra")]
    [TypeConverter(typeof(CustomBitConverter))]
    [Field(typeof(SMF64Header), "SMF64RIN_catalog_or_cra")]
    public byte? SMF64RIN_catalog_or_cra
    {
      get {
        SMF64Header sMF64Header = this.header;
        byte? result = new byte?();
        byte? result2;
        if (sMF64Header == null)
        {
          return result;
        }
        byte[] data = sMF64Header.data;
        if (data.Length >= 43)
        {
          result2 = (byte)((data[42] & 16) >> 4);
        }
        else
        {
          result2 = 0;
        }
        return result2;
      }
    }

    [TypeConverter(typeof(CustomBitConverter))]
    [Field(typeof(SMF64Header), "SMF64RIN_component_closed_type_t")]
    [ExcelFormat(typeof(SMF64Header), "SMF64RIN_component_closed_type_t")]
    public byte? SMF64RIN_component_closed_type_t
    {
      get {
        SMF64Header sMF64Header = this.header;
        byte? result = new byte?();
        byte? result2;
        if (sMF64Header == null)
        {
          return result;
        }
        byte[] data = sMF64Header.data;
        if (data.Length >= 43)
        {
          result2 = (byte)((data[42] & 8) >> 3);
        }
        else
        {
          result2 = 0;
        }
        return result2;
      }
    }

    [Field(typeof(SMF64Header), "SMF64RIN_abend")]
    [TypeConverter(typeof(CustomBitConverter))]
    [ExcelFormat(typeof(SMF64Header), "SMF64RIN_abend")]
    public byte? SMF64RIN_abend
    {
      get {
        SMF64Header sMF64Header = this.header;
        byte? result = new byte?();
        byte? result2;
        if (sMF64Header == null)
        {
          return result;
        }
        byte[] data = sMF64Header.data;
        if (data.Length >= 43)
        {
          result2 = (byte)((data[42] & 4) >> 2);
        }
        else
        {
          result2 = 0;
        }
        return result2;
      }
    }

    [Field(typeof(SMF64Header), "SMF64RIN_vvds_or_icf_catalog")]
    [ExcelFormat(typeof(SMF64Header), "SMF64RIN_vvds_or_icf_catalog")]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte? SMF64RIN_vvds_or_icf_catalog
    {
      get {
        SMF64Header sMF64Header = this.header;
        byte? result = new byte?();
        byte? result2;
        if (sMF64Header == null)
        {
          return result;
        }
        byte[] data = sMF64Header.data;
        if (data.Length >= 43)
        {
          result2 = (byte)((data[42] & 2) >> 1);
        }
        else
        {
          result2 = 0;
        }
        return result2;
      }
    }

    [Field(typeof(SMF64Header), "SMF64RIN_rm_catalog_update")]
    [TypeConverter(typeof(CustomBitConverter))]
    [ExcelFormat(typeof(SMF64Header), "SMF64RIN_rm_catalog_update")]
    public byte? SMF64RIN_rm_catalog_update
    {
      get {
        SMF64Header sMF64Header = this.header;
        byte? result = new byte?();
        byte? result2;
        if (sMF64Header == null)
        {
          return result;
        }
        byte[] data = sMF64Header.data;
        if (data.Length >= 43)
        {
          // The lowest bit needs no shift. The 1u mask is unsigned, but the result is still 0 or
          // 1.
          result2 = (byte)(data[42] & 1u);
        }
        else
        {
          result2 = 0;
        }
        return result2;
      }
    }

    [Field(typeof(SMF64Header), "SMF64DTY")]
    [ExcelFormat(typeof(SMF64Header), "SMF64DTY")]
    public byte? SMF64DTY
    {
      get {
        SMF64Header sMF64Header = this.header;
        // The whole DTY byte from the header. The DTY_ members after it read single bits of header
        // byte 43 directly.
        byte? result = new byte?();
        if (sMF64Header == null)
        {
          return result;
        }
        return sMF64Header.SMF64DTY;
      }
    }

    [TypeConverter(typeof(CustomBitConverter))]
    [ExcelFormat(typeof(SMF64Header), "SMF64DTY_dataset")]
    [Field(typeof(SMF64Header), "SMF64DTY_dataset")]
    public byte? SMF64DTY_dataset
    {
      get {
        SMF64Header sMF64Header = this.header;
        byte? result = new byte?();
        byte? result2;
        if (sMF64Header == null)
        {
          return result;
        }
        // DTY flags come from header byte 43 and need a length of 44. They use the same
        // three-state result as the RIN flags.
        byte[] data = sMF64Header.data;
        if (data.Length >= 44)
        {
          result2 = (byte)((uint)data[43] >> 7);
        }
        else
        {
          result2 = 0;
        }
        return result2;
      }
    }

    [ExcelFormat(typeof(SMF64Header), "SMF64DTY_index")]
    [TypeConverter(typeof(CustomBitConverter))]
    [Field(typeof(SMF64Header), "SMF64DTY_index")]
    public byte? SMF64DTY_index
    {
      get {
        SMF64Header sMF64Header = this.header;
        byte? result = new byte?();
        byte? result2;
        if (sMF64Header == null)
        {
          return result;
        }
        byte[] data = sMF64Header.data;
        if (data.Length >= 44)
        {
          result2 = (byte)((data[43] & 64) >> 6);
        }
        else
        {
          result2 = 0;
        }
        return result2;
      }
    }

    [Field(typeof(SMF64Header), "SMF64DTY_extended_format")]
    [ExcelFormat(typeof(SMF64Header), "SMF64DTY_extended_format")]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte? SMF64DTY_extended_format
    {
      get {
        SMF64Header sMF64Header = this.header;
        byte? result = new byte?();
        byte? result2;
        if (sMF64Header == null)
        {
          return result;
        }
        byte[] data = sMF64Header.data;
        if (data.Length >= 44)
        {
          result2 = (byte)((data[43] & 32) >> 5);
        }
        else
        {
          result2 = 0;
        }
        return result2;
      }
    }

    [ExcelFormat(typeof(SMF64Header), "SMF64DTY_compressed")]
    [TypeConverter(typeof(CustomBitConverter))]
    [Field(typeof(SMF64Header), "SMF64DTY_compressed")]
    public byte? SMF64DTY_compressed
    {
      get {
        SMF64Header sMF64Header = this.header;
        byte? result = new byte?();
        byte? result2;
        if (sMF64Header == null)
        {
          return result;
        }
        byte[] data = sMF64Header.data;
        if (data.Length >= 44)
        {
          // This bit gates SMF64SDS, SMF64CDS, SMF64CSS and SMF64CCS: only a value of exactly 1
          // lets those counters be read. For byte 0x90 (144), (144 & 16) >> 4 = 1, so the counters
          // are read. For 0x80 (128) the bit is 0, and they return null.
          result2 = (byte)((data[43] & 16) >> 4);
        }
        else
        {
          result2 = 0;
        }
        return result2;
      }
    }

    [ExcelFormat(typeof(SMF64Header), "SMF64DTY_rls")]
    [TypeConverter(typeof(CustomBitConverter))]
    [Field(typeof(SMF64Header), "SMF64DTY_rls")]
    public byte? SMF64DTY_rls
    {
      get {
        SMF64Header sMF64Header = this.header;
        byte? result = new byte?();
        byte? result2;
        if (sMF64Header == null)
        {
          return result;
        }
        byte[] data = sMF64Header.data;
        if (data.Length >= 44)
        {
          result2 = (byte)((data[43] & 8) >> 3);
        }
        else
        {
          result2 = 0;
        }
        return result2;
      }
    }

    [ExcelFormat(typeof(SMF64Header), "SMF64DTY_rls_mms_disabled")]
    [TypeConverter(typeof(CustomBitConverter))]
    [Field(typeof(SMF64Header), "SMF64DTY_rls_mms_disabled")]
    public byte? SMF64DTY_rls_mms_disabled
    {
      get {
        SMF64Header sMF64Header = this.header;
        byte? result = new byte?();
        byte? result2;
        if (sMF64Header == null)
        {
          return result;
        }
        byte[] data = sMF64Header.data;
        if (data.Length >= 44)
        {
          result2 = (byte)((data[43] & 4) >> 2);
        }
        else
        {
          result2 = 0;
        }
        return result2;
      }
    }

    [ExcelFormat(typeof(SMF64Header), "SMF64DTY_extended_addressable")]
    [TypeConverter(typeof(CustomBitConverter))]
    [Field(typeof(SMF64Header), "SMF64DTY_extended_addressable")]
    public byte? SMF64DTY_extended_addressable
    {
      get {
        SMF64Header sMF64Header = this.header;
        byte? result = new byte?();
        byte? result2;
        if (sMF64Header == null)
        {
          return result;
        }
        byte[] data = sMF64Header.data;
        if (data.Length >= 44)
        {
          // The DTY flags stop at bit 1. Bit 0 of header byte 43 has no member here.
          result2 = (byte)((data[43] & 2) >> 1);
        }
        else
        {
          result2 = 0;
        }
        return result2;
      }
    }

    [ExcelFormat(typeof(SMF64Header), "SMF64CNM")]
    [Field(typeof(SMF64Header), "SMF64CNM")]
    public string SMF64CNM
    {
      get {
        SMF64Header sMF64Header = this.header;
        string result = null;
        if (sMF64Header == null)
        {
          return result;
        }
        return sMF64Header.SMF64CNM;
      }
    }

    [Field(typeof(SMF64Header), "SMF64DNM")]
    [ExcelFormat(typeof(SMF64Header), "SMF64DNM")]
    public string SMF64DNM
    {
      get {
        SMF64Header sMF64Header = this.header;
        string result = null;
        if (sMF64Header == null)
        {
          return result;
        }
        return sMF64Header.SMF64DNM;
      }
    }

    [Field(typeof(SMF64Header), "SMF64NTR")]
    [ExcelFormat(typeof(SMF64Header), "SMF64NTR")]
    public ushort? SMF64NTR
    {
      get {
        SMF64Header sMF64Header = this.header;
        ushort? result = new ushort?();
        if (sMF64Header == null)
        {
          return result;
        }
        return sMF64Header.SMF64NTR;
      }
    }

    [Field(typeof(SMF64Header), "SMF64CHR")]
    [ExcelFormat(typeof(SMF64Header), "SMF64CHR")]
    public uint? SMF64CHR
    {
      get {
        SMF64Header sMF64Header = this.header;
        uint? result = new uint?();
        if (sMF64Header == null)
        {
          return result;
        }
        return sMF64Header.SMF64CHR;
      }
    }

    [Field(typeof(SMF64Header), "SMF64CHC")]
    [ExcelFormat(typeof(SMF64Header), "SMF64CHC")]
    public uint? SMF64CHC
    {
      get {
        SMF64Header sMF64Header = this.header;
        uint? result = new uint?();
        if (sMF64Header == null)
        {
          return result;
        }
        return sMF64Header.SMF64CHC;
      }
    }

    [ExcelFormat(typeof(SMF64Header), "SMF64ESL")]
    [Field(typeof(SMF64Header), "SMF64ESL")]
    public ushort? SMF64ESL
    {
      get {
        SMF64Header sMF64Header = this.header;
        ushort? result = new ushort?();
        if (sMF64Header == null)
        {
          return result;
        }
        return sMF64Header.SMF64ESL;
      }
    }

    /// <summary>
    /// The MarshalAs attribute makes the bool result marshal as a single byte when it crosses into
    /// unmanaged code.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object o)
    {
      // Checks run cheapest first. Identical references are equal at once, and the base comparison
      // must succeed before the headers are examined.
      if (object.ReferenceEquals(this, o))
      {
        return true;
      }
      if (base.Equals(o) == false)
      {
        return false;
      }
      SMF64StatisticsSection other = o as SMF64StatisticsSection;
      // Two sections whose base parts match still count as different if SMFHelper.SectionsEqual
      // finds their headers unequal.
      if (SMFHelper.SectionsEqual<SMF64Header>(this.header, other.header) == false)
      {
        return false;
      }
      return true;
    }
  }
}
