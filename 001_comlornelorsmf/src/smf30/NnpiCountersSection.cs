/*
 * Reads one 10-byte counter entry: a two-byte id at offset 0 followed by an eight-byte count at
 * offset 2. Both values are decoded on each access.
 */
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf30
{
    public class NnpiCountersSection : SmfData
    {
        private NnpiCountersSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }
        public int? smf30NnpiCtrsEntryId
        {
            get { return MfData.ConvertUnsignedBinary2(data, 0); }
        }
        /// <summary>
        /// Starts at offset 2, directly after the id, with no padding in between.
        /// </summary>
        public ulong? smf30NnpiCtrsCount
        {
            get { return MfData.ConvertUnsignedBinary8(data, 2); }

        }
        public static NnpiCountersSection create(byte[] Data, int offset, int length)
        {
            return new NnpiCountersSection(Data, offset, length);
        }
        internal static class Field
        {
            public static FieldInfo smf30NnpiCtrsEntryId = new FieldInfo(0, 2);
            public static FieldInfo smf30NnpiCtrsCount = new FieldInfo(2, 8);
        }
    }
}
