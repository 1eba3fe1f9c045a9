/*
 * Exposes fixed-offset fields of four section types derived from SMF92Section as typed properties,
 * decoded on demand from the inherited data byte array. Nearly every getter first compares
 * data.Length with the end offset of its field. A truncated section then yields null for numbers,
 * 0 for flag bits, DateTime.MinValue for times and the cached value, null at first, for names,
 * instead of throwing. Each timestamp goes through three steps: the raw 8-byte value, then
 * StckConverter.ToTimeTicks, then a DateTime built from those ticks. Nothing here writes to data,
 * so the getters can be read in any order.
 */
using System;
namespace SMF {
 public partial class SMF9207FileSystemMoveSection : SMF92Section {
  /// <summary>
  /// Each backing field holds a name decoded by its getter. It stays null until a read finds the
  /// field present and its first byte nonzero. Once set, the getter returns it without looking at
  /// data again, and nothing in these getters resets it.
  /// </summary>
  private string _SMF92VDD;
  private string _SMF92VTN;
  private string _SMF92VNM;
  [Field(0)]
  public ulong? SMF92VTV {
   // Reads the 8-byte value at offset 0 and returns null when data has fewer than 8 bytes, rather
   // than throwing. Nothing is cached, so each read decodes the bytes again.
   get {
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((0 + 8))))  {
     ulong destVariable = doubleword.to_int64(array, 0);
     return destVariable;
    }
    return null;
   }
  }
  public ulong? SMF92VTV_Ticks {
   // Both tests in the condition are true exactly when data holds at least 8 bytes. The result is
   // therefore null for a shorter section, and otherwise the raw value passed through
   // StckConverter.ToTimeTicks.
   get {
    byte[] array = this.data;
    ulong? destVariable = null;
    if ((((this.SMF92VTV.HasValue == true)) && ((((int.Parse(array.Length.ToString()) >= ((0 + 8))) ? SMF92VTV : null).HasValue == true))))  {
     ulong? ts = ((int.Parse(array.Length.ToString()) >= ((0 + 8))) ? SMF92VTV : null);
     ulong ticks = StckConverter.ToTimeTicks(ts.Value);
     destVariable = ticks;
    }
    return destVariable;
   }
  }
  [ExcelFormat("yyyy-mm-dd hh:mm:ss.000")]
  [Field(0.1)]
  public System.DateTime SMF92VTV_Time {
   // Returns DateTime.MinValue when data has fewer than 8 bytes, so a short section looks the same
   // as a time of MinValue. Otherwise the value from SMF92VTV_Ticks becomes the DateTime's
   // 100-nanosecond ticks.
   get {
    byte[] array = this.data;
    System.DateTime destVariable = System.DateTime.MinValue;
    if ((((this.SMF92VTV.HasValue == true)) && ((((int.Parse(array.Length.ToString()) >= ((0 + 8))) ? SMF92VTV : null).HasValue == true))))  {
     ulong? localVar0;
     localVar0 = SMF92VTV_Ticks;
     // long.Parse throws OverflowException if the ticks exceed long.MaxValue. The DateTime
     // constructor throws ArgumentOutOfRangeException above DateTime.MaxValue.Ticks. So an
     // out-of-range raw value fails here instead of returning MinValue.
     DateTime dateTime = new DateTime(long.Parse(localVar0.Value.ToString()));
     destVariable = dateTime;
    }
    return destVariable;
   }
  }
  [Field(8)]
  public ulong? SMF92VTM {
   // Same pattern as SMF92VTV but at offset 8, so it needs 16 bytes. With 12 bytes of data,
   // SMF92VTV has a value while this property, SMF92VTM_Ticks and SMF92VTM_Time give null, null
   // and MinValue.
   get {
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((0 + 16))))  {
     ulong destVariable = doubleword.to_int64(array, 8);
     return destVariable;
    }
    return null;
   }
  }
  public ulong? SMF92VTM_Ticks {
   get {
    byte[] array = this.data;
    ulong? destVariable = null;
    if ((((this.SMF92VTM.HasValue == true)) && ((((int.Parse(array.Length.ToString()) >= ((0 + 16))) ? SMF92VTM : null).HasValue == true))))  {
     ulong? ts = ((int.Parse(array.Length.ToString()) >= ((0 + 16))) ? SMF92VTM : null);
     ulong ticks = StckConverter.ToTimeTicks(ts.Value);
     destVariable = ticks;
    }
    return destVariable;
   }
  }
  [ExcelFormat("yyyy-mm-dd hh:mm:ss.000")]
  [Field(8.1)]
  public System.DateTime SMF92VTM_Time {
   get {
    byte[] array = this.data;
    System.DateTime destVariable = System.DateTime.MinValue;
    if ((((this.SMF92VTM.HasValue == true)) && ((((int.Parse(array.Length.ToString()) >= ((0 + 16))) ? SMF92VTM : null).HasValue == true))))  {
     ulong? localVar0;
     localVar0 = SMF92VTM_Ticks;
     // The overflow and range rules of SMF92VTV_Time apply to this conversion as well.
     DateTime dateTime = new DateTime(long.Parse(localVar0.Value.ToString()));
     destVariable = dateTime;
    }
    return destVariable;
   }
  }
  [Field(22)]
  [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
  public byte SMF92VFM_SynchOnly {
   get {
    // Masks bit 0 (value 1) of byte 22 and needs 23 bytes of data; no getter in this file reads
    // the other bits of byte 22. A short section returns 0, which cannot be told apart from a
    // clear flag.
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((22 + 1))))  {
     byte destVariable = byte.Parse((((byte)(array[22])) & 1).ToString());
     return destVariable;
    }
    return 0;
   }
  }
  [Field(22.50390625)]
  [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
  public byte SMF92VFM_ACLs {
   get {
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((23 + 1))))  {
     byte destVariable = byte.Parse((((byte)((((byte)(array[23])) >> 7)))).ToString());
     return destVariable;
    }
    return 0;
   }
  }
  [Field(22.75390625)]
  [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
  public byte SMF92VFM_UnmountDuringRecovery {
   get {
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((23 + 1))))  {
     // Masking with 64 before shifting by 6 drops bit 7, so the result is only 0 or 1. The later
     // flag getters use the same mask-then-shift form with their own bit.
     byte destVariable = byte.Parse((((byte)((byte)(((byte)(array[23])) & 64)) >> 6)).ToString());
     return destVariable;
    }
    return 0;
   }
  }
  [Field(22.87890625)]
  [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
  public byte SMF92VFM_ClientFileSystem {
   get {
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((23 + 1))))  {
     byte destVariable = byte.Parse((((byte)((byte)(((byte)(array[23])) & 32)) >> 5)).ToString());
     return destVariable;
    }
    return 0;
   }
  }
  [Field(22.94140625)]
  [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
  public byte SMF92VFM_Automove {
   get {
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((23 + 1))))  {
     byte destVariable = byte.Parse((((byte)((byte)(((byte)(array[23])) & 16)) >> 4)).ToString());
     return destVariable;
    }
    return 0;
   }
  }
  [Field(22.97265625)]
  [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
  public byte SMF92VFM_NoSecurity {
   get {
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((23 + 1))))  {
     byte destVariable = byte.Parse((((byte)((byte)(((byte)(array[23])) & 8)) >> 3)).ToString());
     return destVariable;
    }
    return 0;
   }
  }
  [Field(22.98828125)]
  [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
  public byte SMF92VFM_Exported {
   get {
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((23 + 1))))  {
     byte destVariable = byte.Parse((((byte)((byte)(((byte)(array[23])) & 4)) >> 2)).ToString());
     return destVariable;
    }
    return 0;
   }
  }
  [Field(22.99609375)]
  [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
  public byte SMF92VFM_NoSetuid {
   get {
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((23 + 1))))  {
     byte destVariable = byte.Parse((((byte)((byte)(((byte)(array[23])) & 2)) >> 1)).ToString());
     return destVariable;
    }
    return 0;
   }
  }
  [Field(23)]
  [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
  public byte SMF92VFM_ReadOnly {
   get {
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((23 + 1))))  {
     byte destVariable = byte.Parse((((byte)(((byte)(array[23])) & 1))).ToString());
     return destVariable;
    }
    return 0;
   }
  }
  [Field(28)]
  public virtual string SMF92VDD {
   get {
    byte[] array = this.data;
    // Requires the whole 8-byte field at 28, so 36 bytes of data, before decoding. Only the offset
    // is passed to EbcdicNameDecoder, not a length.
    if ((int.Parse(array.Length.ToString()) >= ((28 + 8))))  {
     if ((((_SMF92VDD) == null)))  {
      // A zero first byte is treated as an empty field: nothing is decoded or cached, null is
      // returned, and the next read checks again.
      if ((int.Parse(array[28].ToString()) > 0))  {
       string destVariable = EbcdicNameDecoder.ToString(array, 28);
       _SMF92VDD = destVariable;
       return destVariable;
      }
     }
    }
    return _SMF92VDD;
   }
  }
  [Field(36)]
  public virtual string SMF92VTN {
   get {
    byte[] array = this.data;
    // Follows the same rules as SMF92VDD for the 8-byte field at 36, which needs 44 bytes of data.
    if ((int.Parse(array.Length.ToString()) >= ((36 + 8))))  {
     if ((((_SMF92VTN) == null)))  {
      if ((int.Parse(array[36].ToString()) > 0))  {
       string destVariable = EbcdicNameDecoder.ToString(array, 36);
       _SMF92VTN = destVariable;
       return destVariable;
      }
     }
    }
    return _SMF92VTN;
   }
  }
  [Field(44)]
  public virtual string SMF92VNM {
   get {
    byte[] array = this.data;
    // This name field takes 44 bytes, so the section needs at least 88 bytes, and it is decoded by
    // DatasetNameHolder, not EbcdicNameDecoder.
    if ((int.Parse(array.Length.ToString()) >= ((44 + 44))))  {
     // The zero-first-byte and caching rules of SMF92VDD apply here as well.
     if ((((_SMF92VNM) == null)))  {
      if ((int.Parse(array[44].ToString()) > 0))  {
       string destVariable = DatasetNameHolder.ToString(array, 44);
       _SMF92VNM = destVariable;
       return destVariable;
      }
     }
    }
    return _SMF92VNM;
   }
  }
  [Field(92)]
  public ulong? SMF92VST {
   get {
    byte[] array = this.data;
    // The counters at 92, 100, 132 and 140 each check only their own end offset. A 120-byte
    // section therefore gives values for SMF92VST and SMF92VSU but null for SMF92VBR and SMF92VBW.
    if ((int.Parse(array.Length.ToString()) >= ((92 + 8))))  {
     ulong destVariable = doubleword.to_int64(array, 92);
     return destVariable;
    }
    return null;
   }
  }
  [Field(100)]
  public ulong? SMF92VSU {
   get {
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((100 + 8))))  {
     ulong destVariable = doubleword.to_int64(array, 100);
     return destVariable;
    }
    return null;
   }
  }
  [Field(132)]
  public ulong? SMF92VBR {
   get {
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((132 + 8))))  {
     ulong destVariable = doubleword.to_int64(array, 132);
     return destVariable;
    }
    return null;
   }
  }
  [Field(140)]
  public ulong? SMF92VBW {
   get {
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((140 + 8))))  {
     ulong destVariable = doubleword.to_int64(array, 140);
     return destVariable;
    }
    return null;
   }
  }
  [Field(147.50390625)]
  [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
  public byte SMF92VFG_SMF92VUI {
   get {
    byte[] array = this.data;
    // Byte 148 supplies bits 7 and 6 through this getter and the next one. A section of 148 bytes
    // or fewer returns 0 for both.
    if ((int.Parse(array.Length.ToString()) >= ((148 + 1))))  {
     byte destVariable = byte.Parse((((byte)((((byte)(array[148])) >> 7)))).ToString());
     return destVariable;
    }
    return 0;
   }
  }
  [Field(147.75390625)]
  [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
  public byte SMF92VFG_SMF92VRI {
   get {
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((148 + 1))))  {
     byte destVariable = byte.Parse((((byte)((byte)(((byte)(array[148])) & 64)) >> 6)).ToString());
     return destVariable;
    }
    return 0;
   }
  }
  [Field(148.50390625)]
  [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
  public byte SMF92VOF_SMF92VOL {
   get {
    byte[] array = this.data;
    // Bytes 149 and 150 share one layout: the four getters for each byte read bits 7, 6, 5 and 4
    // (values 128, 64, 32, 16). So the SMF92VOF_ and SMF92VNF_ properties with the same suffix
    // read the same bit of neighbouring bytes. For byte 149 = 0xA0 (1010 0000), SMF92VOL is 1,
    // SMF92VON 0, SMF92VOD 1 and SMF92VOS 0.
    if ((int.Parse(array.Length.ToString()) >= ((149 + 1))))  {
     byte destVariable = byte.Parse((((byte)((((byte)(array[149])) >> 7)))).ToString());
     return destVariable;
    }
    return 0;
   }
  }
  [Field(148.75390625)]
  [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
  public byte SMF92VOF_SMF92VON {
   get {
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((149 + 1))))  {
     byte destVariable = byte.Parse((((byte)((byte)(((byte)(array[149])) & 64)) >> 6)).ToString());
     return destVariable;
    }
    return 0;
   }
  }
  [Field(148.87890625)]
  [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
  public byte SMF92VOF_SMF92VOD {
   get {
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((149 + 1))))  {
     byte destVariable = byte.Parse((((byte)((byte)(((byte)(array[149])) & 32)) >> 5)).ToString());
     return destVariable;
    }
    return 0;
   }
  }
  [Field(148.94140625)]
  [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
  public byte SMF92VOF_SMF92VOS {
   get {
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((149 + 1))))  {
     byte destVariable = byte.Parse((((byte)((byte)(((byte)(array[149])) & 16)) >> 4)).ToString());
     return destVariable;
    }
    return 0;
   }
  }
  [Field(149.50390625)]
  [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
  public byte SMF92VNF_SMF92VOL {
   get {
    byte[] array = this.data;
    // Requires 151 bytes, one more than the SMF92VOF_ getters. A 150-byte section therefore still
    // reports those flags while all four of these return 0.
    if ((int.Parse(array.Length.ToString()) >= ((150 + 1))))  {
     byte destVariable = byte.Parse((((byte)((((byte)(array[150])) >> 7)))).ToString());
     return destVariable;
    }
    return 0;
   }
  }
  [Field(149.75390625)]
  [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
  public byte SMF92VNF_SMF92VON {
   get {
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((150 + 1))))  {
     byte destVariable = byte.Parse((((byte)((byte)(((byte)(array[150])) & 64)) >> 6)).ToString());
     return destVariable;
    }
    return 0;
   }
  }
  [Field(149.87890625)]
  [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
  public byte SMF92VNF_SMF92VOD {
   get {
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((150 + 1))))  {
     byte destVariable = byte.Parse((((byte)((byte)(((byte)(array[150])) & 32)) >> 5)).ToString());
     return destVariable;
    }
    return 0;
   }
  }
  [Field(149.94140625)]
  [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
  public byte SMF92VNF_SMF92VOS {
   get {
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((150 + 1))))  {
     byte destVariable = byte.Parse((((byte)((byte)(((byte)(array[150])) & 16)) >> 4)).ToString());
     return destVariable;
    }
    return 0;
   }
  }
 }
 public partial class SMF9210FileOpenSection : SMF92Section {
  /// <summary>
  /// Holds the name decoded from offset 12. It is filled on the first read that finds a nonzero
  /// first byte, and after that it is returned without rereading data.
  /// </summary>
  private string _SMF92OTKE;
  [Field(0)]
  public ulong? SMF92OTO {
   // This timestamp follows the same raw, ticks and DateTime chain as the timestamps above, with
   // the same 8-byte minimum, the same MinValue result and the same exceptions.
   get {
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((0 + 8))))  {
     ulong destVariable = doubleword.to_int64(array, 0);
     return destVariable;
    }
    return null;
   }
  }
  public ulong? SMF92OTO_Ticks {
   get {
    byte[] array = this.data;
    ulong? destVariable = null;
    if ((((this.SMF92OTO.HasValue == true)) && ((((int.Parse(array.Length.ToString()) >= ((0 + 8))) ? SMF92OTO : null).HasValue == true))))  {
     ulong? ts = ((int.Parse(array.Length.ToString()) >= ((0 + 8))) ? SMF92OTO : null);
     ulong ticks = StckConverter.ToTimeTicks(ts.Value);
     destVariable = ticks;
    }
    return destVariable;
   }
  }
  [ExcelFormat("yyyy-mm-dd hh:mm:ss.000")]
  [Field(0.1)]
  public System.DateTime SMF92OTO_Time {
   get {
    byte[] array = this.data;
    System.DateTime destVariable = System.DateTime.MinValue;
    if ((((this.SMF92OTO.HasValue == true)) && ((((int.Parse(array.Length.ToString()) >= ((0 + 8))) ? SMF92OTO : null).HasValue == true))))  {
     ulong? localVar0;
     localVar0 = SMF92OTO_Ticks;
     // Reading SMF92OTO_Ticks here repeats the conversion instead of reusing a stored value; none
     // of the time properties cache anything.
     DateTime dateTime = new DateTime(long.Parse(localVar0.Value.ToString()));
     destVariable = dateTime;
    }
    return destVariable;
   }
  }
  [Field(8)]
  public byte? SMF92OTY {
   get {
    // Returns the raw byte at offset 8, or null when data has 8 bytes or fewer. FileType is built
    // from this value.
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((8 + 1))))  {
     byte destVariable = array[8];
     return destVariable;
    }
    return null;
   }
  }
  [Field(8.50390625)]
  [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
  public byte SMF92OFG_Vnode_Interface_Service {
   get {
    byte[] array = this.data;
    // Byte 9 carries three flags in bits 7, 6 and 5, read by this getter and the next two. For
    // byte 9 = 0x60, Vnode_Interface_Service is 0 while Network_Socket and Client_Socket are 1.
    if ((int.Parse(array.Length.ToString()) >= ((9 + 1))))  {
     byte destVariable = byte.Parse((((byte)((((byte)(array[9])) >> 7)))).ToString());
     return destVariable;
    }
    return 0;
   }
  }
  [Field(8.75390625)]
  [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
  public byte SMF92OFG_Network_Socket {
   get {
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((9 + 1))))  {
     byte destVariable = byte.Parse((((byte)((byte)(((byte)(array[9])) & 64)) >> 6)).ToString());
     return destVariable;
    }
    return 0;
   }
  }
  [Field(8.87890625)]
  [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
  public byte SMF92OFG_Client_Socket {
   get {
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((9 + 1))))  {
     byte destVariable = byte.Parse((((byte)((byte)(((byte)(array[9])) & 32)) >> 5)).ToString());
     return destVariable;
    }
    return 0;
   }
  }
  [Field(12)]
  public virtual string SMF92OTKE {
   get {
    byte[] array = this.data;
    // Needs the 4-byte field at 12, so 16 bytes of data, and decodes it with StringWrapper. A zero
    // first byte leaves the cache null, as in the name getters above.
    if ((int.Parse(array.Length.ToString()) >= ((12 + 4))))  {
     if ((((_SMF92OTKE) == null)))  {
      if ((int.Parse(array[12].ToString()) > 0))  {
       string destVariable = StringWrapper.ToString(array, 12);
       _SMF92OTKE = destVariable;
       return destVariable;
      }
     }
    }
    return _SMF92OTKE;
   }
  }
  [System.ComponentModel.TypeConverter(typeof(CustomEnumConverter))]
  public FileTypeKind FileType {
   get {
    // This getter has no length check. With fewer than 9 bytes SMF92OTY is null, and
    // typeValue.Value throws InvalidOperationException. Any byte is cast, including values with no
    // named FileTypeKind member, because an enum cast does not validate.
    byte[] array = this.data;
    byte? typeValue = this.SMF92OTY;
    FileTypeKind destVariable = ((FileTypeKind)byte.Parse(typeValue.Value.ToString()));
    return destVariable;
   }
  }
 }
 public partial class SMF9211FileCloseSection : SMF92Section {
  /// <summary>
  /// Caches two names: the 4-byte field at 20 and the 64-byte field at 68, each decoded by a
  /// different helper.
  /// </summary>
  private string _SMF92CTKE;
  private string _SMF92CPN;
  [Field(0)]
  public ulong? SMF92CTO {
   get {
    // Offsets 0 and 8 hold two timestamps, each with its own ticks and DateTime properties. A
    // section of 8 to 15 bytes has the first, but reports null, null and MinValue for the second.
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((0 + 8))))  {
     ulong destVariable = doubleword.to_int64(array, 0);
     return destVariable;
    }
    return null;
   }
  }
  public ulong? SMF92CTO_Ticks {
   get {
    byte[] array = this.data;
    ulong? destVariable = null;
    if ((((this.SMF92CTO.HasValue == true)) && ((((int.Parse(array.Length.ToString()) >= ((0 + 8))) ? SMF92CTO : null).HasValue == true))))  {
     ulong? ts = ((int.Parse(array.Length.ToString()) >= ((0 + 8))) ? SMF92CTO : null);
     ulong ticks = StckConverter.ToTimeTicks(ts.Value);
     destVariable = ticks;
    }
    return destVariable;
   }
  }
  [ExcelFormat("yyyy-mm-dd hh:mm:ss.000")]
  [Field(0.1)]
  public System.DateTime SMF92CTO_Time {
   get {
    byte[] array = this.data;
    System.DateTime destVariable = System.DateTime.MinValue;
    if ((((this.SMF92CTO.HasValue == true)) && ((((int.Parse(array.Length.ToString()) >= ((0 + 8))) ? SMF92CTO : null).HasValue == true))))  {
     ulong? localVar0;
     localVar0 = SMF92CTO_Ticks;
     DateTime dateTime = new DateTime(long.Parse(localVar0.Value.ToString()));
     destVariable = dateTime;
    }
    return destVariable;
   }
  }
  [Field(8)]
  public ulong? SMF92CTC {
   get {
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((8 + 8))))  {
     ulong destVariable = doubleword.to_int64(array, 8);
     return destVariable;
    }
    return null;
   }
  }
  public ulong? SMF92CTC_Ticks {
   get {
    byte[] array = this.data;
    ulong? destVariable = null;
    if ((((this.SMF92CTC.HasValue == true)) && ((((int.Parse(array.Length.ToString()) >= ((8 + 8))) ? SMF92CTC : null).HasValue == true))))  {
     ulong? ts = ((int.Parse(array.Length.ToString()) >= ((8 + 8))) ? SMF92CTC : null);
     ulong ticks = StckConverter.ToTimeTicks(ts.Value);
     destVariable = ticks;
    }
    return destVariable;
   }
  }
  [ExcelFormat("yyyy-mm-dd hh:mm:ss.000")]
  [Field(8.1)]
  public System.DateTime SMF92CTC_Time {
   get {
    byte[] array = this.data;
    System.DateTime destVariable = System.DateTime.MinValue;
    if ((((this.SMF92CTC.HasValue == true)) && ((((int.Parse(array.Length.ToString()) >= ((8 + 8))) ? SMF92CTC : null).HasValue == true))))  {
     ulong? localVar0;
     localVar0 = SMF92CTC_Ticks;
     DateTime dateTime = new DateTime(long.Parse(localVar0.Value.ToString()));
     destVariable = dateTime;
    }
    return destVariable;
   }
  }
  [Field(16)]
  public byte? SMF92CTY {
   get {
    byte[] array = this.data;
    // The type byte sits at offset 16 here, not at 8, and it feeds this class's FileType.
    if ((int.Parse(array.Length.ToString()) >= ((16 + 1))))  {
     byte destVariable = array[16];
     return destVariable;
    }
    return null;
   }
  }
  [Field(16.50390625)]
  [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
  public byte SMF92CFG_Vnode_Interface_Service {
   get {
    byte[] array = this.data;
    // Byte 17 holds six flags, bits 7 down to 2, read with the same mask-then-shift form. For byte
    // 17 = 0x1C (0001 1100), File_Cached, Deny_Read and Deny_Write are 1 and the first three flags
    // are 0.
    if ((int.Parse(array.Length.ToString()) >= ((17 + 1))))  {
     byte destVariable = byte.Parse((((byte)((((byte)(array[17])) >> 7)))).ToString());
     return destVariable;
    }
    return 0;
   }
  }
  [Field(16.75390625)]
  [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
  public byte SMF92CFG_Network_Socket {
   get {
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((17 + 1))))  {
     byte destVariable = byte.Parse((((byte)((byte)(((byte)(array[17])) & 64)) >> 6)).ToString());
     return destVariable;
    }
    return 0;
   }
  }
  [Field(16.87890625)]
  [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
  public byte SMF92CFG_Client_Socket {
   get {
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((17 + 1))))  {
     byte destVariable = byte.Parse((((byte)((byte)(((byte)(array[17])) & 32)) >> 5)).ToString());
     return destVariable;
    }
    return 0;
   }
  }
  [Field(16.94140625)]
  [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
  public byte SMF92CFG_File_Cached {
   get {
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((17 + 1))))  {
     byte destVariable = byte.Parse((((byte)((byte)(((byte)(array[17])) & 16)) >> 4)).ToString());
     return destVariable;
    }
    return 0;
   }
  }
  [Field(16.97265625)]
  [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
  public byte SMF92CFG_Deny_Read {
   get {
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((17 + 1))))  {
     byte destVariable = byte.Parse((((byte)((byte)(((byte)(array[17])) & 8)) >> 3)).ToString());
     return destVariable;
    }
    return 0;
   }
  }
  [Field(16.98828125)]
  [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
  public byte SMF92CFG_Deny_Write {
   get {
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((17 + 1))))  {
     byte destVariable = byte.Parse((((byte)((byte)(((byte)(array[17])) & 4)) >> 2)).ToString());
     return destVariable;
    }
    return 0;
   }
  }
  [Field(20)]
  public virtual string SMF92CTKE {
   get {
    byte[] array = this.data;
    // Needs 24 bytes of data for the 4-byte field at 20 and uses StringWrapper, like the name at
    // 12 in the section above.
    if ((int.Parse(array.Length.ToString()) >= ((20 + 4))))  {
     if ((((_SMF92CTKE) == null)))  {
      if ((int.Parse(array[20].ToString()) > 0))  {
       string destVariable = StringWrapper.ToString(array, 20);
       _SMF92CTKE = destVariable;
       return destVariable;
      }
     }
    }
    return _SMF92CTKE;
   }
  }
  [Field(52)]
  public ulong? SMF92CBR {
   get {
    byte[] array = this.data;
    // The counters at 52 and 60 each need their own 8 bytes. Data of 60 to 67 bytes therefore
    // gives SMF92CBR a value and SMF92CBW null.
    if ((int.Parse(array.Length.ToString()) >= ((52 + 8))))  {
     ulong destVariable = doubleword.to_int64(array, 52);
     return destVariable;
    }
    return null;
   }
  }
  [Field(60)]
  public ulong? SMF92CBW {
   get {
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((60 + 8))))  {
     ulong destVariable = doubleword.to_int64(array, 60);
     return destVariable;
    }
    return null;
   }
  }
  [Field(68)]
  public virtual string SMF92CPN {
   get {
    byte[] array = this.data;
    // The 64-byte field at 68 needs 132 bytes of data before ThirdCachedTextValue is called.
    // Shorter data or a zero first byte returns whatever is cached, which stays null until a
    // decode succeeds.
    if ((int.Parse(array.Length.ToString()) >= ((68 + 64))))  {
     if ((((_SMF92CPN) == null)))  {
      if ((int.Parse(array[68].ToString()) > 0))  {
       string destVariable = ThirdCachedTextValue.ToString(array, 68);
       _SMF92CPN = destVariable;
       return destVariable;
      }
     }
    }
    return _SMF92CPN;
   }
  }
  [System.ComponentModel.TypeConverter(typeof(CustomEnumConverter))]
  public FileTypeKind FileType {
   get {
    // Works like the FileType above but reads SMF92CTY, so it throws InvalidOperationException
    // when data has fewer than 17 bytes.
    byte[] array = this.data;
    byte? typeValue = this.SMF92CTY;
    FileTypeKind destVariable = ((FileTypeKind)byte.Parse(typeValue.Value.ToString()));
    return destVariable;
   }
  }
 }
 public partial class SMF9212MmapSection : SMF92Section {
  /// <summary>
  /// Exposes only the timestamp at offset 0 in raw, ticks and DateTime forms. All three need 8
  /// bytes of data, and otherwise give null, null and DateTime.MinValue.
  /// </summary>
  [Field(0)]
  public ulong? SMF92MTO {
   get {
    byte[] array = this.data;
    if ((int.Parse(array.Length.ToString()) >= ((0 + 8))))  {
     ulong destVariable = doubleword.to_int64(array, 0);
     return destVariable;
    }
    return null;
   }
  }
  public ulong? SMF92MTO_Ticks {
   get {
    byte[] array = this.data;
    ulong? destVariable = null;
    if ((((this.SMF92MTO.HasValue == true)) && ((((int.Parse(array.Length.ToString()) >= ((0 + 8))) ? SMF92MTO : null).HasValue == true))))  {
     ulong? ts = ((int.Parse(array.Length.ToString()) >= ((0 + 8))) ? SMF92MTO : null);
     ulong ticks = StckConverter.ToTimeTicks(ts.Value);
     destVariable = ticks;
    }
    return destVariable;
   }
  }
  [ExcelFormat("yyyy-mm-dd hh:mm:ss.000")]
  [Field(0.1)]
  public System.DateTime SMF92MTO_Time {
   get {
    byte[] array = this.data;
    System.DateTime destVariable = System.DateTime.MinValue;
    if ((((this.SMF92MTO.HasValue == true)) && ((((int.Parse(array.Length.ToString()) >= ((0 + 8))) ? SMF92MTO : null).HasValue == true))))  {
     ulong? localVar0;
     localVar0 = SMF92MTO_Ticks;
     // A raw value whose ticks exceed long.MaxValue or DateTime.MaxValue.Ticks throws here, as in
     // the other time properties.
     DateTime dateTime = new DateTime(long.Parse(localVar0.Value.ToString()));
     destVariable = dateTime;
    }
    return destVariable;
   }
  }
 }
}
