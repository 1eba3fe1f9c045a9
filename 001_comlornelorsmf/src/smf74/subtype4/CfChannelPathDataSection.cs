using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf74.subtype4
{
    // Table 210. Coupling facility channel path data section(Record offset 168)
    public class CfChannelPathDataSection : SmfData
    {
        /// <summary>
        /// Private so that instances come only from create.
        /// </summary>
        private CfChannelPathDataSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        internal static class Field
        {
            // Coupling facility type header-
            public static FieldInfo r744hcpi = new FieldInfo(0, 1);    // Table field 0 - used for increment skips
            /// <summary>
            /// This is five bytes of EBCDIC text, not a number, and it is the only entry here not
            /// marked for increment skips.
            /// </summary>
            public static FieldInfo r744htap = new FieldInfo(1, 5);    // Table field 1
            // flags
            public static FieldInfo r744hfl1 = new FieldInfo(6, 1);    // Table field 2 - used for increment skips
            public static FieldInfo r744hfl2 = new FieldInfo(7, 1);    // Table field 3 - used for increment skips
            /// <summary>
            /// Offsets 8 and 9 have no entry, so the layout skips two bytes between the second flag
            /// byte and this one.
            /// </summary>
            public static FieldInfo r744hopm = new FieldInfo(10, 1);    // Table field 4 - used for increment skips
            // more flags
            public static FieldInfo r744hchf = new FieldInfo(11, 1);    // Table field 5 - used for increment skips
            public static FieldInfo r744hlat = new FieldInfo(12, 4);    // Table field 6 - used for increment skips
            public static FieldInfo r744hpcp = new FieldInfo(16, 2);    // Table field 7 - used for increment skips
            public static FieldInfo r744haid = new FieldInfo(18, 2);    // Table field 8 - used for increment skips
            public static FieldInfo r744hapn = new FieldInfo(20, 1);    // Table field 9 - used for increment skips
            /// <summary>
            /// This entry and the next both begin at offset 24; the next reads only the first of
            /// these four bytes as a number, while this one reads all four as EBCDIC text.
            /// </summary>
            public static FieldInfo r744hsas = new FieldInfo(24, 4);    // Table field 10 - used for increment skips
            public static FieldInfo r744hsap = new FieldInfo(24, 1);    // Table field 11 - used for increment skips
        }

        // Coupling facility type header-
        // Tailor-able attributes of a platform;
        public System.Nullable<int> r744hcpi { get { return MfData.ConvertUnsignedBinary1(data, 0); } }
        // may be multiple (similar to TAPxxxx messages)
        public string r744htap { get { return MfData.ConvertEbcdic(data, 1, 5); } }
        /// <summary>
        /// The flag getters below depend on this value: when it is null, they return null instead
        /// of testing a bit.
        /// </summary>
        public System.Nullable<int> r744hfl1 { get { return MfData.ConvertUnsignedBinary1(data, 6); } }
        // Coupling facility is capable of having physically contiguous cache structures
        public System.Nullable<bool> r744hhca { get { return r744hfl1 == null ? (bool?)null : MfData.ConvertFlag(data, r744hfl1.Value, R744HHCA); } }
        // Coupling facility is capable of performing move function
        public System.Nullable<bool> r744hmov { get { return r744hfl1 == null ? (bool?)null : MfData.ConvertFlag(data, r744hfl1.Value, R744HMOV); } }
        // Coupling facility is capable of performing list authority verification
        public System.Nullable<bool> r744hlav { get { return r744hfl1 == null ? (bool?)null : MfData.ConvertFlag(data, r744hfl1.Value, R744HLAV); } }
        // Coupling facility is capable of device-level recovery actions
        public System.Nullable<bool> r744hdev { get { return r744hfl1 == null ? (bool?)null : MfData.ConvertFlag(data, r744hfl1.Value, R744HDEV); } }
        /// <summary>
        /// Second flag byte; the capability flag below it is null whenever this byte is null.
        /// </summary>
        public System.Nullable<int> r744hfl2 { get { return MfData.ConvertUnsignedBinary1(data, 7); } }
        // Flags
        // Coupling facility is capable of performing structure-level recovery actions
        public System.Nullable<bool> r744hpcv { get { return r744hfl2 == null ? (bool?)null : MfData.ConvertFlag(data, r744hfl2.Value, R744HPCV); } }
        // Coupling facility is in operator mode
        public System.Nullable<int> r744hopm { get { return MfData.ConvertUnsignedBinary1(data, 10); } }
        /// <summary>
        /// Flag byte for the two execution-capability flags below, which return null when it is
        /// null.
        /// </summary>
        public System.Nullable<int> r744hchf { get { return MfData.ConvertUnsignedBinary1(data, 11); } }
        // Coupling facility is capable of performing directed execution and unencrypted data protection
        public System.Nullable<bool> r744hdeg { get { return r744hchf == null ? (bool?)null : MfData.ConvertFlag(data, r744hchf.Value, R744HDEG); } }
        // Coupling facility is capable of performing dynamic synchronous-to-asynchronous to synchronous execution
        // mode controls
        public System.Nullable<bool> r744hsnd { get { return r744hchf == null ? (bool?)null : MfData.ConvertFlag(data, r744hchf.Value, R744HSND); } }
        // Indication if Coupling facility is located on same footprint or in the same server or on another footprint
        // or not existent.
        public System.Nullable<uint> r744hlat { get { return MfData.ConvertUnsignedBinary4(data, 12); } }

        // Coupling facility identifier
        // Physical ID of CF
        public System.Nullable<int> r744hpcp { get { return MfData.ConvertUnsignedBinary2(data, 16); } }
        // Logical ID of CF
        public System.Nullable<int> r744haid { get { return MfData.ConvertUnsignedBinary2(data, 18); } }
        // Logical CF partition number
        public System.Nullable<int> r744hapn { get { return MfData.ConvertUnsignedBinary1(data, 20); } }

        // Coupling facility sequence number
        public string r744hsas { get { return MfData.ConvertEbcdic(data, 24, 4); } }
        // First byte of sequence number
        public System.Nullable<int> r744hsap { get { return MfData.ConvertUnsignedBinary1(data, 24); } }

        /// <summary>
        /// Bit masks for the flag byte at offset 6; each single-bit mask is one capability.
        /// </summary>
        public const uint R744HHCA = 0x80;    // R744HHCA  X'80'  @OA56227 - WAS R744HOVA
        public const uint R744HMOV = 0x40;    // R744HMOV  X'40'  @OA56227
        public const uint R744HLAV = 0x20;    // R744HLAV  X'20'  @OA56227
        public const uint R744HDEV = 0x10;    // R744HDEV  X'10'  @OA56227
        /// <summary>
        /// This mask covers four bits rather than one, and no getter in this class uses it.
        /// </summary>
        public const uint R744HSAV = 0x0F;    // R744HSAV  X'0F'  @OA56227
                                              // R744HHCF  Coupling facility attribute flags:
        public const uint R744HPCV = 0x80;    // R744HPCV  X'80'  @OA56227

        /// <summary>
        /// These masks apply to the byte at offset 11, so they share values with the masks above
        /// without conflicting, because each is tested against a different byte.
        /// </summary>
        public const uint R744HDEG = 0x80;    // R744HDEG  X'80'  @OA56227
        public const uint R744HSND = 0x40;    // R744HSND  X'40'  @OA56227

        /// <summary>
        /// The only way to build this section; the arguments go straight to the base class.
        /// </summary>
        public static CfChannelPathDataSection create(byte[] Data, int offset, int length)
        { return new CfChannelPathDataSection(Data, offset, length); }

    }
}
