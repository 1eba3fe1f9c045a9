using System;

namespace com.lornelor.smf.smf90
{
    /// <summary>
    /// Validated boot header (SMF 90 subtype 42)
    /// </summary>
    public class ValidatedBootHeader : com.lornelor.common.SmfData
    {
        // constants

        /// <summary>
        /// 80 Part of parallel AUDIT data
        /// </summary>
        public const uint SMF90T42_NotFirst = 0x80;

        /// <summary>
        /// 40 Part of parallel AUDIT data
        /// </summary>
        public const uint SMF90T42_NotLast = 0x40;

        /// <summary>
        /// C0 Flags for AUDIT method
        /// </summary>
        public const uint SMF90T42_F_VBMODE = 0xC0;

        /// <summary>
        /// Only create builds instances. The section starts at offset within Data and spans length
        /// bytes, and every field offset below is relative to that start.
        /// </summary>
        private ValidatedBootHeader(byte[] Data, int offset, int length) :
            base(Data, offset, length)
        {
        }

        /// <summary>
        /// [0] Continuation flags
        /// </summary>
        public int? smf90t42Cont
        {
            get
            {
                return ConvertUnsignedBinary1(data, 0);
            }
        }

        /// <summary>
        /// [0] Part of parallel AUDIT data
        /// </summary>
        public bool? smf90t42NotFirst
        {
            get
            {
                // Byte 0 is read first so that a missing continuation byte yields null rather than
                // a flag value.
                int? flags = smf90t42Cont;
                // A null byte gives null. Otherwise the byte value is tested against the 0x80
                // mask.
                if (flags == null)
                    return null;
                else
                    return ConvertFlag(data, (long) smf90t42Cont, SMF90T42_NotFirst);
            }
        }

        /// <summary>
        /// [0] Part of parallel AUDIT data
        /// </summary>
        public bool? smf90t42NotLast
        {
            get
            {
                int? flags = smf90t42Cont;
                // A null byte gives null. Otherwise the byte value is tested against the 0x40
                // mask.
                if (flags == null)
                    return null;
                else
                    return ConvertFlag(data, (long) smf90t42Cont, SMF90T42_NotLast);
            }
        }

        /// <summary>
        /// [1] Bit 3.. 2 Flags for AUDIT method
        /// </summary>
        public int? smf90t42Flags
        {
            get
            {
                // SMF90T42_F_VBMODE (0xC0) covers the top two bits of this byte.
                return ConvertUnsignedBinary1(data, 1);
            }
        }

        /// <summary>
        /// [2] Current part of parallel AUDIT data
        /// </summary>
        public int? smf90t42Part
        {
            get
            {
                // This is a two-byte unsigned value, so it ranges from 0 to 65535 and always fits
                // in an int.
                return ConvertUnsignedBinary2(data, 2);
            }
        }

        /// <summary>
        /// [8] Number of audit failures
        /// </summary>
        public uint? smf90t42NumFailures
        {
            // Bytes 4 to 7 have no accessor, so the next field starts at offset 8.
            get
            {
                return ConvertUnsignedBinary4(data, 8);
            }
        }

        /// <summary>
        /// [12] Number of audit failures ignoring matches
        /// </summary>
        public uint? smf90t42NumFailuresNoDSNE
        {
            get
            {
                return ConvertUnsignedBinary4(data, 12);
            }
        }

        /// <summary>
        /// [16] Offset to data sets
        /// </summary>
        public int? smf90t42AuditOff
        {
            get
            {
                // These are the same four bytes that open the triplet below, read here as a signed
                // value.
                return ConvertSignedBinary4(data, 16);
            }
        }

        /// <summary>
        /// [16] Offset/Length/Number data sets
        /// </summary>
        public Triplet smf90t42AuditOffTriplet
        {
            get
            {
                // Reads bytes 16 to 23 as one 4-byte, 2-byte, 2-byte group, the same bytes as
                // AuditOff, AuditLen and AuditNum.
                return Triplet.get422Triplet(data, 16);
            }
        }

        /// <summary>
        /// [20] length of an entry
        /// </summary>
        public int? smf90t42AuditLen
        {
            get
            {
                return ConvertUnsignedBinary2(data, 20);
            }
        }

        /// <summary>
        /// [22] Number of data sets
        /// </summary>
        public int? smf90t42AuditNum
        {
            get
            {
                return ConvertUnsignedBinary2(data, 22);
            }
        }

        /// <summary>
        /// [24] Offset to catalog list
        /// </summary>
        public int? smf90t42CxOff
        {
            get
            {
                return ConvertSignedBinary4(data, 24);
            }
        }

        /// <summary>
        /// [24] Offset/Length/Number catalog entries
        /// </summary>
        public Triplet smf90t42CxOffTriplet
        {
            get
            {
                // Reads bytes 24 to 31 as one 4-2-2 group, the same bytes as CxOff, CxLen and
                // CxNum.
                return Triplet.get422Triplet(data, 24);
            }
        }

        /// <summary>
        /// [28] Length of a single catalog entry
        /// </summary>
        public int? smf90t42CxLen
        {
            get
            {
                return ConvertUnsignedBinary2(data, 28);
            }
        }

        /// <summary>
        /// [30] Number of catalogs entries
        /// </summary>
        public int? smf90t42CxNum
        {
            get
            {
                return ConvertUnsignedBinary2(data, 30);
            }
        }

        /// <summary>
        /// [32] Offset to bad data
        /// </summary>
        public int? smf90t42BadCxOff
        {
            get
            {
                return ConvertSignedBinary4(data, 32);
            }
        }

        /// <summary>
        /// [32] Offset/Length/Number bad catalogs
        /// </summary>
        public Triplet smf90t42BadCxOffTriplet
        {
            get
            {
                // Reads bytes 32 to 39 as one 4-2-2 group, the same bytes as BadCxOff, BadCxLen
                // and BadCxNum.
                return Triplet.get422Triplet(data, 32);
            }
        }

        /// <summary>
        /// [36] Length of a bad catalog
        /// </summary>
        public int? smf90t42BadCxLen
        {
            get
            {
                return ConvertUnsignedBinary2(data, 36);
            }
        }

        /// <summary>
        /// [38] Number of bad catalog entries
        /// </summary>
        public int? smf90t42BadCxNum
        {
            get
            {
                return ConvertUnsignedBinary2(data, 38);
            }
        }

        /// <summary>
        /// [40] Signed TOD clock to GMT offset
        /// </summary>
        public NodaTime.Offset? smf90t42Tzo
        {
            get
            {
                // The eight-byte signed TOD value is converted to a NodaTime offset. The raw
                // accessor below reads the same bytes.
                return Binary8_STCK_GMT_Offset(data, 40);
            }
        }

        /// <summary>
        /// [40] Signed TOD clock to GMT offset
        /// </summary>
        public long? smf90t42TzoRawValue
        {
            get
            {
                return ConvertSignedBinary8(data, 40);
            }
        }

        /// <summary>
        /// [48] Sum of all previous leap seconds
        /// </summary>
        public NodaTime.Duration? smf90t42LeapSeconds
        {
            get
            {
                // The eight bytes are read as a TOD-clock interval and converted to a Duration.
                return Binary8StckInterval(data, 48);
            }
        }

        /// <summary>
        /// [48] Sum of all previous leap seconds
        /// </summary>
        public double? smf90t42LeapSecondsSeconds
        {
            get
            {
                // This is derived from the Duration above, so it depends on the same bytes.
                return ToSeconds(smf90t42LeapSeconds);
            }
        }

        /// <summary>
        /// [48] Sum of all previous leap seconds
        /// </summary>
        public long? smf90t42LeapSecondsRawValue
        {
            get
            {
                return ConvertSignedBinary8(data, 48);
            }
        }

        /// <summary>
        /// These offset and length pairs mirror the accessors above. Change both together when a
        /// field moves.
        /// </summary>
        internal static class Field
        {
            public static com.lornelor.common.FieldInfo smf90t42Cont = new common.FieldInfo(0, 1);
            public static com.lornelor.common.FieldInfo smf90t42Flags = new common.FieldInfo(1, 1);
            public static com.lornelor.common.FieldInfo smf90t42Part = new common.FieldInfo(2, 2);
            public static com.lornelor.common.FieldInfo smf90t42NumFailures = new common.FieldInfo(8, 4);
            public static com.lornelor.common.FieldInfo smf90t42NumFailuresNoDSNE = new common.FieldInfo(12, 4);
            public static com.lornelor.common.FieldInfo smf90t42AuditOff = new common.FieldInfo(16, 4);
            public static com.lornelor.common.FieldInfo smf90t42AuditLen = new common.FieldInfo(20, 2);
            public static com.lornelor.common.FieldInfo smf90t42AuditNum = new common.FieldInfo(22, 2);
            public static com.lornelor.common.FieldInfo smf90t42CxOff = new common.FieldInfo(24, 4);
            public static com.lornelor.common.FieldInfo smf90t42CxLen = new common.FieldInfo(28, 2);
            public static com.lornelor.common.FieldInfo smf90t42CxNum = new common.FieldInfo(30, 2);
            public static com.lornelor.common.FieldInfo smf90t42BadCxOff = new common.FieldInfo(32, 4);
            public static com.lornelor.common.FieldInfo smf90t42BadCxLen = new common.FieldInfo(36, 2);
            public static com.lornelor.common.FieldInfo smf90t42BadCxNum = new common.FieldInfo(38, 2);
            public static com.lornelor.common.FieldInfo smf90t42Tzo = new common.FieldInfo(40, 8);
            public static com.lornelor.common.FieldInfo smf90t42LeapSeconds = new common.FieldInfo(48, 8);
        }

        /// <summary>
        /// Create a ValidatedBootHeader object
        /// </summary>
        /// <param name="Data"></param>
        /// <param name="offset"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static ValidatedBootHeader create(byte[] Data, int offset, int length)
        {
            return new ValidatedBootHeader(Data, offset, length);
        }
    }
}
