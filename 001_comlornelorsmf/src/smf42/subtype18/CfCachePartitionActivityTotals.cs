/*
 * Exposes a 196-byte section as read-only properties, each decoding a literal offset of the base
 * class's data buffer through an MfData converter. The first 4 bytes are offered three ways: as a
 * NodaTime duration, as seconds derived from that duration, and as the plain unsigned number. Two
 * text fields at 48 and 68 and a 4-byte unsigned value at 64 follow, then a run of 4-byte unsigned
 * values from 80 to the end. No property reads offsets 4 to 47. Instances are built only through
 * the static create factory.
 */
using com.lornelor.common;
using System;

namespace com.lornelor.smf.smf42.subtype18
{
    public class CfCachePartitionActivityTotals : SmfData
    {
        /// <summary>
        /// Equals the end of the last field: smf42ibf starts at 192 and adds 4 bytes, giving 196.
        /// </summary>
        public const uint SMF420IA_LEN = 196;

        /// <summary>
        /// Private so that create is the only entry point; the arguments go unchanged to SmfData.
        /// </summary>
        private CfCachePartitionActivityTotals(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Layout table. Bytes 4 through 47 have no entry, so the first text field starts at 48.
        /// From offset 80 onward the entries are consecutive 4-byte slots up to 192.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf42iaa = new FieldInfo(0, 4);
            public static FieldInfo smf42ibg = new FieldInfo(48, 16);
            public static FieldInfo smf42ibh = new FieldInfo(64, 4);
            /// <summary>
            /// A 12-byte field at 68 that ends at 80, where the run of 4-byte counters begins.
            /// CfCachePartitionSummary has no entry at this position, so those 12 bytes are
            /// unmapped there.
            /// </summary>
            public static FieldInfo smf42i01 = new FieldInfo(68, 12);
            public static FieldInfo smf42iad = new FieldInfo(80, 4);
            public static FieldInfo smf42iae = new FieldInfo(84, 4);
            public static FieldInfo smf42iaf = new FieldInfo(88, 4);
            public static FieldInfo smf42iag = new FieldInfo(92, 4);
            public static FieldInfo smf42iah = new FieldInfo(96, 4);
            public static FieldInfo smf42iai = new FieldInfo(100, 4);
            public static FieldInfo smf42iaj = new FieldInfo(104, 4);
            public static FieldInfo smf42iak = new FieldInfo(108, 4);
            public static FieldInfo smf42ial = new FieldInfo(112, 4);
            public static FieldInfo smf42iam = new FieldInfo(116, 4);
            public static FieldInfo smf42ian = new FieldInfo(120, 4);
            public static FieldInfo smf42iao = new FieldInfo(124, 4);
            public static FieldInfo smf42iap = new FieldInfo(128, 4);
            public static FieldInfo smf42iaq = new FieldInfo(132, 4);
            public static FieldInfo smf42iar = new FieldInfo(136, 4);
            public static FieldInfo smf42ias = new FieldInfo(140, 4);
            public static FieldInfo smf42iat = new FieldInfo(144, 4);
            public static FieldInfo smf42iau = new FieldInfo(148, 4);
            public static FieldInfo smf42iav = new FieldInfo(152, 4);
            public static FieldInfo smf42iaw = new FieldInfo(156, 4);
            public static FieldInfo smf42iax = new FieldInfo(160, 4);
            public static FieldInfo smf42iay = new FieldInfo(164, 4);
            public static FieldInfo smf42iaz = new FieldInfo(168, 4);
            public static FieldInfo smf42iba = new FieldInfo(172, 4);
            public static FieldInfo smf42ibb = new FieldInfo(176, 4);
            public static FieldInfo smf42ibc = new FieldInfo(180, 4);
            public static FieldInfo smf42ibd = new FieldInfo(184, 4);
            public static FieldInfo smf42ibe = new FieldInfo(188, 4);
            public static FieldInfo smf42ibf = new FieldInfo(192, 4);
        }

        /// <summary>
        /// Reads the first 4 bytes as a duration through Binary4_Seconds. The two properties below
        /// give other views of the same bytes.
        /// </summary>
        public NodaTime.Duration? smf42iaa
        {
            get
            {
                return MfData.Binary4_Seconds(data, 0);
            }
        }
        /// <summary>
        /// Computed from smf42iaa on every call, so offset 0 is decoded again each time and nothing
        /// is cached. MfData.ToSeconds does the conversion to a double.
        /// </summary>
        public Double? smf42iaaSeconds
        {
            get
            {   
                return MfData.ToSeconds(smf42iaa);
            }
        }
        /// <summary>
        /// Returns the same 4 bytes at offset 0 as smf42iaa, read as an unsigned integer without
        /// the duration conversion.
        /// </summary>
        public UInt32? smf42iaaRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 0);
            }
        }
        /// <summary>
        /// Decodes 16 bytes at 48 as text through ConvertEbcdic. The length passed here must match
        /// Field.smf42ibg.
        /// </summary>
        public String smf42ibg
        {
            get
            {
                return MfData.ConvertEbcdic(data, 48, 16);
            }
        }
        /// <summary>
        /// A 4-byte unsigned value at 64, directly after the 16-byte text field (48 + 16).
        /// </summary>
        public UInt32? smf42ibh
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 64);
            }
        }
        /// <summary>
        /// Reads 12 bytes of text at 68; the field ends at 80, where the counters start.
        /// </summary>
        public String smf42i01
        {
            get
            {
                return MfData.ConvertEbcdic(data, 68, 12);
            }
        }
        /// <summary>
        /// First of 29 consecutive 4-byte unsigned values at offsets 80, 84, … 192. Each later
        /// getter adds 4 to the previous offset.
        /// </summary>
        public UInt32? smf42iad
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 80);
            }
        }
        public UInt32? smf42iae
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 84);
            }
        }
        public UInt32? smf42iaf
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 88);
            }
        }
        public UInt32? smf42iag
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 92);
            }
        }
        public UInt32? smf42iah
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 96);
            }
        }
        public UInt32? smf42iai
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 100);
            }
        }
        public UInt32? smf42iaj
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 104);
            }
        }
        public UInt32? smf42iak
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 108);
            }
        }
        public UInt32? smf42ial
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 112);
            }
        }
        public UInt32? smf42iam
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 116);
            }
        }
        public UInt32? smf42ian
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 120);
            }
        }
        public UInt32? smf42iao
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 124);
            }
        }
        /// <summary>
        /// Near the middle of the counter run: (128 − 80) / 4 = 12, so this is the thirteenth
        /// 4-byte value.
        /// </summary>
        public UInt32? smf42iap
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 128);
            }
        }
        public UInt32? smf42iaq
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 132);
            }
        }
        public UInt32? smf42iar
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 136);
            }
        }
        public UInt32? smf42ias
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 140);
            }
        }
        public UInt32? smf42iat
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 144);
            }
        }
        public UInt32? smf42iau
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 148);
            }
        }
        public UInt32? smf42iav
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 152);
            }
        }
        public UInt32? smf42iaw
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 156);
            }
        }
        public UInt32? smf42iax
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 160);
            }
        }
        public UInt32? smf42iay
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 164);
            }
        }
        public UInt32? smf42iaz
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 168);
            }
        }
        /// <summary>
        /// The names move from the ia series to the ib series here, but the offsets stay
        /// consecutive (168 + 4 = 172).
        /// </summary>
        public UInt32? smf42iba
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 172);
            }
        }
        public UInt32? smf42ibb
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 176);
            }
        }
        public UInt32? smf42ibc
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 180);
            }
        }
        public UInt32? smf42ibd
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 184);
            }
        }
        public UInt32? smf42ibe
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 188);
            }
        }
        /// <summary>
        /// Last field: 192 + 4 = 196, which equals SMF420IA_LEN, so the section must hold at least
        /// 196 bytes for this offset to lie inside it.
        /// </summary>
        public UInt32? smf42ibf
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 192);
            }
        }

        /// <summary>
        /// The only way to get an instance. It passes the buffer, offset and length straight to the
        /// private constructor and does no checking of its own.
        /// </summary>
        public static CfCachePartitionActivityTotals create(Byte[] Data, int offset, int length)
        {
            return new CfCachePartitionActivityTotals(Data, offset, length);
        }
    }
}
