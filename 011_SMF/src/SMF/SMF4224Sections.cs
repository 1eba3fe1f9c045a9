/*
 * Reads alias-name entries from raw bytes and wraps each name in a small read-only holder returned
 * by ToSMF4224AliasName.
 */
namespace SMF {
  public partial class SMF4224AliasNamesEntry : SMFSection {
    public SMF4224AliasName ToSMF4224AliasName() {
      return new SMF4224AliasName(SMF42PAN);
    }
    string _SMF42PAN;
    /// <summary>
    /// Reads SMF42PAL bytes starting at offset 2; null if the buffer is too short or byte 2 is
    /// zero.
    /// </summary>
    [Field(Offset = 2.00)] public string SMF42PAN { get { if (_SMF42PAN != null) return _SMF42PAN; if(data.Length < SMF42PAL + 2.00 || data[2] == 0 ) return _SMF42PAN; var value = vechar.ToString(data,2,(int)SMF42PAL); _SMF42PAN = value; return value; } }
  }
  public class SMF4224AliasName {
    public SMF4224AliasName(string Alias) {
      this.alias = Alias;
    }
    public override string ToString() {
      return this.alias;
    }
    public string Alias { get { return alias; } }
    string alias;
  }
}
