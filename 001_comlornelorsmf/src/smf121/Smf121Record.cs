/*
 * Decodes the fixed header of a type 121 record and the offset, length and count trios that
 * describe the sections inside it. Every property reads its bytes from the shared `data` buffer on
 * each call through MfData helpers, and nothing is cached. The three trios give a caller the
 * offset and length values that the `create` factories of the section classes take. Instances come
 * only from the static `create` method.
 */
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf121
{
    public class Smf121Record : com.lornelor.common.SmfData
    {
        private Smf121Record(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }
        /// <summary>
        /// Literal offsets in the getters mirror this table, so edit both together. Bytes 26–27
        /// have no entry and no property, so the jrs trio starts at 28.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// Bytes 0–1 are the record length and 2–3 the segment word, both unsigned.
            /// </summary>
            public static FieldInfo smf121len = new FieldInfo(0, 2);
            public static FieldInfo smf121seg = new FieldInfo(2, 2);
            public static FieldInfo smf121flg = new FieldInfo(4, 1);
            public static FieldInfo smf121rty = new FieldInfo(5, 1);
            public static FieldInfo smf121tme = new FieldInfo(6, 4);
            public static FieldInfo smf121dte = new FieldInfo(10, 4);
            public static FieldInfo smf121sid = new FieldInfo(14, 4);
            public static FieldInfo smf121ssi = new FieldInfo(18, 4);
            public static FieldInfo smf121sty = new FieldInfo(22, 2);
            public static FieldInfo smf121sdsTriplets = new FieldInfo(24, 2);
            public static FieldInfo smf121sdsOffjrs = new FieldInfo(28, 4);
            public static FieldInfo smf121sdsLenjrs = new FieldInfo(32, 2);
            public static FieldInfo smf121sdsNumjrs = new FieldInfo(34, 2);
            public static FieldInfo smf121sdsOffgcs = new FieldInfo(36, 4);
            public static FieldInfo smf121sdsLengcs = new FieldInfo(40, 2);
            public static FieldInfo smf121sdsNumgcs = new FieldInfo(42, 2);
            public static FieldInfo smf121sdsOffts = new FieldInfo(44, 4);
            public static FieldInfo smf121sdsLents = new FieldInfo(48, 2);
            public static FieldInfo smf121sdsNumts = new FieldInfo(50, 2);
        }

        public int? smf121len
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 0);
            }
        }

        public int? smf121seg
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 2);
            }
        }

        public int? smf121flg
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 4);
            }
        }

        /// <summary>
        /// Type number constant for comparison with `smf121rty`. The getter itself does not check
        /// the value.
        /// </summary>
        public const uint SMF121RTY_121 = 121;
        public int? smf121rty
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 5);
            }
        }

        /// <summary>
        /// The time at bytes 6–9 is decoded by Binary4x100STime, and `smf121tmeRawValue` gives the
        /// same four bytes unconverted.
        /// </summary>
        public LocalTime? smf121tme
        {
            get
            {
                return MfData.Binary4x100STime(data, 6);
            }
        }

        public uint? smf121tmeRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 6);
            }
        }

        /// <summary>
        /// The date at bytes 10–13 is read as packed decimal for the raw value and through SMFDate
        /// for the LocalDate.
        /// </summary>
        public LocalDate? smf121dte
        {
            get
            {
                return MfData.SMFDate(data, 10);
            }
        }

        public int? smf121dteRawValue
        {
            get
            {
                return MfData.ConvertPacked4(data, 10);
            }
        }

        /// <summary>
        /// Two 4-byte EBCDIC identifiers at 14 and 18.
        /// </summary>
        public string smf121sid
        {
            get
            {
                return MfData.ConvertEbcdic(data, 14, 4);
            }
        }

        public string smf121ssi
        {
            get
            {
                return MfData.ConvertEbcdic(data, 18, 4);
            }
        }

        /// <summary>
        /// Subtype constant to compare with `smf121sty`, which is read as an unsigned 2-byte value
        /// at 22.
        /// </summary>
        public const uint SMF121STY_1 = 1;
        public int? smf121sty
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 22);
            }
        }

        public int? smf121sdsTriplets
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 24);
            }
        }

        /// <summary>
        /// Section offsets in each trio are read as signed 4-byte values, while the lengths and
        /// counts that follow are unsigned 2-byte values.
        /// </summary>
        public int? smf121sdsOffjrs
        {
            get
            {
                return MfData.ConvertSignedBinary4(data, 28);
            }
        }

        public int? smf121sdsLenjrs
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 32);
            }
        }

        public int? smf121sdsNumjrs
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 34);
            }
        }

        /// <summary>
        /// The gcs trio at 36–43 has the same shape as the jrs trio: a 4-byte offset, a 2-byte
        /// length and a 2-byte count.
        /// </summary>
        public int? smf121sdsOffgcs
        {
            get
            {
                return MfData.ConvertSignedBinary4(data, 36);
            }
        }

        public int? smf121sdsLengcs
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 40);
            }
        }

        public int? smf121sdsNumgcs
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 42);
            }
        }

        /// <summary>
        /// The ts trio at 44–51 is the last header field. Its offset and length match the
        /// parameters of `ThreadSection.create`.
        /// </summary>
        public int? smf121sdsOffts
        {
            get
            {
                return MfData.ConvertSignedBinary4(data, 44);
            }
        }

        public int? smf121sdsLents
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 48);
            }
        }

        public int? smf121sdsNumts
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 50);
            }
        }

        /// <summary>
        /// The constructor is private, so this is the only way to wrap a record.
        /// </summary>
        public static Smf121Record create(byte[] Data, int offset, int length)
        {
            return new Smf121Record(Data, offset, length);
        }
    }
}
