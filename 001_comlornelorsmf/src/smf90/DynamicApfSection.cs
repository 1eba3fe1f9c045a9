/*
 * Reads a 176-byte section (SMF90T37_LEN) made of an action code, a flag byte, EBCDIC text fields,
 * a STCK timestamp, a console id and an 80-byte token. Each property decodes its field from the
 * base data buffer on every read. The action byte goes through DynamicApfActions.value to become
 * an enum, and the untranslated byte is exposed beside it.
 */
using com.lornelor.common;
using NodaTime;
using System;

namespace com.lornelor.smf.smf90
{
    public class DynamicApfSection : SmfData
    {
        /// <summary>
        /// Mask 1 is the lowest bit of the flag byte at offset 1. SMF90T37_LEN matches the end of
        /// the last field: consname starts at 168 and is 8 long, and 168 + 8 = 176. Nothing in this
        /// class compares it to the length given to create.
        /// </summary>
        public const UInt32 SMF90T37_ALREADYASNEEDED = 1;
        public const UInt32 SMF90T37_LEN = 176;

        /// <summary>
        /// Mirrors the getters' hard-coded offsets, so editing this table alone changes no getter.
        /// Bytes 54-55 after volume and 84-87 after consid belong to no field.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf90t37function =            new FieldInfo(0, 1);
            public static FieldInfo smf90t37flags =               new FieldInfo(1, 1);
            public static FieldInfo smf90t37parmMemSuffix =       new FieldInfo(2, 2);
            public static FieldInfo smf90t37dsname =              new FieldInfo(4, 44);
            public static FieldInfo smf90t37volume =              new FieldInfo(48, 6);
            public static FieldInfo smf90t37timestamp =           new FieldInfo(56, 8);
            public static FieldInfo smf90t37jobname =             new FieldInfo(64, 8);
            public static FieldInfo smf90t37chkey =               new FieldInfo(72, 8);
            public static FieldInfo smf90t37consid =              new FieldInfo(80, 4);
            public static FieldInfo smf90t37utoken =              new FieldInfo(88, 80);
            /// <summary>
            /// Lies inside utoken (88 to 167). Since 152 - 88 = 64, these are the token's bytes 64
            /// to 71, read a second time as text.
            /// </summary>
            public static FieldInfo smf90t37utokenUserid =        new FieldInfo(152, 8);
            public static FieldInfo smf90t37consname =            new FieldInfo(168, 8);
        }

        DynamicApfSection(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        /// <summary>
        /// Byte 0 translated: a 0 not in the map gives null, and an unknown nonzero code gives
        /// NOT_DEFINED. Use the RawValue property to see the actual byte.
        /// </summary>
        public DynamicApfAction? smf90t37function
        {
            get
            {
                int? value = MfData.ConvertUnsignedBinary1(data, 0);
                return DynamicApfActions.value(value);
            }
        }

        public int? smf90t37functionRawValue
        {
            get { return MfData.ConvertUnsignedBinary1(data, 0); }
        }

        public int? smf90t37flags
        {
            get { return MfData.ConvertUnsignedBinary1(data, 1); }
        }

        /// <summary>
        /// Null when the flag byte has no value. Otherwise byte 1 and mask 1 go to ConvertFlag.
        /// </summary>
        public bool? smf90T37alreadyAsNeeded
        {
            get
            {
                if (!smf90t37flags.HasValue)
                    return null;
                else
                    return MfData.ConvertFlag(data, smf90t37flags.Value, SMF90T37_ALREADYASNEEDED);
            }
        }

        public string smf90t37parmMemSuffix
        {
            get { return MfData.ConvertEbcdic(data, 2, 2); }
        }

        public string smf90t37dsname
        {
            get { return MfData.ConvertEbcdic(data, 4, 44); }
        }

        public string smf90t37volume
        {
            get { return MfData.ConvertEbcdic(data, 48, 6); }
        }

        public ZonedDateTime? smf90t37timestamp
        {
            get { return MfData.Binary8xStckTime(data, 56); }
        }

        public ulong? smf90t37timestampRawValue
        {
            get { return MfData.ConvertUnsignedBinary8(data, 56); }
        }

        public string smf90t37jobname
        {
            get { return MfData.ConvertEbcdic(data, 64, 8); }
        }

        public string smf90t37chkey
        {
            get { return MfData.ConvertEbcdic(data, 72, 8); }
        }

        public UInt32? smf90t37consid
        {
            get { return MfData.ConvertUnsignedBinary4(data, 80); }
        }

        /// <summary>
        /// All 80 token bytes, undecoded. smf90t37utokenUserid separately decodes 8 of them as
        /// EBCDIC.
        /// </summary>
        public byte[] smf90t37utoken
        {
            get { return MfData.ConvertData(data, 88, 80); }
        }

        public string smf90t37utokenUserid
        {
            get { return MfData.ConvertEbcdic(data, 152, 8); }
        }

        public string smf90t37consname
        {
            get { return MfData.ConvertEbcdic(data, 168, 8); }
        }

        public static DynamicApfSection create(byte[] Data, int offset, int length)
        {
            return new DynamicApfSection(Data, offset, length);
        }
    }
}
