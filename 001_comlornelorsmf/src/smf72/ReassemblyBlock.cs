/*
 * Reads two unsigned 2-byte values at offsets 0 and 2 of a 4-byte block, converting them on each
 * access; instances come only from create, since the constructor is private.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf72
{
    public class ReassemblyBlock : SmfData
    {
        internal static class Field
        {
			public static FieldInfo smf72rnn = new FieldInfo( 0, 2);
			public static FieldInfo smf72rpp = new FieldInfo( 2, 2);
        }

        public static ReassemblyBlock create(byte[] Data, int offset, int length) { return new ReassemblyBlock(Data, offset, length); }
		private ReassemblyBlock(byte[] Data, int offset, int length) : base(Data, offset, length){}

        public int? smf72rnn { get { return MfData.ConvertUnsignedBinary2(this.data, 0); } }
        public int? smf72rpp { get { return MfData.ConvertUnsignedBinary2(this.data, 2); } }
    }
}
