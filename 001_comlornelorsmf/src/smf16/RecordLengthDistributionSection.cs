/*
 * Reads sixteen four-byte unsigned counters laid end to end from offset 0, each getter passing the
 * inherited data buffer and its own offset to MfData.ConvertUnsignedBinary4 on every access. The
 * counters fill 64 bytes with no gaps, and unlike the other section readers in this namespace no
 * end constant is declared. The nested Field table repeats the same offsets with length 4, and
 * outside code gets instances through create.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf16
{
    public class RecordLengthDistributionSection : SmfData
    {
        /// <summary>
        /// Private, so create is the entry point from outside the class; the arguments pass
        /// unchanged to SmfData.
        /// </summary>
        private RecordLengthDistributionSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Counter n sits at offset (n - 1) * 4: icectr01 at 0, icectr10 at (10 - 1) * 4 = 36,
        /// icectr16 at 60; inserting or renumbering a counter shifts every later offset both here
        /// and in Field.
        /// </summary>
        public uint? icectr01
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 0);
            }
        }

        public uint? icectr02
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 4);
            }
        }

        public uint? icectr03
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 8);
            }
        }

        public uint? icectr04
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 12);
            }
        }

        public uint? icectr05
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 16);
            }
        }

        public uint? icectr06
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 20);
            }
        }

        public uint? icectr07
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 24);
            }
        }

        public uint? icectr08
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 28);
            }
        }

        public uint? icectr09
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 32);
            }
        }

        public uint? icectr10
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 36);
            }
        }

        public uint? icectr11
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 40);
            }
        }

        public uint? icectr12
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 44);
            }
        }

        public uint? icectr13
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 48);
            }
        }

        public uint? icectr14
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 52);
            }
        }

        public uint? icectr15
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 56);
            }
        }

        /// <summary>
        /// Last counter, bytes 60 to 63, so the layout spans 64 bytes in all.
        /// </summary>
        public uint? icectr16
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 60);
            }
        }

        /// <summary>
        /// Passes its arguments straight to the private constructor without checking that the
        /// length covers the 64 bytes the getters read.
        /// </summary>
        public static RecordLengthDistributionSection create(byte[] Data, int offset, int length)
        {
            return new RecordLengthDistributionSection(Data, offset, length);
        }

        /// <summary>
        /// One entry per counter, each with its getter's offset and a length of 4, for example
        /// icectr16 as (60, 4); offsets here and in the getters have to be kept in step.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo icectr01 = new FieldInfo(0, 4);
            public static FieldInfo icectr02 = new FieldInfo(4, 4);
            public static FieldInfo icectr03 = new FieldInfo(8, 4);
            public static FieldInfo icectr04 = new FieldInfo(12, 4);
            public static FieldInfo icectr05 = new FieldInfo(16, 4);
            public static FieldInfo icectr06 = new FieldInfo(20, 4);
            public static FieldInfo icectr07 = new FieldInfo(24, 4);
            public static FieldInfo icectr08 = new FieldInfo(28, 4);
            public static FieldInfo icectr09 = new FieldInfo(32, 4);
            public static FieldInfo icectr10 = new FieldInfo(36, 4);
            public static FieldInfo icectr11 = new FieldInfo(40, 4);
            public static FieldInfo icectr12 = new FieldInfo(44, 4);
            public static FieldInfo icectr13 = new FieldInfo(48, 4);
            public static FieldInfo icectr14 = new FieldInfo(52, 4);
            public static FieldInfo icectr15 = new FieldInfo(56, 4);
            public static FieldInfo icectr16 = new FieldInfo(60, 4);
        }
    }
}
