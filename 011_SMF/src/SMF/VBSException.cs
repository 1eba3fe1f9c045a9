/*
 * Defines an InvalidDataException subtype carrying a message and raw bytes.
 */
namespace SMF
{
    public class VBSException : InvalidDataException
    {
        // Constructors:
        public VBSException(string Message, byte[] Data): base(Message, Data)
        { }
    }
}
