/*
 * Maps a small fixed binary statistics record: a header of length, identifier and version, then
 * one signed 4-byte count. Each property reads its bytes from data at a fixed offset every time it
 * is accessed, and instances come from create because the constructor is private.
 */
using com.lornelor.common;
using System;
using static com.lornelor.common.MfData;
using static com.lornelor.smf.cics.statistics.EnqueueManagerGlobalStatistics.Field;

namespace com.lornelor.smf.cics.statistics
{
    public class EnqueueManagerGlobalStatistics : SmfData
    {
        public const uint NQGIDE = 97;
        public const uint NQGVERS = 1;
        /// <summary>
        /// NQGHLEN equals the offset where nqgnpool starts, and NQGGLEN is 8 + 4 = 12, where
        /// nqgnpool ends.
        /// </summary>
        public const uint NQGHLEN = 8;
        public const uint NQGGLEN = 12;

        private EnqueueManagerGlobalStatistics(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        public Int32? nqglen => ConvertUnsignedBinary2(data, 0);
        public Int32? nqgid => ConvertUnsignedBinary2(data, 2);
        public Int32? nqgdvers => ConvertUnsignedBinary1(data, 4);
        public Int32? nqgnpool => ConvertSignedBinary4(data, 8);

        public static EnqueueManagerGlobalStatistics create(byte[] Data, int offset, int length)
        {
            return new EnqueueManagerGlobalStatistics(Data, offset, length);
        }

        /// <summary>
        /// These offset and length pairs repeat the literals used by the properties, so a layout
        /// change must update both places.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo nqglen = new FieldInfo(0, 2);
            public static FieldInfo nqgid = new FieldInfo(2, 2);
            public static FieldInfo nqgdvers = new FieldInfo(4, 1);
            public static FieldInfo nqgnpool = new FieldInfo(8, 4);
        }
    }
}
