/*
 * Reads the value as a two-byte unsigned number and prints it as four uppercase hex digits, so 10
 * becomes 000A.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
using System;
using com.lornelor.common;

public class Binary2 : RelocateSection
    {
        public Binary2(byte[] Data, int offset, bool extended) : base(Data, offset, extended)
        {

        }

        public override string ToString()
        {
            // A null Value formats as an empty string.
            return String.Format("{0:X4}", Value);
        }

        public Int32? Value
        {
            get { return ConvertUnsignedBinary2(data, 0); }
        }
        public override string getType()
        {
            return "Binary";
        }
    }
}
