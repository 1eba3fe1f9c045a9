/*
 * Reads only three values at the start of a byte range: a16len as two bytes at offset 0, a16id as
 * two bytes at 2 and a16dvers as one byte at 4. No getter reads past offset 4, so the rest of the
 * range is held by the SmfData base but not decoded here. create is the only factory.
 */
namespace com.lornelor.smf.cics.statistics
{
    using com.lornelor.common;

    public class TableManagerGlobalStatistics : SmfData
    {
        public const uint A16IDE = 0x3F; // '63'
        public const uint A16VERS = 0x02;
        public const uint A16NTAB = 0x11; // '17'
        public const uint A16CLEN = 0x08; // '8'

        internal static class Field
        {
            public static FieldInfo a16len = new FieldInfo(0, 2);
            public static FieldInfo a16id = new FieldInfo(2, 2);
            public static FieldInfo a16dvers = new FieldInfo(4, 1);
        }
        private TableManagerGlobalStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        public int? a16len
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 0);
            }
        }
        public int? a16id
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 2);
            }
        }
        public int? a16dvers
        {
            get
            {
                // Returned as read from offset 4; comparing it with A16VERS is left to the caller.
                return MfData.ConvertUnsignedBinary1(data, 4);
            }
        }

        public static TableManagerGlobalStatistics create(byte[] Data, int offset, int length)
        {
            return new TableManagerGlobalStatistics(Data, offset, length);
        }
    }
}
