/*
 * Decodes three fixed-width EBCDIC text fields from a section slice: 64 bytes at offset 0, 32
 * bytes at offset 64 and 64 bytes at offset 96, which is 160 bytes in all. The constructor is
 * private, so create is the only entry point.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf30
{
    public class ContainerSection : SmfData
    {

        #region constructors

        private ContainerSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        #endregion

        #region mapping


        /// <summary>
        /// The getters repeat these offsets and lengths as literals, so the two must be kept in
        /// step by hand.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf30ContainerId = new FieldInfo(0, 64);
            public static FieldInfo smf30ContainerQual = new FieldInfo(64, 32);
            public static FieldInfo smf30PodId = new FieldInfo(96, 64);
        }

        #endregion

        #region properties

        public string smf30ContainerId
        {
            get { return MfData.ConvertEbcdic(data, 0, 64); }
        }
        public string smf30ContainerQual
        {
            get { return MfData.ConvertEbcdic(data, 64, 32); }
        }
        public string smf30PodId
        {
            get { return MfData.ConvertEbcdic(data, 96, 64); }
        }
        #endregion

        #region create

        public static ContainerSection create(byte[] Data, int offset, int length)
        {
            return new ContainerSection(Data, offset, length);
        }

        #endregion
    }
}
