/*
 * Exposes a fixed block of nineteen unsigned 4-byte counters as nullable UInt32 properties. Each
 * getter converts the bytes at its own offset every time it is read, and nothing is cached.
 * Instances come from the static create factory, which forwards the array, offset and length to
 * the SmfData base. The getters then index the inherited data starting from 0. The nested Field
 * table repeats each getter's offset and width, so the getters and the table must be edited
 * together.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf72.subtype4
{
    /// <summary>
    /// Counters are laid out in 4-byte steps, so counter orN is read at offset (N-1)*4. For
    /// example, r724or10 is at 36 and r724or18 is at 68.
    /// </summary>
    public class SwapReasonDataSection : com.lornelor.common.SmfData
    {
        /// <summary>
        /// The constructor is private, so instances are built through create. The length passes to
        /// the base unchanged, and nothing here checks it against the 76 bytes the getters reach.
        /// </summary>
        private SwapReasonDataSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        { }

        public UInt32? r724or1
        {
            get { return MfData.ConvertUnsignedBinary4(data, 0); }
        }
        public UInt32? r724or2
        {
            get { return MfData.ConvertUnsignedBinary4(data, 4); }
        }
        public UInt32? r724or3
        {
            get { return MfData.ConvertUnsignedBinary4(data, 8); }
        }
        public UInt32? r724or4
        {
            get { return MfData.ConvertUnsignedBinary4(data, 12); }
        }
        public UInt32? r724or5
        {
            get { return MfData.ConvertUnsignedBinary4(data, 16); }
        }
        public UInt32? r724or6
        {
            get { return MfData.ConvertUnsignedBinary4(data, 20); }
        }
        public UInt32? r724or7
        {
            get { return MfData.ConvertUnsignedBinary4(data, 24); }
        }
        public UInt32? r724or8
        {
            get { return MfData.ConvertUnsignedBinary4(data, 28); }
        }
        public UInt32? r724or9
        {
            get { return MfData.ConvertUnsignedBinary4(data, 32); }
        }
        public UInt32? r724or10
        {
            get { return MfData.ConvertUnsignedBinary4(data, 36); }
        }
        public UInt32? r724or11
        {
            get { return MfData.ConvertUnsignedBinary4(data, 40); }
        }
        public UInt32? r724or12
        {
            get { return MfData.ConvertUnsignedBinary4(data, 44); }
        }
        public UInt32? r724or13
        {
            get { return MfData.ConvertUnsignedBinary4(data, 48); }
        }
        public UInt32? r724or14
        {
            get { return MfData.ConvertUnsignedBinary4(data, 52); }
        }
        public UInt32? r724or15
        {
            get { return MfData.ConvertUnsignedBinary4(data, 56); }
        }
        public UInt32? r724or16
        {
            get { return MfData.ConvertUnsignedBinary4(data, 60); }
        }
        public UInt32? r724or17
        {
            get { return MfData.ConvertUnsignedBinary4(data, 64); }
        }
        public UInt32? r724or18
        {
            get { return MfData.ConvertUnsignedBinary4(data, 68); }
        }
        /// <summary>
        /// r724or7a comes after r724or18 at offset 72, not beside r724or7 at 24. It is the last 4
        /// bytes read, so a section shorter than 76 bytes does not reach it.
        /// </summary>
        public UInt32? r724or7a
        {
            get { return MfData.ConvertUnsignedBinary4(data, 72); }
        }


        /// <summary>
        /// Each FieldInfo holds the same (offset, width) pair its getter passes; for example,
        /// r724or5 is (16, 4). If a getter's offset changes, its entry here must change too, or the
        /// two descriptions of the layout disagree.
        /// </summary>
        new internal static class Field
        {
            public static com.lornelor.common.FieldInfo r724or1 = new common.FieldInfo(0, 4);
            public static com.lornelor.common.FieldInfo r724or2 = new common.FieldInfo(4, 4);
            public static com.lornelor.common.FieldInfo r724or3 = new common.FieldInfo(8, 4);
            public static com.lornelor.common.FieldInfo r724or4 = new common.FieldInfo(12, 4);
            public static com.lornelor.common.FieldInfo r724or5 = new common.FieldInfo(16, 4);
            public static com.lornelor.common.FieldInfo r724or6 = new common.FieldInfo(20, 4);
            public static com.lornelor.common.FieldInfo r724or7 = new common.FieldInfo(24, 4);
            public static com.lornelor.common.FieldInfo r724or8 = new common.FieldInfo(28, 4);
            public static com.lornelor.common.FieldInfo r724or9 = new common.FieldInfo(32, 4);
            public static com.lornelor.common.FieldInfo r724or10 = new common.FieldInfo(36, 4);
            public static com.lornelor.common.FieldInfo r724or11 = new common.FieldInfo(40, 4);
            public static com.lornelor.common.FieldInfo r724or12 = new common.FieldInfo(44, 4);
            public static com.lornelor.common.FieldInfo r724or13 = new common.FieldInfo(48, 4);
            public static com.lornelor.common.FieldInfo r724or14 = new common.FieldInfo(52, 4);
            public static com.lornelor.common.FieldInfo r724or15 = new common.FieldInfo(56, 4);
            public static com.lornelor.common.FieldInfo r724or16 = new common.FieldInfo(60, 4);
            public static com.lornelor.common.FieldInfo r724or17 = new common.FieldInfo(64, 4);
            public static com.lornelor.common.FieldInfo r724or18 = new common.FieldInfo(68, 4);
            public static com.lornelor.common.FieldInfo r724or7a = new common.FieldInfo(72, 4);
        }

        /// <summary>
        /// This is the factory callers use. It adds nothing to the constructor, so no offset or
        /// length validation happens at this level.
        /// </summary>
        public static SwapReasonDataSection create(byte[] Data, int offset, int length)
        {
            return new SwapReasonDataSection(Data, offset, length);
        }
    }
}
