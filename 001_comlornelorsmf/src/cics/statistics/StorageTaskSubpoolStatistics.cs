/*
 * Reads a fixed layout from a byte range: smtlen, smtid and smtdvers at offsets 0, 2 and 4, and
 * smtntask as two bytes at offset 8. Values are converted again on each property read instead of
 * being stored. The constructor is private, so create is the only way to build one, and it passes
 * the range to the SmfData base unchanged.
 */
namespace com.lornelor.smf.cics.statistics
{
    using com.lornelor.common;

    public class StorageTaskSubpoolStatistics : SmfData
    {
        public const uint SMTIDE = 0x14; // '20'
        public const uint SMTVERS = 0x01;
        public const uint SMTHLEN = 0x08; // '8'
        public const uint SMTGLEN = 0x04; // '4'

        internal static class Field
        {
            public static FieldInfo smtlen = new FieldInfo(0, 2);
            public static FieldInfo smtid = new FieldInfo(2, 2);
            public static FieldInfo smtdvers = new FieldInfo(4, 1);
            /// <summary>
            /// Bytes 5 to 7, between smtdvers and this field, are read by no getter; the offset 8
            /// is the same value as SMTHLEN.
            /// </summary>
            public static FieldInfo smtntask = new FieldInfo(8, 2);
        }
        private StorageTaskSubpoolStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        public int? smtlen
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 0);
            }
        }
        public int? smtid
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 2);
            }
        }
        public int? smtdvers
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 4);
            }
        }
        public int? smtntask
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 8);
            }
        }

        public static StorageTaskSubpoolStatistics create(byte[] Data, int offset, int length)
        {
            return new StorageTaskSubpoolStatistics(Data, offset, length);
        }
    }
}
