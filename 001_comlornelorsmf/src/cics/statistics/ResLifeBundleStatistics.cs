using System;
using System.Linq;
using com.lornelor.common;
using com.lornelor.smf.cics.statistics.values;
using NodaTime;
namespace com.lornelor.smf.cics.statistics
{
    /// <summary>
    /// Typed view over one bundle resource lifecycle section. Every field is read at a fixed offset
    /// from the section start, so the layout in Field must match the record version being parsed.
    /// Nothing is decoded until a property is read.
    /// </summary>
    public class ResLifeBundleStatistics : SmfData
    {
        /// <summary>
        /// Expected section length in bytes. The last field, the install user ID, starts at 604 and
        /// is 8 bytes long, so it ends exactly at 612.
        /// </summary>
        public const uint RLRDS_LENGTH = 612u;
        /// <summary>
        /// Section identifier, which can be compared with rlrdsId to confirm that the bytes belong
        /// to a bundle lifecycle section.
        /// </summary>
        public const uint RLRIDR = 100u;
        /// <summary>
        /// Section version that this field layout describes. It can be compared with rlrdsVers
        /// before trusting the offsets.
        /// </summary>
        public const uint RLR_VERS = 1u;

        /// <summary>
        /// Private so that instances come only from create. Offset and length mark the section
        /// inside a larger record buffer.
        /// </summary>
        private ResLifeBundleStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>Length of resource lifecycle statistics for bundles</summary>
        public int? rlrdsLen { get { return this.data.ConvertUnsignedBinary2(Field.rlrdsLen.offset); } }

        /// <summary>Identifier of resource lifecycle statistics for bundles</summary>
        public int? rlrdsId { get { return this.data.ConvertUnsignedBinary2(Field.rlrdsId.offset); } }

        /// <summary>Version of resource lifecycle statistics for bundles</summary>
        public int? rlrdsVers { get { return this.data.ConvertUnsignedBinary1(Field.rlrdsVers.offset); } }

        /// <summary>Bundle name</summary>
        public string rlrBundleName { get { return this.data.ConvertEbcdic(Field.rlrBundleName.offset, Field.rlrBundleName.length); } }

        /// <summary>Directory</summary>
        public string rlrBundleDirectory { get { return this.data.ConvertEbcdic(Field.rlrBundleDirectory.offset, Field.rlrBundleDirectory.length); } }

        /// <summary>Base scope</summary>
        public string rlrBundleBasescope { get { return this.data.ConvertEbcdic(Field.rlrBundleBasescope.offset, Field.rlrBundleBasescope.length); } }

        /// <summary>Created from</summary>
        public string rlrBundleDefineSource { get { return this.data.ConvertEbcdic(Field.rlrBundleDefineSource.offset, Field.rlrBundleDefineSource.length); } }

        /// <summary>Changed timestamp (GMT)</summary>
        public LocalDateTime? rlrBundleChangeTime { get { return this.data.Binary8xStckLocalTime(Field.rlrBundleChangeTime.offset); } }

        /// <summary>Changed timestamp value in TOD clock format</summary>
        public ulong? rlrBundleChangeTimeRawValue { get { return this.data.ConvertUnsignedBinary8(Field.rlrBundleChangeTime.offset); } }

        /// <summary>Changed by user ID</summary>
        public string rlrBundleChangeUserid { get { return this.data.ConvertEbcdic(Field.rlrBundleChangeUserid.offset, Field.rlrBundleChangeUserid.length); } }

        /// <summary>Changed via</summary>
        public RlrBundleChangeAgent? rlrBundleChangeAgent
        {
            // Maps the two-byte code to the enum. Whatever value() returns for a code it does not
            // know, the raw code is still available from rlrBundleChangeAgentRawValue.
            get
            {
                // The same two bytes are read again by the raw-value property. Keep both
                // properties on the same Field entry.
                var rawValue = this.data.ConvertUnsignedBinary2(Field.rlrBundleChangeAgent.offset);
                return RlrBundleChangeAgents.value(rawValue);
            }
        }

        /// <summary>Changed via raw value</summary>
        public int? rlrBundleChangeAgentRawValue { get { return this.data.ConvertUnsignedBinary2(Field.rlrBundleChangeAgent.offset); } }

        /// <summary>Installed via</summary>
        public RlrBundleInstallAgent? rlrBundleInstallAgent
        {
            // Maps the two-byte install code to the enum. The untranslated code is available from
            // rlrBundleInstallAgentRawValue.
            get
            {
                // Shares its offset with rlrBundleInstallAgentRawValue, so a change to the field
                // location affects both properties.
                var rawValue = this.data.ConvertUnsignedBinary2(Field.rlrBundleInstallAgent.offset);
                return RlrBundleInstallAgents.value(rawValue);
            }
        }

        /// <summary>Installed via raw value</summary>
        public int? rlrBundleInstallAgentRawValue { get { return this.data.ConvertUnsignedBinary2(Field.rlrBundleInstallAgent.offset); } }

        /// <summary>Installed timestamp (GMT)</summary>
        public LocalDateTime? rlrBundleInstallTime { get { return this.data.Binary8xStckLocalTime(Field.rlrBundleInstallTime.offset); } }

        /// <summary>Installed timestamp value in TOD clock format</summary>
        public ulong? rlrBundleInstallTimeRawValue { get { return this.data.ConvertUnsignedBinary8(Field.rlrBundleInstallTime.offset); } }

        /// <summary>Installed by user ID</summary>
        public string rlrBundleInstallUserid { get { return this.data.ConvertEbcdic(Field.rlrBundleInstallUserid.offset, Field.rlrBundleInstallUserid.length); } }

        #region BinaryConstructorstuff
        /// <summary>Creates SMF record instance from its binary data</summary>
        /// <param name="Data">Byte array containing the SMF record data</param>
        /// <returns>instance of SMF record class</returns>
        public static ResLifeBundleStatistics create(byte[] Data, int offset, int length) { return new ResLifeBundleStatistics(Data, offset, length); }

        /// <summary>Field locations and lengths</summary>
        internal static class Field
        {
            /// <summary>Length of resource lifecycle statistics for bundles</summary>
            public static FieldInfo rlrdsLen = new FieldInfo(0, 2);

            /// <summary>Identifier of resource lifecycle statistics for bundles</summary>
            public static FieldInfo rlrdsId = new FieldInfo(2, 2);

            /// <summary>Version of resource lifecycle statistics for bundles</summary>
            public static FieldInfo rlrdsVers = new FieldInfo(4, 1);

            /// <summary>Bundle name</summary>
            public static FieldInfo rlrBundleName = new FieldInfo(8, 8);

            /// <summary>Directory</summary>
            public static FieldInfo rlrBundleDirectory = new FieldInfo(24, 255);

            /// <summary>Base scope</summary>
            public static FieldInfo rlrBundleBasescope = new FieldInfo(280, 255);

            /// <summary>Created from</summary>
            public static FieldInfo rlrBundleDefineSource = new FieldInfo(568, 8);

            /// <summary>Changed timestamp (GMT)</summary>
            public static FieldInfo rlrBundleChangeTime = new FieldInfo(576, 8);

            /// <summary>Changed by user ID</summary>
            public static FieldInfo rlrBundleChangeUserid = new FieldInfo(584, 8);

            /// <summary>Changed via</summary>
            public static FieldInfo rlrBundleChangeAgent = new FieldInfo(592, 2);

            /// <summary>Installed via</summary>
            public static FieldInfo rlrBundleInstallAgent = new FieldInfo(594, 2);

            /// <summary>Installed timestamp (GMT)</summary>
            public static FieldInfo rlrBundleInstallTime = new FieldInfo(596, 8);

            /// <summary>Installed by user ID</summary>
            public static FieldInfo rlrBundleInstallUserid = new FieldInfo(604, 8);
        }
        #endregion BinaryConstructorstuff
    }
}
