/*
 * Reads a 160-byte section of six EBCDIC text fields from the SmfData buffer; objects are created
 * only through create, and each getter converts its bytes on every access.
 */
using NodaTime;
using System.Numerics;
using com.lornelor.common;

namespace com.lornelor.smf.smf90
{
    public class LogrecDatasetSection : SmfData
    {
        internal static class Field
        {
            /// <summary>
            /// The fields form two groups of 44, 10 and 26 bytes, and the second group starts 80
            /// bytes after the first: 0+80=80, 44+80=124 and 54+80=134.
            /// </summary>
            public static FieldInfo smf90log  = new FieldInfo(  0, 44);
            public static FieldInfo smf9026m  = new FieldInfo( 44, 10);
            public static FieldInfo smf9026g  = new FieldInfo( 54, 26);
            public static FieldInfo smf9026n  = new FieldInfo( 80, 44);
            public static FieldInfo smf9026r  = new FieldInfo(124, 10);
            public static FieldInfo smf9026h  = new FieldInfo(134, 26);
        }

        //Private Constructor preventing incorrect instantiation
        private LogrecDatasetSection(byte[] Data, int offset, int length)
            : base(Data, offset, length)          // Call base class constructor
        { }

        #region Fields            
        /// <summary>
        /// These offsets and lengths must agree with the Field entries above, which record the same
        /// layout.
        /// </summary>
        public string   smf90log      { get { return data.ConvertEbcdic(  0, 44); } }
        public string   smf9026m      { get { return data.ConvertEbcdic( 44, 10); } }
        public string   smf9026g      { get { return data.ConvertEbcdic( 54, 26); } }
        public string   smf9026n      { get { return data.ConvertEbcdic( 80, 44); } }
        public string   smf9026r      { get { return data.ConvertEbcdic(124, 10); } }
        public string   smf9026h      { get { return data.ConvertEbcdic(134, 26); } }
        #endregion

        public static LogrecDatasetSection create(byte[] Data, int offset, int length)
        {
            return new LogrecDatasetSection(Data, offset, length);
        }
    }
}
