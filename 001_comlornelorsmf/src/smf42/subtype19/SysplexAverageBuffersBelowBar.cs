/*
 * Exposes a single unsigned 4-byte count at offset 0 of the base's data, decoded through MfData on
 * each access. create is the only public way to build it, and Field records the same offset and
 * width.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype19
{
    public class SysplexAverageBuffersBelowBar : SmfData
    {
        

        private SysplexAverageBuffersBelowBar(byte[] Data, int offset, int length) : base(Data, offset, length)
        {            
        }

        public uint? smf42jrf { get { return MfData.ConvertUnsignedBinary4(data, 0); } }
        
        
        public static SysplexAverageBuffersBelowBar create(byte[] Data, int offset, int length)
        {
            return new SysplexAverageBuffersBelowBar(Data, offset, length);
        }

        internal static class Field
        {
            public static FieldInfo smf42jrf = new FieldInfo(0, 4);
            
        }
    }
}
