/*
 * Decodes one Atom service resource statistics record from a byte range handed to the SmfData
 * base, exposing each field through a getter that reads a fixed offset and length of `data` using
 * the MfData converters. Single-byte and two-byte codes are mapped to enums through the matching
 * `value` helper, and each also has a RawValue twin that returns the same bytes as a number.
 * Getters decode on every access and keep no state of their own. Instances come only from
 * `create`, and the nested Field class repeats each offset and length as FieldInfo metadata.
 */
using System;
using com.lornelor.common;
using com.lornelor.smf.cics.statistics.values;

namespace com.lornelor.smf.cics.statistics
{
  public class AtomserviceStatistics: SmfData
  {
    /// <summary>
    /// This equals the end of the last decoded field: w2rAtomservXmltransform starts at 660 and
    /// spans 32 bytes, and 660 + 32 = 692.
    /// </summary>
    public const uint W2RDS_LENGTH = 692;
    public const uint W2RIDR = 110;
    public const uint W2R_VERS = 1;

    /// <summary>
    /// Being private, this constructor can only be reached through create, which passes the buffer,
    /// offset and length through unchanged.
    /// </summary>
    private AtomserviceStatistics(byte[] Data, int offset, int length): base(Data, offset, length) { }

    /// <summary>
    /// Every getter converts from `data` at the time it is called, so repeated reads repeat the
    /// conversion.
    /// </summary>
    public int? w2rdsLen { get { return MfData.ConvertUnsignedBinary2(data, 0); } }
    public int? w2rdsId { get { return MfData.ConvertUnsignedBinary2(data, 2); } }
    public int? w2rdsVers { get { return MfData.ConvertUnsignedBinary1(data, 4); } }
    public string w2rAtomservName { get { return MfData.ConvertEbcdic(data, 8, 8); } }
    /// <summary>
    /// The byte at 16 is read twice by design: once here to map it through W2rAtomservTypes.value,
    /// and once by w2rAtomservTypeRawValue to keep the numeric code available.
    /// </summary>
    public W2rAtomservType? w2rAtomservType
    {
      get
      {
        int? x = MfData.ConvertUnsignedBinary1(data, 16);
        return W2rAtomservTypes.value(x);
      }
    }
    public int? w2rAtomservTypeRawValue
    {
      get
      {
        return MfData.ConvertUnsignedBinary1(data, 16);
      }
    }
    /// <summary>
    /// Both 255-byte EBCDIC fields are read at fixed positions: the binding file covers 20 to 274
    /// and the config file starts at 276, so byte 275 is not read.
    /// </summary>
    public string w2rAtomservBindingFile { get { return MfData.ConvertEbcdic(data, 20, 255); } }
    public string w2rAtomservConfigFile { get { return MfData.ConvertEbcdic(data, 276, 255); } }
    public W2rAtomservRestype? w2rAtomservRestype
    {
      get
      {
        int? x = MfData.ConvertUnsignedBinary1(data, 532);
        return W2rAtomservRestypes.value(x);
      }
    }
    public int? w2rAtomservRestypeRawValue
    {
      get
      {
        return MfData.ConvertUnsignedBinary1(data, 532);
      }
    }
    public string w2rAtomservResname { get { return MfData.ConvertEbcdic(data, 536, 16); } }
    /// <summary>
    /// The 4-byte counters are not contiguous: 564 + 4 = 568, but the next counter starts at 572.
    /// Each offset comes from the record layout, not from the end of the previous field.
    /// </summary>
    public uint? w2rAtomservRefCount { get { return MfData.ConvertUnsignedBinary4(data, 560); } }
    public uint? w2rAtomservRefDisabled { get { return MfData.ConvertUnsignedBinary4(data, 564); } }
    public uint? w2rAtomservPostFeedCnt { get { return MfData.ConvertUnsignedBinary4(data, 572); } }
    public uint? w2rAtomservGetFeedCnt { get { return MfData.ConvertUnsignedBinary4(data, 576); } }
    public uint? w2rAtomservGetEntryCnt { get { return MfData.ConvertUnsignedBinary4(data, 580); } }
    public uint? w2rAtomservPutEntryCnt { get { return MfData.ConvertUnsignedBinary4(data, 584); } }
    public uint? w2rAtomservDelEntryCnt { get { return MfData.ConvertUnsignedBinary4(data, 588); } }
    public string w2rAtomservDefineSource { get { return MfData.ConvertEbcdic(data, 608, 8); } }
    /// <summary>
    /// The 8 bytes at 616 are converted to a NodaTime LocalDateTime here, while
    /// w2rAtomservChangeTimeRawValue returns the same 8 bytes as an unconverted UInt64.
    /// </summary>
    public
    NodaTime.LocalDateTime?
    w2rAtomservChangeTime
    {
      get { return MfData.Binary8xStckLocalTime(data, 616); }
    }
    public
    UInt64?
    w2rAtomservChangeTimeRawValue
    {
      get { return MfData.ConvertUnsignedBinary8(data, 616); }
    }
    public string w2rAtomservChangeUserid { get { return MfData.ConvertEbcdic(data, 624, 8); } }
    /// <summary>
    /// The change agent and install agent are adjacent 2-byte codes at 632 and 634. Each is mapped
    /// through its own value helper and also has its own raw twin.
    /// </summary>
    public W2rAtomservChangeAgent? w2rAtomservChangeAgent
    {
      get
      {
        int? x = MfData.ConvertUnsignedBinary2(data, 632);
        return W2rAtomservChangeAgents.value(x);
      }
    }
    public int? w2rAtomservChangeAgentRawValue
    {
      get
      {
        return MfData.ConvertUnsignedBinary2(data, 632);
      }
    }
    public W2rAtomservInstallAgent? w2rAtomservInstallAgent
    {
      get
      {
        int? x = MfData.ConvertUnsignedBinary2(data, 634);
        return W2rAtomservInstallAgents.value(x);
      }
    }
    public int? w2rAtomservInstallAgentRawValue
    {
      get
      {
        return MfData.ConvertUnsignedBinary2(data, 634);
      }
    }
    public
    NodaTime.LocalDateTime?
    w2rAtomservInstallTime
    {
      get { return MfData.Binary8xStckLocalTime(data, 636); }
    }
    public
    UInt64?
    w2rAtomservInstallTimeRawValue
    {
      get { return MfData.ConvertUnsignedBinary8(data, 636); }
    }
    public string w2rAtomservInstallUserid { get { return MfData.ConvertEbcdic(data, 644, 8); } }
    public string w2rAtomservUrimap { get { return MfData.ConvertEbcdic(data, 652, 8); } }
    public string w2rAtomservXmltransform { get { return MfData.ConvertEbcdic(data, 660, 32); } }

    public static AtomserviceStatistics create(byte[] Data, int offset, int length)
    {
      return new AtomserviceStatistics(Data, offset, length);
    }

    /// <summary>
    /// Each FieldInfo(offset, length) repeats a getter's position by hand. If a getter's offset or
    /// width changes, the entry here has to be changed to match.
    /// </summary>
    internal static class Field
    {
      public static FieldInfo w2rdsLen = new FieldInfo(0, 2);
      public static FieldInfo w2rdsId = new FieldInfo(2, 2);
      public static FieldInfo w2rdsVers = new FieldInfo(4, 1);
      public static FieldInfo w2rAtomservName = new FieldInfo(8, 8);
      public static FieldInfo w2rAtomservType = new FieldInfo(16, 1);
      public static FieldInfo w2rAtomservBindingFile = new FieldInfo(20, 255);
      public static FieldInfo w2rAtomservConfigFile = new FieldInfo(276, 255);
      public static FieldInfo w2rAtomservRestype = new FieldInfo(532, 1);
      public static FieldInfo w2rAtomservResname = new FieldInfo(536, 16);
      public static FieldInfo w2rAtomservRefCount = new FieldInfo(560, 4);
      public static FieldInfo w2rAtomservRefDisabled = new FieldInfo(564, 4);
      public static FieldInfo w2rAtomservPostFeedCnt = new FieldInfo(572, 4);
      public static FieldInfo w2rAtomservGetFeedCnt = new FieldInfo(576, 4);
      public static FieldInfo w2rAtomservGetEntryCnt = new FieldInfo(580, 4);
      public static FieldInfo w2rAtomservPutEntryCnt = new FieldInfo(584, 4);
      public static FieldInfo w2rAtomservDelEntryCnt = new FieldInfo(588, 4);
      public static FieldInfo w2rAtomservDefineSource = new FieldInfo(608, 8);
      public static FieldInfo w2rAtomservChangeTime = new FieldInfo(616, 8);
      public static FieldInfo w2rAtomservChangeUserid = new FieldInfo(624, 8);
      public static FieldInfo w2rAtomservChangeAgent = new FieldInfo(632, 2);
      public static FieldInfo w2rAtomservInstallAgent = new FieldInfo(634, 2);
      public static FieldInfo w2rAtomservInstallTime = new FieldInfo(636, 8);
      public static FieldInfo w2rAtomservInstallUserid = new FieldInfo(644, 8);
      public static FieldInfo w2rAtomservUrimap = new FieldInfo(652, 8);
      public static FieldInfo w2rAtomservXmltransform = new FieldInfo(660, 32);
    }
  }
}
