using com.lornelor.common;
using com.lornelor.smf.cics.statistics.values;
using NodaTime;

namespace com.lornelor.smf.cics.statistics
{
    // Record type 110 subtype 11
    public class LoaderPrivateLibraryDatasetName : SmfData
    {
        private LoaderPrivateLibraryDatasetName(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        /// <summary>
        /// Reads a fixed 44-byte EBCDIC name; a shorter name still takes all 44 bytes of the slot.
        /// </summary>
        public string ldyDsname { get { return MfData.ConvertEbcdic(data, 0, 44); } } // The fully qualified name of the loader library, unpadded.

        /// <summary>
        /// Each instance covers one 44-byte name; ldyLibraryNumdsnames in the private library
        /// statistics gives how many names there are.
        /// </summary>
        public static LoaderPrivateLibraryDatasetName create(byte[] Data, int offset, int length) { return new LoaderPrivateLibraryDatasetName(Data, offset, length); }

        internal static class Field
        {
            /// <summary>
            /// The 44-byte length must match the getter above.
            /// </summary>
            public static FieldInfo ldyDsname = new FieldInfo(0, 44); // The fully qualified name of the loader library, unpadded.
        }
    }
}
