using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf119
{
    // SMF119HN  - This section maps the host name associated with the FTP server. 
    // Together with the FTP server job name in record header, this host name can be used by analysis tools to identify this FTP server.
    public class FTPServerTransferHostname : SmfData
    {
        /// <summary>
        /// The constructor is private, so instances are built through create.
        /// </summary>
        private FTPServerTransferHostname(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        internal static class Field
        {
            /// <summary>
            /// The length of 1 is only nominal; the host name is taken from every byte of the
            /// section.
            /// </summary>
            public static FieldInfo smf119ftFSHostname = new FieldInfo(0, 1);
        }

        // Partial logical subrecord select
        //   1 SMF119FT_FSHOSTNAME DS CL1  - The host name of the FTP server which wrote this SMF record.
        public System.String smf119ftFSHostname { get { return ConvertEbcdic(data, 0, data.Length); } }


        /// <summary>
        /// The section length passed here sets how many bytes are read as the host name.
        /// </summary>
        public static FTPServerTransferHostname create(Byte[] Data, int offset, int length) { return new FTPServerTransferHostname(Data, offset, length); }
    }
}
