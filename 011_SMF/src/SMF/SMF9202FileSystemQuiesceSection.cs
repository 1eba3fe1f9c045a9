/*
 * Exposes fixed-offset fields of the inherited byte buffer `data` as typed read-only properties: a
 * timestamp at offset 0, flags in bytes 14 and 15, names at 20, 28 and 36, and flags in byte 80.
 * Each getter first checks that the buffer holds every byte it reads, and returns null, 0 or
 * DateTime.MinValue if it does not. The timestamp goes from the raw doubleword through
 * StckConverter to ticks and then to a DateTime. Decoded names are cached in private fields, so
 * reads need no particular order.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace SMF
{
  public partial class SMF9202FileSystemQuiesceSection : SMF92Section
  {
    /// <summary>
    /// The doubleword is returned unconverted. A buffer of exactly 8 bytes is enough, and a shorter
    /// one gives null.
    /// </summary>
    [Field(Offset = 0)]
    public UInt64? SMF92STS { get { byte[] _data = data; if (_data.Length >= 8) return doubleword.to_int64(_data, 0); else return null; } }
    /// <summary>
    /// Returns the same doubleword turned into DateTime ticks by StckConverter, or null when the
    /// buffer has fewer than 8 bytes.
    /// </summary>
    public UInt64? SMF92STS_Ticks
    {
      get
      {
        byte[] _data = data;
        UInt64? STCK = (_data.Length >= 8) ? doubleword.to_int64(_data, 0) : (UInt64?)null;

        if (STCK.HasValue)
        {
          // The buffer is fetched and checked a second time. With an unchanged buffer t equals
          // STCK, so t.Value has a value here.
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
    public DateTime SMF92STS_Time
    {
      get
      {
        // DateTime.MinValue marks a missing timestamp because this property is not nullable.
        DateTime TimeStamp = DateTime.MinValue;
        byte[] _data = data;
        UInt64? STCK = (_data.Length >= 8) ? doubleword.to_int64(_data, 0) : (UInt64?)null;

        if (STCK.HasValue)
        {
          UInt64? t = SMF92STS_Ticks;
          // The unsigned ticks are cast to long. The DateTime constructor throws
          // ArgumentOutOfRangeException if they exceed DateTime.MaxValue.Ticks.
          DateTime TimeOfDayClock = new DateTime((long)t.Value);
          TimeStamp = TimeOfDayClock;
        }
        return TimeStamp;
      }
    }
    
    /// <summary>
    /// Only the lowest bit of byte 14 is used. For a short buffer the getter returns 0, which
    /// cannot be told apart from a clear flag.
    /// </summary>
    [TypeConverter(typeof(CustomBitConverter))]
    [Field(14.0)]
    public byte SMF92SFM_SynchOnly         { get { byte[] _data = data; if (_data.Length >= 15) return (byte)((byte)((_data[14] & 1))); else return 0; } }
    /// <summary>
    /// Byte 15 holds eight one-bit flags, from bit 7 here down to bit 0 in SMF92SFM_ReadOnly.
    /// Example: for byte 15 = 0xA4, ACLs, ClientFileSystem and Exported are 1 and the others are 0.
    /// </summary>
    [Field(14.50390625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF92SFM_ACLs             { get { byte[] _data = data; if (_data.Length >= 16) return (byte)(_data[15] >> 7);                      else return 0; } }
    [Field(14.75390625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF92SFM_UnmountDuringRecovery { get { byte[] _data = data; if (_data.Length >= 16) return (byte)((byte)((_data[15] & 64) >> 6));        else return 0; } }
    [Field(14.87890625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF92SFM_ClientFileSystem { get { byte[] _data = data; if (_data.Length >= 16) return (byte)((byte)((_data[15] & 32) >> 5));         else return 0; } }
    [Field(14.94140625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF92SFM_Automove          { get { byte[] _data = data; if (_data.Length >= 16) return (byte)((byte)((_data[15] & 16) >> 4));         else return 0; } }
    [Field(14.97265625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF92SFM_NoSecurity        { get { byte[] _data = data; if (_data.Length >= 16) return (byte)((byte)((_data[15] & 8) >> 3));          else return 0; } }
    [Field(14.98828125)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF92SFM_Exported          { get { byte[] _data = data; if (_data.Length >= 16) return (byte)((byte)((_data[15] & 4) >> 2));          else return 0; } }
    [Field(14.99609375)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF92SFM_NoSetuid          { get { byte[] _data = data; if (_data.Length >= 16) return (byte)((byte)((_data[15] & 2) >> 1));          else return 0; } }
    [Field(15.0)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF92SFM_ReadOnly          { get { byte[] _data = data; if (_data.Length >= 16) return (byte)((byte)((_data[15] & 1)));              else return 0; } }
    /// <summary>
    /// The value is decoded on the first read that has at least 28 bytes and a nonzero byte 20, and
    /// is cached from then on. A short buffer or a zero first byte returns null without caching, so
    /// the check runs again on the next call.
    /// </summary>
    [Field(Offset = 20)]
    public virtual string SMF92SDD { get { if (_SMF92SDD == null) { byte[] _data = data; if (_data.Length >= 28 && _data[20] != 0)      return _SMF92SDD = EbcdicNameDecoder.ToString(_data, 20);     else return _SMF92SDD; } else return _SMF92SDD; } }
    private string _SMF92SDD;
    [Field(Offset = 28)]
    public virtual string SMF92STN { get { if (_SMF92STN == null) { byte[] _data = data; if (_data.Length >= 36 && _data[28] != 0)      return _SMF92STN = EbcdicNameDecoder.ToString(_data, 28);     else return _SMF92STN; } else return _SMF92STN; } }
    private string _SMF92STN;
    /// <summary>
    /// This field needs 80 bytes, covering 44 from offset 36, and is decoded with DatasetNameHolder
    /// instead of EbcdicNameDecoder.
    /// </summary>
    [Field(Offset = 36)]
    public virtual string SMF92SFN { get { if (_SMF92SFN == null) { byte[] _data = data;   if (_data.Length >= 80 && _data[36] != 0)      return _SMF92SFN = DatasetNameHolder.ToString(_data, 36);     else return _SMF92SFN; } else return _SMF92SFN; } }
    private string _SMF92SFN;
    /// <summary>
    /// Bits 7 to 4 of byte 80 are exposed; bits 3 to 0 are not.
    /// </summary>
    [Field(79.50390625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF92SFG_SMF92SLU { get { byte[] _data = data; if (_data.Length >= 81) return (byte)(_data[80] >> 7);                      else return 0; } }
    [Field(79.75390625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF92SFG_SMF92SNU { get { byte[] _data = data; if (_data.Length >= 81) return (byte)((byte)((_data[80] & 64) >> 6));        else return 0; } }
    [Field(79.87890625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF92SFG_SMF92SDO { get { byte[] _data = data; if (_data.Length >= 81) return (byte)((byte)((_data[80] & 32) >> 5));         else return 0; } }
    [Field(79.94140625)]
    [TypeConverter(typeof(CustomBitConverter))]
    public byte SMF92SFG_SMF92SSN { get { byte[] _data = data; if (_data.Length >= 81) return (byte)((byte)((_data[80] & 16) >> 4));         else return 0; } }
  }
}
