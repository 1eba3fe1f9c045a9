/*
 * Decodes a five-byte smf9 section as three unsigned integers: two-byte values at offsets 0 and 2
 * and a one-byte value at 4. Each value is read from the inherited data on demand. Instances come
 * from create, since the constructor is private.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf9
{
    public class Device : SmfData
    {
        private Device(byte[] Data, int offset, int length) :
            base(Data, offset, length)
        {

        }

        internal static class Field
        {
            public static FieldInfo smf9dut = new FieldInfo(0, 2);
            public static FieldInfo smf9cua = new FieldInfo(2, 2);
            public static FieldInfo smf9vpc = new FieldInfo(4, 1);
        }

        public int? smf9dut { get { return MfData.ConvertUnsignedBinary2(data, Field.smf9dut.offset); } }
        public int? smf9cua { get { return MfData.ConvertUnsignedBinary2(data, Field.smf9cua.offset); } }
        public int? smf9vpc { get { return MfData.ConvertUnsignedBinary1(data, Field.smf9vpc.offset); } }
        #region Static methods

        public static Device create(byte[] Data, int offset, int length)
        {
            return new Device(Data, offset, length);
        }

        #endregion

    }
}
