/*
 * Decodes one private JVM program definition statistics record, reading names, version numbers, a
 * use count and coded bytes from fixed offsets of the SmfData base's data each time a property is
 * read. Creation goes through the static create factory, which forwards buffer, offset and length
 * to the base unchanged. The execution key is offered both translated by a lookup and as its raw
 * byte, and the entry point byte also gets a Boolean view.
 */
using System;
using com.lornelor.common;
using com.lornelor.smf.cics.statistics.values;
using NodaTime;

namespace com.lornelor.smf.cics.statistics
{
    /* Private JVM program definition Statistics */
    public class PrivateJvmProgramStatistics : SmfData
    {
        /// <summary>
        /// PGPDS_LENGTH, PGP_IDR and PGP_VERS are not checked anywhere in this class; the last
        /// field read here, the operation name, ends at byte 500.
        /// </summary>
        public const UInt32 PGPDS_LENGTH = 516;
        public const UInt32 PGP_IDR = 146;
        public const UInt32 PGP_VERS = 1;

        /// <summary>
        /// Codes the entry point byte at 163 can hold; pgpEntrypointYes compares against the YES
        /// value.
        /// </summary>
        public const UInt32 PGP_ENTRYPOINT_NO = 1;
        public const UInt32 PGP_ENTRYPOINT_YES = 2;

        private PrivateJvmProgramStatistics(byte[] Data, Int32 offset, Int32 length) :
            base(Data, offset, length)
        {
        }

        public Int32? pgpdsLen => MfData.ConvertUnsignedBinary2(data, 0);
        public Int32? pgpdsId => MfData.ConvertUnsignedBinary2(data, 2);
        public Int32? pgpdsVers => MfData.ConvertUnsignedBinary1(data, 4);
        public String pgpJvmprogramPlatformName => MfData.ConvertEbcdic(data, 8, 64);
        public String pgpJvmprogramApplicationName => MfData.ConvertEbcdic(data, 72, 64);
        public UInt32? pgpJvmprogramApplMajorVer => MfData.ConvertUnsignedBinary4(data, 136);
        public UInt32? pgpJvmprogramApplMinorVer => MfData.ConvertUnsignedBinary4(data, 140);
        public UInt32? pgpJvmprogramApplMicroVer => MfData.ConvertUnsignedBinary4(data, 144);
        public String pgpJvmprogramName => MfData.ConvertEbcdic(data, 148, 8);
        public Int32? pgpJvmprogramEntrypoint => MfData.ConvertUnsignedBinary1(data, 163);
        public UInt32? pgpJvmprogramUsecount => MfData.ConvertUnsignedBinary4(data, 164);
        /// <summary>
        /// The byte at 168 is read on each access and passed, possibly null, to the
        /// PgpJvmprogramExecKeys lookup; pgpJvmprogramExecKeyRawValue returns the same byte
        /// untranslated, so the stored code stays visible whatever the lookup returns.
        /// </summary>
        public PgpJvmprogramExecKey? pgpJvmprogramExecKey
        {
            get
            {
                Int32? e = MfData.ConvertUnsignedBinary1(data, 168);
                return PgpJvmprogramExecKeys.value(e);
            }
        }

        public Int32? pgpJvmprogramExecKeyRawValue => MfData.ConvertUnsignedBinary1(data, 168);
        public String pgpJvmprogramJvmclass => MfData.ConvertEbcdic(data, 172, 255);
        public String pgpJvmprogramServer => MfData.ConvertEbcdic(data, 428, 8);
        public String pgpJvmprogramOperationName => MfData.ConvertEbcdic(data, 436, 64);
        /// <summary>
        /// The null test must come first, because casting a null Int32? to long throws
        /// InvalidOperationException. When the byte is present it is decoded twice, once for the
        /// test and once for the cast, and then passed to ConvertEquateValue with
        /// PGP_ENTRYPOINT_YES.
        /// </summary>
        public Boolean? pgpEntrypointYes => pgpJvmprogramEntrypoint == null ? default(Boolean?) : MfData.ConvertEquateValue(data, (long)pgpJvmprogramEntrypoint, PGP_ENTRYPOINT_YES);


        public static PrivateJvmProgramStatistics create(byte[] Data, Int32 offset, Int32 length)
        {
            return new PrivateJvmProgramStatistics(Data, offset, length);
        }

        /// <summary>
        /// Offset and width pairs mirroring the properties above; bytes 156 to 162 are not
        /// described, and the entry point sits alone at 163.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo pgpdsLen = new FieldInfo(0, 2);
            public static FieldInfo pgpdsId = new FieldInfo(2, 2);
            public static FieldInfo pgpdsVers = new FieldInfo(4, 1);
            public static FieldInfo pgpJvmprogramPlatformName = new FieldInfo(8, 64);
            public static FieldInfo pgpJvmprogramApplicationName = new FieldInfo(72, 64);
            public static FieldInfo pgpJvmprogramApplMajorVer = new FieldInfo(136, 4);
            public static FieldInfo pgpJvmprogramApplMinorVer = new FieldInfo(140, 4);
            public static FieldInfo pgpJvmprogramApplMicroVer = new FieldInfo(144, 4);
            public static FieldInfo pgpJvmprogramName = new FieldInfo(148, 8);
            public static FieldInfo pgpJvmprogramEntrypoint = new FieldInfo(163, 1);
            public static FieldInfo pgpJvmprogramUsecount = new FieldInfo(164, 4);
            public static FieldInfo pgpJvmprogramExecKey = new FieldInfo(168, 1);
            public static FieldInfo pgpJvmprogramJvmclass = new FieldInfo(172, 255);
            public static FieldInfo pgpJvmprogramServer = new FieldInfo(428, 8);
            public static FieldInfo pgpJvmprogramOperationName = new FieldInfo(436, 64);
        }
    }
}
