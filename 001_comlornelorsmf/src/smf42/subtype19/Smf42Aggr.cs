using System;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype19
{
    /// <summary>
    /// data for STIL sysplex-wide LRU statistics
    /// </summary>
    public class SysplexLruStatisticsBelowBar : SmfData
    {
        /// <summary>
        /// The constructor is private, so instances come only from create. The byte array, offset
        /// and length are handed to SmfData unchanged.
        /// </summary>
        private SysplexLruStatisticsBelowBar(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Not used in SMF Data
        /// </summary>
        public Duration? smf42jna => Binary4_Seconds(data, Field.smf42jna.offset);
        /// <summary>
        /// Not used in SMF Data, <see cref="smf42jna"/>  in seconds
        /// </summary>
        public double? smf42jnaSeconds => smf42jna.ToSeconds();
        /// <summary>
        /// Not used in SMF Data, <see cref="smf42jna"/> raw binary value
        /// </summary>
        public uint? smf42jnaRawValue => data.ConvertUnsignedBinary4(Field.smf42jna.offset);
        /// <summary>
        /// Number of milliseconds that the operation took
        /// </summary>
        public Duration? smf42jne => Binary8MSSeconds(data, Field.smf42jne.offset);
        /// <summary>
        /// Number of milliseconds that the operation took, <see cref="smf42jne"/>  in seconds
        /// </summary>
        public double? smf42jneSeconds => smf42jne.ToSeconds();
        /// <summary>
        /// Number of milliseconds that the operation took, <see cref="smf42jne"/> raw binary value
        /// </summary>
        public ulong? smf42jneRawValue => data.ConvertUnsignedBinary8(Field.smf42jne.offset);
        /// <summary>
        /// Number of milliseconds that the requestor spent waiting to do the operation
        /// </summary>
        public Duration? smf42jnf => Binary8MSSeconds(data, Field.smf42jnf.offset);
        /// <summary>
        /// Number of milliseconds that the requestor spent waiting to do the operation, <see cref="smf42jnf"/>  in seconds
        /// </summary>
        public double? smf42jnfSeconds => smf42jnf.ToSeconds();
        /// <summary>
        /// Number of milliseconds that the requestor spent waiting to do the operation, <see cref="smf42jnf"/> raw binary value
        /// </summary>
        public ulong? smf42jnfRawValue => data.ConvertUnsignedBinary8(Field.smf42jnf.offset);
        /// <summary>
        /// 1 byte - Copy Reason
        /// </summary>
        public uint? smf42jn7 => data.ConvertUnsignedBinary4(Field.smf42jn7.offset);
        /// <summary>
        /// Empty cache structure
        /// </summary>
        public uint? smf42jng => data.ConvertUnsignedBinary4(Field.smf42jng.offset);
        /// <summary>
        /// Pages in cache
        /// </summary>
        public uint? smf42jnh => data.ConvertUnsignedBinary4(Field.smf42jnh.offset);
        /// <summary>
        /// Changed pages in cache
        /// </summary>
        public uint? smf42jni => data.ConvertUnsignedBinary4(Field.smf42jni.offset);
        /// <summary>
        /// Clean pages in cache
        /// </summary>
        public uint? smf42jnj => data.ConvertUnsignedBinary4(Field.smf42jnj.offset);
        /// <summary>
        /// Empty directory entries in cache
        /// </summary>
        public uint? smf42jnk => data.ConvertUnsignedBinary4(Field.smf42jnk.offset);
        /// <summary>
        /// Data entries in cache
        /// </summary>
        public uint? smf42jnl => data.ConvertUnsignedBinary4(Field.smf42jnl.offset);
        /// <summary>
        /// Local modifications (server only)
        /// </summary>
        public uint? smf42jnm => data.ConvertUnsignedBinary4(Field.smf42jnm.offset);
        /// <summary>
        /// Changed pages written to disk (server only)
        /// </summary>
        public uint? smf42jnn => data.ConvertUnsignedBinary4(Field.smf42jnn.offset);
        /// <summary>
        /// Clean pages stolen (server only)
        /// </summary>
        public uint? smf42jno => data.ConvertUnsignedBinary4(Field.smf42jno.offset);
        /// <summary>
        /// Unchanged directory entries stolen (server only)
        /// </summary>
        public uint? smf42jnp => data.ConvertUnsignedBinary4(Field.smf42jnp.offset);
        /// <summary>
        /// Changed directory entries stolen (server only)
        /// </summary>
        public uint? smf42jnq => data.ConvertUnsignedBinary4(Field.smf42jnq.offset);
        /// <summary>
        /// Data Read Hits (server only)
        /// </summary>
        public uint? smf42jnr => data.ConvertUnsignedBinary4(Field.smf42jnr.offset);
        /// <summary>
        /// Data Read Misses (server only)
        /// </summary>
        public uint? smf42jns => data.ConvertUnsignedBinary4(Field.smf42jns.offset);
        /// <summary>
        /// Directory Read Hits (server only)
        /// </summary>
        public uint? smf42jnt => data.ConvertUnsignedBinary4(Field.smf42jnt.offset);
        /// <summary>
        /// Directory Read Misses (server only)
        /// </summary>
        public uint? smf42jnu => data.ConvertUnsignedBinary4(Field.smf42jnu.offset);
        /// <summary>
        /// Directory Write Misses (server only)
        /// </summary>
        public uint? smf42jnv => data.ConvertUnsignedBinary4(Field.smf42jnv.offset);
        /// <summary>
        /// Directory Lock Synchronous (server only)
        /// </summary>
        public uint? smf42jnw => data.ConvertUnsignedBinary4(Field.smf42jnw.offset);
        /// <summary>
        /// Directory Write Synchronous (server only)
        /// </summary>
        public uint? smf42jnx => data.ConvertUnsignedBinary4(Field.smf42jnx.offset);
        /// <summary>
        /// Directory Write Hits (server only)
        /// </summary>
        public uint? smf42jny => data.ConvertUnsignedBinary4(Field.smf42jny.offset);
        /// <summary>
        /// Directory Write Lock Synchronous Misses (server only)
        /// </summary>
        public uint? smf42jnz => data.ConvertUnsignedBinary4(Field.smf42jnz.offset);
        /// <summary>
        /// Directory Write Sync Misses (server only)
        /// </summary>
        public uint? smf42joa => data.ConvertUnsignedBinary4(Field.smf42joa.offset);
        /// <summary>
        /// Data Write Lock Synchronous (server only)
        /// </summary>
        public uint? smf42job => data.ConvertUnsignedBinary4(Field.smf42job.offset);
        /// <summary>
        /// Data Write Synchronous (server only)
        /// </summary>
        public uint? smf42joc => data.ConvertUnsignedBinary4(Field.smf42joc.offset);
        /// <summary>
        /// Data Write Hits (server only)
        /// </summary>
        public uint? smf42jod => data.ConvertUnsignedBinary4(Field.smf42jod.offset);
        /// <summary>
        /// Not used in SMF Data
        /// </summary>
        public byte[] smf42joe => data.ConvertData(Field.smf42joe.offset, Field.smf42joe.length);
        /// <summary>
        /// Not used in SMF Data
        /// </summary>
        public byte[] smf42jri => data.ConvertData(Field.smf42jri.offset, Field.smf42jri.length);
        /// <summary>
        /// Rebuild Reason (server only)
        /// </summary>
        public uint? smf42jon => data.ConvertUnsignedBinary4(Field.smf42jon.offset);
        /// <summary>
        /// Changed pages in DB2 (server only)
        /// </summary>
        public uint? smf42joo => data.ConvertUnsignedBinary4(Field.smf42joo.offset);
        /// <summary>
        /// Directory Entries in DB2 (server only)
        /// </summary>
        public uint? smf42jop => data.ConvertUnsignedBinary4(Field.smf42jop.offset);
        /// <summary>
        /// C/D entries pushed down due to version mismatch (server only)
        /// </summary>
        public uint? smf42joq => data.ConvertUnsignedBinary4(Field.smf42joq.offset);
        /// <summary>
        /// C directory entries in DB2 (server only)
        /// </summary>
        public uint? smf42jor => data.ConvertUnsignedBinary4(Field.smf42jor.offset);
        /// <summary>
        /// Data entries in DB2 (server only)
        /// </summary>
        public uint? smf42jos => data.ConvertUnsignedBinary4(Field.smf42jos.offset);
        /// <summary>
        /// Data entries total (server only)
        /// </summary>
        public uint? smf42jot => data.ConvertUnsignedBinary4(Field.smf42jot.offset);
        /// <summary>
        /// Hit directories returned (server only)
        /// </summary>
        public uint? smf42jov => data.ConvertUnsignedBinary4(Field.smf42jov.offset);
        /// <summary>
        /// Miss directories returned (server only)
        /// </summary>
        public uint? smf42jow => data.ConvertUnsignedBinary4(Field.smf42jow.offset);
        /// <summary>
        /// Directory Pages returned (server only)
        /// </summary>
        public uint? smf42jox => data.ConvertUnsignedBinary4(Field.smf42jox.offset);
        /// <summary>
        /// Data Pages returned (server only)
        /// </summary>
        public uint? smf42joy => data.ConvertUnsignedBinary4(Field.smf42joy.offset);
        /// <summary>
        /// Request directory hit count (server only)
        /// </summary>
        public uint? smf42joz => data.ConvertUnsignedBinary4(Field.smf42joz.offset);
        /// <summary>
        /// Request directory miss count (server only)
        /// </summary>
        public uint? smf42jra => data.ConvertUnsignedBinary4(Field.smf42jra.offset);
        /// <summary>
        /// Request Data miss Count(server only)
        /// </summary>
        public uint? smf42jrb => data.ConvertUnsignedBinary4(Field.smf42jrb.offset);
        /// <summary>
        /// Request data miss due to versioning problems (server only)
        /// </summary>
        public uint? smf42jrc => data.ConvertUnsignedBinary4(Field.smf42jrc.offset);
        /// <summary>
        /// Not used in SMF Data
        /// </summary>
        public byte[] smf42jre => data.ConvertData(Field.smf42jre.offset, Field.smf42jre.length);
        /// <summary>
        /// Not used in SMF Data
        /// </summary>
        public byte[] smf42jrg => data.ConvertData(Field.smf42jrg.offset, Field.smf42jrg.length);
        /// <summary>
        /// DB2 C/D entries returned with no versioning issues (server only)
        /// </summary>
        public uint? smf42jta => data.ConvertUnsignedBinary4(Field.smf42jta.offset);
        /// <summary>
        /// Exceeded data limit (server only)
        /// </summary>
        public uint? smf42jtb => data.ConvertUnsignedBinary4(Field.smf42jtb.offset);
        /// <summary>
        /// Read control interval miss (server only)
        /// </summary>
        public uint? smf42jtc => data.ConvertUnsignedBinary4(Field.smf42jtc.offset);
        /// <summary>
        /// Failed due to error such as connectivity loss (server only)
        /// </summary>
        public uint? smf42jtd => data.ConvertUnsignedBinary4(Field.smf42jtd.offset);
        /// <summary>
        /// Store in secondary failed (server only)
        /// </summary>
        public uint? smf42jte => data.ConvertUnsignedBinary4(Field.smf42jte.offset);
        /// <summary>
        /// LOR experienced data read miss (server only)
        /// </summary>
        public uint? smf42jtf => data.ConvertUnsignedBinary4(Field.smf42jtf.offset);
        /// <summary>
        /// LOR experienced C directory entries returned (server only)
        /// </summary>
        public uint? smf42jtg => data.ConvertUnsignedBinary4(Field.smf42jtg.offset);
        /// <summary>
        /// LOR experienced directory miss due to entries returned (server only)
        /// </summary>
        public uint? smf42jth => data.ConvertUnsignedBinary4(Field.smf42jth.offset);
        /// <summary>
        /// LOR experienced directory miss when not cross-invalidated (server only)
        /// </summary>
        public uint? smf42jti => data.ConvertUnsignedBinary4(Field.smf42jti.offset);
        /// <summary>
        /// LOR experienced Data entries returned (server only)
        /// </summary>
        public uint? smf42jtj => data.ConvertUnsignedBinary4(Field.smf42jtj.offset);
        /// <summary>
        /// Requestor experienced directory hit due to entries returned (server only)
        /// </summary>
        public uint? smf42jtk => data.ConvertUnsignedBinary4(Field.smf42jtk.offset);
        /// <summary>
        /// Requestor experienced directory miss when not crossinvalidated (server only)
        /// </summary>
        public uint? smf42jtl => data.ConvertUnsignedBinary4(Field.smf42jtl.offset);
        /// <summary>
        /// Requestor experienced data hit (server only)
        /// </summary>
        public uint? smf42jtm => data.ConvertUnsignedBinary4(Field.smf42jtm.offset);
        /// <summary>
        /// Requestor experienced data miss when not cross-invalidated (server only)
        /// </summary>
        public uint? smf42jtn => data.ConvertUnsignedBinary4(Field.smf42jtn.offset);
        /// <summary>
        /// Source member marked as invalid (server only)
        /// </summary>
        public uint? smf42jto => data.ConvertUnsignedBinary4(Field.smf42jto.offset);
        /// <summary>
        /// No requestor contacted (server only)
        /// </summary>
        public uint? smf42jtp => data.ConvertUnsignedBinary4(Field.smf42jtp.offset);
        /// <summary>
        /// Reference bits in use (server only)
        /// </summary>
        public uint? smf42jtq => data.ConvertUnsignedBinary4(Field.smf42jtq.offset);
        /// <summary>
        /// Status of connections (server only)
        /// </summary>
        public uint? smf42jtr => data.ConvertUnsignedBinary4(Field.smf42jtr.offset);
        /// <summary>
        /// Hit Request with C/D array returned (server only)
        /// </summary>
        public uint? smf42jts => data.ConvertUnsignedBinary4(Field.smf42jts.offset);
        /// <summary>
        /// Miss requests with C array returned (server only)
        /// </summary>
        public uint? smf42jtt => data.ConvertUnsignedBinary4(Field.smf42jtt.offset);
        /// <summary>
        /// Request directory hit due to versioning problems (server only)
        /// </summary>
        public uint? smf42jua => data.ConvertUnsignedBinary4(Field.smf42jua.offset);
        /// <summary>
        /// Directory entries pushed down due to version mismatch (server only)
        /// </summary>
        public uint? smf42jub => data.ConvertUnsignedBinary4(Field.smf42jub.offset);


        /// <summary>
        /// Creates an instance of this data, <see cref="SmfData.DataSection(byte[], int, int)"/>
        /// </summary>
        public static SysplexLruStatisticsBelowBar create(byte[] Data, int offset, int length)
        {
            // Each call builds a new view over the caller's array. No bytes are read here; every
            // property reads the array again when it is accessed, so changes to the array later
            // show up in the values.
            return new SysplexLruStatisticsBelowBar(Data, offset, length);
        }

        /// <summary>
        /// This is the fixed layout of the section: each entry gives the byte offset and length
        /// that the property of the same name reads. The properties only read at these offsets, so
        /// any layout change happens here alone.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// Offsets in this table are relative to the start of this section, not the start of
            /// the record. The same table works wherever the section sits, as long as the offset
            /// passed to create points at the section's first byte.
            /// </summary>
            public static FieldInfo smf42jna = new FieldInfo(0, 4);
            /// <summary>
            /// Offsets 4 to 39 are not mapped. The 8-byte millisecond counter is read at 40, so the
            /// first field after smf42jna is not adjacent to it.
            /// </summary>
            public static FieldInfo smf42jne = new FieldInfo(40, 8);
            public static FieldInfo smf42jnf = new FieldInfo(48, 8);
            /// <summary>
            /// Bytes 56 to 59 are not mapped, because smf42jnf ends at 48 + 8 = 56. The field is
            /// read as 4 bytes even though its description speaks of 1 byte, so the value covers
            /// bytes 60 to 63.
            /// </summary>
            public static FieldInfo smf42jn7 = new FieldInfo(60, 4);
            public static FieldInfo smf42jng = new FieldInfo(64, 4);
            public static FieldInfo smf42jnh = new FieldInfo(68, 4);
            public static FieldInfo smf42jni = new FieldInfo(72, 4);
            public static FieldInfo smf42jnj = new FieldInfo(76, 4);
            public static FieldInfo smf42jnk = new FieldInfo(80, 4);
            public static FieldInfo smf42jnl = new FieldInfo(84, 4);
            public static FieldInfo smf42jnm = new FieldInfo(88, 4);
            public static FieldInfo smf42jnn = new FieldInfo(92, 4);
            public static FieldInfo smf42jno = new FieldInfo(96, 4);
            public static FieldInfo smf42jnp = new FieldInfo(100, 4);
            public static FieldInfo smf42jnq = new FieldInfo(104, 4);
            public static FieldInfo smf42jnr = new FieldInfo(108, 4);
            public static FieldInfo smf42jns = new FieldInfo(112, 4);
            public static FieldInfo smf42jnt = new FieldInfo(116, 4);
            public static FieldInfo smf42jnu = new FieldInfo(120, 4);
            public static FieldInfo smf42jnv = new FieldInfo(124, 4);
            public static FieldInfo smf42jnw = new FieldInfo(128, 4);
            public static FieldInfo smf42jnx = new FieldInfo(132, 4);
            public static FieldInfo smf42jny = new FieldInfo(136, 4);
            public static FieldInfo smf42jnz = new FieldInfo(140, 4);
            public static FieldInfo smf42joa = new FieldInfo(144, 4);
            public static FieldInfo smf42job = new FieldInfo(148, 4);
            public static FieldInfo smf42joc = new FieldInfo(152, 4);
            public static FieldInfo smf42jod = new FieldInfo(156, 4);
            /// <summary>
            /// Two 512-byte areas sit back to back: this one covers 160 to 671, and the next one
            /// starts at 672 and ends at 1183. Changing either length moves every field after it.
            /// </summary>
            public static FieldInfo smf42joe = new FieldInfo(160, 512);
            /// <summary>
            /// The second 512-byte area ends at 672 + 512 = 1184, which is where smf42jon starts.
            /// The two offsets and lengths must stay consistent.
            /// </summary>
            public static FieldInfo smf42jri = new FieldInfo(672, 512);
            public static FieldInfo smf42jon = new FieldInfo(1184, 4);
            public static FieldInfo smf42joo = new FieldInfo(1188, 4);
            public static FieldInfo smf42jop = new FieldInfo(1192, 4);
            public static FieldInfo smf42joq = new FieldInfo(1196, 4);
            public static FieldInfo smf42jor = new FieldInfo(1200, 4);
            public static FieldInfo smf42jos = new FieldInfo(1204, 4);
            public static FieldInfo smf42jot = new FieldInfo(1208, 4);
            /// <summary>
            /// Bytes 1212 to 1215 are skipped: smf42jot ends at 1212, and the next field read
            /// starts at 1216.
            /// </summary>
            public static FieldInfo smf42jov = new FieldInfo(1216, 4);
            public static FieldInfo smf42jow = new FieldInfo(1220, 4);
            public static FieldInfo smf42jox = new FieldInfo(1224, 4);
            public static FieldInfo smf42joy = new FieldInfo(1228, 4);
            public static FieldInfo smf42joz = new FieldInfo(1232, 4);
            public static FieldInfo smf42jra = new FieldInfo(1236, 4);
            public static FieldInfo smf42jrb = new FieldInfo(1240, 4);
            public static FieldInfo smf42jrc = new FieldInfo(1244, 4);
            /// <summary>
            /// Bytes 1248 to 1255 are skipped after smf42jrc, which ends at 1244 + 4 = 1248. The
            /// two 64-byte areas then run from 1256 to 1319 and from 1320 to 1383.
            /// </summary>
            public static FieldInfo smf42jre = new FieldInfo(1256, 64);
            public static FieldInfo smf42jrg = new FieldInfo(1320, 64);
            /// <summary>
            /// The four-byte counters resume at 1384, right after the second 64-byte area (1320 +
            /// 64). They run without gaps up to smf42jub, so the mapped layout ends at 1468 + 4 =
            /// 1472 bytes from the section start.
            /// </summary>
            public static FieldInfo smf42jta = new FieldInfo(1384, 4);
            public static FieldInfo smf42jtb = new FieldInfo(1388, 4);
            public static FieldInfo smf42jtc = new FieldInfo(1392, 4);
            public static FieldInfo smf42jtd = new FieldInfo(1396, 4);
            public static FieldInfo smf42jte = new FieldInfo(1400, 4);
            public static FieldInfo smf42jtf = new FieldInfo(1404, 4);
            public static FieldInfo smf42jtg = new FieldInfo(1408, 4);
            public static FieldInfo smf42jth = new FieldInfo(1412, 4);
            public static FieldInfo smf42jti = new FieldInfo(1416, 4);
            public static FieldInfo smf42jtj = new FieldInfo(1420, 4);
            public static FieldInfo smf42jtk = new FieldInfo(1424, 4);
            public static FieldInfo smf42jtl = new FieldInfo(1428, 4);
            public static FieldInfo smf42jtm = new FieldInfo(1432, 4);
            public static FieldInfo smf42jtn = new FieldInfo(1436, 4);
            public static FieldInfo smf42jto = new FieldInfo(1440, 4);
            public static FieldInfo smf42jtp = new FieldInfo(1444, 4);
            public static FieldInfo smf42jtq = new FieldInfo(1448, 4);
            public static FieldInfo smf42jtr = new FieldInfo(1452, 4);
            public static FieldInfo smf42jts = new FieldInfo(1456, 4);
            public static FieldInfo smf42jtt = new FieldInfo(1460, 4);
            public static FieldInfo smf42jua = new FieldInfo(1464, 4);
            public static FieldInfo smf42jub = new FieldInfo(1468, 4);
        }
    }

    /// <summary>
    /// Above the Bar
    /// </summary>
    public class SysplexTotalBufferPoolCountsAboveBar : SmfData
    {
        /// <summary>
        /// The constructor is private, so create is the only entry point. Data, offset and length
        /// go straight to SmfData.
        /// </summary>
        private SysplexTotalBufferPoolCountsAboveBar(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Directory Entries
        /// </summary>
        public uint? smf2ajrj => data.ConvertUnsignedBinary4(Field.smf2ajrj.offset);
        /// <summary>
        /// Directory Entries Cross-Invalidated Due To Problem In Version Number
        /// </summary>
        public uint? smf2ajrk => data.ConvertUnsignedBinary4(Field.smf2ajrk.offset);
        /// <summary>
        /// Directory Entries Cross-Invalidated Due To Cast-out Pass Option
        /// </summary>
        public uint? smf2ajrl => data.ConvertUnsignedBinary4(Field.smf2ajrl.offset);
        /// <summary>
        /// Total Data Entry Count
        /// </summary>
        public uint? smf2ajrn => data.ConvertUnsignedBinary4(Field.smf2ajrn.offset);
        /// <summary>
        /// Changed Data Entries
        /// </summary>
        public uint? smf2ajro => data.ConvertUnsignedBinary4(Field.smf2ajro.offset);
        /// <summary>
        /// Secondary Copy Data Entries
        /// </summary>
        public uint? smf2ajrp => data.ConvertUnsignedBinary4(Field.smf2ajrp.offset);


        /// <summary>
        /// Creates an instance of this data, <see cref="SmfData.DataSection(byte[], int, int)"/>
        /// </summary>
        public static SysplexTotalBufferPoolCountsAboveBar create(byte[] Data, int offset, int length)
        {
            // A new view is built over the given bytes on every call, and the fields are read
            // lazily by the properties.
            return new SysplexTotalBufferPoolCountsAboveBar(Data, offset, length);
        }

        /// <summary>
        /// This layout matches the below-bar buffer pool counts field for field: same offsets, same
        /// lengths. Only the names differ (smf2a versus smf42), so keep the two tables in step.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// Offsets are relative to the start of the section. The last field read ends at 24 + 4
            /// = 28 bytes.
            /// </summary>
            public static FieldInfo smf2ajrj = new FieldInfo(0, 4);
            public static FieldInfo smf2ajrk = new FieldInfo(4, 4);
            public static FieldInfo smf2ajrl = new FieldInfo(8, 4);
            /// <summary>
            /// Bytes 12 to 15 are skipped. The total data entry count starts at 16, not directly
            /// after the entry at offset 8.
            /// </summary>
            public static FieldInfo smf2ajrn = new FieldInfo(16, 4);
            public static FieldInfo smf2ajro = new FieldInfo(20, 4);
            public static FieldInfo smf2ajrp = new FieldInfo(24, 4);
        }
    }

    /// <summary>
    /// Below the Bar
    /// </summary>
    public class SysplexTotalBufferPoolCountsBelowBar : SmfData
    {
        /// <summary>
        /// The constructor is private; instances are obtained through create.
        /// </summary>
        private SysplexTotalBufferPoolCountsBelowBar(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Directory Entries
        /// </summary>
        public uint? smf42jrj => data.ConvertUnsignedBinary4(Field.smf42jrj.offset);
        /// <summary>
        /// Directory Entries Cross-Invalidated Due To Problem In Version Number
        /// </summary>
        public uint? smf42jrk => data.ConvertUnsignedBinary4(Field.smf42jrk.offset);
        /// <summary>
        /// Directory Entries Cross-Invalidated Due To Cast-out Pass Option
        /// </summary>
        public uint? smf42jrl => data.ConvertUnsignedBinary4(Field.smf42jrl.offset);
        /// <summary>
        /// Total Data Entry Count
        /// </summary>
        public uint? smf42jrn => data.ConvertUnsignedBinary4(Field.smf42jrn.offset);
        /// <summary>
        /// Changed Data Entries
        /// </summary>
        public uint? smf42jro => data.ConvertUnsignedBinary4(Field.smf42jro.offset);
        /// <summary>
        /// Secondary Copy Data Entries
        /// </summary>
        public uint? smf42jrp => data.ConvertUnsignedBinary4(Field.smf42jrp.offset);


        /// <summary>
        /// Creates an instance of this data, <see cref="SmfData.DataSection(byte[], int, int)"/>
        /// </summary>
        public static SysplexTotalBufferPoolCountsBelowBar create(byte[] Data, int offset, int length)
        {
            // This only wraps the caller's bytes. Values are decoded from fixed offsets each time
            // a property is read.
            return new SysplexTotalBufferPoolCountsBelowBar(Data, offset, length);
        }

        /// <summary>
        /// Same shape as the above-bar counts: six four-byte counters with a four-byte hole at 12
        /// to 15. The last field ends at byte 28 of the section.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf42jrj = new FieldInfo(0, 4);
            public static FieldInfo smf42jrk = new FieldInfo(4, 4);
            public static FieldInfo smf42jrl = new FieldInfo(8, 4);
            /// <summary>
            /// Offset 16 rather than 12. Bytes 12 to 15 are not mapped, so the fields from here on
            /// are not packed against the earlier ones.
            /// </summary>
            public static FieldInfo smf42jrn = new FieldInfo(16, 4);
            public static FieldInfo smf42jro = new FieldInfo(20, 4);
            public static FieldInfo smf42jrp = new FieldInfo(24, 4);
        }
    }

    /// <summary>
    /// Above the Bar Buffer
    /// </summary>
    public class SysplexTotalBuffersAboveBar : SmfData
    {
        /// <summary>
        /// The constructor is private; use create.
        /// </summary>
        private SysplexTotalBuffersAboveBar(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Total Number Of Buffers (Time mark) Above 2G
        /// </summary>
        public uint? smf2ajrh => data.ConvertUnsignedBinary4(Field.smf2ajrh.offset);


        /// <summary>
        /// Creates an instance of this data, <see cref="SmfData.DataSection(byte[], int, int)"/>
        /// </summary>
        public static SysplexTotalBuffersAboveBar create(byte[] Data, int offset, int length)
        {
            // Wraps the given bytes. Nothing is decoded until smf2ajrh is read.
            return new SysplexTotalBuffersAboveBar(Data, offset, length);
        }

        /// <summary>
        /// The section holds a single four-byte total at its start, so only the first 4 bytes after
        /// the offset are read.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// The value is read as a four-byte unsigned binary number at offset 0 of the section.
            /// </summary>
            public static FieldInfo smf2ajrh = new FieldInfo(0, 4);
        }
    }

    /// <summary>
    /// Below the Bar Buffer
    /// </summary>
    public class SysplexTotalBuffersBelowBar : SmfData
    {
        /// <summary>
        /// The constructor is private; use create.
        /// </summary>
        private SysplexTotalBuffersBelowBar(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Total Number Of Buffers (Time mark) Below 2G
        /// </summary>
        public uint? smf42jrh => data.ConvertUnsignedBinary4(Field.smf42jrh.offset);


        /// <summary>
        /// Creates an instance of this data, <see cref="SmfData.DataSection(byte[], int, int)"/>
        /// </summary>
        public static SysplexTotalBuffersBelowBar create(byte[] Data, int offset, int length)
        {
            // Wraps the given bytes. Nothing is decoded until smf42jrh is read.
            return new SysplexTotalBuffersBelowBar(Data, offset, length);
        }

        /// <summary>
        /// This is the below-bar counterpart of the above-bar buffer total, with the same single
        /// field at the same offset.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// The value is read as a four-byte unsigned binary number at offset 0 of the section.
            /// </summary>
            public static FieldInfo smf42jrh = new FieldInfo(0, 4);
        }
    }

    /// <summary>
    /// Above the Bar
    /// </summary>
    public class SystemAverageBufferPoolCountsAboveBar : SmfData
    {
        /// <summary>
        /// The constructor is private; use create.
        /// </summary>
        private SystemAverageBufferPoolCountsAboveBar(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Directory Entries
        /// </summary>
        public uint? smf2ajpz => data.ConvertUnsignedBinary4(Field.smf2ajpz.offset);
        /// <summary>
        /// Directory Entries Cross-Invalidated Due To Problem In Version Number
        /// </summary>
        public uint? smf2ajqa => data.ConvertUnsignedBinary4(Field.smf2ajqa.offset);
        /// <summary>
        /// Directory Entries Cross-Invalidated Due To Cast-out Pass Option
        /// </summary>
        public uint? smf2ajqb => data.ConvertUnsignedBinary4(Field.smf2ajqb.offset);
        /// <summary>
        /// Total Data Entry Count
        /// </summary>
        public uint? smf2ajqc => data.ConvertUnsignedBinary4(Field.smf2ajqc.offset);
        /// <summary>
        /// Changed Data Entries
        /// </summary>
        public uint? smf2ajqd => data.ConvertUnsignedBinary4(Field.smf2ajqd.offset);
        /// <summary>
        /// Secondary Copy Data Entries
        /// </summary>
        public uint? smf2ajqf => data.ConvertUnsignedBinary4(Field.smf2ajqf.offset);


        /// <summary>
        /// Creates an instance of this data, <see cref="SmfData.DataSection(byte[], int, int)"/>
        /// </summary>
        public static SystemAverageBufferPoolCountsAboveBar create(byte[] Data, int offset, int length)
        {
            // Wraps the caller's bytes for this averages section. Values are decoded on access.
            return new SystemAverageBufferPoolCountsAboveBar(Data, offset, length);
        }

        /// <summary>
        /// This uses the same offsets as the sysplex total buffer pool counts, including the
        /// unmapped bytes 12 to 15. Only the field names differ.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// Offsets are relative to the start of this section. The last field read ends at 24 +
            /// 4 = 28 bytes.
            /// </summary>
            public static FieldInfo smf2ajpz = new FieldInfo(0, 4);
            public static FieldInfo smf2ajqa = new FieldInfo(4, 4);
            public static FieldInfo smf2ajqb = new FieldInfo(8, 4);
            /// <summary>
            /// Starts at 16 rather than 12, leaving bytes 12 to 15 unread, in the same way as the
            /// other buffer pool count layouts.
            /// </summary>
            public static FieldInfo smf2ajqc = new FieldInfo(16, 4);
            public static FieldInfo smf2ajqd = new FieldInfo(20, 4);
            public static FieldInfo smf2ajqf = new FieldInfo(24, 4);
        }
    }
}
