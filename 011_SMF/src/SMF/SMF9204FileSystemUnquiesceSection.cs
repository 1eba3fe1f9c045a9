/*
 * Reads fixed-offset fields of the inherited byte buffer `data`: timestamps at offsets 0 and 8,
 * flags in bytes 22 and 23, names at 28, 36 and 44, and flags in byte 88. Apart from the added
 * second timestamp, the layout matches the quiesce section with every later field moved 8 bytes
 * further on. Each timestamp goes from the raw doubleword to ticks through StckConverter, and the
 * ticks then become a DateTime. Each getter checks the buffer length before indexing and falls
 * back to null, 0 or DateTime.MinValue. Decoded names are cached in private fields.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace SMF
{
  public partial class SMF9204FileSystemUnquiesceSection : SMF92Section
  {
    /// <summary>
    /// The raw doubleword at offset 0 is returned as stored, and is null when the buffer has fewer
    /// than 8 bytes.
    /// </summary>
    [Field(Offset = 0)]
    public UInt64? SMF92RTS { get { byte[] _data = data; if (_data.Length >= 8)  return doubleword.to_int64(_data, 0); else return null; } }
    /// <summary>
    /// Converts the offset-0 doubleword to DateTime ticks. Its length check must match SMF92RTS so
    /// that both are null in the same cases.
    /// </summary>
    public UInt64? SMF92RTS_Ticks
    {
      get
      {
        byte[] _data = data;
        UInt64? STCK = (_data.Length >= 8) ? doubleword.to_int64(_data, 0) : (UInt64?)null;

        if (STCK.HasValue)
        {
          // The buffer is read again with the same guard, so t matches STCK and t.Value cannot
          // fail unless `data` changes in between.
          _data = data;
          UInt64? t = (_data.Length >= 8) ? doubleword.to_int64(_data, 0) : (UInt64?)null;
          return StckConverter.ToTimeTicks(t.Value);
        }
        else
          return null;
      }
    }
    [ExcelFormat("yyyy-mm-dd hh:mm:ss.000")]
    [Field(0.1)]
    public DateTime SMF92RTS_Time
    {
      get
      {
        // The default DateTime.MinValue is returned when fewer than 8 bytes exist.
        DateTime TimeStamp = DateTime.MinValue;
        byte[] _data = data;
        UInt64? STCK = (_data.Length >= 8) ? doubleword.to_int64(_data, 0) : (UInt64?)null;

        if (STCK.HasValue)
        {
          UInt64? t = SMF92RTS_Ticks;
          // Casting the ulong ticks to long and building a DateTime throws if the ticks exceed
          // DateTime.MaxValue.Ticks.
          DateTime TimeOfDayClock = new DateTime((long)t.Value);
          TimeStamp = TimeOfDayClock;
        }
        return TimeStamp;
      }
    }

    /// <summary>
    /// The second doubleword takes bytes 8 to 15, so it needs 16 bytes. A buffer of 8 to 15 bytes
    /// gives a first timestamp but no second one.
    /// </summary>
    [Field(Offset  =  8)]
    public UInt64? SMF92RTR { get { byte[] _data = data; if (_data.Length >= 16) return doubleword.to_int64(_data, 8); else return null; } }
    /// <summary>
    /// Same conversion as SMF92RTS_Ticks, applied to offset 8.
    /// </summary>
    public UInt64? SMF92RTR_Ticks
    {
      get
      {
        byte[] _data = data;
        UInt64? STCK = (_data.Length >= 16) ? doubleword.to_int64(_data, 8) : (UInt64?)null;

        if (STCK.HasValue)
        {
          _data = data;
          UInt64? t = (_data.Length >= 16) ? doubleword.to_int64(_data, 8) : (UInt64?)null;
          return StckConverter.ToTimeTicks(t.Value);
        }
        else
          return null;
      }
    }
    [ExcelFormat("yyyy-mm-dd hh:mm:ss.000")]
    [Field(8.1)]
    public DateTime SMF92RTR_Time
    {
      get
      {
        // DateTime.MinValue stands for the absent second timestamp.
        DateTime TimeStamp = DateTime.MinValue;
        byte[] _data = data;
        UInt64? STCK = (_data.Length >= 16) ? doubleword.to_int64(_data, 8) : (UInt64?)null;

        if (STCK.HasValue)
        {
          UInt64? t = SMF92RTR_Ticks;
          DateTime TimeOfDayClock = new DateTime((long)t.Value);
          TimeStamp = TimeOfDayClock;
        }
        return TimeStamp;
      }
    }

    /// <summary>
    /// The guard requires 23 bytes so that index 22 exists, and only bit 0 of byte 22 is taken.
    /// </summary>
    [TypeConverter(typeof(CustomBitConverter))]
    [Field(22.0)]
    public byte SMF92RFM_SynchOnly         { get { byte[] _data = data; if (_data.Length >= 23) return (byte)((byte)((_data[22] & 1))); else return 0; } }
    /// <summary>
    /// Byte 23 carries eight flags from bit 7 here to bit 0 in SMF92RFM_ReadOnly. For example, byte
    /// 23 = 0x41 sets UnmountDuringRecovery and ReadOnly to 1 and leaves the rest 0.
    /// </summary>
    [TypeConverter(typeof(CustomBitConverter))]
    [Field(22.50390625)]
    public byte SMF92RFM_ACLs              { get { byte[] _data = data; if (_data.Length >= 24) return (byte)(_data[23] >> 7);                      else return 0; } }
    [TypeConverter(typeof(CustomBitConverter))]
    [Field(22.75390625)]
    public byte SMF92RFM_UnmountDuringRecovery { get { byte[] _data = data; if (_data.Length >= 24) return (byte)((byte)((_data[23] & 64) >> 6));        else return 0; } }
    [TypeConverter(typeof(CustomBitConverter))]
    [Field(22.87890625)]
    public byte SMF92RFM_ClientFileSystem  { get { byte[] _data = data; if (_data.Length >= 24) return (byte)((byte)((_data[23] & 32) >> 5));         else return 0; } }
    [TypeConverter(typeof(CustomBitConverter))]
    [Field(22.94140625)]
    public byte SMF92RFM_Automove          { get { byte[] _data = data; if (_data.Length >= 24) return (byte)((byte)((_data[23] & 16) >> 4));         else return 0; } }
    [TypeConverter(typeof(CustomBitConverter))]
    [Field(22.97265625)]
    public byte SMF92RFM_NoSecurity        { get { byte[] _data = data; if (_data.Length >= 24) return (byte)((byte)((_data[23] & 8) >> 3));          else return 0; } }
    [TypeConverter(typeof(CustomBitConverter))]
    [Field(22.98828125)]
    public byte SMF92RFM_Exported          { get { byte[] _data = data; if (_data.Length >= 24) return (byte)((byte)((_data[23] & 4) >> 2));          else return 0; } }
    [TypeConverter(typeof(CustomBitConverter))]
    [Field(22.99609375)]
    public byte SMF92RFM_NoSetuid          { get { byte[] _data = data; if (_data.Length >= 24) return (byte)((byte)((_data[23] & 2) >> 1));          else return 0; } }
    [TypeConverter(typeof(CustomBitConverter))]
    [Field(23.0)]
    public byte SMF92RFM_ReadOnly          { get { byte[] _data = data; if (_data.Length >= 24) return (byte)((byte)((_data[23] & 1)));              else return 0; } }
    /// <summary>
    /// The value is cached after the first successful decode of bytes 28 to 35. It stays null and
    /// is checked again on each call while the buffer is short or byte 28 is zero.
    /// </summary>
    [Field(Offset = 28)]
    public virtual string SMF92RDD { get { if (_SMF92RDD == null) { byte[] _data = data; if (_data.Length >= 36 && _data[28] != 0)      return _SMF92RDD = EbcdicNameDecoder.ToString(_data, 28);     else return _SMF92RDD; } else return _SMF92RDD; } }
    private string _SMF92RDD;
    /// <summary>
    /// Follows the same caching rule for bytes 36 to 43, and needs 44 bytes.
    /// </summary>
    [Field(Offset = 36)]
    public virtual string SMF92RTN { get { if (_SMF92RTN == null) { byte[] _data = data; if (_data.Length >= 44 && _data[36] != 0)      return _SMF92RTN = EbcdicNameDecoder.ToString(_data, 36);     else return _SMF92RTN; } else return _SMF92RTN; } }
    private string _SMF92RTN;
    /// <summary>
    /// Decoded by DatasetNameHolder from offset 44, and needs 88 bytes, which is a 44-byte span.
    /// </summary>
    [Field(Offset = 44)]
    public virtual string SMF92RFN { get { if (_SMF92RFN == null) { byte[] _data = data; if (_data.Length >= 88 && _data[44] != 0)      return _SMF92RFN = DatasetNameHolder.ToString(_data, 44);     else return _SMF92RFN; } else return _SMF92RFN; } }
    private string _SMF92RFN;

    /// <summary>
    /// Only bits 7 to 4 of byte 88 are read, and the getter needs 89 bytes. Example: 0x90 gives
    /// SMF92RLU 1 and SMF92RSN 1.
    /// </summary>
    [Field(87.50390625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF92RFG_SMF92RLU { get { byte[] _data = data; if (_data.Length >= 89) return (byte)(_data[88] >> 7);                      else return 0; } }
    [Field(87.75390625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF92RFG_SMF92RNU { get { byte[] _data = data; if (_data.Length >= 89) return (byte)((byte)((_data[88] & 64) >> 6));        else return 0; } }
    [Field(87.87890625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF92RFG_SMF92RDO { get { byte[] _data = data; if (_data.Length >= 89) return (byte)((byte)((_data[88] & 32) >> 5));         else return 0; } }
    [Field(87.94140625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF92RFG_SMF92RSN { get { byte[] _data = data; if (_data.Length >= 89) return (byte)((byte)((_data[88] & 16) >> 4));         else return 0; } }
  }
}
