/*
 * Reads one fixed-layout binary record of transient data queue statistics: each property decodes
 * its bytes from data on every call, through the SmfData helpers, at a fixed offset and width.
 * Integers come from ConvertUnsignedBinary1/2/4/8, text from ConvertEbcdic, and time stamps from
 * Binary8xStckLocalTime. One-byte and two-byte codes are passed to a value() mapper in the values
 * namespace. Instances come only from create, because the constructor is private. The nested Field
 * class repeats the same offsets and widths as a table.
 */
using System;
using com.lornelor.smf.cics.statistics.values;
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.cics.statistics
{
    /// <summary>
    /// The layout ends at byte 192: the last field, tqrpnitm, starts at 188 and is 4 bytes wide,
    /// which equals TQRCLEN. TQRIDE, TQRVERS and TQRIOTYP are only declared here, and nothing in
    /// this class compares data against them.
    /// </summary>
    public class TransientDataQueueStatistics : SmfData
    {
        // <summary>
        // 42
        // </summary>
        public const UInt32 TQRIDE = 42;
        // <summary>
        // 1
        // </summary>
        public const UInt32 TQRVERS = 1;
        // <summary>
        // 72
        // </summary>
        public const UInt32 TQRIOTYP = 72;
        // <summary>
        // 192
        // </summary>
        public const UInt32 TQRCLEN = 192;

        /// <summary>
        /// Private, so create is the only way in. The buffer, offset and length go straight to
        /// SmfData, and every accessor below indexes the data field that the base class exposes.
        /// </summary>
        private TransientDataQueueStatistics(Byte[] Data, Int32 offset, Int32 length)
            : base(Data, offset, length)
        { }

        // <summary>
        // Length
        // </summary>
        public Int32? tqrlen { get { return ConvertUnsignedBinary2(data, 0); } }

        // <summary>
        // ID
        // </summary>
        public Int32? tqrid { get { return ConvertUnsignedBinary2(data, 2); } }

        // <summary>
        // Release
        // </summary>
        public Int32? tqrdvers { get { return ConvertUnsignedBinary1(data, 4); } }

        // <summary>
        // CICS Queue Name
        // </summary>
        public String tqrqid { get { return ConvertEbcdic(data, 8, 4); } }

        // <summary>
        // Queue Type
        // </summary>
        public TqrQtype? tqrqtype { get { 
                // Reads the single byte at offset 12 and hands it to TqrQtypes.value to turn the
                // number into a TqrQtype. tqrqtypeRawValue reads the same byte without mapping, so
                // the number itself stays available. Bytes 13 to 15 are not read by any accessor.
                var temp = ConvertUnsignedBinary1(data, 12); 
                return TqrQtypes.value(temp); 
            } 
        }

        // Unmapped value
        public Int32? tqrqtypeRawValue { get { return ConvertUnsignedBinary1(data, 12); } }

        // <summary>
        // Records Created Count
        // </summary>
        public UInt32? tqrwrite { get { return ConvertUnsignedBinary4(data, 16); } }

        // <summary>
        // Records Read Count
        // </summary>
        public UInt32? tqrread { get { return ConvertUnsignedBinary4(data, 20); } }

        // <summary>
        // Records Deleted Count
        // </summary>
        public UInt32? tqrdelet { get { return ConvertUnsignedBinary4(data, 24); } }

        // <summary>
        // Trigger Level
        // </summary>
        public Int32? tqrtrigl { get { return ConvertUnsignedBinary2(data, 28); } }

        // <summary>
        // Recovery Type
        // </summary>
        public TqrRtype? tqrrtype { get { 
                // Offsets 30 and 31 are adjacent one-byte codes, recovery type here and file type
                // next. Each has its own mapper and its own RawValue twin reading the same byte.
                var temp = ConvertUnsignedBinary1(data, 30); 
                return TqrRtypes.value(temp); 
            } 
        }

        // Unmapped value
        public Int32? tqrrtypeRawValue { get { return ConvertUnsignedBinary1(data, 30); } }

        // <summary>
        // File Type
        // </summary>
        public TqrFtype? tqrftype { get { 
                var temp = ConvertUnsignedBinary1(data, 31); 
                return TqrFtypes.value(temp); 
            } 
        }

        // Unmapped value
        public Int32? tqrftypeRawValue { get { return ConvertUnsignedBinary1(data, 31); } }

        // <summary>
        // CICS File Name
        // </summary>
        public String tqrfname { get { return ConvertEbcdic(data, 32, 4); } }

        // <summary>
        // Wait State
        // </summary>
        public TqrWait? tqrwait { get { 
                // Bytes 36 and 37 hold the wait state and wait action codes, mapped the same way
                // as the queue type. Bytes 38 and 39 are skipped before tqratran at 40.
                var temp = ConvertUnsignedBinary1(data, 36); 
                return TqrWaits.value(temp); 
            } 
        }

        // Unmapped value
        public Int32? tqrwaitRawValue { get { return ConvertUnsignedBinary1(data, 36); } }

        // <summary>
        // Wait Action
        // </summary>
        public TqrWaitAction? tqrwaita { get { 
                var temp = ConvertUnsignedBinary1(data, 37); 
                return TqrWaitActions.value(temp); 
            } 
        }

        // Unmapped value
        public Int32? tqrwaitaRawValue { get { return ConvertUnsignedBinary1(data, 37); } }

        // <summary>
        // Transaction Name
        // </summary>
        public String tqratran { get { return ConvertEbcdic(data, 40, 4); } }

        /// <summary>
        /// Four unsigned 4-byte values follow back to back at offsets 44, 48, 52 and 56, ending at
        /// 60 where tqrrsys begins.
        /// </summary>
        public UInt32? tqrtrign { get { return ConvertUnsignedBinary4(data, 44); } }

        public UInt32? tqrccius { get { return ConvertUnsignedBinary4(data, 48); } }

        public UInt32? tqrpcius { get { return ConvertUnsignedBinary4(data, 52); } }

        public UInt32? tqrcnitm { get { return ConvertUnsignedBinary4(data, 56); } }

        // <summary>
        // Remote System
        // </summary>
        public String tqrrsys { get { return ConvertEbcdic(data, 60, 4); } }

        // <summary>
        // Remote Queue Name
        // </summary>
        public String tqrrqid { get { return ConvertEbcdic(data, 64, 4); } }

        /// <summary>
        /// Reads 4 EBCDIC bytes at 68. Bytes 72 to 75 are skipped, and tqrddnm starts at 76.
        /// </summary>
        public String tqriqid { get { return ConvertEbcdic(data, 68, 4); } }

        // <summary>
        // Queue DDNAME
        // </summary>
        public String tqrddnm { get { return ConvertEbcdic(data, 76, 8); } }

        // <summary>
        // Queue DSNAME
        // </summary>
        public String tqrdsnnm { get { return ConvertEbcdic(data, 84, 44); } }

        // <summary>
        // PDS Member Name
        // </summary>
        public String tqrpdsmn { get { return ConvertEbcdic(data, 128, 8); } }

        // <summary>
        // Define Source
        // </summary>
        public String tqrDefineSource { get { return ConvertEbcdic(data, 136, 8); } }

        // <summary>
        // Last Change Agent Time Stamp (local Time)
        // </summary>
        public LocalDateTime? tqrChangeTime { get { return Binary8xStckLocalTime(data, 144); } }

        // Unmapped value
        public UInt64? tqrChangeTimeRawValue { get { return ConvertUnsignedBinary8(data, 144); } }

        // <summary>
        // Last Change Agent User ID
        // </summary>
        public String tqrChangeUserid { get { return ConvertEbcdic(data, 152, 8); } }

        // <summary>
        // Last Change Agent
        // </summary>
        public TqrChangeAgent? tqrChangeAgent { get { 
                // Change and install agents are two-byte codes, read with ConvertUnsignedBinary2
                // at 160 and 162 rather than as one byte, before being mapped.
                var temp = ConvertUnsignedBinary2(data, 160); 
                return TqrChangeAgents.value(temp); 
            } 
        }

        // Unmapped value
        public Int32? tqrChangeAgentRawValue { get { return ConvertUnsignedBinary2(data, 160); } }

        // <summary>
        // Install Agent
        // </summary>
        public TqrInstallAgent? tqrInstallAgent { get { 
                var temp = ConvertUnsignedBinary2(data, 162); 
                return TqrInstallAgents.value(temp); 
            } 
        }

        // Unmapped value
        public Int32? tqrInstallAgentRawValue { get { return ConvertUnsignedBinary2(data, 162); } }

        // <summary>
        // Install Time
        // </summary>
        public LocalDateTime? tqrInstallTime { get { return Binary8xStckLocalTime(data, 164); } }

        // Unmapped value
        public UInt64? tqrInstallTimeRawValue { get { return ConvertUnsignedBinary8(data, 164); } }

        // <summary>
        // Install Userid
        // </summary>
        public String tqrInstallUserid { get { return ConvertEbcdic(data, 172, 8); } }

        /// <summary>
        /// Bytes 180 to 187 are not read; they follow tqrInstallUserid, which ends at 172 plus 8.
        /// This last field occupies 188 to 191.
        /// </summary>
        public UInt32? tqrpnitm { get { return ConvertUnsignedBinary4(data, 188); } }

        /// <summary>
        /// Factory that forwards the buffer, offset and length unchanged to the private
        /// constructor. It performs no check of length or record ID.
        /// </summary>
        public static TransientDataQueueStatistics create(Byte[] Data, Int32 offset, Int32 length)
        {
            return new TransientDataQueueStatistics(Data, offset, length);
        }

        /// <summary>
        /// Offset and width pairs, one per accessor, that match the reads above: tqrlen is 0 and 2,
        /// matching ConvertUnsignedBinary2 at 0. When an accessor's offset changes, its entry here
        /// must change too, or the two descriptions diverge. The RawValue twins have no separate
        /// entry, and the time stamps are listed at 8 bytes.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo tqrlen = new FieldInfo(0, 2);
            public static FieldInfo tqrid = new FieldInfo(2, 2);
            public static FieldInfo tqrdvers = new FieldInfo(4, 1);
            public static FieldInfo tqrqid = new FieldInfo(8, 4);
            public static FieldInfo tqrqtype = new FieldInfo(12, 1);
            public static FieldInfo tqrwrite = new FieldInfo(16, 4);
            public static FieldInfo tqrread = new FieldInfo(20, 4);
            public static FieldInfo tqrdelet = new FieldInfo(24, 4);
            public static FieldInfo tqrtrigl = new FieldInfo(28, 2);
            public static FieldInfo tqrrtype = new FieldInfo(30, 1);
            public static FieldInfo tqrftype = new FieldInfo(31, 1);
            public static FieldInfo tqrfname = new FieldInfo(32, 4);
            public static FieldInfo tqrwait = new FieldInfo(36, 1);
            public static FieldInfo tqrwaita = new FieldInfo(37, 1);
            public static FieldInfo tqratran = new FieldInfo(40, 4);
            public static FieldInfo tqrtrign = new FieldInfo(44, 4);
            public static FieldInfo tqrccius = new FieldInfo(48, 4);
            public static FieldInfo tqrpcius = new FieldInfo(52, 4);
            public static FieldInfo tqrcnitm = new FieldInfo(56, 4);
            public static FieldInfo tqrrsys = new FieldInfo(60, 4);
            public static FieldInfo tqrrqid = new FieldInfo(64, 4);
            public static FieldInfo tqriqid = new FieldInfo(68, 4);
            public static FieldInfo tqrddnm = new FieldInfo(76, 8);
            public static FieldInfo tqrdsnnm = new FieldInfo(84, 44);
            public static FieldInfo tqrpdsmn = new FieldInfo(128, 8);
            public static FieldInfo tqrDefineSource = new FieldInfo(136, 8);
            public static FieldInfo tqrChangeTime = new FieldInfo(144, 8);
            public static FieldInfo tqrChangeUserid = new FieldInfo(152, 8);
            public static FieldInfo tqrChangeAgent = new FieldInfo(160, 2);
            public static FieldInfo tqrInstallAgent = new FieldInfo(162, 2);
            public static FieldInfo tqrInstallTime = new FieldInfo(164, 8);
            public static FieldInfo tqrInstallUserid = new FieldInfo(172, 8);
            public static FieldInfo tqrpnitm = new FieldInfo(188, 4);
        }
    }
}
