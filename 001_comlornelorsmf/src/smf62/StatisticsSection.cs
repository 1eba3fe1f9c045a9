/*
 * Reads the statistics section that follows the volume entries and the optional SMS section,
 * decoding each field by its offset from the section start. The encrypted flag given by
 * Smf62Record decides whether the encryption fields are decoded or reported as null.
 */
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf62
{
    public class StatisticsSection: SmfData
    {
        /// <summary>
        /// 14 + 64 = 78 bytes; Smf62Record passes a shorter length when the buffer ends sooner.
        /// </summary>
        public static readonly int STATISTICSSECTIONLENGTH = Field.smf62dkl.offset + Field.smf62dkl.length;
        private bool encrypted;

        internal static class Field
        {
            public static readonly FieldInfo smf62tim = new FieldInfo(0, 4);
            public static readonly FieldInfo smf62dt = new FieldInfo(4, 4);
            public static readonly FieldInfo smf62mc1 = new FieldInfo(8, 1);
            public static readonly FieldInfo smf62mc2 = new FieldInfo(9, 1);
            public static readonly FieldInfo smf62mc3 = new FieldInfo(10, 1);
            public static readonly FieldInfo smf62mc4 = new FieldInfo(11, 1);
            public static readonly FieldInfo smf62det = new FieldInfo(12, 2);
            public static readonly FieldInfo smf62dkl = new FieldInfo(14, 64);
        }

        private StatisticsSection(byte[] Data, int offset, int length, bool encrypyted)
            :base(Data, offset, length)
        {
            this.encrypted = encrypyted;
        }

        public static StatisticsSection create(byte[] Data, int offset, int length, bool encrypted)
        {
            return new StatisticsSection(Data, offset, length, encrypted);
        }



        #region Data Conversion 
        public LocalTime? smf62tim { get { return MfData.Binary4x100STime(data, Field.smf62tim.offset); } }
        public uint? smf62timRawValue { get { return MfData.ConvertUnsignedBinary4(data, Field.smf62tim.offset); } }

        public LocalDate? smf62dt { get { return MfData.SMFDate(data, Field.smf62dt.offset); } }
        public int? smf62dtRawValue { get { return MfData.ConvertPacked4(data, Field.smf62dt.offset); } }

        public int? smf62mc1 { get { return MfData.ConvertUnsignedBinary1(data, Field.smf62mc1.offset); } }
        /// <summary>
        /// True only when bit 0b00000010 of smf62mc1 is set; an unreadable byte gives false, not
        /// null.
        /// </summary>
        public bool Output { get { return (smf62mc1 == null) ? false : (((smf62mc1.Value & 0b_00000010) == 0b_00000010)); } }

        public int? smf62mc2 { get { return MfData.ConvertUnsignedBinary1(data, Field.smf62mc2.offset); } }
        public int? smf62mc3 { get { return MfData.ConvertUnsignedBinary1(data, Field.smf62mc3.offset); } }
        public int? smf62mc4 { get { return MfData.ConvertUnsignedBinary1(data, Field.smf62mc4.offset); } }

        /// <summary>
        /// These are methods rather than properties, and they return null without touching the
        /// buffer whenever the section was created as not encrypted.
        /// </summary>
        public int? smf62det() { return encrypted ? MfData.ConvertUnsignedBinary2(data, Field.smf62det.offset) : (int?)null; }
        public string EncryptionType 
        { 
            get 
            {
                // Only the value 256 gets a name; any other readable value maps to "Unknown", and
                // a non-encrypted section gives null.
                if (smf62det() == null) return null;
                else if (smf62det().Value == 256) return "AES 256";
                else return "Unknown";
            }
        }
        public string smf62dkl() { return encrypted ? MfData.ConvertEbcdic(data, Field.smf62dkl.offset, Field.smf62dkl.length) : null; }
        #endregion
    }
}
