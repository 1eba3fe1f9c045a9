/*
 * Decodes a fixed-layout byte section into typed values: small unsigned fields at offsets 0 and 2,
 * and one word at offset 4 offered as a Duration, as seconds and as a raw uint. Twenty float
 * fields from offset 8 through 87 are read by ConvertShortFPHex. r745xcnt reads bytes 4 through 87
 * as one EBCDIC string, so it spans the same bytes as every field after it. Objects are built only
 * through create, and each getter decodes again on every read. The nested Field table lists the
 * same offsets and lengths as the getters.
 */
using System.Linq;

using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf74.subtype5
{
    public class CacheDeviceDataExtensionSection : SmfData
    {
        /// <summary>
        /// Private, so callers go through create; the constructor adds nothing to the base.
        /// </summary>
        private CacheDeviceDataExtensionSection(byte[] Data, int offset, int length) : base(Data,offset,length) { }

        public static CacheDeviceDataExtensionSection create(byte[] Data, int offset, int length)
        {
            return new CacheDeviceDataExtensionSection(Data, offset, length);
        }

        #region offsets from R745XSVN
        public int? r745xdvn
        {
            get
            {
                return ConvertUnsignedBinary2(data, 0);
            }
        }
        /// <summary>
        /// One byte at offset 2; byte 3 is not read before the next field starts at 4.
        /// </summary>
        public int? r745xscs
        {
            get
            {
                return ConvertUnsignedBinary1(data, 2);
            }
        }
        /// <summary>
        /// These 84 bytes run from offset 4 to byte 87, the same bytes that r745xrsv through
        /// r745xcta decode as numbers. This string is therefore a second view of those bytes rather
        /// than a separate field.
        /// </summary>
        public string r745xcnt
        {
            get
            {
                return ConvertEbcdic(data, 4, 84);
            }
        }
        /// <summary>
        /// Binary4MS turns the four bytes at offset 4 into a NodaTime Duration; the two properties
        /// after this one read the same word.
        /// </summary>
        public Duration? r745xrsv
        {
            get
            {
                return Binary4MS(data, 4);
            }
        }
        /// <summary>
        /// Derived from r745xrsv through ToSeconds rather than from the bytes directly, so any
        /// change to how r745xrsv decodes carries over here.
        /// </summary>
        public double? r745xrsvSeconds
        {
            get
            {
                return ToSeconds(r745xrsv);
            }
        }
        /// <summary>
        /// The same four bytes as an unsigned integer, without conversion to a Duration.
        /// </summary>
        public uint? r745xrsvRawValue
        {
            get
            {
                return ConvertUnsignedBinary4(data, 4);
            }
        }
        /// <summary>
        /// From here on, each float field is four bytes wide and starts four bytes after the
        /// previous one: 8, 12 and so on, up to 84 for r745xcta.
        /// </summary>
        public float? r745xctc
        {
            get
            {
                return ConvertShortFPHex(data, 8);
            }
        }
        public float? r745xctr
        {
            get
            {
                return ConvertShortFPHex(data, 12);
            }
        }
        public float? r745xvrd
        {
            get
            {
                return ConvertShortFPHex(data, 16);
            }
        }
        public float? r745xvrh
        {
            get
            {
                return ConvertShortFPHex(data, 20);
            }
        }
        public float? r745xvwr
        {
            get
            {
                return ConvertShortFPHex(data, 24);
            }
        }
        public float? r745xvwh
        {
            get
            {
                return ConvertShortFPHex(data, 28);
            }
        }
        public float? r745xsrr
        {
            get
            {
                return ConvertShortFPHex(data, 32);
            }
        }
        public float? r745xfrd
        {
            get
            {
                return ConvertShortFPHex(data, 36);
            }
        }
        public float? r745xwcc
        {
            get
            {
                return ConvertShortFPHex(data, 40);
            }
        }
        public float? r745xprc
        {
            get
            {
                return ConvertShortFPHex(data, 44);
            }
        }
        public float? r745xct1
        {
            get
            {
                return ConvertShortFPHex(data, 48);
            }
        }
        public float? r745xct2
        {
            get
            {
                return ConvertShortFPHex(data, 52);
            }
        }
        public float? r745xct3
        {
            get
            {
                return ConvertShortFPHex(data, 56);
            }
        }
        public float? r745xct4
        {
            get
            {
                return ConvertShortFPHex(data, 60);
            }
        }
        public float? r745xct5
        {
            get
            {
                return ConvertShortFPHex(data, 64);
            }
        }
        public float? r745xct6
        {
            get
            {
                return ConvertShortFPHex(data, 68);
            }
        }
        public float? r745xct7
        {
            get
            {
                return ConvertShortFPHex(data, 72);
            }
        }
        public float? r745xct8
        {
            get
            {
                return ConvertShortFPHex(data, 76);
            }
        }
        public float? r745xct9
        {
            get
            {
                return ConvertShortFPHex(data, 80);
            }
        }
        public float? r745xcta
        {
            get
            {
                return ConvertShortFPHex(data, 84);
            }
        }
        #endregion

        /// <summary>
        /// Offsets and lengths matching the getters, including the overlapping pair r745xcnt (4,
        /// 84) and r745xrsv (4, 4). r745xcta at (84, 4) ends at 88, the same end as r745xcnt, so
        /// the section needs 88 bytes for every field to be read. An edit to a getter needs the
        /// matching entry here as well.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo r745xdvn = new FieldInfo(  0, 2);
            public static FieldInfo r745xscs = new FieldInfo(  2, 1);
            public static FieldInfo r745xcnt = new FieldInfo(  4, 84);
            public static FieldInfo r745xrsv = new FieldInfo(  4, 4);
            public static FieldInfo r745xctc = new FieldInfo(  8, 4);
            public static FieldInfo r745xctr = new FieldInfo( 12, 4);
            public static FieldInfo r745xvrd = new FieldInfo( 16, 4);
            public static FieldInfo r745xvrh = new FieldInfo( 20, 4);
            public static FieldInfo r745xvwr = new FieldInfo( 24, 4);
            public static FieldInfo r745xvwh = new FieldInfo( 28, 4);
            public static FieldInfo r745xsrr = new FieldInfo( 32, 4);
            public static FieldInfo r745xfrd = new FieldInfo( 36, 4);
            public static FieldInfo r745xwcc = new FieldInfo( 40, 4);
            public static FieldInfo r745xprc = new FieldInfo( 44, 4);
            public static FieldInfo r745xct1 = new FieldInfo( 48, 4);
            public static FieldInfo r745xct2 = new FieldInfo( 52, 4);
            public static FieldInfo r745xct3 = new FieldInfo( 56, 4);
            public static FieldInfo r745xct4 = new FieldInfo( 60, 4);
            public static FieldInfo r745xct5 = new FieldInfo( 64, 4);
            public static FieldInfo r745xct6 = new FieldInfo( 68, 4);
            public static FieldInfo r745xct7 = new FieldInfo( 72, 4);
            public static FieldInfo r745xct8 = new FieldInfo( 76, 4);
            public static FieldInfo r745xct9 = new FieldInfo( 80, 4);
            public static FieldInfo r745xcta = new FieldInfo( 84, 4);
        }
    }
}
