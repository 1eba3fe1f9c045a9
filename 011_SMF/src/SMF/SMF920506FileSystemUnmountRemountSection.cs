/*
 * Decodes fixed-offset fields of the inherited byte buffer `data`: timestamps at offsets 0 and 8,
 * flags in bytes 22, 23, 144 and 145, names at 28, 36 and 44, and four further raw doublewords at
 * 92, 100, 128 and 136. The timestamp properties pass the raw doubleword through StckConverter to
 * ticks and then build a DateTime from the ticks. The four later doublewords get no such
 * conversion. Each getter checks the buffer is long enough for the bytes it touches and otherwise
 * yields null, 0 or DateTime.MinValue. Name strings are decoded once and kept in private cache
 * fields, and nothing else holds state between calls.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace SMF
{
  public partial class SMF920506FileSystemUnmountRemountSection : SMF92Section
  {
    /// <summary>
    /// The first doubleword is returned unconverted, and is null when the buffer has fewer than 8
    /// bytes.
    /// </summary>
    [Field(Offset=0)]
    public UInt64? SMF92UTM         { get { byte[] _data = data; if (_data.Length >= 8)  return doubleword.to_int64(_data, 0); else return null; } }
    /// <summary>
    /// Turns the offset-0 doubleword into ticks with StckConverter. Its guard matches SMF92UTM, so
    /// both become null together.
    /// </summary>
    public UInt64? SMF92UTM_Ticks
    {
      get
      {
        byte[] _data = data;
        UInt64? STCK = (_data.Length >= 8) ? doubleword.to_int64(_data, 0) : (UInt64?)null;

        if (STCK.HasValue)
        {
          // Repeating the read with the same guard makes t equal to STCK, which is why t.Value is
          // not checked again.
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
    public DateTime SMF92UTM_Time
    {
      get
      {
        // MinValue serves as the no-timestamp result, since DateTime here is not nullable.
        DateTime TimeStamp = DateTime.MinValue;
        byte[] _data = data;
        UInt64? STCK = (_data.Length >= 8) ? doubleword.to_int64(_data, 0) : (UInt64?)null;

        if (STCK.HasValue)
        {
          UInt64? t = SMF92UTM_Ticks;
          // A tick count above DateTime.MaxValue.Ticks makes this constructor throw
          // ArgumentOutOfRangeException.
          DateTime TimeOfDayClock = new DateTime((long)t.Value);
          TimeStamp = TimeOfDayClock;
        }
        return TimeStamp;
      }
    }

    /// <summary>
    /// The second doubleword needs 16 bytes. With 8 to 15 bytes, SMF92UTM has a value but this
    /// field is null.
    /// </summary>
    [Field(Offset = 8)]
    public UInt64? SMF92UTU         { get { byte[] _data = data; if (_data.Length >= 16) return doubleword.to_int64(_data, 8); else return null; } }
    /// <summary>
    /// Same two-step conversion as SMF92UTM_Ticks, at offset 8.
    /// </summary>
    public UInt64? SMF92UTU_Ticks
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
    public DateTime SMF92UTU_Time
    {
      get
      {
        // Returned unchanged when bytes 8 to 15 are missing.
        DateTime TimeStamp = DateTime.MinValue;
        byte[] _data = data;
        UInt64? STCK = (_data.Length >= 16) ? doubleword.to_int64(_data, 8) : (UInt64?)null;

        if (STCK.HasValue)
        {
          UInt64? t = SMF92UTU_Ticks;
          DateTime TimeOfDayClock = new DateTime((long)t.Value);
          TimeStamp = TimeOfDayClock;
        }
        return TimeStamp;
      }
    }
    /// <summary>
    /// Bit 0 of byte 22 is the only bit used from that byte, and it needs a 23-byte buffer.
    /// </summary>
    [TypeConverter(typeof(CustomBitConverter))]
    [Field(22.0)]
    public byte SMF92UFM_SynchOnly { get { byte[] _data = data; if (_data.Length >= 23) return (byte)((byte)((_data[22] & 1))); else return 0; } }
    [TypeConverter(typeof(CustomBitConverter))]
    [Field(22.50390625)]
    public byte SMF92UFM_ACLs              { get { byte[] _data = data; if (_data.Length >= 24) return (byte)(_data[23] >> 7);                      else return 0; } }
    [TypeConverter(typeof(CustomBitConverter))]
    [Field(22.75390625)]
    public byte SMF92UFM_UnmountDuringRecovery { get { byte[] _data = data; if (_data.Length >= 24) return (byte)((byte)((_data[23] & 64) >> 6));        else return 0; } }
    [TypeConverter(typeof(CustomBitConverter))]
    [Field(22.87890625)]
    public byte SMF92UFM_ClientFileSystem  { get { byte[] _data = data; if (_data.Length >= 24) return (byte)((byte)((_data[23] & 32) >> 5));         else return 0; } }
    [TypeConverter(typeof(CustomBitConverter))]
    [Field(22.94140625)]
    public byte SMF92UFM_Automove          { get { byte[] _data = data; if (_data.Length >= 24) return (byte)((byte)((_data[23] & 16) >> 4));         else return 0; } }
    [TypeConverter(typeof(CustomBitConverter))]
    [Field(22.97265625)]
    public byte SMF92UFM_NoSecurity        { get { byte[] _data = data; if (_data.Length >= 24) return (byte)((byte)((_data[23] & 8) >> 3));          else return 0; } }
    [TypeConverter(typeof(CustomBitConverter))]
    [Field(22.98828125)]
    public byte SMF92UFM_Exported          { get { byte[] _data = data; if (_data.Length >= 24) return (byte)((byte)((_data[23] & 4) >> 2));          else return 0; } }
    [TypeConverter(typeof(CustomBitConverter))]
    [Field(22.99609375)]
    public byte SMF92UFM_NoSetuid          { get { byte[] _data = data; if (_data.Length >= 24) return (byte)((byte)((_data[23] & 2) >> 1));          else return 0; } }
    [TypeConverter(typeof(CustomBitConverter))]
    [Field(23.0)]
    public byte SMF92UFM_ReadOnly          { get { byte[] _data = data; if (_data.Length >= 24) return (byte)((byte)((_data[23] & 1)));              else return 0; } }
    /// <summary>
    /// Bytes 28 to 35 are decoded and cached once the buffer has 36 bytes and byte 28 is nonzero.
    /// Until then the getter returns null and checks again on every call.
    /// </summary>
    [Field(Offset = 28)]
    public virtual string SMF92UDD         { get { if (_SMF92UDD == null) { byte[] _data = data; if (_data.Length >= 36 && _data[28] != 0)      return _SMF92UDD = EbcdicNameDecoder.ToString(_data, 28);     else return _SMF92UDD; } else return _SMF92UDD; } }
    private string _SMF92UDD;
    /// <summary>
    /// Applies the same rule to bytes 36 to 43, with a 44-byte minimum.
    /// </summary>
    [Field(Offset = 36)]
    public virtual string SMF92UTN         { get { if (_SMF92UTN == null) { byte[] _data = data; if (_data.Length >= 44 && _data[36] != 0)      return _SMF92UTN = EbcdicNameDecoder.ToString(_data, 36);     else return _SMF92UTN; } else return _SMF92UTN; } }
    private string _SMF92UTN;
    /// <summary>
    /// Uses DatasetNameHolder on 44 bytes from offset 44, so the getter needs 88 bytes.
    /// </summary>
    [Field(Offset = 44)]
    public virtual string SMF92UFN         { get { if (_SMF92UFN == null) { byte[] _data = data; if (_data.Length >= 88 && _data[44] != 0)      return _SMF92UFN = DatasetNameHolder.ToString(_data, 44);     else return _SMF92UFN; } else return _SMF92UFN; } }
    private string _SMF92UFN;
    /// <summary>
    /// Bytes 88 to 91 are not read by any property. This doubleword and the next are returned raw
    /// and need 100 and 108 bytes respectively.
    /// </summary>
    [Field(Offset = 92)]
    public UInt64? SMF92UST { get { byte[] _data = data; if (_data.Length >= 100)  return doubleword.to_int64(_data, 92);  else return null; } }
    [Field(Offset = 100)]
    public UInt64? SMF92USU { get { byte[] _data = data; if (_data.Length >= 108)  return doubleword.to_int64(_data, 100);  else return null; } }
    /// <summary>
    /// Bytes 108 to 127 are skipped. This doubleword and the next are returned raw and need 136 and
    /// 144 bytes, so any shorter buffer makes them null.
    /// </summary>
    [Field(Offset = 128)]
    public UInt64? SMF92UBR { get { byte[] _data = data; if (_data.Length >= 136)  return doubleword.to_int64(_data, 128);  else return null; } }
    [Field(Offset = 136)]
    public UInt64? SMF92UBW { get { byte[] _data = data; if (_data.Length >= 144)  return doubleword.to_int64(_data, 136);  else return null; } }
    /// <summary>
    /// Only bit 7 of byte 144 is exposed, and it needs 145 bytes.
    /// </summary>
    [TypeConverter(typeof(CustomBitConverter))]
    [Field(143.50390625)]
    public byte SMF92UFG_SMF92MAU { get { byte[] _data = data; if (_data.Length >= 145) return (byte)(_data[144] >> 7);                      else return 0; } }
    /// <summary>
    /// Bits 7 to 4 of byte 145 are exposed across four properties, and each needs 146 bytes.
    /// Example: byte 145 = 0xC0 gives SMF92ULU 1 and SMF92UNU 1.
    /// </summary>
    [TypeConverter(typeof(CustomBitConverter))]
    [Field(144.50390625)]
    public byte SMF92UF2_SMF92ULU { get { byte[] _data = data; if (_data.Length >= 146) return (byte)(_data[145] >> 7);                      else return 0; } }
    [TypeConverter(typeof(CustomBitConverter))]
    [Field(144.75390625)]
    public byte SMF92UF2_SMF92UNU { get { byte[] _data = data; if (_data.Length >= 146) return (byte)((byte)((_data[145] & 64) >> 6));        else return 0; } }
    [TypeConverter(typeof(CustomBitConverter))]
    [Field(144.87890625)]
    public byte SMF92UF2_SMF92UDO { get { byte[] _data = data; if (_data.Length >= 146) return (byte)((byte)((_data[145] & 32) >> 5));         else return 0; } }
    /// <summary>
    /// A short buffer yields 0, the same value as an unset bit.
    /// </summary>
    [TypeConverter(typeof(CustomBitConverter))]
    [Field(144.94140625)]
    public byte SMF92UF2_SMF92USN { get { byte[] _data = data; if (_data.Length >= 146) return (byte)((byte)((_data[145] & 16) >> 4));         else return 0; } }
  }
}
