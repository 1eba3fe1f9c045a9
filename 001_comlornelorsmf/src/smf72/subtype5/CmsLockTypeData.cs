/*
 * Reads one lock-type entry from a byte section, converting each field at a fixed offset only when
 * its getter is called. The layout matches the owner and requestor entries, except that a one-byte
 * field sits at 32. The time at 56 is available as a Duration, as seconds computed from that
 * Duration, and as the raw unsigned 8 bytes. Construction goes through create, and Field lists the
 * offset and width of each getter.
 */
using System;
using System.Numerics;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf72.subtype5
{
    public class CmsLockTypeData : com.lornelor.common.SmfData
    {
        private CmsLockTypeData(byte[] Data, int offset, int length) : base(Data, offset, length)
        { }

        /// <summary>
        /// The 16-byte key covers bytes 0 to 15, the same bytes that r725cmjn, r725cmsp and
        /// r725cmas read one by one.
        /// </summary>
        public BigInteger? r725cmky
        {
            get { return MfData.ConvertUnsignedBigInteger(data, 0, 16); }
        }

        public String r725cmjn
        {
            get { return MfData.ConvertEbcdic(data, 0, 8); }
        }

        public int? r725cmsp
        {
            get { return MfData.ConvertUnsignedBinary1(data, 11); }
        }

        public int? r725cmas
        {
            get { return MfData.ConvertUnsignedBinary2(data, 12); }
        }

        public long? r725cmst
        {
            get { return MfData.ConvertSignedBinary8(data, 16); }
        }

        public String r725cmsn
        {
            get { return MfData.ConvertEbcdic(data, 24, 8); }
        }

        /// <summary>
        /// This single byte at 32 is the only field in bytes 32 to 39. Bytes 33 to 39 are read by
        /// nothing, which keeps r725cmsu at 40.
        /// </summary>
        public int? r725cmty
        {
            get { return MfData.ConvertUnsignedBinary1(data, 32); }
        }

        public ulong? r725cmsu
        {
            get { return MfData.ConvertUnsignedBinary8(data, 40); }
        }

        public ulong? r725cmal
        {
            get { return MfData.ConvertUnsignedBinary8(data, 48); }
        }

        public Duration? r725cmti
        {
            get { return MfData.Binary8MSSeconds(data, 56); }
        }
        /// <summary>
        /// Derived from r725cmti, so it shares that property's offset 56 and conversion.
        /// </summary>
        public Double? r725cmtiSeconds
        {
            get { return r725cmti.ToSeconds(); }
        }
        /// <summary>
        /// Reads the same bytes as r725cmti through the unsigned 8-byte conversion, not
        /// Binary8MSSeconds.
        /// </summary>
        public ulong? r725cmtiRawValue
        {
            get { return MfData.ConvertUnsignedBinary8(data, 56); }
        }

 

        /// <summary>
        /// The pairs here must match the getters. The section's furthest field is r725cmti, ending
        /// at byte 64.
        /// </summary>
        new internal static class Field
        {
            public static com.lornelor.common.FieldInfo r725cmky = new com.lornelor.common.FieldInfo(0, 16);
            public static com.lornelor.common.FieldInfo r725cmjn = new com.lornelor.common.FieldInfo(0, 8);
            public static com.lornelor.common.FieldInfo r725cmsp = new com.lornelor.common.FieldInfo(11, 1);
            public static com.lornelor.common.FieldInfo r725cmas = new com.lornelor.common.FieldInfo(12, 2);
            public static com.lornelor.common.FieldInfo r725cmst = new com.lornelor.common.FieldInfo(16, 8);
            public static com.lornelor.common.FieldInfo r725cmsn = new com.lornelor.common.FieldInfo(24, 8);
            public static com.lornelor.common.FieldInfo r725cmty = new com.lornelor.common.FieldInfo(32, 1);
            public static com.lornelor.common.FieldInfo r725cmsu = new com.lornelor.common.FieldInfo(40, 8);
            public static com.lornelor.common.FieldInfo r725cmal = new com.lornelor.common.FieldInfo(48, 8);
            public static com.lornelor.common.FieldInfo r725cmti = new com.lornelor.common.FieldInfo(56, 8);
        }


        public static CmsLockTypeData create(byte[] Data, int offset, int length)
        {
            return new CmsLockTypeData(Data, offset, length);
        }
    }
}
