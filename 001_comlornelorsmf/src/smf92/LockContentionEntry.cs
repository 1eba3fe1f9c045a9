/*
 * Reads one lock contention entry: three 8-byte unsigned counters, a 4-byte value scaled to a
 * fraction, and an 84-byte EBCDIC description, 112 bytes in all. LockAndSleepStatistics creates
 * these at offsets computed from its header, and each property decodes on access.
 */
namespace com.lornelor.smf.smf92
{
    using com.lornelor.common;

    public class LockContentionEntry : SmfData
    {
        internal static class Field
        {
            public static FieldInfo smf92llwt = new FieldInfo(0, 8);
            public static FieldInfo smf92llasy = new FieldInfo(8, 8);
            public static FieldInfo smf92llspn = new FieldInfo(16, 8);
            public static FieldInfo smf92llpct = new FieldInfo(24, 4);
            public static FieldInfo smf92llds = new FieldInfo(28, 84);
        }

        private LockContentionEntry(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        public ulong? smf92llwt { get { return data.ConvertUnsignedBinary8(Field.smf92llwt); } }
        public ulong? smf92llasy { get { return data.ConvertUnsignedBinary8(Field.smf92llasy); } }
        public ulong? smf92llspn { get { return data.ConvertUnsignedBinary8(Field.smf92llspn); } }
        /// <summary>
        /// Divides the stored integer by 1000 to give three decimals, so 12345 becomes 12.345. If
        /// the conversion yields null, .Value throws rather than returning null.
        /// </summary>
        public double? smf92llpct { get { return data.ConvertUnsignedBinary4(Field.smf92llpct).Value / 1000d; } } // 3 decimal places, potentially stored in integer format
        public string smf92llds { get { return data.ConvertEbcdic(Field.smf92llds); } }

        public static LockContentionEntry create(byte[] Data, int offset, int length)
        {
            return new LockContentionEntry(Data, offset, length);
        }
    }
}
