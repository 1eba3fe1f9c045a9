/*
 * Decodes a global section made of a flag byte, a two-byte number and several EBCDIC character
 * fields, returning each as a property read from the base class's buffer on each access. The
 * 18-byte text at 0x32 is also split by two overlapping entries into a 10-character date and an
 * 8-character time. Each of those two is offered both parsed into a NodaTime type and as unparsed
 * text. The four masks are tested against the byte at offset 0.
 */
namespace com.lornelor.smf.smf74.subtype7 {
    using com.lornelor.common;
    using NodaTime;

    public class FcdGlobalDataSection : SmfData {
        internal static class Field {
            /// <summary>
            /// r747gici spans both the date and the time: 0x32 plus 10 ends at 0x3C, where the time
            /// starts, and 0x3C plus 8 ends at 0x44, which is 0x32 plus 18.
            /// </summary>
            public static FieldInfo r747gcfl       = new FieldInfo(0x00,  1),
                                    r747gnfd       = new FieldInfo(0x02,  2),
                                    r747ginm       = new FieldInfo(0x04, 44),
                                    r747gisf       = new FieldInfo(0x30,  2),
                                    r747gici       = new FieldInfo(0x32, 18),
                                    r747gicd       = new FieldInfo(0x32, 10),
                                    r747gict       = new FieldInfo(0x3C,  8);
        }

        public const uint R747GDCA = 0x80;
        public const uint R747GIAC = 0x40;
        public const uint R747GIOD = 0x20;
        public const uint R747GICV = 0x10;

        FcdGlobalDataSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public int? r747gcfl { get { return ConvertUnsignedBinary1(data, Field.r747gcfl.offset); } }
        /// <summary>
        /// Each flag is null when r747gcfl is null; otherwise it comes from ConvertFlag given the
        /// byte value and its mask.
        /// </summary>
        public bool? r747gdca { get { return r747gcfl==null ? (bool?)null : ConvertFlag(data, r747gcfl.Value, R747GDCA); } }
        public bool? r747giac { get { return r747gcfl==null ? (bool?)null : ConvertFlag(data, r747gcfl.Value, R747GIAC); } }
        public bool? r747giod { get { return r747gcfl==null ? (bool?)null : ConvertFlag(data, r747gcfl.Value, R747GIOD); } }
        public bool? r747gicv { get { return r747gcfl==null ? (bool?)null : ConvertFlag(data, r747gcfl.Value, R747GICV); } }

        public int? r747gnfd { get { return ConvertUnsignedBinary2(data, Field.r747gnfd.offset); } }
        public string r747ginm { get { return ConvertEbcdic(data, Field.r747ginm.offset, Field.r747ginm.length); } }
        public string r747gisf { get { return ConvertEbcdic(data, Field.r747gisf.offset, Field.r747gisf.length); } }
        public string r747gici { get { return ConvertEbcdic(data, Field.r747gici.offset, Field.r747gici.length); } }
        public LocalDate? r747gicd { get { return EBCDIC10mm_dd_yyyy(data, Field.r747gicd.offset); } }
        /// <summary>
        /// Gives the same ten bytes that r747gicd parses, as text without parsing; r747gictRawValue
        /// below does the same for the time.
        /// </summary>
        public string r747gicdRawValue { get { return ConvertEbcdic(data, Field.r747gicd.offset, Field.r747gicd.length); } }
        public LocalTime? r747gict { get { return EBCDIC8hh_mm_ss(data, Field.r747gict.offset); } }
        public string r747gictRawValue { get { return ConvertEbcdic(data, Field.r747gict.offset, Field.r747gict.length); } }

        public static FcdGlobalDataSection create(byte[] Data, int offset, int length) {
            return new FcdGlobalDataSection(Data, offset, length);
        }
    }
}
