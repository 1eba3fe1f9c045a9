/*
 * Reads six unsigned 4-byte counters from a 32-byte block held by the SmfData base, with each
 * property calling MfData again on every access at an offset relative to data. The private
 * constructor leaves create as the only way to build one. The nested Field table repeats each
 * getter's offset and width, so a layout change means editing both.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype19
{
    public class SysplexAverageBufferPoolCountsAboveBar : SmfData
    {
        /// <summary>
        /// Matches the 32-byte layout. The last counter spans bytes 24 to 27, and bytes 12 to 15
        /// and 28 to 31 have no getter and no Field entry.
        /// </summary>
        public const uint SMF2A0JB_LEN = 32;

        private SysplexAverageBufferPoolCountsAboveBar(byte[] Data, int offset, int length) : base(Data, offset, length)
        {            
        }

        public uint? smf2ajof { get { return MfData.ConvertUnsignedBinary4(data, 0); } }
        public uint? smf2ajog { get { return MfData.ConvertUnsignedBinary4(data, 4); } }
        public uint? smf2ajoh { get { return MfData.ConvertUnsignedBinary4(data, 8); } }
        public uint? smf2ajoj { get { return MfData.ConvertUnsignedBinary4(data, 16); } }
        public uint? smf2ajok { get { return MfData.ConvertUnsignedBinary4(data, 20); } }
        public uint? smf2ajol { get { return MfData.ConvertUnsignedBinary4(data, 24); } }
        
        public static SysplexAverageBufferPoolCountsAboveBar create(byte[] Data, int offset, int length)
        {
            return new SysplexAverageBufferPoolCountsAboveBar(Data, offset, length);
        }

        /// <summary>
        /// Offset and width of each counter, in bytes, mirroring the getters above. Nothing here
        /// checks that the two agree.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf2ajof = new FieldInfo(0, 4);
            public static FieldInfo smf2ajog = new FieldInfo(4, 4);
            public static FieldInfo smf2ajoh = new FieldInfo(8, 4);
            public static FieldInfo smf2ajoj = new FieldInfo(16, 4);
            public static FieldInfo smf2ajok = new FieldInfo(20, 4);
            public static FieldInfo smf2ajol = new FieldInfo(24, 4);
            
        }
    }
}
