/*
 * Reads the 16-byte header of an SMF type 42 subtype 1 record. The header locates two repeating
 * areas, and each area is given by an offset, a section length and a section count. Callers build
 * it through create, and each property decodes its value from the byte data every time it is read.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf42
{
    public class Subtype1Header : SmfData
    {
        /// <summary>
        /// Equals the 16 bytes the Field table covers, offsets 0 through 15; SMF42S1_LEN holds the
        /// same value.
        /// </summary>
        public const UInt32 SMF42L1 = 16;
        public const UInt32 SMF42S1_LEN = 16;
        internal static class Field
        {
            public static FieldInfo smf42bmo = new FieldInfo(0, 4); // SMF42BMO-SMF42BMN
            public static FieldInfo smf42bml = new FieldInfo(4, 2); // SMF42BML section length
            public static FieldInfo smf42bmn = new FieldInfo(6, 2); // SMF42BMN number of sections

            public static FieldInfo smf42sco = new FieldInfo(8, 4); // SMF42SCO  BM extension self-defining sect offset
            public static FieldInfo smf42scl = new FieldInfo(12, 2); // SMF42SCL BM extension self-defining sect length
            public static FieldInfo smf42scn = new FieldInfo(14, 2); // SMF42SCN BM extension self-defining sect no
        }

        private Subtype1Header(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        /// <summary>
        /// The getters repeat the Field offsets as literals rather than reading Field, so a layout
        /// change must be made in both places. Four-byte offsets are read signed. Two-byte lengths
        /// and counts are read unsigned and widened to Int32?, where their range of 0 to 65535
        /// always fits.
        /// </summary>
        public Int32? smf42bmo { get { return ConvertSignedBinary4(data, 0); } }
        public Int32? smf42bml { get { return (Int32?)ConvertUnsignedBinary2(data, 4); } }
        public Int32? smf42bmn { get { return (Int32?)ConvertUnsignedBinary2(data, 6); } }
        public Int32? smf42sco { get { return ConvertSignedBinary4(data, 8); } }
        public Int32? smf42scl { get { return (Int32?)ConvertUnsignedBinary2(data, 12); } }
        public Int32? smf42scn { get { return (Int32?)ConvertUnsignedBinary2(data, 14); } }

        public static Subtype1Header create(byte[] Data, int offset, int length)
        {
            return new Subtype1Header(Data, offset, length);
        }
    }
}
