/*
 * Reads a 32-byte section of four consecutive 8-byte fields from the buffer held by the SmfData
 * base, and objects are built only through create. Offset 8 is exposed twice, once converted to a
 * ZonedDateTime and once as the raw unsigned value, so callers can keep the stored number
 * alongside the converted time.
 */
using NodaTime;
using System.Numerics;
using com.lornelor.common;

namespace com.lornelor.smf.smf90
{
    public class InstallServiceDefinitionSection : SmfData
    {
        internal static class Field
        {
            /// <summary>
            /// The offsets and lengths here must match the arguments the getters below pass.
            /// </summary>
            public static FieldInfo smf90idn = new FieldInfo(  0, 8);
            public static FieldInfo smf90tdi = new FieldInfo(  8, 8);
            public static FieldInfo smf90idu = new FieldInfo( 16, 8);
            public static FieldInfo smf90ids = new FieldInfo( 24, 8);
        }

        //Private Constructor preventing incorrect instantiation
        private InstallServiceDefinitionSection(byte[] Data, int offset, int length)
            : base(Data, offset, length)          // Call base class constructor
        { }

        #region Fields    

        public string        smf90idn  { get { return data.ConvertEbcdic(  0, 8); } }
        /// <summary>
        /// This getter and smf90tdiRawValue read the same eight bytes, so changing the offset means
        /// changing both.
        /// </summary>
        public ZonedDateTime? smf90tdi { get {  return data.Binary8xStckTime(8); } }
        public ulong?         smf90tdiRawValue { get { return data.ConvertUnsignedBinary8(8); } }
        public string        smf90idu { get { return data.ConvertEbcdic( 16, 8); } }
        public string        smf90ids { get { return data.ConvertEbcdic( 24, 8); } }
        #endregion

        public static InstallServiceDefinitionSection create(byte[] Data, int offset, int length)
        {
            return new InstallServiceDefinitionSection(Data, offset, length);
        }
    }
}
