/*
 * Reads one fixed block: sdrlen, sdrid and sdrdvers at offsets 0, 2 and 4, an eight-byte text
 * field sdrcode at 8, then four four-byte values at 16, 20, 24 and 28. Getters convert on each
 * call without caching, so reading a property twice runs the converter twice. The constructor is
 * private, leaving create as the only way to get an instance.
 */
namespace com.lornelor.smf.cics.statistics
{
    using com.lornelor.common;

    public class SystemDumpcodeStatistics : SmfData
    {
        public const uint SDRIDE = 0x58; // '88'
        public const uint SDRVERS = 0x01;
        /// <summary>
        /// 32 is 28 + 4, the end of sdrtsupr, the last field.
        /// </summary>
        public const uint SDRCLEN = 0x20; // '32'

        internal static class Field
        {
            public static FieldInfo sdrlen = new FieldInfo(0, 2);
            public static FieldInfo sdrid = new FieldInfo(2, 2);
            public static FieldInfo sdrdvers = new FieldInfo(4, 1);
            /// <summary>
            /// The text starts after the three unread bytes 5 to 7 and fills bytes 8 to 15.
            /// </summary>
            public static FieldInfo sdrcode = new FieldInfo(8, 8);
            public static FieldInfo sdrstkn = new FieldInfo(16, 4);
            public static FieldInfo sdrssupr = new FieldInfo(20, 4);
            public static FieldInfo sdrttkn = new FieldInfo(24, 4);
            public static FieldInfo sdrtsupr = new FieldInfo(28, 4);
        }
        private SystemDumpcodeStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        public int? sdrlen
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 0);
            }
        }
        public int? sdrid
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 2);
            }
        }
        public int? sdrdvers
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 4);
            }
        }
        public string sdrcode
        {
            get
            {
                // Offset and length are both passed explicitly and match the (8, 8) pair in
                // Field.sdrcode.
                return MfData.ConvertEbcdic(data, 8, 8);
            }
        }
        public uint? sdrstkn
        {
            get
            {
                // The four values lie back to back with no gap, each read as uint? from its own
                // offset.
                return MfData.ConvertUnsignedBinary4(data, 16);
            }
        }
        public uint? sdrssupr
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 20);
            }
        }
        public uint? sdrttkn
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 24);
            }
        }
        public uint? sdrtsupr
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 28);
            }
        }

        public static SystemDumpcodeStatistics create(byte[] Data, int offset, int length)
        {
            return new SystemDumpcodeStatistics(Data, offset, length);
        }
    }
}
