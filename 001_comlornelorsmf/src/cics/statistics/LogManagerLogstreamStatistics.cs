/*
 * Decodes one log manager log stream statistics record into read-only properties, each reading a
 * fixed offset of the SmfData buffer when it is accessed. Most counters are four-byte unsigned
 * values from offset 36 to 80, and lgsbytes is the one eight-byte counter. Three one-byte flags,
 * at 84, 85 and 112, each have a numeric getter and a bool? getter built on it through
 * MfData.ConvertEquateValue with the matching YES equate. Records are made with create, and Field
 * repeats every offset and length.
 */
using System.Linq;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.cics.statistics
{
    public class LogManagerLogstreamStatistics : SmfData
    {
        /// <summary>
        /// The last field read, lgsqueries at 116, ends at 120, four bytes short of this length.
        /// </summary>
        public const uint LGSDSLEN = (124);
        public const uint LGSIDR = (94);
        public const uint LGSVERS = (1);
        /// <summary>
        /// These are the equates for the three flag bytes, with 1 for YES and 2 for NO in each
        /// pair. The bool getters below pass only the YES values.
        /// </summary>
        public const uint LGSSLYES = (1);
        public const uint LGSSLNO = (2);
        public const uint LGSDOYES = (1);
        public const uint LGSDONO = (2);
        public const uint LGSADYES = (1);
        public const uint LGSADNO = (2);

        private LogManagerLogstreamStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public int? lgslen { get { return MfData.ConvertUnsignedBinary2(data, 0); } }
        public int? lgsid { get { return MfData.ConvertUnsignedBinary2(data, 2); } }
        public int? lgsdvers { get { return MfData.ConvertUnsignedBinary1(data, 4); } }
        /// <summary>
        /// The 26 bytes from offset 8 end at 34, so bytes 34 and 35 are skipped before lgswrites.
        /// </summary>
        public string lgsstrnam { get { return MfData.ConvertEbcdic(data, 8, 26); } }
        public uint? lgswrites { get { return MfData.ConvertUnsignedBinary4(data, 36); } }
        /// <summary>
        /// This counter is eight bytes at 40 through 47, read into a ulong, while its neighbours
        /// are four-byte uints.
        /// </summary>
        public ulong? lgsbytes { get { return MfData.ConvertUnsignedBinary8(data, 40); } }
        public uint? lgscufwtrs { get { return MfData.ConvertUnsignedBinary4(data, 48); } }
        public uint? lgspkfwtrs { get { return MfData.ConvertUnsignedBinary4(data, 52); } }
        public uint? lgstfcwait { get { return MfData.ConvertUnsignedBinary4(data, 56); } }
        public uint? lgsbufwait { get { return MfData.ConvertUnsignedBinary4(data, 60); } }
        public uint? lgsbrwstrt { get { return MfData.ConvertUnsignedBinary4(data, 64); } }
        public uint? lgsbrwread { get { return MfData.ConvertUnsignedBinary4(data, 68); } }
        public uint? lgsdeletes { get { return MfData.ConvertUnsignedBinary4(data, 72); } }
        public uint? lgsrtyerrs { get { return MfData.ConvertUnsignedBinary4(data, 76); } }
        public uint? lgsbufapp { get { return MfData.ConvertUnsignedBinary4(data, 80); } }
        public int? lgssyslg { get { return MfData.ConvertUnsignedBinary1(data, 84); } }
        public int? lgsdonly { get { return MfData.ConvertUnsignedBinary1(data, 85); } }
        /// <summary>
        /// The 16 bytes from offset 88 end at 104, where lgsmaxbl begins; bytes 86 and 87 after the
        /// two flag bytes are not read.
        /// </summary>
        public string lgsstruc { get { return MfData.ConvertEbcdic(data, 88, 16); } }
        public uint? lgsmaxbl { get { return MfData.ConvertUnsignedBinary4(data, 104); } }
        public uint? lgsretpd { get { return MfData.ConvertUnsignedBinary4(data, 108); } }
        public int? lgsautod { get { return MfData.ConvertUnsignedBinary1(data, 112); } }
        public uint? lgsqueries { get { return MfData.ConvertUnsignedBinary4(data, 116); } }
        /// <summary>
        /// Returns null whenever lgssyslg does, so a null byte value stays null rather than
        /// becoming false. Otherwise the byte and LGSSLYES go to MfData.ConvertEquateValue.
        /// </summary>
        public bool? lgsslyes { get { return lgssyslg == null ? null : (bool?)MfData.ConvertEquateValue(data, lgssyslg.Value, LGSSLYES); } }
        public bool? lgsdoyes { get { return lgsdonly == null ? null : (bool?)MfData.ConvertEquateValue(data, lgsdonly.Value, LGSDOYES); } }
        /// <summary>
        /// Follows the same pattern for lgsautod at offset 112 against LGSADYES; lgsdoyes above
        /// does the same for lgsdonly against LGSDOYES.
        /// </summary>
        public bool? lgsadyes { get { return lgsautod == null ? null : (bool?)MfData.ConvertEquateValue(data, lgsautod.Value, LGSADYES); } }

        // Create LogManagerLogstreamStatistics from data
        public static LogManagerLogstreamStatistics create(byte[] Data, int offset, int length) { return new LogManagerLogstreamStatistics(Data, offset, length); }

        /// <summary>
        /// Keep these entries in step with the getters; for instance, lgsstrnam (8, 26) must equal
        /// the offset and length in its property.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo lgslen = new FieldInfo(0, 2);
            public static FieldInfo lgsid = new FieldInfo(2, 2);
            public static FieldInfo lgsdvers = new FieldInfo(4, 1);
            public static FieldInfo lgsstrnam = new FieldInfo(8, 26);
            public static FieldInfo lgswrites = new FieldInfo(36, 4);
            public static FieldInfo lgsbytes = new FieldInfo(40, 8);
            public static FieldInfo lgscufwtrs = new FieldInfo(48, 4);
            public static FieldInfo lgspkfwtrs = new FieldInfo(52, 4);
            public static FieldInfo lgstfcwait = new FieldInfo(56, 4);
            public static FieldInfo lgsbufwait = new FieldInfo(60, 4);
            public static FieldInfo lgsbrwstrt = new FieldInfo(64, 4);
            public static FieldInfo lgsbrwread = new FieldInfo(68, 4);
            public static FieldInfo lgsdeletes = new FieldInfo(72, 4);
            public static FieldInfo lgsrtyerrs = new FieldInfo(76, 4);
            public static FieldInfo lgsbufapp = new FieldInfo(80, 4);
            public static FieldInfo lgssyslg = new FieldInfo(84, 1);
            public static FieldInfo lgsdonly = new FieldInfo(85, 1);
            public static FieldInfo lgsstruc = new FieldInfo(88, 16);
            public static FieldInfo lgsmaxbl = new FieldInfo(104, 4);
            public static FieldInfo lgsretpd = new FieldInfo(108, 4);
            public static FieldInfo lgsautod = new FieldInfo(112, 1);
            public static FieldInfo lgsqueries = new FieldInfo(116, 4);
        }
    }
}
