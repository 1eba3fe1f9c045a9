/*
 * Decodes a 3-byte entry of three one-byte values, at offsets 0, 1 and 2, returned as nullable
 * integers with no bit decoding. The constructor is private, so callers go through create.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
    using com.lornelor.common;

    public class ReqAuditOpt : SmfData
    {
        private ReqAuditOpt(byte[] Data, int offset, int length) : base(Data, offset, length){ }

        internal static class Field
        {
            public static FieldInfo read = new FieldInfo(0,1);
            public static FieldInfo write = new FieldInfo(1,1);
            public static FieldInfo execute = new FieldInfo(2,1);
        }

        /// <summary>
        /// These offsets repeat those in Field, so changing the layout means editing both places.
        /// </summary>
        public int? read { get { return MfData.ConvertUnsignedBinary1(data, 0);}}
        public int? write { get { return MfData.ConvertUnsignedBinary1(data, 1);}}
        public int? execute { get { return MfData.ConvertUnsignedBinary1(data, 2);}}

        public static ReqAuditOpt create(byte[] Data, int offset, int length)
        {
            return new ReqAuditOpt(Data,offset,length);
        }
    }
}
