using System.Collections.Generic;
using System.Numerics;
using NodaTime;

namespace com.lornelor.smf.smf92
{
    /// <summary>
    /// Input/Disk Disk I/O statistics for non-VSAM and non-BDAM data sets
    /// </summary>
    public class DiskIOStatistics : common.SmfData
    {
        // constants

        /// <summary>
        /// Fixed size of DiskIOStatistics section
        /// </summary>
        public const uint SMF92ST5_LEN = 140;

        private List<IoCircumstanceEntry> _ioCircumstanceEntry;

        private DiskIOStatistics(byte[] Data, int offset, int length) :
            base(Data, offset, length)
        {
        }

        /// <summary>
        /// I/O circumstance entries
        /// </summary>
        public List<IoCircumstanceEntry> ioCircumstanceEntries
        {
            get
            {
                // The list is built once and cached, so later changes to the count or length
                // fields are not reflected.
                if(_ioCircumstanceEntry == null)
                {
                    // create on first use
                    _ioCircumstanceEntry = new List<IoCircumstanceEntry>(smf92iocct.Value);
                    // The count is a two-byte unsigned value, from 0 to 65535, and 0 leaves the
                    // list empty.
                    for (int i = 0; i < smf92iocct.Value; i++)
                    {
                        // Entries follow the 140-byte fixed part back to back. With smf92ioccl =
                        // 32, entry 3 starts at 140 + 3 × 32 = 236.
                        _ioCircumstanceEntry.Add(IoCircumstanceEntry.create(data, (int)SMF92ST5_LEN + i * (int)smf92ioccl, (int)smf92ioccl));
                    }
                }
                return _ioCircumstanceEntry;
            }
        }

        /// <summary>
        /// [0] Time the interval data recording began
        /// </summary>
        public ZonedDateTime? smf92iot
        {
            get
            {
                // This is a 16-byte extended TOD value covering bytes 0 to 15.
                return Binary16StckeTime(data, 0);
            }
        }

        /// <summary>
        /// [0] Time the interval data recording began (raw value)
        /// </summary>
        public BigInteger? smf92iotRawValue
        {
            get
            {
                return ConvertUnsignedBigInteger(data, 0, 16);
            }
        }

        /// <summary>
        /// [16] Number of non-VSAM, non-BDL read requests
        /// </summary>
        public ulong? smf92iord
        {
            get
            {
                return ConvertUnsignedBinary8(data, 16);
            }
        }

        /// <summary>
        /// [24] Number of non-VSAM, non-BDL write requests
        /// </summary>
        public ulong? smf92iowr
        {
            get
            {
                return ConvertUnsignedBinary8(data, 24);
            }
        }

        /// <summary>
        /// [32] Number of non-VSAM, non-BDL blocks read
        /// </summary>
        public ulong? smf92iordb
        {
            get
            {
                return ConvertUnsignedBinary8(data, 32);
            }
        }

        /// <summary>
        /// [40] Number of non-VSAM, non-BDL blocks written
        /// </summary>
        public ulong? smf92iowrb
        {
            get
            {
                return ConvertUnsignedBinary8(data, 40);
            }
        }

        /// <summary>
        /// [48] Total non-VSAM, non-BDL device I/O service time
        /// </summary>
        public NodaTime.Duration? smf92liowt
        {
            get
            {
                // This is converted from the same eight bytes that the raw accessor below returns.
                return Binary8USSeconds(data, 48);
            }
        }

        /// <summary>
        /// [48] Total non-VSAM, non-BDL device I/O service time (seconds)
        /// </summary>
        public double? smf92liowtSeconds
        {
            get
            {
                // This is derived from the Duration above, so it depends on the same bytes.
                return ToSeconds(smf92liowt);
            }
        }

        /// <summary>
        /// [48] Total non-VSAM, non-BDL device I/O service time (raw value)
        /// </summary>
        public ulong? smf92liowtRawValue
        {
            get
            {
                return ConvertUnsignedBinary8(data, 48);
            }
        }

        /// <summary>
        /// [56] Number of I/O operations registered as outstanding
        /// </summary>
        public ulong? smf92iowtt
        {
            get
            {
                return ConvertUnsignedBinary8(data, 56);
            }
        }

        /// <summary>
        /// [64] Unadjusted cumulative MPL count
        /// </summary>
        public ulong? smf92iouc
        {
            get
            {
                return ConvertUnsignedBinary8(data, 64);
            }
        }

        /// <summary>
        /// [72] Unadjusted mode MPL count
        /// </summary>
        public ulong? smf92ioucm
        {
            get
            {
                return ConvertUnsignedBinary8(data, 72);
            }
        }

        /// <summary>
        /// [80] Unadjusted mode MPL value
        /// </summary>
        public ulong? smf92ioucc
        {
            get
            {
                return ConvertUnsignedBinary8(data, 80);
            }
        }

        /// <summary>
        /// [88] Unadjusted cumulative MPL value
        /// </summary>
        public ulong? smf92iomc
        {
            get
            {
                return ConvertUnsignedBinary8(data, 88);
            }
        }

        /// <summary>
        /// [96] Unadjusted mode count
        /// </summary>
        public ulong? smf92iomcm
        {
            get
            {
                return ConvertUnsignedBinary8(data, 96);
            }
        }

        /// <summary>
        /// [104] Unadjusted cumulative count
        /// </summary>
        public ulong? smf92iomcc
        {
            get
            {
                return ConvertUnsignedBinary8(data, 104);
            }
        }

        /// <summary>
        /// [112] Adjusted cumulative MPL value
        /// </summary>
        public ulong? smf92iolc
        {
            get
            {
                return ConvertUnsignedBinary8(data, 112);
            }
        }

        /// <summary>
        /// [120] Adjusted mode MPL value
        /// </summary>
        public ulong? smf92iolcm
        {
            get
            {
                return ConvertUnsignedBinary8(data, 120);
            }
        }

        /// <summary>
        /// [128] Adjusted cumulative MPL count
        /// </summary>
        public ulong? smf92iolcc
        {
            get
            {
                return ConvertUnsignedBinary8(data, 128);
            }
        }

        /// <summary>
        /// [136] Number of I/O circumstance entries
        /// </summary>
        public int? smf92iocct
        {
            get
            {
                // This is a two-byte unsigned value, so it always fits in an int.
                return ConvertUnsignedBinary2(data, 136);
            }
        }

        /// <summary>
        /// [138] Length of each I/O circumstance entry
        /// </summary>
        public int? smf92ioccl
        {
            get
            {
                // This is a two-byte unsigned value giving the entry stride used when the list is
                // built.
                return ConvertUnsignedBinary2(data, 138);
            }
        }

        /// <summary>
        /// These offset and length pairs mirror the accessors above. The fixed part ends at 140,
        /// which matches SMF92ST5_LEN.
        /// </summary>
        internal static class Field
        {
            public static com.lornelor.common.FieldInfo smf92iot = new common.FieldInfo(0, 16);
            public static com.lornelor.common.FieldInfo smf92iord = new common.FieldInfo(16, 8);
            public static com.lornelor.common.FieldInfo smf92iowr = new common.FieldInfo(24, 8);
            public static com.lornelor.common.FieldInfo smf92iordb = new common.FieldInfo(32, 8);
            public static com.lornelor.common.FieldInfo smf92iowrb = new common.FieldInfo(40, 8);
            public static com.lornelor.common.FieldInfo smf92liowt = new common.FieldInfo(48, 8);
            public static com.lornelor.common.FieldInfo smf92iowtt = new common.FieldInfo(56, 8);
            public static com.lornelor.common.FieldInfo smf92iouc = new common.FieldInfo(64, 8);
            public static com.lornelor.common.FieldInfo smf92ioucm = new common.FieldInfo(72, 8);
            public static com.lornelor.common.FieldInfo smf92ioucc = new common.FieldInfo(80, 8);
            public static com.lornelor.common.FieldInfo smf92iomc = new common.FieldInfo(88, 8);
            public static com.lornelor.common.FieldInfo smf92iomcm = new common.FieldInfo(96, 8);
            public static com.lornelor.common.FieldInfo smf92iomcc = new common.FieldInfo(104, 8);
            public static com.lornelor.common.FieldInfo smf92iolc = new common.FieldInfo(112, 8);
            public static com.lornelor.common.FieldInfo smf92iolcm = new common.FieldInfo(120, 8);
            public static com.lornelor.common.FieldInfo smf92iolcc = new common.FieldInfo(128, 8);
            public static com.lornelor.common.FieldInfo smf92iocct = new common.FieldInfo(136, 2);
            public static com.lornelor.common.FieldInfo smf92ioccl = new common.FieldInfo(138, 2);
        }

        /// <summary>
        /// Create a DiskIOStatistics object
        /// </summary>
        /// <param name="Data"></param>
        /// <param name="offset"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static DiskIOStatistics create(byte[] Data, int offset, int length)
        {
            return new DiskIOStatistics(Data, offset, length);
        }
    }
}
