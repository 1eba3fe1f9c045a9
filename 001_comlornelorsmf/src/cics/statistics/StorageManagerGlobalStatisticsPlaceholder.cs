/*
 * Wraps a byte range in an SmfData subclass that exposes no properties, so the bytes are carried
 * but nothing is decoded; the private constructor leaves create as the only way in.
 */
namespace com.lornelor.smf.cics.statistics
{
    using com.lornelor.common;

    public class StorageManagerGlobalStatisticsPlaceholder : SmfData
    {
        private StorageManagerGlobalStatisticsPlaceholder(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public static StorageManagerGlobalStatisticsPlaceholder create(byte[] Data, int offset, int length)
        {
            return new StorageManagerGlobalStatisticsPlaceholder(Data, offset, length);
        }
    }
}
