/*
 * Reads four fixed-width 48-byte EBCDIC text fields, laid end to end from offset 0 to 192, as
 * string properties that decode again on every access; instances come only from create, which
 * forwards the buffer, offset and length to the base class.
 */
using System;
using com.lornelor.common;
using NodaTime;
using System.Numerics;

namespace com.lornelor.smf.smf119
{
  public class ZertDetailPolicyEnforcementSection : com.lornelor.common.SmfData
  {
    internal static class Field
    {
      /// <summary>
      /// These offsets must match the literals in the properties below, which repeat them rather
      /// than reading this table, so a layout change has to be made in both places.
      /// </summary>
      public static FieldInfo smf119scZertIPsecPol = new FieldInfo(0, 48);
      public static FieldInfo smf119scZertTlsPol = new FieldInfo(48, 48);
      public static FieldInfo smf119scZertSshPol = new FieldInfo(96, 48);
      public static FieldInfo smf119scZertNoRecognizedPol = new FieldInfo(144, 48);
    }

    private ZertDetailPolicyEnforcementSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

    public String smf119scZertIPsecPol => MfData.ConvertEbcdic(data, 0, 48);
    public String smf119scZertTlsPol => MfData.ConvertEbcdic(data, 48, 48);
    public String smf119scZertSshPol => MfData.ConvertEbcdic(data, 96, 48);
    public String smf119scZertNoRecognizedPol => MfData.ConvertEbcdic(data, 144, 48);

    public static ZertDetailPolicyEnforcementSection create(byte[] Data, int offset, int length) => new ZertDetailPolicyEnforcementSection(Data, offset, length);
  }
}
