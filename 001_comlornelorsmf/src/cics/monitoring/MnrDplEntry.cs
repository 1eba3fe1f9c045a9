/*
 * Exposes one 40-byte DPL entry of a CICS monitoring record: an 8-byte EBCDIC program name, a
 * 4-byte EBCDIC sysid and a 4-byte unsigned link-request count. Each is decoded through MfData on
 * every read, and instances come only from create.
 */
using com.lornelor.common;

namespace com.lornelor.smf.cics.monitoring
{
    public class MnrDplEntry : SmfData
    {
        public const uint MNR_DPL_LEN = 40;

        private MnrDplEntry(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        internal static class Field
        {
            public static FieldInfo mnrDplProgramName = new FieldInfo(0x00000, 000008);
            public static FieldInfo mnrDplSysid = new FieldInfo(0x00008, 000004);
            /// <summary>
            /// 0x18 is 24, so bytes 12 to 23 and 28 to 39 of the entry have no property.
            /// </summary>
            public static FieldInfo mnrDplLinkReqs = new FieldInfo(0x00018, 000004);
        }

        public string mnrDplProgramName { get { return MfData.ConvertEbcdic(data, 0, 8); } }
        public string mnrDplSysid { get { return MfData.ConvertEbcdic(data, 8, 4); } }
        public uint? mnrDplLinkReqs { get { return MfData.ConvertUnsignedBinary4(data, 24); } }
        public static MnrDplEntry create(byte[] Data, int offset, int length)
        {
            return new MnrDplEntry(Data, offset, length);
        }
    }
}
