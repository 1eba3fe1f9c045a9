/*
 * Exposes a fixed 150-byte section layout as read-only properties, each decoding its bytes from
 * the inherited data buffer on every access instead of caching a value. The constructor only hands
 * the buffer, start offset and extended flag to RelocateSection, so every property read depends on
 * that base having set up data. Field lists the same offsets and widths as a table, and
 * genericResource builds on classNameFlags.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf80.cmddata
{
    public class Ralter : RelocateSection
    {
        /// <summary>
        /// Passes Data, offset and extended straight to RelocateSection; nothing else is set up
        /// here.
        /// </summary>
        public Ralter(byte[] Data, int offset, bool extended, Event evt)
            : base(Data, offset, extended)
        {

        }

        /// <summary>
        /// Offset and width pairs that run contiguously from 0 to 150 (secLabelName ends at 142 +
        /// 8). The properties below repeat these numbers as literals instead of reading them from
        /// here, so a layout change has to be made in both places.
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
            public static FieldInfo globalAuditFlags = new FieldInfo(17, 1);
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
        /// Mask for the top bit (0x80) of a byte, used against classNameFlags.
        /// </summary>
        public const uint GENERICRESOURCE = 0x80;
        /// <summary>
        /// Two-byte unsigned values fit an int without overflow, since the largest is 65535.
        /// </summary>
        public int? keywordsSpecifiedFlags { get { return MfData.ConvertUnsignedBinary2(data, 0);  } }
        public int? keywordsFailedFlags { get { return MfData.ConvertUnsignedBinary2(data, 2); } }
        public int? classNameFlags { get { return MfData.ConvertUnsignedBinary2(data, 4); } }
        /// <summary>
        /// Yields null whenever classNameFlags is null; otherwise the flags value and the 0x80 mask
        /// go to ConvertFlag, which decides the result.
        /// </summary>
        public bool? genericResource { get { return classNameFlags == null ? (bool?)null : MfData.ConvertFlag(data, classNameFlags.Value, GENERICRESOURCE); } }
        /// <summary>
        /// Text fields are read at a fixed width: owner spans bytes 6 to 13, and notifyUser,
        /// fromResource and the rest follow the same pattern.
        /// </summary>
        public string owner { get { return MfData.ConvertEbcdic(data, 6, 8); } }
        public int? uaccFlags { get { return MfData.ConvertUnsignedBinary1(data, 14); } }
        public int? level { get { return MfData.ConvertUnsignedBinary1(data, 15); } }
        public int? auditFlags { get { return MfData.ConvertUnsignedBinary1(data, 16); } }
        public int? globalAuditFlags { get { return MfData.ConvertUnsignedBinary1(data, 17); } }
        public int? keywordsSpecifiedFlags2 { get { return MfData.ConvertUnsignedBinary2(data, 18); } }
        public int? keywordsFailedFlags2 { get { return MfData.ConvertUnsignedBinary2(data, 20); } }
        public string notifyUser { get { return MfData.ConvertEbcdic(data, 22, 8); } }
        public string fromResource { get { return MfData.ConvertEbcdic(data, 30, 44); } }
        public string fromVolume { get { return MfData.ConvertEbcdic(data, 74, 6); } }
        public string fromClass { get { return MfData.ConvertEbcdic(data, 80, 8); } }
        public int? logonDay { get { return MfData.ConvertUnsignedBinary1(data, 88); } }
        /// <summary>
        /// The three time-related fields are 3-byte packed values placed back to back at 89, 92 and
        /// 95.
        /// </summary>
        public int? logonTime { get { return MfData.ConvertPacked3(data, 89); } }
        public int? logoffTime { get { return MfData.ConvertPacked3(data, 92); } }
        public int? timezone { get { return MfData.ConvertPacked3(data, 95); } }
        public string secLevelName { get { return MfData.ConvertEbcdic(data, 98, 44); } }
        public string secLabelName { get { return MfData.ConvertEbcdic(data, 142, 8); } }
    }
}
