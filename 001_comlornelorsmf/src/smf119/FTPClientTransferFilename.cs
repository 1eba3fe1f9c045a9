/*
 * Wraps a variable-length section that holds a transfer file name. The private constructor makes
 * create the only way to build one. The property decodes every byte of data as EBCDIC, so the
 * section's length is the name's length.
 */
using System;

using com.lornelor.common;


namespace com.lornelor.smf.smf119
{
    // SMF119FCFileName in 5.10.3 SMF record 119/FTP/SFTP Subsystem
    public class FTPClientTransferFilename: SmfData
    {
        private FTPClientTransferFilename(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { 
        }
        
        internal static class Field
        {
            /// <summary>
            /// The length of 1 does not limit the name, because the property reads all of data.
            /// </summary>
            public static FieldInfo smf119ftFCFileName =            new FieldInfo(0,1);
        }

        /// <summary>	Name of file being transferred. Char.(*)	</summary>
        public string smf119ftFCFileName { get { return ConvertEbcdic(data, 0, data.Length); } }


        public static FTPClientTransferFilename create(byte[] Data, int offset, int length)
        {
            return new FTPClientTransferFilename(Data, offset, length); 
        }
    }
}
