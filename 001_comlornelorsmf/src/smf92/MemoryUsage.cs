/*
 * Reads a memory usage section: a 100-byte header of a timestamp, ten 8-byte counters and two
 * 2-byte fields, then an array of subcomponent storage usage entries. The header's smf92thcc gives
 * the entry count and smf92thcl gives each entry's length. subcomponentStorageUsageEntries lays
 * the entries back to back after the header, builds them on the first call and returns the cached
 * list after that.
 */
namespace com.lornelor.smf.smf92
{
    using com.lornelor.common;
    using NodaTime;
    using System.Collections.Generic;
    using System.Numerics;
    
    public class MemoryUsage : SmfData
    {
        /// <summary>
        /// Header size, where the entry array starts; smf92thcl at 98 with length 2 ends here.
        /// </summary>
        public const uint SMF92ST7_LEN = 0x64; // 100 bytes

        internal static class Field
        {
            public static FieldInfo smf92sttt = new FieldInfo(00, 16);
            public static FieldInfo smf92sttab = new FieldInfo(16, 8);
            public static FieldInfo smf92ttbb = new FieldInfo(24, 8);
            public static FieldInfo smf92thaa = new FieldInfo(32, 8);
            public static FieldInfo smf92thab = new FieldInfo(40, 8);
            public static FieldInfo smf92thpa = new FieldInfo(48, 8);
            public static FieldInfo smf92thpb = new FieldInfo(56, 8);
            public static FieldInfo smf92thara = new FieldInfo(64, 8);
            public static FieldInfo smf92thba = new FieldInfo(72, 8);
            public static FieldInfo smf92thar = new FieldInfo(80, 8);
            public static FieldInfo smf92thbr = new FieldInfo(88, 8);
            public static FieldInfo smf92thcc = new FieldInfo(96, 2);
            public static FieldInfo smf92thcl = new FieldInfo(98, 2);
        }

        private MemoryUsage(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        /// <summary>
        /// Null until the first call of subcomponentStorageUsageEntries; later calls return this
        /// same list.
        /// </summary>
        private List<SubcomponentStorageUsageEntry> _subcomponentStorageUsageEntry;
        public List<SubcomponentStorageUsageEntry> subcomponentStorageUsageEntries()
        {
            if (_subcomponentStorageUsageEntry == null) 
            {
                // Uses the count as capacity. If the count reads as null, .Value throws before any
                // entry is made.
                List<SubcomponentStorageUsageEntry> suse = new List<SubcomponentStorageUsageEntry>(this.smf92thcc.Value);
                for (int i = 0; i < this.smf92thcc; i++)
                {
                    // Entries follow the header at a stride of smf92thcl. For example, with length
                    // 48, entry 3 starts at 100 + 3 * 48 = 244. A count of zero returns an empty
                    // list.
                    suse.Add(SubcomponentStorageUsageEntry.create(this.data, (int)SMF92ST7_LEN + i * (int)smf92thcl, (int)smf92thcl));
                }
                _subcomponentStorageUsageEntry = suse;
            }
            return _subcomponentStorageUsageEntry;
        }

        /// <summary>
        /// 16-byte timestamp at 0. The RawValue property returns the same bytes as an unsigned
        /// BigInteger.
        /// </summary>
        public ZonedDateTime? smf92sttt { get { return data.Binary16StckeTime(00); } }
        public BigInteger? smf92stttRawValue { get { return data.ConvertUnsignedBigInteger(00, 16); } }
        public ulong? smf92sttab { get { return data.ConvertUnsignedBinary8(Field.smf92sttab); } }
        public ulong? smf92ttbb { get { return data.ConvertUnsignedBinary8(Field.smf92ttbb); } }
        public ulong? smf92thaa { get { return data.ConvertUnsignedBinary8(Field.smf92thaa); } }
        public ulong? smf92thab { get { return data.ConvertUnsignedBinary8(Field.smf92thab); } }
        public ulong? smf92thpa { get { return data.ConvertUnsignedBinary8(Field.smf92thpa); } }
        public ulong? smf92thpb { get { return data.ConvertUnsignedBinary8(Field.smf92thpb); } }
        public ulong? smf92thara { get { return data.ConvertUnsignedBinary8(Field.smf92thara); } }
        public ulong? smf92thba { get { return data.ConvertUnsignedBinary8(Field.smf92thba); } }
        public ulong? smf92thar { get { return data.ConvertUnsignedBinary8(Field.smf92thar); } }
        public ulong? smf92thbr { get { return data.ConvertUnsignedBinary8(Field.smf92thbr); } }
        /// <summary>
        /// The entry count and entry length below are the two values that locate the array after
        /// the header.
        /// </summary>
        public int? smf92thcc { get { return data.ConvertUnsignedBinary2(Field.smf92thcc); } }
        public int? smf92thcl { get { return data.ConvertUnsignedBinary2(Field.smf92thcl); } }

        public static MemoryUsage create(byte[] Data, int offset, int length)
        {
            return new MemoryUsage(Data, offset, length);
        }
    }
}
