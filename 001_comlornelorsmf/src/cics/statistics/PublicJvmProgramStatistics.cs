/*
 * Exposes a fixed-layout binary record about one JVM program as read-only typed properties. Each
 * getter looks up its byte offset and length in the nested Field table and decodes those bytes
 * from the data held by the SmfData base through an MfData conversion. Nothing is parsed or cached
 * up front, so every property access decodes again. Instances come only from the static create
 * factory.
 */
using com.lornelor.common;
using com.lornelor.smf.cics.statistics.values;
using NodaTime;
using System;

namespace com.lornelor.smf.cics.statistics
{
    public class PublicJvmProgramStatistics : SmfData
    {
        /// <summary>
        /// Record length, identifier and version values for this layout, plus the two equate values
        /// of the entry-point byte. Inside this class only PGR_ENTRYPOINT_YES is read, by
        /// pgrEntrypointYes.
        /// </summary>
        public const uint PGRDS_LENGTH = 312;
        public const uint PGR_IDR = 119;
        public const uint PGR_VERS = 1;
        public const uint PGR_ENTRYPOINT_NO = 1;
        public const uint PGR_ENTRYPOINT_YES = 2;

        /// <summary>
        /// Private so that create is the only way to build an instance; the three arguments go
        /// unchanged to SmfData.
        /// </summary>
        private PublicJvmProgramStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public Nullable<int> pgrdsLen
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.pgrdsLen.offset);
            }
        }
        public Nullable<int> pgrdsId
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.pgrdsId.offset);
            }
        }
        public Nullable<int> pgrdsVers
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.pgrdsVers.offset);
            }
        }
        public string pgrJvmprogramName
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, Field.pgrJvmprogramName.offset, Field.pgrJvmprogramName.length);
            }
        }
        /// <summary>
        /// Raw one-byte entry-point code: PGR_ENTRYPOINT_NO (1) or PGR_ENTRYPOINT_YES (2).
        /// pgrEntrypointYes turns it into a boolean.
        /// </summary>
        public Nullable<int> pgrJvmprogramEntrypoint
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.pgrJvmprogramEntrypoint.offset);
            }
        }
        public Nullable<uint> pgrJvmprogramUsecount
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.pgrJvmprogramUsecount.offset);
            }
        }
        public Nullable<int> pgrJvmprogramExecKey
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.pgrJvmprogramExecKey.offset);
            }
        }
        public string pgrJvmprogramJvmclass
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, Field.pgrJvmprogramJvmclass.offset, Field.pgrJvmprogramJvmclass.length);
            }
        }
        public string pgrJvmprogramServer
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, Field.pgrJvmprogramServer.offset, Field.pgrJvmprogramServer.length);
            }
        }

        public Nullable<Boolean> pgrEntrypointYes
        {
            get
            {
                // A byte that cannot be decoded gives null rather than false, and
                // ConvertEquateValue is then not called. The entry-point field is decoded twice
                // here, once for HasValue and once for Value.
                if (!pgrJvmprogramEntrypoint.HasValue) return null;
                return MfData.ConvertEquateValue(this.data, pgrJvmprogramEntrypoint.Value, PGR_ENTRYPOINT_YES);
            }
        }
        public static PublicJvmProgramStatistics create(byte[] Data, int offset, int length)
        {
            return new PublicJvmProgramStatistics(Data, offset, length);
        }

        /// <summary>
        /// Offsets count from the start of this.data and lengths are in bytes. No property maps
        /// bytes 5 to 7, 16 to 22, 29 to 31 or 287.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo pgrdsLen = new FieldInfo(00, 2);
            public static FieldInfo pgrdsId = new FieldInfo(02, 2);
            public static FieldInfo pgrdsVers = new FieldInfo(04, 1);
            public static FieldInfo pgrJvmprogramName = new FieldInfo(08, 8);
            public static FieldInfo pgrJvmprogramEntrypoint = new FieldInfo(23, 1);
            public static FieldInfo pgrJvmprogramUsecount = new FieldInfo(24, 4);
            public static FieldInfo pgrJvmprogramExecKey = new FieldInfo(28, 1);
            public static FieldInfo pgrJvmprogramJvmclass = new FieldInfo(32, 255);
            /// <summary>
            /// The server name covers bytes 288 to 295, so the mapped layout ends 16 bytes short of
            /// PGRDS_LENGTH (312).
            /// </summary>
            public static FieldInfo pgrJvmprogramServer = new FieldInfo(288, 8);
        }
    }
}
