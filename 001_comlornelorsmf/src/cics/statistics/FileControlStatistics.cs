/*
 * Decodes one CICS file control statistics entry from an SMF byte buffer into typed, read-only
 * properties. create passes the buffer, offset and length to the SmfData base. Each getter then
 * decodes its own bytes from data on every read by calling an MfData converter, so nothing is
 * cached and nothing is written back. The converters cover EBCDIC text, unsigned binary counts,
 * store-clock timestamps and enum lookups. Public constants give the identifier, version and entry
 * length, and the nested Field class repeats every decoded field's offset and length as a
 * FieldInfo.
 */
namespace com.lornelor.smf.cics.statistics
{
    using com.lornelor.common;
    using com.lornelor.smf.cics.statistics.values;
    using NodaTime;

    /// <summary>
    /// SMF 110 subtype 2 CICS ‘File Control statistics’ records
    /// </summary>
    public class FileControlStatistics : SmfData
    {
        /// <summary>
        /// a17id returns the 2-byte identifier at offset 2 as an int?, which can be compared with
        /// this value.
        /// </summary>
        public const uint A17IDR = 0x00000043;    // Record ID
        /// <summary>
        /// a17dvers reads the version from the single byte at offset 4.
        /// </summary>
        public const uint A17VERS = 1;            // Version
        /// <summary>
        /// Equals the end of the last decoded field: a17FileInstallUserid starts at 368 and is 8
        /// bytes long, so 368 + 8 = 376.
        /// </summary>
        public const uint A17CLEN = 376;          // Length of file control statistics entry

        /// <summary>
        /// These codes are static readonly, so each is computed once when the type initializes and
        /// is shared by all instances. Each result is a one-character string, the same form the
        /// one-byte text properties such as a17dt return.
        /// </summary>
        public static readonly string A17DTRMT
            = MfData.ConvertEbcdic(0xD9, 1); // R
        /// <summary>
        /// Built from the same code as A17DTTS below, so the two constants are equal strings, and a
        /// match alone does not tell which of them is meant.
        /// </summary>
        public static readonly string A17DTASS
            = MfData.ConvertEbcdic(0xE2, 1); // S
        public static readonly string A17DTPRS
            = MfData.ConvertEbcdic(0xE3, 1); // T
        /// <summary>
        /// Built from the same code as A17DTTL, so the two compare equal.
        /// </summary>
        public static readonly string A17DTCFL
            = MfData.ConvertEbcdic(0xD3, 1); // L
        /// <summary>
        /// Built from the same code as A17DTTK, so the two compare equal.
        /// </summary>
        public static readonly string A17DTCFC
            = MfData.ConvertEbcdic(0xD2, 1); // K
        public static readonly string A17DTAIX
            = MfData.ConvertEbcdic(0xE7, 1); // X

        /// <summary>
        /// A second set of one-character codes. Three of its six values, S, L and K, repeat codes
        /// from the set above.
        /// </summary>
        public static readonly string A17DTTC
            = MfData.ConvertEbcdic(0xC3, 1); // C
        public static readonly string A17DTTS
            = MfData.ConvertEbcdic(0xE2, 1); // S
        public static readonly string A17DTTP
            = MfData.ConvertEbcdic(0xD7, 1); // P
        public static readonly string A17DTTU
            = MfData.ConvertEbcdic(0xE4, 1); // U
        public static readonly string A17DTTL
            = MfData.ConvertEbcdic(0xD3, 1); // L
        public static readonly string A17DTTK
            = MfData.ConvertEbcdic(0xD2, 1); // K

        /// <summary>
        /// Create a <see cref="FileControlStatistics"/> object
        /// </summary>
        /// <param name="Data">The byte array containing the data to be decoded</param>
        /// <param name="offset">The offset into the array where the data starts</param>
        /// <param name="length">The length in bytes</param>
        /// <returns>A new <see cref="FileControlStatistics"/> object with the decoded data</returns>
        public static FileControlStatistics create(byte[] Data, int offset, int length)
        {
            // The constructor is private, so this factory is the only way code outside the class
            // gets an instance. It adds no checks of its own before handing the arguments to the
            // base.
            return new FileControlStatistics(Data, offset, length);
        }

        /// <summary>
        /// Create a <see cref="FileControlStatistics"/> object
        /// </summary>
        /// <param name="Data">The byte array containing the data to be decoded</param>
        /// <param name="offset">The offset into the array where the data starts</param>
        /// <param name="length">The length in bytes</param>
        private FileControlStatistics(byte[] Data, int offset, int length)
        : base(Data, offset, length)
        { }

        /*
         * These declarations are structured generate documentation that looks nice and helps people using this library.
         * They are not very safe to maintain. Any changes to field sizes or offsets will have to be made in two places.
         * All numeric fields should be nullable.
         * All non-numeric fields (eg array, string etc) should be readonly -- no setter. You must not modify this object.  
         */

        #region Record header

        public int? a17len // Record length
        { get { return MfData.ConvertUnsignedBinary2(data, 0); } }
        /// <summary>
        /// Two bytes are read as unsigned, and the result fits an int because two bytes hold at
        /// most 65535.
        /// </summary>
        public int? a17id // Record identifier
        { get { return MfData.ConvertUnsignedBinary2(data, 2); } }
        /// <summary>
        /// No property reads bytes 5 to 7, so the next field starts at offset 8.
        /// </summary>
        public int? a17dvers // Version
        { get { return MfData.ConvertUnsignedBinary1(data, 4); } }

        #endregion

        #region File Control statistics

        #region Static resource values

        /// <summary>
        /// Fixed-width text: 8 bytes from offset 8, decoded again each time the property is read.
        /// </summary>
        public string a17fnam // File name
        { get { return MfData.ConvertEbcdic(data, 8, 8); } }
        public string a17floc
        { get { return MfData.ConvertEbcdic(data, 16, 1); } }
        /// <summary>
        /// A single byte at offset 17, returned as a one-character string.
        /// </summary>
        public string a17dt
        { get { return MfData.ConvertEbcdic(data, 17, 1); } }

        /// <summary>
        /// The byte at offset 18 is read twice. Here it goes through A17Dsrlss.value to get the
        /// enum form, and a17dsrlsRawValue below returns the plain number.
        /// </summary>
        public A17Dsrls? a17dsrls
        { get { return A17Dsrlss.value(MfData.ConvertUnsignedBinary1(data, 18)); } }
        /// <summary>
        /// Gives the number itself, from 0 to 255, whatever A17Dsrlss.value maps it to.
        /// </summary>
        public int? a17dsrlsRawValue { get { return MfData.ConvertUnsignedBinary1(data, 18); } }

        /// <summary>
        /// The 44 bytes from offset 32 end at offset 76, where the counters begin. Bytes 19 to 31
        /// are not read by any property.
        /// </summary>
        public string a17dsnam // VSAM data set name
        { get { return MfData.ConvertEbcdic(data, 32, 44); } }

        #endregion

        #region Dynamic resource values - Data set statistics

        /// <summary>
        /// Each counter in this region is a 4-byte unsigned field returned as a uint?, so values up
        /// to 4294967295 stay non-negative.
        /// </summary>
        public uint? a17dsrd
        { get { return MfData.ConvertUnsignedBinary4(data, 76); } }

        public uint? a17dsgu
        {
            get { return MfData.ConvertUnsignedBinary4(data, 80); }
        }

        public uint? a17dsbr
        {
            get { return MfData.ConvertUnsignedBinary4(data, 84); }
        }

        public uint? a17dswra
        {
            get { return MfData.ConvertUnsignedBinary4(data, 88); }
        }

        public uint? a17dswru
        {
            get { return MfData.ConvertUnsignedBinary4(data, 92); }
        }

        public uint? a17dsdel
        {
            get { return MfData.ConvertUnsignedBinary4(data, 96); }
        }

        /// <summary>
        /// After the field at 96 the next read starts at 104, so bytes 100 to 103 are not exposed.
        /// </summary>
        public uint? a17dsxcp
        {
            get { return MfData.ConvertUnsignedBinary4(data, 104); }
        }

        public uint? a17dsixp
        {
            get { return MfData.ConvertUnsignedBinary4(data, 108); }
        }

        public uint? a17dstsw
        {
            get { return MfData.ConvertUnsignedBinary4(data, 112); }
        }

        /// <summary>
        /// Unlike its neighbours, this is a 2-byte field returned as an int?. Bytes 118 and 119
        /// after it are not read.
        /// </summary>
        public int? a17dshsw
        {
            get { return MfData.ConvertUnsignedBinary2(data, 116); }
        }

        /// <summary>
        /// A one-character string at offset 120. The next counter starts at 124, which leaves bytes
        /// 121 to 123 unread.
        /// </summary>
        public string a17dttyp
        {
            get { return MfData.ConvertEbcdic(data, 120, 1); }
        }

        /// <summary>
        /// From here to offset 196 the counters are consecutive 4-byte fields, each 4 bytes after
        /// the last (124, 128, … 196), with no gaps.
        /// </summary>
        public uint? a17dtrds
        {
            get { return MfData.ConvertUnsignedBinary4(data, 124); }
        }

        public uint? a17dtrnf
        {
            get { return MfData.ConvertUnsignedBinary4(data, 128); }
        }

        public uint? a17dtavr
        {
            get { return MfData.ConvertUnsignedBinary4(data, 132); }
        }

        public uint? a17dtads
        {
            get { return MfData.ConvertUnsignedBinary4(data, 136); }
        }

        public uint? a17dtarj
        {
            get { return MfData.ConvertUnsignedBinary4(data, 140); }
        }

        public uint? a17dtatf
        {
            get { return MfData.ConvertUnsignedBinary4(data, 144); }
        }

        public uint? a17dtrws
        {
            get { return MfData.ConvertUnsignedBinary4(data, 148); }
        }

        public uint? a17dtdls
        {
            get { return MfData.ConvertUnsignedBinary4(data, 152); }
        }

        public uint? a17dtshi
        {
            get { return MfData.ConvertUnsignedBinary4(data, 156); }
        }

        public uint? a17dtsiz
        {
            get { return MfData.ConvertUnsignedBinary4(data, 160); }
        }

        public uint? a17dtalt
        {
            get { return MfData.ConvertUnsignedBinary4(data, 164); }
        }

        public uint? a17dtust
        {
            get { return MfData.ConvertUnsignedBinary4(data, 168); }
        }

        public uint? a17dtale
        {
            get { return MfData.ConvertUnsignedBinary4(data, 172); }
        }

        public uint? a17dtuse
        {
            get { return MfData.ConvertUnsignedBinary4(data, 176); }
        }

        public uint? a17dtali
        {
            get { return MfData.ConvertUnsignedBinary4(data, 180); }
        }

        public uint? a17dtusi
        {
            get { return MfData.ConvertUnsignedBinary4(data, 184); }
        }

        public uint? a17dtald
        {
            get { return MfData.ConvertUnsignedBinary4(data, 188); }
        }

        public uint? a17dtusd
        {
            get { return MfData.ConvertUnsignedBinary4(data, 192); }
        }

        public uint? a17dtrrs
        {
            get { return MfData.ConvertUnsignedBinary4(data, 196); }
        }

        /// <summary>
        /// Two 2-byte fields, at 200 and 202, follow the last 4-byte counter, which ends at 200.
        /// </summary>
        public int? a17dsdnb
        {
            get { return MfData.ConvertUnsignedBinary2(data, 200); }
        }

        public int? a17dsinb
        {
            get { return MfData.ConvertUnsignedBinary2(data, 202); }
        }

        public int? a17pool
        {
            // a17strno starts at 206, so byte 205 after this single byte is skipped.
            get { return MfData.ConvertUnsignedBinary1(data, 204); } // LSR pool number
        }

        public int? a17strno
        {
            get { return MfData.ConvertUnsignedBinary2(data, 206); }
        }

        /// <summary>
        /// 8 bytes of text at 208 are followed directly by 4 bytes at 216.
        /// </summary>
        public string a17rname
        {
            get { return MfData.ConvertEbcdic(data, 208, 8); }
        }

        public string a17rsys
        {
            get { return MfData.ConvertEbcdic(data, 216, 4); }
        }

        /// <summary>
        /// One byte at 220. The 44-byte name after it starts at 224 and ends at 268, where two
        /// 2-byte counters begin.
        /// </summary>
        public string a17dstyp
        {
            get { return MfData.ConvertEbcdic(data, 220, 1); }
        }

        public string a17bdsnm
        {
            get { return MfData.ConvertEbcdic(data, 224, 44); }
        }

        public int? a17dsasc
        {
            get { return MfData.ConvertUnsignedBinary2(data, 268); }
        }

        public int? a17dsasw
        {
            get { return MfData.ConvertUnsignedBinary2(data, 270); }
        }

        /// <summary>
        /// Four 8-byte timestamps follow, at 272, 280, 288 and 296. Binary8xStckLocalTime decodes
        /// the local ones into a LocalDateTime with no zone, and Binary8xStckTime decodes the GMT
        /// ones into a ZonedDateTime. Each has a RawValue twin that returns the same 8 bytes as an
        /// unsigned 64-bit number.
        /// </summary>
        public LocalDateTime? a17lopnt
        {
            get { return MfData.Binary8xStckLocalTime(data, 272); } // Local time of file open
        }

        /// <summary>
        /// Reads exactly the bytes that a17lopnt decodes, so the raw and decoded values always
        /// describe the same field. Moving one offset means moving the other too.
        /// </summary>
        public ulong? a17lopntRawValue
        {
            get { return MfData.ConvertUnsignedBinary8(data, 272); }
        }

        public LocalDateTime? a17lclst
        {
            get { return MfData.Binary8xStckLocalTime(data, 280); } // Local time of file close
        }

        public ulong? a17lclstRawValue
        {
            get { return MfData.ConvertUnsignedBinary8(data, 280); }
        }

        /// <summary>
        /// Returns a ZonedDateTime rather than a LocalDateTime, unlike the two local-time
        /// properties above, so callers get the zone along with the time.
        /// </summary>
        public ZonedDateTime? a17gopnt
        {
            get { return MfData.Binary8xStckTime(data, 288); } // GMT time of file open
        }

        public ulong? a17gopntRawValue
        {
            get { return MfData.ConvertUnsignedBinary8(data, 288); }
        }

        public ZonedDateTime? a17gclst
        {
            get { return MfData.Binary8xStckTime(data, 296); } // GMT time of file close
        }

        public ulong? a17gclstRawValue
        {
            get { return MfData.ConvertUnsignedBinary8(data, 296); }
        }

        /// <summary>
        /// Counters resume here because the last timestamp, at 296, ends at 296 + 8 = 304.
        /// </summary>
        public uint? a17dsbru
        {
            get { return MfData.ConvertUnsignedBinary4(data, 304); }
        }

        public uint? a17rlswt
        {
            get { return MfData.ConvertUnsignedBinary4(data, 308); }
        }

        public uint? a17dtcon
        {
            get { return MfData.ConvertUnsignedBinary4(data, 312); }
        }

        /// <summary>
        /// 8 bytes of text at 316 sit between two 4-byte counters, so a17dtlds starts at 316 + 8 =
        /// 324.
        /// </summary>
        public string a17dtcfp
        {
            get { return MfData.ConvertEbcdic(data, 316, 8); }
        }

        public uint? a17dtlds
        {
            get { return MfData.ConvertUnsignedBinary4(data, 324); }
        }

        public uint? a17fcxcc
        {
            get { return MfData.ConvertUnsignedBinary4(data, 328); }
        }

        /// <summary>
        /// The fields from here to the end run back to back: 8, 8, 8, 2, 2, 8 and 8 bytes, from
        /// offset 332 to 376.
        /// </summary>
        public string a17FileDefineSource
        {
            get { return MfData.ConvertEbcdic(data, 332, 8); } // Source of the file definition
        }

        public LocalDateTime? a17FileChangeTime
        {
            get { return MfData.Binary8xStckLocalTime(data, 340); } // Time the file resource definition was last changed
        }

        /// <summary>
        /// Same 8 bytes at 340 as a17FileChangeTime, returned without timestamp conversion.
        /// </summary>
        public ulong? a17FileChangeTimeRawValue
        {
            get { return MfData.ConvertUnsignedBinary8(data, 340); }
        }

        public string a17FileChangeUserid
        { get { return MfData.ConvertEbcdic(data, 348, 8); } } // Userid that changed the resource

        /// <summary>
        /// The two-byte code at 356 is mapped through A17FileChangeAgents.value, and the next
        /// property returns the same two bytes as a plain int.
        /// </summary>
        public A17FileChangeAgent? a17FileChangeAgent // Agent that made the change to the resource
        { get { return A17FileChangeAgents.value(MfData.ConvertUnsignedBinary2(data, 356)); } }

        public int? a17FileChangeAgentRawValue
        {
            get { return MfData.ConvertUnsignedBinary2(data, 356); }
        }

        /// <summary>
        /// The two-byte code at 358 is mapped through A17FileInstallAgents.value, and the raw twin
        /// below exposes the same number unmapped.
        /// </summary>
        public A17FileInstallAgent? a17FileInstallAgent // Agent that installed the resource
        { get { return A17FileInstallAgents.value(MfData.ConvertUnsignedBinary2(data, 358)); } }

        public int? a17FileInstallAgentRawValue
        {
            get { return MfData.ConvertUnsignedBinary2(data, 358); }
        }

        public LocalDateTime? a17FileInstallTime
        {
            // Decoded as local time, like a17FileChangeTime, so it carries no zone.
            get { return MfData.Binary8xStckLocalTime(data, 360); } // Time the resource was installed
        }

        public ulong? a17FileInstallTimeRawValue
        {
            get { return MfData.ConvertUnsignedBinary8(data, 360); }
        }

        public string a17FileInstallUserid
        {
            get { return MfData.ConvertEbcdic(data, 368, 8); } // Userid that installed the resource
        }

        #endregion

        #endregion

        #region FieldInfo offset/length info. For internal processing only. 
        /// <summary>
        /// Pairs each decoded property with the offset and length its getter reads, so internal
        /// code can locate a field's bytes without calling the getter. The entries must match the
        /// getters: for example, a17dsnam is (32, 44) here and ConvertEbcdic(data, 32, 44) above.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// The header entries cover bytes 0 to 4, and nothing is listed for the unread bytes 5
            /// to 7.
            /// </summary>
            public static FieldInfo a17len = new FieldInfo(0, 2);
            public static FieldInfo a17id = new FieldInfo(2, 2);
            public static FieldInfo a17dvers = new FieldInfo(4, 1);
            public static FieldInfo a17fnam = new FieldInfo(8, 8);
            public static FieldInfo a17floc = new FieldInfo(16, 1);
            public static FieldInfo a17dt = new FieldInfo(17, 1);
            /// <summary>
            /// A single entry stands for both a17dsrls and a17dsrlsRawValue, since both read byte
            /// 18.
            /// </summary>
            public static FieldInfo a17dsrls = new FieldInfo(18, 1);
            public static FieldInfo a17dsnam = new FieldInfo(32, 44);
            public static FieldInfo a17dsrd = new FieldInfo(76, 4);
            public static FieldInfo a17dsgu = new FieldInfo(80, 4);
            public static FieldInfo a17dsbr = new FieldInfo(84, 4);
            public static FieldInfo a17dswra = new FieldInfo(88, 4);
            public static FieldInfo a17dswru = new FieldInfo(92, 4);
            public static FieldInfo a17dsdel = new FieldInfo(96, 4);
            public static FieldInfo a17dsxcp = new FieldInfo(104, 4);
            public static FieldInfo a17dsixp = new FieldInfo(108, 4);
            public static FieldInfo a17dstsw = new FieldInfo(112, 4);
            public static FieldInfo a17dshsw = new FieldInfo(116, 2);
            public static FieldInfo a17dttyp = new FieldInfo(120, 1);
            public static FieldInfo a17dtrds = new FieldInfo(124, 4);
            public static FieldInfo a17dtrnf = new FieldInfo(128, 4);
            public static FieldInfo a17dtavr = new FieldInfo(132, 4);
            public static FieldInfo a17dtads = new FieldInfo(136, 4);
            public static FieldInfo a17dtarj = new FieldInfo(140, 4);
            public static FieldInfo a17dtatf = new FieldInfo(144, 4);
            public static FieldInfo a17dtrws = new FieldInfo(148, 4);
            public static FieldInfo a17dtdls = new FieldInfo(152, 4);
            public static FieldInfo a17dtshi = new FieldInfo(156, 4);
            public static FieldInfo a17dtsiz = new FieldInfo(160, 4);
            public static FieldInfo a17dtalt = new FieldInfo(164, 4);
            public static FieldInfo a17dtust = new FieldInfo(168, 4);
            public static FieldInfo a17dtale = new FieldInfo(172, 4);
            public static FieldInfo a17dtuse = new FieldInfo(176, 4);
            public static FieldInfo a17dtali = new FieldInfo(180, 4);
            public static FieldInfo a17dtusi = new FieldInfo(184, 4);
            public static FieldInfo a17dtald = new FieldInfo(188, 4);
            public static FieldInfo a17dtusd = new FieldInfo(192, 4);
            public static FieldInfo a17dtrrs = new FieldInfo(196, 4);
            public static FieldInfo a17dsdnb = new FieldInfo(200, 2);
            public static FieldInfo a17dsinb = new FieldInfo(202, 2);
            public static FieldInfo a17pool = new FieldInfo(204, 1);
            public static FieldInfo a17strno = new FieldInfo(206, 2);
            public static FieldInfo a17rname = new FieldInfo(208, 8);
            public static FieldInfo a17rsys = new FieldInfo(216, 4);
            public static FieldInfo a17dstyp = new FieldInfo(220, 1);
            public static FieldInfo a17bdsnm = new FieldInfo(224, 44);
            public static FieldInfo a17dsasc = new FieldInfo(268, 2);
            public static FieldInfo a17dsasw = new FieldInfo(270, 2);
            /// <summary>
            /// The four timestamp entries each span 8 bytes, and the RawValue properties read these
            /// same ranges without entries of their own.
            /// </summary>
            public static FieldInfo a17lopnt = new FieldInfo(272, 8);
            public static FieldInfo a17lclst = new FieldInfo(280, 8);
            public static FieldInfo a17gopnt = new FieldInfo(288, 8);
            public static FieldInfo a17gclst = new FieldInfo(296, 8);
            public static FieldInfo a17dsbru = new FieldInfo(304, 4);
            public static FieldInfo a17rlswt = new FieldInfo(308, 4);
            public static FieldInfo a17dtcon = new FieldInfo(312, 4);
            public static FieldInfo a17dtcfp = new FieldInfo(316, 8);
            public static FieldInfo a17dtlds = new FieldInfo(324, 4);
            public static FieldInfo a17fcxcc = new FieldInfo(328, 4);
            public static FieldInfo a17FileDefineSource = new FieldInfo(332, 8);
            public static FieldInfo a17FileChangeTime = new FieldInfo(340, 8);
            public static FieldInfo a17FileChangeUserid = new FieldInfo(348, 8);
            public static FieldInfo a17FileChangeAgent = new FieldInfo(356, 2);
            public static FieldInfo a17FileInstallAgent = new FieldInfo(358, 2);
            public static FieldInfo a17FileInstallTime = new FieldInfo(360, 8);
            /// <summary>
            /// Offset 368 plus length 8 gives 376, equal to A17CLEN, so this is the last byte range
            /// in the entry.
            /// </summary>
            public static FieldInfo a17FileInstallUserid = new FieldInfo(368, 8);
        }
        #endregion
    }
}
