/*
 * Reads the Hiperbatch section of an SMF type 14 record as five 4-byte unsigned counters at
 * offsets 0, 4, 8, 12 and 16, decoded on demand from the slice given to create.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf14
{
    // SMF14HBD
    public class HiperBatchSection : SmfData
    {
        // EQUATES for Length Of Data
        public const uint SMFHBEND = 20;        // Length of data in the TYPE 14 record Hiperbatch segment

        private HiperBatchSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        // SIMPLE FIELDS
        public uint? smfioreq { get { return MfData.ConvertUnsignedBinary4(data, 0); } }
        public uint? smfchits { get { return MfData.ConvertUnsignedBinary4(data, 4); } }
        public uint? smfnmwts { get { return MfData.ConvertUnsignedBinary4(data, 8); } }
        public uint? smfphios { get { return MfData.ConvertUnsignedBinary4(data, 12); } }
        public uint? smfcios { get { return MfData.ConvertUnsignedBinary4(data, 16); } }


        public static HiperBatchSection create(byte[] Data, int offset, int length)
        {
            return new HiperBatchSection(Data, offset, length);
        }
        // Field Info
        internal static class Field
        {
            /// <summary>
            /// Keep these offsets in step with the getters; the last field ends at byte 19, inside
            /// the SMFHBEND length.
            /// </summary>
            public static FieldInfo smfioreq = new FieldInfo(0, 4);
            public static FieldInfo smfchits = new FieldInfo(4, 4);
            public static FieldInfo smfnmwts = new FieldInfo(8, 4);
            public static FieldInfo smfphios = new FieldInfo(12, 4);
            public static FieldInfo smfcios = new FieldInfo(16, 4);
        }
    }
}
