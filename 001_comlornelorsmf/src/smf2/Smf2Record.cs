/*
 * Decodes the short fixed-layout prefix of a binary record from a byte array. Its seven fields
 * span offsets 0 to 17, with the same layout as the first bytes of the group and interval records.
 * Properties decode on each access from the offsets in Field, and instances come only from create.
 */
using System;
using com.lornelor.common;
using static com.lornelor.common.MfData;

namespace com.lornelor.smf.smf2
{
    public class Smf2Record: SmfData
    {
        public const UInt32 SMFRCD2 = 0x00000000;

        /// <summary>
        /// Private so creation goes through create; the arguments go straight to the SmfData base.
        /// </summary>
        private Smf2Record(byte[] Data, int offset, int length): base(Data, offset, length) { }


        public Nullable<int> smf2len { get { return ConvertUnsignedBinary2(data, Field.smf2len.Offset); } }
        public Nullable<int> smf2seg { get { return ConvertUnsignedBinary2(data, Field.smf2seg.Offset); } }
        public Nullable<int> smf2flg { get { return ConvertUnsignedBinary1(data, Field.smf2flg.Offset); } }
        public Nullable<int> smf2rty { get { return ConvertUnsignedBinary1(data, Field.smf2rty.Offset); } }
        /// <summary>
        /// The same four bytes are read decoded here and raw in smf2tmeRawValue; the date at offset
        /// 10 has the same pair.
        /// </summary>
        public Nullable<NodaTime.LocalTime> smf2tme { get { return Binary4x100STime(data, Field.smf2tme.Offset); } }
        public Nullable<UInt32> smf2tmeRawValue { get { return ConvertUnsignedBinary4(data, Field.smf2tme.Offset); } }
        public Nullable<NodaTime.LocalDate> smf2dte { get { return SMFDate(data, Field.smf2dte.Offset); } }
        public Nullable<int> smf2dteRawValue { get { return ConvertPacked4(data, Field.smf2dte.Offset); } }
        public string smf2sid { get { return ConvertEbcdic(data, Field.smf2sid.Offset, Field.smf2sid.Length); } }


        public static Smf2Record create(byte[] Data, int offset, int length)
        {
            return new Smf2Record(Data, offset, length);
        }

        /// <summary>
        /// Offsets run contiguously, each being the previous offset plus its length; the last field
        /// ends at 14 + 4 = 18.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf2len = new FieldInfo(0,2);
            public static FieldInfo smf2seg = new FieldInfo(2,2);
            public static FieldInfo smf2flg = new FieldInfo(4,1);
            public static FieldInfo smf2rty = new FieldInfo(5,1);
            public static FieldInfo smf2tme = new FieldInfo(6,4);
            public static FieldInfo smf2dte = new FieldInfo(10,4);
            public static FieldInfo smf2sid = new FieldInfo(14,4);
            
        }
    }
}
