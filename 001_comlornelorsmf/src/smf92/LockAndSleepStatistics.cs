/*
 * Reads a lock and sleep statistics section: a 72-byte header of counters and sizes, then an array
 * of lock contention entries, then an array of sleep contention entries. The header's length and
 * count fields (smf92lklll/smf92lkllc and smf92lksll/smf92lkslc) locate both arrays. The sleep
 * array starts only after the whole lock array, so its offsets depend on the lock fields too. Each
 * list is built on its first call and cached after that.
 */
namespace com.lornelor.smf.smf92
{
    using com.lornelor.common;
    using NodaTime;
    using System.Collections.Generic;
    using System.Numerics;
    
    public class LockAndSleepStatistics : SmfData
    {
        /// <summary>
        /// Header size, and the offset where the lock contention array begins. The last header
        /// field, smf92lkslc at 70 with length 2, ends exactly here.
        /// </summary>
        public const uint SMF92ST4_LEN = 0x48; // 72 bytes

        internal static class Field
        {
            public static FieldInfo smf92lkt = new FieldInfo(00, 16);
            public static FieldInfo smf92lkuts = new FieldInfo(16, 8);
            public static FieldInfo smf92lkts = new FieldInfo(24, 8);
            public static FieldInfo smf92lkwk = new FieldInfo(32, 8);
            public static FieldInfo smf92lkwt = new FieldInfo(40, 8);
            public static FieldInfo smf92lkwtt = new FieldInfo(48, 8);
            public static FieldInfo smf92lktst = new FieldInfo(56, 8);
            public static FieldInfo smf92lklll = new FieldInfo(64, 2);
            public static FieldInfo smf92lkllc = new FieldInfo(66, 2);
            public static FieldInfo smf92lksll = new FieldInfo(68, 2);
            public static FieldInfo smf92lkslc = new FieldInfo(70, 2);
        }

        private LockAndSleepStatistics(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        /// <summary>
        /// Stays null until lockContentionEntries first runs. Later calls return this same list
        /// object, so entries are not rebuilt from the buffer.
        /// </summary>
        private List<LockContentionEntry> _lockContention;
        public List<LockContentionEntry> lockContentionEntries()
        {
            if (_lockContention == null)
            {
                // The count is the list capacity. If the 2-byte count reads as null, .Value throws
                // here before any entry is made.
                List<LockContentionEntry> lce = new List<LockContentionEntry>(this.smf92lkllc.Value);
                for (int i = 0; i < this.smf92lkllc; i++)
                {
                    // Entry i starts right after the header at a stride of the entry length. For
                    // example, with length 112, entry 2 starts at 72 + 2 * 112 = 296.
                    lce.Add(LockContentionEntry.create(this.data, (int)SMF92ST4_LEN + i * (int)smf92lklll, (int)smf92lklll));
                }
                _lockContention = lce;
            }
            return _lockContention;
        }

        /// <summary>
        /// Cache for sleepContentionEntries, filled on the first call in the same way as the lock
        /// list.
        /// </summary>
        private List<SleepContentionEntry> _sleepContentions;
        public List<SleepContentionEntry> sleepContentionEntries()
        {
            if (_sleepContentions == null)
            {
                List<SleepContentionEntry> sce = new List<SleepContentionEntry>(this.smf92lkslc.Value);
                for (int i = 0; i < this.smf92lkslc; i++)
                {
                    // Skips the header and the whole lock array, then strides by the sleep entry
                    // length. For example, with 3 lock entries of 112 bytes and sleep entries of
                    // 40 bytes, entry 1 starts at 72 + 336 + 40 = 448. A count of zero lock
                    // entries puts the sleep array right after the header.
                    int offset = (int)SMF92ST4_LEN + ((int)smf92lkllc * (int)smf92lklll.Value) + (i * (int)smf92lksll);
                    sce.Add(SleepContentionEntry.create(this.data, offset, (int)smf92lksll));
                }
                _sleepContentions = sce;
            }
            return _sleepContentions;
        }

        /// <summary>
        /// Decodes the 16 bytes at 0 as a timestamp. smf92lktRawValue returns the same 16 bytes as
        /// an unsigned BigInteger, since that is wider than ulong.
        /// </summary>
        public ZonedDateTime? smf92lkt { get { return data.Binary16StckeTime(00); } }
        public BigInteger? smf92lktRawValue { get { return data.ConvertUnsignedBigInteger(00, 16); } }
        public ulong? smf92lkuts { get { return data.ConvertUnsignedBinary8(Field.smf92lkuts); } }
        public ulong? smf92lkts { get { return data.ConvertUnsignedBinary8(Field.smf92lkts); } }
        public ulong? smf92lkwk { get { return data.ConvertUnsignedBinary8(Field.smf92lkwk); } }
        public ulong? smf92lkwt { get { return data.ConvertUnsignedBinary8(Field.smf92lkwt); } }
        /// <summary>
        /// The 8 bytes at 48 are returned three ways: as a Duration here, as seconds derived from
        /// that Duration, and as the raw unsigned integer.
        /// </summary>
        public Duration? smf92lkwtt { get { return data.Binary8MSSeconds(Field.smf92lkwtt); } }
        public double? smf92lkwttSeconds { get { return this.smf92lkwtt.ToSeconds(); } }
        public ulong? smf92lkwttRawValue { get { return data.ConvertUnsignedBinary8(Field.smf92lkwtt); } }
        public ulong? smf92lktst { get { return data.ConvertUnsignedBinary8(Field.smf92lktst); } }
        public int? smf92lklll { get { return data.ConvertUnsignedBinary2(Field.smf92lklll); } }
        public int? smf92lkllc { get { return data.ConvertUnsignedBinary2(Field.smf92lkllc); } }
        public int? smf92lksll { get { return data.ConvertUnsignedBinary2(Field.smf92lksll); } }
        public int? smf92lkslc { get { return data.ConvertUnsignedBinary2(Field.smf92lkslc); } }

        public static LockAndSleepStatistics create(byte[] Data, int offset, int length)
        {
            return new LockAndSleepStatistics(Data, offset, length);
        }
    }
}
