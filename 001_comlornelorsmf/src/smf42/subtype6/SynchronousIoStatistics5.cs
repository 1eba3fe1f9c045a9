/*
 * The class gives a fixed-layout view of a block of synchronous I/O statistics, read by getters at
 * fixed byte positions through SmfData converters. The first fields are a 2-byte value at 2, a
 * single byte at 5 and a 2-byte value at 6; no getter reads bytes 0–1 or 3–4. After them come
 * sixteen consecutive unsigned 4-byte values from 8 through 68, so the last byte read is 71.
 * Instances come only from create, and the nested Field class repeats each getter's position and
 * width.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype6
{
   public class SynchronousIoStatistics5 : SmfData
    {

        private SynchronousIoStatistics5(byte[] Data, int offset, int length)
        : base(Data, offset, length)
        {
        }


        /// <summary>
        /// One- and two-byte unsigned values are returned as int? because their range (up to 65535)
        /// fits in int.
        /// </summary>
        public int? s42sndss { get { return ConvertUnsignedBinary2(data, 2); } }
        public int? s42sndsi { get { return ConvertUnsignedBinary1(data, 5); } }
        public int? s42snded { get { return ConvertUnsignedBinary2(data, 6); } }
        /// <summary>
        /// From here on, each 4-byte unsigned value is returned as uint?, because values above
        /// int.MaxValue would not fit in int. Positions step by 4: 8, 12, …, 68.
        /// </summary>
        public uint? s42sndea { get { return ConvertUnsignedBinary4(data, 8); } }
        public uint? s42sndeo { get { return ConvertUnsignedBinary4(data, 12); } }
        public uint? s42sndec { get { return ConvertUnsignedBinary4(data, 16); } }
        public uint? s42sndee { get { return ConvertUnsignedBinary4(data, 20); } }
        public uint? s42sndes { get { return ConvertUnsignedBinary4(data, 24); } }
        public uint? s42sndet { get { return ConvertUnsignedBinary4(data, 28); } }
        public uint? s42sndei { get { return ConvertUnsignedBinary4(data, 32); } }
        public uint? s42sndeq { get { return ConvertUnsignedBinary4(data, 36); } }
        public uint? s42sndel { get { return ConvertUnsignedBinary4(data, 40); } }
        public uint? s42sndep { get { return ConvertUnsignedBinary4(data, 44); } }
        public uint? s42sndeg { get { return ConvertUnsignedBinary4(data, 48); } }
        public uint? s42sndem { get { return ConvertUnsignedBinary4(data, 52); } }
        public uint? s42snder { get { return ConvertUnsignedBinary4(data, 56); } }
        public uint? s42sndef { get { return ConvertUnsignedBinary4(data, 60); } }
        public uint? s42sndew { get { return ConvertUnsignedBinary4(data, 64); } }
        /// <summary>
        /// The last field covers bytes 68–71, so the block needs at least 72 bytes for every getter
        /// to have data.
        /// </summary>
        public uint? s42sndmc { get { return ConvertUnsignedBinary4(data, 68); } }

        /// <summary>
        /// The constructor is private, so callers build instances through this method only.
        /// </summary>
        public static SynchronousIoStatistics5 create(byte[] Data, int offset, int length)
        {
            return new SynchronousIoStatistics5(Data, offset, length);
        }


        /// <summary>
        /// Each entry repeats the matching getter's position and width. For example, s42sndsi is
        /// (5, 1), matching ConvertUnsignedBinary1(data, 5), so moving a field means editing both
        /// places.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo s42sndss = new FieldInfo(2, 2);
            public static FieldInfo s42sndsi = new FieldInfo(5, 1);
            public static FieldInfo s42snded = new FieldInfo(6, 2);
            public static FieldInfo s42sndea = new FieldInfo(8, 4);
            public static FieldInfo s42sndeo = new FieldInfo(12, 4);
            public static FieldInfo s42sndec = new FieldInfo(16, 4);
            public static FieldInfo s42sndee = new FieldInfo(20, 4);
            public static FieldInfo s42sndes = new FieldInfo(24, 4);
            public static FieldInfo s42sndet = new FieldInfo(28, 4);
            public static FieldInfo s42sndei = new FieldInfo(32, 4);
            public static FieldInfo s42sndeq = new FieldInfo(36, 4);
            public static FieldInfo s42sndel = new FieldInfo(40, 4);
            public static FieldInfo s42sndep = new FieldInfo(44, 4);
            public static FieldInfo s42sndeg = new FieldInfo(48, 4);
            public static FieldInfo s42sndem = new FieldInfo(52, 4);
            public static FieldInfo s42snder = new FieldInfo(56, 4);
            public static FieldInfo s42sndef = new FieldInfo(60, 4);
            public static FieldInfo s42sndew = new FieldInfo(64, 4);
            public static FieldInfo s42sndmc = new FieldInfo(68, 4);
        }
    }
}
