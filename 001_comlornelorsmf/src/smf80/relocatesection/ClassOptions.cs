/*
 * Decodes a ten-byte section made of an option-flags byte at offset 0, an eight-byte EBCDIC class
 * name at offsets 1 to 8, and a log-options byte at offset 9. The first byte is returned raw and
 * also split into eight nullable bool properties, one per bit, via MfData.ConvertFlag. Values are
 * recomputed from the inherited data buffer on each read.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
    using com.lornelor.common;
    public class ClassOptions : RelocateSection
    {
        internal static class Field
        {
            /// <summary>
            /// Offset and length pairs that match the getters; the name begins at 1 because the
            /// option byte comes first.
            /// </summary>
            public static FieldInfo currentClassOptions = new FieldInfo(0, 1);
            public static FieldInfo className = new FieldInfo(1, 8);
            public static FieldInfo logoptions = new FieldInfo(9, 1);
        }
        public ClassOptions(byte[] Data, int offset, bool extended) : base(Data, offset, extended) { }

        /// <summary>
        /// Raw option byte; each bool property below tests one bit of it with its own mask
        /// constant.
        /// </summary>
        public int? currentClassOptions
        {
            get { return MfData.ConvertUnsignedBinary1(data, 0); }
        }
        public bool? statisticsInEffect
        {
            // A null byte value yields a null flag instead of false; the remaining seven flag
            // properties repeat this check.
            get { return currentClassOptions is null ? (bool?)null : MfData.ConvertFlag(data, currentClassOptions.Value, STATISTICSINEFFECT); }
        }
        /// <summary>
        /// Masks run 128, 64, 32, 16, 8, 4, 2, 1 across the eight properties, so all eight bits of
        /// the byte are covered. For example, a byte value of 0x82 = 130 has the STATISTICSINEFFECT
        /// (128) and RACLISTINEFFECT (2) bits set.
        /// </summary>
        public const uint STATISTICSINEFFECT = 128;
        public bool? auditingInEffect
        {
            get { return currentClassOptions is null ? (bool?)null : MfData.ConvertFlag(data, currentClassOptions.Value, AUDITINGINEFFECT); }
        }
        public const uint AUDITINGINEFFECT = 64;
        public bool? protectionInEffect
        {
            get { return currentClassOptions is null ? (bool?)null : MfData.ConvertFlag(data, currentClassOptions.Value, PROTECTIONINEFFECT); }
        }
        public const uint PROTECTIONINEFFECT = 32;
        public bool? genericProfileProcessingInEffect
        {
            get { return currentClassOptions is null ? (bool?)null : MfData.ConvertFlag(data, currentClassOptions.Value, GENERICPROFILEPROCESSINGINEFFECT); }
        }
        public const uint GENERICPROFILEPROCESSINGINEFFECT = 16;
        public bool? genericCommandProcessingInEffect
        {
            get { return currentClassOptions is null ? (bool?)null : MfData.ConvertFlag(data, currentClassOptions.Value, GENERICCOMMANDPROCESSINGINEFFECT); }
        }
        public const uint GENERICCOMMANDPROCESSINGINEFFECT = 8;
        public bool? globalAccessCheckingActive
        {
            get { return currentClassOptions is null ? (bool?)null : MfData.ConvertFlag(data, currentClassOptions.Value, GLOBALACCESSCHECKINGACTIVE); }
        }
        public const uint GLOBALACCESSCHECKINGACTIVE = 4;
        public bool? raclistInEffect
        {
            get { return currentClassOptions is null ? (bool?)null : MfData.ConvertFlag(data, currentClassOptions.Value, RACLISTINEFFECT); }
        }
        public const uint RACLISTINEFFECT = 2;
        public bool? genlistInEffect
        {
            get { return currentClassOptions is null ? (bool?)null : MfData.ConvertFlag(data, currentClassOptions.Value, GENLISTINEFFECT); }
        }
        public const uint GENLISTINEFFECT = 1;
        public string className
        {
            get { return MfData.ConvertEbcdic(data, 1, 8); }
        }
        /// <summary>
        /// Returned as a raw byte only; no bits of it are decoded into separate properties here.
        /// </summary>
        public int? logoptions
        {
            get { return MfData.ConvertUnsignedBinary1(data, 9); }
        }
    }
}
