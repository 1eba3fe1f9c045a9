/*
 * Reads a 96-byte section of names, texts and 8-byte timestamps from the SmfData buffer, and
 * objects are built only through create. Each timestamp offset is read twice, once converted to a
 * ZonedDateTime and once as the raw unsigned value. Bytes 8 to 15 and 24 to 31 lie between fields,
 * and no property reads them.
 */
using NodaTime;
using System.Numerics;
using com.lornelor.common;

namespace com.lornelor.smf.smf90
{
    public class IplSrmSection : SmfData
    {
        internal static class Field
        {
            public static FieldInfo smf90ipt = new FieldInfo( 0,  8);
            public static FieldInfo smf90opt = new FieldInfo(16,  8);
            public static FieldInfo smf90spn = new FieldInfo(32,  8);
            public static FieldInfo smf90spt = new FieldInfo(40,  8);
            public static FieldInfo smf90spu = new FieldInfo(48,  8);
            public static FieldInfo smf90sps = new FieldInfo(56,  8);
            /// <summary>
            /// The sd group mirrors the sp group 32 bytes later (32+32=64, 40+32=72 and so on).
            /// Each group is a name, a timestamp and two 8-byte texts, the same pattern
            /// InstallServiceDefinitionSection uses at offsets 0, 8, 16 and 24.
            /// </summary>
            public static FieldInfo smf90sdn = new FieldInfo(64,  8);
            public static FieldInfo smf90sdt = new FieldInfo(72,  8);
            public static FieldInfo smf90sdu = new FieldInfo(80,  8);
            public static FieldInfo smf90sds = new FieldInfo(88,  8);
        }

        //Private Constructor preventing incorrect instantiation
        private IplSrmSection(byte[] Data, int offset, int length)
            : base(Data, offset, length)          // Call base class constructor
        { }

        #region Fields    

        public ZonedDateTime? smf90ipt { get { return data.Binary8xStckTime(0); } }
        public ulong?         smf90iptRawValue { get { return data.ConvertUnsignedBinary8(0); } }
        public string        smf90opt { get { return data.ConvertEbcdic( 16,  8); } }
        public string        smf90spn { get { return data.ConvertEbcdic( 32,  8); } }
        /// <summary>
        /// The typed and raw getters share offset 40, and the same pairing holds at offsets 0 and
        /// 72, so moving a timestamp means editing both of its getters.
        /// </summary>
        public ZonedDateTime? smf90spt { get { return data.Binary8xStckTime(40); } }
        public ulong?         smf90sptRawValue { get { return data.ConvertUnsignedBinary8(40); } }
        public string        smf90spu { get { return data.ConvertEbcdic( 48,  8); } }
        public string        smf90sps { get { return data.ConvertEbcdic( 56,  8); } }
        public string        smf90sdn { get { return data.ConvertEbcdic( 64,  8); } }
        public ZonedDateTime? smf90sdt { get { return data.Binary8xStckTime(72); } }
        public ulong?         smf90sdtRawValue { get { return data.ConvertUnsignedBinary8(72); } }
        public string        smf90sdu { get { return data.ConvertEbcdic( 80,  8); } }
        public string        smf90sds { get { return data.ConvertEbcdic( 88,  8); } }
        #endregion

        public static IplSrmSection create(byte[] Data, int offset, int length)
        {
            return new IplSrmSection(Data, offset, length);
        }
    }
}
