/*
 * Exposes an smf73 product section as typed, read-only properties over a byte range that the base
 * class holds in data. The nested Field table gives each field's start byte and length relative to
 * that range. Each getter looks up its entry and passes data and startByte to a base-class
 * converter (packed decimal, EBCDIC, signed or unsigned binary, STCK time), so nothing is parsed
 * ahead of time or cached. Some fields offer several views of the same bytes: a converted value, a
 * Seconds double and a RawValue. Flag getters read smf73fla or smf73prf first and then test one
 * mask against that value.
 */
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf73
{
    public class ProductSection : com.lornelor.smf.rmf.ProductSection
    {
        /// <summary>
        /// Start bytes are relative to the offset given to the constructor, and the entries run
        /// back to back from 0 to 104. For example, smf73iet starts at 52 with length 8 and covers
        /// bytes 52 to 59, so smf73lgo starts at 60. Changing one length means shifting every later
        /// start byte, because the getters here check nothing themselves and use these numbers as
        /// they are.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo
                smf73mfv = new FieldInfo(0, 2),
                smf73prd = new FieldInfo(2, 8),
                smf73ist = new FieldInfo(10, 4),
                smf73dat = new FieldInfo(14, 4),
                smf73int = new FieldInfo(18, 4),
                smf73mfl = new FieldInfo(22, 2),
                smf73sam = new FieldInfo(24, 4),
                smf73rv2 = new FieldInfo(28, 2),
                smf73fla = new FieldInfo(30, 2),
                smf73rls = new FieldInfo(32, 4),
                smf73cyc = new FieldInfo(36, 4),
                smf73mvs = new FieldInfo(40, 8),
                smf73iml = new FieldInfo(48, 1),
                smf73prf = new FieldInfo(49, 1),
                smf73ptn = new FieldInfo(50, 1),
                smf73srl = new FieldInfo(51, 1),
                smf73iet = new FieldInfo(52, 8),
                smf73lgo = new FieldInfo(60, 8),
                smf73rao = new FieldInfo(68, 4),
                smf73ral = new FieldInfo(72, 2),
                smf73ran = new FieldInfo(74, 2),
                smf73oil = new FieldInfo(76, 2),
                smf73syn = new FieldInfo(78, 2),
                smf73gie = new FieldInfo(80, 8),
                smf73xnm = new FieldInfo(88, 8),
                smf73snm = new FieldInfo(96, 8)
                ;
        }

        #region flags
        /// <summary>
        /// Masks CNV through AltVM, plus IIP and EED, are tested against the smf73fla value. Mask
        /// values repeat within that group: SMF73ISS and SMF73IIP are both 0x40, and SMF73M3R and
        /// SMF73EED are both 0x20. A mask alone therefore does not identify a flag; the getter that
        /// uses it does.
        /// </summary>
        public const uint SMF73CNV = 0x80;
        public const uint SMF73ISS = 0x40;
        public const uint SMF73M3R = 0x20;
        public const uint SMF73ISM = 0x10;
        public const uint SMF73RCL = 0x08;
        public const uint SMF73RCH = 0x04;
        public const uint SMF73AltVM = 0x02;
        public const uint SMF73IIP = 0x40;
        public const uint SMF73EED = 0x20;
        /// <summary>
        /// Unlike the single-bit masks around it, 0x07 spans three bits.
        /// </summary>
        public const uint SMF73BOO = 0x07; // bit 5-7

        /// <summary>
        /// This second group is tested against the one-byte smf73prf, through the ConvertFlag form
        /// that takes no length argument.
        /// </summary>
        public const uint SMF73QES = 0x80;
        public const uint SMF73CNE = 0x40;
        public const uint SMF73DRC = 0x20;
        public const uint SMF73EME = 0x10;
        public const uint SMF73PRI = 0x08;
        public const uint SMF73PRP = 0x04;
        public const uint SMF73PED = 0x02;
        public const uint SMF73PE2 = 0x01;
        #endregion


        /// <summary>
        /// The constructor is private, so callers go through create. The array, offset and length
        /// are passed straight to the base constructor, and every getter reads from that base
        /// state.
        /// </summary>
        private ProductSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public int? smf73mfv
        {
            get { return ConvertPacked2(data, Field.smf73mfv.startByte); }
        }

        public string smf73prd
        {
            get { return ConvertEbcdic(data, Field.smf73prd.startByte, Field.smf73prd.length); }
        }

        /// <summary>
        /// smf73ist converts the time of day with Packed_HHMMSS. smf73istRawValue reads the same
        /// four bytes at offset 10 as a plain packed number, so callers can see the stored digits
        /// beside the converted time.
        /// </summary>
        public LocalTime? smf73ist
        {
            get { return Packed_HHMMSS(data, Field.smf73ist.startByte); }
        }

        public long? smf73istRawValue
        {
            get { return ConvertPacked4(data, Field.smf73ist.startByte); }
        }

        public LocalDate? smf73dat
        {
            get { return SMFDate(data, Field.smf73dat.startByte); }
        }

        public int? smf73datRawValue
        {
            get { return ConvertPacked4(data, Field.smf73dat.startByte); }
        }

        /// <summary>
        /// These are three views of the four bytes at offset 18: a Duration from Packed_MMSSTTT,
        /// that Duration in seconds, and the raw packed number. smf73intSeconds calls the smf73int
        /// getter, so the bytes are parsed again on every read. smf73cyc follows the same pattern.
        /// </summary>
        public Duration? smf73int
        {
            get { return Packed_MMSSTTT(data, Field.smf73int.startByte); }
        }
        public double? smf73intSeconds
        {
            get { return smf73int.ToSeconds(); }
        }
        public int? smf73intRawValue
        {
            get { return ConvertPacked4(data, Field.smf73int.startByte); }
        }

        public int? smf73mfl
        {
            get { return ConvertUnsignedBinary2(data, Field.smf73mfl.startByte); }
        }

        public uint? smf73sam
        {
            get { return ConvertUnsignedBinary4(data, Field.smf73sam.startByte); }
        }

        public int? smf73rv2
        {
            get { return ConvertUnsignedBinary2(data, Field.smf73rv2.startByte); }
        }

        /// <summary>
        /// smf73fla is a two-byte unsigned flag value. Each flag getter below reads it again and
        /// returns null when it has no value. Otherwise the getter passes the whole value, one mask
        /// and the field length 2 to ConvertFlag.
        /// </summary>
        public int? smf73fla
        {
            get { return ConvertUnsignedBinary2(data, Field.smf73fla.startByte); }
        }

        public bool? smf73cnv
        {
            get { return !smf73fla.HasValue ? (bool?)null : ConvertFlag(data, smf73fla.Value, SMF73CNV, Field.smf73fla.length); }
        }

        public bool? smf73iss
        {
            get { return !smf73fla.HasValue ? (bool?)null : ConvertFlag(data, smf73fla.Value, SMF73ISS, Field.smf73fla.length); }
        }

        public bool? smf73m3r
        {
            get { return !smf73fla.HasValue ? (bool?)null : ConvertFlag(data, smf73fla.Value, SMF73M3R, Field.smf73fla.length); }
        }

        public bool? smf73ism
        {
            get { return !smf73fla.HasValue ? (bool?)null : ConvertFlag(data, smf73fla.Value, SMF73ISM, Field.smf73fla.length); }
        }

        public bool? smf73rcl
        {
            get { return !smf73fla.HasValue ? (bool?)null : ConvertFlag(data, smf73fla.Value, SMF73RCL, Field.smf73fla.length); }
        }

        public bool? smf73rch
        {
            get { return !smf73fla.HasValue ? (bool?)null : ConvertFlag(data, smf73fla.Value, SMF73RCH, Field.smf73fla.length); }
        }

        public bool? smf73altVm
        {
            get { return !smf73fla.HasValue ? (bool?)null : ConvertFlag(data, smf73fla.Value, SMF73AltVM, Field.smf73fla.length); }
        }

        /// <summary>
        /// smf73iip and smf73eed use the same mask values as smf73iss and smf73m3r. The trailing
        /// argument 1 is the only part of these calls that differs from the calls for those two
        /// flags.
        /// </summary>
        public bool? smf73iip
        {
            get { return !smf73fla.HasValue ? (bool?)null : ConvertFlag(data, smf73fla.Value, SMF73IIP, Field.smf73fla.length, 1); }
        }

        public bool? smf73eed
        {
            get { return !smf73fla.HasValue ? (bool?)null : ConvertFlag(data, smf73fla.Value, SMF73EED, Field.smf73fla.length, 1); }
        }

        public string smf73rls
        {
            get { return ConvertEbcdic(data, Field.smf73rls.startByte, Field.smf73rls.length); }
        }

        public Duration? smf73cyc
        {
            get { return Packed_MMSSTTT(data, Field.smf73cyc.startByte); }
        }
        public double? smf73cycSeconds
        {
            get { return smf73cyc.ToSeconds(); }
        }
        public int? smf73cycRawValue
        {
            get { return ConvertPacked4(data, Field.smf73cyc.startByte); }
        }

        public string smf73mvs
        {
            get { return ConvertEbcdic(data, Field.smf73mvs.startByte, Field.smf73mvs.length); }
        }

        public int? smf73iml
        {
            get { return ConvertUnsignedBinary1(data, Field.smf73iml.startByte); }
        }

        /// <summary>
        /// smf73prf is a one-byte flag value that feeds smf73qes through smf73pe2. Like smf73fla,
        /// it returns null from each of those getters when it has no value.
        /// </summary>
        public int? smf73prf
        {
            get { return ConvertUnsignedBinary1(data, Field.smf73prf.startByte); }
        }

        public bool? smf73qes
        {
            get { return !smf73prf.HasValue ? (bool?)null : ConvertFlag(data, smf73prf.Value, SMF73QES); }
        }

        public bool? smf73cne
        {
            get { return !smf73prf.HasValue ? (bool?)null : ConvertFlag(data, smf73prf.Value, SMF73CNE); }
        }

        public bool? smf73drc
        {
            get { return !smf73prf.HasValue ? (bool?)null : ConvertFlag(data, smf73prf.Value, SMF73DRC); }
        }

        public bool? smf73eme
        {
            get { return !smf73prf.HasValue ? (bool?)null : ConvertFlag(data, smf73prf.Value, SMF73EME); }
        }

        public bool? smf73pri
        {
            get { return !smf73prf.HasValue ? (bool?)null : ConvertFlag(data, smf73prf.Value, SMF73PRI); }
        }

        public bool? smf73prp
        {
            get { return !smf73prf.HasValue ? (bool?)null : ConvertFlag(data, smf73prf.Value, SMF73PRP); }
        }

        public bool? smf73ped
        {
            get { return !smf73prf.HasValue ? (bool?)null : ConvertFlag(data, smf73prf.Value, SMF73PED); }
        }

        public bool? smf73pe2
        {
            get { return !smf73prf.HasValue ? (bool?)null : ConvertFlag(data, smf73prf.Value, SMF73PE2); }
        }

        public int? smf73ptn
        {
            get { return ConvertUnsignedBinary1(data, Field.smf73ptn.startByte); }
        }

        public int? smf73srl
        {
            get { return ConvertUnsignedBinary1(data, Field.smf73srl.startByte); }
        }

        /// <summary>
        /// Binary8xStckTime converts these eight STCK-format bytes into a ZonedDateTime.
        /// smf73ietRawValue returns the same bytes as an unsigned number. smf73gie at offset 80
        /// uses the same pair of conversions.
        /// </summary>
        public ZonedDateTime? smf73iet
        {
            get { return Binary8xStckTime(data, Field.smf73iet.startByte); }
        }

        public ulong? smf73ietRawValue
        {
            get { return ConvertUnsignedBinary8(data, Field.smf73iet.startByte); }
        }

        /// <summary>
        /// smf73lgo is read as a signed eight-byte value and turned into a NodaTime Offset by
        /// Binary8_STCK_GMT_Offset. smf73lgoRawValue exposes the signed number as stored.
        /// </summary>
        public Offset? smf73lgo
        {
            get { return Binary8_STCK_GMT_Offset(data, Field.smf73lgo.startByte); }
        }

        public long? smf73lgoRawValue
        {
            get { return ConvertSignedBinary8(data, Field.smf73lgo.startByte); }
        }

        public int? smf73rao
        {
            get { return ConvertSignedBinary4(data, Field.smf73rao.startByte); }
        }

        public int? smf73ral
        {
            get { return ConvertUnsignedBinary2(data, Field.smf73ral.startByte); }
        }

        public int? smf73ran
        {
            get { return ConvertUnsignedBinary2(data, Field.smf73ran.startByte); }
        }

        /// <summary>
        /// Binary2Seconds turns this two-byte unsigned value into a Duration, and smf73syn uses the
        /// same conversion.
        /// </summary>
        public Duration? smf73oil
        {
            get { return Binary2Seconds(data, Field.smf73oil.startByte); }
        }
        public double? smf73oilSeconds
        {
            get { return smf73oil.ToSeconds(); }
        }
        public int? smf73oilRawValue
        {
            get { return ConvertUnsignedBinary2(data, Field.smf73oil.startByte); }
        }

        public Duration? smf73syn
        {
            get { return Binary2Seconds(data, Field.smf73syn.startByte); }
        }
        public double? smf73synSeconds
        {
            get { return smf73syn.ToSeconds(); }
        }
        public int? smf73synRawValue
        {
            get { return ConvertUnsignedBinary2(data, Field.smf73syn.startByte); }
        }

        public ZonedDateTime? smf73gie
        {
            get { return Binary8xStckTime(data, Field.smf73gie.startByte); }
        }

        public ulong? smf73gieRawValue
        {
            get { return ConvertUnsignedBinary8(data, Field.smf73gie.startByte); }
        }

        public string smf73xnm
        {
            get { return ConvertEbcdic(data, Field.smf73xnm.startByte, Field.smf73xnm.length); }
        }

        public string smf73snm
        {
            get { return ConvertEbcdic(data, Field.smf73snm.startByte, Field.smf73snm.length); }
        }

        /// <summary>
        /// The new modifier hides the base class's create with the same signature.
        /// ProductSection.create on this type builds the smf73 subclass, while a call through the
        /// base type still builds the base one, because static members are not virtual.
        /// </summary>
        public new static ProductSection create(byte[] Data, int offset, int length)
        {
            return new ProductSection(Data, offset, length);
        }
    }
}
