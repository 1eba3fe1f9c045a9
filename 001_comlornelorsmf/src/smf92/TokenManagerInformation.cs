/*
 * Reads a section made of a 112-byte fixed area followed by two arrays: per-system token usage
 * entries, then thrashing file entries. The fixed area holds a 16-byte timestamp, eleven 8-byte
 * counters and four 2-byte count/length fields that locate the arrays. Both list methods compute
 * entry offsets from those fields, relative to this section's data. Each method builds its list on
 * the first call and caches it.
 */
using com.lornelor.common;
using NodaTime;
using System.Collections.Generic;
using System.Numerics;

namespace com.lornelor.smf.smf92
{
    public class TokenManagerInformation : SmfData
    {
        /// <summary>
        /// Size of the fixed area, which ends after the last 2-byte field at 110; the first
        /// per-system entry starts here.
        /// </summary>
        public const uint SMF92ST6_LEN = 112;

        private TokenManagerInformation(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        private List<PerSystemTokenUsageEntry> _perSystemTokenUsageEntry;
        /// <summary>
        /// Returns the same cached List on every call, so changes a caller makes to it are seen by
        /// later callers. Throws InvalidOperationException if the count or length field is null; a
        /// count of 0 gives an empty list.
        /// </summary>
        public List<PerSystemTokenUsageEntry> perSystemTokenUsageEntries()
        {
            if (_perSystemTokenUsageEntry == null)
            {
                List<PerSystemTokenUsageEntry> entries = new List<PerSystemTokenUsageEntry>(smf92tmsyc.Value);
                for (int i = 0; i < smf92tmsyc.Value; i++)
                {
                    // Entry i starts at 112 + i*length; with count 3 and length 40, the entries
                    // start at 112, 152 and 192.
                    entries.Add(PerSystemTokenUsageEntry.create(data, (int)SMF92ST6_LEN + (i * smf92tmsyl.Value), smf92tmsyl.Value));
                }
                _perSystemTokenUsageEntry = entries;
            }
            return _perSystemTokenUsageEntry;
        }

        private List<ThrashingFileEntry> _thrashingFileEntry;
        public List<ThrashingFileEntry> thrashingFileEntries()
        {
            if (_thrashingFileEntry == null)
            {
                List<ThrashingFileEntry> entries = new List<ThrashingFileEntry>(smf92tmthc.Value);
                for (int i = 0; i < smf92tmthc.Value; i++)
                {
                    // Thrashing entries start after all per-system entries. With 3 per-system
                    // entries of 40 bytes and a thrashing length of 53, entry 0 starts at 232 and
                    // entry 1 at 285.
                    entries.Add(ThrashingFileEntry.create(data, 
                        (int)SMF92ST6_LEN + (smf92tmsyc.Value * smf92tmsyl.Value) + (i * smf92tmthl.Value),
                        smf92tmthl.Value));
                }
                _thrashingFileEntry = entries;
            }
            return _thrashingFileEntry;
        }

        public ZonedDateTime? smf92tmt => MfData.Binary16StckeTime(data, 0);
        /// <summary>
        /// Returns the same 16 bytes as smf92tmt as an unsigned integer instead of a decoded time.
        /// </summary>
        public BigInteger? smf92tmtRawValue => MfData.ConvertUnsignedBigInteger(data, 0, 16);

        public ulong? smf92tmmx => MfData.ConvertUnsignedBinary8(data, 16);
        public ulong? smf92tmal => MfData.ConvertUnsignedBinary8(data, 24);
        public ulong? smf92tmus => MfData.ConvertUnsignedBinary8(data, 32);
        public ulong? smf92tmfl => MfData.ConvertUnsignedBinary8(data, 40);
        public ulong? smf92tmob => MfData.ConvertUnsignedBinary8(data, 48);
        public ulong? smf92tmrt => MfData.ConvertUnsignedBinary8(data, 56);
        public ulong? smf92tmrv => MfData.ConvertUnsignedBinary8(data, 64);
        public ulong? smf92tmag => MfData.ConvertUnsignedBinary8(data, 72);
        public ulong? smf92tmgc => MfData.ConvertUnsignedBinary8(data, 80);
        public ulong? smf92tmth => MfData.ConvertUnsignedBinary8(data, 88);
        public ulong? smf92tmtr => MfData.ConvertUnsignedBinary8(data, 96);

        /// <summary>
        /// These four fields drive the two list methods: per-system count and length, then
        /// thrashing count and length.
        /// </summary>
        public int? smf92tmsyc => MfData.ConvertUnsignedBinary2(data, 104);
        public int? smf92tmsyl => MfData.ConvertUnsignedBinary2(data, 106);
        public int? smf92tmthc => MfData.ConvertUnsignedBinary2(data, 108);
        public int? smf92tmthl => MfData.ConvertUnsignedBinary2(data, 110);

        public static TokenManagerInformation create(byte[] Data, int offset, int length)
        {
            return new TokenManagerInformation(Data, offset, length);
        }

        // subtype 6
        internal static class Field
        {
            public static FieldInfo smf92tmt = new FieldInfo(0, 16);
            public static FieldInfo smf92tmmx = new FieldInfo(16, 8);
            public static FieldInfo smf92tmal = new FieldInfo(24, 8);
            public static FieldInfo smf92tmus = new FieldInfo(32, 8);
            public static FieldInfo smf92tmfl = new FieldInfo(40, 8);
            public static FieldInfo smf92tmob = new FieldInfo(48, 8);
            public static FieldInfo smf92tmrt = new FieldInfo(56, 8);
            public static FieldInfo smf92tmrv = new FieldInfo(64, 8);
            public static FieldInfo smf92tmag = new FieldInfo(72, 8);
            public static FieldInfo smf92tmgc = new FieldInfo(80, 8);
            public static FieldInfo smf92tmth = new FieldInfo(88, 8);
            public static FieldInfo smf92tmtr = new FieldInfo(96, 8);
            public static FieldInfo smf92tmsyc = new FieldInfo(104, 2);
            public static FieldInfo smf92tmsyl = new FieldInfo(106, 2);
            public static FieldInfo smf92tmthc = new FieldInfo(108, 2);
            public static FieldInfo smf92tmthl = new FieldInfo(110, 2);
        }
    }
}
