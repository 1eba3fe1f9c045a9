/*
 * Decodes four kinds of fixed-layout binary entries from a byte buffer. Each class passes its
 * buffer, offset and length to the SmfData base through a private constructor, and its static
 * create method is the only way to build one from outside. Each property decodes its field again
 * on every read, at a fixed offset into the base-class data, as an unsigned integer, a NodaTime
 * timestamp or duration, or text via ConvertEbcdic. A nested Field class records each field's
 * offset and width as a FieldInfo, mirroring the getters. No other state is kept, so properties
 * can be read in any order.
 */
using com.lornelor.common;
using NodaTime;
using System.Numerics;

namespace com.lornelor.smf.smf92 {

    /// <summary>
    /// The fields sit end to end from offset 0 up to 277, because the last text field starts at 232
    /// and is 45 bytes wide. Most are 8-byte unsigned values, with 16-byte timestamps at 0 and 152
    /// and an 8-byte text field at 168.
    /// </summary>
    public class PerFilesystemUsageInformation : SmfData {
        /// <summary>
        /// Private, so callers must go through create.
        /// </summary>
        private PerFilesystemUsageInformation(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        /// <summary>
        /// Decodes the 16 bytes at offset 0 as a timestamp, and smf92fstRawValue reads the same 16
        /// bytes as one unsigned BigInteger.
        /// </summary>
        public ZonedDateTime? smf92fst { get { return MfData.Binary16StckeTime(data, 0); } }
        public BigInteger? smf92fstRawValue { get { return MfData.ConvertUnsignedBigInteger(data, 0, 16); } }
        public ulong? smf92fsvn { get { return MfData.ConvertUnsignedBinary8(data, 16); } }
        public ulong? smf92fsvu { get { return MfData.ConvertUnsignedBinary8(data, 24); } }
        public ulong? smf92fsop { get { return MfData.ConvertUnsignedBinary8(data, 32); } }
        public ulong? smf92fsus { get { return MfData.ConvertUnsignedBinary8(data, 40); } }
        public ulong? smf92fsmt { get { return MfData.ConvertUnsignedBinary8(data, 48); } }
        public ulong? smf92fsar { get { return MfData.ConvertUnsignedBinary8(data, 56); } }
        /// <summary>
        /// Offset 64 is read three ways: as a Duration here, as seconds computed from this
        /// Duration, and as the plain 8-byte value in smf92fsrrRawValue. Moving the field means
        /// changing all three getters and its Field entry.
        /// </summary>
        public Duration? smf92fsrr { get { return MfData.Binary8USSeconds(data, 64); } }
        public double? smf92fsrrSeconds { get { return MfData.ToSeconds(smf92fsrr); } }
        public ulong? smf92fsrrRawValue { get { return MfData.ConvertUnsignedBinary8(data, 64); } }
        public ulong? smf92fsaw { get { return MfData.ConvertUnsignedBinary8(data, 72); } }
        /// <summary>
        /// Same three-way pattern at offset 80, which also holds for smf92fsxrr at 104 and
        /// smf92fsxwr at 112.
        /// </summary>
        public Duration? smf92fswr { get { return MfData.Binary8USSeconds(data, 80); } }
        public double? smf92fswrSeconds { get { return MfData.ToSeconds(smf92fswr); } }
        public ulong? smf92fswrRawValue { get { return MfData.ConvertUnsignedBinary8(data, 80); } }
        public ulong? smf92fsxr { get { return MfData.ConvertUnsignedBinary8(data, 88); } }
        public ulong? smf92fsxw { get { return MfData.ConvertUnsignedBinary8(data, 96); } }
        public Duration? smf92fsxrr { get { return MfData.Binary8USSeconds(data, 104); } }
        public double? smf92fsxrrSeconds { get { return MfData.ToSeconds(smf92fsxrr); } }
        public ulong? smf92fsxrrRawValue { get { return MfData.ConvertUnsignedBinary8(data, 104); } }
        public Duration? smf92fsxwr { get { return MfData.Binary8USSeconds(data, 112); } }
        public double? smf92fsxwrSeconds { get { return MfData.ToSeconds(smf92fsxwr); } }
        public ulong? smf92fsxwrRawValue { get { return MfData.ConvertUnsignedBinary8(data, 112); } }
        public ulong? smf92fses { get { return MfData.ConvertUnsignedBinary8(data, 120); } }
        public ulong? smf92fsio { get { return MfData.ConvertUnsignedBinary8(data, 128); } }
        public ulong? smf92fscm { get { return MfData.ConvertUnsignedBinary8(data, 136); } }
        public ulong? smf92fsca { get { return MfData.ConvertUnsignedBinary8(data, 144); } }
        /// <summary>
        /// Second 16-byte timestamp, covering offsets 152 to 167, with its raw BigInteger form on
        /// the next line.
        /// </summary>
        public ZonedDateTime? smf92fsmn { get { return MfData.Binary16StckeTime(data, 152); } }
        public BigInteger? smf92fsmnRawValue { get { return MfData.ConvertUnsignedBigInteger(data, 152, 16); } }
        /// <summary>
        /// An 8-byte text field, at 168 to 175, between the timestamp that ends at 168 and the
        /// counter at 176.
        /// </summary>
        public string smf92fsdd { get { return MfData.ConvertEbcdic(data, 168, 8); } }
        public ulong? smf92fstk { get { return MfData.ConvertUnsignedBinary8(data, 176); } }
        public ulong? smf92fsdr { get { return MfData.ConvertUnsignedBinary8(data, 184); } }
        public ulong? smf92fsdrb { get { return MfData.ConvertUnsignedBinary8(data, 192); } }
        public ulong? smf92fsdw { get { return MfData.ConvertUnsignedBinary8(data, 200); } }
        public ulong? smf92fsdwb { get { return MfData.ConvertUnsignedBinary8(data, 208); } }
        public ulong? smf92fsdwc { get { return MfData.ConvertUnsignedBinary8(data, 216); } }
        public ulong? smf92fsdwt { get { return MfData.ConvertUnsignedBinary8(data, 224); } }
        /// <summary>
        /// The last and widest field, so data must reach offset 277 for this getter to cover its
        /// full range.
        /// </summary>
        public string smf92fsnm { get { return MfData.ConvertEbcdic(data, 232, 45); } }

        /// <summary>
        /// Each entry repeats the offset and width its getter uses, for example smf92fsmn at 152
        /// with width 16. The Seconds and RawValue properties have no entries because they reuse
        /// their base field's range.
        /// </summary>
        internal static class Field {
            public static FieldInfo smf92fst = new FieldInfo(0, 16);
            public static FieldInfo smf92fsvn = new FieldInfo(16, 8);
            public static FieldInfo smf92fsvu = new FieldInfo(24, 8);
            public static FieldInfo smf92fsop = new FieldInfo(32, 8);
            public static FieldInfo smf92fsus = new FieldInfo(40, 8);
            public static FieldInfo smf92fsmt = new FieldInfo(48, 8);
            public static FieldInfo smf92fsar = new FieldInfo(56, 8);
            public static FieldInfo smf92fsrr = new FieldInfo(64, 8);
            public static FieldInfo smf92fsaw = new FieldInfo(72, 8);
            public static FieldInfo smf92fswr = new FieldInfo(80, 8);
            public static FieldInfo smf92fsxr = new FieldInfo(88, 8);
            public static FieldInfo smf92fsxw = new FieldInfo(96, 8);
            public static FieldInfo smf92fsxrr = new FieldInfo(104, 8);
            public static FieldInfo smf92fsxwr = new FieldInfo(112, 8);
            public static FieldInfo smf92fses = new FieldInfo(120, 8);
            public static FieldInfo smf92fsio = new FieldInfo(128, 8);
            public static FieldInfo smf92fscm = new FieldInfo(136, 8);
            public static FieldInfo smf92fsca = new FieldInfo(144, 8);
            public static FieldInfo smf92fsmn = new FieldInfo(152, 16);
            public static FieldInfo smf92fsdd = new FieldInfo(168, 8);
            public static FieldInfo smf92fstk = new FieldInfo(176, 8);
            public static FieldInfo smf92fsdr = new FieldInfo(184, 8);
            public static FieldInfo smf92fsdrb = new FieldInfo(192, 8);
            public static FieldInfo smf92fsdw = new FieldInfo(200, 8);
            public static FieldInfo smf92fsdwb = new FieldInfo(208, 8);
            public static FieldInfo smf92fsdwc = new FieldInfo(216, 8);
            public static FieldInfo smf92fsdwt = new FieldInfo(224, 8);
            public static FieldInfo smf92fsnm = new FieldInfo(232, 45);
        }
        /// <summary>
        /// Forwards its arguments to the private constructor unchanged; no offset or length checks
        /// are made in this code.
        /// </summary>
        public static PerFilesystemUsageInformation create(byte[] Data, int offset, int length)
        {
            return new PerFilesystemUsageInformation(Data, offset, length);
        }
    }

    /// <summary>
    /// A 48-byte layout: an 8-byte text name at 0, then five 8-byte unsigned values at 8, 16, 24,
    /// 32 and 40.
    /// </summary>
    public class PerSystemTokenUsageEntry : SmfData {
        private PerSystemTokenUsageEntry(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        public string smf92suname { get { return MfData.ConvertEbcdic(data, 0, 8); } }
        public ulong? smf92utk { get { return MfData.ConvertUnsignedBinary8(data, 8); } }
        public ulong? smf92uob { get { return MfData.ConvertUnsignedBinary8(data, 16); } }
        public ulong? smf92urt { get { return MfData.ConvertUnsignedBinary8(data, 24); } }
        public ulong? smf92urv { get { return MfData.ConvertUnsignedBinary8(data, 32); } }
        public ulong? smf92uag { get { return MfData.ConvertUnsignedBinary8(data, 40); } }

        /// <summary>
        /// Widths match the getters: 8 bytes of text, then five 8-byte counters.
        /// </summary>
        internal static class Field {
            public static FieldInfo smf92suname = new FieldInfo(0, 8);
            public static FieldInfo smf92utk = new FieldInfo(8, 8);
            public static FieldInfo smf92uob = new FieldInfo(16, 8);
            public static FieldInfo smf92urt = new FieldInfo(24, 8);
            public static FieldInfo smf92urv = new FieldInfo(32, 8);
            public static FieldInfo smf92uag = new FieldInfo(40, 8);
        }
        /// <summary>
        /// Like every other create here, it only calls the private constructor.
        /// </summary>
        public static PerSystemTokenUsageEntry create(byte[] Data, int offset, int length)
        {
            return new PerSystemTokenUsageEntry(Data, offset, length);
        }
    }

    /// <summary>
    /// Three 8-byte counters, two 8-byte durations at 24 and 32, then a 52-byte text field from 40,
    /// so the entry spans 92 bytes.
    /// </summary>
    public class PerSystemTransmitReceiveEntry : SmfData {
        private PerSystemTransmitReceiveEntry(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        public ulong? smf92trtc { get { return MfData.ConvertUnsignedBinary8(data, 0); } }
        public ulong? smf92trrc { get { return MfData.ConvertUnsignedBinary8(data, 8); } }
        public ulong? smf92trtq { get { return MfData.ConvertUnsignedBinary8(data, 16); } }
        /// <summary>
        /// Same bytes as smf92trtwRawValue, decoded as a Duration; the Seconds value is computed
        /// from this getter.
        /// </summary>
        public Duration? smf92trtw { get { return MfData.Binary8USSeconds(data, 24); } }
        public double? smf92trtwSeconds { get { return MfData.ToSeconds(smf92trtw); } }
        public ulong? smf92trtwRawValue { get { return MfData.ConvertUnsignedBinary8(data, 24); } }
        public Duration? smf92trrw { get { return MfData.Binary8USSeconds(data, 32); } }
        public double? smf92trrwSeconds { get { return MfData.ToSeconds(smf92trrw); } }
        public ulong? smf92trrwRawValue { get { return MfData.ConvertUnsignedBinary8(data, 32); } }
        /// <summary>
        /// Text covering offsets 40 to 91.
        /// </summary>
        public string smf92trsn { get { return MfData.ConvertEbcdic(data, 40, 52); } }

        internal static class Field {
            public static FieldInfo smf92trtc = new FieldInfo(0, 8);
            public static FieldInfo smf92trrc = new FieldInfo(8, 8);
            public static FieldInfo smf92trtq = new FieldInfo(16, 8);
            public static FieldInfo smf92trtw = new FieldInfo(24, 8);
            public static FieldInfo smf92trrw = new FieldInfo(32, 8);
            public static FieldInfo smf92trsn = new FieldInfo(40, 52);
        }
        /// <summary>
        /// Builds the entry from the caller's buffer, offset and length.
        /// </summary>
        public static PerSystemTransmitReceiveEntry create(byte[] Data, int offset, int length)
        {
            return new PerSystemTransmitReceiveEntry(Data, offset, length);
        }
    }

    /// <summary>
    /// A 96-byte layout: an 8-byte value, a 4-byte value, then 84 bytes of text.
    /// </summary>
    public class SleepContentionEntry : SmfData {
        private SleepContentionEntry(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        public ulong? smf92slct { get { return MfData.ConvertUnsignedBinary8(data, 0); } }
        /// <summary>
        /// The only 4-byte field in these layouts, read as a uint, so the next field starts at 12
        /// instead of 16.
        /// </summary>
        public uint? smf92slpct { get { return MfData.ConvertUnsignedBinary4(data, 8); } }
        /// <summary>
        /// Runs from 12 to 95, ending the entry at 96 bytes.
        /// </summary>
        public string smf92slds { get { return MfData.ConvertEbcdic(data, 12, 84); } }

        /// <summary>
        /// The 4-byte width of smf92slpct here must match ConvertUnsignedBinary4 in its getter, or
        /// the text offset would be out of step.
        /// </summary>
        internal static class Field {
            public static FieldInfo smf92slct = new FieldInfo(0, 8);
            public static FieldInfo smf92slpct = new FieldInfo(8, 4);
            public static FieldInfo smf92slds = new FieldInfo(12, 84);
        }

        /// <summary>
        /// Entries are made only through this factory, which calls the private constructor.
        /// </summary>
        public static SleepContentionEntry create(byte[] Data, int offset, int length)
        {
            return new SleepContentionEntry(Data, offset, length);
        }
    }
}
