/*
 * Wraps a variable-length section that holds the user ID the client assigned. create is the only
 * way to build one, and the property decodes all of data as EBCDIC.
 */
using com.lornelor.common;


namespace com.lornelor.smf.smf119
{
    // SMF119FCIUserId in 5.10.1 SMF record 119/FTP/SFTP Subsystem
    public class FTPClientUserName: SmfData
    {
        private FTPClientUserName(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { 
        }
        
        internal static class Field
        {
            /// <summary>
            /// The length of 1 does not limit the ID, which runs to the end of data.
            /// </summary>
            public static FieldInfo smf119ftFCIUserId =             new FieldInfo(0,1);
        }

        /// <summary>	User ID assigned by the client. Char.(*)</summary>
        public string smf119ftFCIUserId { get { return ConvertEbcdic(data, 0, data.Length); } }


        public static FTPClientUserName create(byte[] Data, int offset, int length)
        {
            return new FTPClientUserName(Data, offset, length); 
        }
    }
}
