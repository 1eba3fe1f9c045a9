/*
 * Maps one subcomponent storage usage entry onto typed getters: eight 8-byte unsigned counters
 * followed by an 84-byte EBCDIC description, 148 bytes in all. Because the constructor is private,
 * other code creates instances only through create. Its (bytes, offset, length) shape matches the
 * per-entry factories that Smf92Record passes to SmfData.sectionsFromTriplet. Each getter decodes
 * its field from data on every call.
 */
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf92
{
    public class SubcomponentStorageUsageEntry : com.lornelor.common.SmfData
    {
        private SubcomponentStorageUsageEntry(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        #region SUBCOMPONENT_STORAGE_USAGE_ENTRY_FIELDS
        /// <summary>
        /// Counters come in a/b pairs at offsets 0/8, 16/24, 32/40 and 48/56. Each is read as an
        /// unsigned 8-byte value, so it is never negative.
        /// </summary>
        public ulong? smf92hcta
        {
            get { return MfData.ConvertUnsignedBinary8(data, Field.smf92hcta.offset); }
        }

        public ulong? smf92hctb
        {
            get { return MfData.ConvertUnsignedBinary8(data, Field.smf92hctb.offset); }
        }

        public ulong? smf92hcpa
        {
            get { return MfData.ConvertUnsignedBinary8(data, Field.smf92hcpa.offset); }
        }

        public ulong? smf92hcpb
        {
            get { return MfData.ConvertUnsignedBinary8(data, Field.smf92hcpb.offset); }
        }

        public ulong? smf92hcaa
        {
            get { return MfData.ConvertUnsignedBinary8(data, Field.smf92hcaa.offset); }
        }

        public ulong? smf92hcab
        {
            get { return MfData.ConvertUnsignedBinary8(data, Field.smf92hcab.offset); }
        }

        public ulong? smf92hcfa
        {
            get { return MfData.ConvertUnsignedBinary8(data, Field.smf92hcfa.offset); }
        }

        public ulong? smf92hcfb
        {
            get { return MfData.ConvertUnsignedBinary8(data, Field.smf92hcfb.offset); }
        }

        /// <summary>
        /// The 84-byte text starts at offset 64 and ends at byte 148, the last byte any getter
        /// reads.
        /// </summary>
        public string smf92hcds
        {
            get { return MfData.ConvertEbcdic(data, Field.smf92hcds.offset, 84); }
        }
        #endregion

        public static SubcomponentStorageUsageEntry create(byte[] Data, int offset, int length)
        {
            return new SubcomponentStorageUsageEntry(Data, offset, length);
        }

        internal static class Field
        {
            /// <summary>
            /// Offsets start at 0, counting from the entry's own start rather than the record's.
            /// </summary>
            public static common.FieldInfo smf92hcta = new common.FieldInfo(0, 8);
            public static common.FieldInfo smf92hctb = new common.FieldInfo(8, 8);
            public static common.FieldInfo smf92hcpa = new common.FieldInfo(16, 8);
            public static common.FieldInfo smf92hcpb = new common.FieldInfo(24, 8);
            public static common.FieldInfo smf92hcaa = new common.FieldInfo(32, 8);
            public static common.FieldInfo smf92hcab = new common.FieldInfo(40, 8);
            public static common.FieldInfo smf92hcfa = new common.FieldInfo(48, 8);
            public static common.FieldInfo smf92hcfb = new common.FieldInfo(56, 8);
            public static common.FieldInfo smf92hcds = new common.FieldInfo(64, 84);
        }
    }
}
