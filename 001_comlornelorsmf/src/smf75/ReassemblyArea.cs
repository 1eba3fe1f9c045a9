/*
 * Reads five fields from a 12-byte layout: three unsigned two-byte values, one signed four-byte
 * value at offset 4, and one more unsigned two-byte value. Values are decoded through MfData on
 * each access. Instances are built only by the static create method.
 */
using System;
using System.Linq;
using com.lornelor.common;

namespace com.lornelor.smf.smf75
{
    public class ReassemblyArea : SmfData
    {
        private ReassemblyArea(Byte[] Data, Int32 offset, Int32 length) :
                base(Data, offset, length)
        {
        }

        public int? smf75rbr
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.smf75rbr.offset);
            }
        }

        public int? smf75rsq
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.smf75rsq.offset);
            }
        }
        /// <summary>
        /// Read signed, unlike its neighbours, so a stored value with the top bit set comes back
        /// negative.
        /// </summary>
        public int? smf75rio
        {
            get
            {
                return MfData.ConvertSignedBinary4(this.data, Field.smf75rio.offset);
            }
        }
        public int? smf75ril
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.smf75ril.offset);
            }
        }
        public int? smf75rin
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.smf75rin.offset);
            }
        }

        // used when instantiated from reflection
        public static ReassemblyArea create(byte[] Data, int offset, int length)
        {
            // Forwards its arguments unchanged to the private constructor.
            return new ReassemblyArea(Data, offset, length);
        }

        internal static class Field
        {
            public static FieldInfo smf75rbr = new FieldInfo(0, 2);
            public static FieldInfo smf75rsq = new FieldInfo(2, 2);
            public static FieldInfo smf75rio = new FieldInfo(4, 4);
            public static FieldInfo smf75ril = new FieldInfo(8, 2);
            public static FieldInfo smf75rin = new FieldInfo(10, 2);
        }
    }
}
