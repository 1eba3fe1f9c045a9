/*
 * Decodes the zEDC usage statistics section of an SMF type 30 record as eight consecutive
 * eight-byte fields. Six are returned as unsigned 64-bit counts. The two at 16 and 24 go through
 * Binary8USSeconds into Durations, each with a seconds form derived from the Duration and a raw
 * form reading the same bytes. Callers obtain instances through create, and the nested Field table
 * mirrors the getter offsets.
 */
using com.lornelor.common;
using NodaTime;
using System;

namespace com.lornelor.smf.smf30
{
    public class ZEdcUsageStatisticsSection : SmfData
    {
        /* 
         * D32/16 Class: E SMF Type: 30 Subtype: 5 '0000 0005'X
 
        */

        private ZEdcUsageStatisticsSection(Byte[] Data, Int32 offset, int length) : base(Data, offset, length)
        {
        }


        #region Properties
        // zEDC usage statistic section
        // Fixed offset length 64

        public UInt64? smf30UsComprReq
        {
            // Offsets step by 8 from 0 to 56, so the last field ends exactly at byte 64.
            get { return ConvertUnsignedBinary8(data, 0); }
        }

        public UInt64? smf30UsComprReqProb
        {
            get { return ConvertUnsignedBinary8(data, 8); }
        }

        public Duration? smf30UsQueueTime
        {
            get { return Binary8USSeconds(data, 16); }
        }

        public double? smf30UsQueueTimeSeconds
        {
            // A null from smf30UsQueueTime passes through ToSeconds here; smf30UsExecTimeSeconds
            // does the same for offset 24.
            get { return ToSeconds(smf30UsQueueTime); }
        }

        public UInt64? smf30UsQueueTimeRawValue
        {
            // The unconverted eight-byte value at 16, for checking the Duration conversion.
            get { return ConvertUnsignedBinary8(data, 16); }
        }

        public Duration? smf30UsExecTime
        {
            get { return Binary8USSeconds(data, 24); }
        }
        
        public double? smf30UsExecTimeSeconds
        {
            get { return ToSeconds(smf30UsExecTime); }
        }

        public UInt64? smf30UsExecTimeRawValue
        {
            get { return ConvertUnsignedBinary8(data, 24); }
        }

        public UInt64? smf30UsDefUncomprIn
        {
            get { return ConvertUnsignedBinary8(data, 32); }
        }

        public UInt64? smf30UsDefComprOut
        {
            get { return ConvertUnsignedBinary8(data,40); }
        }

        public UInt64? smf30UsInfComprIn
        {
            get { return ConvertUnsignedBinary8(data, 48); }
        }

        public UInt64? smf30UsInfDecomprOut
        {
            get { return ConvertUnsignedBinary8(data, 56); }
        }
        #endregion

        // factory method
        public static ZEdcUsageStatisticsSection create(Byte[] Data, Int32 offset, int length)
        {
            // Arguments pass unchanged to the SmfData base constructor.
            return new ZEdcUsageStatisticsSection(Data, offset, length);
        }

        #region Fields
        internal static class Field
        {
            public static FieldInfo 
                smf30UsComprReq = new FieldInfo(0, 8),
                smf30UsComprReqProb = new FieldInfo(8, 8),
                smf30UsQueueTime = new FieldInfo(16, 8),
                smf30UsExecTime = new FieldInfo(24, 8),
                smf30UsDefUncomprIn = new FieldInfo(32, 8),
                smf30UsDefComprOut = new FieldInfo(40, 8),
                smf30UsInfComprIn = new FieldInfo(48, 8),
                smf30UsInfDecomprOut = new FieldInfo(56, 8);
        }
        #endregion
    }
}
