/*
 * Decodes a 32-byte block made of four groups with the same shape: a 4-byte value read with
 * ConvertSignedBinary4, then two 2-byte values read with ConvertUnsignedBinary2. Each getter
 * decodes on every read through MfData, using offsets from the nested Field table. The constructor
 * is private, so create is the only way to build an instance.
 */
using com.lornelor.common;
using System;

namespace com.lornelor.smf.smf90
{
    public class SmfInfoHeader : SmfData
    {
        public const UInt32 SMF90LT5 = 0x20;

        /// <summary>
        /// Private; create passes the buffer, offset and length straight through to the base class.
        /// </summary>
        SmfInfoHeader(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public Int32? smf90osm => MfData.ConvertSignedBinary4(data, Field.smf90osm.offset);

        public Int32? smf90lsm => MfData.ConvertUnsignedBinary2(data, Field.smf90lsm.offset);

        public Int32? smf90nsm => MfData.ConvertUnsignedBinary2(data, Field.smf90nsm.offset);

        public Int32? smf90oda => MfData.ConvertSignedBinary4(data, Field.smf90oda.offset);

        public Int32? smf90lda => MfData.ConvertUnsignedBinary2(data, Field.smf90lda.offset);

        public Int32? smf90nda => MfData.ConvertUnsignedBinary2(data, Field.smf90nda.offset);

        public Int32? smf90owk => MfData.ConvertSignedBinary4(data, Field.smf90owk.offset);

        public Int32? smf90lwk => MfData.ConvertUnsignedBinary2(data, Field.smf90lwk.offset);

        public Int32? smf90nwk => MfData.ConvertUnsignedBinary2(data, Field.smf90nwk.offset);

        public Int32? smf90oot => MfData.ConvertSignedBinary4(data, Field.smf90oot.offset);

        public Int32? smf90lot => MfData.ConvertUnsignedBinary2(data, Field.smf90lot.offset);

        public Int32? smf90not => MfData.ConvertUnsignedBinary2(data, Field.smf90not.offset);

        /// <summary>
        /// Groups start at 0, 8, 16 and 24, and within a group the 2-byte values sit at +4 and +6.
        /// So smf90oot, smf90lot and smf90not take 24, 28 and 30, and the block ends at 32.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf90osm = new FieldInfo(0, 4);
            public static FieldInfo smf90lsm = new FieldInfo(4, 2);
            public static FieldInfo smf90nsm = new FieldInfo(6, 2);
            public static FieldInfo smf90oda = new FieldInfo(8, 4);
            public static FieldInfo smf90lda = new FieldInfo(12, 2);
            public static FieldInfo smf90nda = new FieldInfo(14, 2);
            public static FieldInfo smf90owk = new FieldInfo(16, 4);
            public static FieldInfo smf90lwk = new FieldInfo(20, 2);
            public static FieldInfo smf90nwk = new FieldInfo(22, 2);
            public static FieldInfo smf90oot = new FieldInfo(24, 4);
            public static FieldInfo smf90lot = new FieldInfo(28, 2);
            public static FieldInfo smf90not = new FieldInfo(30, 2);
        }

        public static SmfInfoHeader create(byte[] Data, int offset, int length)
        {
            return new SmfInfoHeader(Data, offset, length);
        }
    }
}
