/*
 * Reads one record section from a byte buffer held by the SmfData base: a flags byte, a two-byte
 * suffix, an old and a new name group, and a trailing two-byte binary value. Objects come only
 * from create, and every property decodes its bytes again on each access, so nothing is cached.
 * The Field table repeats the offsets and lengths that the getters pass, so a layout change must
 * edit both places.
 */
using NodaTime;
using System.Numerics;
using com.lornelor.common;


namespace com.lornelor.smf.smf90
{
    public class IefopzOldNewSection : SmfData
    {
        internal static class Field
        {
            public static FieldInfo smf90t38onFlags                   = new FieldInfo(  0,  1);
            public static FieldInfo smf90t38onIefopzxxSuffix          = new FieldInfo(  2,  2);
            /// <summary>
            /// The old group spans offsets 4 to 97, and the new group repeats it 94 bytes later:
            /// 4+94=98, 48+94=142 and 92+94=186.
            /// </summary>
            public static FieldInfo smf90t38onODsname                 = new FieldInfo(  4, 44);
            public static FieldInfo smf90t38onORDsname                = new FieldInfo( 48, 44);
            public static FieldInfo smf90t38onOVolume                 = new FieldInfo( 92,  6);
            public static FieldInfo smf90t38onNDsname                 = new FieldInfo( 98, 44);
            public static FieldInfo smf90t38onNRDsname                = new FieldInfo(142, 44);
            public static FieldInfo smf90t38onNVolume                 = new FieldInfo(186,  6);
            public static FieldInfo smf90t38onNArch                   = new FieldInfo(192,  2);
        }

        /// <summary>
        /// These are bit masks tested against the flags byte at offset 0. A flags value of 0xC0 has
        /// both bits set, and 0x80 has only the old-volume bit.
        /// </summary>
        public const uint SMF90T38ON_OVOLPROVIDED = 0x80;
        public const uint SMF90T38ON_NVOLPROVIDED = 0x40;
        //Private Constructor preventing incorrect instantiation
        private IefopzOldNewSection(byte[] Data, int offset, int length)
            : base(Data, offset, length)          // Call base class constructor
        { }

        #region Fields    
        public int?      smf90t38onFlags                   { get { return data.ConvertUnsignedBinary1(0); } }
        /// <summary>
        /// When the flags byte decodes to null, the result is null and ConvertFlag is not called.
        /// </summary>
        public bool?     smf90t38onOVolProvided            { get { var flags = smf90t38onFlags; return flags == null ? (bool?)null : data.ConvertFlag(flags.Value, SMF90T38ON_OVOLPROVIDED); } }
        public bool?     smf90t38onNVolProvided            { get { var flags = smf90t38onFlags; return flags == null ? (bool?)null : data.ConvertFlag(flags.Value, SMF90T38ON_NVOLPROVIDED); } }
        public string    smf90t38onIefopzxxSuffix          { get { return data.ConvertEbcdic(  2,  2); } }
        public string    smf90t38onODsname                 { get { return data.ConvertEbcdic(  4, 44); } }
        public string    smf90t38onORDsname                { get { return data.ConvertEbcdic( 48, 44); } }
        public string    smf90t38onOVolume                 { get { return data.ConvertEbcdic( 92,  6); } }
        public string    smf90t38onNDsname                 { get { return data.ConvertEbcdic( 98, 44); } }
        public string    smf90t38onNRDsname                { get { return data.ConvertEbcdic(142, 44); } }
        public string    smf90t38onNVolume                 { get { return data.ConvertEbcdic(186,  6); } }
        /// <summary>
        /// This is the last field; it ends at byte 193, so the section covers 194 bytes.
        /// </summary>
        public int?      smf90t38onNArch                   { get { return data.ConvertUnsignedBinary2(192); } }
        #endregion

        public static IefopzOldNewSection create(byte[] Data, int offset, int length)
        {
            return new IefopzOldNewSection(Data, offset, length);
        }
    }
}
