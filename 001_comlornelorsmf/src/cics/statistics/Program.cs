/*
 * Decodes the program manager global statistics record, a short layout of a header and three
 * four-byte counters at 8, 12 and 16, through properties that convert their bytes from the SmfData
 * base's data on each access.
 */
using com.lornelor.common;
using System;
namespace com.lornelor.smf.cics.statistics
{
    /* Program Manager global statistics */
    public class ProgramManagerGlobalStatistics : SmfData
    {
        /// <summary>
        /// Identifier and version constants for this record; the class never checks them against
        /// pggid or pggdvers.
        /// </summary>
        public const UInt32 PGGIDE = 23;
        public const UInt32 PGGVERS = 1;

        private ProgramManagerGlobalStatistics(byte[] Data, Int32 offset, Int32 length) :
            base(Data, offset, length)
        {
        }

        public Int32? pgglen => MfData.ConvertUnsignedBinary2(data, 0);
        public Int32? pggid => MfData.ConvertUnsignedBinary2(data, 2);
        public Int32? pggdvers => MfData.ConvertUnsignedBinary1(data, 4);
        public UInt32? pggatt => MfData.ConvertUnsignedBinary4(data, 8);
        public UInt32? pggrej => MfData.ConvertUnsignedBinary4(data, 12);
        public UInt32? pggfail => MfData.ConvertUnsignedBinary4(data, 16);


        public static ProgramManagerGlobalStatistics create(Byte[] Data, Int32 offset, Int32 length)
        {
            return new ProgramManagerGlobalStatistics(Data, offset, length);
        }

        /// <summary>
        /// Offset and width pairs matching the properties above, to be kept in step with them.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo pgglen = new FieldInfo(0, 2);
            public static FieldInfo pggid = new FieldInfo(2, 2);
            public static FieldInfo pggdvers = new FieldInfo(4, 1);
            public static FieldInfo pggatt = new FieldInfo(8, 4);
            public static FieldInfo pggrej = new FieldInfo(12, 4);
            public static FieldInfo pggfail = new FieldInfo(16, 4);
        }
    }
}
