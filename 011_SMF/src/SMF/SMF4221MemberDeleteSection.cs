/*
 * Decodes one member-deletion section from its raw bytes into named fields. Each field is read
 * from the inherited data buffer on first access and cached once a value is found. Fixed-offset
 * text fields, one flag bit and a variable-length name come straight from data. The token
 * properties forward to the securityData object or pick bits out of its own bytes, and give null
 * when no token is held. Alias names are parsed from aliasData only when Aliases is first read.
 * Equality combines the base comparison with the header, token and alias list, so comparing two
 * sections forces alias parsing on both.
 */
namespace SMF {
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using SMFFunctionsX;
  public partial class SMF4221MemberDeleteSection : SMFSection {
    SMF42Header header;
    byte[] aliasData;
    /// <summary>
    /// Optional security token; when it is null every token property below returns null.
    /// </summary>
    ICHRUTKN securityData;
    /// <summary>
    /// Equal when it is the same instance, or when the base comparison holds and the header, token
    /// and parsed alias lists all match through the SMFHelper comparers.
    /// </summary>
    public override bool Equals(object o) {
      if (object.ReferenceEquals(this, o)) return true;

      if (!base.Equals(o)) return false;

      var other = o as SMF4221MemberDeleteSection;

      return SMFHelper.SectionsEqual(header, other.header)
        && SMFHelper.SectionsEqual(securityData,other.securityData)
        && SMFHelper.ListsEqual(this.Aliases, other.Aliases);
    }
    /// <summary>
    /// Eight bytes at offset 0. A buffer shorter than 8 bytes or a zero first byte yields null, and
    /// because null is not cached the check repeats on every read.
    /// </summary>
    [Field(Offset = 0.00)] public virtual string SMF42LJB { get { if (_SMF42LJB != null) return _SMF42LJB; if(data.Length < 8 || data[0] == 0 ) return _SMF42LJB; var value = CachedTextHolder.ToString(data,0); _SMF42LJB = value; return value; } }

    /// <summary>
    /// Eight bytes at offset 8, so at least 16 bytes are needed.
    /// </summary>
    [Field(Offset = 8.00)] public virtual string SMF42LST { get { if (_SMF42LST != null) return _SMF42LST; if(data.Length < 16 || data[8] == 0 ) return _SMF42LST; var value = CachedTextHolder.ToString(data,8); _SMF42LST = value; return value; } }

    [Field(Offset = 16.00)] public virtual string SMF42LPR { get { if (_SMF42LPR != null) return _SMF42LPR; if(data.Length < 24 || data[16] == 0 ) return _SMF42LPR; var value = CachedTextHolder.ToString(data,16); _SMF42LPR = value; return value; } }

    /// <summary>
    /// Spans offsets 24 through 67, so at least 68 bytes are needed; a shorter buffer or a zero at
    /// byte 24 gives null.
    /// </summary>
    [Field(Offset = 24.00)] public virtual string SMF42LDS { get { if (_SMF42LDS != null) return _SMF42LDS; if(data.Length < 68 || data[24] == 0 ) return _SMF42LDS; var value = DatasetNameHolder.ToString(data,24); _SMF42LDS = value; return value; } }

    /// <summary>
    /// Six bytes at offset 68 need a buffer of at least 74 bytes.
    /// </summary>
    [Field(Offset = 68.00)] public virtual string SMF42LVS { get { if (_SMF42LVS != null) return _SMF42LVS; if(data.Length < 74 || data[68] == 0 ) return _SMF42LVS; var value = VolserHolder.ToString(data,68); _SMF42LVS = value; return value; } }

    /// <summary>
    /// Top bit of byte 76. For a 76-byte buffer, 76 &lt; 76.0039 so 0 is returned; with 77 or more
    /// bytes and byte 76 equal to 0x80, (0x80 &amp; 0x80) &gt;&gt; 7 gives 1.
    /// </summary>
    [Field(75.50390625)]
    [TypeConverter(typeof(CustomBitConverter))] public byte SMF42LFL_aliases_excluded { get { return data.Length < 76.00390625 ? (byte)0 : (byte)((byte)(data[76] & Convert.ToByte("10000000", 2)) >> 7); } }

    /// <summary>
    /// Variable-length name whose length comes from SMF42LNL. With SMF42LNL of 8 the buffer must
    /// hold at least 88 bytes, or null is returned.
    /// </summary>
    [Field(Offset = 80.00)] public string SMF42LMN { get { if (_SMF42LMN != null) return _SMF42LMN; if(data.Length < SMF42LNL + 80.00 || data[80] == 0 ) return _SMF42LMN; var value = vechar.ToString(data,80,(int)SMF42LNL); _SMF42LMN = value; return value; } }

    /// <summary>
    /// Token properties forward to securityData; the ?. operator gives null when no token is
    /// attached.
    /// </summary>
    [Field(typeof(ICHRUTKN), "TOKLEN")]
    [ExcelFormat(typeof(ICHRUTKN), "TOKLEN")]
    public byte? TOKLEN { get { return securityData?.TOKLEN; } }
    
    [Field(typeof(ICHRUTKN), "TOKVER")]
    [ExcelFormat(typeof(ICHRUTKN), "TOKVER")]
    public byte? TOKVER { get { return securityData?.TOKVER; } }
    
    /// <summary>
    /// Inside these getters the local data is the token's own buffer, not the section's. A null
    /// token yields null, but a token shorter than 3 bytes yields 0. Example: byte 2 of 0xA0 gives
    /// (0xA0 &amp; 0x80) &gt;&gt; 7 = 1.
    /// </summary>
    [Field(typeof(ICHRUTKN), "TOKFLG1_TOKENCR")]
    [TypeConverter(typeof(CustomBitConverter))]
    [ExcelFormat(typeof(ICHRUTKN), "TOKFLG1_TOKENCR")]
    public byte? TOKFLG1_TOKENCR { get { var data = securityData?.data; return data == null ? (byte?)null : (byte?)(data.Length >= 3 ? (byte)((byte)(data[2] & Convert.ToByte("10000000", 2)) >> 7) : default(byte)); } }
    
    /// <summary>
    /// Mask 0b100000 is 0x20, so byte 2 of 0xA0 gives (0xA0 &amp; 0x20) &gt;&gt; 5 = 1.
    /// </summary>
    [Field(typeof(ICHRUTKN), "TOKFLG1_TOKLT19")]
    [TypeConverter(typeof(CustomBitConverter))]
    [ExcelFormat(typeof(ICHRUTKN), "TOKFLG1_TOKLT19")]
    public byte? TOKFLG1_TOKLT19 { get { var data = securityData?.data; return data == null ? (byte?)null : (byte?)(data.Length >= 3 ? (byte)((byte)(data[2] & Convert.ToByte("100000", 2)) >> 5) : default(byte)); } }
    
    [Field(typeof(ICHRUTKN), "TOKFLG1_TOKVXPRP")]
    [TypeConverter(typeof(CustomBitConverter))]
    [ExcelFormat(typeof(ICHRUTKN), "TOKFLG1_TOKVXPRP")]
    public byte? TOKFLG1_TOKVXPRP { get { var data = securityData?.data; return data == null ? (byte?)null : (byte?)(data.Length >= 3 ? (byte)((byte)(data[2] & Convert.ToByte("10000", 2)) >> 4) : default(byte)); } }
    
    [Field(typeof(ICHRUTKN), "TOKFLG1_TOKUNUSR")]
    [TypeConverter(typeof(CustomBitConverter))]
    [ExcelFormat(typeof(ICHRUTKN), "TOKFLG1_TOKUNUSR")]
    public byte? TOKFLG1_TOKUNUSR { get { var data = securityData?.data; return data == null ? (byte?)null : (byte?)(data.Length >= 3 ? (byte)((byte)(data[2] & Convert.ToByte("1000", 2)) >> 3) : default(byte)); } }
    
    [Field(typeof(ICHRUTKN), "TOKFLG1_TOKLOGU")]
    [TypeConverter(typeof(CustomBitConverter))]
    [ExcelFormat(typeof(ICHRUTKN), "TOKFLG1_TOKLOGU")]
    public byte? TOKFLG1_TOKLOGU { get { var data = securityData?.data; return data == null ? (byte?)null : (byte?)(data.Length >= 3 ? (byte)((byte)(data[2] & Convert.ToByte("100", 2)) >> 2) : default(byte)); } }
    
    [Field(typeof(ICHRUTKN), "TOKFLG1_TOKRSPEC")]
    [TypeConverter(typeof(CustomBitConverter))]
    [ExcelFormat(typeof(ICHRUTKN), "TOKFLG1_TOKRSPEC")]
    public byte? TOKFLG1_TOKRSPEC { get { var data = securityData?.data; return data == null ? (byte?)null : (byte?)(data.Length >= 3 ? (byte)((byte)(data[2] & Convert.ToByte("10", 2)) >> 1) : default(byte)); } }
    
    [Field(typeof(ICHRUTKN), "TOKSTYP")]
    [ExcelFormat(typeof(ICHRUTKN), "TOKSTYP")]
    public byte? TOKSTYP { get { return securityData?.TOKSTYP; } }
    
    /// <summary>
    /// Flags from byte 4 need a token of at least 5 bytes; a shorter token gives 0 for each of
    /// them.
    /// </summary>
    [Field(typeof(ICHRUTKN), "TOKFLG2_TOKDFLT")]
    [TypeConverter(typeof(CustomBitConverter))]
    [ExcelFormat(typeof(ICHRUTKN), "TOKFLG2_TOKDFLT")]
    public byte? TOKFLG2_TOKDFLT { get { var data = securityData?.data; return data == null ? (byte?)null : (byte?)(data.Length >= 5 ? (byte)((byte)(data[4] & Convert.ToByte("10000000", 2)) >> 7) : default(byte)); } }
    
    [Field(typeof(ICHRUTKN), "TOKFLG2_TOKUDUS")]
    [TypeConverter(typeof(CustomBitConverter))]
    [ExcelFormat(typeof(ICHRUTKN), "TOKFLG2_TOKUDUS")]
    public byte? TOKFLG2_TOKUDUS { get { var data = securityData?.data; return data == null ? (byte?)null : (byte?)(data.Length >= 5 ? (byte)((byte)(data[4] & Convert.ToByte("1000000", 2)) >> 6) : default(byte)); } }
    
    [Field(typeof(ICHRUTKN), "TOKFLG2_TOKERR")]
    [TypeConverter(typeof(CustomBitConverter))]
    [ExcelFormat(typeof(ICHRUTKN), "TOKFLG2_TOKERR")]
    public byte? TOKFLG2_TOKERR { get { var data = securityData?.data; return data == null ? (byte?)null : (byte?)(data.Length >= 5 ? (byte)((byte)(data[4] & Convert.ToByte("10000", 2)) >> 4) : default(byte)); } }
    
    [Field(typeof(ICHRUTKN), "TOKFLG2_TOKTRST")]
    [TypeConverter(typeof(CustomBitConverter))]
    [ExcelFormat(typeof(ICHRUTKN), "TOKFLG2_TOKTRST")]
    public byte? TOKFLG2_TOKTRST { get { var data = securityData?.data; return data == null ? (byte?)null : (byte?)(data.Length >= 5 ? (byte)((byte)(data[4] & Convert.ToByte("1000", 2)) >> 3) : default(byte)); } }
    
    [Field(typeof(ICHRUTKN), "TOKFLG2_TOKSUS")]
    [TypeConverter(typeof(CustomBitConverter))]
    [ExcelFormat(typeof(ICHRUTKN), "TOKFLG2_TOKSUS")]
    public byte? TOKFLG2_TOKSUS { get { var data = securityData?.data; return data == null ? (byte?)null : (byte?)(data.Length >= 5 ? (byte)((byte)(data[4] & Convert.ToByte("100", 2)) >> 2) : default(byte)); } }
    
    [Field(typeof(ICHRUTKN), "TOKFLG2_TOKREMOT")]
    [TypeConverter(typeof(CustomBitConverter))]
    [ExcelFormat(typeof(ICHRUTKN), "TOKFLG2_TOKREMOT")]
    public byte? TOKFLG2_TOKREMOT { get { var data = securityData?.data; return data == null ? (byte?)null : (byte?)(data.Length >= 5 ? (byte)((byte)(data[4] & Convert.ToByte("10", 2)) >> 1) : default(byte)); } }
    
    /// <summary>
    /// The lowest bit needs no shift: byte 4 of 0x03 gives 0x03 &amp; 0x01 = 1.
    /// </summary>
    [Field(typeof(ICHRUTKN), "TOKFLG2_TOKPRIV")]
    [TypeConverter(typeof(CustomBitConverter))]
    [ExcelFormat(typeof(ICHRUTKN), "TOKFLG2_TOKPRIV")]
    public byte? TOKFLG2_TOKPRIV { get { var data = securityData?.data; return data == null ? (byte?)null : (byte?)(data.Length >= 5 ? (byte)(data[4] & Convert.ToByte("1", 2)) : default(byte)); } }
    
    [Field(typeof(ICHRUTKN), "TOKPOEX")]
    [ExcelFormat(typeof(ICHRUTKN), "TOKPOEX")]
    public byte? TOKPOEX { get { return securityData?.TOKPOEX; } }
    
    /// <summary>
    /// Flags from byte 6 need a token of at least 7 bytes.
    /// </summary>
    [Field(typeof(ICHRUTKN), "TOKFLG3_TOKDGRP")]
    [TypeConverter(typeof(CustomBitConverter))]
    [ExcelFormat(typeof(ICHRUTKN), "TOKFLG3_TOKDGRP")]
    public byte? TOKFLG3_TOKDGRP { get { var data = securityData?.data; return data == null ? (byte?)null : (byte?)(data.Length >= 7 ? (byte)((byte)(data[6] & Convert.ToByte("10000000", 2)) >> 7) : default(byte)); } }
    
    [Field(typeof(ICHRUTKN), "TOKFLG3_TOKDSEC")]
    [TypeConverter(typeof(CustomBitConverter))]
    [ExcelFormat(typeof(ICHRUTKN), "TOKFLG3_TOKDSEC")]
    public byte? TOKFLG3_TOKDSEC { get { var data = securityData?.data; return data == null ? (byte?)null : (byte?)(data.Length >= 7 ? (byte)((byte)(data[6] & Convert.ToByte("1000000", 2)) >> 6) : default(byte)); } }
    
    [Field(typeof(ICHRUTKN), "TOKFLG3_TOKNETF")]
    [TypeConverter(typeof(CustomBitConverter))]
    [ExcelFormat(typeof(ICHRUTKN), "TOKFLG3_TOKNETF")]
    public byte? TOKFLG3_TOKNETF { get { var data = securityData?.data; return data == null ? (byte?)null : (byte?)(data.Length >= 7 ? (byte)((byte)(data[6] & Convert.ToByte("100000", 2)) >> 5) : default(byte)); } }
    
    [Field(typeof(ICHRUTKN), "TOKFLG3_TOKIPV")]
    [TypeConverter(typeof(CustomBitConverter))]
    [ExcelFormat(typeof(ICHRUTKN), "TOKFLG3_TOKIPV")]
    public byte? TOKFLG3_TOKIPV { get { var data = securityData?.data; return data == null ? (byte?)null : (byte?)(data.Length >= 7 ? (byte)((byte)(data[6] & Convert.ToByte("10000", 2)) >> 4) : default(byte)); } }
    
    [Field(typeof(ICHRUTKN), "TOKFLG3_TOKWDWN")]
    [TypeConverter(typeof(CustomBitConverter))]
    [ExcelFormat(typeof(ICHRUTKN), "TOKFLG3_TOKWDWN")]
    public byte? TOKFLG3_TOKWDWN { get { var data = securityData?.data; return data == null ? (byte?)null : (byte?)(data.Length >= 7 ? (byte)((byte)(data[6] & Convert.ToByte("1000", 2)) >> 3) : default(byte)); } }
    
    [Field(typeof(ICHRUTKN), "TOKSCL")]
    [ExcelFormat(typeof(ICHRUTKN), "TOKSCL")]
    public string TOKSCL { get { return securityData?.TOKSCL; } }
    
    /// <summary>
    /// The property name differs from the token member it reads, ExecutingNode, and the Field and
    /// ExcelFormat attributes name that member as well.
    /// </summary>
    [Field(typeof(ICHRUTKN), "ExecutingNode")]
    [ExcelFormat(typeof(ICHRUTKN), "ExecutingNode")]
    public string TOKXNOD { get { return securityData?.ExecutingNode; } }
    
    [Field(typeof(ICHRUTKN), "TOKSUSR")]
    [ExcelFormat(typeof(ICHRUTKN), "TOKSUSR")]
    public string TOKSUSR { get { return securityData?.TOKSUSR; } }
    
    [Field(typeof(ICHRUTKN), "TOKSNOD")]
    [ExcelFormat(typeof(ICHRUTKN), "TOKSNOD")]
    public string TOKSNOD { get { return securityData?.TOKSNOD; } }
    
    /// <summary>
    /// Reads the token member SubmittingGroup; the attributes name that member rather than TOKSGRP.
    /// </summary>
    [Field(typeof(ICHRUTKN), "SubmittingGroup")]
    [ExcelFormat(typeof(ICHRUTKN), "SubmittingGroup")]
    public string TOKSGRP { get { return securityData?.SubmittingGroup; } }
    
    [Field(typeof(ICHRUTKN), "TOKPOE")]
    [ExcelFormat(typeof(ICHRUTKN), "TOKPOE")]
    public string TOKPOE { get { return securityData?.TOKPOE; } }
    
    [Field(typeof(ICHRUTKN), "TOKNETW")]
    [ExcelFormat(typeof(ICHRUTKN), "TOKNETW")]
    public string TOKNETW { get { return securityData?.TOKNETW; } }
    
    [Field(typeof(ICHRUTKN), "TOKUSER")]
    [ExcelFormat(typeof(ICHRUTKN), "TOKUSER")]
    public string TOKUSER { get { return securityData?.TOKUSER; } }
    
    [Field(typeof(ICHRUTKN), "TOKGRUP")]
    [ExcelFormat(typeof(ICHRUTKN), "TOKGRUP")]
    public string TOKGRUP { get { return securityData?.TOKGRUP; } }
    
    
    
    /// <summary>
    /// Caches for the text getters. Null means no value has been found yet, so an empty or short
    /// buffer is examined again on each read.
    /// </summary>
    string _SMF42LJB;
    string _SMF42LST;
    string _SMF42LPR;
    string _SMF42LDS;
    string _SMF42LVS;
    string _SMF42LMN;

    /// <summary>
    /// Parsed once from aliasData through SMF4221AliasNamesSection and kept in aliases. With no
    /// alias bytes it returns null and retries on the next read.
    /// </summary>
    public List<SMF4221AliasName> Aliases {
      get {
        if (aliases == null) {
          if (aliasData != null) {
            var section = new SMF4221AliasNamesSection(aliasData);
            aliases = section.Aliases;
          }
        }
        return aliases;
      }
    }
    /// <summary>
    /// Backing list for Aliases; it stays null until aliasData is present and has been parsed.
    /// </summary>
    List<SMF4221AliasName> aliases;
  }
}
