/*
 * Reads an eight-byte entry: a16tnam, four bytes at offset 0 converted through ConvertEbcdic, and
 * a16tsize, four bytes at offset 4 returned as uint?, each converted again on every read.
 */
namespace com.lornelor.smf.cics.statistics
{
    using com.lornelor.common;

    public class TableManagerTableStatistics : SmfData
    {
        /// <summary>
        /// 8 is 4 + 4, where a16tsize, the last field, ends.
        /// </summary>
        public const uint A16SCLEN = 0x08; // '8'

        internal static class Field
        {
            public static FieldInfo a16tnam = new FieldInfo(0, 4);
            public static FieldInfo a16tsize = new FieldInfo(4, 4);
        }
        private TableManagerTableStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        public string a16tnam
        {
            get
            {
                // Length 4 is passed explicitly to match Field.a16tnam.
                return MfData.ConvertEbcdic(data, 0, 4);
            }
        }
        public uint? a16tsize
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 4);
            }
        }

        public static TableManagerTableStatistics create(byte[] Data, int offset, int length)
        {
            return new TableManagerTableStatistics(Data, offset, length);
        }
    }
}
