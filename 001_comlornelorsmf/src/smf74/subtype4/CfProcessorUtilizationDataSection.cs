/*
 * Reads one processor utilization data section of an SMF type 74 subtype 4 record, decoding each
 * field from a fixed offset of the section's bytes whenever a property is read. Time fields come
 * in three forms built from the same 4 bytes, and the single flag is a mask applied to the type
 * byte at offset 12.
 */
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf74.subtype4
{
    public class CfProcessorUtilizationDataSection : SmfData
    {

        /// <summary>
        /// Mask tested against r744ptyp; r744ptde returns null whenever r744ptyp returns null.
        /// </summary>
        public const uint R744PTDE = 0x80;

        internal static class Field
        {
            public static FieldInfo r744pnum = new FieldInfo(0, 4);
            public static FieldInfo r744pbsy = new FieldInfo(4, 4);
            public static FieldInfo r744pwai = new FieldInfo(8, 4);
            public static FieldInfo r744ptyp = new FieldInfo(12, 1);
            public static FieldInfo r744pwgt = new FieldInfo(14, 2);
            public static FieldInfo r744pbsg = new FieldInfo(16, 1);
            public static FieldInfo r744pcct = new FieldInfo(24, 4);
            public static FieldInfo r744ptle = new FieldInfo(28, 16);
        }

        private CfProcessorUtilizationDataSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        public uint? r744pnum { get => MfData.ConvertUnsignedBinary4(data, 0); }

        /// <summary>
        /// Busy and wait times each appear as a Duration from Binary4US, as seconds derived from
        /// that Duration, and as the unconverted 4-byte value, all re-read on every access.
        /// </summary>
        public Duration? r744pbsy { get => MfData.Binary4US(data, 4); }

        public double? r744pbsySeconds { get => r744pbsy.ToSeconds(); }

        public uint? r744pbsyRawValue { get => MfData.ConvertUnsignedBinary4(data, 4); }

        public Duration? r744pwai { get => MfData.Binary4US(data, 8); }

        public double? r744pwaiSeconds { get => r744pwai.ToSeconds(); }

        public uint? r744pwaiRawValue { get => MfData.ConvertUnsignedBinary4(data, 8); }

        public int? r744ptyp { get => MfData.ConvertUnsignedBinary1(data, 12); }

        public bool? r744ptde
        {
            get => r744ptyp == null ? (bool?)null
                     : MfData.ConvertFlag(data, r744ptyp.Value, R744PTDE);
        }

        public int? r744pwgt { get => MfData.ConvertUnsignedBinary2(data, 14); }

        public int? r744pbsg { get => MfData.ConvertUnsignedBinary1(data, 16); }

        public uint? r744pcct { get => MfData.ConvertUnsignedBinary4(data, 24); }

        /// <summary>
        /// Returned as raw bytes from ConvertData rather than decoded: 16 bytes starting at offset
        /// 28.
        /// </summary>
        public byte[] r744ptle { get => MfData.ConvertData(data, 28, 16); }

        #region factory
        /// <summary>
        /// Sole constructor path, since the constructor is private.
        /// </summary>
        public static CfProcessorUtilizationDataSection create(byte[] Data, int offset, int length)
           => new CfProcessorUtilizationDataSection(Data, offset, length);

        #endregion factory
    }
}
