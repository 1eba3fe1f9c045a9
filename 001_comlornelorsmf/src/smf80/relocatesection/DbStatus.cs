/*
 * Reads a database-status section made of a status byte at offset 0, a three-byte EBCDIC unit name
 * at 1 to 3, a six-byte EBCDIC volume at 4 to 9, a one-byte sequence at 10, and a data set name
 * starting at offset 11.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
    using com.lornelor.common;
    public class DbStatus : RelocateSection
    {
        internal static class Field
        {
            /// <summary>
            /// Offsets chain end to end: 0 + 1 = 1, 1 + 3 = 4, 4 + 6 = 10, 10 + 1 = 11.
            /// </summary>
            public static FieldInfo databaseStatus = new FieldInfo(0, 1);
            public static FieldInfo unitName = new FieldInfo(1, 3);
            public static FieldInfo volume = new FieldInfo(4, 6);
            public static FieldInfo sequence = new FieldInfo(10, 1);
            public static FieldInfo datasetName = new FieldInfo(11, 0);
        }

        public DbStatus(byte[] Data, int offset, bool extended) : base(Data, offset, extended) { }

        /// <summary>
        /// Returned as the raw byte; no individual status bits are decoded in this class.
        /// </summary>
        public int? databaseStatus
        {
            get { return MfData.ConvertUnsignedBinary1(data, 0); }
        }
        public string unitName
        {
            get { return MfData.ConvertEbcdic(data, 1, 3); }
        }
        public string volume
        {
            get { return MfData.ConvertEbcdic(data, 4, 6); }
        }
        public int? sequence
        {
            get { return MfData.ConvertUnsignedBinary1(data, 10); }
        }
        public string datasetName
        {
            get { return MfData.ConvertEbcdic(data, 11, 0); }
        }
    }
}
