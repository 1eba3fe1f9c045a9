/*
 * Decodes a relocate section of four one-byte values, an 80-byte EBCDIC text, another one-byte
 * value and a flag byte. Four nullable flags are derived from that last byte.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
    using com.lornelor.common;

    public class Options : RelocateSection
    {
        /// <summary>
        /// The four masks take the top four bits of flag1, from 0x80 down to 0x10. The lower four
        /// bits have no constant here.
        /// </summary>
        public const uint MODELGDGINEFFECT = 0x80;
        public const uint MODELUSERINEFFECT = 0x40;
        public const uint MODELGROUPINEFFECT = 0x20;
        public const uint GRPLISTINEFFECT = 0x10;

        public Options(byte[] Data, int offset, bool extended) : base(Data,offset, extended) { }
        internal static class Field
        {
            public static FieldInfo passwordInterval = new FieldInfo(0,1);
            public static FieldInfo passwordHistory = new FieldInfo(1,1);
            public static FieldInfo revokeValue = new FieldInfo(2, 1);
            public static FieldInfo passwordWarning = new FieldInfo(3, 1);
            /// <summary>
            /// The 80-byte text covers offsets 4 to 83, which puts inactiveInterval at 84 and flag1
            /// at 85, for 86 bytes in all. The getters below repeat these offsets rather than
            /// reading Field.
            /// </summary>
            public static FieldInfo passwordSyntaxRules = new FieldInfo(4,80);
            public static FieldInfo inactiveInterval = new FieldInfo(84,1);
            public static FieldInfo flag1 = new FieldInfo(85,1);
        }

        public int? passwordInterval { get { return MfData.ConvertUnsignedBinary1(data,0);}}
        public int? passwordHistory { get { return MfData.ConvertUnsignedBinary1(data,1);}}
        public int? revokeValue { get { return MfData.ConvertUnsignedBinary1(data,2);}}
        public int? passwordWarning { get { return MfData.ConvertUnsignedBinary1(data,3);}}
        public string passwordSyntaxRules { get { return MfData.ConvertEbcdic(data,4,80);}}
        public int? inactiveInterval { get { return MfData.ConvertUnsignedBinary1(data,84);}}
        public int? flag1 { get { return MfData.ConvertUnsignedBinary1(data,85);}}
        /// <summary>
        /// Each flag getter reads flag1 again and yields null when that read is null.
        /// </summary>
        public bool? modelGdgInEffect { get { return flag1 == null ? (bool?)null : MfData.ConvertFlag(data, (int)flag1, MODELGDGINEFFECT);} }
        public bool? modelUserInEffect { get { return flag1 == null ? (bool?)null : MfData.ConvertFlag(data, (int)flag1, MODELUSERINEFFECT);} }
        public bool? modelGroupInEffect { get { return flag1 == null ? (bool?)null : MfData.ConvertFlag(data, (int)flag1, MODELGROUPINEFFECT);} }
        public bool? grplistInEffect { get { return flag1 == null ? (bool?)null : MfData.ConvertFlag(data, (int)flag1, GRPLISTINEFFECT);} }
    }
}
