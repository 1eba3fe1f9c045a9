/*
 * Reads an LSR pool file statistics record through read-only properties that decode fixed offsets
 * of the SmfData buffer on each access. The record mixes two-byte and four-byte unsigned values
 * with one eight-byte text field. Instances come from create, and Field lists each offset and
 * length.
 */
using System.Linq;
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.cics.statistics
{
    public class LsrPoolFileStatistics : SmfData
    {
        /// <summary>
        /// Two identifier values, 40 and 41, are defined here, while a09id reads the record's own
        /// id from offset 2; this class never compares the two.
        /// </summary>
        public const uint A09IDR = (40);
        public const uint A09IDT = (41);
        public const uint A09VERS = (1);
        public const uint A09CLEN = (30);

        private LsrPoolFileStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public int? a09len { get { return MfData.ConvertUnsignedBinary2(data, 0); } }
        public int? a09id { get { return MfData.ConvertUnsignedBinary2(data, 2); } }
        public int? a09dvers { get { return MfData.ConvertUnsignedBinary1(data, 4); } }
        public int? a09srpid { get { return MfData.ConvertUnsignedBinary2(data, 8); } }
        /// <summary>
        /// The eight bytes from 10 end at 18, where a09dbn begins. Fields run without gaps from
        /// offset 8 to 22, and bytes 22 and 23 are skipped before a09tbw.
        /// </summary>
        public string a09dsid { get { return MfData.ConvertEbcdic(data, 10, 8); } }
        public int? a09dbn { get { return MfData.ConvertUnsignedBinary2(data, 18); } }
        public int? a09ibn { get { return MfData.ConvertUnsignedBinary2(data, 20); } }
        public uint? a09tbw { get { return MfData.ConvertUnsignedBinary4(data, 24); } }
        /// <summary>
        /// Ends at offset 30 (28 plus 2), the same value as A09CLEN.
        /// </summary>
        public int? a09hbw { get { return MfData.ConvertUnsignedBinary2(data, 28); } }

        // Create LsrPoolFileStatistics from data
        public static LsrPoolFileStatistics create(byte[] Data, int offset, int length) { return new LsrPoolFileStatistics(Data, offset, length); }

        /// <summary>
        /// Each pair must match the getter with the same name; a09dsid is (10, 8) both here and in
        /// its property.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo a09len = new FieldInfo(0, 2);
            public static FieldInfo a09id = new FieldInfo(2, 2);
            public static FieldInfo a09dvers = new FieldInfo(4, 1);
            public static FieldInfo a09srpid = new FieldInfo(8, 2);
            public static FieldInfo a09dsid = new FieldInfo(10, 8);
            public static FieldInfo a09dbn = new FieldInfo(18, 2);
            public static FieldInfo a09ibn = new FieldInfo(20, 2);
            public static FieldInfo a09tbw = new FieldInfo(24, 4);
            public static FieldInfo a09hbw = new FieldInfo(28, 2);
        }
    }
}
