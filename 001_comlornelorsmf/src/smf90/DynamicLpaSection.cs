/*
 * Reads a section whose first byte selects ADD or DELETE through DynamicLpaActions. It is followed
 * by module counts and an offset, a 16-byte EBCDIC requestor, a STCK timestamp, a console id, an
 * 80-byte token and a console name. Each property decodes its bytes from the base data buffer on
 * every read, at the offset hard-coded in its getter. The Field table repeats those offsets but no
 * getter reads it.
 */
using com.lornelor.common;
using NodaTime;
using System;

namespace com.lornelor.smf.smf90
{
    public class DynamicLpaSection : SmfData
    {
        /// <summary>
        /// Bytes 1-3 between addOrDelete and numMods belong to no field, and consName ends at 120 +
        /// 8 = 128.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf90t31addOrDelete =      new FieldInfo(0, 1);
            public static FieldInfo smf90t31numMods =          new FieldInfo(4, 2);
            public static FieldInfo smf90t31modOffset =        new FieldInfo(6, 2);
            public static FieldInfo smf90t31numModsRemaining = new FieldInfo(8, 4);
            public static FieldInfo smf90t31requestor =        new FieldInfo(12, 16);
            public static FieldInfo smf90t31timestamp =        new FieldInfo(28, 8);
            public static FieldInfo smf90t31consid =           new FieldInfo(36, 4);
            public static FieldInfo smf90t31utoken =           new FieldInfo(40, 80);
            /// <summary>
            /// Inside utoken (40 to 119). Since 104 - 40 = 64, these are token bytes 64 to 71, read
            /// again as EBCDIC.
            /// </summary>
            public static FieldInfo smf90t31utokenUserid =     new FieldInfo(104, 8);
            public static FieldInfo smf90t31consName =         new FieldInfo(120, 8);
        }

        /// <summary>
        /// Private; use create.
        /// </summary>
        DynamicLpaSection(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        /// <summary>
        /// 0 maps to ADD and 255 to DELETE, and any other byte gives NOT_DEFINED. The result is
        /// null only when ConvertUnsignedBinary1 returns null.
        /// </summary>
        public DynamicLpaAction? smf90t31addOrDelete
        {
            get
            {
                int? value = MfData.ConvertUnsignedBinary1(data, 0);
                return DynamicLpaActions.value(value);
            }
        }

        public int? smf90t31addOrDeleteRawValue
        {
            get { return MfData.ConvertUnsignedBinary1(data, 0); }
        }

        /// <summary>
        /// A two-byte unsigned count, while smf90t31numModsRemaining is four bytes. This class only
        /// returns the counts and smf90t31modOffset; it does not use them to locate anything.
        /// </summary>
        public int? smf90t31numMods
        {
            get { return MfData.ConvertUnsignedBinary2(data, 4); }
        }

        public int? smf90t31modOffset
        {
            get { return MfData.ConvertUnsignedBinary2(data, 6); }
        }

        public UInt32? smf90t31numModsRemaining
        {
            get { return MfData.ConvertUnsignedBinary4(data, 8); }
        }

        public string smf90t31requestor
        {
            get { return MfData.ConvertEbcdic(data, 12, 16); }
        }

        public ZonedDateTime? smf90t31timestamp
        {
            get { return MfData.Binary8xStckTime(data, 28); }
        }

        public ulong? smf90t31timestampRawValue
        {
            get { return MfData.ConvertUnsignedBinary8(data, 28); }
        }

        public UInt32? smf90t31consid
        {
            get { return MfData.ConvertUnsignedBinary4(data, 36); }
        }

        public byte[] smf90t31utoken
        {
            get { return MfData.ConvertData(data, 40, 80); }
        }

        public string smf90t31utokenUserid
        {
            get { return MfData.ConvertEbcdic(data, 104, 8); }
        }

        public string smf90t31consName
        {
            get { return MfData.ConvertEbcdic(data, 120, 8); }
        }

        public static DynamicLpaSection create(byte[] Data, int offset, int length)
        {
            return new DynamicLpaSection(Data, offset, length);
        }
    }
}
