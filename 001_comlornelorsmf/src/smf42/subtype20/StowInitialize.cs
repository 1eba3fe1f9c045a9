/*
 * Maps a 74-byte section of five EBCDIC text fields onto an SmfData buffer: three 8-byte fields at
 * offsets 0, 8 and 16, a 44-byte field at 24 and a 6-byte field at 68. Each field is decoded on
 * access.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype20
{
    public class StowInitialize : SmfData
    {
        private StowInitialize(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        public string smf42kjb { get { return MfData.ConvertEbcdic(data, 0, 8); } }
        public string smf42kst { get { return MfData.ConvertEbcdic(data, 8, 8); } }
        public string smf42kpr { get { return MfData.ConvertEbcdic(data, 16, 8); } }
        /// <summary>
        /// 24 + 44 = 68, so this field runs straight into smf42kvs, which ends at byte 74.
        /// </summary>
        public string smf42kds { get { return MfData.ConvertEbcdic(data, 24, 44); } }
        public string smf42kvs { get { return MfData.ConvertEbcdic(data, 68, 6); } }

        internal static class Field
        {
            public static FieldInfo smf42kjb = new FieldInfo(0, 8);
            public static FieldInfo smf42kst = new FieldInfo(8, 8);
            public static FieldInfo smf42kpr = new FieldInfo(16, 8);
            public static FieldInfo smf42kds = new FieldInfo(24, 44);
            public static FieldInfo smf42kvs = new FieldInfo(68, 6);
        }

        public static StowInitialize create(byte[] Data, int offset, int length)
        {
            return new StowInitialize(Data, offset, length);
        }

    }
}
