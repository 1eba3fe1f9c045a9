/*
 * Decodes a port section: single-byte identifiers, three flag bytes at offsets 2, 3 and 10 each
 * broken into bool properties, small counters, six eight-byte floating values from 0x10 to 0x38,
 * and a 32-byte EBCDIC text at 0x48. Each property reads the base class's buffer at its Field
 * offset on every call. Every bool first reads its flag byte's property, so a null byte yields a
 * null flag. The value at 0x10 is offered three ways: as a NodaTime Duration, as seconds derived
 * from that Duration, and as the raw double.
 */
namespace com.lornelor.smf.smf74.subtype7 {
    using com.lornelor.common;
    using NodaTime;
    public class FcdPortDataSection:SmfData {
        /// <summary>
        /// Offsets are relative to the section start. The last field ends at 0x48 plus 32, so
        /// reading every property needs 0x68 (104) bytes.
        /// </summary>
        internal static class Field {
            public static FieldInfo r747pnum = new FieldInfo(0, 1);
            public static FieldInfo r747padr = new FieldInfo(1, 1);
            public static FieldInfo r747ptfl = new FieldInfo(2, 1);
            public static FieldInfo r747psfl = new FieldInfo(3, 1);
            public static FieldInfo r747pcu = new FieldInfo(4, 2);
            public static FieldInfo r747pcp = new FieldInfo(5, 1);
            public static FieldInfo r747pcun = new FieldInfo(6, 1);
            public static FieldInfo r747pnpc = new FieldInfo(7, 1);
            public static FieldInfo r747pxpc = new FieldInfo(8, 2);
            public static FieldInfo r747ppfl = new FieldInfo(10, 1);
            public static FieldInfo r747pfpt = new FieldInfo(0x0010, 8);
            public static FieldInfo r747pnwr = new FieldInfo(0x0018, 8);
            public static FieldInfo r747pnwt = new FieldInfo(0x0020, 8);
            public static FieldInfo r747pnfr = new FieldInfo(0x0028, 8);
            public static FieldInfo r747pnft = new FieldInfo(0x0030, 8);
            public static FieldInfo r747pner = new FieldInfo(0x0038, 8);
            public static FieldInfo r747pand = new FieldInfo(0x0048, 32);
        }

        /// <summary>
        /// There are three mask groups: the first four go with r747ptfl, the next eight with
        /// r747psfl and the last five with r747ppfl. Values repeat between groups, so a mask is
        /// meaningful only with the byte its getter pairs it with.
        /// </summary>
        public const uint R747PSCU = 0x80;
        public const uint R747PMCU = 0x40;
        public const uint R747PCHP = 0x20;
        public const uint R747PSW = 0x10;
        public const uint R747PTNU = 0x80;
        public const uint R747PINU = 0x40;
        public const uint R747POSY = 0x20;
        public const uint R747PINS = 0x10;
        public const uint R747PVAR = 0x08;
        public const uint R747PREM = 0x04;
        public const uint R747PACT = 0x02;
        public const uint R747PNMD = 0x01;
        public const uint R747PPIR = 0x80;
        public const uint R747PNTI = 0x40;
        public const uint R747PLF = 0x20;
        public const uint R747POFF = 0x10;
        public const uint R747PSCR = 0x08;

        /// <summary>
        /// Private by default, so create is the only way to build one from outside the class.
        /// </summary>
        FcdPortDataSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public int? r747pnum { get { return ConvertUnsignedBinary1(data, Field.r747pnum.offset); } }
        public int? r747padr { get { return ConvertUnsignedBinary1(data, Field.r747padr.offset); } }
        public int? r747ptfl { get { return ConvertUnsignedBinary1(data, Field.r747ptfl.offset); } }

        /// <summary>
        /// If r747ptfl is null the flag is null; otherwise the byte value and the mask go to
        /// ConvertFlag. The psfl and ppfl groups below work the same way against their own bytes.
        /// </summary>
        public bool? r747pscu { get { return r747ptfl==null ? (bool?)null : ConvertFlag(data, r747ptfl.Value, R747PSCU); } }
        public bool? r747pmcu { get { return r747ptfl==null ? (bool?)null : ConvertFlag(data, r747ptfl.Value, R747PMCU); } }
        public bool? r747pchp { get { return r747ptfl==null ? (bool?)null : ConvertFlag(data, r747ptfl.Value, R747PCHP); } }
        public bool? r747psw { get { return r747ptfl==null ? (bool?)null : ConvertFlag(data, r747ptfl.Value, R747PSW); } }

        public int? r747psfl { get { return ConvertUnsignedBinary1(data, Field.r747psfl.offset); } }
        public bool? r747ptnu { get { return r747psfl==null ? (bool?)null : ConvertFlag(data, r747psfl.Value, R747PTNU); } }
        public bool? r747pinu { get { return r747psfl == null ? (bool?)null : ConvertFlag(data, r747psfl.Value, R747PINU); } }
        public bool? r747posy { get { return r747psfl == null ? (bool?)null : ConvertFlag(data, r747psfl.Value, R747POSY); } }
        public bool? r747pins { get { return r747psfl == null ? (bool?)null : ConvertFlag(data, r747psfl.Value, R747PINS); } }
        public bool? r747pvar { get { return r747psfl == null ? (bool?)null : ConvertFlag(data, r747psfl.Value, R747PVAR); } }
        public bool? r747prem { get { return r747psfl == null ? (bool?)null : ConvertFlag(data, r747psfl.Value, R747PREM); } }
        public bool? r747pact { get { return r747psfl == null ? (bool?)null : ConvertFlag(data, r747psfl.Value, R747PACT); } }
        public bool? r747pnmd { get { return r747psfl == null ? (bool?)null : ConvertFlag(data, r747psfl.Value, R747PNMD); } }

        /// <summary>
        /// This is read as a two-byte unsigned value, while the neighbouring fields are single
        /// bytes.
        /// </summary>
        public int? r747pcu { get { return ConvertUnsignedBinary2(data, Field.r747pcu.offset); } }
        public int? r747pcp { get { return ConvertUnsignedBinary1(data, Field.r747pcp.offset); } }
        public int? r747pcun { get { return ConvertUnsignedBinary1(data, Field.r747pcun.offset); } }

        public int? r747pnpc { get { return ConvertUnsignedBinary1(data, Field.r747pnpc.offset); } }
        public int? r747pxpc { get { return ConvertUnsignedBinary2(data, Field.r747pxpc.offset); } }

        public int? r747ppfl { get { return ConvertUnsignedBinary1(data, Field.r747ppfl.offset); } }

        /// <summary>
        /// With an r747ppfl byte of 0x28, for example, the 0x20 and 0x08 bits are on and the 0x80,
        /// 0x40 and 0x10 bits are off.
        /// </summary>
        public bool? r747ppir { get { return r747ppfl==null ? (bool?)null : ConvertFlag(data, r747ppfl.Value, R747PPIR); } }
        public bool? r747pnti { get { return r747ppfl==null ? (bool?)null : ConvertFlag(data, r747ppfl.Value, R747PNTI); } }
        public bool? r747plf { get { return r747ppfl==null ? (bool?)null : ConvertFlag(data, r747ppfl.Value, R747PLF); } }
        public bool? r747poff { get { return r747ppfl==null ? (bool?)null : ConvertFlag(data, r747ppfl.Value, R747POFF); } }
        public bool? r747pscr { get { return r747ppfl == null ? (bool?)null : ConvertFlag(data, r747ppfl.Value, R747PSCR); } }

        /// <summary>
        /// r747pfptSeconds is computed from this Duration, not from the bytes. r747pfptRawValue
        /// reads the same eight bytes with ConvertLongFPHex and no Duration step.
        /// </summary>
        public Duration? r747pfpt { get { return LongFpHex_2_5_US(data, Field.r747pfpt.offset); } }
        public double? r747pfptSeconds { get { return ToSeconds(r747pfpt); } }
        public double? r747pfptRawValue { get { return ConvertLongFPHex(data, Field.r747pfpt.offset); } }
        /// <summary>
        /// These five are eight-byte values at 0x18, 0x20, 0x28, 0x30 and 0x38. Each is returned as
        /// the double from ConvertLongFPHex, with no Duration view unlike r747pfpt.
        /// </summary>
        public double? r747pnwr { get { return ConvertLongFPHex(data, Field.r747pnwr.offset); } }
        public double? r747pnwt { get { return ConvertLongFPHex(data, Field.r747pnwt.offset); } }
        public double? r747pnfr { get { return ConvertLongFPHex(data, Field.r747pnfr.offset); } }
        public double? r747pnft { get { return ConvertLongFPHex(data, Field.r747pnft.offset); } }
        public double? r747pner { get { return ConvertLongFPHex(data, Field.r747pner.offset); } }

        /// <summary>
        /// Covers bytes 0x48 up to 0x68; ConvertEbcdic is given the stored length of 32.
        /// </summary>
        public string r747pand { get { return ConvertEbcdic(data, Field.r747pand.offset, Field.r747pand.length); } }

        public static FcdPortDataSection create(byte[] Data, int offset, int length) {
            return new FcdPortDataSection(Data, offset, length);
        }
    }
}
