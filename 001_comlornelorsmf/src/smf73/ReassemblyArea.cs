/*
 * Reads five fields from the first twelve bytes of its range and converts each one on every
 * property read. Four fields are two-byte unsigned values; smf73rio at offset 4 is a four-byte
 * signed value. Instances come only from create, because the constructor is private.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf73
{
    public class ReassemblyArea : SmfData
    {
        internal static class Field
        {
            public static FieldInfo
                smf73rbr = new FieldInfo(0, 2),
                smf73rsq = new FieldInfo(2, 2),
                smf73rio = new FieldInfo(4, 4),
                smf73ril = new FieldInfo(8, 2),
                smf73rin = new FieldInfo(10, 2)
                ;
        }

        private ReassemblyArea(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public int? smf73rbr
        {
            get { return ConvertUnsignedBinary2(data, Field.smf73rbr.startByte); }
        }

        public int? smf73rsq
        {
            get { return ConvertUnsignedBinary2(data, Field.smf73rsq.startByte); }
        }

        /// <summary>
        /// smf73rio is the only signed field in this type, so a stored value with the high bit set
        /// comes back negative.
        /// </summary>
        public int? smf73rio
        {
            get { return ConvertSignedBinary4(data, Field.smf73rio.startByte); }
        }

        public int? smf73ril
        {
            get { return ConvertUnsignedBinary2(data, Field.smf73ril.startByte); }
        }

        public int? smf73rin
        {
            get { return ConvertUnsignedBinary2(data, Field.smf73rin.startByte); }
        }

        public static ReassemblyArea create (byte[] Data, int offset, int length)
        {
            return new ReassemblyArea(Data, offset, length);
        }
    }
}
