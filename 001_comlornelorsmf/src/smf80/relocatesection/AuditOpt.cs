/*
 * Exposes the audit options of a relocate section as six single-byte values, three for the user
 * and three for the auditor, covering read, write and execute.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf80.relocatesection
{
    public class AuditOpt : RelocateSection
    {
        public AuditOpt(byte[] Data, int offset, bool extended)
            : base(Data, offset, extended) { }

        internal static class Field
        {
            public static FieldInfo userRead = new FieldInfo(0, 1);
            public static FieldInfo userWrite = new FieldInfo(1, 1);
            public static FieldInfo userExecute = new FieldInfo(2, 1);
            /// <summary>
            /// The auditor fields start at offset 4, so the byte at offset 3 is not read by any
            /// getter.
            /// </summary>
            public static FieldInfo auditorRead = new FieldInfo(4, 1);
            public static FieldInfo auditorWrite = new FieldInfo(5, 1);
            public static FieldInfo auditorExecute = new FieldInfo(6, 1);
        }

        public int? userRead
        {
            get
            {
                // Each getter reads its byte with MfData.ConvertUnsignedBinary1 at a literal
                // offset that matches its Field entry, so moving a field means changing both
                // places.
                return MfData.ConvertUnsignedBinary1(data, 0);
            }
        }

        public int? userWrite
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 1);
            }
        }

        public int? userExecute
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 2);
            }
        }

        public int? auditorRead
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 4);
            }
        }

        public int? auditorWrite
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 5);
            }
        }

        public int? auditorExecute
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 6);
            }
        }
    }
}
