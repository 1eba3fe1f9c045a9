/*
 * Reads one certificate distinguished-name entry: a 2-byte total length, a 2-byte type code, and
 * EBCDIC name text after those four bytes.
 */
using com.lornelor.common;
using com.lornelor.smf.smf119.zert;

namespace com.lornelor.smf.smf119
{
    public class ZertSummaryCertificateDN : SmfData
    {
        ZertSummaryCertificateDN(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        public int? smf119ssDnLen => ConvertUnsignedBinary2(data, 0);
        public DnType? smf119ssDnType => DnTypes.value(ConvertUnsignedBinary2(data, 2));
        public int? smf119ssDnTypeRawValue => ConvertUnsignedBinary2(data, 2);

        /// <summary>
        /// The stored length includes the 4-byte header, so a length of 20 yields 16 characters
        /// from offsets 4 to 19. A buffer shorter than that length gives null, and so does a null
        /// length, because the lifted comparison is false.
        /// </summary>
        public string smf119ssDn => (data.Length >= smf119ssDnLen) ? ConvertEbcdic(data, 4, smf119ssDnLen - 4) : null;

        public static ZertSummaryCertificateDN create(byte[] Data, int offset, int length) { 
            return new ZertSummaryCertificateDN(Data, offset, length); 
        }

        #region Field Definitions
        internal static class Field
        {
            public static FieldInfo smf119ssDnLen = new FieldInfo(0, 2);
            public static FieldInfo smf119ssDnType = new FieldInfo(2, 2);
            public static FieldInfo smf119ssDn = new FieldInfo(4, 0);
        }
        #endregion
    }
}
