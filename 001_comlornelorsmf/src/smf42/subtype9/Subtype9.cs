/*
 * Two fixed-layout views cover subtype 9 sections. One is a 108-byte block with text, time, date,
 * counts and a flag byte; the other is a 90-byte block of three text names. Text comes from
 * ConvertEbcdic with an explicit length. The time and the date are each offered both decoded and
 * as a raw value read from the same bytes. Each class is created only through its static create
 * method and carries a Field class that repeats its getters' positions and widths.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype9
{
    public class BDE37AbendData : SmfData
    {
        /// <summary>
        /// The last getter reads 3 bytes at 100, ending at byte 102, so the declared length of 108
        /// extends past the last field read.
        /// </summary>
        public const uint SMF4209A_LEN = 108;

        /// <summary>
        /// The s42b37, s42d37 and s42e37 getters test these masks
        /// against the flag byte at offset 29.
        /// </summary>
        public const uint S42B37 = 0x80;     /* IEC390I SB37 ABEND          */
        public const uint S42D37 = 0x40;     /* IEC390I SD37 ABEND          */
        public const uint S42E37 = 0x20;     /* IEC390I SE37 ABEND          */

        private BDE37AbendData(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }


        public string s42asyid { get { return ConvertEbcdic(data, 0, 4); } }
        public string s42jobn { get { return ConvertEbcdic(data, 4, 8); } }
        /// <summary>
        /// Decodes the 4-byte field at 12 as a time of day. s42rdstRawValue reads the same four
        /// bytes as an unsigned integer without decoding.
        /// </summary>
        public NodaTime.LocalTime? s42rdst { get { return Binary4x100STime(data, 12); } }
        public uint? s42rdstRawValue { get { return ConvertUnsignedBinary4(data, 12); } }
        /// <summary>
        /// Decodes the 4-byte packed field at 16 as a date. s42rdsdRawValue reads the same bytes
        /// with ConvertPacked4.
        /// </summary>
        public NodaTime.LocalDate? s42rdsd { get { return SMFDate(data, 16); } }
        public int? s42rdsdRawValue { get { return ConvertPacked4(data, 16); } }
        public string s42aauid { get { return ConvertEbcdic(data, 20, 8); } }
        public int? s42astpn { get { return ConvertUnsignedBinary1(data, 28); } }
        public int? s42flags { get { return ConvertUnsignedBinary1(data, 29); } }
        /// <summary>
        /// Each of these three getters first reads the flag byte at 29 and returns null when that
        /// read is null. Otherwise it passes the byte's value and one mask to ConvertFlag. For
        /// example, with a flag byte of 0xA0, the masks 0x80 and 0x20 share bits with it and 0x40
        /// does not.
        /// </summary>
        public bool? s42b37 { get { if (s42flags == null) { return null; } else { return ConvertFlag(data, (long)(s42flags), S42B37); } } }     /* IEC390I SB37 ABEND          */
        public bool? s42d37 { get { if (s42flags == null) { return null; } else { return ConvertFlag(data, (long)(s42flags), S42D37); } } }     /* IEC390I SD37 ABEND          */
        public bool? s42e37 { get { if (s42flags == null) { return null; } else { return ConvertFlag(data, (long)(s42flags), S42E37); } } }     /* IEC390I SE37 ABEND          */
        /// <summary>
        /// No getter reads bytes 30–33; the next field starts at 34.
        /// </summary>
        public int? s42dsorg { get { return ConvertUnsignedBinary2(data, 34); } }
        public int? s42adisp { get { return ConvertUnsignedBinary1(data, 36); } }
        /// <summary>
        /// The 44-byte name occupies bytes 37–80, and the 6-byte text after it occupies 81–86.
        /// </summary>
        public string s42dsnme { get { return ConvertEbcdic(data, 37, 44); } }
        public string s42volsr { get { return ConvertEbcdic(data, 81, 6); } }
        /// <summary>
        /// This 4-byte value starts at the odd position 87, so it is not aligned to a 4-byte
        /// boundary.
        /// </summary>
        public uint? s42ucbtp { get { return ConvertUnsignedBinary4(data, 87); } }
        public int? s42next { get { return ConvertUnsignedBinary1(data, 91); } }
        public uint? s42tntrk { get { return ConvertUnsignedBinary4(data, 92); } }
        public uint? s42assat { get { return ConvertUnsignedBinary4(data, 96); } }
        /// <summary>
        /// A 3-byte unsigned value (at most 16777215) fits in int?.
        /// </summary>
        public int? s42adrlh { get { return ConvertUnsignedBinary3(data, 100); } }

        public static BDE37AbendData create(byte[] Data, int offset, int length)
        {
            return new BDE37AbendData(Data, offset, length);
        }


        internal static class Field
        {
            public static FieldInfo s42asyid = new FieldInfo(0, 4);
            public static FieldInfo s42jobn = new FieldInfo(4, 8);
            public static FieldInfo s42rdst = new FieldInfo(12, 4);
            public static FieldInfo s42rdsd = new FieldInfo(16, 4);
            public static FieldInfo s42aauid = new FieldInfo(20, 8);
            public static FieldInfo s42astpn = new FieldInfo(28, 1);
            public static FieldInfo s42flags = new FieldInfo(29, 1);
            public static FieldInfo s42dsorg = new FieldInfo(34, 2);
            public static FieldInfo s42adisp = new FieldInfo(36, 1);
            public static FieldInfo s42dsnme = new FieldInfo(37, 44);
            public static FieldInfo s42volsr = new FieldInfo(81, 6);
            public static FieldInfo s42ucbtp = new FieldInfo(87, 4);
            public static FieldInfo s42next = new FieldInfo(91, 1);
            public static FieldInfo s42tntrk = new FieldInfo(92, 4);
            public static FieldInfo s42assat = new FieldInfo(96, 4);
            public static FieldInfo s42adrlh = new FieldInfo(100, 3);
        }
    }
    public class SmsData : SmfData
    {
        /// <summary>
        /// Equals the three 30-byte EBCDIC fields laid end to end at 0, 30 and 60.
        /// </summary>
        public const uint SMF4209B_LEN = 90;

        private SmsData(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }


        public string s42mcnme { get { return ConvertEbcdic(data, 0, 30); } }
        public string s42scnme { get { return ConvertEbcdic(data, 30, 30); } }
        public string s42dcnme { get { return ConvertEbcdic(data, 60, 30); } }

       /// <summary>
       /// The constructor is private, so this method is the only way to create an instance.
       /// </summary>
       public static SmsData create(byte[] Data, int offset, int length)
       {
        return new SmsData(Data, offset, length);
        }


        internal static class Field
        {
            public static FieldInfo s42mcnme = new FieldInfo(0, 30);
            public static FieldInfo s42scnme = new FieldInfo(30, 30);
            public static FieldInfo s42dcnme = new FieldInfo(60, 30);
        }
    }
}
