/*
 * Provides three read-only views over byte ranges of SMF record data, each built on SmfData and
 * created only through a static create method, since the constructors are private. Each property
 * decodes its field on every read, with no caching: names and descriptions are EBCDIC text, and
 * one state byte carries two flag bits. Each nested Field class lists the same offset and length
 * pairs that the properties pass to MfData, so changing the layout means updating both.
 */
namespace com.lornelor.svpse
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using com.lornelor.common;

    #region SchedulingEnvironmentEntry

    public class SchedulingEnvironmentEntry : SmfData
    {
        private SchedulingEnvironmentEntry(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        internal static class Field
        {
            /// <summary>
            /// Bytes 0 to 15 hold the environment name and bytes 16 to 47 hold the description,
            /// matching the two property reads.
            /// </summary>
            public static FieldInfo svpseSeSchenvName = new FieldInfo(0, 16);
            public static FieldInfo svpseSeDescription = new FieldInfo(16, 32);
        }

        /// <summary>
        /// The EBCDIC bytes are converted each time this is read.
        /// </summary>
        public string svpseSeSchenvName { get { return MfData.ConvertEbcdic(data, 0, 16); } }
        public string svpseSeDescription { get { return MfData.ConvertEbcdic(data, 16, 32); } }

        public static SchedulingEnvironmentEntry create(Byte[] Data, int offset, int length)
        {
            return new SchedulingEnvironmentEntry(Data, offset, length);
        }
    }
    #endregion

    #region SchedulingEnvironmentResourcesEntry

    public class SchedulingEnvironmentResourcesEntry : SmfData
    {
        /// <summary>
        /// Bit masks 0x04 and 0x08, tested against the state byte.
        /// </summary>
        public const uint SVPSE_SR_ON = 1U << 2;
        public const uint SVPSE_SR_OFF = 1U << 3;

        private SchedulingEnvironmentResourcesEntry(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        internal static class Field
        {
            /// <summary>
            /// Layout is two 16-byte names followed by one state byte at offset 32, 33 bytes in
            /// all.
            /// </summary>
            public static FieldInfo svpseSrSchenvName = new FieldInfo(0, 16);
            public static FieldInfo svpseSrResourceName = new FieldInfo(16, 16);
            public static FieldInfo svpseSrResourceState = new FieldInfo(32, 1);
        }

        public string svpseSrSchenvName { get { return MfData.ConvertEbcdic(data, 0, 16); } }
        public string svpseSrResourceName { get { return MfData.ConvertEbcdic(data, 16, 16); } }
        /// <summary>
        /// Reads one unsigned byte at offset 32; when this gives null, both flag properties below
        /// also give null.
        /// </summary>
        public int? svpseSrResourceState { get { return MfData.ConvertUnsignedBinary1(data, 32); } }
        /// <summary>
        /// Passes the state value and the ON mask to ConvertFlag, reading the state byte twice.
        /// </summary>
        public bool? svpseSrOn { get { return svpseSrResourceState == null ? null : (bool?)MfData.ConvertFlag(data, svpseSrResourceState.Value, SVPSE_SR_ON); } }
        /// <summary>
        /// Same as svpseSrOn, but with the OFF mask (bit 3) in place of the ON mask.
        /// </summary>
        public bool? svpseSrOff { get { return svpseSrResourceState == null ? null : (bool?)MfData.ConvertFlag(data, svpseSrResourceState.Value, SVPSE_SR_OFF); } }

        public static SchedulingEnvironmentResourcesEntry create(Byte[] Data, int offset, int length)
        {
            return new SchedulingEnvironmentResourcesEntry(Data, offset, length);
        }
    }
    #endregion

    #region SchedulingResourcesEntry

    public class SchedulingResourcesEntry : SmfData
    {
        public const uint SVPSE_ID = 0xE2E5D7E2;

        private SchedulingResourcesEntry(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        internal static class Field
        {
            /// <summary>
            /// Bytes 0 to 15 hold the resource name and bytes 16 to 47 hold the description, the
            /// same shape as the environment entry.
            /// </summary>
            public static FieldInfo svpseReResourceName = new FieldInfo(0, 16);
            public static FieldInfo svpseReDescription = new FieldInfo(16, 32);
        }

        /// <summary>
        /// Decoded on every read, like the other entries.
        /// </summary>
        public string svpseReResourceName { get { return MfData.ConvertEbcdic(data, 0, 16); } }
        public string svpseReDescription { get { return MfData.ConvertEbcdic(data, 16, 32); } }

        public static SchedulingResourcesEntry create(Byte[] Data, int offset, int length)
        {
            return new SchedulingResourcesEntry(Data, offset, length);
        }
    }
    #endregion
}
