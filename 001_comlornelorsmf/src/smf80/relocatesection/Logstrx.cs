/*
 * Decodes a relocate section as four consecutive 2-byte unsigned values, each returned as a
 * nullable integer, followed by one data byte returned as a byte array.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
    using com.lornelor.common;

    public class Logstrx : RelocateSection
    {
        public Logstrx(byte[] Data, int offset, bool extended) : base(Data, offset, extended) { }

        internal static class Field
        {
            public static FieldInfo sectionLength = new FieldInfo(0,2);
            public static FieldInfo idValue = new FieldInfo(2,2);
            public static FieldInfo fieldId = new FieldInfo(4,2);
            public static FieldInfo fieldLength = new FieldInfo(6,2);
            /// <summary>
            /// Offsets step by two (0, 2, 4 and 6), so the 2-byte values fill bytes 0 to 7 and the
            /// data byte sits at 8. The getters below use the same offsets.
            /// </summary>
            public static FieldInfo fieldData = new FieldInfo(8,1);
        }

        public int? sectionLength { get { return MfData.ConvertUnsignedBinary2(data, 0);}}
        public int? idValue { get { return MfData.ConvertUnsignedBinary2(data, 2);}}
        public int? fieldId { get { return MfData.ConvertUnsignedBinary2(data, 4);}}
        public int? fieldLength { get { return MfData.ConvertUnsignedBinary2(data, 6);}}
        public byte[] fieldData { get { return MfData.ConvertData(data, 8, 1);}}
    }
}
