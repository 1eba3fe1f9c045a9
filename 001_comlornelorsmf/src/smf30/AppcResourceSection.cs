/*
 * AppcResourceSection has the same 40-byte shape as AppcCumulativeResourceSection. It holds
 * unsigned 4-byte counters at 0, 4, 8, 20, 32 and 36, and 8-byte values at 12 and 24 that
 * ConvertLongFPHex reads as doubles. Every getter decodes afresh from data, and create is the only
 * way to get an instance.
 */
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf30
{
    public class AppcResourceSection : SmfData
    {
        private AppcResourceSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public uint? smf30dc { get { return MfData.ConvertUnsignedBinary4(data, Field.smf30dc.Offset); } }
        public uint? smf30dca { get { return MfData.ConvertUnsignedBinary4(data, Field.smf30dca.Offset); } }
        public uint? smf30dsc { get { return MfData.ConvertUnsignedBinary4(data, Field.smf30dsc.Offset); } }

        /// <summary>
        /// Reads bytes 12 to 19, which is why smf30drc starts at 20 rather than 16.
        /// </summary>
        public double? smf30dds { get { return MfData.ConvertLongFPHex(data, Field.smf30dds.Offset); } }
    
        public uint? smf30drc { get { return MfData.ConvertUnsignedBinary4(data, Field.smf30drc.Offset); } }
    
        public double? smf30ddr { get { return MfData.ConvertLongFPHex(data, Field.smf30ddr.Offset); } }
    
        public uint? smf30dac { get { return MfData.ConvertUnsignedBinary4(data, Field.smf30dac.Offset); } }

        public uint? smf30dtr { get { return MfData.ConvertUnsignedBinary4(data, Field.smf30dtr.Offset); } }
    
        public static AppcResourceSection create(byte[] Data, int offset, int length) { return new AppcResourceSection(Data, offset, length); }

        /// <summary>
        /// Each 8-byte field moves the next offset on by 8, so smf30drc sits at 20 and smf30dac at
        /// 32. Widening any entry means moving every entry after it.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf30dc = new FieldInfo(0, 4);
            public static FieldInfo smf30dca = new FieldInfo(4, 4);
            public static FieldInfo smf30dsc = new FieldInfo(8, 4);
            public static FieldInfo smf30dds = new FieldInfo(12, 8);
            public static FieldInfo smf30drc = new FieldInfo(20, 4);
            public static FieldInfo smf30ddr = new FieldInfo(24, 8);
            public static FieldInfo smf30dac = new FieldInfo(32, 4);
            public static FieldInfo smf30dtr = new FieldInfo(36, 4);
        }
   }
}
