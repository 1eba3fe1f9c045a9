/*
 * Maps the 36-byte common header of these records: fixed-offset binary, packed-date and EBCDIC
 * fields, plus one flag byte whose bits are exposed as separate boolean properties. The flag
 * properties read smf42flg first and test one mask constant against it, so all five depend on the
 * single byte at offset 4. The time and date fields each have a converted form and a RawValue form
 * over the same bytes. Nothing is cached: each getter re-reads data through MfData, and instances
 * come only from create.
 */
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf42
{
    public class Header : SmfData
    {
        /// <summary>
        /// Single-bit masks for the flag byte; each one is tested by one of the boolean properties
        /// below.
        /// </summary>
        public const uint SMF42FSI = 0x80;
        public const uint SMF42FSU = 0x40;
        public const uint SMF42FXA = 0x4;
        public const uint SMF42FS2 = 0x2;
        public const uint SMF42FS1 = 0x1;
        /// <summary>
        /// Matches the end of the last mapped field: smf42nps at offset 34 plus 2 bytes gives 36.
        /// </summary>
        public const uint SMF42_LEN = 36;
        private Header(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        public int? smf42rcl
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, (int)Field.smf42rcl.Offset);
            }
        }
        public int? smf42sgd
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, (int)Field.smf42sgd.Offset);
            }
        }
        public int? smf42flg
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, (int)Field.smf42flg.Offset);
            }
        }
        /// <summary>
        /// Returns null when smf42flg is null; otherwise the byte value is cast to uint and passed
        /// with SMF42FSI to ConvertFlag. Each access reads the flag byte again.
        /// </summary>
        public bool? smf42fsi
        {
            get { return smf42flg == null ? null : (bool?)MfData.ConvertFlag(data, (uint)smf42flg, SMF42FSI); }
        }
        public bool? smf42fsu
        {
            get { return smf42flg == null ? null : (bool?)MfData.ConvertFlag(data, (uint)smf42flg, SMF42FSU); }
        }
        public bool? smf42fxa
        {
            get { return smf42flg == null ? null : (bool?)MfData.ConvertFlag(data, (uint)smf42flg, SMF42FXA); }
        }
        public bool? smf42fs2
        {
            get { return smf42flg == null ? null : (bool?)MfData.ConvertFlag(data, (uint)smf42flg, SMF42FS2); }
        }
        public bool? smf42fs1
        {
            get { return smf42flg == null ? null : (bool?)MfData.ConvertFlag(data, (uint)smf42flg, SMF42FS1); }
        }
        public int? smf42rty
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, (int)Field.smf42rty.Offset);
            }
        }
        /// <summary>
        /// Converted by Binary4x100STime from the 4 bytes at offset 6; smf42tmeRawValue gives the
        /// same bytes as an unsigned integer.
        /// </summary>
        public LocalTime? smf42tme
        {
            get
            {
                return MfData.Binary4x100STime(data, (int)Field.smf42tme.Offset);
            }
        }
        public uint? smf42tmeRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, (int)Field.smf42tme.Offset);
            }
        }
        public LocalDate? smf42dte
        {
            get
            {
                return MfData.SMFDate(data, (int)Field.smf42dte.Offset);
            }
        }
        /// <summary>
        /// Reads the 4-byte date at offset 10 through ConvertPacked4, instead of the date
        /// conversion used by smf42dte.
        /// </summary>
        public int? smf42dteRawValue
        {
            get
            {
                return MfData.ConvertPacked4(data, (int)Field.smf42dte.Offset);
            }
        }
        /// <summary>
        /// Both identifiers are 4-byte EBCDIC strings, at offsets 14 and 18.
        /// </summary>
        public string smf42sid
        {
            get
            {
                return MfData.ConvertEbcdic(data, (int)Field.smf42sid.Offset, (int)Field.smf42sid.Length);
            }
        }
        public string smf42ssi
        {
            get
            {
                return MfData.ConvertEbcdic(data, (int)Field.smf42ssi.Offset, (int)Field.smf42ssi.Length);
            }
        }
        public int? smf42sty
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, (int)Field.smf42sty.Offset);
            }
        }
        public int? smf42nt
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, (int)Field.smf42nt.Offset);
            }
        }
        /// <summary>
        /// Read as signed, unlike the neighbouring fields, from offset 28.
        /// </summary>
        public int? smf42ops
        {
            get
            {
                return MfData.ConvertSignedBinary4(data, (int)Field.smf42ops.Offset);
            }
        }
        public int? smf42lps
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, (int)Field.smf42lps.Offset);
            }
        }
        public int? smf42nps
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, (int)Field.smf42nps.Offset);
            }
        }
        public static Header create(byte[] Data, int offset, int length)
        {
            return new Header(Data, offset, length);
        }
        internal static class Field
        {
            public static FieldInfo smf42rcl = new FieldInfo(0, 2);
            public static FieldInfo smf42sgd = new FieldInfo(2, 2);
            public static FieldInfo smf42flg = new FieldInfo(4, 1);
            public static FieldInfo smf42rty = new FieldInfo(5, 1);
            public static FieldInfo smf42tme = new FieldInfo(6, 4);
            public static FieldInfo smf42dte = new FieldInfo(10, 4);
            public static FieldInfo smf42sid = new FieldInfo(14, 4);
            public static FieldInfo smf42ssi = new FieldInfo(18, 4);
            /// <summary>
            /// smf42nt ends at byte 26 and smf42ops starts at 28, so bytes 26 and 27 are not mapped
            /// by any property.
            /// </summary>
            public static FieldInfo smf42sty = new FieldInfo(22, 2);
            public static FieldInfo smf42nt = new FieldInfo(24, 2);
            public static FieldInfo smf42ops = new FieldInfo(28, 4);
            public static FieldInfo smf42lps = new FieldInfo(32, 2);
            public static FieldInfo smf42nps = new FieldInfo(34, 2);
        }


    }
}
