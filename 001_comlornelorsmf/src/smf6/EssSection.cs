/*
 * Reads a block whose tail, smf6tu, is sized by the two-byte count smf6tul just before it. The
 * fixed fields come first: a length, a four-byte binary value, an indicator byte with one flag
 * mask, a reserved byte and an eight-byte EBCDIC name.
 */
using NodaTime;
using NodaTime.TimeZones;
using com.lornelor.common;

namespace com.lornelor.smf.smf6
{
    public class EssSection : SmfData
    {
        public const uint SMF6SJF = 0x80;

        internal static class Field
        {
            public static FieldInfo smf6ln5 = new FieldInfo(0, 2);
            public static FieldInfo smf6sgid = new FieldInfo(2, 4);
            public static FieldInfo smf6ind = new FieldInfo(6, 1);
            public static FieldInfo smf6rsv = new FieldInfo(7, 1);
            public static FieldInfo smf6jdvt = new FieldInfo(8, 8);
            public static FieldInfo smf6tul = new FieldInfo(16, 2);
            /// <summary>
            /// A length of 0 marks a variable-length field; its real size is the value read from
            /// smf6tul.
            /// </summary>
            public static FieldInfo smf6tu = new FieldInfo(18, 0);
        }

        private EssSection(byte[] Data, int offset, int length)
          : base(Data, offset, length)
        { }

        public int? smf6ln5 { get { return ConvertUnsignedBinary2(data, 0); } }
        public uint? smf6sgid { get { return ConvertUnsignedBinary4(data, 2); } }
        public int? smf6ind { get { return ConvertUnsignedBinary1(data, 6); } }
        /// <summary>
        /// Returns null when smf6ind has no value; otherwise ConvertFlag is given the byte value
        /// and the mask 0x80.
        /// </summary>
        public bool? smf6sjf { get { return smf6ind.HasValue ? ConvertFlag(data, (long)smf6ind, SMF6SJF) : (bool?)null; } }
        public int? smf6rsv { get { return ConvertUnsignedBinary1(data, 7); } }
        public string smf6jdvt { get { return ConvertEbcdic(data, 8, 8); } }
        public int? smf6tul { get { return ConvertUnsignedBinary2(data, 16); } }
        /// <summary>
        /// Takes smf6tul bytes starting at offset 18, so smf6tul = 12 gives bytes 18 to 29. The
        /// length is read again on every call.
        /// </summary>
        public byte[] smf6tu { get { return ConvertData(data, 18, smf6tul); } }

        public static EssSection create(byte[] Data, int offset, int length)
        {
            return new EssSection(Data, offset, length);
        }
    }
}
