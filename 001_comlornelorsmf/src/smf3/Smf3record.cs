/*
 * Smf3Record exposes the fields of an 18-byte record header as properties. Each property decodes
 * its bytes from the underlying data on every read, using the offsets and lengths kept in the
 * nested Field class, and nothing is cached.
 */
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf3
{
    public class Smf3Record : SmfData
    {
        public const uint SMFRCD3 = 0;
        /// <summary>
        /// Private, so create is the only way to build an instance; the buffer and range go
        /// unchanged to SmfData.
        /// </summary>
        private Smf3Record(byte[]Data, int offset, int length) : base(Data, offset, length) {}

        public int? smf3len { get { return MfData.ConvertUnsignedBinary2(data, Smf3Record.Field.smf3len.Offset); } }
        public int? smf3seg { get { return MfData.ConvertUnsignedBinary2(data, Smf3Record.Field.smf3seg.Offset); } }
        public int? smf3flg { get { return MfData.ConvertUnsignedBinary1(data, Smf3Record.Field.smf3flg.Offset); } }
        public int? smf3rty { get { return MfData.ConvertUnsignedBinary1(data, Smf3Record.Field.smf3rty.Offset); } }

        /// <summary>
        /// This and smf3tmeRawValue read the same four bytes at offset 6. One decodes them to a
        /// LocalTime, and the other returns the undecoded unsigned number.
        /// </summary>
        public LocalTime? smf3tme { get { return MfData.Binary4x100STime(data, Smf3Record.Field.smf3tme.Offset); } }
        public uint? smf3tmeRawValue { get { return MfData.ConvertUnsignedBinary4(data, Smf3Record.Field.smf3tme.Offset); } }
        /// <summary>
        /// The date at offset 10 is also exposed twice: decoded to a LocalDate, and as the integer
        /// from ConvertPacked4.
        /// </summary>
        public LocalDate? smf3dte { get { return MfData.SMFDate(data, Smf3Record.Field.smf3dte.Offset); } }
        public int? smf3dteRawValue { get { return MfData.ConvertPacked4(data, Smf3Record.Field.smf3dte.Offset); } }

        public string smf3sid { get { return MfData.ConvertEbcdic(data, Smf3Record.Field.smf3sid.Offset, Smf3Record.Field.smf3sid.Length); } }

        public static Smf3Record create(byte[] Data, int offset, int length) { return new Smf3Record(Data, offset, length); }

        /// <summary>
        /// Each field starts where the previous one ends (0+2=2, 2+2=4, 4+1=5, 5+1=6, 6+4=10,
        /// 10+4=14), so the layout covers bytes 0 to 17.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf3len = new FieldInfo(0, 2);
            public static FieldInfo smf3seg = new FieldInfo(2, 2);
            public static FieldInfo smf3flg = new FieldInfo(4, 1);
            public static FieldInfo smf3rty = new FieldInfo(5, 1);
            public static FieldInfo smf3tme = new FieldInfo(6, 4);
            public static FieldInfo smf3dte = new FieldInfo(10, 4);
            public static FieldInfo smf3sid = new FieldInfo(14, 4);
        }
    }
}
