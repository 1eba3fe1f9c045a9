/*
 * Exception whose message joins the caller's text with a hex dump and a vechar text rendering of,
 * at most, the first 18 bytes of the offending data.
 */
using System;
using System.Text;

namespace SMF
{
    public class InvalidDataException : System.ApplicationException
    {
        public string message;

        public InvalidDataException(string Message, byte[] Data)
        {
            message = Message + " : " + DataHex(Data, 18) + " : " + DataEBCDIC(Data, 18);
        }

        /// <summary>
        /// The base constructor receives no message, so this override supplies the combined string.
        /// </summary>
        public override string Message
        {
            get
            {
                return message;
            }
        }

        /// <summary>
        /// Writes two uppercase hex digits per byte, e.g. {0x0A, 0xFF} gives "0AFF". MaxBytes is
        /// capped at the array length.
        /// </summary>
        public static string DataHex(byte[] Data, int MaxBytes)
        {
            MaxBytes = Math.Min(MaxBytes, Data.Length);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < MaxBytes; i++)
            {
                byte bd = Data[i];
                sb.Append(bd.ToString("X2"));
            }
            return sb.ToString();
        }

        public static string DataEBCDIC(byte[] Data, int MaxBytes)
        {
            MaxBytes = Math.Min(MaxBytes, Data.Length);
            return vechar.ToString(Data, MaxBytes);
        }
    }
}
