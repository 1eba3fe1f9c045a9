/*
 * Maps a volume selection failure entry: fixed-width EBCDIC names and an unsigned 4-byte value up
 * to offset 82, then three text fields that each follow a 2-byte length. Each text getter reads
 * its length field and checks that data is long enough for the text at its fixed start offset. It
 * then decodes that many bytes, or returns null. The length and text slots sit at fixed offsets,
 * 32 bytes apart, whatever lengths are read. Every getter re-reads data, and instances come only
 * from create.
 */
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf42.subtype10
{
    public class VolumeSelectionFailure : SmfData
    {
        private VolumeSelectionFailure(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        public string smf42jbn
        {
            get
            {
                return MfData.ConvertEbcdic(data, (int)Field.smf42jbn.Offset, (int)Field.smf42jbn.Length);
            }
        }
        public string smf42pgn
        {
            get
            {
                return MfData.ConvertEbcdic(data, (int)Field.smf42pgn.Offset, (int)Field.smf42pgn.Length);
            }
        }
        public string smf42stn
        {
            get
            {
                return MfData.ConvertEbcdic(data, (int)Field.smf42stn.Offset, (int)Field.smf42stn.Length);
            }
        }
        public string smf42ddn
        {
            get
            {
                return MfData.ConvertEbcdic(data, (int)Field.smf42ddn.Offset, (int)Field.smf42ddn.Length);
            }
        }
        /// <summary>
        /// Decoded with the fixed 44-byte width from offset 32.
        /// </summary>
        public string smf42dsn
        {
            get
            {
                return MfData.ConvertEbcdic(data, (int)Field.smf42dsn.Offset, (int)Field.smf42dsn.Length);
            }
        }
        public uint? smf42rsp
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, (int)Field.smf42rsp.Offset);
            }
        }
        public string smf42unt
        {
            get
            {
                return MfData.ConvertEbcdic(data, (int)Field.smf42unt.Offset, (int)Field.smf42unt.Length);
            }
        }
        public int? smf42dcl
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, (int)Field.smf42dcl.Offset);
            }
        }
        /// <summary>
        /// Needs data to reach Field.smf42dcn.Offset + smf42dcl; a null length makes the lifted
        /// comparison false, which gives null. Example: smf42dcl = 6 requires at least 90 bytes and
        /// decodes bytes 84 to 89.
        /// </summary>
        public string smf42dcn
        {
            get
            {
                // length of base length + length in field
                return (data.Length >= Field.smf42dcn.Offset + smf42dcl) ?
                    MfData.ConvertEbcdic(data, (int)Field.smf42dcn.Offset, (int)smf42dcl) : null;
            }
        }
        public int? smf42mcl
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, (int)Field.smf42mcl.Offset);
            }
        }
        /// <summary>
        /// Same check as smf42dcn, starting at offset 116 with the length from smf42mcl at 114.
        /// </summary>
        public string smf42mcn
        {
            get
            {
                // length of base length + length in field
                return (data.Length >= Field.smf42mcn.Offset + smf42mcl) ?
                    MfData.ConvertEbcdic(data, (int)Field.smf42mcn.Offset, (int)smf42mcl) : null;
            }
        }

        public int? smf42sln
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, (int)Field.smf42sln.Offset);
            }
        }
        /// <summary>
        /// Last field of the layout, so only its length from smf42sln bounds how far past offset
        /// 148 the check requires data to reach.
        /// </summary>
        public string smf42snm
        {
            get
            {
                // length of base length + length in field
                return (data.Length >= Field.smf42snm.Offset + smf42sln) ?
                    MfData.ConvertEbcdic(data, (int)Field.smf42snm.Offset, (int)smf42sln) : null;
            }
        }
        public static VolumeSelectionFailure create(byte[] Data, int offset, int length)
        {
            return new VolumeSelectionFailure(Data, offset, length);
        }
        internal static class Field
        {
            public static FieldInfo smf42jbn = new FieldInfo(0, 8);
            public static FieldInfo smf42pgn = new FieldInfo(8, 8);
            public static FieldInfo smf42stn = new FieldInfo(16, 8);
            public static FieldInfo smf42ddn = new FieldInfo(24, 8);
            public static FieldInfo smf42dsn = new FieldInfo(32, 44);
            public static FieldInfo smf42rsp = new FieldInfo(76, 4);
            public static FieldInfo smf42unt = new FieldInfo(80, 2);

            public static FieldInfo smf42dcl = new FieldInfo(82, 2);
            /// <summary>
            /// Width 0 marks text whose byte count is read from the preceding length field;
            /// smf42mcl at 114 leaves 30 bytes after offset 84 for this slot.
            /// </summary>
            public static FieldInfo smf42dcn = new FieldInfo(84, 0);
            public static FieldInfo smf42mcl = new FieldInfo(114, 2);
            public static FieldInfo smf42mcn = new FieldInfo(116, 0);
            public static FieldInfo smf42sln = new FieldInfo(146, 2);
            public static FieldInfo smf42snm = new FieldInfo(148, 0);
        }
    }
}
