/*
 * Reads two unsigned 2-byte values from a 4-byte block, decoding them through MfData on each
 * property read rather than at construction.
 */
using System;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf76
{
    public class ReassemblyBlock : SmfData
    {  
        private ReassemblyBlock(Byte[] Data, Int32 offset, Int32 length)
            : base(Data, offset, length)
        { }

        #region public fields
        public Int32? smf76rnn
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, ReassemblyBlock.Field.smf76rnn.offset);
            }
        }

        public Int32? smf76rpp
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, ReassemblyBlock.Field.smf76rpp.offset);
            }
        }
        #endregion public fields

        #region field offsets and lengths
        /// <summary>
        /// Offsets count from the start of the block, smf76rnn at 0 and smf76rpp at 2, so the
        /// layout ends at byte 4.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf76rnn = new FieldInfo(0, 2);

            public static FieldInfo smf76rpp = new FieldInfo(2, 2);
        }
        #endregion field offsets and lengths
        /// <summary>
        /// Create an instance of this section
        /// </summary>
        /// <param name="Data">Data containing the section</param>
        /// <param name="offset">Offset into Data where this section starts</param>
        /// <returns>Instance of the section</returns>
        public static ReassemblyBlock create(Byte[] Data, Int32 offset, Int32 length)
        {
            // The private constructor leaves this factory as the only way to create a block; its
            // arguments go to SmfData unchanged.
            return new ReassemblyBlock(Data, offset, length);
        }
    }
}
