using com.lornelor.common;
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf74.subtype8
{
    /// <summary>
    /// One link statistics entry, read at fixed offsets from the start of the section. The flag
    /// byte sits at offset 3, and offsets 4 to 7 are never read. Offsets 8 to 151 hold 8-byte long
    /// hex floating-point counters and times. Offsets 152 to 207 hold 4-byte short hex
    /// floating-point lock counts, returned as float. Offset 208 holds a 4-byte unsigned binary
    /// buffer count, so the section spans 212 bytes.
    /// </summary>
    public class EssLinkStatisticsSection : SmfData
    {
        // R748LBYT Byte counts share interval with R748LTIM.
        public const uint R748LBYT = 0x80;

        // R748LTIM Response times share interval with R748LBYT.
        public const uint R748LTIM = 0x40;

        /// <summary>
        /// This table records offset and length for each field. The getters below don't read from
        /// it, so keep their literal offsets in step with it by hand.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// ESS Link ID
            /// </summary>
            public static FieldInfo r748laid = new FieldInfo(0, 2);

            /// <summary>
            /// Link Type
            /// </summary>
            public static FieldInfo r748ltyp = new FieldInfo(2, 1);

            /// <summary>
            /// Link Statistics Flags
            /// </summary>
            public static FieldInfo r748lflg = new FieldInfo(3, 1);

            /// <summary>
            /// Records Read on Link
            /// </summary>
            public static FieldInfo r748lerb = new FieldInfo(8, 8);

            /// <summary>
            /// Records Written on Link
            /// </summary>
            public static FieldInfo r748lewb = new FieldInfo(16, 8);

            /// <summary>
            /// EXIs Read on Link
            /// </summary>
            public static FieldInfo r748lero = new FieldInfo(24, 8);

            /// <summary>
            /// EXIs Written on Link
            /// </summary>
            public static FieldInfo r748lewo = new FieldInfo(32, 8);

            /// <summary>
            /// EV Read Time
            /// </summary>
            public static FieldInfo r748lert = new FieldInfo(40, 8);

            /// <summary>
            /// EV Write Time
            /// </summary>
            public static FieldInfo r748lewt = new FieldInfo(48, 8);

            /// <summary>
            /// SIOs Bytes Read on Link
            /// </summary>
            public static FieldInfo r748lpsb = new FieldInfo(56, 8);

            /// <summary>
            /// RIOs Bytes Written on Link
            /// </summary>
            public static FieldInfo r748lprb = new FieldInfo(64, 8);

            /// <summary>
            /// SIOs Read on Link
            /// </summary>
            public static FieldInfo r748lpso = new FieldInfo(72, 8);

            /// <summary>
            /// RIOs Written on Link
            /// </summary>
            public static FieldInfo r748lpro = new FieldInfo(80, 8);

            /// <summary>
            /// SIO Read Time
            /// </summary>
            public static FieldInfo r748lpst = new FieldInfo(88, 8);

            /// <summary>
            /// RIO Write Time
            /// </summary>
            public static FieldInfo r748lprt = new FieldInfo(96, 8);

            /// <summary>
            /// Swap-In Bytes Read on Link
            /// </summary>
            public static FieldInfo r748lsrb = new FieldInfo(104, 8);

            /// <summary>
            /// Swap-Out Bytes Written on Link
            /// </summary>
            public static FieldInfo r748lswb = new FieldInfo(112, 8);

            /// <summary>
            /// Swap-Ins Read on Link
            /// </summary>
            public static FieldInfo r748lsro = new FieldInfo(120, 8);

            /// <summary>
            /// Swap-Outs Written on Link
            /// </summary>
            public static FieldInfo r748lswo = new FieldInfo(128, 8);

            /// <summary>
            /// Swap-In Time
            /// </summary>
            public static FieldInfo r748lsrt = new FieldInfo(136, 8);

            /// <summary>
            /// Swap-Out Time
            /// </summary>
            public static FieldInfo r748lswt = new FieldInfo(144, 8);

            /// <summary>
            /// No Locks Held
            /// </summary>
            public static FieldInfo r748lflf = new FieldInfo(152, 4);

            /// <summary>
            /// No. of Llx_YIELD_LOCK
            /// </summary>
            public static FieldInfo r748lfly = new FieldInfo(156, 4);

            /// <summary>
            /// No. of Llx_STATE_LOCK
            /// </summary>
            public static FieldInfo r748lfls = new FieldInfo(160, 4);

            /// <summary>
            /// No. of Llx_PIT_QUEUE_LOCK
            /// </summary>
            public static FieldInfo r748lfpq = new FieldInfo(164, 4);

            /// <summary>
            /// No. of Llx_IO_TABLE_LOCK
            /// </summary>
            public static FieldInfo r748lfit = new FieldInfo(168, 4);

            /// <summary>
            /// No. of Llx_CHANGE_REQUEST_LOCK
            /// </summary>
            public static FieldInfo r748lfcr = new FieldInfo(172, 4);

            /// <summary>
            /// No. of Llx_RANK_1_LOCK
            /// </summary>
            public static FieldInfo r748lfr1 = new FieldInfo(176, 4);

            /// <summary>
            /// No. of Llx_RANK_2_LOCK
            /// </summary>
            public static FieldInfo r748lfr2 = new FieldInfo(180, 4);

            /// <summary>
            /// No. of Llx_IO_FREEMAIN_LOCK
            /// </summary>
            public static FieldInfo r748lfif = new FieldInfo(184, 4);

            /// <summary>
            /// No. of Llx_OUT_FREEMAIN_LOCK
            /// </summary>
            public static FieldInfo r748lfod = new FieldInfo(188, 4);

            /// <summary>
            /// No. of Llx_OUT_ALLOCATOR_LOCK
            /// </summary>
            public static FieldInfo r748lfoa = new FieldInfo(192, 4);

            /// <summary>
            /// No. of Llx_OUT_DEFERRED_LOCK
            /// </summary>
            public static FieldInfo r748lfdf = new FieldInfo(196, 4);

            /// <summary>
            /// No. of Llx_OUT_IO_SERVICES_LOCK
            /// </summary>
            public static FieldInfo r748lfio = new FieldInfo(200, 4);

            /// <summary>
            /// No. of Llx_TRACE_CONTROL_LOCK
            /// </summary>
            public static FieldInfo r748lftc = new FieldInfo(204, 4);

            /// <summary>
            /// Buffer count
            /// </summary>
            public static FieldInfo r748lfbc = new FieldInfo(208, 4);
        }

        /// <summary>
        /// ESS Link ID
        /// </summary>
        public int? r748laid
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, 0);
            }
        }

        /// <summary>
        /// Link Type
        /// </summary>
        public int? r748ltyp
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, 2);
            }
        }

        /// <summary>
        /// Link Statistics Flags
        /// </summary>
        public int? r748lflg
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, 3);
            }
        }

        /// <summary>
        /// Byte counts share interval with R748LTIM.
        /// </summary>
        public bool? r748lbyt
        {
            get
            {
                // Returns null when the flag byte can't be read, and otherwise tests the R748LBYT
                // mask (0x80) against it. The flag byte is cast to int, so the uint mask constants
                // must stay within one byte.
                return r748lflg == null ? null : (bool?)MfData.ConvertFlag(this.data, (int)this.r748lflg, R748LBYT);
            }
        }

        /// <summary>
        /// Response times share interval with R748LBYT.
        /// </summary>
        public bool? r748ltim
        {
            get
            {
                // Uses the same rule with mask 0x40. The byte and time flags are independent bits,
                // so either can be set without the other.
                return r748lflg == null ? null : (bool?)MfData.ConvertFlag(this.data, (int)this.r748lflg, R748LTIM);
            }
        }

        /// <summary>
        /// Records Read on Link
        /// </summary>
        public double? r748lerb
        {
            get
            {
                // Counts are stored as long hex floating point, not binary, so they come back as
                // double even though they are whole numbers.
                return MfData.ConvertLongFPHex(this.data, 8);
            }
        }

        /// <summary>
        /// Records Written on Link
        /// </summary>
        public double? r748lewb
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, 16);
            }
        }

        /// <summary>
        /// EXIs Read on Link
        /// </summary>
        public double? r748lero
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, 24);
            }
        }

        /// <summary>
        /// EXIs Written on Link
        /// </summary>
        public double? r748lewo
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, 32);
            }
        }

        /// <summary>
        /// EV Read Time
        /// </summary>
        public NodaTime.Duration? r748lert
        {
            get
            {
                // Converted as milliseconds through LongFpHex_MS. The rank section scales its
                // response times differently, through LongFpHex_16MS.
                return MfData.LongFpHex_MS(this.data, 40);
            }
        }

        /// <summary>
        /// EV Read Time
        /// </summary>
        public double? r748lertSeconds
        {
            get
            {
                // Derived from the Duration getter, so it follows whatever scale r748lert applies.
                return MfData.ToSeconds(r748lert);
            }
        }

        /// <summary>
        /// EV Read Time
        /// </summary>
        public double? r748lertRawValue
        {
            get
            {
                // Gives the same bytes as r748lert before the time conversion. The two must keep
                // the same offset.
                return MfData.ConvertLongFPHex(this.data, 40);
            }
        }

        /// <summary>
        /// EV Write Time
        /// </summary>
        public NodaTime.Duration? r748lewt
        {
            get
            {
                return MfData.LongFpHex_MS(this.data, 48);
            }
        }

        /// <summary>
        /// EV Write Time
        /// </summary>
        public double? r748lewtSeconds
        {
            get
            {
                return MfData.ToSeconds(r748lewt);
            }
        }

        /// <summary>
        /// EV Write Time
        /// </summary>
        public double? r748lewtRawValue
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, 48);
            }
        }

        /// <summary>
        /// SIOs Bytes Read on Link
        /// </summary>
        public double? r748lpsb
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, 56);
            }
        }

        /// <summary>
        /// RIOs Bytes Written on Link
        /// </summary>
        public double? r748lprb
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, 64);
            }
        }

        /// <summary>
        /// SIOs Read on Link
        /// </summary>
        public double? r748lpso
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, 72);
            }
        }

        /// <summary>
        /// RIOs Written on Link
        /// </summary>
        public double? r748lpro
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, 80);
            }
        }

        /// <summary>
        /// SIO Read Time
        /// </summary>
        public NodaTime.Duration? r748lpst
        {
            get
            {
                return MfData.LongFpHex_MS(this.data, 88);
            }
        }

        /// <summary>
        /// SIO Read Time
        /// </summary>
        public double? r748lpstSeconds
        {
            get
            {
                return MfData.ToSeconds(r748lpst);
            }
        }

        /// <summary>
        /// SIO Read Time
        /// </summary>
        public double? r748lpstRawValue
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, 88);
            }
        }

        /// <summary>
        /// RIO Write Time
        /// </summary>
        public NodaTime.Duration? r748lprt
        {
            get
            {
                return MfData.LongFpHex_MS(this.data, 96);
            }
        }

        /// <summary>
        /// RIO Write Time
        /// </summary>
        public double? r748lprtSeconds
        {
            get
            {
                return MfData.ToSeconds(r748lprt);
            }
        }

        /// <summary>
        /// RIO Write Time
        /// </summary>
        public double? r748lprtRawValue
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, 96);
            }
        }

        /// <summary>
        /// Swap-In Bytes Read on Link
        /// </summary>
        public double? r748lsrb
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, 104);
            }
        }

        /// <summary>
        /// Swap-Out Bytes Written on Link
        /// </summary>
        public double? r748lswb
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, 112);
            }
        }

        /// <summary>
        /// Swap-Ins Read on Link
        /// </summary>
        public double? r748lsro
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, 120);
            }
        }

        /// <summary>
        /// Swap-Outs Written on Link
        /// </summary>
        public double? r748lswo
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, 128);
            }
        }

        /// <summary>
        /// Swap-In Time
        /// </summary>
        public NodaTime.Duration? r748lsrt
        {
            get
            {
                return MfData.LongFpHex_MS(this.data, 136);
            }
        }

        /// <summary>
        /// Swap-In Time
        /// </summary>
        public double? r748lsrtSeconds
        {
            get
            {
                return MfData.ToSeconds(r748lsrt);
            }
        }

        /// <summary>
        /// Swap-In Time
        /// </summary>
        public double? r748lsrtRawValue
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, 136);
            }
        }

        /// <summary>
        /// Swap-Out Time
        /// </summary>
        public NodaTime.Duration? r748lswt
        {
            get
            {
                return MfData.LongFpHex_MS(this.data, 144);
            }
        }

        /// <summary>
        /// Swap-Out Time
        /// </summary>
        public double? r748lswtSeconds
        {
            get
            {
                return MfData.ToSeconds(r748lswt);
            }
        }

        /// <summary>
        /// Swap-Out Time
        /// </summary>
        public double? r748lswtRawValue
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, 144);
            }
        }

        /// <summary>
        /// No Locks Held
        /// </summary>
        public float? r748lflf
        {
            get
            {
                // The lock counters are 4-byte short hex floating point, half the width of the
                // counters above. Reading them with the long converter would run into the next
                // field.
                return MfData.ConvertShortFPHex(this.data, 152);
            }
        }

        /// <summary>
        /// No. of Llx_YIELD_LOCK
        /// </summary>
        public float? r748lfly
        {
            get
            {
                return MfData.ConvertShortFPHex(this.data, 156);
            }
        }

        /// <summary>
        /// No. of Llx_STATE_LOCK
        /// </summary>
        public float? r748lfls
        {
            get
            {
                return MfData.ConvertShortFPHex(this.data, 160);
            }
        }

        /// <summary>
        /// No. of Llx_PIT_QUEUE_LOCK
        /// </summary>
        public float? r748lfpq
        {
            get
            {
                return MfData.ConvertShortFPHex(this.data, 164);
            }
        }

        /// <summary>
        /// No. of Llx_IO_TABLE_LOCK
        /// </summary>
        public float? r748lfit
        {
            get
            {
                return MfData.ConvertShortFPHex(this.data, 168);
            }
        }

        /// <summary>
        /// No. of Llx_CHANGE_REQUEST_LOCK
        /// </summary>
        public float? r748lfcr
        {
            get
            {
                return MfData.ConvertShortFPHex(this.data, 172);
            }
        }

        /// <summary>
        /// No. of Llx_RANK_1_LOCK
        /// </summary>
        public float? r748lfr1
        {
            get
            {
                return MfData.ConvertShortFPHex(this.data, 176);
            }
        }

        /// <summary>
        /// No. of Llx_RANK_2_LOCK
        /// </summary>
        public float? r748lfr2
        {
            get
            {
                return MfData.ConvertShortFPHex(this.data, 180);
            }
        }

        /// <summary>
        /// No. of Llx_IO_FREEMAIN_LOCK
        /// </summary>
        public float? r748lfif
        {
            get
            {
                return MfData.ConvertShortFPHex(this.data, 184);
            }
        }

        /// <summary>
        /// No. of Llx_OUT_FREEMAIN_LOCK
        /// </summary>
        public float? r748lfod
        {
            get
            {
                return MfData.ConvertShortFPHex(this.data, 188);
            }
        }

        /// <summary>
        /// No. of Llx_OUT_ALLOCATOR_LOCK
        /// </summary>
        public float? r748lfoa
        {
            get
            {
                return MfData.ConvertShortFPHex(this.data, 192);
            }
        }

        /// <summary>
        /// No. of Llx_OUT_DEFERRED_LOCK
        /// </summary>
        public float? r748lfdf
        {
            get
            {
                return MfData.ConvertShortFPHex(this.data, 196);
            }
        }

        /// <summary>
        /// No. of Llx_OUT_IO_SERVICES_LOCK
        /// </summary>
        public float? r748lfio
        {
            get
            {
                return MfData.ConvertShortFPHex(this.data, 200);
            }
        }

        /// <summary>
        /// No. of Llx_TRACE_CONTROL_LOCK
        /// </summary>
        public float? r748lftc
        {
            get
            {
                return MfData.ConvertShortFPHex(this.data, 204);
            }
        }

        /// <summary>
        /// Buffer count
        /// </summary>
        public uint? r748lfbc
        {
            get
            {
                // This is the only 4-byte binary field in the section. It is returned as uint, so
                // its full unsigned range is kept.
                return MfData.ConvertUnsignedBinary4(this.data, 208);
            }
        }

        #region Create instance

        /// <summary>
        /// This factory is the only way to build the view, because the constructor is private. The
        /// base class is given the buffer, offset and length, and every getter offset is relative
        /// to that offset.
        /// </summary>
        public static EssLinkStatisticsSection create(byte[] Data, int offset, int length)
        {
            return new EssLinkStatisticsSection(Data, offset, length);
        }

        private EssLinkStatisticsSection(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        #endregion
    }

    /// <summary>
    /// One adapter and rank array entry, 29 bytes read from offset 0. It holds identifiers, an
    /// EBCDIC name, type codes, a size, a checksum and a state byte. It has no flag byte and no
    /// times.
    /// </summary>
    public class EssRankArrayDataSection : SmfData
    {
        internal static class Field
        {
            /// <summary>
            /// Adapter ID
            /// </summary>
            public static FieldInfo r748aaid = new FieldInfo(0, 2);

            /// <summary>
            /// Rank Array ID
            /// </summary>
            public static FieldInfo r748arid = new FieldInfo(2, 2);

            /// <summary>
            /// Adapter Name
            /// </summary>
            public static FieldInfo r748aebc = new FieldInfo(4, 16);

            /// <summary>
            /// Adapter Type
            /// </summary>
            public static FieldInfo r748atyp = new FieldInfo(20, 1);

            /// <summary>
            /// Adapter Subtype
            /// </summary>
            public static FieldInfo r748aasp = new FieldInfo(21, 1);

            /// <summary>
            /// Maximum Request Size
            /// </summary>
            public static FieldInfo r748aawd = new FieldInfo(22, 2);

            /// <summary>
            /// Adapter Micro Code Checksum
            /// </summary>
            public static FieldInfo r748aacp = new FieldInfo(24, 4);

            /// <summary>
            /// Adapter State
            /// </summary>
            public static FieldInfo r748aast = new FieldInfo(28, 1);
        }

        /// <summary>
        /// Adapter ID
        /// </summary>
        public int? r748aaid
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, 0);
            }
        }

        /// <summary>
        /// Rank Array ID
        /// </summary>
        public int? r748arid
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, 2);
            }
        }

        /// <summary>
        /// Adapter Name
        /// </summary>
        public string r748aebc
        {
            get
            {
                // The adapter name is 16 bytes of EBCDIC text, converted to a string and not read
                // as binary. Any padding in those bytes is handled by ConvertEbcdic.
                return MfData.ConvertEbcdic(this.data, 4, 16);
            }
        }

        /// <summary>
        /// Adapter Type
        /// </summary>
        public int? r748atyp
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, 20);
            }
        }

        /// <summary>
        /// Adapter Subtype
        /// </summary>
        public int? r748aasp
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, 21);
            }
        }

        /// <summary>
        /// Maximum Request Size
        /// </summary>
        public int? r748aawd
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, 22);
            }
        }

        /// <summary>
        /// Adapter Micro Code Checksum
        /// </summary>
        public uint? r748aacp
        {
            get
            {
                // The checksum is read as a 4-byte unsigned value. It is uint and not int, so
                // values with the top bit set don't turn negative.
                return MfData.ConvertUnsignedBinary4(this.data, 24);
            }
        }

        /// <summary>
        /// Adapter State
        /// </summary>
        public int? r748aast
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, 28);
            }
        }

        #region Create instance

        public static EssRankArrayDataSection create(byte[] Data, int offset, int length)
        {
            return new EssRankArrayDataSection(Data, offset, length);
        }

        private EssRankArrayDataSection(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        #endregion
    }

    /// <summary>
    /// One rank statistics entry. It holds binary identifiers and counts from offset 0 to 7, and
    /// long hex floating-point byte values and response times from offset 8 to 55. The qualifier
    /// flag byte is at 56, offset 57 is never read, and a 2-byte average sits at 58. The section
    /// needs 60 bytes.
    /// </summary>
    public class EssRankStatisticsSection : SmfData
    {
        // R748RTCR Read operation counts share interval with R748RTCP and R748RAIV.
        public const uint R748RTCR = 0x80;

        // R748RTCP Write operation counts share interval with R748RTCR and R748RAIV.
        public const uint R748RTCP = 0x40;

        // R748RAIV Request Queue Average is INVALID
        // Request Queue Length and Wait Time Average value is inaccurate.
        public const uint R748RAIV = 0x01;

        internal static class Field
        {
            /// <summary>
            /// Rank ID
            /// </summary>
            public static FieldInfo r748rrid = new FieldInfo(0, 2);

            /// <summary>
            /// Rank Physical Number
            /// </summary>
            public static FieldInfo r748rpnm = new FieldInfo(2, 2);

            /// <summary>
            /// Active Requests
            /// </summary>
            public static FieldInfo r748rcnt = new FieldInfo(4, 2);

            /// <summary>
            /// Number of Request Queues
            /// </summary>
            public static FieldInfo r748raix = new FieldInfo(6, 2);

            /// <summary>
            /// Bytes per Read
            /// </summary>
            public static FieldInfo r748rbyr = new FieldInfo(8, 8);

            /// <summary>
            /// Bytes per Write
            /// </summary>
            public static FieldInfo r748rbyw = new FieldInfo(16, 8);

            /// <summary>
            /// Bytes per Read Operation
            /// </summary>
            public static FieldInfo r748rrop = new FieldInfo(24, 8);

            /// <summary>
            /// Bytes per Write Operation
            /// </summary>
            public static FieldInfo r748rwop = new FieldInfo(32, 8);

            /// <summary>
            /// Read Response Time
            /// </summary>
            public static FieldInfo r748rkrt = new FieldInfo(40, 8);

            /// <summary>
            /// Write Response Time
            /// </summary>
            public static FieldInfo r748rkwt = new FieldInfo(48, 8);

            /// <summary>
            /// Rank Statistics Qualifier Flags
            /// </summary>
            public static FieldInfo r748rtq = new FieldInfo(56, 1);

            /// <summary>
            /// Request Queue Length and Wait Time Average
            /// </summary>
            public static FieldInfo r748rai = new FieldInfo(58, 2);
        }

        /// <summary>
        /// Rank ID
        /// </summary>
        public int? r748rrid
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, 0);
            }
        }

        /// <summary>
        /// Rank Physical Number
        /// </summary>
        public int? r748rpnm
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, 2);
            }
        }

        /// <summary>
        /// Active Requests
        /// </summary>
        public int? r748rcnt
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, 4);
            }
        }

        /// <summary>
        /// Number of Request Queues
        /// </summary>
        public int? r748raix
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, 6);
            }
        }

        /// <summary>
        /// Bytes per Read
        /// </summary>
        public double? r748rbyr
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, 8);
            }
        }

        /// <summary>
        /// Bytes per Write
        /// </summary>
        public double? r748rbyw
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, 16);
            }
        }

        /// <summary>
        /// Bytes per Read Operation
        /// </summary>
        public double? r748rrop
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, 24);
            }
        }

        /// <summary>
        /// Bytes per Write Operation
        /// </summary>
        public double? r748rwop
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, 32);
            }
        }

        /// <summary>
        /// Read Response Time
        /// </summary>
        public NodaTime.Duration? r748rkrt
        {
            get
            {
                // Rank response times use LongFpHex_16MS, unlike the link and synchronous I/O
                // times, which use LongFpHex_MS. Keep the two scales separate when adding or
                // moving a time field.
                return MfData.LongFpHex_16MS(this.data, 40);
            }
        }

        /// <summary>
        /// Read Response Time
        /// </summary>
        public double? r748rkrtSeconds
        {
            get
            {
                // Follows the scale of r748rkrt, so the seconds value already reflects the
                // LongFpHex_16MS conversion.
                return MfData.ToSeconds(r748rkrt);
            }
        }

        /// <summary>
        /// Read Response Time
        /// </summary>
        public double? r748rkrtRawValue
        {
            get
            {
                // The unconverted number from offset 40. It differs from r748rkrt by the scale
                // that LongFpHex_16MS applies.
                return MfData.ConvertLongFPHex(this.data, 40);
            }
        }

        /// <summary>
        /// Write Response Time
        /// </summary>
        public NodaTime.Duration? r748rkwt
        {
            get
            {
                return MfData.LongFpHex_16MS(this.data, 48);
            }
        }

        /// <summary>
        /// Write Response Time
        /// </summary>
        public double? r748rkwtSeconds
        {
            get
            {
                return MfData.ToSeconds(r748rkwt);
            }
        }

        /// <summary>
        /// Write Response Time
        /// </summary>
        public double? r748rkwtRawValue
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, 48);
            }
        }

        /// <summary>
        /// Rank Statistics Qualifier Flags
        /// </summary>
        public int? r748rtq
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, 56);
            }
        }

        /// <summary>
        /// Read operation counts share interval with R748RTCP and R748RAIV.
        /// </summary>
        public bool? r748rtcr
        {
            get
            {
                // Returns null when the qualifier byte can't be read. R748RTCR (0x80) and R748RTCP
                // (0x40) are in the top bits, and R748RAIV (0x01) is the lowest bit. A qualifier
                // byte of 0x81 sets the read-count flag and the invalid-average flag, and leaves
                // the write-count flag clear.
                return r748rtq == null ? null : (bool?)MfData.ConvertFlag(this.data, (int)this.r748rtq, R748RTCR);
            }
        }

        /// <summary>
        /// Write operation counts share interval with R748RTCR and R748RAIV.
        /// </summary>
        public bool? r748rtcp
        {
            get
            {
                return r748rtq == null ? null : (bool?)MfData.ConvertFlag(this.data, (int)this.r748rtq, R748RTCP);
            }
        }

        /// <summary>
        /// Request Queue Average is INVALID
        /// Request Queue Length and Wait Time Average value is inaccurate.
        /// </summary>
        public bool? r748raiv
        {
            get
            {
                // When this bit is set, r748rai still returns the raw 2-byte value. Callers must
                // check r748raiv themselves before using the average.
                return r748rtq == null ? null : (bool?)MfData.ConvertFlag(this.data, (int)this.r748rtq, R748RAIV);
            }
        }

        /// <summary>
        /// Request Queue Length and Wait Time Average
        /// </summary>
        public int? r748rai
        {
            get
            {
                // Offset 58 follows the one-byte qualifier at 56, so offset 57 is skipped.
                return MfData.ConvertUnsignedBinary2(this.data, 58);
            }
        }

        #region Create instance

        public static EssRankStatisticsSection create(byte[] Data, int offset, int length)
        {
            return new EssRankStatisticsSection(Data, offset, length);
        }

        private EssRankStatisticsSection(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        #endregion
    }
    /// <summary>
    /// One statistics entry for a synchronous I/O link, read at fixed offsets from the start of the
    /// section. The flag byte sits at offset 6, and offset 7 is never read. The counters from
    /// offset 8 on are 8-byte long hex floating-point values. Counts are returned as double rather
    /// than integer, so a large count keeps its magnitude but may lose its low digits.
    /// </summary>
    public class SynchronousIoLinkStatisticsSection : SmfData
    {
        // R748SBYT Byte count data valid Share interval with R748STIM.
        public const uint R748SBYT = 0x80;

        // R748STIM Response time data is valid Share interval with R748SBYT.
        public const uint R748STIM = 0x40;

        internal static class Field
        {
            /// <summary>
            /// Synchronous IO Link ID Synchronous IO Link ID
            /// </summary>
            public static FieldInfo r748siid = new FieldInfo(0, 2);

            /// <summary>
            /// Synchronous IO Link Type
            /// </summary>
            public static FieldInfo r748styp = new FieldInfo(2, 1);

            /// <summary>
            /// Link Speed
            /// </summary>
            public static FieldInfo r748sspd = new FieldInfo(3, 1);

            /// <summary>
            /// Link Width
            /// </summary>
            public static FieldInfo r748swdh = new FieldInfo(4, 1);

            /// <summary>
            /// Link StatusSynchronous IO Link Status
            /// </summary>
            public static FieldInfo r748sste = new FieldInfo(5, 1);

            /// <summary>
            /// Link Statistics Flags
            /// </summary>
            public static FieldInfo r748sflg = new FieldInfo(6, 1);

            /// <summary>
            /// SIO Bytes Read on Link
            /// </summary>
            public static FieldInfo r748scbr = new FieldInfo(8, 8);

            /// <summary>
            /// SIOs Read on Link
            /// </summary>
            public static FieldInfo r748scro = new FieldInfo(16, 8);

            /// <summary>
            /// Failed SIOs Read on Link
            /// </summary>
            public static FieldInfo r748scrs = new FieldInfo(24, 8);

            /// <summary>
            /// Synchronous IO Read Time
            /// </summary>
            public static FieldInfo r748scrt = new FieldInfo(32, 8);

            /// <summary>
            /// SIO Bytes Written on Link
            /// </summary>
            public static FieldInfo r748scbw = new FieldInfo(40, 8);

            /// <summary>
            /// SIOs Written on Link
            /// </summary>
            public static FieldInfo r748scwo = new FieldInfo(48, 8);

            /// <summary>
            /// Failed SIOs Written on Link
            /// </summary>
            public static FieldInfo r748scws = new FieldInfo(56, 8);

            /// <summary>
            /// Synchronous IO Write Time
            /// </summary>
            public static FieldInfo r748scwt = new FieldInfo(64, 8);

            /// <summary>
            /// Non Synchronous IO Bytes Written on Link
            /// </summary>
            public static FieldInfo r748snbw = new FieldInfo(72, 8);

            /// <summary>
            /// Non-Synchronous IO Operations
            /// </summary>
            public static FieldInfo r748snwo = new FieldInfo(80, 8);

            /// <summary>
            /// Failed Non-Synchronous IO Operations
            /// </summary>
            public static FieldInfo r748snws = new FieldInfo(88, 8);

            /// <summary>
            /// Time Expended Writing Nonsynchronous IO
            /// </summary>
            public static FieldInfo r748snwt = new FieldInfo(96, 8);
        }

        /// <summary>
        /// Synchronous IO Link ID Synchronous IO Link ID
        /// </summary>
        public int? r748siid
        {
            get
            {
                // Every getter repeats its offset as a literal and doesn't use the Field table. A
                // change to a FieldInfo entry has no effect on what a getter reads, so both must
                // be edited together.
                return MfData.ConvertUnsignedBinary2(this.data, 0);
            }
        }

        /// <summary>
        /// Synchronous IO Link Type
        /// </summary>
        public int? r748styp
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, 2);
            }
        }

        /// <summary>
        /// Link Speed
        /// </summary>
        public int? r748sspd
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, 3);
            }
        }

        /// <summary>
        /// Link Width
        /// </summary>
        public int? r748swdh
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, 4);
            }
        }

        /// <summary>
        /// Synchronous IO Link StatusSynchronous IO Link Status
        /// </summary>
        public int? r748sste
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, 5);
            }
        }

        /// <summary>
        /// Link Statistics Flags
        /// </summary>
        public int? r748sflg
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, 6);
            }
        }

        /// <summary>
        /// Byte count data valid Share interval with R748STIM.
        /// </summary>
        public bool? r748sbyt
        {
            get
            {
                // Returns null when the flag byte itself can't be read, so callers can tell a
                // missing flag byte apart from a cleared bit. R748SBYT is 0x80, the top bit of the
                // byte. A flag byte of 0xC0 carries both the 0x80 and 0x40 masks, and a flag byte
                // of 0x40 carries only R748STIM.
                return r748sflg == null ? null : (bool?)MfData.ConvertFlag(this.data, (int)this.r748sflg, R748SBYT);
            }
        }

        /// <summary>
        /// Response time data is valid Share interval with R748SBYT.
        /// </summary>
        public bool? r748stim
        {
            get
            {
                // Uses the same null rule as r748sbyt. Check this flag before treating the read,
                // write and non-synchronous times as meaningful.
                return r748sflg == null ? null : (bool?)MfData.ConvertFlag(this.data, (int)this.r748sflg, R748STIM);
            }
        }

        /// <summary>
        /// SIO Bytes Read on Link
        /// </summary>
        public double? r748scbr
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, 8);
            }
        }

        /// <summary>
        /// SIOs Read on Link
        /// </summary>
        public double? r748scro
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, 16);
            }
        }

        /// <summary>
        /// Failed SIOs Read on Link
        /// </summary>
        public double? r748scrs
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, 24);
            }
        }

        /// <summary>
        /// Synchronous IO Read Time
        /// </summary>
        public NodaTime.Duration? r748scrt
        {
            get
            {
                // Times in this section go through LongFpHex_MS, the same conversion the link
                // statistics section uses. The rank statistics section uses LongFpHex_16MS
                // instead, so don't copy a time getter from one section to the other without
                // checking which scale applies.
                return MfData.LongFpHex_MS(this.data, 32);
            }
        }

        /// <summary>
        /// Synchronous IO Read Time
        /// </summary>
        public double? r748scrtSeconds
        {
            get
            {
                // Derived from the Duration getter and not from the bytes directly, so it always
                // agrees with r748scrt.
                return MfData.ToSeconds(r748scrt);
            }
        }

        /// <summary>
        /// Synchronous IO Read Time
        /// </summary>
        public double? r748scrtRawValue
        {
            get
            {
                // Reads the same 8 bytes as r748scrt but skips the time conversion. Use it when
                // the unscaled number is needed. If the offset of r748scrt changes, this offset
                // must change with it.
                return MfData.ConvertLongFPHex(this.data, 32);
            }
        }

        /// <summary>
        /// SIO Bytes Written on Link
        /// </summary>
        public double? r748scbw
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, 40);
            }
        }

        /// <summary>
        /// SIOs Written on Link
        /// </summary>
        public double? r748scwo
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, 48);
            }
        }

        /// <summary>
        /// Failed SIOs Written on Link
        /// </summary>
        public double? r748scws
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, 56);
            }
        }

        /// <summary>
        /// Synchronous IO Write Time
        /// </summary>
        public NodaTime.Duration? r748scwt
        {
            get
            {
                return MfData.LongFpHex_MS(this.data, 64);
            }
        }

        /// <summary>
        /// Synchronous IO Write Time
        /// </summary>
        public double? r748scwtSeconds
        {
            get
            {
                return MfData.ToSeconds(r748scwt);
            }
        }

        /// <summary>
        /// Synchronous IO Write Time
        /// </summary>
        public double? r748scwtRawValue
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, 64);
            }
        }

        /// <summary>
        /// Non Synchronous IO Bytes Written on Link
        /// </summary>
        public double? r748snbw
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, 72);
            }
        }

        /// <summary>
        /// Non-Synchronous IO Operations
        /// </summary>
        public double? r748snwo
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, 80);
            }
        }

        /// <summary>
        /// Failed Non-Synchronous IO Operations
        /// </summary>
        public double? r748snws
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, 88);
            }
        }

        /// <summary>
        /// Time Expended Writing Nonsynchronous IO
        /// </summary>
        public NodaTime.Duration? r748snwt
        {
            get
            {
                // Offset 96 plus 8 bytes means the section must be at least 104 bytes long for
                // every getter here to read inside it.
                return MfData.LongFpHex_MS(this.data, 96);
            }
        }

        /// <summary>
        /// Time Expended Writing Nonsynchronous IO
        /// </summary>
        public double? r748snwtSeconds
        {
            get
            {
                return MfData.ToSeconds(r748snwt);
            }
        }

        /// <summary>
        /// Time Expended Writing Nonsynchronous IO
        /// </summary>
        public double? r748snwtRawValue
        {
            get
            {
                return MfData.ConvertLongFPHex(this.data, 96);
            }
        }

        #region Create instance

        public static SynchronousIoLinkStatisticsSection create(byte[] Data, int offset, int length)
        {
            return new SynchronousIoLinkStatisticsSection(Data, offset, length);
        }

        private SynchronousIoLinkStatisticsSection(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        #endregion
    }

}
