using System;
using System.Linq;
using com.lornelor.common;

namespace com.lornelor.smf.smf119
{
    // SMF119FN  - This section maps records containing the data set names used in the FTP data transfer for recording purposes.
    // This section maps the filename where there are two filenames involved in the transfer,
    // for example, renaming a data set.
    public class FTPServerTransferFilename2 : SmfData
    {
        /// <summary>
        /// The constructor is private, so instances are built through create.
        /// </summary>
        private FTPServerTransferFilename2(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        // from second filename of the concatenated sequence of subrecords
        // The byte length is variable, the whole subrecord is read as the filename
        internal static class Field
        {
            /// <summary>
            /// The length of 1 is only nominal; the getter reads every byte of the section, so an
            /// empty section gives an empty name.
            /// </summary>
            public static FieldInfo smf119ftFSFileName2 = new FieldInfo(0, 1);
        }

        // 1   SMF119FT_FSFILENAME2 DS ...CL1 - Second filename, for the RENM command, this is the new file name, of variable length
        public System.String smf119ftFSFileName2 { get { return ConvertEbcdic(data, 0, data.Length); } }


        /// <summary>
        /// The length passed here sets the second filename's length.
        /// </summary>
        public static FTPServerTransferFilename2 create(Byte[] Data, int offset, int length) { return new FTPServerTransferFilename2(Data, offset, length); }
    }
}
