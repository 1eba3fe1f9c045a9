/*
 * Exposes a fixed-layout section of two unsigned 4-byte fields. Instances come only from create,
 * because the constructor is private. Each getter re-reads its bytes from data through MfData
 * helpers, using the offsets in Field.
 */
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf41
{
    public class ObjectUnaccessDataSection : SmfData
    {
        private ObjectUnaccessDataSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        public uint? smf41uzu
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, (int)Field.smf41uzu.Offset);
            }
        }
        public LocalTime? smf41utu
        {
            get
            {
                return MfData.Binary4SecondsTime(data, (int)Field.smf41utu.Offset);
            }
        }
        /// <summary>
        /// Reads the same four bytes as smf41utu, but returns the unconverted integer.
        /// </summary>
        public uint? smf41utuRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, (int)Field.smf41utu.Offset);
            }
        }
        public static ObjectUnaccessDataSection create(byte[] Data, int offset, int length)
        {
            return new ObjectUnaccessDataSection(Data, offset, length);
        }

        internal static class Field
        {
            public static FieldInfo smf41uzu = new FieldInfo(0, 4);
            public static FieldInfo smf41utu = new FieldInfo(4, 4);
        }
    }
}
