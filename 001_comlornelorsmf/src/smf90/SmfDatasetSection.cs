/*
 * Wraps a section holding one 44-byte EBCDIC text field at offset 0, decoded on each read of
 * smf90dsn; the private constructor leaves create as the only way in.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf90
{
    public class SmfDatasetSection : SmfData
    {
        SmfDatasetSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public string smf90dsn => MfData.ConvertEbcdic(data, Field.smf90dsn.offset, Field.smf90dsn.length);

        internal static class Field
        {
            public static FieldInfo smf90dsn = new FieldInfo(0, 44);
        }

        public static SmfDatasetSection create(byte[] Data, int offset, int length)
        {
            return new SmfDatasetSection(Data, offset, length);
        }
    }
}
