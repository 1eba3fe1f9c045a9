/*
 * Reads a 20-byte fixed area followed by an array of per-system transmit/receive entries. The
 * fixed area holds a 16-byte timestamp, a 2-byte entry count and a 2-byte entry length, and those
 * two fields locate the entries. The entry list is built on the first request and cached.
 */
using com.lornelor.common;
using NodaTime;
using System.Collections.Generic;
using System.Numerics;

namespace com.lornelor.smf.smf92
{
    public class TransmitReceiveStatistics : SmfData
    {
        public const uint SMF92ST8_LEN = 20;

        private TransmitReceiveStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        private List<PerSystemTransmitReceiveEntry> _perSystemTransmitReceiveEntry;
        /// <summary>
        /// Throws InvalidOperationException if the count or length is null. Entry i starts at 20 +
        /// i*length, so count 2 and length 24 give entries at 20 and 44.
        /// </summary>
        public List<PerSystemTransmitReceiveEntry> perSystemTransmitReceiveEntries()
        {
            if (_perSystemTransmitReceiveEntry == null)
            {
                List<PerSystemTransmitReceiveEntry> entries = new List<PerSystemTransmitReceiveEntry>(smf92trc.Value);
                for (int i = 0; i < smf92trc.Value; i++)
                {
                    entries.Add(PerSystemTransmitReceiveEntry.create(data, (int)SMF92ST8_LEN + (i * smf92trl.Value), smf92trl.Value));
                }
                _perSystemTransmitReceiveEntry = entries;
            }
            return _perSystemTransmitReceiveEntry;
        }

        public ZonedDateTime? smf92trt => MfData.Binary16StckeTime(data, 0);
        /// <summary>
        /// Raw unsigned value of the same 16 bytes that smf92trt decodes.
        /// </summary>
        public BigInteger? smf92trtRawValue => MfData.ConvertUnsignedBigInteger(data, 0, 16);

        public int? smf92trc => MfData.ConvertUnsignedBinary2(data, 16);
        public int? smf92trl => MfData.ConvertUnsignedBinary2(data, 18);

        public static TransmitReceiveStatistics create(byte[] Data, int offset, int length)
        {
            return new TransmitReceiveStatistics(Data, offset, length);
        }

        // subtype 8
        internal static class Field
        {
            public static FieldInfo smf92trt = new FieldInfo(0, 16);
            public static FieldInfo smf92trc = new FieldInfo(16, 2);
            public static FieldInfo smf92trl = new FieldInfo(18, 2);
        }
    }
}
