/*
 * Reads the I/O activity section of an SMF 30 record: unsigned counters, one-byte EBCDIC codes, a
 * flag byte and a set of durations, each decoded on demand from a fixed offset. Each duration has
 * three views of the same four bytes: a NodaTime Duration from Binary4x128US, a double in seconds
 * derived from that Duration through MfData.ToSeconds, and the unconverted uint. The three bool
 * flags all decode the one byte at offset 22. The nested Field table lists the offsets and lengths
 * of the same layout.
 */
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf30
{
    public class IoActivitySection : SmfData
    {
        /// <summary>
        /// Masks for the three highest bits of the smf30dcf byte, tested by smf30mfl, smf30iin and
        /// smf30tef respectively.
        /// </summary>
        public const uint SMF30MFL = 0x80;
        public const uint SMF30IIN = 0x40;
        public const uint SMF30TEF = 0x20;
        /// <summary>
        /// Private, so create is the only way to obtain an instance.
        /// </summary>
        private IoActivitySection(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }
        public uint? smf30inp
        {
            get { return MfData.ConvertUnsignedBinary4(data, 0); }
        }
        public uint? smf30tep
        {
            get { return MfData.ConvertUnsignedBinary4(data, 4); }
        }
        public uint? smf30tpt
        {
            get { return MfData.ConvertUnsignedBinary4(data, 8); }
        }
        public uint? smf30tgt
        {
            get { return MfData.ConvertUnsignedBinary4(data, 12); }
        }
        /// <summary>
        /// Two adjacent one-byte EBCDIC texts sit at offsets 16 and 17. As a result, smf30tcn
        /// starts at offset 18, which is not a multiple of four.
        /// </summary>
        public string smf30rdr
        {
            get { return MfData.ConvertEbcdic(data, 16, 1); }
        }
        public string smf30rdt
        {
            get { return MfData.ConvertEbcdic(data, 17, 1); }
        }
        public Duration? smf30tcn
        {
            get { return MfData.Binary4x128US(data, 18); }
        }
        /// <summary>
        /// Calls the smf30tcn getter, so it decodes the same bytes again rather than using a stored
        /// value.
        /// </summary>
        public double? smf30tcnSeconds
        {
            get { return MfData.ToSeconds(smf30tcn); }
        }
        public uint? smf30tcnRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, 18); }
        }
        /// <summary>
        /// Flag byte at offset 22, shared by smf30mfl, smf30iin and smf30tef.
        /// </summary>
        public int? smf30dcf
        {
            get { return MfData.ConvertUnsignedBinary1(data, 22); }
        }
        /// <summary>
        /// Each flag getter re-reads smf30dcf and returns null when it has no value. Otherwise it
        /// hands the byte value and its mask to ConvertFlag. For example, a byte of 0xA0 contains
        /// the 0x80 and 0x20 bits but not 0x40.
        /// </summary>
        public bool? smf30mfl
        {
            get
            {
                int? flags = smf30dcf;
                if (!flags.HasValue) return null;
                return MfData.ConvertFlag(data, flags.Value, SMF30MFL);
            }
        }
        public bool? smf30iin
        {
            get
            {
                int? flags = smf30dcf;
                if (!flags.HasValue) return null;
                return MfData.ConvertFlag(data, flags.Value, SMF30IIN);
            }
        }
        public bool? smf30tef
        {
            get
            {
                int? flags = smf30dcf;
                if (!flags.HasValue) return null;
                return MfData.ConvertFlag(data, flags.Value, SMF30TEF);
            }
        }
        /// <summary>
        /// Bytes 23 to 27 are skipped: smf30dcf ends at offset 23 and this field starts at 28, so
        /// those five bytes have no getter.
        /// </summary>
        public uint? smf30trr
        {
            get { return MfData.ConvertUnsignedBinary4(data, 28); }
        }
        /// <summary>
        /// Two groups of three durations follow, at offsets 32 to 40 and 48 to 56. Each group is
        /// followed by a plain four-byte count: smf30ais at 44 and smf30eis at 60.
        /// </summary>
        public Duration? smf30aic
        {
            get { return MfData.Binary4x128US(data, 32); }
        }
        public double? smf30aicSeconds
        {
            get { return MfData.ToSeconds(smf30aic); }
        }
        public uint? smf30aicRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, 32); }
        }
        public Duration? smf30aid
        {
            get { return MfData.Binary4x128US(data, 36); }
        }
        public double? smf30aidSeconds
        {
            get { return MfData.ToSeconds(smf30aid); }
        }
        public uint? smf30aidRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, 36); }
        }
        public Duration? smf30aiw
        {
            get { return MfData.Binary4x128US(data, 40); }
        }
        public double? smf30aiwSeconds
        {
            get { return MfData.ToSeconds(smf30aiw); }
        }
        public uint? smf30aiwRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, 40); }
        }
        public uint? smf30ais
        {
            get { return MfData.ConvertUnsignedBinary4(data, 44); }
        }
        public Duration? smf30eic
        {
            get { return MfData.Binary4x128US(data, 48); }
        }
        public double? smf30eicSeconds
        {
            get { return MfData.ToSeconds(smf30eic); }
        }
        public uint? smf30eicRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, 48); }
        }
        public Duration? smf30eid
        {
            get { return MfData.Binary4x128US(data, 52); }
        }
        public double? smf30eidSeconds
        {
            get { return MfData.ToSeconds(smf30eid); }
        }
        public uint? smf30eidRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, 52); }
        }
        public Duration? smf30eiw
        {
            get { return MfData.Binary4x128US(data, 56); }
        }
        public double? smf30eiwSeconds
        {
            get { return MfData.ToSeconds(smf30eiw); }
        }
        public uint? smf30eiwRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, 56); }
        }
        public uint? smf30eis
        {
            get { return MfData.ConvertUnsignedBinary4(data, 60); }
        }
        /// <summary>
        /// Eight-byte unsigned value at offset 64, returned as ulong?.
        /// </summary>
        public ulong? smf30tex
        {
            get { return MfData.ConvertUnsignedBinary8(data, 64); }
        }
        /// <summary>
        /// Last field of the section, ending at offset 76.
        /// </summary>
        public uint? smf30das
        {
            get { return MfData.ConvertUnsignedBinary4(data, 72); }
        }
        public static IoActivitySection create(byte[] Data, int offset, int length)
        {
            return new IoActivitySection(Data, offset, length);
        }
        /// <summary>
        /// Offset and length pairs matching the getters. Like the getters, the table has no entry
        /// for bytes 23 to 27.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf30inp = new FieldInfo(0, 4);
            public static FieldInfo smf30tep = new FieldInfo(4, 4);
            public static FieldInfo smf30tpt = new FieldInfo(8, 4);
            public static FieldInfo smf30tgt = new FieldInfo(12, 4);
            public static FieldInfo smf30rdr = new FieldInfo(16, 1);
            public static FieldInfo smf30rdt = new FieldInfo(17, 1);
            public static FieldInfo smf30tcn = new FieldInfo(18, 4);
            public static FieldInfo smf30dcf = new FieldInfo(22, 1);
            public static FieldInfo smf30trr = new FieldInfo(28, 4);
            public static FieldInfo smf30aic = new FieldInfo(32, 4);
            public static FieldInfo smf30aid = new FieldInfo(36, 4);
            public static FieldInfo smf30aiw = new FieldInfo(40, 4);
            public static FieldInfo smf30ais = new FieldInfo(44, 4);
            public static FieldInfo smf30eic = new FieldInfo(48, 4);
            public static FieldInfo smf30eid = new FieldInfo(52, 4);
            public static FieldInfo smf30eiw = new FieldInfo(56, 4);
            public static FieldInfo smf30eis = new FieldInfo(60, 4);
            public static FieldInfo smf30tex = new FieldInfo(64, 8);
            public static FieldInfo smf30das = new FieldInfo(72, 4);
        }
    }
}
