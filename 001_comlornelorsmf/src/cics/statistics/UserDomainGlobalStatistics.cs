/*
 * Reads a fixed binary record of user domain global statistics: each property decodes its bytes
 * from data on every call through the SmfData helpers, at a fixed offset. After the two-byte
 * length and ID and the one-byte release, every field is an unsigned 4-byte integer from offset 8
 * to 59. Objects are built only through create, and the nested Field class repeats each offset and
 * width.
 */
using System;
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.cics.statistics
{
    public class UserDomainGlobalStatistics : SmfData
    {
        // <summary>
        // 61
        // </summary>
        public const UInt32 USGIDE = 61;
        // <summary>
        // 1
        // </summary>
        public const UInt32 USGVERS = 1;

        private UserDomainGlobalStatistics(Byte[] Data, Int32 offset, Int32 length)
            : base(Data, offset, length)
        { }

        // <summary>
        // Length
        // </summary>
        public Int32? usglen { get { return ConvertUnsignedBinary2(data, 0); } }

        // <summary>
        // ID
        // </summary>
        public Int32? usgid { get { return ConvertUnsignedBinary2(data, 2); } }

        // <summary>
        // Release
        // </summary>
        public Int32? usgdvers { get { return ConvertUnsignedBinary1(data, 4); } }

        /// <summary>
        /// Reading this property always throws, so the 4-byte value at offset 8 is reachable only
        /// through usgtomrtRawValue.
        /// </summary>
        public Duration? usgtomrt { get { throw new Exception("Units for this field are undefined - please contact Contoso Mainframe Tools"); } }

        /// <summary>
        /// Reads usgtomrt first, so it throws too and never reaches the conversion.
        /// </summary>
        public Double? usgtomrtSeconds { get { return usgtomrt.ToSeconds(); } }

        // Unmapped value
        public UInt32? usgtomrtRawValue { get { return ConvertUnsignedBinary4(data, 8); } }

        /// <summary>
        /// Fields from here on sit 4 bytes apart, at offsets 12 through 56. The last one ends at
        /// 60, and bytes 5 to 7 are never read.
        /// </summary>
        public UInt32? usgtorc { get { return ConvertUnsignedBinary4(data, 12); } }

        public UInt32? usgtoec { get { return ConvertUnsignedBinary4(data, 16); } }

        public UInt32? usgdrrc { get { return ConvertUnsignedBinary4(data, 20); } }

        public UInt32? usgdrnfc { get { return ConvertUnsignedBinary4(data, 24); } }

        public UInt32? usgdesof { get { return ConvertUnsignedBinary4(data, 28); } }

        public UInt32? usgdeenf { get { return ConvertUnsignedBinary4(data, 32); } }

        public UInt32? usgdrcur { get { return ConvertUnsignedBinary4(data, 36); } }

        public UInt32? usgdrpk { get { return ConvertUnsignedBinary4(data, 40); } }

        public UInt32? usgtocur { get { return ConvertUnsignedBinary4(data, 44); } }

        public UInt32? usgtopk { get { return ConvertUnsignedBinary4(data, 48); } }

        public UInt32? usgenfk { get { return ConvertUnsignedBinary4(data, 52); } }

        public UInt32? usgenfun { get { return ConvertUnsignedBinary4(data, 56); } }

        /// <summary>
        /// Forwards its arguments unchanged to the private constructor, with no check of length or
        /// ID.
        /// </summary>
        public static UserDomainGlobalStatistics create(Byte[] Data, Int32 offset, Int32 length)
        {
            return new UserDomainGlobalStatistics(Data, offset, length);
        }

        /// <summary>
        /// Lists each field's offset and width. usgtomrt is listed at 8 and 4, like the raw reader,
        /// so a change to an offset belongs in both places.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo usglen = new FieldInfo(0, 2);
            public static FieldInfo usgid = new FieldInfo(2, 2);
            public static FieldInfo usgdvers = new FieldInfo(4, 1);
            public static FieldInfo usgtomrt = new FieldInfo(8, 4);
            public static FieldInfo usgtorc = new FieldInfo(12, 4);
            public static FieldInfo usgtoec = new FieldInfo(16, 4);
            public static FieldInfo usgdrrc = new FieldInfo(20, 4);
            public static FieldInfo usgdrnfc = new FieldInfo(24, 4);
            public static FieldInfo usgdesof = new FieldInfo(28, 4);
            public static FieldInfo usgdeenf = new FieldInfo(32, 4);
            public static FieldInfo usgdrcur = new FieldInfo(36, 4);
            public static FieldInfo usgdrpk = new FieldInfo(40, 4);
            public static FieldInfo usgtocur = new FieldInfo(44, 4);
            public static FieldInfo usgtopk = new FieldInfo(48, 4);
            public static FieldInfo usgenfk = new FieldInfo(52, 4);
            public static FieldInfo usgenfun = new FieldInfo(56, 4);
        }
    }
}
