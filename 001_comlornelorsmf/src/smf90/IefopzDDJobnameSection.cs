/*
 * Reads a short section of three EBCDIC text fields: a 2-byte suffix at offset 0, an 8-byte DD
 * name at 4 and an 8-byte job name at 12. Each is decoded from the base data buffer on every read.
 * Bytes 2 and 3 belong to no field, and the fields end at 20.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf90
{
    public class IefopzDDJobnameSection : SmfData
    {
        /// <summary>
        /// Mirrors the offsets the getters hard-code; the getters do not read it.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf90t38ddjIefopzxxSuffix =   new FieldInfo(0, 2);
            public static FieldInfo smf90t38ddjDDName =           new FieldInfo(4, 8);
            public static FieldInfo smf90t38ddjJobname =          new FieldInfo(12, 8);

        }

        /// <summary>
        /// Private; create is the only way to build one from outside.
        /// </summary>
        IefopzDDJobnameSection(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        public string smf90t38ddjIefopzxxSuffix
        {
            get { return MfData.ConvertEbcdic(data, 0, 2); }
        }

        public string smf90t38ddjDDName
        {
            get { return MfData.ConvertEbcdic(data, 4, 8); }
        }

        public string smf90t38ddjJobname
        {
            get { return MfData.ConvertEbcdic(data, 12, 8); }
        }

        public static IefopzDDJobnameSection create(byte[] Data, int offset, int length)
        {
            return new IefopzDDJobnameSection(Data, offset, length);
        }
    }
}
