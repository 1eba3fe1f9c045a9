using com.lornelor.common;

namespace com.lornelor.smf.smf74.subtype4
{
    // Table 209. X FACILITY connectivity data section(Record offset 648)
    public class CfConnectivityDataSection : SmfData
    {
        /// <summary>
        /// Private so that instances come only from create.
        /// </summary>
        private CfConnectivityDataSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// A single eight-byte field, so each connectivity section covers one connected system
        /// name.
        /// </summary>
        internal static class Field
        {   // Coupling facility connectivity data section-
            // system name
            public static FieldInfo r744xsys = new FieldInfo(0, 8);    // Table field 0 - used for increment skips
        }

        // Coupling facility connectivity data section-
        // system name
        public string r744xsys { get { return MfData.ConvertEbcdic(data, 0, 8); } }

        /// <summary>
        /// The only way to build this section; the arguments go straight to the base class.
        /// </summary>
        public static CfConnectivityDataSection create(byte[] Data, int offset, int length)
        { return new CfConnectivityDataSection(Data, offset, length); }
    }
}
