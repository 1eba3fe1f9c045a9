using System;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf74.subtype4
{
    // Table 208. Coupling facility cache data section(Record offset 856)
    public class CfCacheDataSection : SmfData
    {
        /// <summary>
        /// Private so that instances come only from create; the getter offsets are relative to this
        /// section's start.
        /// </summary>
        private CfCacheDataSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Offsets must match the getters below; the widths change from 8 to 4 at field 19 and back
        /// to 8 at field 23.
        /// </summary>
        internal static class Field
        {
            // Coupling facility cache data section-
            // time
            public static FieldInfo r744crhc = new FieldInfo(0, 8);    // Table field 0 - used for increment skips
            /// <summary>
            /// Although many of these are counts, the getters decode them as long hexadecimal
            /// floating point, so they come back as double rather than integer.
            /// </summary>
            public static FieldInfo r744crmd = new FieldInfo(8, 8);    // Table field 1 - used for increment skips
            public static FieldInfo r744crma = new FieldInfo(16, 8);    // Table field 2 - used for increment skips
            public static FieldInfo r744crmn = new FieldInfo(24, 8);    // Table field 3 - used for increment skips
            public static FieldInfo r744crmt = new FieldInfo(32, 8);    // Table field 4 - used for increment skips
            public static FieldInfo r744cwh0 = new FieldInfo(40, 8);    // Table field 5 - used for increment skips
            public static FieldInfo r744cwh1 = new FieldInfo(48, 8);    // Table field 6 - used for increment skips
            public static FieldInfo r744cwmn = new FieldInfo(56, 8);    // Table field 7 - used for increment skips
            public static FieldInfo r744cwmi = new FieldInfo(64, 8);    // Table field 8 - used for increment skips
            public static FieldInfo r744cwmt = new FieldInfo(72, 8);    // Table field 9 - used for increment skips
            public static FieldInfo r744cder = new FieldInfo(80, 8);    // Table field 10 - used for increment skips
            public static FieldInfo r744cdtr = new FieldInfo(88, 8);    // Table field 11 - used for increment skips
            public static FieldInfo r744cxdr = new FieldInfo(96, 8);    // Table field 12 - used for increment skips
            public static FieldInfo r744cxfw = new FieldInfo(104, 8);    // Table field 13 - used for increment skips
            public static FieldInfo r744cxni = new FieldInfo(112, 8);    // Table field 14 - used for increment skips
            public static FieldInfo r744cxci = new FieldInfo(120, 8);    // Table field 15 - used for increment skips
            public static FieldInfo r744ccoc = new FieldInfo(128, 8);    // Table field 16 - used for increment skips
            public static FieldInfo r744crsm = new FieldInfo(136, 8);    // Table field 17 - used for increment skips
            public static FieldInfo r744ctsf = new FieldInfo(144, 8);    // Table field 18 - used for increment skips
            /// <summary>
            /// These four entries are four-byte unsigned integers, not floating point, which is why
            /// their offsets step by 4 from 152 to 164.
            /// </summary>
            public static FieldInfo r744cdec = new FieldInfo(152, 4);    // Table field 19 - used for increment skips
            public static FieldInfo r744cdac = new FieldInfo(156, 4);    // Table field 20 - used for increment skips
            public static FieldInfo r744ctcc = new FieldInfo(160, 4);    // Table field 21 - used for increment skips
            public static FieldInfo r744cdta = new FieldInfo(164, 4);    // Table field 22 - used for increment skips
            /// <summary>
            /// The layout returns to eight-byte floating point here, so fields 23 onward step by 8
            /// from 168 to 192.
            /// </summary>
            public static FieldInfo r744crlc = new FieldInfo(168, 8);    // Table field 23 - used for increment skips
            public static FieldInfo r744cprl = new FieldInfo(176, 8);    // Table field 24 - used for increment skips
            public static FieldInfo r744cxrl = new FieldInfo(184, 8);    // Table field 25 - used for increment skips
            /// <summary>
            /// The last field covers bytes 192 to 199, so the section needs at least 200 bytes for
            /// every getter to read within range.
            /// </summary>
            public static FieldInfo r744cwuc = new FieldInfo(192, 8);    // Table field 26 - used for increment skips
        }

        // Coupling facility cache data section-
        // time requests were held for serialization with FlashCopy or P/DAS replication
        public System.Nullable<double> r744crhc { get { return MfData.ConvertLongFPHex(data, 0); } }
        // modify requests
        public System.Nullable<double> r744crmd { get { return MfData.ConvertLongFPHex(data, 8); } }
        // modify requests queued synchronously
        public System.Nullable<double> r744crma { get { return MfData.ConvertLongFPHex(data, 16); } }
        // modify requests queued asynchronously
        public System.Nullable<double> r744crmn { get { return MfData.ConvertLongFPHex(data, 24); } }
        // modify requests queued time
        public System.Nullable<double> r744crmt { get { return MfData.ConvertLongFPHex(data, 32); } }
        // write requests
        public System.Nullable<double> r744cwh0 { get { return MfData.ConvertLongFPHex(data, 40); } }
        // write requests with hit
        public System.Nullable<double> r744cwh1 { get { return MfData.ConvertLongFPHex(data, 48); } }
        // write requests queued normal priority
        public System.Nullable<double> r744cwmn { get { return MfData.ConvertLongFPHex(data, 56); } }
        // write requests queued high priority
        public System.Nullable<double> r744cwmi { get { return MfData.ConvertLongFPHex(data, 64); } }
        // write queued tatal time
        public System.Nullable<double> r744cwmt { get { return MfData.ConvertLongFPHex(data, 72); } }
        // delete entry requests
        public System.Nullable<double> r744cder { get { return MfData.ConvertLongFPHex(data, 80); } }
        // delete targeted requests
        public System.Nullable<double> r744cdtr { get { return MfData.ConvertLongFPHex(data, 88); } }
        // delete projected count excess requests
        public System.Nullable<double> r744cxdr { get { return MfData.ConvertLongFPHex(data, 96); } }
        // attempts by coupling facility to reclaim storage for modified data
        public System.Nullable<double> r744cxfw { get { return MfData.ConvertLongFPHex(data, 104); } }
        // invalidates due to cross invalidate requests
        public System.Nullable<double> r744cxni { get { return MfData.ConvertLongFPHex(data, 112); } }
        // invalidates due to cache castout
        public System.Nullable<double> r744cxci { get { return MfData.ConvertLongFPHex(data, 120); } }
        // crplting storage consumed by cached data after invalidation
        public System.Nullable<double> r744ccoc { get { return MfData.ConvertLongFPHex(data, 128); } }
        // registration promotion
        public System.Nullable<double> r744crsm { get { return MfData.ConvertLongFPHex(data, 136); } }
        // requests denied by serialization
        public System.Nullable<double> r744ctsf { get { return MfData.ConvertLongFPHex(data, 144); } }
        // requests denied by z/OS image
        public System.Nullable<uint> r744cdec { get { return MfData.ConvertUnsignedBinary4(data, 152); } }
        // requests denied by coupling facility
        public System.Nullable<uint> r744cdac { get { return MfData.ConvertUnsignedBinary4(data, 156); } }
        // timeouts detected
        public System.Nullable<uint> r744ctcc { get { return MfData.ConvertUnsignedBinary4(data, 160); } }
        // requests deferred
        public System.Nullable<uint> r744cdta { get { return MfData.ConvertUnsignedBinary4(data, 164); } }
        // read for .. castout (ALL)
        public System.Nullable<double> r744crlc { get { return MfData.ConvertLongFPHex(data, 168); } }
        // read for... castout (PARTIAL)
        public System.Nullable<double> r744cprl { get { return MfData.ConvertLongFPHex(data, 176); } }
        // read with intent to cast out
        public System.Nullable<double> r744cxrl { get { return MfData.ConvertLongFPHex(data, 184); } }
        // unlock requests made to release exclusive cache-update lock
        public System.Nullable<double> r744cwuc { get { return MfData.ConvertLongFPHex(data, 192); } }

        /// <summary>
        /// The only way to build this section; the arguments go straight to the base class.
        /// </summary>
        public static CfCacheDataSection create(byte[] Data, int offset, int length)
        { return new CfCacheDataSection(Data, offset, length); }
    }
}
