/*
 * Decodes an SMF type 41 object I/O activity data section as five consecutive unsigned four-byte
 * values at offsets 0, 4, 8, 12 and 16, twenty bytes in all. The private constructor makes create
 * the entry point, each getter decodes on read, and the Field table mirrors the offsets.
 */
using com.lornelor.common;
using NodaTime;
using System;

namespace com.lornelor.smf.smf41
{
    public class ObjectIoActivityDataSection : SmfData
    {
        private ObjectIoActivityDataSection(Byte[] Data, Int32 offset, Int32 length) : base(Data, offset, length)
        { }

        #region Properties
        public UInt32? smf41brd
        {
            // Results are UInt32? values, so callers must handle null.
            get { return ConvertUnsignedBinary4(data, 0); }
        }

        public UInt32? smf41bwr
        {
            get { return ConvertUnsignedBinary4(data, 4); }
        }

        public UInt32? smf41brr
        {
            get { return ConvertUnsignedBinary4(data, 8); }
        }

        public UInt32? smf41inc
        {
            get { return ConvertUnsignedBinary4(data, 12); }
        }

        public UInt32? smf41ouc
        {
            get { return ConvertUnsignedBinary4(data, 16); }
        }

        #endregion

        public static ObjectIoActivityDataSection create(Byte[] Data, Int32 offset, Int32 length)
        {
            // Arguments pass unchanged to the SmfData base constructor.
            return new ObjectIoActivityDataSection(Data, offset, length);
        }

        #region Fields
        internal static class Field
        {
            public static FieldInfo
            smf41brd = new FieldInfo(0, 4),
            smf41bwr = new FieldInfo(4, 4),
            smf41brr = new FieldInfo(8, 4),
            smf41inc = new FieldInfo(12, 4),
            smf41ouc = new FieldInfo(16, 4);
        }
        #endregion
    }
}
