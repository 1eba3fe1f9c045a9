/*
 * Reads twelve four-byte short hex floating-point fields and returns each one as a nullable float
 * from ConvertShortFPHex. No field is turned into a time or scaled here, and each value is parsed
 * again on every read. Instances come only from create, which passes the array, offset and length
 * to SmfData.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf73.subtype1
{
    public class ChannelData2 : SmfData
    {
        internal static class Field
        {
            /// <summary>
            /// The entries are contiguous, and each start byte is the previous one plus 4. The
            /// entry at index n therefore begins at 4n: smf73tbc, at index 5, starts at 20, and
            /// smf73pru ends at byte 47. Inserting a field means shifting every later start byte.
            /// </summary>
            public static FieldInfo
                smf73mbc = new FieldInfo(0, 4),
                smf73mcu = new FieldInfo(4, 4),
                smf73mwu = new FieldInfo(8, 4),
                smf73mru = new FieldInfo(12, 4),
                smf73us = new FieldInfo(16, 4),
                smf73tbc = new FieldInfo(20, 4),
                smf73tuc = new FieldInfo(24, 4),
                smf73puc = new FieldInfo(28, 4),
                smf73twu = new FieldInfo(32, 4),
                smf73pwu = new FieldInfo(36, 4),
                smf73tru = new FieldInfo(40, 4),
                smf73pru = new FieldInfo(44, 4)
                ;
        }

        private ChannelData2(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public float? smf73mbc
        {
            get { return ConvertShortFPHex(data, Field.smf73mbc.startByte); }
        }

        public float? smf73mcu
        {
            get { return ConvertShortFPHex(data, Field.smf73mcu.startByte); }
        }

        public float? smf73mwu
        {
            get { return ConvertShortFPHex(data, Field.smf73mwu.startByte); }
        }

        public float? smf73mru
        {
            get { return ConvertShortFPHex(data, Field.smf73mru.startByte); }
        }

        public float? smf73us
        {
            get { return ConvertShortFPHex(data, Field.smf73us.startByte); }
        }

        public float? smf73tbc
        {
            get { return ConvertShortFPHex(data, Field.smf73tbc.startByte); }
        }

        public float? smf73tuc
        {
            get { return ConvertShortFPHex(data, Field.smf73tuc.startByte); }
        }

        public float? smf73puc
        {
            get { return ConvertShortFPHex(data, Field.smf73puc.startByte); }
        }

        public float? smf73twu
        {
            get { return ConvertShortFPHex(data, Field.smf73twu.startByte); }
        }

        public float? smf73pwu
        {
            get { return ConvertShortFPHex(data, Field.smf73pwu.startByte); }
        }

        public float? smf73tru
        {
            get { return ConvertShortFPHex(data, Field.smf73tru.startByte); }
        }

        public float? smf73pru
        {
            get { return ConvertShortFPHex(data, Field.smf73pru.startByte); }
        }

        public static ChannelData2 create(byte[] Data, int offset, int length)
        {
            return new ChannelData2(Data, offset, length);
        }
    }
}
