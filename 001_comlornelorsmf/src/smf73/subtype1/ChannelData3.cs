/*
 * Reads eleven four-byte short hex floating-point fields and returns each one as a nullable float
 * from ConvertShortFPHex. Each value is parsed on every read, with no scaling. Instances come only
 * from create, which passes the array, offset and length to SmfData.
 */
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf73.subtype1
{
    public class ChannelData3 : SmfData
    {
        internal static class Field
        {
            /// <summary>
            /// Unlike in ChannelData2, these entries are not contiguous. smf73tum covers bytes 12
            /// to 15 and smf73pms starts at 20, so no property here reads bytes 16 to 19. Every
            /// start byte from smf73pms onward sits four past where a packed layout would put it,
            /// and any new or moved field has to respect that gap.
            /// </summary>
            public static FieldInfo
                smf73pdu = new FieldInfo(0, 4),
                smf73tdu = new FieldInfo(4, 4),
                smf73pum = new FieldInfo(8, 4),
                smf73tum = new FieldInfo(12, 4),
                smf73pms = new FieldInfo(20, 4),
                smf73tms = new FieldInfo(24, 4),
                smf73pus = new FieldInfo(28, 4),
                smf73pub = new FieldInfo(32, 4),
                smf73tub = new FieldInfo(36, 4),
                smf73pds = new FieldInfo(40, 4),
                smf73tds = new FieldInfo(44, 4)
                ;
        }

        private ChannelData3(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public float? smf73pdu
        {
            get { return ConvertShortFPHex(data, Field.smf73pdu.startByte); }
        }

        public float? smf73tdu
        {
            get { return ConvertShortFPHex(data, Field.smf73tdu.startByte); }
        }

        public float? smf73pum
        {
            get { return ConvertShortFPHex(data, Field.smf73pum.startByte); }
        }

        public float? smf73tum
        {
            get { return ConvertShortFPHex(data, Field.smf73tum.startByte); }
        }

        public float? smf73pms
        {
            get { return ConvertShortFPHex(data, Field.smf73pms.startByte); }
        }

        public float? smf73tms
        {
            get { return ConvertShortFPHex(data, Field.smf73tms.startByte); }
        }

        public float? smf73pus
        {
            get { return ConvertShortFPHex(data, Field.smf73pus.startByte); }
        }

        public float? smf73pub
        {
            get { return ConvertShortFPHex(data, Field.smf73pub.startByte); }
        }

        public float? smf73tub
        {
            get { return ConvertShortFPHex(data, Field.smf73tub.startByte); }
        }

        public float? smf73pds
        {
            get { return ConvertShortFPHex(data, Field.smf73pds.startByte); }
        }

        public float? smf73tds
        {
            get { return ConvertShortFPHex(data, Field.smf73tds.startByte); }
        }

        public static ChannelData3 create(byte[] Data, int offset, int length)
        {
            return new ChannelData3(Data, offset, length);
        }
    }
}
