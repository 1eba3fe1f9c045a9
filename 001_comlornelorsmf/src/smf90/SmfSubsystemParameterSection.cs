/*
 * Wraps a section of two EBCDIC text fields: a 4-byte smf90asn at offset 0, followed directly by a
 * 60-byte smf90apm, so together they span 64 bytes. Both decode on every read, and create is the
 * only way to construct one.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf90
{
    public class SmfSubsystemParameterSection : SmfData
    {
        SmfSubsystemParameterSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public string smf90asn => MfData.ConvertEbcdic(data, Field.smf90asn.offset, Field.smf90asn.length);

        public string smf90apm => MfData.ConvertEbcdic(data, Field.smf90apm.offset, Field.smf90apm.length);

        internal static class Field
        {
            public static FieldInfo smf90asn = new FieldInfo(0, 4);
            public static FieldInfo smf90apm = new FieldInfo(4, 60);
        }

        public static SmfSubsystemParameterSection create(byte[] Data, int offset, int length)
        {
            return new SmfSubsystemParameterSection(Data, offset, length);
        }
    }
}
