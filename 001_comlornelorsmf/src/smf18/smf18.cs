/*
 * Maps a fixed-layout record held in a byte array onto typed read-only properties, each decoding
 * one field at a fixed offset through the MfData converters each time it is read. Two flag
 * properties first read their whole flag byte and then test one bit mask in it, returning null
 * when the byte itself reads as null. A count byte at offset 135 drives Volumes, which cuts the
 * bytes after it into 8-byte Volume views. The Volume class at the end wraps each entry and
 * decodes a six-byte EBCDIC name from it.
 */
using System.Collections.Generic;
using com.lornelor.common;

namespace com.lornelor.smf.smf18
{
    public class Smf18Record : SmfRecord 
    {
        /// <summary>
        /// Both masks are 0x80 but test different bytes: SMF18CON is applied to smf18in1 and
        /// SMF18FAC to smf18fl1.
        /// </summary>
        public const uint SMF18CON = 0x80; //flag constant
        public const uint SMF18FAC = 0x80; //flag constant
        /// <summary>
        /// Length in bytes of one volume entry; Volumes steps through the entries by this amount.
        /// </summary>
        public const int SMF18LNV = 8;

        internal static class Field
        {
            public static FieldInfo smf18len = new FieldInfo(0, 2);
            public static FieldInfo smf18seg = new FieldInfo(2, 2);
            public static FieldInfo smf18flg = new FieldInfo(4, 1);
            public static FieldInfo smf18rty = new FieldInfo(5, 1);
            public static FieldInfo smf18tme = new FieldInfo(6, 4);
            public static FieldInfo smf18dte = new FieldInfo(10, 4);
            public static FieldInfo smf18sid = new FieldInfo(14, 4);
            public static FieldInfo smf18jbn = new FieldInfo(18, 8);
            public static FieldInfo smf18rst = new FieldInfo(26, 4);
            public static FieldInfo smf18rsd = new FieldInfo(30, 4);
            public static FieldInfo smf18uid = new FieldInfo(34, 8);
            /// <summary>
            /// smf18rin covers the same two bytes as smf18in1 and smf18in2, so it returns both
            /// indicator bytes as one value.
            /// </summary>
            public static FieldInfo smf18rin = new FieldInfo(42, 2);
            public static FieldInfo smf18in1 = new FieldInfo(42, 1);
            public static FieldInfo smf18in2 = new FieldInfo(43, 1);
            public static FieldInfo smf18ods = new FieldInfo(44, 44);
            public static FieldInfo smf18nds = new FieldInfo(88, 44);
            public static FieldInfo smf18fl1 = new FieldInfo(132, 1);
            /// <summary>
            /// The volume entries are not listed here; they start at the byte right after this
            /// count, offset 136.
            /// </summary>
            public static FieldInfo smf18nvl = new FieldInfo(135, 1);
        }

        public Smf18Record(byte[] data)
            : base(data)
        {
        }
        public Smf18Record(SmfRecord record)
            : base(record)
        {
        }
        public static Smf18Record Create(byte[] data)
        {
            return new Smf18Record(data);
        }

        /// <summary>
        /// Entry v starts at offset 135 + 1 + v * 8, so with a count of 3 the entries start at 136,
        /// 144 and 152, and a count of 0 gives an empty list. Each Volume reads its name two bytes
        /// into its entry.
        /// </summary>
        public List<Volume> Volumes()
        {
            List<Volume> volumes = new List<Volume>();
            for (int v = 0; v < this.smf18nvl.Value; v++)
            {
                volumes.Add(Volume.create(this.data, Field.smf18nvl.offset + Field.smf18nvl.length + v * SMF18LNV, SMF18LNV));
            }
            return volumes;
        }

        public int? smf18len { get { return MfData.ConvertUnsignedBinary2(data, Field.smf18len); } }
        public int? smf18seg { get { return MfData.ConvertUnsignedBinary2(data, Field.smf18seg); } }
        public int? smf18flg { get { return MfData.ConvertUnsignedBinary1(data, Field.smf18flg); } }
        public int? smf18rty { get { return MfData.ConvertUnsignedBinary1(data, Field.smf18rty); } }
        /// <summary>
        /// The decoded time and date properties each have a RawValue twin that returns the same
        /// four bytes undecoded, as an unsigned binary or packed value.
        /// </summary>
        public NodaTime.LocalTime? smf18tme { get { return MfData.Binary4x100STime(data, Field.smf18tme); } }
        public uint? smf18tmeRawValue { get { return MfData.ConvertUnsignedBinary4(data, Field.smf18tme); } }
        public NodaTime.LocalDate? smf18dte { get { return MfData.SMFDate(data, Field.smf18dte); } }
        public int? smf18dteRawValue { get { return MfData.ConvertPacked4(data, Field.smf18dte); } }
        public string smf18sid { get { return MfData.ConvertEbcdic(data, Field.smf18sid); } }
        public string smf18jbn { get { return MfData.ConvertEbcdic(data, Field.smf18jbn); } }
        public NodaTime.LocalTime? smf18rst { get { return MfData.Binary4x100STime(data, Field.smf18rst); } }
        public uint? smf18rstRawValue { get { return MfData.ConvertUnsignedBinary4(data, Field.smf18rst); } }
        public NodaTime.LocalDate? smf18rsd { get { return MfData.SMFDate(data, Field.smf18rsd); } }
        public int? smf18rsdRawValue { get { return MfData.ConvertPacked4(data, Field.smf18rsd); } }
        public string smf18uid { get { return MfData.ConvertEbcdic(data, Field.smf18uid); } }
        public int? smf18rin { get { return MfData.ConvertUnsignedBinary2(data, Field.smf18rin); } }
        public int? smf18in1 { get { return MfData.ConvertUnsignedBinary1(data, Field.smf18in1); } }
        /// <summary>
        /// smf18in1 is read and, if not null, its value goes to ConvertFlag with the SMF18CON mask.
        /// </summary>
        public bool? smf18con { get { int? smf18in1v = smf18in1; return smf18in1v == null ? (bool?)null : MfData.ConvertFlag(data, smf18in1.Value, SMF18CON); } } //boolean flag SMF18CON
        public int? smf18in2 { get { return MfData.ConvertUnsignedBinary1(data, Field.smf18in2); } }
        public string smf18ods { get { return MfData.ConvertEbcdic(data, Field.smf18ods); } }
        public string smf18nds { get { return MfData.ConvertEbcdic(data, Field.smf18nds); } }
        public int? smf18fl1 { get { return MfData.ConvertUnsignedBinary1(data, Field.smf18fl1); } }
        public bool? smf18fac { get { int? smf18fl1v = smf18fl1; return smf18fl1v == null ? (bool?)null : MfData.ConvertFlag(data, smf18fl1.Value, SMF18FAC); } } //boolean flag SMF18FAC
        public int? smf18nvl { get { return MfData.ConvertUnsignedBinary1(data, Field.smf18nvl); } }
    }

    public class Volume : SmfData
    {
        internal static class Field
        {
            public static FieldInfo smf18fvl = new FieldInfo(2, 6);
        }

        private Volume(byte[] Data, int offset, int length)
          : base(Data, offset, length)
        {
        }

        public string smf18fvl
        {
            get { return MfData.ConvertEbcdic(data, Field.smf18fvl); }
        }
        public static Volume create(byte[] Data, int offset, int length)
        {
            return new Volume(Data, offset, length);
        }
    }
}
