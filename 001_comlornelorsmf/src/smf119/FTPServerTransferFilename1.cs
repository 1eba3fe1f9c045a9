using System;
using System.Linq;
using com.lornelor.common;

namespace com.lornelor.smf.smf119
{
    // SMF119FN  - This section maps records containing the data set names used in the FTP data transfer for recording purposes.
    // This section maps the filename where there are two filenames involved in the transfer,
    // for example, renaming a data set.
    public class FTPServerTransferFilename1 : SmfData
    {
        /// <summary>
        /// The constructor is private, so instances are built through create.
        /// </summary>
        private FTPServerTransferFilename1(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        // from first filename of the concatenated sequence of subrecords
        // The byte length is variable, the whole subrecord is read as the filename
        internal static class Field
        {
            /// <summary>
            /// The length of 1 is only nominal; the getter reads every byte of the section as the
            /// name.
            /// </summary>
            public static FieldInfo smf119ftFSFileName1 = new FieldInfo(0, 1);
        }

        // 1   SMF119FT_FSFILENAME1 DS ...CL1 - First filename, of variable length (This is the file name being operated on; for the DELE and RETR commands, this is the file name being deleted or retrieved. For the RENM command, this is the file name being renamed.)
        public System.String smf119ftFSFileName1 { get { return ConvertEbcdic(data, 0, data.Length); } }


        /// <summary>
        /// The length passed here sets the filename length, because the whole section is read as
        /// text.
        /// </summary>
        public static FTPServerTransferFilename1 create(Byte[] Data, int offset, int length) { return new FTPServerTransferFilename1(Data, offset, length); }
    }
}
