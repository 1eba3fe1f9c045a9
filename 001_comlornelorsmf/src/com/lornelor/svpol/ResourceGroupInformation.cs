/*
 * Exposes a 168-byte resource group entry as typed, read-only properties over the bytes handed to
 * create. Text fields go through MfData.ConvertEbcdic, and 4-byte counts and flag words go through
 * ConvertUnsignedBinary4. Each boolean comes from one of two flag words: svpolglt at offset 48
 * carries eight bits and svpolgl1 at offset 56 carries two. Nothing is cached, so every property
 * read decodes afresh.
 */
using com.lornelor.common;

namespace com.lornelor.svpol
{
    public class ResourceGroupInformation : SmfData
    {
        /// <summary>
        /// Masks for the svpolglt word, one per bit from 128 down to 1, covering all eight bits of
        /// one byte; a value of 129 would hold both the SVPOLMXS and the SVPOLGMS bit.
        /// </summary>
        public const uint SVPOLMXS = 128;
        public const uint SVPOLMNS = 64;
        public const uint SVPOLGSD = 32;
        public const uint SVPOLGPV = 16;
        public const uint SVPOLGPC = 8;
        public const uint SVPOLMLS = 4;
        public const uint SVPOLISP = 2;
        public const uint SVPOLGMS = 1;
        /// <summary>
        /// Masks for the svpolgl1 word. SVPOLTRG reuses the value 128 but never meets the svpolglt
        /// masks, because each getter picks its own word.
        /// </summary>
        public const uint SVPOLTRG = 128;
        public const uint SVPOLTRG_HWCONTAINER = 64;

        private ResourceGroupInformation(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        /// <summary>
        /// Offsets and widths for each field. The getters repeat these numbers as literals and the
        /// flag getters read only the length, so moving a field means editing both places.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo svpolgnm = new FieldInfo(0, 8);
            public static FieldInfo svpolgde = new FieldInfo(8, 32);
            public static FieldInfo svpolgmn = new FieldInfo(40, 4);
            public static FieldInfo svpolgmx = new FieldInfo(44, 4);
            public static FieldInfo svpolglt = new FieldInfo(48, 4);
            public static FieldInfo svpolMemoryLimit = new FieldInfo(52, 4);
            /// <summary>
            /// svpolgl1 ends at 60 and svpolTenantId starts at 64, so no property reads bytes 60 to
            /// 63.
            /// </summary>
            public static FieldInfo svpolgl1 = new FieldInfo(56, 4);
            public static FieldInfo svpolTenantId = new FieldInfo(64, 8);
            public static FieldInfo svpolTenantName = new FieldInfo(72, 32);
            public static FieldInfo svpolTrgSolutionId = new FieldInfo(104, 64);
        }

        public string svpolgnm
        {
            get { return MfData.ConvertEbcdic(data, 0, 8); }
        }
        public string svpolgde
        {
            get { return MfData.ConvertEbcdic(data, 8, 32); }
        }
        public uint? svpolgmn
        {
            get { return MfData.ConvertUnsignedBinary4(data, 40); }
        }
        public uint? svpolgmx
        {
            get { return MfData.ConvertUnsignedBinary4(data, 44); }
        }
        public uint? svpolglt
        {
            get { return MfData.ConvertUnsignedBinary4(data, 48); }
        }
        /// <summary>
        /// Returns null, not false, when svpolglt cannot be decoded. Otherwise it passes the
        /// decoded word, the mask and the 4-byte field width to ConvertFlag; the seven getters
        /// below follow the same pattern with their own masks.
        /// </summary>
        public bool? svpolmxs
        {
            get
            {
                if (svpolglt == null) return null;
                else return MfData.ConvertFlag(data, svpolglt.Value, SVPOLMXS, Field.svpolglt.length);
            }
        }
        public bool? svpolmns
        {
            get
            {
                if (svpolglt == null) return null;
                else return MfData.ConvertFlag(data, svpolglt.Value, SVPOLMNS, Field.svpolglt.length);
            }
        }
        public bool? svpolgsd
        {
            get
            {
                if (svpolglt == null) return null;
                else return MfData.ConvertFlag(data, svpolglt.Value, SVPOLGSD, Field.svpolglt.length);
            }
        }
        public bool? svpolgpv
        {
            get
            {
                if (svpolglt == null) return null;
                else return MfData.ConvertFlag(data, svpolglt.Value, SVPOLGPV, Field.svpolglt.length);
            }
        }
        public bool? svpolgpc
        {
            get
            {
                if (svpolglt == null) return null;
                else return MfData.ConvertFlag(data, svpolglt.Value, SVPOLGPC, Field.svpolglt.length);
            }
        }
        public bool? svpolmls
        {
            get
            {
                if (svpolglt == null) return null;
                else return MfData.ConvertFlag(data, svpolglt.Value, SVPOLMLS, Field.svpolglt.length);
            }
        }
        public bool? svpolisp
        {
            get
            {
                if (svpolglt == null) return null;
                else return MfData.ConvertFlag(data, svpolglt.Value, SVPOLISP, Field.svpolglt.length);
            }
        }
        public bool? svpolgms
        {
            get
            {
                if (svpolglt == null) return null;
                else return MfData.ConvertFlag(data, svpolglt.Value, SVPOLGMS, Field.svpolglt.length);
            }
        }
        public uint? svpolMemoryLimit
        {
            get { return MfData.ConvertUnsignedBinary4(data, 52); }
        }
        public uint? svpolgl1
        {
            get { return MfData.ConvertUnsignedBinary4(data, 56); }
        }
        /// <summary>
        /// Same pattern as the svpolglt flags but tied to svpolgl1, so a null in one word does not
        /// affect flags read from the other.
        /// </summary>
        public bool? svpoltrg
        {
            get
            {
                if (svpolgl1 == null) return null;
                else return MfData.ConvertFlag(data, svpolgl1.Value, SVPOLTRG, Field.svpolgl1.length);
            }
        }
        public bool? svpolTrgHwContainer
        {
            get
            {
                if (svpolgl1 == null) return null;
                else return MfData.ConvertFlag(data, svpolgl1.Value, SVPOLTRG_HWCONTAINER, Field.svpolgl1.length);
            }
        }
        public string svpolTenantId
        {
            get { return MfData.ConvertEbcdic(data, 64, 8); }
        }
        public string svpolTenantName
        {
            get { return MfData.ConvertEbcdic(data, 72, 32); }
        }
        public string svpolTrgSolutionId
        {
            get { return MfData.ConvertEbcdic(data, 104, 64); }
        }
        /// <summary>
        /// Only way to build an instance, since the constructor is private; the arguments go
        /// straight to SmfData with no checks here.
        /// </summary>
        public static ResourceGroupInformation create(byte[] Data, int offset, int length)
        {
            return new ResourceGroupInformation(Data, offset, length);
        }
    }
}
