/*
 * Decodes a 26-byte SMF type 41 object access data section: an eight-byte EBCDIC field at 0, an
 * unsigned four-byte value at 8, a four-byte time at 12, two single-byte values at 16 and 17, and
 * an eight-byte EBCDIC field at 18. Instances come only from create, and the Field table repeats
 * these offsets.
 */
using com.lornelor.common;
using NodaTime;
using System;

namespace com.lornelor.smf.smf41
{
    public class ObjectAccessDataSection : SmfData
    {
        private ObjectAccessDataSection(Byte[] Data, Int32 offset, Int32 length) : base(Data, offset, length)
        { }

        #region Properties
        public String smf41dda
        {
            get { return ConvertEbcdic(data, 0, 8); }
        }

        public UInt32? smf41aza
        {
            get { return ConvertUnsignedBinary4(data, 8); }
        }

        public LocalTime? smf41ata
        {
            // Uses Binary4SecondsTime, a different helper from the Header's Binary4x100STime;
            // smf41ataRawValue reads the same bytes unconverted.
            get { return Binary4SecondsTime(data, 12); }
        }
        public UInt32? smf41ataRawValue
        {
            get { return ConvertUnsignedBinary4(data, 12); }
        }

        public Int32? smf41tya
        {
            get { return ConvertUnsignedBinary1(data, 16); }
        }

        public Int32? smf41ama
        {
            get { return ConvertUnsignedBinary1(data, 17); }
        }

        public String smf41jbn
        {
            // Last field, covering bytes 18 to 25.
            get { return ConvertEbcdic(data, 18, 8); }
        }
        #endregion

        public static ObjectAccessDataSection create(Byte[] Data, Int32 offset, Int32 length)
        {
            return new ObjectAccessDataSection(Data, offset, length);
        }

        #region Fields
        internal static class Field
        {
            public static FieldInfo
            smf41dda = new FieldInfo(0, 8),
            smf41aza = new FieldInfo(8, 4),
            smf41ata = new FieldInfo(12, 4),
            smf41tya = new FieldInfo(16, 1),
            smf41ama = new FieldInfo(17, 1),
            smf41jbn = new FieldInfo(18, 8);
        }
        #endregion
    }
}
