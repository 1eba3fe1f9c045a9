/*
 * Reads the value as a four-byte unsigned number and prints it as eight uppercase hex digits, so
 * 10 becomes 0000000A.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
using System;
using com.lornelor.common;

public class Binary4 : RelocateSection
    {
        public Binary4(byte[] Data, int offset, bool extended) : base(Data, offset, extended)
        {

        }

        public override string ToString()
        {
            return String.Format("{0:X8}", Value);
        }

        /// <summary>
        /// UInt32 rather than Int32, so values at or above 2^31 stay positive.
        /// </summary>
        public UInt32? Value
        {
            get { return ConvertUnsignedBinary4(data, 0); }
        }
        public override string getType()
        {
            return "Binary";
        }
    }
}
