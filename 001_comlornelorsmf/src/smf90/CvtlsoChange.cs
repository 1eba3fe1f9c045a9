/*
 * Reads a section holding two 8-byte values, an old one at offset 0 and a new one at offset 8.
 * Each is offered both as a NodaTime Offset decoded by MfData.Binary8_STCK_GMT_Offset and as its
 * raw value.
 */
using com.lornelor.common;
using NodaTime;
using System;

namespace com.lornelor.smf.smf90
{
    public class CvtlsoChange : SmfData
    {
        internal static class Field
        {
            public static FieldInfo smf90t41OldCvtlso = new FieldInfo(0, 8);
            public static FieldInfo smf90t41NewCvtlso = new FieldInfo(8, 8);
        }

        /// <summary>
        /// Private; use create.
        /// </summary>
        CvtlsoChange(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        public Offset? smf90t41OldCvtlso
        {
            get { return MfData.Binary8_STCK_GMT_Offset(data, 0); }
        }

        /// <summary>
        /// The raw form is read as signed Int64, unlike the unsigned raw timestamps in the other
        /// sections.
        /// </summary>
        public Int64? smf90t41OldCvtlsoRawValue
        {
            get { return MfData.ConvertSignedBinary8(data, 0); }
        }

        public Offset? smf90t41NewCvtlso
        {
            get { return MfData.Binary8_STCK_GMT_Offset(data, 8); }
        }

        public Int64? smf90t41NewCvtlsoRawValue
        {
            get { return MfData.ConvertSignedBinary8(data, 8); }
        }

        public static CvtlsoChange create(byte[] Data, int offset, int length)
        {
            return new CvtlsoChange(Data, offset, length);
        }
    }
}
