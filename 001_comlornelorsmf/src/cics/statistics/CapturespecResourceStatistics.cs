/*
 * Decodes one capture specification statistics record from a byte range handed to the SmfData
 * base, reading each field from `data` at a fixed offset each time its getter runs. The capture
 * point type is mapped to an enum and also exposed raw, and the nested Field class repeats each
 * offset and length as FieldInfo metadata.
 */
using System;
using com.lornelor.common;
using com.lornelor.smf.cics.statistics.values;

namespace com.lornelor.smf.cics.statistics
{
  public class CapturespecResourceStatistics: SmfData
  {
    public const uint ECCDS_LENGTH = 156;
    public const uint ECCIDE = 143;
    public const uint ECC_VERS = 1;

    private CapturespecResourceStatistics(byte[] Data, int offset, int length): base(Data, offset, length) { }

    public int? eccdsLen { get { return MfData.ConvertUnsignedBinary2(data, 0); } }
    public int? eccdsId { get { return MfData.ConvertUnsignedBinary2(data, 2); } }
    public string eccEventbindingName { get { return MfData.ConvertEbcdic(data, 8, 32); } }
    public string eccCapturespecName { get { return MfData.ConvertEbcdic(data, 40, 32); } }
    /// <summary>
    /// The 2-byte code at 72 is mapped through EccCapturePointTypes.value, and
    /// eccCapturePointTypeRawValue returns the same number unmapped.
    /// </summary>
    public EccCapturePointType? eccCapturePointType
    {
      get
      {
        int? x = MfData.ConvertUnsignedBinary2(data, 72);
        return EccCapturePointTypes.value(x);
      }
    }
    public int? eccCapturePointTypeRawValue
    {
      get
      {
        return MfData.ConvertUnsignedBinary2(data, 72);
      }
    }
    public string eccCapturePoint { get { return MfData.ConvertEbcdic(data, 74, 25); } }
    public string eccEventName { get { return MfData.ConvertEbcdic(data, 100, 32); } }
    /// <summary>
    /// The events-captured count is an 8-byte unsigned value at 136. The failure count that follows
    /// is only 4 bytes at 144, ending at 148.
    /// </summary>
    public UInt64? eccEventsCaptured { get { return MfData.ConvertUnsignedBinary8(data, 136); } }
    public uint? eccCaptureFailures { get { return MfData.ConvertUnsignedBinary4(data, 144); } }

    public static CapturespecResourceStatistics create(byte[] Data, int offset, int length)
    {
      return new CapturespecResourceStatistics(Data, offset, length);
    }

    /// <summary>
    /// These offsets and lengths must stay in step with the getters above, since nothing in the
    /// code ties the two together.
    /// </summary>
    internal static class Field
    {
      public static FieldInfo eccdsLen = new FieldInfo(0, 2);
      public static FieldInfo eccdsId = new FieldInfo(2, 2);
      public static FieldInfo eccEventbindingName = new FieldInfo(8, 32);
      public static FieldInfo eccCapturespecName = new FieldInfo(40, 32);
      public static FieldInfo eccCapturePointType = new FieldInfo(72, 2);
      public static FieldInfo eccCapturePoint = new FieldInfo(74, 25);
      public static FieldInfo eccEventName = new FieldInfo(100, 32);
      public static FieldInfo eccEventsCaptured = new FieldInfo(136, 8);
      public static FieldInfo eccCaptureFailures = new FieldInfo(144, 4);
    }
  }
}
