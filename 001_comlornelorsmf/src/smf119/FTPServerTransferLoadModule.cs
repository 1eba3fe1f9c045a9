using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf119
{
    // SMF119LD  - This section maps the load module name and member name of the load module used in the FTP data transfer for recording purposes. 
    // It is only provided if a load module is used to customize an exit.
    public class FTPServerTransferLoadModule : SmfData
    {
        /// <summary>
        /// The constructor is private, so instances are built through create.
        /// </summary>
        private FTPServerTransferLoadModule(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        internal static class Field
        {
            public static FieldInfo smf119ftFSMemNum = new FieldInfo(0, 4);
            /// <summary>
            /// This one-byte length decides how much of the 44-byte library name area is read by
            /// the library-name getter.
            /// </summary>
            public static FieldInfo smf119ftFSLibNameLen = new FieldInfo(4, 1);
            /// <summary>
            /// The length of 0 is a placeholder; the real length comes from the length byte at
            /// offset 4, and the member name starts at 49, which is 5 + 44.
            /// </summary>
            public static FieldInfo smf119ftFSLibName = new FieldInfo(5, 0);
            /// <summary>
            /// The member name has a fixed offset after the full 44-byte library area, no matter
            /// how long the library name actually is.
            /// </summary>
            public static FieldInfo smf119ftFSMemName = new FieldInfo(49, 8);
        }

        // 4   SMF119FT_FSMEMNUM    DS    Pl4   - Load module member number, if provided
        public System.Nullable<uint> smf119ftFSMemNum { get { return ConvertUnsignedBinary4(data, 0); } }

        // 1   SMF119FT_FSLIBNAMELEN DS   Bl1   - Library name length
        public System.Nullable<int> smf119ftFSLibNameLen { get { return ConvertUnsignedBinary1(data, 4); } }

        // 44  SMF119FT_FSLIBNAME   DS    CL44  - Library name of variable length
        public System.String smf119ftFSLibName { get { return data.Length >= 5 + smf119ftFSLibNameLen ? ConvertEbcdic(data, 5, smf119ftFSLibNameLen) : null; } }

        // 8   SMF119FT_FSMEMNAME   DS    CL8   - Member name
        public System.String smf119ftFSMemName { get { return ConvertEbcdic(data, 49, 8); } }


        /// <summary>
        /// The constructor is private, so instances are built through create.
        /// </summary>
        public static FTPServerTransferLoadModule create(Byte[] Data, int offset, int length) { return new FTPServerTransferLoadModule(Data, offset, length); }
    }
}
