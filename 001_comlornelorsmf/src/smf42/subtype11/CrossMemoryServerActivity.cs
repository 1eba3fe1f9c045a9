/*
 * Decodes three fixed-layout records from byte buffers, each a class over SmfData whose getters
 * convert bytes at fixed positions in this.data on every access, so no value is cached. Text
 * fields go through EBCDIC conversion, and numeric fields through signed or unsigned binary
 * conversion of 1, 2 or 4 bytes. Each class is built only through its static create, because the
 * constructors are private. Each also carries a nested Field table that repeats the offset and
 * length of every getter, so the layout can be looked up without an instance.
 */
using System;
using System.Numerics;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype11
{
    public class XrcSession : SmfData
    {
        /// <summary>
        /// This equals the end of the last field: s42xrvll starts at 30 and spans 2 bytes, so 30 +
        /// 2 = 32.
        /// </summary>
        public const uint SMF420BA_LEN = 32;
        XrcSession(byte[] Data, int offset, int length) : base(Data, offset, length)
        { }
        public string s42xrid { get { return ConvertEbcdic(this.data, 0, 8); } }
        public string s42xrtyp { get { return ConvertEbcdic(this.data, 8, 8); } }
        /// <summary>
        /// Bytes 16 to 23 and bytes 24 to 31 have the same shape: a signed 4-byte value followed by
        /// two unsigned 2-byte values.
        /// </summary>
        public Int32? s42xrsso { get { return ConvertSignedBinary4(this.data, 16); } }
        public int? s42xrssn { get { return ConvertUnsignedBinary2(this.data, 20); } }
        public int? s42xrssl { get { return ConvertUnsignedBinary2(this.data, 22); } }
        public Int32? s42xrvlo { get { return ConvertSignedBinary4(this.data, 24); } }
        public int? s42xrvln { get { return ConvertUnsignedBinary2(this.data, 28); } }
        public int? s42xrvll { get { return ConvertUnsignedBinary2(this.data, 30); } }
        
        /// <summary>
        /// This is the only way to build an instance, since the constructor is private, and it
        /// passes its arguments straight to the SmfData constructor.
        /// </summary>
        public static XrcSession create(byte[] Data, int offset, int length) { return new XrcSession(Data, offset, length); }
        
        internal static class Field
        {
            /// <summary>
            /// Offsets and lengths here must stay in step with the getters above, or the two will
            /// describe different layouts for the same record.
            /// </summary>
            public static FieldInfo s42xrid = new FieldInfo(0, 8);
            public static FieldInfo s42xrtyp = new FieldInfo(8, 8);
            public static FieldInfo s42xrsso = new FieldInfo(16, 4);
            public static FieldInfo s42xrssn = new FieldInfo(20, 2);
            public static FieldInfo s42xrssl = new FieldInfo(22, 2);
            public static FieldInfo s42xrvlo = new FieldInfo(24, 4);
            public static FieldInfo s42xrvln = new FieldInfo(28, 2);
            public static FieldInfo s42xrvll = new FieldInfo(30, 2);
        }
    }


    public class XrcSsidData : SmfData
    {
        /// <summary>
        /// This is the declared record length; the getters cover offsets 0 through 39, ending with
        /// s42xrars at 36 plus 4 bytes.
        /// </summary>
        public const uint S42XRSSD_LEN = 44;
        XrcSsidData(byte[] Data, int offset, int length) : base(Data, offset, length)
        { }
        public Int32? s42xrsnx { get { return ConvertSignedBinary4(this.data, 0); } }
        public int? s42xrsid { get { return ConvertUnsignedBinary2(this.data, 4); } }
        /// <summary>
        /// This is a single byte at offset 6, and the next getter starts at 8, so byte 7 is not
        /// read and the 4-byte values from 8 onward fall on 4-byte boundaries.
        /// </summary>
        public int? s42xridp { get { return ConvertUnsignedBinary1(this.data, 6); } }
        /// <summary>
        /// Eight unsigned 4-byte values follow back to back, at offsets 8, 12, 16 and so on up to
        /// 36.
        /// </summary>
        public uint? s42xrvsh { get { return ConvertUnsignedBinary4(this.data, 8); } }
        public uint? s42xrtpr { get { return ConvertUnsignedBinary4(this.data, 12); } }
        public uint? s42xrnwd { get { return ConvertUnsignedBinary4(this.data, 16); } }
        public uint? s42xrnnd { get { return ConvertUnsignedBinary4(this.data, 20); } }
        public uint? s42xrnlr { get { return ConvertUnsignedBinary4(this.data, 24); } }
        public uint? s42xrnfw { get { return ConvertUnsignedBinary4(this.data, 28); } }
        public uint? s42xrnuw { get { return ConvertUnsignedBinary4(this.data, 32); } }
        public uint? s42xrars { get { return ConvertUnsignedBinary4(this.data, 36); } }
        
        public static XrcSsidData create(byte[] Data, int offset, int length) { return new XrcSsidData(Data, offset, length); }
        
        internal static class Field
        {
            public static FieldInfo s42xrsnx = new FieldInfo(0, 4);
            public static FieldInfo s42xrsid = new FieldInfo(4, 2);
            public static FieldInfo s42xridp = new FieldInfo(6, 1);
            public static FieldInfo s42xrvsh = new FieldInfo(8, 4);
            public static FieldInfo s42xrtpr = new FieldInfo(12, 4);
            public static FieldInfo s42xrnwd = new FieldInfo(16, 4);
            public static FieldInfo s42xrnnd = new FieldInfo(20, 4);
            public static FieldInfo s42xrnlr = new FieldInfo(24, 4);
            public static FieldInfo s42xrnfw = new FieldInfo(28, 4);
            public static FieldInfo s42xrnuw = new FieldInfo(32, 4);
            public static FieldInfo s42xrars = new FieldInfo(36, 4);
        }
    }

    public class XrcVolumeData : SmfData
    {
        /// <summary>
        /// The getters cover offsets 0 through 47 of this length, ending with s42xrvrw at 44 plus 4
        /// bytes.
        /// </summary>
        public const uint S42XRVLD_LEN = 52;
        XrcVolumeData(byte[] Data, int offset, int length) : base(Data, offset, length)
        { }
        public Int32? s42xrvlx { get { return ConvertSignedBinary4(this.data, 0); } }
        /// <summary>
        /// Two 6-byte EBCDIC strings sit at offsets 4 and 10, and a 1-byte one sits at 16. The
        /// 2-byte value after them starts at 18, leaving byte 17 between them.
        /// </summary>
        public string s42xrvlv { get { return ConvertEbcdic(this.data, 4, 6); } }
        public string s42xrvav { get { return ConvertEbcdic(this.data, 10, 6); } }
        public string s42xrvps { get { return ConvertEbcdic(this.data, 16, 1); } }
        public int? s42xrvss { get { return ConvertUnsignedBinary2(this.data, 18); } }
        /// <summary>
        /// Seven unsigned 4-byte values run from offset 20 to 47, each on a 4-byte boundary.
        /// </summary>
        public uint? s42xrvpr { get { return ConvertUnsignedBinary4(this.data, 20); } }
        public uint? s42xrvwd { get { return ConvertUnsignedBinary4(this.data, 24); } }
        public uint? s42xrvnd { get { return ConvertUnsignedBinary4(this.data, 28); } }
        public uint? s42xrvfw { get { return ConvertUnsignedBinary4(this.data, 32); } }
        public uint? s42xrvuw { get { return ConvertUnsignedBinary4(this.data, 36); } }
        public uint? s42xrvrs { get { return ConvertUnsignedBinary4(this.data, 40); } }
        public uint? s42xrvrw { get { return ConvertUnsignedBinary4(this.data, 44); } }
        
        public static XrcVolumeData create(byte[] Data, int offset, int length) { return new XrcVolumeData(Data, offset, length); }
        
        internal static class Field
        {
            public static FieldInfo s42xrvlx = new FieldInfo(0, 4);
            public static FieldInfo s42xrvlv = new FieldInfo(4, 6);
            public static FieldInfo s42xrvav = new FieldInfo(10, 6);
            public static FieldInfo s42xrvps = new FieldInfo(16, 1);
            public static FieldInfo s42xrvss = new FieldInfo(18, 2);
            public static FieldInfo s42xrvpr = new FieldInfo(20, 4);
            public static FieldInfo s42xrvwd = new FieldInfo(24, 4);
            public static FieldInfo s42xrvnd = new FieldInfo(28, 4);
            public static FieldInfo s42xrvfw = new FieldInfo(32, 4);
            public static FieldInfo s42xrvuw = new FieldInfo(36, 4);
            public static FieldInfo s42xrvrs = new FieldInfo(40, 4);
            public static FieldInfo s42xrvrw = new FieldInfo(44, 4);
        }
    }
}
