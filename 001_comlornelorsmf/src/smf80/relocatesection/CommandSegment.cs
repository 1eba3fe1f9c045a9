/*
 * Decodes a command-segment section made of a flags byte at offset 0, an eight-byte EBCDIC segment
 * name at offsets 2 to 9, and values starting at offset 10 that are read as a one-byte length, a
 * two-byte length, and short EBCDIC strings. Byte 1 is not read by any property. Each getter
 * converts directly from the inherited data buffer when called.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
    using com.lornelor.common;
    public class CommandSegment : RelocateSection
    {
        internal static class Field
        {
            /// <summary>
            /// Offset and length pairs matching the getters below.
            /// </summary>
            public static FieldInfo flags = new FieldInfo(0, 1);
            public static FieldInfo segmentName = new FieldInfo(2, 8);
            public static FieldInfo subkeywordLen = new FieldInfo(10, 1);
            public static FieldInfo dataLen = new FieldInfo(10, 2);
            public static FieldInfo subKeyword = new FieldInfo(10, 3);
            public static FieldInfo commandData = new FieldInfo(10, 1);
        }

        public CommandSegment(byte[] Data, int offset, bool extended) : base(Data, offset, extended) { }

        public int? flags
        {
            get { return MfData.ConvertUnsignedBinary1(data, 0); }
        }
        /// <summary>
        /// Bits 128, 64 and 8 of the flags byte each get a property; the other bits are not decoded
        /// here. A null byte value makes each flag property null.
        /// </summary>
        public const uint INSUFFICIENTAUTHORITY = 128;
        public bool? insufficientAuthority
        {
            get { return flags is null ? (bool?)null : MfData.ConvertFlag(data, flags.Value, INSUFFICIENTAUTHORITY); }
        }
        public const uint DELETESEGMENT = 64;
        public bool? deleteSegment
        {
            get { return flags is null ? (bool?)null : MfData.ConvertFlag(data, flags.Value, DELETESEGMENT); }
        }
        public const uint NOSUBFIELD = 8;
        public bool? noSubfield
        {
            get { return flags is null ? (bool?)null : MfData.ConvertFlag(data, flags.Value, NOSUBFIELD); }
        }
        /// <summary>
        /// Starts at offset 2, so byte 1 lies between the flags byte and the name.
        /// </summary>
        public string segmentName
        {
            get { return MfData.ConvertEbcdic(data, 2, 8); }
        }
        public int? subkeywordLen
        {
            get { return MfData.ConvertUnsignedBinary1(data, 10); }
        }
        public int? dataLen
        {
            get { return MfData.ConvertUnsignedBinary2(data, 10); }
        }
        public string subKeyword
        {
            get { return MfData.ConvertEbcdic(data, 10, 3); }
        }
        public string commandData
        {
            get { return MfData.ConvertEbcdic(data, 10, 1); }
        }
    }
}
