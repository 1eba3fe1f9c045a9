/*
 * Decodes a 62-byte identification block: seven 8-byte EBCDIC text fields at offsets 0 through 55,
 * then binary fields in bytes 56 to 61. Instances come only from create, and each property reads
 * its bytes from the SmfData base's data member on every access.
 */
using System;
using com.lornelor.common;
using com.lornelor.smf.smf119.values;

namespace com.lornelor.smf.smf119
{
    public class IdentificationSection : SmfData
    {
        internal static class Field
        {
            public static FieldInfo smf119tiSysName = new FieldInfo(0, 8);
            public static FieldInfo smf119tiSysplexName = new FieldInfo(8, 8);
            public static FieldInfo smf119tiStack = new FieldInfo(16, 8);
            public static FieldInfo smf119tiReleaseID = new FieldInfo(24, 8);
            public static FieldInfo smf119tiComp = new FieldInfo(32, 8);
            public static FieldInfo smf119tiASName = new FieldInfo(40, 8);
            public static FieldInfo smf119tiUserID = new FieldInfo(48, 8);
            /// <summary>
            /// Asid covers bytes 56-59 and Asid2 covers bytes 58-59, so the two properties read
            /// overlapping bytes: Asid2 is the last two bytes of Asid.
            /// </summary>
            public static FieldInfo smf119tiAsid = new FieldInfo(56, 4);
            public static FieldInfo smf119tiAsid2 = new FieldInfo(58, 2);
            public static FieldInfo smf119tiReason = new FieldInfo(60, 1);
            public static FieldInfo smf119tiRecordID = new FieldInfo(61, 1);
        }

        private IdentificationSection(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public String smf119tiSysName => this.data.ConvertEbcdic(0, 8);
        public String smf119tiSysplexName => this.data.ConvertEbcdic(8, 8);
        public String smf119tiStack => this.data.ConvertEbcdic(16, 8);
        public String smf119tiReleaseID => this.data.ConvertEbcdic(24, 8);
        public String smf119tiComp => this.data.ConvertEbcdic(32, 8);
        public String smf119tiASName => this.data.ConvertEbcdic(40, 8);
        public String smf119tiUserID => this.data.ConvertEbcdic(48, 8);
        public Nullable<uint> smf119tiAsid => this.data.ConvertUnsignedBinary4(56);
        public Nullable<int> smf119tiAsid2 => this.data.ConvertUnsignedBinary2(58);
        /// <summary>
        /// The byte at offset 60 is passed through RecordReasons.value to produce a RecordReason.
        /// The RawValue property below returns the same byte unmapped, so callers can see the
        /// number behind the mapped value.
        /// </summary>
        public Nullable<RecordReason> smf119tiReason => RecordReasons.value(this.data.ConvertUnsignedBinary1(60));
        public Nullable<int> smf119tiReasonRawValue => this.data.ConvertUnsignedBinary1(60);
        /// <summary>
        /// A single unsigned byte at offset 61, the last byte this section reads.
        /// </summary>
        public Nullable<int> smf119tiRecordID => this.data.ConvertUnsignedBinary1(61);

        public static IdentificationSection create(Byte[] Data, int offset, int length)
        {
            return new IdentificationSection(Data, offset, length);
        }

    }
}
