/*
 * Decodes one fixed entry from a byte buffer: two 8-byte EBCDIC names and four 4-byte unsigned
 * values. The constructor is private, so objects are built only through create, and each getter
 * reads its bytes only when it is called.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
    using com.lornelor.common;

    // Each entry length 32 bytes
    public class InitAceeInfo : SmfData
    {
        private InitAceeInfo(byte[] Data, int offset, int length) : base(Data,offset, length){ }
        internal static class Field
        {
            public static FieldInfo userid = new FieldInfo(0,8);
            public static FieldInfo application = new FieldInfo(8,8);
            public static FieldInfo idtBuildReasonCode = new FieldInfo(16,4);
            public static FieldInfo failingServiceId = new FieldInfo(20,4);
            public static FieldInfo failingServiceReturnCode = new FieldInfo(24,4);
            public static FieldInfo failingServiceReasonCode = new FieldInfo(28,4);
        }

        /// <summary>
        /// The getter offsets repeat those in Field. The names sit at 0 and 8, and the four 4-byte
        /// values at 16, 20, 24 and 28, so the layout ends at byte 32.
        /// </summary>
        public string userid { get { return MfData.ConvertEbcdic(data, 0, 8);}}
        public string application { get { return MfData.ConvertEbcdic(data, 8, 8);}}
        public uint? idtBuildReasonCode { get { return MfData.ConvertUnsignedBinary4(data, 16);}}
        public uint? failingServiceId { get { return MfData.ConvertUnsignedBinary4(data, 20);}}
        public uint? failingServiceReturnCode { get { return MfData.ConvertUnsignedBinary4(data, 24);}}
        public uint? failingServiceReasonCode { get { return MfData.ConvertUnsignedBinary4(data, 28);}}

        public static InitAceeInfo create(byte[] Data, int offset, int length)
        {
            return new InitAceeInfo(Data,offset,length);
        }
    }
}
