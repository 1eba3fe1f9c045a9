/*
 * Decodes a 116-byte section in this order: two 10-byte EBCDIC texts, a 4-byte time and a 4-byte
 * date that each have a RawValue companion, then two 44-byte EBCDIC texts. Every getter decodes on
 * each read, and create is the only way to construct one.
 */
using com.lornelor.common;
using NodaTime;
using System;

namespace com.lornelor.smf.smf90
{
    public class SmfSwitchSection : SmfData
    {
        SmfSwitchSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public string smf90swo => MfData.ConvertEbcdic(data, Field.smf90swo.offset, Field.smf90swo.length);

        public string smf90swn => MfData.ConvertEbcdic(data, Field.smf90swn.offset, Field.smf90swn.length);

        public LocalTime? smf90it => MfData.Binary4x100STime(data, Field.smf90it.offset);
        /// <summary>
        /// The same 4 bytes as smf90it, taken as an unsigned integer instead of a time of day.
        /// </summary>
        public UInt32? smf90itRawValue => MfData.ConvertUnsignedBinary4(data, Field.smf90it.offset);

        public LocalDate? smf90id => MfData.SMFDate(data, Field.smf90id.offset);
        /// <summary>
        /// Reads with ConvertPacked4 the same 4 bytes that smf90id turns into a date.
        /// </summary>
        public Int32? smf90idRawValue => MfData.ConvertPacked4(data, Field.smf90id.offset);

        public string smf90sod => MfData.ConvertEbcdic(data, Field.smf90sod.offset, Field.smf90sod.length);

        public string smf90snd => MfData.ConvertEbcdic(data, Field.smf90snd.offset, Field.smf90snd.length);

        /// <summary>
        /// Fields run back to back with no gaps: 0+10=10, 10+10=20, 20+4=24, 24+4=28, 28+44=72 and
        /// 72+44=116.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf90swo = new FieldInfo(0, 10);
            public static FieldInfo smf90swn = new FieldInfo(10, 10);
            public static FieldInfo smf90it = new FieldInfo(20, 4);
            public static FieldInfo smf90id = new FieldInfo(24, 4);
            public static FieldInfo smf90sod = new FieldInfo(28, 44);
            public static FieldInfo smf90snd = new FieldInfo(72, 44);
        }

        public static SmfSwitchSection create(byte[] Data, int offset, int length)
        {
            return new SmfSwitchSection(Data, offset, length);
        }
    }
}
