/*
 * Reads one owner entry as typed properties over a byte section, each getter converting its own
 * offset on demand. The types are EBCDIC text, 1-, 2- and 8-byte binaries, a 16-byte BigInteger
 * and two 8-byte times. The times at 56 and 80 are each offered three ways: a Duration, a Double
 * derived from that Duration, and the unconverted ulong from the same bytes. Construction goes
 * through create, and the nested Field table lists the offset and width each getter uses.
 */
using System;
using System.Numerics;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf72.subtype5
{
    public class CmlLockOwnerDataSection : com.lornelor.common.SmfData
    {
        private CmlLockOwnerDataSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        { }

        /// <summary>
        /// The 16-byte key at 0 spans bytes 0 to 15, which also hold r725cojn (0 to 7), r725cosp
        /// (11) and r725coas (12 to 13). The key therefore reads those same bytes together as one
        /// unsigned number.
        /// </summary>
        public BigInteger? r725coky
        {
            get { return MfData.ConvertUnsignedBigInteger(data, 0, 16); }
        }

        public String r725cojn
        {
            get { return MfData.ConvertEbcdic(data, 0, 8); }
        }

        public int? r725cosp
        {
            get { return MfData.ConvertUnsignedBinary1(data, 11); }
        }

        public int? r725coas
        {
            get { return MfData.ConvertUnsignedBinary2(data, 12); }
        }

        /// <summary>
        /// This value is read as a signed 8-byte value, unlike the unsigned 8-byte counters at 40
        /// and 48. No property reads bytes 32 to 39.
        /// </summary>
        public long? r725cost
        {
            get { return MfData.ConvertSignedBinary8(data, 16); }
        }

        public String r725cosn
        {
            get { return MfData.ConvertEbcdic(data, 24, 8); }
        }

        public ulong? r725cosu
        {
            get { return MfData.ConvertUnsignedBinary8(data, 40); }
        }

        public ulong? r725coal
        {
            get { return MfData.ConvertUnsignedBinary8(data, 48); }
        }

        public Duration? r725coti
        {
            get { return MfData.Binary8MSSeconds(data, 56); }
        }
        /// <summary>
        /// Derived from r725coti rather than from the bytes, so it follows any change to that
        /// property's offset or conversion.
        /// </summary>
        public Double? r725cotiSeconds
        {
            get { return r725coti.ToSeconds(); }
        }
        /// <summary>
        /// Uses the same offset 56 as r725coti but goes through the plain unsigned conversion
        /// instead of Binary8MSSeconds.
        /// </summary>
        public ulong? r725cotiRawValue
        {
            get { return MfData.ConvertUnsignedBinary8(data, 56); }
        }

        /// <summary>
        /// The cl group at 64, 72 and 80 repeats the co group's layout at 40, 48 and 56, shifted by
        /// 24 bytes. It ends the section at byte 88.
        /// </summary>
        public ulong? r725clsu
        {
            get { return MfData.ConvertUnsignedBinary8(data, 64); }
        }

        public ulong? r725clal
        {
            get { return MfData.ConvertUnsignedBinary8(data, 72); }
        }

        public Duration? r725clti
        {
            get { return MfData.Binary8MSSeconds(data, 80); }
        }
        public Double? r725cltiSeconds
        {
            get { return r725clti.ToSeconds(); }
        }
        public ulong? r725cltiRawValue
        {
            get { return MfData.ConvertUnsignedBinary8(data, 80); }
        }




        /// <summary>
        /// Entries mirror the getters' (offset, width) pairs; the derived Seconds and RawValue
        /// properties have no entries. r725coky's (0, 16) overlaps r725cojn's (0, 8).
        /// </summary>
        new internal static class Field
        {
            public static com.lornelor.common.FieldInfo r725coky = new com.lornelor.common.FieldInfo(0, 16);
            public static com.lornelor.common.FieldInfo r725cojn = new com.lornelor.common.FieldInfo(0, 8);
            public static com.lornelor.common.FieldInfo r725cosp = new com.lornelor.common.FieldInfo(11, 1);
            public static com.lornelor.common.FieldInfo r725coas = new com.lornelor.common.FieldInfo(12, 2);
            public static com.lornelor.common.FieldInfo r725cost = new com.lornelor.common.FieldInfo(16, 8);
            public static com.lornelor.common.FieldInfo r725cosn = new com.lornelor.common.FieldInfo(24, 8);
            public static com.lornelor.common.FieldInfo r725cosu = new com.lornelor.common.FieldInfo(40, 8);
            public static com.lornelor.common.FieldInfo r725coal = new com.lornelor.common.FieldInfo(48, 8);
            public static com.lornelor.common.FieldInfo r725coti = new com.lornelor.common.FieldInfo(56, 8);
            public static com.lornelor.common.FieldInfo r725clsu = new com.lornelor.common.FieldInfo(64, 8);
            public static com.lornelor.common.FieldInfo r725clal = new com.lornelor.common.FieldInfo(72, 8);
            public static com.lornelor.common.FieldInfo r725clti = new com.lornelor.common.FieldInfo(80, 8);
        }


        public static CmlLockOwnerDataSection create(byte[] Data, int offset, int length)
        {
            return new CmlLockOwnerDataSection(Data, offset, length);
        }
    }
}
