/*
 * Typed, read-only view of a section holding a 2-byte identifier, one flag byte, two 4-byte
 * unsigned counters and ten 8-byte values that MfData.ConvertLongFPHex converts to doubles. Every
 * property reads from the inherited data buffer at a fixed offset each time it is called, so
 * values are never cached.
 */
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf78.subtype3
{
    /*
     * Mapping of: IOP Initiative Queue and Utilization Data Section
     */     
    public class IopInitiativeQueueAndUtilizationDataSection : SmfData
    {
        // flags
        public const uint R783IQI = 0b10000000;

        /// <summary>
        /// Field offsets and lengths, repeated as literals in the getters. Byte 3 and bytes 12 to
        /// 15 are not mapped; from offset 16 the ten double fields follow one another every 8
        /// bytes, and the last, r783iecb, ends at byte 95.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo r783iqid = new FieldInfo(offset:0, length: 2);
            public static FieldInfo r783iflg = new FieldInfo(offset:2, length: 1);   // flags
            public static FieldInfo r783iqsm = new FieldInfo(offset:4, length: 4);
            public static FieldInfo r783iqct = new FieldInfo(offset: 8, length: 4);
            public static FieldInfo r783iipb = new FieldInfo(offset: 16, length: 8);
            public static FieldInfo r783iipi = new FieldInfo(offset: 24, length: 8);
            public static FieldInfo r783iifs = new FieldInfo(offset: 32, length: 8);
            public static FieldInfo r783ipii = new FieldInfo(offset: 40, length: 8);
            public static FieldInfo r783icpb = new FieldInfo(offset: 48, length: 8);
            public static FieldInfo r783idpb = new FieldInfo(offset: 56, length: 8);
            public static FieldInfo r783icub = new FieldInfo(offset: 64, length: 8);
            public static FieldInfo r783idvb = new FieldInfo(offset: 72, length: 8);
            public static FieldInfo r783iscb = new FieldInfo(offset: 80, length: 8);
            public static FieldInfo r783iecb = new FieldInfo(offset: 88, length: 8);
        }

        /// <summary>
        /// Private; instances are built only by create, which passes its arguments through here to
        /// SmfData.
        /// </summary>
        private IopInitiativeQueueAndUtilizationDataSection(byte[] Data, int offset, int length) :
            base(Data, offset, length)
        {

        }

        public int? r783iqid
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 0);
            }
        }

        public int? r783iflg
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 2);
            }
        }

        /// <summary>
        /// Example: with a flag byte of 0x80, the bit that R783IQI masks is set; with 0x7F it is
        /// clear. If r783iflg gives null, this getter gives null without calling ConvertFlag.
        /// </summary>
        public bool? r783iqi
        {
            get
            {
                if (r783iflg == null)
                    return null;
                return MfData.ConvertFlag(data, r783iflg.Value, R783IQI);
            }
        }

        public uint? r783iqsm
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 4);
            }
        }

        public uint? r783iqct
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 8);
            }
        }

        /// <summary>
        /// Each double getter reads 8 bytes at its own offset, from 16 here up to 88 for r783iecb;
        /// because these fields are packed with no gaps, a wrong offset would read into a
        /// neighbouring value.
        /// </summary>
        public double? r783iipb
        {
            get
            {
                return MfData.ConvertLongFPHex(data, 16);
            }
        }

        public double? r783iipi
        {
            get
            {
                return MfData.ConvertLongFPHex(data, 24);
            }
        }

        public double? r783iifs
        {
            get
            {
                return MfData.ConvertLongFPHex(data, 32);
            }
        }

        public double? r783ipii
        {
            get
            {
                return MfData.ConvertLongFPHex(data, 40);
            }
        }

        public double? r783icpb
        {
            get
            {
                return MfData.ConvertLongFPHex(data, 48);
            }
        }

        public double? r783idpb
        {
            get
            {
                return MfData.ConvertLongFPHex(data, 56);
            }
        }

        public double? r783icub
        {
            get
            {
                return MfData.ConvertLongFPHex(data, 64);
            }
        }

        public double? r783idvb
        {
            get
            {
                return MfData.ConvertLongFPHex(data, 72);
            }
        }

        public double? r783iscb
        {
            get
            {
                return MfData.ConvertLongFPHex(data, 80);
            }
        }

        public double? r783iecb
        {
            get
            {
                return MfData.ConvertLongFPHex(data, 88);
            }
        }




        /// <summary>
        /// Static factory and the only public way to construct this type.
        /// </summary>
        public static IopInitiativeQueueAndUtilizationDataSection create(byte[] Data, int offset, int length)
        {
            return new IopInitiativeQueueAndUtilizationDataSection(Data, offset, length);
        }
    }
}
