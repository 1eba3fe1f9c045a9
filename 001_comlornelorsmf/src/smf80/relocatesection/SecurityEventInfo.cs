using com.lornelor.common;

namespace com.lornelor.smf.smf80.relocatesection
{
    /// <summary>
    /// Views the user ID and the module name behind a security event. Both fields are
    /// eight-character EBCDIC text.
    /// </summary>
    public class SecurityEventInfo : SmfData
    {
/*
-------- ----------------      ---------------------------------------------
char      REQUSER                           The ID of the user causing the
                                                           security event.
char     REQMODULE                          The name of the program or module
                                                causing the security event.
*/

        private SecurityEventInfo(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        /// <summary>
        /// The module field starts right after the eight-byte user field, so the whole view needs
        /// at least sixteen bytes.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo user = new FieldInfo(0, 8);
            public static FieldInfo module = new FieldInfo(8, 8);
        }

        /// <summary>
        /// Instances are made only through this factory; the constructor is private.
        /// </summary>
        public static SecurityEventInfo create(byte[] Data, int offset, int length)
        {
            return new SecurityEventInfo(Data, offset, length);
        }

        public string user
        {
            get
            {
                return MfData.ConvertEbcdic(data, 0, 8);
            }
        }

        public string module
        {
            get
            {
                return MfData.ConvertEbcdic(data, 8, 8);
            }
        }
    }
}
