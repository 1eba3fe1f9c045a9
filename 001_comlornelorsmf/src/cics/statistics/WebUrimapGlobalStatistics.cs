/*
 * Exposes one fixed-layout binary record as nullable typed properties: a two-byte length, a
 * two-byte identifier and a one-byte version at the start, then a run of four-byte unsigned
 * counters. Each getter decodes its bytes from the inherited data array on every read, with no
 * caching, so results follow the array's current contents. Instances are built only through
 * create, and the nested Field table repeats each getter's offset and width.
 */
namespace com.lornelor.smf.cics.statistics
{
    using com.lornelor.common;

    public class WebUrimapGlobalStatistics : SmfData
    {
        /// <summary>
        /// Private, so create is the only way in; the arguments pass unchanged to SmfData.
        /// </summary>
        private WebUrimapGlobalStatistics(byte[] Data, int offset, int length): base(Data, offset, length)
        {}
        /// <summary>
        /// Header fields sit at offsets 0, 2 and 4; bytes 5 to 7 are read by no getter, so the
        /// first counter starts at offset 8.
        /// </summary>
        public int? wbgdsLen { get { return com.lornelor.common.MfData.ConvertUnsignedBinary2(this.data, 0); } }
        public int? wbgdsId { get { return com.lornelor.common.MfData.ConvertUnsignedBinary2(this.data, 2); } }
        public int? wbgdsVers { get { return com.lornelor.common.MfData.ConvertUnsignedBinary1(this.data, 4); } }
        /// <summary>
        /// From here every counter is a four-byte unsigned value returned as uint?, so counts up to
        /// uint.MaxValue (4294967295) fit without turning negative as an int would.
        /// </summary>
        public uint? wbgUrimapReferenceCount { get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 8); } }
        public uint? wbgUrimapMatchDisabled { get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 12); } }
        public uint? wbgUrimapNoMatchCount { get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 16); } }
        public uint? wbgUrimapMatchCount { get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 20); } }
        public uint? wbgUrimapMatchRedirect { get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 24); } }
        public uint? wbgUrimapMatchAnalyzer { get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 28); } }
        public uint? wbgUrimapStaticContent { get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 32); } }
        public uint? wbgUrimapDynamicContent { get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 36); } }
        public uint? wbgUrimapPipelineReqs { get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 40); } }
        public uint? wbgUrimapSchemeHttp { get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 44); } }
        public uint? wbgUrimapSchemeHttps { get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 48); } }
        /// <summary>
        /// Offsets step by four from 8 to 48 and then jump to 56: bytes 52 to 55 belong to no
        /// property, so a new field has to account for that gap rather than assume one contiguous
        /// run.
        /// </summary>
        public uint? wbgHostDisabledCount { get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 56); } }
        public uint? wbgUrimapAtomservReqs { get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 60); } }
        public uint? wbgUrimapJvmserverReqs { get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 64); } }
        public uint? wbgUrimapEntrypointRef { get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 68); } }
        public uint? wbgUrimapDirectAttach { get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 72); } }
        public uint? wbgUrimapSchemeJms { get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 76); } }
        public uint? wbgUrimapSchemeIiop { get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 80); } }
        public const uint WBGIDE = 101; // Record ID 

        /// <summary>
        /// Each FieldInfo holds the (offset, width) pair its getter passes to the converter, e.g.
        /// wbgHostDisabledCount is (56,4); a layout change has to be made in both places or the two
        /// will disagree.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo wbgdsLen = new FieldInfo(0,2);
            public static FieldInfo wbgdsId = new FieldInfo(2,2);
            public static FieldInfo wbgdsVers = new FieldInfo(4,1);
            public static FieldInfo wbgUrimapReferenceCount = new FieldInfo(8,4);
            public static FieldInfo wbgUrimapMatchDisabled = new FieldInfo(12,4);
            public static FieldInfo wbgUrimapNoMatchCount = new FieldInfo(16,4);
            public static FieldInfo wbgUrimapMatchCount = new FieldInfo(20,4);
            public static FieldInfo wbgUrimapMatchRedirect = new FieldInfo(24,4);
            public static FieldInfo wbgUrimapMatchAnalyzer = new FieldInfo(28,4);
            public static FieldInfo wbgUrimapStaticContent = new FieldInfo(32,4);
            public static FieldInfo wbgUrimapDynamicContent = new FieldInfo(36,4);
            public static FieldInfo wbgUrimapPipelineReqs = new FieldInfo(40,4);
            public static FieldInfo wbgUrimapSchemeHttp = new FieldInfo(44,4);
            public static FieldInfo wbgUrimapSchemeHttps = new FieldInfo(48,4);
            public static FieldInfo wbgHostDisabledCount = new FieldInfo(56,4);
            public static FieldInfo wbgUrimapAtomservReqs = new FieldInfo(60,4);
            public static FieldInfo wbgUrimapJvmserverReqs = new FieldInfo(64,4);
            public static FieldInfo wbgUrimapEntrypointRef = new FieldInfo(68,4);
            public static FieldInfo wbgUrimapDirectAttach = new FieldInfo(72,4);
            public static FieldInfo wbgUrimapSchemeJms = new FieldInfo(76,4);
            public static FieldInfo wbgUrimapSchemeIiop = new FieldInfo(80,4);
        }


        /// <summary>
        /// Forwards its arguments to the private constructor without checking offset or length
        /// against the array.
        /// </summary>
        public static WebUrimapGlobalStatistics create(byte[] Data, int offset, int length)
        {
            return new WebUrimapGlobalStatistics(Data, offset, length);
        }
    }
}
