/*
 * Reads five integer fields from a 12-byte area, converting each field's bytes at its Field offset
 * on every access; create is the only way to build one, since the constructor is private.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf72
{
    public class ReassemblyArea : SmfData
    {
        internal static class Field
        {
			public static FieldInfo smf72rbr = new FieldInfo( 0, 2);
			public static FieldInfo smf72rsq = new FieldInfo( 2, 2);
			public static FieldInfo smf72rio = new FieldInfo( 4, 4);
			public static FieldInfo smf72ril = new FieldInfo( 8, 2);
			public static FieldInfo smf72rin = new FieldInfo(10, 2);
        }

        public static ReassemblyArea create(byte[] Data, int offset, int length) { return new ReassemblyArea(Data, offset, length); }
		private ReassemblyArea(byte[] Data, int offset, int length) : base(Data, offset, length){}

        public int? smf72rbr { get { return MfData.ConvertUnsignedBinary2(this.data, 0); } }
        public int? smf72rsq { get { return MfData.ConvertUnsignedBinary2(this.data, 2); } }
        /// <summary>
        /// The only field read as signed, over 4 bytes; the other four are unsigned 2-byte values.
        /// </summary>
        public int? smf72rio { get { return MfData.ConvertSignedBinary4(this.data, 4); } }
        public int? smf72ril { get { return MfData.ConvertUnsignedBinary2(this.data, 8); } }
        public int? smf72rin { get { return MfData.ConvertUnsignedBinary2(this.data, 10); } }
    }
}
