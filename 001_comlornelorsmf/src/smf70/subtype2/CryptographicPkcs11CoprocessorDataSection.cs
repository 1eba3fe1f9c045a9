/*
 * Reads fixed-offset fields from one section of a byte buffer and exposes them as nullable
 * properties; every property decodes its bytes on each read through helpers inherited from
 * SmfData, and nothing is cached. The internal Field table holds each field's offset and length,
 * and the getters pass those entries to the helpers. A one-byte mask is split into five boolean
 * properties. Each timer is offered three ways: as a raw number, as that number multiplied by the
 * r7025sf scale field, and as a NodaTime Duration built with the same scale.
 */
using com.lornelor.common;
using System;

namespace com.lornelor.smf.smf70.subtype2
{
    public class CryptographicPkcs11CoprocessorDataSection : SmfData
    {
        // field offsets
        internal static class Field
        {
            /// <summary>
            /// Offsets count from the start of the section, not from the start of the buffer. Bytes
            /// 4 through 7 are not read by any field.
            /// </summary>
            public static FieldInfo r7025ax = new FieldInfo(0, 1);
            public static FieldInfo r7025ct = new FieldInfo(1, 1);
            public static FieldInfo r7025msk = new FieldInfo(2, 1);
            public static FieldInfo r7025mt = new FieldInfo(3, 1);
            /// <summary>
            /// r7025sf is the scale that every timer in this section uses for its Seconds and
            /// Duration forms, so a wrong offset here skews all five timers at once.
            /// </summary>
            public static FieldInfo r7025sf = new FieldInfo(8, 8);
            public static FieldInfo r7025sat = new FieldInfo(16, 8);
            public static FieldInfo r7025sac = new FieldInfo(24, 8);
            public static FieldInfo r7025fat = new FieldInfo(32, 8);
            public static FieldInfo r7025fac = new FieldInfo(40, 8);
            public static FieldInfo r7025spt = new FieldInfo(48, 8);
            public static FieldInfo r7025spc = new FieldInfo(56, 8);
            public static FieldInfo r7025sct = new FieldInfo(64, 8);
            public static FieldInfo r7025scc = new FieldInfo(72, 8);
            public static FieldInfo r7025agt = new FieldInfo(80, 8);
            public static FieldInfo r7025agc = new FieldInfo(88, 8);
            /// <summary>
            /// The eight-byte block at 88 ends at 96, so the last two fields are single bytes at 96
            /// and 97 and the section needs at least 98 bytes.
            /// </summary>
            public static FieldInfo r7025scope = new FieldInfo(96, 1);
            public static FieldInfo r7025did = new FieldInfo(97, 1);
        }

        /// <summary>
        /// The constructor is private, so instances are built only through create.
        /// </summary>
        private CryptographicPkcs11CoprocessorDataSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        /// <summary>
        /// Each constant is a single bit of the one-byte r7025msk value. For example, a mask of
        /// 0xA0 carries the R7025SA and R7025SP bits and no others.
        /// </summary>
        public const UInt32 R7025SA = 0x80;
        public const UInt32 R7025FA = 0x40;
        public const UInt32 R7025SP = 0x20;
        public const UInt32 R7025SC = 0x10;
        public const UInt32 R7025AG = 0x08;

        public int? r7025ax { get {return this.ConvertUnsignedBinary1(Field.r7025ax);} }
        public int? r7025ct { get { return this.ConvertUnsignedBinary1(Field.r7025ct); } }
        public int? r7025msk { get { return this.ConvertUnsignedBinary1(Field.r7025msk); } }
        /// <summary>
        /// When r7025msk cannot be read, all five flag properties return null and ConvertFlag is
        /// not called.
        /// </summary>
        public bool? r7025sa { get { return r7025msk.HasValue ? this.ConvertFlag(r7025msk.Value, R7025SA) : (bool?)null; } }
        public bool? r7025fa { get { return r7025msk.HasValue ? this.ConvertFlag(r7025msk.Value, R7025FA) : (bool?)null; } }
        public bool? r7025sp { get { return r7025msk.HasValue ? this.ConvertFlag(r7025msk.Value, R7025SP) : (bool?)null; } }
        public bool? r7025sc { get { return r7025msk.HasValue ? this.ConvertFlag(r7025msk.Value, R7025SC) : (bool?)null; } }
        public bool? r7025ag { get { return r7025msk.HasValue ? this.ConvertFlag(r7025msk.Value, R7025AG) : (bool?)null; } }
        public int? r7025mt { get { return this.ConvertUnsignedBinary1(Field.r7025mt); } }
        public double? r7025sf { get { return this.ConvertLongFPHex(Field.r7025sf); } }
        /// <summary>
        /// The Duration passes r7025sf as the scale. r7025satSeconds gives the same scaled value as
        /// a plain double, and r7025satRawValue gives the unscaled one.
        /// </summary>
        public NodaTime.Duration? r7025sat { get { return this.LongFPHex_SecondsScaled(Field.r7025sat, r7025sf); } }
        /// <summary>
        /// The nullable multiply returns null if either the raw value or r7025sf is null. For
        /// example, a raw value of 2.0 with a scale of 0.5 gives 1.0.
        /// </summary>
        public double? r7025satSeconds { get { return r7025satRawValue * r7025sf; } }
        public double? r7025satRawValue { get { return this.ConvertLongFPHex(Field.r7025sat); } }
        /// <summary>
        /// The fields between the timers (sac, fac, spc, scc, agc) are returned as decoded and are
        /// never scaled.
        /// </summary>
        public double? r7025sac { get { return this.ConvertLongFPHex(Field.r7025sac); } }
        public NodaTime.Duration? r7025fat { get { return this.LongFPHex_SecondsScaled(Field.r7025fat, r7025sf); } }
        public double? r7025fatSeconds { get { return r7025fatRawValue * r7025sf; } }
        public double? r7025fatRawValue { get { return this.ConvertLongFPHex(Field.r7025fat); } }
        public double? r7025fac { get { return this.ConvertLongFPHex(Field.r7025fac); } }
        public NodaTime.Duration? r7025spt { get { return this.LongFPHex_SecondsScaled(Field.r7025spt, r7025sf); } }
        public double? r7025sptSeconds { get { return r7025sptRawValue * r7025sf; } }
        public double? r7025sptRawValue { get { return this.ConvertLongFPHex(Field.r7025spt); } }
        public double? r7025spc { get { return this.ConvertLongFPHex(Field.r7025spc); } }
        public NodaTime.Duration? r7025sct { get { return this.LongFPHex_SecondsScaled(Field.r7025sct, r7025sf); } }
        public double? r7025sctSeconds { get { return r7025sctRawValue * r7025sf; } }
        public double? r7025sctRawValue { get { return this.ConvertLongFPHex(Field.r7025sct); } }
        public double? r7025scc { get { return this.ConvertLongFPHex(Field.r7025scc); } }
        public NodaTime.Duration? r7025agt { get { return this.LongFPHex_SecondsScaled(Field.r7025agt, r7025sf); } }
        public double? r7025agtSeconds { get { return r7025agtRawValue * r7025sf; } }
        public double? r7025agtRawValue { get { return this.ConvertLongFPHex(Field.r7025agt); } }
        public double? r7025agc { get { return this.ConvertLongFPHex(Field.r7025agc); } }
        public int? r7025scope { get { return this.ConvertUnsignedBinary1(Field.r7025scope); } }
        public int? r7025did { get { return this.ConvertUnsignedBinary1(Field.r7025did); } }

        /// <summary>
        /// Only the section's bounds are passed to the base class here; no field is read or checked
        /// until a property is accessed.
        /// </summary>
        public static CryptographicPkcs11CoprocessorDataSection create(byte[] Data, int offset, int length) { return new CryptographicPkcs11CoprocessorDataSection(Data, offset, length); }
    }
}
