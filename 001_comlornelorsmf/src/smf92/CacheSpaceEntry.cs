namespace com.lornelor.smf.smf92
{
    /// <summary>
    /// Cache data accumulated for SMF intervals, provided on Devices Cache Space section of an SMF92T4 record
    /// </summary>
    public class CacheSpaceEntry : com.lornelor.common.SmfData
    {
        private CacheSpaceEntry(byte[] Data, int offset, int length) :
             base(Data, offset, length)
        {

        }

        /// <summary>
        /// [0] (8 characters) The volume serial number
        /// </summary>
        public string smf92dsnam
        {
            get
            {
                // The field is 8 EBCDIC characters covering bytes 0 to 7.
                return ConvertEbcdic(data, 0, 8);
            }
        }

        /// <summary>
        /// [8] Amount of space used in the cache in pages, where 1 page = 4 KB.
        /// </summary>
        public uint? smf92dsas
        {
            get
            {
                // One page is 4 KB, so a value of 256 pages is 1 MB.
                return ConvertUnsignedBinary4(data, 8);
            }
        }

        /// <summary>
        /// [12] Free cache space, in pages, where 1 page = 4 KB.
        /// </summary>
        public uint? smf92dsfr
        {
            get
            {
                // One page is 4 KB, so a value of 512 pages is 2 MB.
                return ConvertUnsignedBinary4(data, 12);
            }
        }

        internal static class Field
        {
            public static com.lornelor.common.FieldInfo smf92dsnam = new common.FieldInfo(0, 8);
            public static com.lornelor.common.FieldInfo smf92dsas = new common.FieldInfo(8, 4);
            public static com.lornelor.common.FieldInfo smf92dsfr = new common.FieldInfo(12, 4);
        }

        /// <summary>
        /// Create a CacheSpaceEntry object
        /// </summary>
        /// <param name="Data"></param>
        /// <param name="offset"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static CacheSpaceEntry create(byte[] Data, int offset, int length)
        {
            return new CacheSpaceEntry(Data, offset, length);
        }
    }
}
