/*
 * Reads a 120-byte section from the SmfData buffer: a signed sequence number, a 16-byte name, a
 * timestamp, a console id, an 80-byte token text and a console name. Objects come only from
 * create, and every getter decodes its bytes on each call.
 */
using NodaTime;
using System.Numerics;
using com.lornelor.common;

namespace com.lornelor.smf.smf90
{
    public class LinklstActivationSection : SmfData
    {
        internal static class Field
        {
            public static FieldInfo smf90t29lnklstSeq = new FieldInfo(    0,  4);
            public static FieldInfo smf90t29lnklstName = new FieldInfo(   4, 16);
            public static FieldInfo smf90t29timestamp = new FieldInfo(   20,  8);            
            public static FieldInfo smf90t29consid = new FieldInfo(      28,  4);
            public static FieldInfo smf90t29utoken = new FieldInfo(      32, 80);
            /// <summary>
            /// This field lies inside the token: offsets 96 to 103 are bytes 64 to 71 of the
            /// 80-byte token that starts at 32, so smf90t29utoken already contains this text.
            /// </summary>
            public static FieldInfo smf90t29utokenUserid = new FieldInfo(96,  8);
            public static FieldInfo smf90t29consName = new FieldInfo(   112,  8);
        }

        //Private Constructor preventing incorrect instantiation
        private LinklstActivationSection(byte[] Data, int offset, int length)
            : base(Data, offset, length)          // Call base class constructor
        { }

        #region Fields        
        /// <summary>
        /// This value is read as signed, unlike the console id at offset 28, which is read as
        /// unsigned.
        /// </summary>
        public int?                     smf90t29lnklstSeq   { get { return data.ConvertSignedBinary4(0); } }
        public string                   smf90t29lnklstName  { get { return data.ConvertEbcdic(4  , 16); } }
        public ZonedDateTime?           smf90t29timestamp   { get { return data.Binary8xStckTime(20); } }
        /// <summary>
        /// This is the raw unsigned form of the same eight bytes that smf90t29timestamp converts.
        /// </summary>
        public ulong?                   smf90t29timestampRawValue   { get { return data.ConvertUnsignedBinary8(20); } }
        public uint?                    smf90t29consid      { get { return data.ConvertUnsignedBinary4(28); } }
        public string                   smf90t29utoken      { get { return data.ConvertEbcdic(32, 80); } }
        public string                   smf90t29utokenUserid{ get { return data.ConvertEbcdic(96,  8); } }
        public string                   smf90t29consName    { get { return data.ConvertEbcdic(112, 8); } }
        #endregion

        public static LinklstActivationSection create(byte[] Data, int offset, int length)
        {
            return new LinklstActivationSection(Data, offset, length);
        }
    }
}
