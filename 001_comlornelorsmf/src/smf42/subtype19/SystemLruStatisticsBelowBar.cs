/*
 * Decodes the system LRU statistics below the bar section of an SMF type 42 subtype 19 record from
 * a byte buffer. create wraps the buffer slice, and each public property decodes its own fixed
 * offset every time it is read, with nothing cached. Counters are four-byte unsigned values. The
 * collection time and the two timebase values are each offered three ways: as a Duration, as
 * seconds and as the raw integer. Two blocks are returned as plain bytes. The farthest any getter
 * reads is byte 883, the end of the counter at offset 880.
 */
using com.lornelor.common;
using NodaTime;

// ADJUNCT RECORD - SYSTEM LRU STATISTICS BELOW THE BAR

namespace com.lornelor.smf.smf42.subtype19
{
    public class SystemLruStatisticsBelowBar : SmfData
    {
        /// <summary>
        /// Mirrors the offsets and lengths the getters use, but the getters do not read these
        /// entries, so any layout edit must be copied to both. Some byte ranges have no entry and
        /// are read by nothing here: 4 to 15, 24 to 39, 56 to 67, 108 to 119, 140 to 151, 172 to
        /// 183 and 732 to 735.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf42jpa = new FieldInfo(0, 4); // SMF42JPA - TOD when the statistics were collected
            public static FieldInfo smf42jpb = new FieldInfo(16, 8); // SMF42JPB - LRU table level, hardware domain, LRU version
            public static FieldInfo smf42jpe = new FieldInfo(40, 8); // SMF42JPE LRUBTDied global page time, in timebase units
            public static FieldInfo smf42jpf = new FieldInfo(48, 8); // SMF42JPF  LRU last reset time, in timebase units
            public static FieldInfo smf42jp6 = new FieldInfo(68, 4); // SMF42JP6  releasedFrames
            public static FieldInfo smf42jpg = new FieldInfo(72, 4); // SMF42JPG  relNoFreesBelowWM
            public static FieldInfo smf42jph = new FieldInfo(76, 4); // SMF42JPH  relNoFreesAboveWM
            public static FieldInfo smf42jpi = new FieldInfo(80, 4); // SMF42JPI  relNoFreesDisabled
            public static FieldInfo smf42jp2 = new FieldInfo(84, 4); // SMF42JP2  relNoFreesOffline
            public static FieldInfo smf42jpj = new FieldInfo(88, 4); // SMF42JPJ  relNoFreesVIO
            public static FieldInfo smf42jpk = new FieldInfo(92, 4); // SMF42JPK  relNoFreesUBAMagic
            public static FieldInfo smf42jpl = new FieldInfo(96, 4); // SMF42JPL  relNoFreesPageables
            public static FieldInfo smf42jpm = new FieldInfo(100, 4); // SMF42JPM  relNoFreesPreferreds
            public static FieldInfo smf42jpn = new FieldInfo(104, 4); // SMF42JPN  relNoFreesPlaceholders
            public static FieldInfo smf42jpo = new FieldInfo(120, 4); // SMF42JPO  releasedDataOnlyFrames
            public static FieldInfo smf42jpp = new FieldInfo(124, 4); // SMF42JPP relFreesBelowWMAbSg2G
            public static FieldInfo smf42jpq = new FieldInfo(128, 4); // SMF42JPQ  relFreesAboveWMAbSg2G
            public static FieldInfo smf42jpr = new FieldInfo(132, 4); // SMF42JPR  relFreesDisabledAbSg2G
            public static FieldInfo smf42jps = new FieldInfo(136, 4); // SMF42JPS  relFreesOfflineAbSg2G
            public static FieldInfo smf42jpt = new FieldInfo(152, 4); // SMF42JPT  relNoFreesBelowWMAbSg2G
            public static FieldInfo smf42jpu = new FieldInfo(156, 4); // SMF42JPU  relNoFreesAboveWMAbSg2G
            public static FieldInfo smf42jpv = new FieldInfo(160, 4); // SMF42JPV  relNoFreesDisabledAbSg2G
            public static FieldInfo smf42jpw = new FieldInfo(164, 4); // SMF42JPW  relNoFreesOfflineAbSg2G
            public static FieldInfo smf42jpx = new FieldInfo(168, 4); // SMF42JPX  relNoFreesVIOAbSg2G
            /// <summary>
            /// The 512-byte block runs from 184 to 695, so the next counter starts exactly at 696.
            /// Because every offset is a literal, changing this length moves no other field.
            /// </summary>
            public static FieldInfo smf42jpy = new FieldInfo(184, 512); // SMF42JPY  mapFramesHelpSOd
            public static FieldInfo smf42jqg = new FieldInfo(696, 4); // SMF42JQG  discarded2GFrames
            public static FieldInfo smf42jqh = new FieldInfo(700, 4); // SMF42JQH  disNoFreesBelowWM2G
            public static FieldInfo smf42jqi = new FieldInfo(704, 4); // SMF42JQI  disNoFreesAboveWM2G
            public static FieldInfo smf42jqj = new FieldInfo(708, 4); // SMF42JQJ  disNoFreesDisabled2G
            public static FieldInfo smf42jqk = new FieldInfo(712, 4); // SMF42JQK  disNoFreesOffline2G
            public static FieldInfo smf42jql = new FieldInfo(716, 4); // SMF42JQL  disNoFreesVIO2G
            public static FieldInfo smf42jqm = new FieldInfo(720, 4); // SMF42JQM  disNoFreesUBAMagic2G
            public static FieldInfo smf42jqn = new FieldInfo(724, 4); // SMF42JQN  disNoFreesPageables2G
            public static FieldInfo smf42jq2 = new FieldInfo(728, 4); // SMF42JQ2  disNoFreesPreferreds2G
            /// <summary>
            /// 736 plus 64 ends at 799, directly before smf42jsa at 800.
            /// </summary>
            public static FieldInfo smf42jqo = new FieldInfo(736, 64); // SMF42JQO  disMapFrameHelpSOd2G
            public static FieldInfo smf42jsa = new FieldInfo(800, 4); // SMF42JSA  disconFreesBelowWM2G
            public static FieldInfo smf42jsb = new FieldInfo(804, 4); // SMF42JSB  disconFreesAboveWM2G
            public static FieldInfo smf42jsc = new FieldInfo(808, 4); // SMF42JSC  disconFreesDisabled2G
            public static FieldInfo smf42jsd = new FieldInfo(812, 4); // SMF42JSD  disconFreesOffline2G
            public static FieldInfo smf42jse = new FieldInfo(816, 4); // SMF42JSE  disconNoFreBWMClrd2G
            public static FieldInfo smf42jsf = new FieldInfo(820, 4); // SMF42JSF  disconNoFreBWMNotClrd2G
            public static FieldInfo smf42jsg = new FieldInfo(824, 4); // SMF42JSG  disconNoFreAWMClrd2G
            public static FieldInfo smf42jsh = new FieldInfo(828, 4); // SMF42JSH  disconNoFreDisabled2G
            public static FieldInfo smf42jsi = new FieldInfo(832, 4); // SMF42JSI  disconNoFreOffline2G
            public static FieldInfo smf42jsj = new FieldInfo(836, 4); // SMF42JSJ  disconNoFreChanEnd2G
            public static FieldInfo smf42jsk = new FieldInfo(840, 4); // SMF42JSK  disconNoFreInvalid2G
            public static FieldInfo smf42jsl = new FieldInfo(844, 4); // SMF42JSL  disconNoFreExtended2G
            public static FieldInfo smf42jsm = new FieldInfo(848, 4); // SMF42JSM  disconNoFreCmps2G
            public static FieldInfo smf42jsn = new FieldInfo(852, 4); // SMF42JSN  disconNoFreShared2G
            public static FieldInfo smf42jso = new FieldInfo(856, 4); // SMF42JSO  disconNoFreVIO2G
            public static FieldInfo smf42jsp = new FieldInfo(860, 4); // SMF42JSP  disUsedAftReqft2G
            public static FieldInfo smf42juc = new FieldInfo(864, 4); // SMF42JUC  disUsedBefReqft2G
            public static FieldInfo smf42jud = new FieldInfo(868, 4); // SMF42JUD  disSafeBefReqft2G
            public static FieldInfo smf42jue = new FieldInfo(872, 4); // SMF42JUE  disBFMNoUBAWOp2G
            public static FieldInfo smf42juf = new FieldInfo(876, 4); // SMF42JUF  disBFMNoUBAWith2G
            public static FieldInfo smf42jug = new FieldInfo(880, 4); // SMF42JUG  dis2GAttempts
        }

        /// <summary>
        /// Private, so instances come only from create.
        /// </summary>
        private SystemLruStatisticsBelowBar(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        /// <summary>
        /// Duration view of the four-byte value at offset 0, produced by Binary4_Seconds.
        /// smf42jpaSeconds passes that Duration through ToSeconds, and smf42jpaRawValue reads the
        /// same four bytes as an unsigned integer with no time conversion. All three therefore come
        /// from one field.
        /// </summary>
        public Duration? smf42jpa { get { return Binary4_Seconds(data, 0); } }
        public double? smf42jpaSeconds { get { return ToSeconds(smf42jpa); } }
        public uint? smf42jpaRawValue { get { return ConvertUnsignedBinary4(data, 0); } }
        /// <summary>
        /// Eight bytes at offset 16, decoded from EBCDIC into a string.
        /// </summary>
        public string smf42jpb { get { return ConvertEbcdic(data, 16, 8); } }
        /// <summary>
        /// The eight bytes at offset 40 are read as a Duration through Binary8MSSeconds, then as
        /// seconds, and also as the unsigned 64-bit raw number. smf42jpf at offset 48 follows the
        /// same pattern.
        /// </summary>
        public Duration? smf42jpe { get { return Binary8MSSeconds(data, 40); } }
        public double? smf42jpeSeconds { get { return ToSeconds(smf42jpe); } }
        public ulong? smf42jpeRawValue { get { return ConvertUnsignedBinary8(data, 40); } }
        public Duration? smf42jpf { get { return Binary8MSSeconds(data, 48); } }
        public double? smf42jpfSeconds { get { return ToSeconds(smf42jpf); } }
        public ulong? smf42jpfRawValue { get { return ConvertUnsignedBinary8(data, 48); } }
        /// <summary>
        /// From here the counters are four-byte unsigned fields, each 4 above the previous except
        /// across the unmapped gaps. For example, smf42jpg at 72 directly follows smf42jp6 at 68.
        /// </summary>
        public uint? smf42jp6 { get { return ConvertUnsignedBinary4(data, 68); } }
        public uint? smf42jpg { get { return ConvertUnsignedBinary4(data, 72); } }
        public uint? smf42jph { get { return ConvertUnsignedBinary4(data, 76); } }
        public uint? smf42jpi { get { return ConvertUnsignedBinary4(data, 80); } }
        public uint? smf42jp2 { get { return ConvertUnsignedBinary4(data, 84); } }
        public uint? smf42jpj { get { return ConvertUnsignedBinary4(data, 88); } }
        public uint? smf42jpk { get { return ConvertUnsignedBinary4(data, 92); } }
        public uint? smf42jpl { get { return ConvertUnsignedBinary4(data, 96); } }
        public uint? smf42jpm { get { return ConvertUnsignedBinary4(data, 100); } }
        public uint? smf42jpn { get { return ConvertUnsignedBinary4(data, 104); } }
        /// <summary>
        /// Jumps from 104 to 120, leaving bytes 108 to 119 unread.
        /// </summary>
        public uint? smf42jpo { get { return ConvertUnsignedBinary4(data, 120); } }
        public uint? smf42jpp { get { return ConvertUnsignedBinary4(data, 124); } }
        public uint? smf42jpq { get { return ConvertUnsignedBinary4(data, 128); } }
        public uint? smf42jpr { get { return ConvertUnsignedBinary4(data, 132); } }
        public uint? smf42jps { get { return ConvertUnsignedBinary4(data, 136); } }
        /// <summary>
        /// Jumps from 136 to 152, leaving bytes 140 to 151 unread.
        /// </summary>
        public uint? smf42jpt { get { return ConvertUnsignedBinary4(data, 152); } }
        public uint? smf42jpu { get { return ConvertUnsignedBinary4(data, 156); } }
        public uint? smf42jpv { get { return ConvertUnsignedBinary4(data, 160); } }
        public uint? smf42jpw { get { return ConvertUnsignedBinary4(data, 164); } }
        public uint? smf42jpx { get { return ConvertUnsignedBinary4(data, 168); } }
        /// <summary>
        /// Returned as a byte array through ConvertData, without decoding.
        /// </summary>
        public byte[] smf42jpy { get { return ConvertData(data, 184, 512); } }
        /// <summary>
        /// Counters resume right after the 512-byte block that ends at 695, and they continue every
        /// 4 bytes up to 728.
        /// </summary>
        public uint? smf42jqg { get { return ConvertUnsignedBinary4(data, 696); } }
        public uint? smf42jqh { get { return ConvertUnsignedBinary4(data, 700); } }
        public uint? smf42jqi { get { return ConvertUnsignedBinary4(data, 704); } }
        public uint? smf42jqj { get { return ConvertUnsignedBinary4(data, 708); } }
        public uint? smf42jqk { get { return ConvertUnsignedBinary4(data, 712); } }
        public uint? smf42jql { get { return ConvertUnsignedBinary4(data, 716); } }
        public uint? smf42jqm { get { return ConvertUnsignedBinary4(data, 720); } }
        public uint? smf42jqn { get { return ConvertUnsignedBinary4(data, 724); } }
        public uint? smf42jq2 { get { return ConvertUnsignedBinary4(data, 728); } }
        /// <summary>
        /// A second block of 64 bytes, also returned as raw bytes.
        /// </summary>
        public byte[] smf42jqo { get { return ConvertData(data, 736, 64); } }
        /// <summary>
        /// The counters from 800 to 880 run without gaps: 21 fields of four bytes each, with the
        /// last one ending at byte 883.
        /// </summary>
        public uint? smf42jsa { get { return ConvertUnsignedBinary4(data, 800); } }
        public uint? smf42jsb { get { return ConvertUnsignedBinary4(data, 804); } }
        public uint? smf42jsc { get { return ConvertUnsignedBinary4(data, 808); } }
        public uint? smf42jsd { get { return ConvertUnsignedBinary4(data, 812); } }
        public uint? smf42jse { get { return ConvertUnsignedBinary4(data, 816); } }
        public uint? smf42jsf { get { return ConvertUnsignedBinary4(data, 820); } }
        public uint? smf42jsg { get { return ConvertUnsignedBinary4(data, 824); } }
        public uint? smf42jsh { get { return ConvertUnsignedBinary4(data, 828); } }
        public uint? smf42jsi { get { return ConvertUnsignedBinary4(data, 832); } }
        public uint? smf42jsj { get { return ConvertUnsignedBinary4(data, 836); } }
        public uint? smf42jsk { get { return ConvertUnsignedBinary4(data, 840); } }
        public uint? smf42jsl { get { return ConvertUnsignedBinary4(data, 844); } }
        public uint? smf42jsm { get { return ConvertUnsignedBinary4(data, 848); } }
        public uint? smf42jsn { get { return ConvertUnsignedBinary4(data, 852); } }
        public uint? smf42jso { get { return ConvertUnsignedBinary4(data, 856); } }
        public uint? smf42jsp { get { return ConvertUnsignedBinary4(data, 860); } }
        public uint? smf42juc { get { return ConvertUnsignedBinary4(data, 864); } }
        public uint? smf42jud { get { return ConvertUnsignedBinary4(data, 868); } }
        public uint? smf42jue { get { return ConvertUnsignedBinary4(data, 872); } }
        public uint? smf42juf { get { return ConvertUnsignedBinary4(data, 876); } }
        /// <summary>
        /// Last field read. Its four bytes at 880 to 883 are the farthest any getter in this class
        /// reaches.
        /// </summary>
        public uint? smf42jug { get { return ConvertUnsignedBinary4(data, 880); } }

        /// <summary>
        /// Passes the buffer, start offset and length unchanged to the private constructor. This is
        /// the only public way to obtain an instance.
        /// </summary>
        public static SystemLruStatisticsBelowBar create(byte[] Data, int offset, int length)
        {
            return new SystemLruStatisticsBelowBar(Data, offset, length);
        }

    }
}
