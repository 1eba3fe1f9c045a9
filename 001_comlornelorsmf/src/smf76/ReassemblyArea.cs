/*
 * Maps a 12-byte reassembly area onto five properties that MfData decodes on every read, using
 * offsets from the nested Field table; instances come only from create.
 */
using System;

using com.lornelor.common;

namespace com.lornelor.smf.smf76
{
    public class ReassemblyArea : SmfData // Reassembly Area
    {
        private ReassemblyArea(Byte[] Data, Int32 offset, Int32 length)
            : base(Data, offset, length)
        { }

        #region public fields
        /// <summary>
        /// Two unsigned 2-byte values fill the first 4 bytes, ahead of the signed field.
        /// </summary>
        public Int32? smf76rbr
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, ReassemblyArea.Field.smf76rbr.offset);
            }
        }

        public Int32? smf76rsq
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, ReassemblyArea.Field.smf76rsq.offset);
            }
        }
        
        /// <summary>
        /// A signed 4-byte value followed at offsets 8 and 10 by two unsigned 2-byte values, the
        /// same 8-byte shape used for the grouped fields of the record header.
        /// </summary>
        public Int32? smf76rio
        {
            get
            {
                return MfData.ConvertSignedBinary4(data, ReassemblyArea.Field.smf76rio.offset);
            }
        }

        public Int32? smf76ril
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, ReassemblyArea.Field.smf76ril.offset);
            }
        }

        public Int32? smf76rin
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, ReassemblyArea.Field.smf76rin.offset);
            }
        }
        #endregion public fields

        #region field offsets and lengths
        /// <summary>
        /// Offsets count from 0 at the start of the area; the last field ends at byte 12.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf76rbr = new FieldInfo(0, 2);

            public static FieldInfo smf76rsq = new FieldInfo(2, 2);

            public static FieldInfo smf76rio = new FieldInfo(4, 4);

            public static FieldInfo smf76ril = new FieldInfo(8, 2);

            public static FieldInfo smf76rin = new FieldInfo(10, 2);
        }
        #endregion field offsets and lengths
        /// <summary>
        /// Create an instance of this section
        /// </summary>
        /// <param name="Data">Data containing the section</param>
        /// <param name="offset">Offset into Data where this section starts</param>
        /// <returns>Instance of the section</returns>
        public static ReassemblyArea create(Byte[] Data, Int32 offset, Int32 length)
        {
            // Passes the arguments to SmfData as given, with no checks of its own.
            return new ReassemblyArea(Data, offset, length);
        }
    }
}
