/*
 * Exposes one fixed-layout section of an SMF type 78 subtype 3 record as typed properties decoded
 * on demand from the SmfData base's data. Instances come only from the static create method. The
 * getters read unsigned binary integers of two or four bytes, and four-byte floating values
 * through ConvertShortFPHex, all at literal offsets from 0 to 87. The nested Field table repeats
 * these offsets and lengths.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf78.subtype3
{
    /// <summary>
    /// HyperPAV Data Section (R783)
    /// </summary>
    public class HyperPavDataSection : SmfData
    {
        /// <summary>
        /// Called by the static create(byte[],int,int) method
        /// </summary>
        /// <param name="Data">Byte array containing the data</param>
        /// <param name="offset">Start of data</param>
        /// <param name="length">Length of data</param>
        private HyperPavDataSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// The two leading two-byte counters sit at 0 and 2. No getter reads bytes 4 to 7, so
        /// r783hnai starts at 8.
        /// </summary>
        public Nullable<Int32> r783hlcu { get { return MfData.ConvertUnsignedBinary2(data, 0); } }
        public Nullable<Int32> r783hcu { get { return MfData.ConvertUnsignedBinary2(data, 2); } }
        /// <summary>
        /// Floating values are four bytes each, decoded by ConvertShortFPHex rather than as IEEE
        /// singles. Changing the helper would change every Single getter in this section.
        /// </summary>
        public Nullable<Single> r783hnai { get { return MfData.ConvertShortFPHex(data, 8); } }
        public Nullable<Single> r783htio { get { return MfData.ConvertShortFPHex(data, 12); } }
        public Nullable<UInt32> r783haiu { get { return MfData.ConvertUnsignedBinary4(data, 16); } }
        public Nullable<UInt32> r783hcad { get { return MfData.ConvertUnsignedBinary4(data, 20); } }
        /// <summary>
        /// After this field ends at 28, no getter reads bytes 28 to 39, and the next group starts
        /// at 40.
        /// </summary>
        public Nullable<UInt32> r783hioq { get { return MfData.ConvertUnsignedBinary4(data, 24); } }
        public Nullable<Single> r783xanc { get { return MfData.ConvertShortFPHex(data, 40); } }
        public Nullable<Single> r783xauc { get { return MfData.ConvertShortFPHex(data, 44); } }
        public Nullable<Single> r783xnhc { get { return MfData.ConvertShortFPHex(data, 48); } }
        public Nullable<Single> r783xabc { get { return MfData.ConvertShortFPHex(data, 52); } }
        /// <summary>
        /// Integer and floating fields alternate from here on, so each getter's helper must match
        /// its slot: 56 and 60 are unsigned integers, while 64 is a float.
        /// </summary>
        public Nullable<UInt32> r783xcbc { get { return MfData.ConvertUnsignedBinary4(data, 56); } }
        public Nullable<UInt32> r783xhbc { get { return MfData.ConvertUnsignedBinary4(data, 60); } }
        public Nullable<Single> r783xalc { get { return MfData.ConvertShortFPHex(data, 64); } }
        public Nullable<UInt32> r783xclc { get { return MfData.ConvertUnsignedBinary4(data, 68); } }
        public Nullable<UInt32> r783xhlc { get { return MfData.ConvertUnsignedBinary4(data, 72); } }
        public Nullable<Single> r783xnag { get { return MfData.ConvertShortFPHex(data, 76); } }
        public Nullable<Single> r783xcqd { get { return MfData.ConvertShortFPHex(data, 80); } }
        /// <summary>
        /// This last field ends at 88 (84 + 4).
        /// </summary>
        public Nullable<Single> r783xciu { get { return MfData.ConvertShortFPHex(data, 84); } }

        /// <summary>
        /// Creates a section over the given data
        /// </summary>
        /// <param name="Data">Byte array containing the data</param>
        /// <param name="offset">Start of data</param>
        /// <param name="length">Length of data</param>
        public static HyperPavDataSection create(byte[] Data, int offset, int length)
        {
            // The private constructor forces construction through this method. It passes its
            // arguments unchanged to SmfData.
            return new HyperPavDataSection(Data, offset, length);
        }

        /// <summary>
        /// Offsets and lengths mirror the literals used by the getters above, including the gaps at
        /// 4 to 7 and 28 to 39. No getter here reads from this table, so both places need updating
        /// together.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo r783hlcu = new FieldInfo(0, 2);
            public static FieldInfo r783hcu = new FieldInfo(2, 2);
            public static FieldInfo r783hnai = new FieldInfo(8, 4);
            public static FieldInfo r783htio = new FieldInfo(12, 4);
            public static FieldInfo r783haiu = new FieldInfo(16, 4);
            public static FieldInfo r783hcad = new FieldInfo(20, 4);
            public static FieldInfo r783hioq = new FieldInfo(24, 4);
            public static FieldInfo r783xanc = new FieldInfo(40, 4);
            public static FieldInfo r783xauc = new FieldInfo(44, 4);
            public static FieldInfo r783xnhc = new FieldInfo(48, 4);
            public static FieldInfo r783xabc = new FieldInfo(52, 4);
            public static FieldInfo r783xcbc = new FieldInfo(56, 4);
            public static FieldInfo r783xhbc = new FieldInfo(60, 4);
            public static FieldInfo r783xalc = new FieldInfo(64, 4);
            public static FieldInfo r783xclc = new FieldInfo(68, 4);
            public static FieldInfo r783xhlc = new FieldInfo(72, 4);
            public static FieldInfo r783xnag = new FieldInfo(76, 4);
            public static FieldInfo r783xcqd = new FieldInfo(80, 4);
            public static FieldInfo r783xciu = new FieldInfo(84, 4);
        }
    }
}
