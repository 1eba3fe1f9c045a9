/*
 * Presents a log manager journal statistics record through read-only properties that decode fixed
 * offsets of the SmfData buffer on each access. The journal type is exposed both through the
 * LgrJtypes lookup and as its raw byte, and both read offset 16. Construction goes through create,
 * and Field mirrors every offset and length used by the getters.
 */
using System.Linq;
using NodaTime;
using com.lornelor.smf.cics.statistics.values;
using com.lornelor.common;

namespace com.lornelor.smf.cics.statistics
{
    public class LogManagerJournalStatistics : SmfData
    {
        /// <summary>
        /// The last field read, lgrbuflsh at 56, ends at 60, so the bytes from 60 up to this length
        /// are not decoded here.
        /// </summary>
        public const uint LGRDSLEN = (68);
        public const uint LGRIDR = (93);
        public const uint LGRVERS = (1);

        private LogManagerJournalStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public int? lgrlen { get { return MfData.ConvertUnsignedBinary2(data, 0); } }
        public int? lgrid { get { return MfData.ConvertUnsignedBinary2(data, 2); } }
        public int? lgrdvers { get { return MfData.ConvertUnsignedBinary1(data, 4); } }
        public string lgrjnlname { get { return MfData.ConvertEbcdic(data, 8, 8); } }
        // Values: See com.lornelor.smf.cics.statistics.values.LgrJtypes
        public LgrJtype? lgrjtype { get { return LgrJtypes.value(MfData.ConvertUnsignedBinary1(data, 16)); } }
        // Binary value as recorded
        public int? lgrjtypeRawValue { get { return MfData.ConvertUnsignedBinary1(data, 16); } }
        /// <summary>
        /// Starts at 18, which leaves byte 17 undecoded between the one-byte journal type and this
        /// 26-byte name; it ends at 44, where lgrwrites begins.
        /// </summary>
        public string lgrstream { get { return MfData.ConvertEbcdic(data, 18, 26); } }
        public uint? lgrwrites { get { return MfData.ConvertUnsignedBinary4(data, 44); } }
        /// <summary>
        /// This counter is read as eight bytes into a ulong, spanning offsets 48 to 55; the other
        /// counters here are four bytes.
        /// </summary>
        public ulong? lgrbytes { get { return MfData.ConvertUnsignedBinary8(data, 48); } }
        public uint? lgrbuflsh { get { return MfData.ConvertUnsignedBinary4(data, 56); } }

        // Create LogManagerJournalStatistics from data
        public static LogManagerJournalStatistics create(byte[] Data, int offset, int length) { return new LogManagerJournalStatistics(Data, offset, length); }

        /// <summary>
        /// Keep these pairs equal to the getters' arguments; lgrstream, for instance, is (18, 26)
        /// in both.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo lgrlen = new FieldInfo(0, 2);
            public static FieldInfo lgrid = new FieldInfo(2, 2);
            public static FieldInfo lgrdvers = new FieldInfo(4, 1);
            public static FieldInfo lgrjnlname = new FieldInfo(8, 8);
            public static FieldInfo lgrjtype = new FieldInfo(16, 1);
            public static FieldInfo lgrstream = new FieldInfo(18, 26);
            public static FieldInfo lgrwrites = new FieldInfo(44, 4);
            public static FieldInfo lgrbytes = new FieldInfo(48, 8);
            public static FieldInfo lgrbuflsh = new FieldInfo(56, 4);
        }
    }
}
