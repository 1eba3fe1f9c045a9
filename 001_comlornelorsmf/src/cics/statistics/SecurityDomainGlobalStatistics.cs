using System;
using System.Linq;
using com.lornelor.common;
namespace com.lornelor.smf.cics.statistics
{
    /// <summary>
    /// Typed view over the security domain global statistics section. All counters are unsigned
    /// 4-byte fields packed back to back from offset 8. Each property reads its bytes only when it
    /// is accessed, so one bad offset affects only that property.
    /// </summary>
    public class SecurityDomainGlobalStatistics : SmfData
    {
        /// <summary>
        /// Section identifier, which can be compared with xsgid to confirm that the bytes hold
        /// security domain global data.
        /// </summary>
        public const uint XSGIDE = 46u;
        /// <summary>
        /// Section version that the offsets in Field describe. A section reporting a different
        /// xsgdvers may not line up with them.
        /// </summary>
        public const uint XSGVERS = 1u;

        /// <summary>
        /// Private so that callers go through create. Offset and length locate this section inside
        /// the whole record buffer.
        /// </summary>
        private SecurityDomainGlobalStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>Length of security domain global data section</summary>
        public int? xsglen { get { return this.data.ConvertUnsignedBinary2(Field.xsglen.offset); } }

        /// <summary>Identifier of security domain global data section</summary>
        public int? xsgid { get { return this.data.ConvertUnsignedBinary2(Field.xsgid.offset); } }

        /// <summary>Version of security domain global data section</summary>
        public int? xsgdvers { get { return this.data.ConvertUnsignedBinary1(Field.xsgdvers.offset); } }

        /// <summary>Reusable (IDENTIFY) ACEEs</summary>
        public uint? xsgAceeIcrxNew { get { return this.data.ConvertUnsignedBinary4(Field.xsgAceeIcrxNew.offset); } }

        /// <summary>Non-reusable ACEEs</summary>
        public uint? xsgAceeNoicrxNew { get { return this.data.ConvertUnsignedBinary4(Field.xsgAceeNoicrxNew.offset); } }

        /// <summary>Current reusable ACEE cache count</summary>
        public uint? xsgAceeIcrxCur { get { return this.data.ConvertUnsignedBinary4(Field.xsgAceeIcrxCur.offset); } }

        /// <summary>Peak reusable ACEE cache count</summary>
        public uint? xsgAceeIcrxPeak { get { return this.data.ConvertUnsignedBinary4(Field.xsgAceeIcrxPeak.offset); } }

        /// <summary>Current non-reusable ACEE cache count</summary>
        public uint? xsgAceeNoicrxCur { get { return this.data.ConvertUnsignedBinary4(Field.xsgAceeNoicrxCur.offset); } }

        /// <summary>Peak non-reusable ACEE cache count</summary>
        public uint? xsgAceeNoicrxPeak { get { return this.data.ConvertUnsignedBinary4(Field.xsgAceeNoicrxPeak.offset); } }

        /// <summary>Authenticate fast pass</summary>
        public uint? xsgAuthenFastPass { get { return this.data.ConvertUnsignedBinary4(Field.xsgAuthenFastPass.offset); } }

        /// <summary>Authenticate full pass</summary>
        public uint? xsgAuthenFullPass { get { return this.data.ConvertUnsignedBinary4(Field.xsgAuthenFullPass.offset); } }

        /// <summary>Authenticate full fail</summary>
        public uint? xsgAuthenFullFail { get { return this.data.ConvertUnsignedBinary4(Field.xsgAuthenFullFail.offset); } }

        /// <summary>Authenticate Kerberos pass</summary>
        public uint? xsgAuthenKerbPass { get { return this.data.ConvertUnsignedBinary4(Field.xsgAuthenKerbPass.offset); } }

        /// <summary>Authenticate Kerberos fail</summary>
        public uint? xsgAuthenKerbFail { get { return this.data.ConvertUnsignedBinary4(Field.xsgAuthenKerbFail.offset); } }

        /// <summary>Authenticate JWT pass (cache)</summary>
        public uint? xsgAuthenJwtcPass { get { return this.data.ConvertUnsignedBinary4(Field.xsgAuthenJwtcPass.offset); } }

        /// <summary>Authenticate JWT fail (cache)</summary>
        public uint? xsgAuthenJwtcFail { get { return this.data.ConvertUnsignedBinary4(Field.xsgAuthenJwtcFail.offset); } }

        /// <summary>Authenticate JWT pass</summary>
        public uint? xsgAuthenJwtPass { get { return this.data.ConvertUnsignedBinary4(Field.xsgAuthenJwtPass.offset); } }

        /// <summary>Authenticate JWT fail</summary>
        public uint? xsgAuthenJwtFail { get { return this.data.ConvertUnsignedBinary4(Field.xsgAuthenJwtFail.offset); } }

        /// <summary>Resource security check pass</summary>
        public uint? xsgAuthorResPass { get { return this.data.ConvertUnsignedBinary4(Field.xsgAuthorResPass.offset); } }

        /// <summary>Resource security check fail</summary>
        public uint? xsgAuthorResFail { get { return this.data.ConvertUnsignedBinary4(Field.xsgAuthorResFail.offset); } }

        /// <summary>Command security check pass</summary>
        public uint? xsgAuthorComdPass { get { return this.data.ConvertUnsignedBinary4(Field.xsgAuthorComdPass.offset); } }

        /// <summary>Command security check fail</summary>
        public uint? xsgAuthorComdFail { get { return this.data.ConvertUnsignedBinary4(Field.xsgAuthorComdFail.offset); } }

        /// <summary>Surrogate security check pass</summary>
        public uint? xsgAuthorSurPass { get { return this.data.ConvertUnsignedBinary4(Field.xsgAuthorSurPass.offset); } }

        /// <summary>Surrogate security check fail</summary>
        public uint? xsgAuthorSurFail { get { return this.data.ConvertUnsignedBinary4(Field.xsgAuthorSurFail.offset); } }

        /// <summary>Resource not for CICS pass</summary>
        public uint? xsgAuthorNonCicsPass { get { return this.data.ConvertUnsignedBinary4(Field.xsgAuthorNonCicsPass.offset); } }

        /// <summary>Resource not for CICS fail</summary>
        public uint? xsgAuthorNonCicsFail { get { return this.data.ConvertUnsignedBinary4(Field.xsgAuthorNonCicsFail.offset); } }

        /// <summary>ESM request count (maximum)</summary>
        public uint? xsgEsmRequestsMax { get { return this.data.ConvertUnsignedBinary4(Field.xsgEsmRequestsMax.offset); } }

        /// <summary>ESM request count (current)</summary>
        public uint? xsgEsmRequestsCur { get { return this.data.ConvertUnsignedBinary4(Field.xsgEsmRequestsCur.offset); } }

        /// <summary>ESM request count (peak)</summary>
        public uint? xsgEsmRequestsPeak { get { return this.data.ConvertUnsignedBinary4(Field.xsgEsmRequestsPeak.offset); } }

        /// <summary>ESM waiter count (maximum)</summary>
        public uint? xsgEsmWaitersMax { get { return this.data.ConvertUnsignedBinary4(Field.xsgEsmWaitersMax.offset); } }

        /// <summary>ESM waiter count (current)</summary>
        public uint? xsgEsmWaitersCur { get { return this.data.ConvertUnsignedBinary4(Field.xsgEsmWaitersCur.offset); } }

        /// <summary>ESM waiter count (peak)</summary>
        public uint? xsgEsmWaitersPeak { get { return this.data.ConvertUnsignedBinary4(Field.xsgEsmWaitersPeak.offset); } }

        /// <summary>Resource security check fail due to insufficient privilege (NORMAL)</summary>
        public uint? xsgAuthorFailNlNa { get { return this.data.ConvertUnsignedBinary4(Field.xsgAuthorFailNlNa.offset); } }

        /// <summary>Resource security check fail due to attempt to access never before (#NORMAL)</summary>
        public uint? xsgAuthorFailNlNf { get { return this.data.ConvertUnsignedBinary4(Field.xsgAuthorFailNlNf.offset); } }

        #region BinaryConstructorstuff
        /// <summary>Creates SMF record instance from its binary data</summary>
        /// <param name="Data">Byte array containing the SMF record data</param>
        /// <returns>instance of SMF record class</returns>
        public static SecurityDomainGlobalStatistics create(byte[] Data, int offset, int length) { return new SecurityDomainGlobalStatistics(Data, offset, length); }

        /// <summary>Field locations and lengths</summary>
        internal static class Field
        {
            /// <summary>Length of security domain global data section</summary>
            public static FieldInfo xsglen = new FieldInfo(0, 2);

            /// <summary>Identifier of security domain global data section</summary>
            public static FieldInfo xsgid = new FieldInfo(2, 2);

            /// <summary>Version of security domain global data section</summary>
            public static FieldInfo xsgdvers = new FieldInfo(4, 1);

            /// <summary>Reusable (IDENTIFY) ACEEs</summary>
            public static FieldInfo xsgAceeIcrxNew = new FieldInfo(8, 4);

            /// <summary>Non-reusable ACEEs</summary>
            public static FieldInfo xsgAceeNoicrxNew = new FieldInfo(12, 4);

            /// <summary>Current reusable ACEE cache count</summary>
            public static FieldInfo xsgAceeIcrxCur = new FieldInfo(16, 4);

            /// <summary>Peak reusable ACEE cache count</summary>
            public static FieldInfo xsgAceeIcrxPeak = new FieldInfo(20, 4);

            /// <summary>Current non-reusable ACEE cache count</summary>
            public static FieldInfo xsgAceeNoicrxCur = new FieldInfo(24, 4);

            /// <summary>Peak non-reusable ACEE cache count</summary>
            public static FieldInfo xsgAceeNoicrxPeak = new FieldInfo(28, 4);

            /// <summary>Authenticate fast pass</summary>
            public static FieldInfo xsgAuthenFastPass = new FieldInfo(32, 4);

            /// <summary>Authenticate full pass</summary>
            public static FieldInfo xsgAuthenFullPass = new FieldInfo(36, 4);

            /// <summary>Authenticate full fail</summary>
            public static FieldInfo xsgAuthenFullFail = new FieldInfo(40, 4);

            /// <summary>Authenticate Kerberos pass</summary>
            public static FieldInfo xsgAuthenKerbPass = new FieldInfo(44, 4);

            /// <summary>Authenticate Kerberos fail</summary>
            public static FieldInfo xsgAuthenKerbFail = new FieldInfo(48, 4);

            /// <summary>Authenticate JWT pass (cache)</summary>
            public static FieldInfo xsgAuthenJwtcPass = new FieldInfo(52, 4);

            /// <summary>Authenticate JWT fail (cache)</summary>
            public static FieldInfo xsgAuthenJwtcFail = new FieldInfo(56, 4);

            /// <summary>Authenticate JWT pass</summary>
            public static FieldInfo xsgAuthenJwtPass = new FieldInfo(60, 4);

            /// <summary>Authenticate JWT fail</summary>
            public static FieldInfo xsgAuthenJwtFail = new FieldInfo(64, 4);

            /// <summary>Resource security check pass</summary>
            public static FieldInfo xsgAuthorResPass = new FieldInfo(68, 4);

            /// <summary>Resource security check fail</summary>
            public static FieldInfo xsgAuthorResFail = new FieldInfo(72, 4);

            /// <summary>Command security check pass</summary>
            public static FieldInfo xsgAuthorComdPass = new FieldInfo(76, 4);

            /// <summary>Command security check fail</summary>
            public static FieldInfo xsgAuthorComdFail = new FieldInfo(80, 4);

            /// <summary>Surrogate security check pass</summary>
            public static FieldInfo xsgAuthorSurPass = new FieldInfo(84, 4);

            /// <summary>Surrogate security check fail</summary>
            public static FieldInfo xsgAuthorSurFail = new FieldInfo(88, 4);

            /// <summary>Resource not for CICS pass</summary>
            public static FieldInfo xsgAuthorNonCicsPass = new FieldInfo(92, 4);

            /// <summary>Resource not for CICS fail</summary>
            public static FieldInfo xsgAuthorNonCicsFail = new FieldInfo(96, 4);

            /// <summary>ESM request count (maximum)</summary>
            public static FieldInfo xsgEsmRequestsMax = new FieldInfo(100, 4);

            /// <summary>ESM request count (current)</summary>
            public static FieldInfo xsgEsmRequestsCur = new FieldInfo(104, 4);

            /// <summary>ESM request count (peak)</summary>
            public static FieldInfo xsgEsmRequestsPeak = new FieldInfo(108, 4);

            /// <summary>ESM waiter count (maximum)</summary>
            public static FieldInfo xsgEsmWaitersMax = new FieldInfo(112, 4);

            /// <summary>ESM waiter count (current)</summary>
            public static FieldInfo xsgEsmWaitersCur = new FieldInfo(116, 4);

            /// <summary>ESM waiter count (peak)</summary>
            public static FieldInfo xsgEsmWaitersPeak = new FieldInfo(120, 4);

            /// <summary>Resource security check fail due to insufficient privilege (NORMAL)</summary>
            public static FieldInfo xsgAuthorFailNlNa = new FieldInfo(124, 4);

            /// <summary>Resource security check fail due to attempt to access never before (#NORMAL)</summary>
            public static FieldInfo xsgAuthorFailNlNf = new FieldInfo(128, 4);
        }
        #endregion BinaryConstructorstuff
    }
}
