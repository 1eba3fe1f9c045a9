/*
 * Gives every record type a shared view of its raw bytes in data. That view covers the flag bits
 * of byte 4, the time, date and system id fields, a standard header whose length depends on the
 * subtype bit, and a cached DataDump. SubtypeFlag, HasSubtypes, StandardHeader,
 * StandardHeaderLength and SubSystemID all test bit 0x40 of byte 4, so they agree with one
 * another. Most derived values are computed on first access and kept. WeakValueCache maps int keys
 * to byte arrays through weak references, so the garbage collector can reclaim entries, and it
 * trims itself to under three quarters of its size when it is full.
 */
using com.lornelor.smf;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SMF
{
    public partial class SMFRecord : VRecord
    {
        static private int _SubTypeOffset = 22;
        static private int _SubSystemIDOffset = 18;

        private int? _SMFXDTE;
        private String _SMFXSID;
        private com.lornelor.smf.SystemId _SystemID;

        private DataDump dump;

        #region Fields

        // fields that apply to all records
        /// Sub Type
        [Field(3.75390625)]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        public byte SubtypeFlag
        {
            get
            {
                // Reads bit 0x40 of byte 4 as 0 or 1. Records shorter than 5 bytes give 0.
                return (data.Length >= 5) ? (byte)((data[4] & 0x40) >> 6) : (byte)0;
            }
        }

        /// extended length flag
        [Field(3.87890625)]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        public byte ExtendedHeader
        {
            get
            {
                // Reads bit 0x20 of byte 4 as 0 or 1. extendedHeader additionally requires byte 5
                // to equal 126.
                return (data.Length >= 5) ? (byte)((data[4] & 0x20) >> 5) : (byte)0;
            }
        }

        /// Time in SMF records in ticks
        public ulong? SMFXTME_Ticks
        {
            get
            {
                ulong? _Ticks = null;

                if (SMFXTME != null)
                {
                    // Each SMFXTME unit becomes 100000 ticks, which is one hundredth of a second:
                    // 360000 gives 36,000,000,000 ticks, exactly one hour.
                    _Ticks = SMFXTME * (ulong)100000;
                }

                return _Ticks;
            }
        }

        /// Time in SMF records in .NET timer format
        [Field(6.2)]
        [ExcelFormat("[h]:mm:ss.00")]
        [System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        public TimeSpan SMFXTME_TimeSpan
        {
            get
            {
                // Unlike the other SMFXTME getters, this one never returns null: a missing time
                // gives a zero TimeSpan.
                TimeSpan _TimeSpan = new TimeSpan(0);

                if (SMFXTME != null)
                {
                    ulong? _tics = null;

                    if (SMFXTME != null)
                    {
                        _tics = SMFXTME * (ulong)100000;
                    }

                    _TimeSpan = new TimeSpan((long)_tics);
                }

                return _TimeSpan;
            }
        }

        /// Time in SMF records in seconds
        [Field(6.1)]
        public double? SMFXTME_Seconds
        {
            get
            {
                double? _seconds = null;

                if (SMFXTME != null)
                {
                    // The enclosing null test matters because SMFXTME_TimeSpan alone would report
                    // zero seconds for a missing time, whereas here the result stays null. A value
                    // of 360000 gives 3600.0.
                    TimeSpan _TimeSpan = this.SMFXTME_TimeSpan;
                    _seconds = _TimeSpan.TotalSeconds;
                }
                return _seconds;
            }
        }

        /// Date in SMF header in .NET DateTime
        [Field(10.1, Format = "d")]
        [ExcelFormat("yyyy-mm-dd")]
        public DateTime? SMFXDTE_Date
        {
            get
            {
                DateTime? _SMFXDTE_Date = null;

                if (SMFXDTE != null)
                {
                    // Passes 0 as the time argument, so only the date feeds the result. A null
                    // SMFXDTE gives null.
                    _SMFXDTE_Date = SMFDateTime.ToDateTime((uint)SMFXDTE, 0);
                }

                return _SMFXDTE_Date;
            }
        }

        /// SMF System Id
        [Field(Offset=14.0)]
        public virtual String SMFXSID
        {
            get
            {
                // Needs bytes 14 through 17. A zero first byte leaves the cache null, and the
                // check repeats on each call.
                if (_SMFXSID == null && data.Length >= 0x12)
                {
                    if (data[0xe] != 0)
                    {
                        _SMFXSID = StringWrapper.ToString(data, 14);
                    }
                }
                
                return _SMFXSID;
            }
        }

        public virtual SystemId SystemID
        {
            get
            {
                if (_SystemID == null)
                {
                    // Built once, from SMFXSID alone. SMF0Record overrides this property to add
                    // the type 0 system name.
                    _SystemID = SystemId.from(SMFXSID);
                }

                return _SystemID;
            }
        }
        #endregion

        public Boolean extendedHeader
        {
            get
            {
                // Indexes bytes 4 and 5 with no length check, so it needs a record of at least 6
                // bytes. It is true only when bit 0x20 of byte 4 is set and byte 5 equals 126; bit
                // 0x20 with any other byte 5 gives false.
                if ((data[4] & 0x20) != 0)
                {
                    if (data[5] == 126)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public SMFRecord SMFRecordProperty
        {
            get
            {
                // Returns the instance itself, typed as SMFRecord.
                return this as SMFRecord;
            }
        }

        public List<String> Dump
        {
            get
            {
                if (dump == null)
                {
                    // The DataDump is created on first use and reused afterwards, so the dump of
                    // data is built at most once per record.
                    dump = new DataDump(data);
                }

                return dump.Dump;
            }
        }
        #region Headers

        SMFHeader _StandardHeader;
        public SMFHeader StandardHeader
        {
            get
            {
                SMFHeader _header = _StandardHeader;

                int _recordLength = data.Length;

                if (_header == null
                    && _recordLength >= 0
                    )
                {
                    int _headerSectionLength;

                    // The header is 24 bytes when bit 0x40 of byte 4 is set and 18 bytes
                    // otherwise. Through Math.Min, a 20-byte record with the bit set gets a
                    // 20-byte slice.
                    if (_recordLength >= 5 && ((data[4] & 0x40) != 0))
                    {
                        _headerSectionLength = 24;
                    }
                    else
                    {
                        _headerSectionLength = 18;
                    }

                    _header = new SMFHeader(SectionData(0, Math.Min(_headerSectionLength, _recordLength)));

                    _StandardHeader = _header;
                }

                return _header;
            }
        }

        public int StandardHeaderLength
        {
            get
            {
                // Applies the same test as StandardHeader but without the Math.Min cap, so a
                // 20-byte record with the bit set still reports 24.
                if (data.Length >= 5 && ((data[4] & 0x40) != 0)) // has extra fields
                {
                    return 24;
                }
                else
                {
                    return 18;
                }
            }
        }

        DateTime _DateTime;
        public DateTime DateTime
        {
            get
            {
                // DateTime.MinValue marks the value as not yet computed, so a result that is
                // itself MinValue is recomputed on every call. Both casts throw
                // InvalidOperationException when SMFXDTE or SMFXTME is null.
                if (_DateTime == DateTime.MinValue)
                {
                    _DateTime = SMFDateTime.ToDateTime((uint)SMFXDTE, (uint)SMFXTME);
                }

                return _DateTime;
            }
        }

        public Boolean HasSubtypes
        {
            get
            {
                return ((data.Length >= 5) && ((data[4] & 0x40) != 0));
            }
        }

        private static WeakValueCache cache = new WeakValueCache(100000);
        private static int collisions = 0; 

        private String _SubSystemID = null;
        // the subsystem ID, if it is present
        public String SubSystemID
        {
            get
            {
                // A subsystem id is read only for records with bit 0x40 of byte 4 set, taken from
                // offset 18, right after the 18-byte base header. Other records get null.
                if (_SubSystemID == null && data.Length >= 5 && ((data[4] & 0x40) != 0))
                {
                    _SubSystemID = StringWrapper.ToString(data, 18);
                }

                return _SubSystemID;
            }
        }

        public static Boolean CacheActive { get; set; }


        #endregion
    }
}

internal partial class WeakValueCache
{
    int highThreshold = 0;
    int lowThreshold = 0;
    Dictionary<int, CacheEntry> cache;

    public WeakValueCache(int Size)
    {
        this.highThreshold = Size;
        // Trimming starts when the count reaches highThreshold and continues until the count is
        // below lowThreshold, which is three quarters of Size: a Size of 100000 gives 75000.
        this.lowThreshold = (Size * 3) / 4;
        
        // Size is also the initial dictionary capacity, so filling up to the high mark does not
        // force a resize.
        this.cache = new Dictionary<int, CacheEntry>(Size);
    }

    public byte[] Get(int key)
    {
        CacheEntry valueRef = null;

        lock (cache)
        {
            // A hit needs both the key to be present and a live target. An entry whose array was
            // collected stays in the dictionary, still counting toward the thresholds, and is
            // reported as a miss.
            if (cache.TryGetValue(key, out valueRef))
            {
                try
                {
                    object oValue = valueRef.Value().Target;

                    if (oValue != null)
                    {
                        // Increment is called only on live hits.
                        valueRef.Increment();
                        return oValue as byte[];
                    }
                }
                catch (InvalidOperationException)
                {
                    // do nothing, treated as a cache miss
                }
            }

            return null;
        }
    }

    public int Count
    {
        get
        {
            lock (cache)
            {
                return cache.Count; ;
            }
        }
    }


    public void Set(int key, byte[] value)
    {
        // The lock is held across trimming and insertion, so Get and Count never see a
        // half-trimmed dictionary. An existing key is overwritten, not added twice.
        lock (cache)
        {
            // if we are at capacity, start to clean out
            if (cache.Count >= highThreshold)
            {
                // Clean(false) runs repeatedly until the count drops below lowThreshold, so each
                // call must remove at least one entry for the loop to end. With Size 100000 and
                // 100000 entries stored, the next Set trims to at most 74999 entries and then
                // inserts.
                if (cache.Count >= lowThreshold)
                {
                    // remove as many as we need to get the cache below the low mark
                    while (cache.Count >= lowThreshold)
                    {
                        this.Clean(false);
                    }
                }
            }

            // insert it into the cache.
            cache[key] = new CacheEntry(new WeakReference(value)); // weak reference allows it to be evicted by the gc
        }
    }
    private void Clean() { Clean(false); }
}
