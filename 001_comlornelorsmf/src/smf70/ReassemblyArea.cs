/*
 * Decodes five fixed-offset fields from a byte buffer through MfData, reading again on every
 * property access. Field lists them contiguously, ending at 10 + 2 = 12 bytes. The private
 * constructor makes create the only way to obtain an instance.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf70
    {
        public class ReassemblyArea : SmfData
        {
            internal static class Field
            {
                public static FieldInfo smf70rbr   = new FieldInfo(offset: 0,  length: 2);
                public static FieldInfo smf70rsq   = new FieldInfo(offset: 2,  length: 2);
                public static FieldInfo smf70rio   = new FieldInfo(offset: 4, length: 4);
                public static FieldInfo smf70ril   = new FieldInfo(offset: 8,  length: 2);
                public static FieldInfo smf70rin   = new FieldInfo(offset: 10, length: 2);
            }
            private ReassemblyArea(byte[] Data, int offset, int length):base(Data,offset,length)
            {
            }
            public int? smf70rbr
            {
                get { return MfData.ConvertUnsignedBinary2(data, Field.smf70rbr.offset); }
            }
            public int? smf70rsq
            {
                get { return MfData.ConvertUnsignedBinary2(data, Field.smf70rsq.offset); }
            }
            public int? smf70rio
            {
                // This 4-byte field is the only signed one here; the other four are unsigned
                // 2-byte values.
                get { return MfData.ConvertSignedBinary4(data, Field.smf70rio.offset); }
            }
            public int? smf70ril
            {
                get { return MfData.ConvertUnsignedBinary2(data, Field.smf70ril.offset); }
            }
            public int? smf70rin
            {
                get { return MfData.ConvertUnsignedBinary2(data, Field.smf70rin.offset); }
            }
        /* This is the static factory for new instances */
        new
            public static ReassemblyArea create(byte[] Data, int offset, int length)
        {
            // Declared with new to hide a same-named inherited member, so ReassemblyArea.create
            // returns this type.
            return new ReassemblyArea(Data, offset, length);
        }
    }
}
