/*
 * Decodes a 4-byte block holding two unsigned 2-byte fields, at offsets 0 and 2, through MfData on
 * every access. The private constructor leaves create as the only way to build one.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf70
    {
        public class ReassemblyBlock : SmfData
        {
            internal static class Field
            {
                public static FieldInfo smf70rnn   = new FieldInfo(offset: 0,  length: 2);
                public static FieldInfo smf70rpp   = new FieldInfo(offset: 2,  length: 2);
            }
            private ReassemblyBlock(byte[] Data, int offset, int length):base(Data,offset,length)
            {
            }
            public int? smf70rnn
            {
                get { return MfData.ConvertUnsignedBinary2(data, Field.smf70rnn.offset); }
            }
            public int? smf70rpp
            {
                get { return MfData.ConvertUnsignedBinary2(data, Field.smf70rpp.offset); }
            }

        /* This is the static factory for new instances */
        new
            public static ReassemblyBlock create(byte[] Data, int offset, int length)
        {
            // Marked new so this factory hides a same-named inherited member and returns a
            // ReassemblyBlock.
            return new ReassemblyBlock(Data, offset, length);
        }
    }
}
