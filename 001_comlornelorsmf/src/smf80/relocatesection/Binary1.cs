/*
 * Reads the value as a single unsigned byte and prints it as two uppercase hex digits, so 10
 * becomes 0A.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
using System;
using com.lornelor.common;

public class Binary1 : RelocateSection
    {
        public Binary1(byte[] Data, int offset, bool extended) : base(Data, offset, extended)
        {

        }

        public override string ToString()
        {
            // A null Value formats as an empty string.
            return String.Format("{0:X2}", Value);
        }

        public Int32? Value
        {
            get { return ConvertUnsignedBinary1(data, 0); }
        }
        public override string getType()
        {
            return "Binary";
        }
    }
}
