/*
 * Decodes one policy statistics record from a byte buffer through read-only properties, each of
 * which converts a fixed offset and width of the record on every access rather than caching a
 * result. The private constructor hands the buffer, offset and length to the SmfData base, so
 * callers go through create. The nested Field table repeats each property's offset and width and
 * must change together with it.
 */
using com.lornelor.common;
using NodaTime;
using System;

namespace com.lornelor.smf.cics.statistics
{
    /* Policy Statistics */

    public class PolicyStatistics : SmfData
    {
        /// <summary>
        /// Record identifier and version constants for this layout; nothing in the class compares
        /// them against mprid or mprdvers, so matching a record to this type is left to the caller.
        /// </summary>
        public const UInt32 MPRIDR = 145;
        public const UInt32 MPRVERS = 1;

        private PolicyStatistics(byte[] Data, Int32 offset, Int32 length) :
            base(Data, offset, length)
        {        }

        /// <summary>
        /// Offsets are relative to the data held by the SmfData base; bytes 5 to 7 are not read,
        /// and mprPolicyName starts at 8.
        /// </summary>
        public Int32? mprlen => MfData.ConvertUnsignedBinary2(data, 0);
        public Int32? mprid => MfData.ConvertUnsignedBinary2(data, 2);
        public Int32? mprdvers => MfData.ConvertUnsignedBinary1(data, 4);
        public String mprPolicyName => MfData.ConvertEbcdic(data, 8, 64);
        public String mprRuleName => MfData.ConvertEbcdic(data, 72, 64);
        public String mprPolicyUsertag => MfData.ConvertEbcdic(data, 136, 8);
        public String mprBundleName => MfData.ConvertEbcdic(data, 144, 8);
        public String mprBundleDir => MfData.ConvertEbcdic(data, 152, 255);
        public String mprRuleType => MfData.ConvertEbcdic(data, 408, 16);
        public String mprRuleSubtype => MfData.ConvertEbcdic(data, 424, 16);
        public String mprActionType => MfData.ConvertEbcdic(data, 456, 16);
        public UInt32? mprActionCount => MfData.ConvertUnsignedBinary4(data, 488);
        /// <summary>
        /// The same eight bytes at 492 are exposed twice: decoded here as a local date and time,
        /// and by mprActionTimeRawValue as the unsigned 64-bit number, so the stored value can be
        /// checked against the decoded one.
        /// </summary>
        public LocalDateTime? mprActionTime => MfData.Binary8xStckLocalTime(data, 492);
        public UInt64? mprActionTimeRawValue => MfData.ConvertUnsignedBinary8(data, 492);


        public static PolicyStatistics create(Byte[] Data, Int32 offset, Int32 length)
        {
            return new PolicyStatistics(Data, offset, length);
        }

        internal static class Field
        {
            public static FieldInfo mprlen = new FieldInfo(0, 2);
            public static FieldInfo mprid = new FieldInfo(2, 2);
            public static FieldInfo mprdvers = new FieldInfo(4, 1);
            public static FieldInfo mprPolicyName = new FieldInfo(8, 64);
            public static FieldInfo mprRuleName = new FieldInfo(72, 64);
            public static FieldInfo mprPolicyUsertag = new FieldInfo(136, 8);
            public static FieldInfo mprBundleName = new FieldInfo(144, 8);
            public static FieldInfo mprBundleDir = new FieldInfo(152, 255);
            public static FieldInfo mprRuleType = new FieldInfo(408, 16);
            public static FieldInfo mprRuleSubtype = new FieldInfo(424, 16);
            public static FieldInfo mprActionType = new FieldInfo(456, 16);
            public static FieldInfo mprActionCount = new FieldInfo(488, 4);
            public static FieldInfo mprActionTime = new FieldInfo(492, 8);
        }
    }

}
