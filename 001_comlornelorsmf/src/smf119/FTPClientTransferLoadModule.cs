/*
 * Decodes a load module section: a 4-byte member number, a one-byte library name length at offset
 * 4, the library name from offset 5, and an 8-byte member name at the fixed offset 49. Instances
 * come only from create, which passes the byte range to SmfData.
 */
using System;

using com.lornelor.common;


namespace com.lornelor.smf.smf119
{
    // SMF119FCMemNum in 5.10.4 SMF record 119/FTP/SFTP Subsystem
    public class FTPClientTransferLoadModule: SmfData
    {
        private FTPClientTransferLoadModule(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { 
        }

        internal static class Field
        {
            public static FieldInfo smf119ftFCMemNum =          new FieldInfo(0,4);
            public static FieldInfo smf119ftFCLibNameLen =      new FieldInfo(4,1);
            /// <summary>
            /// A length of 0 marks a variable field; the getter takes its real length from
            /// smf119ftFCLibNameLen.
            /// </summary>
            public static FieldInfo smf119ftFCLibName =         new FieldInfo(5,0);
            /// <summary>
            /// 49 is 5 plus the 44 bytes kept for the library name, so this offset does not move
            /// with the name's real length.
            /// </summary>
            public static FieldInfo smf119ftFCMemName =         new FieldInfo(49,8);
        }


        /// <summary>	Member number. FD</summary>
        public uint? smf119ftFCMemNum { get { return ConvertUnsignedBinary4(data, 0); } }

        /// <summary>	Length of library name. F	</summary>
        public int? smf119ftFCLibNameLen { get { return ConvertUnsignedBinary1(data, 4); } }

        /// <summary>	Library name. Char.(44)</summary>
        public string smf119ftFCLibName
        {
            get
            {
                // The name is returned only when data holds all of its bytes; a length of 20 needs
                // at least 25 bytes. A null length makes the test false, so the getter returns
                // null.
                if (data.Length >= 5 + smf119ftFCLibNameLen)
                {
                    return ConvertEbcdic(data, 5, smf119ftFCLibNameLen);
                }
                return null;
            }
        }

        /// <summary>	Member name. Char.(8) </summary>
        public string smf119ftFCMemName { get { return ConvertEbcdic(data, 49, 8); } }
        
        
        public static FTPClientTransferLoadModule create(byte[] Data, int offset, int length)
        {
            return new FTPClientTransferLoadModule(Data, offset, length); 
        }
    }
}
