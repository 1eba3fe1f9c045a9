/*
 * Header built with Short set, so SMF30SOF never shortens its length.
 */
namespace SMF
{
    public class SMF30ShortHeader : SMF30Header
    {
        public static new int SectionLength = 20 + 4;
        public SMF30ShortHeader(byte[] Data)
            : base(Data, true)
        {
        }
    }
}
