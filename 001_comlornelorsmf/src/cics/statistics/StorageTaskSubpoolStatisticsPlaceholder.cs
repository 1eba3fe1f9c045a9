/*
 * Holds a byte range through the SmfData base without exposing any property; the private
 * constructor leaves create as the only way to make one.
 */
namespace com.lornelor.smf.cics.statistics
{
    using com.lornelor.common;

    public class StorageTaskSubpoolStatisticsPlaceholder : SmfData
    {
        private StorageTaskSubpoolStatisticsPlaceholder(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public static StorageTaskSubpoolStatisticsPlaceholder create(byte[] Data, int offset, int length)
        {
            return new StorageTaskSubpoolStatisticsPlaceholder(Data, offset, length);
        }
    }
}
