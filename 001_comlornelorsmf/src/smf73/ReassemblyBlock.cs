/*
 * Reads two two-byte unsigned fields, smf73rnn at offset 0 and smf73rpp at offset 2, and converts
 * each one on every property read. Instances come only from create, which hands the array, offset
 * and length to SmfData.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf73
{
    public class ReassemblyBlock : SmfData
    {
        internal static class Field
        {
            public static FieldInfo
                smf73rnn = new FieldInfo(0, 2),
                smf73rpp = new FieldInfo(2, 2)
                ;
        }

        private ReassemblyBlock(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public int? smf73rnn
        {
            get { return ConvertUnsignedBinary2(data, Field.smf73rnn.startByte); }
        }

        public int? smf73rpp
        {
            get { return ConvertUnsignedBinary2(data, Field.smf73rpp.startByte); }
        }

        public static ReassemblyBlock create(byte[] Data, int offset, int length)
        {
            return new ReassemblyBlock(Data, offset, length);
        }
    }
}
