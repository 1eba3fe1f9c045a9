/*
 * Reads two unsigned two-byte values, at offsets 0 and 2, from a four-byte layout, decoding them
 * through MfData on every access. Instances are built only by create.
 */
using System;
using System.Linq;
using com.lornelor.common;

namespace com.lornelor.smf.smf75
{
    public class ReassemblyBlock : SmfData
    {
        private ReassemblyBlock(Byte[] Data, Int32 offset, Int32 length) :
                base(Data, offset, length)
        {
        }


        public int? smf75rnn
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.smf75rnn.offset);
            }
        }

        public int? smf75rpp
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.smf75rpp.offset);
            }
        }

        // used when instantiated from reflection
        public static ReassemblyBlock create(byte[] Data, int offset, int length)
        {
            // Forwards its arguments unchanged to the private constructor.
            return new ReassemblyBlock(Data, offset, length);
        }

        internal static class Field
        {
            public static FieldInfo smf75rnn = new FieldInfo(0, 2);
            public static FieldInfo smf75rpp = new FieldInfo(2, 2);
        }
    }
}
