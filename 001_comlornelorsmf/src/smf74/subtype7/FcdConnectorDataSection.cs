/*
 * Reads a connector section of seven single-byte fields at offsets 0 to 6 and exposes each as a
 * nullable property decoded from the base class's buffer on every access. Two of those bytes hold
 * flags: the byte at offset 2 carries four bits and the byte at offset 3 carries eight. Each bool
 * property is derived from its byte's property rather than read directly, so it is null whenever
 * that byte is null. Instances are built only through the static create factory, since the
 * constructor is private.
 */
namespace com.lornelor.smf.smf74.subtype7 {
    using com.lornelor.common;
    public class FcdConnectorDataSection:SmfData {
        internal static class Field {
            public static FieldInfo r747cnum = new FieldInfo(0, 1);
            public static FieldInfo r747cadr = new FieldInfo(1, 1);
            public static FieldInfo r747ctfl = new FieldInfo(2, 1);
            public static FieldInfo r747csfl = new FieldInfo(3, 1);
            public static FieldInfo r747ccu = new FieldInfo(4, 1);
            public static FieldInfo r747ccp = new FieldInfo(5, 1);
            public static FieldInfo r747ccun = new FieldInfo(6, 1);
        }

        /// <summary>
        /// The first four masks go with r747ctfl and the last eight with r747csfl. The values 0x80,
        /// 0x40, 0x20 and 0x10 appear in both groups, so a mask has meaning only together with the
        /// byte its getter pairs it with.
        /// </summary>
        public const uint R747CSCU = 0x80;
        public const uint R747CMCU = 0x40;
        public const uint R747CCHP = 0x20;
        public const uint R747CSW = 0x10;
        public const uint R747CTNU = 0x80;
        public const uint R747CINU = 0x40;
        public const uint R747COSY = 0x20;
        public const uint R747CINS = 0x10;
        public const uint R747CVAR = 0x08;
        public const uint R747CREM = 0x04;
        public const uint R747CACT = 0x02;
        public const uint R747CNMD = 0x01;

        FcdConnectorDataSection( byte[] Data, int offset , int length) : base(Data, offset, length) { }

        public int? r747cnum { get { return ConvertUnsignedBinary1(data, Field.r747cnum.offset); } }
        public int? r747cadr { get { return ConvertUnsignedBinary1(data, Field.r747cadr.offset); } }
        public int? r747ctfl { get { return ConvertUnsignedBinary1(data, Field.r747ctfl.offset); } }

        /// <summary>
        /// If r747ctfl is null the flag is null; otherwise the byte value and the mask go to
        /// ConvertFlag. Every flag getter in this class follows the same pattern.
        /// </summary>
        public bool? r747cscu { get{ return r747ctfl==null ? (bool?)null : ConvertFlag(data, r747ctfl.Value, R747CSCU); } }
        public bool? r747cmcu { get { return r747ctfl == null ? (bool?)null : ConvertFlag(data, r747ctfl.Value, R747CMCU); } }
        public bool? r747cchp { get { return r747ctfl == null ? (bool?)null : ConvertFlag(data, r747ctfl.Value, R747CCHP); } }
        public bool? r747csw { get { return r747ctfl == null ? (bool?)null : ConvertFlag(data, r747ctfl.Value, R747CSW); } }

        public int? r747csfl { get { return ConvertUnsignedBinary1(data, Field.r747csfl.offset); } }
        /// <summary>
        /// For example, an r747csfl byte of 0x83 has the 0x80, 0x02 and 0x01 bits on and the other
        /// five masks off.
        /// </summary>
        public bool? r747ctnu { get { return r747csfl == null ? (bool?)null : ConvertFlag(data, r747csfl.Value, R747CTNU); } }
        public bool? r747cinu { get { return r747csfl == null ? (bool?)null : ConvertFlag(data, r747csfl.Value, R747CINU); } }
        public bool? r747cosy { get { return r747csfl == null ? (bool?)null : ConvertFlag(data, r747csfl.Value, R747COSY); } }
        public bool? r747cins { get { return r747csfl == null ? (bool?)null : ConvertFlag(data, r747csfl.Value, R747CINS); } }
        public bool? r747cvar { get { return r747csfl == null ? (bool?)null : ConvertFlag(data, r747csfl.Value, R747CVAR); } }
        public bool? r747crem { get { return r747csfl == null ? (bool?)null : ConvertFlag(data, r747csfl.Value, R747CREM); } }
        public bool? r747cact { get { return r747csfl == null ? (bool?)null : ConvertFlag(data, r747csfl.Value, R747CACT); } }
        public bool? r747cnmd { get { return r747csfl == null ? (bool?)null : ConvertFlag(data, r747csfl.Value, R747CNMD); } }

        /// <summary>
        /// This is a single unsigned byte; the port at offset 5 is not part of it.
        /// </summary>
        public int? r747ccu { get { return ConvertUnsignedBinary1(data, Field.r747ccu.offset); } }
        /// <summary>
        /// The remaining two properties read bytes 5 and 6 the same way, each as one unsigned byte.
        /// </summary>
        public int? r747ccp { get { return ConvertUnsignedBinary1(data, Field.r747ccp.offset); } }
        public int? r747ccun { get { return ConvertUnsignedBinary1(data, Field.r747ccun.offset); } }

        public static FcdConnectorDataSection create(byte[] Data, int offset, int length) {
            return new FcdConnectorDataSection(Data, offset, length);
        }
    }
}
