/*
 * Reads a fixed block: sdglen and sdgid as two bytes at offsets 0 and 2, sdgdvers as one byte at
 * 4, then sysDumpsTaken and sysDumpsSuppr as four bytes each at 8 and 12. Each getter converts its
 * bytes on every call, and create is the only public way to build an instance.
 */
namespace com.lornelor.smf.cics.statistics
{
    using com.lornelor.common;

    public class SystemDumpGlobalStatistics : SmfData
    {
        public const uint SDGIDE = 0x5A; // '90'
        public const uint SDGVERS = 0x01;
        /// <summary>
        /// 16 equals 12 + 4, where sysDumpsSuppr, the last field, ends.
        /// </summary>
        public const uint SDGCLEN = 0x10; // '16'

        internal static class Field
        {
            public static FieldInfo sdglen = new FieldInfo(0, 2);
            public static FieldInfo sdgid = new FieldInfo(2, 2);
            public static FieldInfo sdgdvers = new FieldInfo(4, 1);
            /// <summary>
            /// Bytes 5 to 7 are skipped; the first four-byte value starts at offset 8.
            /// </summary>
            public static FieldInfo sysDumpsTaken = new FieldInfo(8, 4);
            public static FieldInfo sysDumpsSuppr = new FieldInfo(12, 4);
        }
        private SystemDumpGlobalStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        public int? sdglen
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 0);
            }
        }
        public int? sdgid
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 2);
            }
        }
        public int? sdgdvers
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 4);
            }
        }
        public uint? sysDumpsTaken
        {
            get
            {
                // uint? covers the full unsigned four-byte range, which int? would not.
                return MfData.ConvertUnsignedBinary4(data, 8);
            }
        }
        public uint? sysDumpsSuppr
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 12);
            }
        }

        public static SystemDumpGlobalStatistics create(byte[] Data, int offset, int length)
        {
            return new SystemDumpGlobalStatistics(Data, offset, length);
        }
    }
}
