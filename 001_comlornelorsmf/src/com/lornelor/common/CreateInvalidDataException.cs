using System;
using System.Linq;
using System.Text;

namespace com.lornelor.common
{
    /// <summary>
    /// Builds InvalidDataException messages that include the first 18 bytes of the offending data
    /// in both hex and EBCDIC text.
    /// </summary>
    public class CreateInvalidDataException
    {
        public static System.IO.InvalidDataException WithData(string Message, byte[] Data)
        {
            // Data must not be null; both helpers read Data.Length. Example: 4 bytes give 8 hex
            // digits then their 4 converted characters.
            return new System.IO.InvalidDataException(Message + " : " + DataHex(Data, 18) + " : " + DataEBCDIC(Data, 18));
        }

        /// <summary>
        ///   Output a printable Hex representation of the byte array
        /// </summary>
        /// <param name="Data"> bytes to convert to hex </param>
        /// <param name="MaxBytes"> maximum bytes to return in the output string. returned string length = MaxBytes * 2 </param>
        /// <returns> The byte array as a printable string </returns>
        private static string DataHex(byte[] Data, int MaxBytes)
        {
            // Shorter arrays are shown in full, so the string can be shorter than MaxBytes * 2.
            MaxBytes = Math.Min(MaxBytes, Data.Length);
            StringBuilder hex = new StringBuilder();
            for (int i = 0; i < MaxBytes; i++)
            {
                hex.Append(Data[i].ToString("X2"));
            }
            return hex.ToString();
        }

        private static string DataEBCDIC(byte[] Data, int MaxBytes)
        {
            MaxBytes = Math.Min(MaxBytes, Data.Length);
            // Uses the same 18-byte cap as the hex form, so both parts describe the same bytes.
            return MfData.ConvertEbcdic(Data, 0, MaxBytes);
        }
    }
}
