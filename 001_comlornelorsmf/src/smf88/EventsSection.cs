/*
 * Decodes a fixed block of eleven unsigned 4-byte values, stored back to back from offset 0 to
 * offset 40, so the block spans 44 bytes. Instances come only from create, since the constructor
 * is private. Each property calls MfData.ConvertUnsignedBinary4 every time it is read.
 */
using com.lornelor.common;
using System;

namespace com.lornelor.smf.smf88
{
    public class EventsSection : SmfData
    {
        /// <summary>
        /// Private, so callers must go through create. The data, offset and length pass unchanged
        /// to SmfData.
        /// </summary>
        private EventsSection(Byte[] Data, Int32 offset, Int32 length) : base(Data, offset, length) { }

        public static EventsSection create(Byte[] Data, Int32 offset, Int32 length)
        {
            return new EventsSection(Data, offset, length);
        }

        /// <summary>
        /// Each field is 4 bytes wide and starts at a multiple of 4, so a field added after
        /// smf88lbl would start at 44.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf88eds = new FieldInfo(0, 4);
            public static FieldInfo smf88eri = new FieldInfo(4, 4);
            public static FieldInfo smf88erc = new FieldInfo(8, 4);
            public static FieldInfo smf88esf = new FieldInfo(12, 4);
            public static FieldInfo smf88ett = new FieldInfo(16, 4);
            public static FieldInfo smf88etf = new FieldInfo(20, 4);
            public static FieldInfo smf88eo = new FieldInfo(24, 4);
            public static FieldInfo smf88efs = new FieldInfo(28, 4);
            public static FieldInfo smf88edo = new FieldInfo(32, 4);
            public static FieldInfo smf88eaf = new FieldInfo(36, 4);
            public static FieldInfo smf88lbl = new FieldInfo(40, 4);


        }

        /// <summary>
        /// Field offsets are passed as they stand, together with the inherited data. Which bytes
        /// they reach therefore depends on how SmfData holds data and the offset given to create.
        /// </summary>
        public UInt32? smf88eds { get { return MfData.ConvertUnsignedBinary4(data, EventsSection.Field.smf88eds.offset); } }
        public UInt32? smf88eri { get { return MfData.ConvertUnsignedBinary4(data, EventsSection.Field.smf88eri.offset); } }
        public UInt32? smf88erc { get { return MfData.ConvertUnsignedBinary4(data, EventsSection.Field.smf88erc.offset); } }
        public UInt32? smf88esf { get { return MfData.ConvertUnsignedBinary4(data, EventsSection.Field.smf88esf.offset); } }
        public UInt32? smf88ett { get { return MfData.ConvertUnsignedBinary4(data, EventsSection.Field.smf88ett.offset); } }
        public UInt32? smf88etf { get { return MfData.ConvertUnsignedBinary4(data, EventsSection.Field.smf88etf.offset); } }
        public UInt32? smf88eo { get { return MfData.ConvertUnsignedBinary4(data, EventsSection.Field.smf88eo.offset); } }
        public UInt32? smf88efs { get { return MfData.ConvertUnsignedBinary4(data, EventsSection.Field.smf88efs.offset); } }
        public UInt32? smf88edo { get { return MfData.ConvertUnsignedBinary4(data, EventsSection.Field.smf88edo.offset); } }
        public UInt32? smf88eaf { get { return MfData.ConvertUnsignedBinary4(data, EventsSection.Field.smf88eaf.offset); } }
        public UInt32? smf88lbl { get { return MfData.ConvertUnsignedBinary4(data, EventsSection.Field.smf88lbl.offset); } }

    }
}
