/*
 * Reads a 24-byte section: 4 bytes of EBCDIC text at 0, an unsigned 2-byte value at 4, 16 bytes of
 * EBCDIC text at 6, and another unsigned 2-byte value at 22. Each is converted on every access.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf72.subtype3
{
    public class ResourceDelayTypeNamesSection : SmfData
    {
        internal static class Field
        {
			public static FieldInfo r723dnst = new FieldInfo( 0, 4);
			public static FieldInfo r723dnnu = new FieldInfo( 4, 2);
			public static FieldInfo r723dnde = new FieldInfo( 6, 16);
			public static FieldInfo r723rrs4 = new FieldInfo(22, 2);
        }

        /// <summary>
        /// Only way to build one, because the constructor is private.
        /// </summary>
        public static ResourceDelayTypeNamesSection create(byte[] Data, int offset, int length) { return new ResourceDelayTypeNamesSection(Data, offset, length); }
		private ResourceDelayTypeNamesSection(byte[] Data, int offset, int length) : base(Data, offset, length){}

        public string r723dnst { get { return MfData.ConvertEbcdic(this.data, 0, 4); } }
        public int? r723dnnu { get { return MfData.ConvertUnsignedBinary2(this.data, 4); } }
        public string r723dnde { get { return MfData.ConvertEbcdic(this.data, 6, 16); } }
        public int? r723rrs4 { get { return MfData.ConvertUnsignedBinary2(this.data, 22); } }
    }
}
