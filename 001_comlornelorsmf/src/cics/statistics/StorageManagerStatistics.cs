/*
 * Reads three values from the start of a byte range: smslen as two bytes at offset 0, smsid as two
 * bytes at 2 and smsdvers as one byte at 4. Each property converts its bytes through MfData again
 * on every read, with nothing cached. Instances come only from create, which hands the range to
 * the SmfData base without checks.
 */
namespace com.lornelor.smf.cics.statistics
{
    using com.lornelor.common;

    public class StorageManagerStatistics : SmfData
    {
        public const uint SMSIDE = 0x1D; // '29'
        public const uint SMSVERS = 0x01;
        public const uint SMSHLEN = 0x08; // '8'

        internal static class Field
        {
            public static FieldInfo smslen = new FieldInfo(0, 2);
            public static FieldInfo smsid = new FieldInfo(2, 2);
            public static FieldInfo smsdvers = new FieldInfo(4, 1);
        }
        private StorageManagerStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        public int? smslen
        {
            get
            {
                // Nullable because the converter returns int?, so callers must handle a null from
                // it.
                return MfData.ConvertUnsignedBinary2(data, 0);
            }
        }
        public int? smsid
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 2);
            }
        }
        public int? smsdvers
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 4);
            }
        }

        public static StorageManagerStatistics create(byte[] Data, int offset, int length)
        {
            return new StorageManagerStatistics(Data, offset, length);
        }
    }
}
