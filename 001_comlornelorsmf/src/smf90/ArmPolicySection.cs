/*
 * Decodes a 16-byte smf90 section holding two 8-byte EBCDIC strings, at offsets 0 and 8, each
 * converted from the inherited data on every read. The private constructor leaves the static
 * create method as the only way to build an instance.
 */
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf90
{
    public class ArmPolicySection : SmfData
    {
        private ArmPolicySection(byte[] Data, int offset, int length) :
            base(Data, offset, length)
        {

        }

        internal static class Field
        {
            public static FieldInfo smf90pn7 = new FieldInfo(0, 8);
            public static FieldInfo smf90ps7 = new FieldInfo(8, 8);
        }

        public string smf90pn7 { get { return MfData.ConvertEbcdic(data, Field.smf90pn7.offset, Field.smf90pn7.length); } }
        public string smf90ps7 { get { return MfData.ConvertEbcdic(data, Field.smf90ps7.offset, Field.smf90ps7.length); } }
        #region Static methods

        public static ArmPolicySection create(byte[] Data, int offset, int length)
        {
            return new ArmPolicySection(Data, offset, length);
        }

        #endregion

    }
}
