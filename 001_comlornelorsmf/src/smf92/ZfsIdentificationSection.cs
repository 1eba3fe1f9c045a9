/*
 * Maps a fixed 32-byte identification area: an 8-character EBCDIC name at 0, a 4-byte time at 8
 * and a 4-byte packed date at 12. Another 8-character EBCDIC string follows at 16, then two
 * unsigned 4-byte values at 24 and 28. The time and the date each come in a decoded form and a raw
 * form read from the same bytes.
 */
using com.lornelor.common;
using NodaTime;
using System;

namespace com.lornelor.smf.smf92
{
    public class ZfsIdentificationSection : SmfData
    {
        /// <summary>
        /// Sum of the field widths: 8+4+4+8+4+4.
        /// </summary>
        public const uint SMF92ID_LEN = 32;

        private ZfsIdentificationSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public string smf92jbn => MfData.ConvertEbcdic(data, 0, 8);
        public LocalTime? smf92rst => MfData.Binary4x100STime(data, 8);
        public uint? smf92rstRawValue => MfData.ConvertUnsignedBinary4(data, 8);

        public LocalDate? smf92rsd => MfData.SMFDate(data, 12);
        public Int32? smf92rsdRawValue => MfData.ConvertPacked4(data, 12);

        public string smf92stm => MfData.ConvertEbcdic(data, 16, 8);

        public uint? smf92asid => MfData.ConvertUnsignedBinary4(data, 24);
        public uint? smf92rsc => MfData.ConvertUnsignedBinary4(data, 28);

        public static ZfsIdentificationSection create(byte[] Data, int offset, int length)
        {
            return new ZfsIdentificationSection(Data, offset, length);
        }

        internal static class Field
        {
            public static FieldInfo smf92jbn = new FieldInfo(0, 8);
            public static FieldInfo smf92rst = new FieldInfo(8, 4);
            public static FieldInfo smf92rsd = new FieldInfo(12, 4);
            public static FieldInfo smf92stm = new FieldInfo(16, 8);
            public static FieldInfo smf92asid = new FieldInfo(24, 4);
            public static FieldInfo smf92rsc = new FieldInfo(28, 4);
        }
    }
}
