/*
 * Decodes a 150-byte section with the same byte layout as the alter variant, except that offset 17
 * is kept as a reserved byte. Each property converts its slice of the inherited data buffer every
 * time it is read. The constructor only forwards the buffer, offset and extended flag to
 * RelocateSection. The Field table holds the offset and width pairs that the properties hard-code.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf80.cmddata
{
    public class Rdefine : RelocateSection
    {
        /// <summary>
        /// Only forwards Data, offset and extended to the base; this class holds no state of its
        /// own.
        /// </summary>
        public Rdefine(byte[] Data, int offset, bool extended, Event evt)
            : base(Data, offset, extended)
        {

        }

        /// <summary>
        /// The fields cover bytes 0 to 149 with no gaps. For example, fromResource occupies 30 to
        /// 73 and fromVolume starts at 74. The property literals must be kept in step with these
        /// entries.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo keywordsSpecifiedFlags = new FieldInfo(0, 2);
            public static FieldInfo keywordsFailedFlags = new FieldInfo(2, 2);
            public static FieldInfo classNameFlags = new FieldInfo(4, 2);
            public static FieldInfo owner = new FieldInfo(6, 8);
            public static FieldInfo uaccFlags = new FieldInfo(14, 1);
            public static FieldInfo level = new FieldInfo(15, 1);
            public static FieldInfo auditFlags = new FieldInfo(16, 1);
            /// <summary>
            /// This single byte at 17 is still exposed, as an int, by the reserved property.
            /// </summary>
            public static FieldInfo reserved = new FieldInfo(17, 1);
            public static FieldInfo keywordsSpecifiedFlags2 = new FieldInfo(18, 2);
            public static FieldInfo keywordsFailedFlags2 = new FieldInfo(20, 2);
            public static FieldInfo notifyUser = new FieldInfo(22, 8);
            public static FieldInfo fromResource = new FieldInfo(30, 44);
            public static FieldInfo fromVolume = new FieldInfo(74, 6);
            public static FieldInfo fromClass = new FieldInfo(80, 8);
            public static FieldInfo logonDay = new FieldInfo(88, 1);
            public static FieldInfo logonTime = new FieldInfo(89, 3);
            public static FieldInfo logoffTime = new FieldInfo(92, 3);
            public static FieldInfo timezone = new FieldInfo(95, 3);
            public static FieldInfo secLevelName = new FieldInfo(98, 44);
            public static FieldInfo secLabelName = new FieldInfo(142, 8);
        }

        /// <summary>
        /// The mask is 0x80, the high bit of a byte, and it is applied to classNameFlags by
        /// genericResource.
        /// </summary>
        public const uint GENERICRESOURCE = 0x80;
        public int? keywordsSpecifiedFlags { get { return MfData.ConvertUnsignedBinary2(data, 0); } }
        public int? keywordsFailedFlags { get { return MfData.ConvertUnsignedBinary2(data, 2); } }
        public int? classNameFlags { get { return MfData.ConvertUnsignedBinary2(data, 4); } }
        /// <summary>
        /// Returns null if classNameFlags cannot be produced; otherwise ConvertFlag receives the
        /// flags value together with the 0x80 mask.
        /// </summary>
        public bool? genericResource { get { return classNameFlags == null ? (bool?)null : MfData.ConvertFlag(data, classNameFlags.Value, GENERICRESOURCE); } }
        public string owner { get { return MfData.ConvertEbcdic(data, 6, 8); } }
        public int? uaccFlags { get { return MfData.ConvertUnsignedBinary1(data, 14); } }
        public int? level { get { return MfData.ConvertUnsignedBinary1(data, 15); } }
        public int? auditFlags { get { return MfData.ConvertUnsignedBinary1(data, 16); } }
        public int? reserved { get { return MfData.ConvertUnsignedBinary1(data, 17); } }
        public int? keywordsSpecifiedFlags2 { get { return MfData.ConvertUnsignedBinary2(data, 18); } }
        public int? keywordsFailedFlags2 { get { return MfData.ConvertUnsignedBinary2(data, 20); } }
        public string notifyUser { get { return MfData.ConvertEbcdic(data, 22, 8); } }
        /// <summary>
        /// The 44-byte fromResource is the widest text field, matching secLevelName at 98.
        /// </summary>
        public string fromResource { get { return MfData.ConvertEbcdic(data, 30, 44); } }
        public string fromVolume { get { return MfData.ConvertEbcdic(data, 74, 6); } }
        public string fromClass { get { return MfData.ConvertEbcdic(data, 80, 8); } }
        public int? logonDay { get { return MfData.ConvertUnsignedBinary1(data, 88); } }
        /// <summary>
        /// Packed 3-byte conversions are used for logonTime, logoffTime and timezone, at 89, 92 and
        /// 95.
        /// </summary>
        public int? logonTime { get { return MfData.ConvertPacked3(data, 89); } }
        public int? logoffTime { get { return MfData.ConvertPacked3(data, 92); } }
        public int? timezone { get { return MfData.ConvertPacked3(data, 95); } }
        public string secLevelName { get { return MfData.ConvertEbcdic(data, 98, 44); } }
        public string secLabelName { get { return MfData.ConvertEbcdic(data, 142, 8); } }
    }
}
