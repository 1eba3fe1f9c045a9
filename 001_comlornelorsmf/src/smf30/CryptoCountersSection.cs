/*
 * Decodes one 10-byte entry: a 2-byte unsigned id at offset 0 followed by an 8-byte unsigned count
 * at offset 2. Both getters read from data on every call, and create is the only way to build an
 * instance.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf30
{
    public class CryptoCountersSection : SmfData
    {

        #region constructors

        private CryptoCountersSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        #endregion

        #region mapping


        internal static class Field
        {
            public static FieldInfo smf30CrypCtrsEntryId = new FieldInfo(0, 2);
            public static FieldInfo smf30CrypCtrsCount = new FieldInfo(2, 8);
        }

        #endregion

        #region properties

        public int? smf30CrypCtrsEntryId
        {
            get { return MfData.ConvertUnsignedBinary2(data, 0); }
        }
        public ulong? smf30CrypCtrsCount
        {
            // The count starts at offset 2, right after the 2-byte id, so it is not aligned to 8
            // bytes within the section.
            get { return MfData.ConvertUnsignedBinary8(data, 2); }
        }
        #endregion

        #region create

        public static CryptoCountersSection create(byte[] Data, int offset, int length)
        {
            return new CryptoCountersSection(Data, offset, length);
        }

        #endregion
    }
}
