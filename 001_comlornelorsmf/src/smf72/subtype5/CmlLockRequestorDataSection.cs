/*
 * Reads one requestor entry from a byte section through getters that convert fixed offsets on
 * demand. The layout matches the owner entry up to offset 64: key, name, binary fields, two
 * unsigned counters and one time. The time at 56 is offered as a Duration, as seconds derived from
 * that Duration, and as the raw ulong of the same bytes. Instances come from create, and Field
 * records each getter's offset and width.
 */
using System;
using System.Numerics;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf72.subtype5
{
    public class CmlLockRequestorDataSection : com.lornelor.common.SmfData
    {
        private CmlLockRequestorDataSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        { }

        /// <summary>
        /// The key spans bytes 0 to 15, so it includes the bytes that r725crjn, r725crsp and
        /// r725cras read separately.
        /// </summary>
        public BigInteger? r725crky
        {
            get { return MfData.ConvertUnsignedBigInteger(data, 0, 16); }
        }

        public String r725crjn
        {
            get { return MfData.ConvertEbcdic(data, 0, 8); }
        }

        public int? r725crsp
        {
            get { return MfData.ConvertUnsignedBinary1(data, 11); }
        }

        public int? r725cras
        {
            get { return MfData.ConvertUnsignedBinary2(data, 12); }
        }

        public long? r725crst
        {
            get { return MfData.ConvertSignedBinary8(data, 16); }
        }

        public String r725crsn
        {
            get { return MfData.ConvertEbcdic(data, 24, 8); }
        }

        /// <summary>
        /// Nothing reads bytes 32 to 39. The counters start at 40, and the last field ends at byte
        /// 64.
        /// </summary>
        public ulong? r725crsu
        {
            get { return MfData.ConvertUnsignedBinary8(data, 40); }
        }

        public ulong? r725cral
        {
            get { return MfData.ConvertUnsignedBinary8(data, 48); }
        }

        public Duration? r725crti
        {
            get { return MfData.Binary8MSSeconds(data, 56); }
        }
        /// <summary>
        /// Computed from r725crti rather than from the bytes, so it follows that property's offset
        /// and conversion.
        /// </summary>
        public Double? r725crtiSeconds
        {
            get { return r725crti.ToSeconds(); }
        }
        /// <summary>
        /// Reads the same 8 bytes at 56 as r725crti, without the Binary8MSSeconds conversion.
        /// </summary>
        public ulong? r725crtiRawValue
        {
            get { return MfData.ConvertUnsignedBinary8(data, 56); }
        }


        /// <summary>
        /// Each entry repeats its getter's offset and width. The overlapping (0, 16) key and (0, 8)
        /// name are kept here as in the getters.
        /// </summary>
        new internal static class Field
        {
            public static com.lornelor.common.FieldInfo r725crky = new com.lornelor.common.FieldInfo(0, 16);
            public static com.lornelor.common.FieldInfo r725crjn = new com.lornelor.common.FieldInfo(0, 8);
            public static com.lornelor.common.FieldInfo r725crsp = new com.lornelor.common.FieldInfo(11, 1);
            public static com.lornelor.common.FieldInfo r725cras = new com.lornelor.common.FieldInfo(12, 2);
            public static com.lornelor.common.FieldInfo r725crst = new com.lornelor.common.FieldInfo(16, 8);
            public static com.lornelor.common.FieldInfo r725crsn = new com.lornelor.common.FieldInfo(24, 8);
            public static com.lornelor.common.FieldInfo r725crsu = new com.lornelor.common.FieldInfo(40, 8);
            public static com.lornelor.common.FieldInfo r725cral = new com.lornelor.common.FieldInfo(48, 8);
            public static com.lornelor.common.FieldInfo r725crti = new com.lornelor.common.FieldInfo(56, 8);
        }


        public static CmlLockRequestorDataSection create(byte[] Data, int offset, int length)
        {
            return new CmlLockRequestorDataSection(Data, offset, length);
        }
    }
}
