/*
 * Gives read-only access to a 56-byte entry: two EBCDIC name fields, an unsigned 4-byte flag word,
 * a signed 4-byte index and an 8-byte name. Each getter decodes again from the bytes held by
 * SmfData on every read, and objects are built only through create.
 */
using com.lornelor.common;

namespace com.lornelor.svpol
{
    public class ReportClassInformation : SmfData
    {
        /// <summary>
        /// Single-bit mask for the flag word at offset 40; svpoltrc is the getter that tests it.
        /// </summary>
        public const uint SVPOLTRC = 128;

        private ReportClassInformation(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        internal static class Field
        {
            public static FieldInfo svpolrnm = new FieldInfo(0, 8);
            public static FieldInfo svpolrde = new FieldInfo(8, 32);
            public static FieldInfo svpolrfl = new FieldInfo(40, 4);
            public static FieldInfo svpolTrgIndex = new FieldInfo(44, 4);
            public static FieldInfo svpolTrgName = new FieldInfo(48, 8);
        }

        public string svpolrnm
        {
            get { return MfData.ConvertEbcdic(data, 0, 8); }
        }
        public string svpolrde
        {
            get { return MfData.ConvertEbcdic(data, 8, 32); }
        }
        public uint? svpolrfl
        {
            get { return MfData.ConvertUnsignedBinary4(data, 40); }
        }
        /// <summary>
        /// Reads svpolrfl once for the null check and again for the value, so the word is decoded
        /// twice. A null word yields null rather than false, and Field.svpolrfl.length (4) is
        /// passed to ConvertFlag with the mask.
        /// </summary>
        public bool? svpoltrc
        {
            get
            {
                if (svpolrfl == null) return null;
                else return MfData.ConvertFlag(data, svpolrfl.Value, SVPOLTRC, Field.svpolrfl.length);
            }
        }
        public int? svpolTrgIndex
        {
            get { return MfData.ConvertSignedBinary4(data, 44); }
        }
        public string svpolTrgName
        {
            get { return MfData.ConvertEbcdic(data, 48, 8); }
        }
        public static ReportClassInformation create(byte[] Data, int offset, int length)
        {
            return new ReportClassInformation(Data, offset, length);
        }

    }
}
