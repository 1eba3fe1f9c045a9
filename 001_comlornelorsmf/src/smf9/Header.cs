/*
 * Decodes a fixed 20-byte smf9 header through properties that re-read the inherited data on each
 * access. Instances come only from create. The time and date fields each have a decoded form and a
 * raw form, which read the same bytes through different converters, so the stored number stays
 * available beside the converted value.
 */
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf9
{
    public class Header : SmfData
    {
        public const uint SMFRCD9 = 0;
        private Header(byte[] Data, int offset, int length) :
            base(Data, offset, length)
        {

        }

        /// <summary>
        /// Offsets are contiguous: two 2-byte fields, two single bytes, the 4-byte time at 6, the
        /// 4-byte date at 10, four EBCDIC characters at 14 and a final 2-byte field at 18.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf9len = new FieldInfo(0, 2);
            public static FieldInfo smf9seg = new FieldInfo(2, 2);
            public static FieldInfo smf9flg = new FieldInfo(4, 1);
            public static FieldInfo smf9rty = new FieldInfo(5, 1);
            public static FieldInfo smf9tme = new FieldInfo(6, 4);
            public static FieldInfo smf9dte = new FieldInfo(10, 4);
            public static FieldInfo smf9sid = new FieldInfo(14, 4);
            public static FieldInfo smf9lenn = new FieldInfo(18, 2);
        }

        public int? smf9len { get { return MfData.ConvertUnsignedBinary2(data, Field.smf9len.offset); } }
        public int? smf9seg { get { return MfData.ConvertUnsignedBinary2(data, Field.smf9seg.offset); } }
        public int? smf9flg { get { return MfData.ConvertUnsignedBinary1(data, Field.smf9flg.offset); } }
        public int? smf9rty { get { return MfData.ConvertUnsignedBinary1(data, Field.smf9rty.offset); } }
        /// <summary>
        /// smf9tme and smf9tmeRawValue read the same 4 bytes, one as a LocalTime and the other as
        /// an unsigned integer.
        /// </summary>
        public LocalTime? smf9tme { get { return MfData.Binary4x100STime(data, Field.smf9tme.offset); } }
        public uint? smf9tmeRawValue { get { return MfData.ConvertUnsignedBinary4(data, Field.smf9tme.offset); } }
        /// <summary>
        /// smf9dte gives a LocalDate through SMFDate, while smf9dteRawValue reads the same 4 bytes
        /// as packed decimal through ConvertPacked4.
        /// </summary>
        public LocalDate? smf9dte { get { return MfData.SMFDate(data, Field.smf9dte.offset); } }
        public int? smf9dteRawValue { get { return MfData.ConvertPacked4(data, Field.smf9dte.offset); } }
        public string smf9sid { get { return MfData.ConvertEbcdic(data, Field.smf9sid.offset, Field.smf9sid.length); } }
        public int? smf9lenn { get { return MfData.ConvertUnsignedBinary2(data, Field.smf9lenn.offset); } }
        #region Static methods

        public static Header create(byte[] Data, int offset, int length)
        {
            return new Header(Data, offset, length);
        }

        #endregion

    }
}
