/*
 * AppcCumulativeResourceSection decodes a fixed 40-byte section made of six 4-byte unsigned
 * counters and two 8-byte values, which ConvertLongFPHex turns into doubles. Every property
 * rereads data through the offsets in Field.
 */
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf30
{
    public class AppcCumulativeResourceSection : SmfData
    {
        /// <summary>
        /// Private, so instances are built only through create.
        /// </summary>
        private AppcCumulativeResourceSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public uint? smf30cn { get { return MfData.ConvertUnsignedBinary4(data, Field.smf30cn.Offset); } }
        public uint? smf30cna { get { return MfData.ConvertUnsignedBinary4(data, Field.smf30cna.Offset); } }
        public uint? smf30sen { get { return MfData.ConvertUnsignedBinary4(data, Field.smf30sen.Offset); } }

        /// <summary>
        /// Eight bytes at offset 12 are converted to a double, unlike the four-byte integer fields
        /// around them.
        /// </summary>
        public double? smf30dat { get { return MfData.ConvertLongFPHex(data, Field.smf30dat.Offset); } }

        public uint? smf30rec { get { return MfData.ConvertUnsignedBinary4(data, Field.smf30rec.Offset); } }

        public double? smf30dar { get { return MfData.ConvertLongFPHex(data, Field.smf30dar.Offset); } }

        public uint? smf30tac { get { return MfData.ConvertUnsignedBinary4(data, Field.smf30tac.Offset); } }
        public uint? smf30atr { get { return MfData.ConvertUnsignedBinary4(data, Field.smf30atr.Offset); } }

        public static AppcCumulativeResourceSection create(byte[] Data, int offset, int length) { return new AppcCumulativeResourceSection(Data, offset, length); }

        /// <summary>
        /// The offsets run contiguously: 0, 4, 8, then 12+8=20, 24, 24+8=32, 36. The section ends
        /// at 36+4=40, so a change to any width shifts every later offset.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf30cn = new FieldInfo(0, 4);
            public static FieldInfo smf30cna = new FieldInfo(4, 4);
            public static FieldInfo smf30sen = new FieldInfo(8, 4);
            public static FieldInfo smf30dat = new FieldInfo(12, 8);
            public static FieldInfo smf30rec = new FieldInfo(20, 4);
            public static FieldInfo smf30dar = new FieldInfo(24, 8);
            public static FieldInfo smf30tac = new FieldInfo(32, 4);
            public static FieldInfo smf30atr = new FieldInfo(36, 4);
        }
    }
}
