/*
 * Exposes a fixed-layout byte section as typed properties, where each getter decodes its own
 * offset in the data held by the SmfData base. One-byte status fields are further split into
 * nullable flags by testing them against the class's mask constants. The nested Field table
 * records the same offsets and lengths as the getters. Instances come only from the static create
 * factory, and nothing is cached, so every property read decodes the bytes again. Some bytes are
 * not read by any getter, for example bytes 6–7 and 11.
 */
using System.Linq;
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf74.subtype5
{
    public class CacheControlUnitStatusDataSection : SmfData
    {
        /// <summary>
        /// Bit masks for the one-byte status fields below. Several cover more than one bit, such as
        /// 0xE0 (the top three bits) or 0x3F (the low six). The same value can appear twice, as
        /// 0x10 does for R745SDS and R745SNDS, because each mask is applied to its own byte.
        /// </summary>
        public const uint R745SOS = 0xE0;
        public const uint R745SDS = 0x10;
        public const uint R745SIM = 0x02;
        public const uint R745SNR = 0x01;
        public const uint R745SNHT = 0x80;
        public const uint R745SNIS = 0x40;
        public const uint R745DFWI = 0x20;
        public const uint R745SNDS = 0x10;
        public const uint R745SNPE = 0x08;
        public const uint R745SDCS = 0xC0;
        public const uint R745SDFW = 0x30;
        public const uint R745SPDP = 0x08;
        public const uint R745SSDP = 0x04;
        public const uint R745SDPS = 0x03;
        public const uint R745SFDP = 0x80;
        public const uint R745SDPN = 0x40;
        public const uint R745SOD = 0x3F;
        public const uint R745SCOL = 0xC0;
        public const uint R745SFVS = 0x20;
        public const uint R745SDBP = 0x10;
        public const uint R745SVST = 0x0C;
        public const uint R745SPDA = 0x3;

        /// <summary>
        /// Private, so create is the only way to build an instance; the body adds nothing to the
        /// base constructor.
        /// </summary>
        private CacheControlUnitStatusDataSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        {

        }
        public static CacheControlUnitStatusDataSection create(byte[] Data, int offset, int length)
        {
            return new CacheControlUnitStatusDataSection(Data, offset, length);
        }

        #region offsets from R745SVOL

        /// <summary>
        /// Six bytes at offset 0 decoded by ConvertEbcdic into a string; bytes 6 and 7 are skipped
        /// before the next field.
        /// </summary>
        public string r745svol
        {
            get
            {
                return ConvertEbcdic(data, 0, 6);
            }
        }
        /// <summary>
        /// A three-byte unsigned value covering offsets 8 to 10, read with ConvertUnsignedBinary3;
        /// byte 11 is not read.
        /// </summary>
        public int? r745sunt
        {
            get
            {
                return ConvertUnsignedBinary3(data, 8);
            }
        }
        public int? r745sdev
        {
            get
            {
                return ConvertUnsignedBinary2(data, 12);
            }
        }
        public int? r745sln
        {
            get
            {
                return ConvertUnsignedBinary2(data, 14);
            }
        }
        public int? r745sft
        {
            get
            {
                // Unlike the other one-byte reads, this call passes 0x0F in addition to the
                // offset.
                return ConvertUnsignedBinary1(data, 16, 0x0F);
            }
        }
        public int? r745sdid
        {
            get
            {
                return ConvertUnsignedBinary1(data, 17);
            }
        }
        public int? r745snad
        {
            get
            {
                return ConvertUnsignedBinary1(data, 18);
            }
        }
        public int? r745snss
        {
            get
            {
                return ConvertUnsignedBinary1(data, 19);
            }
        }
        /// <summary>
        /// Status byte at offset 20, which r745sds, r745sim and r745snr below take apart.
        /// </summary>
        public int? r745scs
        {
            get
            {
                return ConvertUnsignedBinary1(data, 20);
            }
        }
        // r745scs flags
        public bool? r745sds { get { return r745scs == null ? (bool?)null : ConvertFlag(data, (long)r745scs, R745SDS); } }
        /// <summary>
        /// Each flag property returns null when the status byte read by its parent property is
        /// null. Otherwise it passes that byte's value and its mask constant to ConvertFlag. The
        /// same pattern holds for the r745svss, r745sds1, r745sds2 and r745sg2 flags.
        /// </summary>
        public bool? r745sim { get { return r745scs == null ? (bool?)null : ConvertFlag(data, (long)r745scs, R745SIM); } }
        public bool? r745snr { get { return r745scs == null ? (bool?)null : ConvertFlag(data, (long)r745scs, R745SNR); } }
        /// <summary>
        /// Second status byte at offset 21, split into five flags with masks 0x80, 0x40, 0x20, 0x10
        /// and 0x08; its low three bits have no flag property.
        /// </summary>
        public int? r745svss
        {
            get
            {
                return ConvertUnsignedBinary1(data, 21);
            }
        }

        // r745svss flags
        public bool? r745snht { get { return r745svss == null ? (bool?)null : ConvertFlag(data, (long)r745svss, R745SNHT); } }
        public bool? r745snis { get { return r745svss == null ? (bool?)null : ConvertFlag(data, (long)r745svss, R745SNIS); } }
        public bool? r745dfwi { get { return r745svss == null ? (bool?)null : ConvertFlag(data, (long)r745svss, R745DFWI); } }
        public bool? r745snds { get { return r745svss == null ? (bool?)null : ConvertFlag(data, (long)r745svss, R745SNDS); } }
        public bool? r745snpe { get { return r745svss == null ? (bool?)null : ConvertFlag(data, (long)r745svss, R745SNPE); } }
        public int? r745scln
        {
            get
            {
                return ConvertUnsignedBinary2(data, 22);
            }
        }
        public int? r745scsf
        {
            get
            {
                return ConvertUnsignedBinary2(data, 24);
            }
        }
        /// <summary>
        /// The four-byte values at 26, 30, 34 and 38 use uint? rather than int?, so a value such as
        /// 0xFFFFFFFF (4294967295) still fits.
        /// </summary>
        public uint? r745scnf
        {
            get
            {
                return ConvertUnsignedBinary4(data, 26);
            }
        }
        public uint? r745savl
        {
            get
            {
                return ConvertUnsignedBinary4(data, 30);
            }
        }
        public uint? r745spin
        {
            get
            {
                return ConvertUnsignedBinary4(data, 34);
            }
        }
        public uint? r745soff
        {
            get
            {
                return ConvertUnsignedBinary4(data, 38);
            }
        }
        /// <summary>
        /// Byte at offset 42, from which R745SPDP and R745SSDP pick out single bits 0x08 and 0x04.
        /// </summary>
        public int? r745sds1
        {
            get
            {
                return ConvertUnsignedBinary1(data, 42);
            }
        }

        // r745sds1 flags
        public bool? r745spdp { get { return r745sds1 == null ? (bool?)null : ConvertFlag(data, (long)r745sds1, R745SPDP); } }
        public bool? r745ssdp { get { return r745sds1 == null ? (bool?)null : ConvertFlag(data, (long)r745sds1, R745SSDP); } }
        public int? r745sds2
        {
            get
            {
                return ConvertUnsignedBinary1(data, 43);
            }
        }
        // r745sds2 flags
        public bool? r745sfdp { get { return r745sds2 == null ? (bool?)null : ConvertFlag(data, (long)r745sds2, R745SFDP); } }
        public bool? r745sdpn { get { return r745sds2 == null ? (bool?)null : ConvertFlag(data, (long)r745sds2, R745SDPN); } }
        public uint? r745scnv
        {
            get
            {
                return ConvertUnsignedBinary4(data, 44);
            }
        }
        public uint? r745spnd
        {
            get
            {
                return ConvertUnsignedBinary4(data, 48);
            }
        }
        /// <summary>
        /// Byte at offset 52, tested with R745SFVS (0x20) and R745SDBP (0x10).
        /// </summary>
        public int? r745sg2
        {
            get
            {
                return ConvertUnsignedBinary1(data, 52);
            }
        }
        // r745sg2 flags
        public bool? r745sfvs { get { return r745sg2 == null ? (bool?)null : ConvertFlag(data, (long)r745sg2, R745SFVS); } }
        public bool? r745sdbp { get { return r745sg2 == null ? (bool?)null : ConvertFlag(data, (long)r745sg2, R745SDBP); } }
        public int? r745sgl
        {
            get
            {
                return ConvertUnsignedBinary1(data, 53);
            }
        }
        /// <summary>
        /// Two-byte value at offset 54; the four bytes after it, 56 through 59, are each read
        /// singly.
        /// </summary>
        public int? r745ssid
        {
            get
            {
                return ConvertUnsignedBinary2(data, 54);
            }
        }
        public int? r745ss0
        {
            get
            {
                return ConvertUnsignedBinary1(data, 56);
            }
        }
        public int? r745ss1
        {
            get
            {
                return ConvertUnsignedBinary1(data, 57);
            }
        }
        public int? r745sns0
        {
            get
            {
                return ConvertUnsignedBinary1(data, 58);
            }
        }
        public int? r745sns1
        {
            get
            {
                return ConvertUnsignedBinary1(data, 59);
            }
        }
        #endregion

        /// <summary>
        /// Offset and length pairs that mirror the getters above; for example, r745sunt is (8, 3),
        /// just as its getter reads three bytes from 8. A change to a getter's offset or width
        /// needs the matching entry changed here too, because nothing in the code ties them
        /// together. The last entry ends at byte 59, so the section needs at least 60 bytes for
        /// every field to be read.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo r745svol = new FieldInfo( 0, 6) ;
            public static FieldInfo r745sunt = new FieldInfo( 8, 3) ;
            public static FieldInfo r745sdev = new FieldInfo(12, 2) ;
            public static FieldInfo r745sln = new FieldInfo(14, 2) ;
            /// <summary>
            /// The length here is the whole byte at 16, even though its getter passes 0x0F.
            /// </summary>
            public static FieldInfo r745sft = new FieldInfo(16, 1) ;
            public static FieldInfo r745sdid = new FieldInfo(17, 1) ;
            public static FieldInfo r745snad = new FieldInfo(18, 1) ;
            public static FieldInfo r745snss = new FieldInfo(19, 1) ;
            public static FieldInfo r745scs = new FieldInfo(20, 1) ;
            public static FieldInfo r745svss = new FieldInfo(21, 1) ;
            public static FieldInfo r745scln = new FieldInfo(22, 2) ;
            public static FieldInfo r745scsf = new FieldInfo(24, 2) ;
            public static FieldInfo r745scnf = new FieldInfo(26, 4) ;
            public static FieldInfo r745savl = new FieldInfo(30, 4) ;
            public static FieldInfo r745spin = new FieldInfo(34, 4) ;
            public static FieldInfo r745soff = new FieldInfo(38, 4) ;
            public static FieldInfo r745sds1 = new FieldInfo(42, 1) ;
            public static FieldInfo r745sds2 = new FieldInfo(43, 1) ;
            public static FieldInfo r745scnv = new FieldInfo(44, 4) ;
            public static FieldInfo r745spnd = new FieldInfo(48, 4) ;
            public static FieldInfo r745sg2 = new FieldInfo(52, 1) ;
            public static FieldInfo r745sgl = new FieldInfo(53, 1) ;
            public static FieldInfo r745ssid = new FieldInfo(54, 2) ;
            public static FieldInfo r745ss0 = new FieldInfo(56, 1) ;
            public static FieldInfo r745ss1 = new FieldInfo(57, 1) ;
            public static FieldInfo r745sns0 = new FieldInfo(58, 1) ;
            public static FieldInfo r745sns1 = new FieldInfo(59, 1) ;
        }
    }
}
