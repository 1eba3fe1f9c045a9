using com.lornelor.common;
using NodaTime;
using System.Collections.Generic;

namespace com.lornelor.smf.smf74.subtype2
{
    /// <summary>
    /// Decodes one system data section of a type 74 subtype 2 record. As with the path section,
    /// properties read the buffer on every access and offsets are relative to the section start.
    /// </summary>
    public class XcfSystemDataSection : SmfData
    {
        /// <summary>
        /// Member action pending
        /// </summary>
        public const uint R742SACT = 0x80;
        /// <summary>
        /// Member Inactive
        /// </summary>
        public const uint R742SIAC = 0x40;
        /// <summary>
        /// Member resolution in progress
        /// </summary>
        public const uint R742SRES = 0x20;
        /// <summary>
        /// Member partitioned
        /// </summary>
        public const uint R742SPAR = 0x10;

        /// <summary>
        /// Device path direction flag, inbound
        /// </summary>
        public const uint R742SIN = 0x80;
        /// <summary>
        /// Device path direction flag, outbound
        /// </summary>
        public const uint R742SOUT = 0x40;
        /// <summary>
        /// Device path direction flag, local
        /// </summary>
        public const uint R742SLCL = 0x20;

        /// <summary>
        /// Private so that instances are made only through create.
        /// </summary>
        private XcfSystemDataSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        { }

        /// <summary>
        /// System name
        /// </summary>
        public string r742snme => MfData.ConvertEbcdic(data, 0, 8);

        /// <summary>
        /// System flags 1
        /// </summary>
        public int? r742sstf => MfData.ConvertUnsignedBinary1(data, 8);
        /// <summary>
        /// Member action pending
        /// </summary>
        public bool? r742sact => r742sstf != null ? MfData.ConvertFlag(data, (long)r742sstf, R742SACT) : (bool?)null;
        /// <summary>
        /// Member Inactive
        /// </summary>
        public bool? r742siac => r742sstf != null ? MfData.ConvertFlag(data, (long)r742sstf, R742SIAC) : (bool?)null;
        /// <summary>
        /// Member resolution in progress
        /// </summary>
        public bool? r742sres => r742sstf != null ? MfData.ConvertFlag(data, (long)r742sstf, R742SRES) : (bool?)null;
        /// <summary>
        /// Member partitioned
        /// </summary>
        public bool? r742spar => r742sstf != null ? MfData.ConvertFlag(data, (long)r742sstf, R742SPAR) : (bool?)null;

        /// <summary>
        /// Device path direction flags
        /// </summary>
        public int? r742sdir => MfData.ConvertUnsignedBinary1(data, 9);
        /// <summary>
        /// Device path direction flag, inbound
        /// </summary>
        public bool? r742sin => r742sdir != null ? MfData.ConvertFlag(data, (long)r742sdir, R742SIN) : (bool?)null;
        /// <summary>
        /// Device path direction flag, outbound
        /// </summary>
        public bool? r742sout => r742sdir != null ? MfData.ConvertFlag(data, (long)r742sdir, R742SOUT) : (bool?)null;
        /// <summary>
        /// Device path direction flag, local
        /// </summary>
        public bool? r742slcl => r742sdir != null ? MfData.ConvertFlag(data, (long)r742sdir, R742SLCL) : (bool?)null;

        /// <summary>
        /// System path number
        /// </summary>
        public uint? r742spth => MfData.ConvertUnsignedBinary4(data, 12);

        /// <summary>
        /// Total number of busy occurrences
        /// </summary>
        public uint? r742sbsy => MfData.ConvertUnsignedBinary4(data, 16);

        /// <summary>
        /// Total number of pending messages
        /// </summary>
        public uint? r742snop => MfData.ConvertUnsignedBinary4(data, 20);

        /// <summary>
        /// Max. Number of retry buffer use
        /// </summary>
        public uint? r742smxb => MfData.ConvertUnsignedBinary4(data, 24);

        /// <summary>
        /// Limit number value of message queue length
        /// </summary>
        public uint? r742sbig => MfData.ConvertUnsignedBinary4(data, 28);

        /// <summary>
        /// Limit number value of pending msg. count
        /// </summary>
        public uint? r742sfit => MfData.ConvertUnsignedBinary4(data, 32);

        /// <summary>
        /// Msg queue length at XCFAS detection
        /// </summary>
        public uint? r742ssml => MfData.ConvertUnsignedBinary4(data, 36);

        /// <summary>
        /// Total number of messages overflowed
        /// </summary>
        public uint? r742sovr => MfData.ConvertUnsignedBinary4(data, 40);

        /// <summary>
        /// MAX. MSG length sent
        /// </summary>
        public uint? r742stcl => MfData.ConvertUnsignedBinary4(data, 44);

        /// <summary>
        /// List of inbound path
        /// </summary>
        public string r742stcn => MfData.ConvertEbcdic(data, 48, 8);

        /// <summary>
        /// Create new instance
        /// </summary>
        /// <param name="Data">The byte array of SMF data</param>
        /// <param name="offset">Offset to be added to all relative offsets in this data</param>
        /// <param name="length">Length of the data</param>
        /// <returns>New class</returns>
        public static XcfSystemDataSection create(byte[] Data, int offset, int length)
        {
            // Offset and length go straight to the base class with no checks here; the caller
            // supplies a span that holds a system section.
            return new XcfSystemDataSection(Data, offset, length);
        }

        /// <summary>
        /// Offset and width of each decoded property, which must stay in step with the offsets used
        /// by the properties above. Bytes 10 and 11 are not decoded, so the four-byte counters
        /// begin at 12.
        /// </summary>
        internal static class Field
        {
            internal static FieldInfo r742snme = new FieldInfo(0, 8);
            /// <summary>
            /// Member flag byte; bits 0x80 through 0x10 are exposed through the four flag
            /// properties, and the lower bits are not read.
            /// </summary>
            internal static FieldInfo r742sstf = new FieldInfo(8, 1);
            /// <summary>
            /// Direction byte with three decoded bits: 0x80 inbound, 0x40 outbound and 0x20 local.
            /// These values overlap the member flag masks, so the right byte must be paired with
            /// each constant.
            /// </summary>
            internal static FieldInfo r742sdir = new FieldInfo(9, 1);
            internal static FieldInfo r742spth = new FieldInfo(12, 4);
            internal static FieldInfo r742sbsy = new FieldInfo(16, 4);
            internal static FieldInfo r742snop = new FieldInfo(20, 4);
            internal static FieldInfo r742smxb = new FieldInfo(24, 4);
            internal static FieldInfo r742sbig = new FieldInfo(28, 4);
            internal static FieldInfo r742sfit = new FieldInfo(32, 4);
            internal static FieldInfo r742ssml = new FieldInfo(36, 4);
            internal static FieldInfo r742sovr = new FieldInfo(40, 4);
            internal static FieldInfo r742stcl = new FieldInfo(44, 4);
            /// <summary>
            /// Last field, eight EBCDIC bytes at 48, so the section must cover at least 56 bytes
            /// for every property to be readable.
            /// </summary>
            internal static FieldInfo r742stcn = new FieldInfo(48, 8);

        }
    }
}
