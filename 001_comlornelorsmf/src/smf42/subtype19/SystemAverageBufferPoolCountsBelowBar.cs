using System;

namespace com.lornelor.smf.smf42.subtype19
{
    /// <summary>
    /// System Average Buffer Pool Counts below-the-line
    /// </summary>
    public class SystemAverageBufferPoolCountsBelowBar : com.lornelor.common.SmfData
    {
        /// <summary>
        /// The constructor is private, so instances come only from create; the section starts at
        /// offset within Data and spans length bytes.
        /// </summary>
        SystemAverageBufferPoolCountsBelowBar(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        /// <summary>
        /// SMF42JPZ - Number of buffers BSAM Read
        /// </summary>
        public uint? smf42jpz
        {
            get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 0); }
        }

        /// <summary>
        /// SMF42JQA - Number of buffers BSAM Write and Update
        /// </summary>
        public uint? smf42jqa
        {
            get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 4); }
        }

        /// <summary>
        /// SMF42JQB - Number of buffers BPAM Read
        /// </summary>
        public uint? smf42jqb
        {
            get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 8); }
        }

        /// <summary>
        /// SMF42JQC - Number of buffers VSAM Read/Update NSR
        /// </summary>
        public uint? smf42jqc
        {
            // Offsets jump from 8 to 16 here, so bytes 12 to 15 are never read; keep this getter
            // and the Field entry in step if the layout changes.
            get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 16); }
        }

        /// <summary>
        /// SMF42JQD - Number of buffers VSAM LSR,GSR Read/Update
        /// </summary>
        public uint? smf42jqd
        {
            get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 20); }
        }

        /// <summary>
        /// SMF42JQF - Number of buffers VSAM Write/Append NSR
        /// </summary>
        public uint? smf42jqf
        {
            get { return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 24); }
        }

        /// <summary>
        /// Factory used by callers outside the class, since the constructor is private.
        /// </summary>
        public static SystemAverageBufferPoolCountsBelowBar create(byte[] Data, int offset, int length)
        {
            return new SystemAverageBufferPoolCountsBelowBar(Data, offset, length);
        }

        /// <summary>
        /// Offsets and lengths here must match the getters above, which hard-code the same numbers.
        /// </summary>
        internal static class Field
        {
            public static com.lornelor.common.FieldInfo smf42jpz = new common.FieldInfo(0, 4);
            public static com.lornelor.common.FieldInfo smf42jqa = new common.FieldInfo(4, 4);
            public static com.lornelor.common.FieldInfo smf42jqb = new common.FieldInfo(8, 4);
            public static com.lornelor.common.FieldInfo smf42jqc = new common.FieldInfo(16, 4);
            public static com.lornelor.common.FieldInfo smf42jqd = new common.FieldInfo(20, 4);
            public static com.lornelor.common.FieldInfo smf42jqf = new common.FieldInfo(24, 4);
        }
    }
}
