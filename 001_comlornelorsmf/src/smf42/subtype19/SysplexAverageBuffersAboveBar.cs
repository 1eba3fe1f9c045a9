/*
 * Exposes a single unsigned 4-byte count at offset 0 of the base's data, decoded through MfData on
 * each access. create is the only public way to build it, and Field records the same offset and
 * width.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype19
{
    public class SysplexAverageBuffersAboveBar : SmfData
    {
        

        private SysplexAverageBuffersAboveBar(byte[] Data, int offset, int length) : base(Data, offset, length)
        {            
        }

        public uint? smf2ajrf { get { return MfData.ConvertUnsignedBinary4(data, 0); } }
        
        
        public static SysplexAverageBuffersAboveBar create(byte[] Data, int offset, int length)
        {
            return new SysplexAverageBuffersAboveBar(Data, offset, length);
        }

        internal static class Field
        {
            public static FieldInfo smf2ajrf = new FieldInfo(0, 4);
            
        }
    }
}
