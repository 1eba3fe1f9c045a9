/*
 * Reads one remote facility data section of an SMF type 74 subtype 4 record through properties
 * that decode fixed offsets of the section's bytes on each access. Two leading areas are returned
 * as nested SmfData views, and two masks test the flag byte at offset 49. Timing fields appear as
 * a Duration, as seconds and as a raw value, while squared-time fields appear as a double plus a
 * raw value. Instances are built only through create.
 */
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf74.subtype4
{
    public class CfRemoteFacilityDataSection : SmfData
    {
        /// <summary>
        /// Masks for r744rflg at offset 49; the derived booleans are null whenever that byte reads
        /// as null.
        /// </summary>
        public const uint R744RCEI = 0x80;
        public const uint R744RADI = 0x40;

        /// <summary>
        /// Offsets and lengths mirrored by the literals in the properties, so the two must be kept
        /// in step when the layout changes.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo r744rnde = new FieldInfo(0, 32);
            public static FieldInfo r744rsys = new FieldInfo(32, 8);
            public static FieldInfo r744rnam = new FieldInfo(40, 8);
            public static FieldInfo r744rpgs = new FieldInfo(48, 1);
            public static FieldInfo r744rflg = new FieldInfo(49, 1);
            public static FieldInfo r744rres = new FieldInfo(52, 4);
            public static FieldInfo r744rrcs = new FieldInfo(56, 4);
            public static FieldInfo r744rhes = new FieldInfo(60, 4);
            public static FieldInfo r744rrss = new FieldInfo(64, 4);
            public static FieldInfo r744rrsa = new FieldInfo(68, 4);
            public static FieldInfo r744rsst = new FieldInfo(72, 4);
            public static FieldInfo r744rsss = new FieldInfo(76, 8);
            public static FieldInfo r744rdsc = new FieldInfo(84, 4);
            public static FieldInfo r744rsdt = new FieldInfo(88, 4);
            public static FieldInfo r744rssd = new FieldInfo(92, 8);
            public static FieldInfo r744rsrs = new FieldInfo(100, 4);
            public static FieldInfo r744rtap = new FieldInfo(104, 5);
            public static FieldInfo r744rsse = new FieldInfo(144, 8);
            public static FieldInfo r744ridp = new FieldInfo(152, 1);
            public static FieldInfo r744rcpi = new FieldInfo(160, 2);
            public static FieldInfo r744rcpn = new FieldInfo(162, 2);
            public static FieldInfo r744rsgs = new FieldInfo(164, 1);
            public static FieldInfo r744rsap = new FieldInfo(168, 5);
            public static FieldInfo r744rsid = new FieldInfo(208, 1);
            public static FieldInfo r744rsc = new FieldInfo(216, 4);
            public static FieldInfo r744ramc = new FieldInfo(220, 4);
            public static FieldInfo r744ramst = new FieldInfo(224, 8);
            public static FieldInfo r744ramsq = new FieldInfo(232, 8);
            public static FieldInfo r744rampb = new FieldInfo(240, 4);
            public static FieldInfo r744ramns = new FieldInfo(244, 4);
        }

        private CfRemoteFacilityDataSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        /// <summary>
        /// Each access builds a new SmfData over bytes 0 to 31 of this section instead of decoding
        /// them, so callers get a fresh object every time. r744rsys does the same for 8 bytes at
        /// offset 32, while r744rnam next to it is decoded as EBCDIC text.
        /// </summary>
        public SmfData r744rnde { get => new SmfData(data, 0, 32); }

        public SmfData r744rsys { get => new SmfData(data, 32, 8); }

        public string r744rnam { get => MfData.ConvertEbcdic(data, 40, 8); }

        public int? r744rpgs { get => MfData.ConvertUnsignedBinary1(data, 48); }

        public int? r744rflg { get => MfData.ConvertUnsignedBinary1(data, 49); }

        public bool? r744rcei
        {
            get => r744rflg == null ? (bool?)null
                     : MfData.ConvertFlag(data, r744rflg.Value, R744RCEI);
        }

        public bool? r744radi
        {
            get => r744rflg == null ? (bool?)null
                     : MfData.ConvertFlag(data, r744rflg.Value, R744RADI);
        }

        public uint? r744rres { get => MfData.ConvertUnsignedBinary4(data, 52); }

        public uint? r744rrcs { get => MfData.ConvertUnsignedBinary4(data, 56); }

        public uint? r744rhes { get => MfData.ConvertUnsignedBinary4(data, 60); }

        public uint? r744rrss { get => MfData.ConvertUnsignedBinary4(data, 64); }

        public uint? r744rrsa { get => MfData.ConvertUnsignedBinary4(data, 68); }

        public uint? r744rsst { get => MfData.ConvertUnsignedBinary4(data, 72); }

        /// <summary>
        /// Squared-time value at offset 76 decoded by Binary8USSquared, alongside the unconverted 8
        /// bytes. r744rssd at offset 92 and r744ramsq at offset 232 follow the same pattern.
        /// </summary>
        public double? r744rsssSecondsSq { get => MfData.Binary8USSquared(data, 76); }

        public ulong? r744rsssRawValue { get => MfData.ConvertUnsignedBinary8(data, 76); }

        public uint? r744rdsc { get => MfData.ConvertUnsignedBinary4(data, 84); }

        /// <summary>
        /// This time field is 4 bytes wide and uses Binary4US, whereas r744rsse and r744ramst are 8
        /// bytes wide and use Binary8USSeconds. Mixing up the converter would misread the
        /// neighbouring bytes.
        /// </summary>
        public Duration? r744rsdt { get => MfData.Binary4US(data, 88); }

        public double? r744rsdtSeconds { get => r744rsdt.ToSeconds(); }

        public uint? r744rsdtRawValue { get => MfData.ConvertUnsignedBinary4(data, 88); }

        public double? r744rssdSecondsSq { get => MfData.Binary8USSquared(data, 92); }

        public ulong? r744rssdRawValue { get => MfData.ConvertUnsignedBinary8(data, 92); }

        public uint? r744rsrs { get => MfData.ConvertUnsignedBinary4(data, 100); }

        public string r744rtap { get => MfData.ConvertEbcdic(data, 104, 5); }

        public Duration? r744rsse { get => MfData.Binary8USSeconds(data, 144); }

        public double? r744rsseSeconds { get => r744rsse.ToSeconds(); }

        public ulong? r744rsseRawValue { get => MfData.ConvertUnsignedBinary8(data, 144); }

        public int? r744ridp { get => MfData.ConvertUnsignedBinary1(data, 152); }

        public int? r744rcpi { get => MfData.ConvertUnsignedBinary2(data, 160); }

        public int? r744rcpn { get => MfData.ConvertUnsignedBinary2(data, 162); }

        public int? r744rsgs { get => MfData.ConvertUnsignedBinary1(data, 164); }

        public string r744rsap { get => MfData.ConvertEbcdic(data, 168, 5); }

        public int? r744rsid { get => MfData.ConvertUnsignedBinary1(data, 208); }

        public uint? r744rsc { get => MfData.ConvertUnsignedBinary4(data, 216); }

        public uint? r744ramc { get => MfData.ConvertUnsignedBinary4(data, 220); }

        /// <summary>
        /// Three views of the 8 bytes at offset 224: a Duration, seconds derived from it, and the
        /// raw value.
        /// </summary>
        public Duration? r744ramst { get => MfData.Binary8USSeconds(data, 224); }

        public double? r744ramstSeconds { get => r744ramst.ToSeconds(); }

        public ulong? r744ramstRawValue { get => MfData.ConvertUnsignedBinary8(data, 224); }

        public double? r744ramsqSecondsSq { get => MfData.Binary8USSquared(data, 232); }

        public ulong? r744ramsqRawValue { get => MfData.ConvertUnsignedBinary8(data, 232); }

        public uint? r744rampb { get => MfData.ConvertUnsignedBinary4(data, 240); }

        public uint? r744ramns { get => MfData.ConvertUnsignedBinary4(data, 244); }

        #region factory
        /// <summary>
        /// The only way to construct an instance. Unlike the local section, it takes no format or
        /// release values, because no field here is gated on them.
        /// </summary>
        public static CfRemoteFacilityDataSection create(byte[] Data, int offset, int length)
         => new CfRemoteFacilityDataSection(Data, offset, length);
        #endregion factory
    }
}
