/*
 * Reads six unsigned 4-byte counters from a 32-byte block held by the SmfData base, with each
 * property calling MfData again on every access at an offset relative to data. The private
 * constructor leaves create as the only way to build one. The nested Field table repeats each
 * getter's offset and width, so a layout change means editing both.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype19
{
    public class SysplexAverageBufferPoolCountsBelowBar : SmfData
    {
        /// <summary>
        /// Matches the 32-byte layout. The last counter spans bytes 24 to 27, and bytes 12 to 15
        /// and 28 to 31 have no getter and no Field entry.
        /// </summary>
        public const uint SMF420JB_LEN = 32;

        private SysplexAverageBufferPoolCountsBelowBar(byte[] Data, int offset, int length) : base(Data, offset, length)
        {            
        }

        public uint? smf42jof { get { return MfData.ConvertUnsignedBinary4(data, 0); } }
        public uint? smf42jog { get { return MfData.ConvertUnsignedBinary4(data, 4); } }
        public uint? smf42joh { get { return MfData.ConvertUnsignedBinary4(data, 8); } }
        public uint? smf42joj { get { return MfData.ConvertUnsignedBinary4(data, 16); } }
        public uint? smf42jok { get { return MfData.ConvertUnsignedBinary4(data, 20); } }
        public uint? smf42jol { get { return MfData.ConvertUnsignedBinary4(data, 24); } }
        
        public static SysplexAverageBufferPoolCountsBelowBar create(byte[] Data, int offset, int length)
        {
            return new SysplexAverageBufferPoolCountsBelowBar(Data, offset, length);
        }

        /// <summary>
        /// Offset and width of each counter, in bytes, mirroring the getters above. Nothing here
        /// checks that the two agree.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf42jof = new FieldInfo(0, 4);
            public static FieldInfo smf42jog = new FieldInfo(4, 4);
            public static FieldInfo smf42joh = new FieldInfo(8, 4);
            public static FieldInfo smf42joj = new FieldInfo(16, 4);
            public static FieldInfo smf42jok = new FieldInfo(20, 4);
            public static FieldInfo smf42jol = new FieldInfo(24, 4);
            
        }
    }
}
