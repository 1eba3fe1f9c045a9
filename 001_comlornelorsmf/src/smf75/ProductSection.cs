/*
 * Decodes a fixed 104-byte run of fields from a byte buffer into typed values, extending the base
 * ProductSection in the rmf namespace. Each property looks up an offset and length in the nested
 * Field table and hands this.data to an MfData converter. The converters cover packed decimal,
 * EBCDIC text, unsigned and signed binary, clock-style timestamps and durations. Nothing is
 * cached, so every read decodes the bytes again. Flag properties first read their containing flag
 * field and return null when that field is null; otherwise they test one mask constant through
 * MfData.ConvertFlag.
 */
using System;
using com.lornelor.common;
using com.lornelor.smf.rmf;
using NodaTime;
using System.Numerics;

namespace com.lornelor.smf.smf75
{
    /// <summary>
    /// Adds no fields of its own; all state lives in the base class, and create is the only way to
    /// build an instance.
    /// </summary>
    public class ProductSection : com.lornelor.smf.rmf.ProductSection
    {
        // smf75fla
        public const uint SMF75CNV = 0x80;
        /// <summary>
        /// These masks are tested against the whole two-byte value of smf75fla, not against a
        /// single byte.
        /// </summary>
        public const uint SMF75ISS = 0x40;
        public const uint SMF75M3R = 0x20;
        public const uint SMF75ISM = 0x10;
        public const uint SMF75RCL = 0x08;
        public const uint SMF75RCH = 0x04;
        public const uint SMF75AltVM = 0x02;
        /// <summary>
        /// SMF75IIP and SMF75EED reuse the values 0x40 and 0x20 of SMF75ISS and SMF75M3R. The mask
        /// alone does not tell them apart; the trailing argument passed to ConvertFlag does (1
        /// here, 0 for the others).
        /// </summary>
        public const uint SMF75IIP = 0x40;
        public const uint SMF75EED = 0x20;

        // smf75bos (stored in smf75prf)
        public const uint SMF75BOO = 0x07;
        /// <summary>
        /// SMF75BOO above spans the three low bits (0x07), the same bits as SMF75PRP, SMF75PED and
        /// SMF75PE2. The masks from here down are single bits, tested against the one-byte smf75prf
        /// value.
        /// </summary>
        public const uint SMF75QES = 0x80;
        public const uint SMF75CNE = 0x40;
        public const uint SMF75DRC = 0x20;
        public const uint SMF75EME = 0x10;
        public const uint SMF75PRI = 0x08;
        public const uint SMF75PRP = 0x04;
        public const uint SMF75PED = 0x02;
        public const uint SMF75PE2 = 0x01;

        /// <summary>
        /// Private so that instances come only from create. It forwards the buffer, offset and
        /// length unchanged to the base constructor.
        /// </summary>
        private ProductSection(byte[] Data, int offset, int length) : 
            base(Data, offset, length)
        {
        }

        /// <summary>
        /// Two-byte packed decimal at offset 0, decoded by ConvertPacked2.
        /// </summary>
        public int? smf75mfv
        {
            get
            {
                return MfData.ConvertPacked2(this.data, Field.smf75mfv.offset);
            }
        }

        /// <summary>
        /// Eight EBCDIC bytes at offset 2, converted to a .NET string.
        /// </summary>
        public string smf75prd
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, Field.smf75prd.offset, Field.smf75prd.length);
            }
        }

        /// <summary>
        /// Decodes the four packed bytes at offset 10 into a NodaTime LocalTime. smf75istRawValue
        /// reads the same bytes as an undecoded packed number, so the stored digits can be checked
        /// against the decoded time.
        /// </summary>
        public LocalTime? smf75ist
        {
            get
            {
                return MfData.Packed_HHMMSS(this.data, Field.smf75ist.offset);
            }
        }
        public long? smf75istRawValue
        {
            get
            {
                return MfData.ConvertPacked4(this.data, Field.smf75ist.offset);
            }
        }
        /// <summary>
        /// Decodes the four bytes at offset 14 with MfData.SMFDate into a LocalDate.
        /// smf75datRawValue exposes the same bytes as a plain packed number.
        /// </summary>
        public LocalDate? smf75dat
        {
            get
            {
                return MfData.SMFDate(this.data, Field.smf75dat.offset);
            }
        }
        public int? smf75datRawValue
        {
            get
            {
                return MfData.ConvertPacked4(this.data, Field.smf75dat.offset);
            }
        }
        /// <summary>
        /// Decodes the four packed bytes at offset 18 into a NodaTime Duration through
        /// Packed_MMSSTTT.
        /// </summary>
        public Duration? smf75int
        {
            get
            {
                return MfData.Packed_MMSSTTT(this.data, Field.smf75int.offset);
            }
        }

        /// <summary>
        /// Decodes smf75int again on each call and converts the resulting Duration to a double
        /// count of seconds through MfData.ToSeconds.
        /// </summary>
        public double? smf75intSeconds
        {
            get
            {
                return MfData.ToSeconds(this.smf75int);
            }
        }

        public int? smf75intRawValue
        {
            get
            {
                return MfData.ConvertPacked4(this.data, Field.smf75int.offset);
            }
        }

        /// <summary>
        /// Unsigned two-byte binary at offset 22.
        /// </summary>
        public int? smf75mfl
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.smf75mfl.offset);
            }
        }
        /// <summary>
        /// Unsigned four-byte binary at offset 24, returned as uint so that values above
        /// int.MaxValue stay positive.
        /// </summary>
        public uint? smf75sam
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.smf75sam.offset);
            }
        }
        public int? smf75rv2
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.smf75rv2.offset);
            }
        }

        /// <summary>
        /// Returns the whole two-byte flag word at offset 30. Every flag property from smf75cnv to
        /// smf75eed re-reads it.
        /// </summary>
        public int? smf75fla
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.smf75fla.offset);
            }
        }

        /// <summary>
        /// The null check is needed because casting a null int? to int throws
        /// InvalidOperationException. Every flag property in this class follows the same pattern.
        /// </summary>
        public bool? smf75cnv
        {
            get
            {
                int? value = this.smf75fla;
                if (value == null)
                {
                    return null;
                }
                else
                {
                    // ConvertFlag receives the buffer, the decoded flag word, the mask, the field
                    // length of 2 and a trailing 0.
                    return MfData.ConvertFlag(this.data, (int)this.smf75fla,
                    ProductSection.SMF75CNV, ProductSection.Field.smf75fla.length, 0);
                }
            }
        }

        public bool? smf75iss
        {
            get
            {
                int? value = this.smf75fla;
                if (value == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, (int)this.smf75fla,
                    ProductSection.SMF75ISS, ProductSection.Field.smf75fla.length, 0);
                }
            }
        }
        public bool? smf75m3r
        {
            get
            {
                int? value = this.smf75fla;
                if (value == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, (int)this.smf75fla,
                    ProductSection.SMF75M3R, ProductSection.Field.smf75fla.length, 0);
                }
            }
        }
        public bool? smf75ism
        {
            get
            {
                int? value = this.smf75fla;
                if (value == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, (int)this.smf75fla,
                    ProductSection.SMF75ISM, ProductSection.Field.smf75fla.length, 0);
                }
            }
        }
        public bool? smf75rcl
        {
            get
            {
                int? value = this.smf75fla;
                if (value == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, (int)this.smf75fla,
                    ProductSection.SMF75RCL, ProductSection.Field.smf75fla.length, 0);
                }
            }
        }
        public bool? smf75rch
        {
            get
            {
                int? value = this.smf75fla;
                if (value == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, (int)this.smf75fla,
                    ProductSection.SMF75RCH, ProductSection.Field.smf75fla.length, 0);
                }
            }
        }
        public bool? smf75altVm
        {
            get
            {
                int? value = this.smf75fla;
                if (value == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, (int)this.smf75fla,
                    ProductSection.SMF75AltVM, ProductSection.Field.smf75fla.length, 0);
                }
            }
        }
        /// <summary>
        /// The only difference from smf75iss is the trailing argument 1, since SMF75IIP equals
        /// SMF75ISS. If that argument is changed to 0, this call becomes identical to the smf75iss
        /// call.
        /// </summary>
        public bool? smf75iip
        {
            get
            {
                int? value = this.smf75fla;
                if (value == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, (int)this.smf75fla,
                    ProductSection.SMF75IIP, ProductSection.Field.smf75fla.length, 1);
                }
            }
        }
        /// <summary>
        /// Same pattern as smf75iip. SMF75EED equals SMF75M3R, and only the trailing argument 1
        /// separates the two.
        /// </summary>
        public bool? smf75eed
        {
            get
            {
                int? value = this.smf75fla;
                if (value == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, (int)this.smf75fla,
                    ProductSection.SMF75EED, ProductSection.Field.smf75fla.length, 1);
                }
            }
        }
        /// <summary>
        /// Four EBCDIC bytes at offset 32.
        /// </summary>
        public string smf75rls
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, Field.smf75rls.offset, Field.smf75rls.length);
            }
        }
        /// <summary>
        /// Same packed-duration decoding as smf75int, applied to bytes 36 to 39. It has the same
        /// Seconds and RawValue companions.
        /// </summary>
        public Duration? smf75cyc
        {
            get
            {
                return MfData.Packed_MMSSTTT(this.data, Field.smf75cyc.offset);
            }
        }

        public double? smf75cycSeconds
        {
            get
            {
                return MfData.ToSeconds(this.smf75cyc);
            }
        }

        public int? smf75cycRawValue
        {
            get
            {
                return MfData.ConvertPacked4(this.data, Field.smf75cyc.offset);
            }
        }

        /// <summary>
        /// Eight EBCDIC bytes at offset 40.
        /// </summary>
        public string smf75mvs
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, Field.smf75mvs.offset, Field.smf75mvs.length);
            }
        }
        /// <summary>
        /// Single unsigned byte at offset 48, range 0 to 255.
        /// </summary>
        public int? smf75iml
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.smf75iml.offset);
            }
        }
        /// <summary>
        /// Single byte at offset 49 that holds the SMF75QES through SMF75PE2 masks declared under
        /// the smf75bos heading.
        /// </summary>
        public int? smf75prf
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.smf75prf.offset);
            }
        }
        public bool? smf75qes
        {
            get
            {
                int? value = this.smf75prf;
                if (value == null)
                {
                    return null;
                }
                else
                {
                    // Uses the two-argument ConvertFlag overload because smf75prf is one byte,
                    // unlike the four-argument form used for the two-byte smf75fla.
                    return MfData.ConvertFlag(this.data, (int)this.smf75prf,
                    ProductSection.SMF75QES);
                }
            }
        }
        public bool? smf75cne
        {
            get
            {
                int? value = this.smf75prf;
                if (value == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, (int)this.smf75prf, 
                    ProductSection.SMF75CNE);
                }
            }
        }
        public bool? smf75drc
        {
            get
            {
                int? value = this.smf75prf;
                if (value == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, (int)this.smf75prf,
                    ProductSection.SMF75DRC);
                }
            }
        }
        public bool? smf75eme
        {
            get
            {
                int? value = this.smf75prf;
                if (value == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, (int)this.smf75prf,
                    ProductSection.SMF75EME);
                }
            }
        }
        public bool? smf75pri
        {
            get
            {
                int? value = this.smf75prf;
                if (value == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, (int)this.smf75prf,
                    ProductSection.SMF75PRI);
                }
            }
        }
        public bool? smf75prp
        {
            get
            {
                int? value = this.smf75prf;
                if (value == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, (int)this.smf75prf,
                    ProductSection.SMF75PRP);
                }
            }
        }
        public bool? smf75ped
        {
            get
            {
                int? value = this.smf75prf;
                if (value == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, (int)this.smf75prf,
                    ProductSection.SMF75PED);
                }
            }
        }
        public bool? smf75pe2
        {
            get
            {
                int? value = this.smf75prf;
                if (value == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, (int)this.smf75prf,
                    ProductSection.SMF75PE2);
                }
            }
        }
        /// <summary>
        /// Single unsigned bytes at offsets 50 and 51 (this property and smf75srl).
        /// </summary>
        public int? smf75ptn
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.smf75ptn.offset);
            }
        }
        public int? smf75srl
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.smf75srl.offset);
            }
        }
        /// <summary>
        /// Eight bytes at offset 52 decoded by Binary8xStckTime into a ZonedDateTime. The raw form
        /// is read as UInt64 so that a set top bit does not turn negative.
        /// </summary>
        public ZonedDateTime? smf75iet
        {
            get
            {
                return MfData.Binary8xStckTime(this.data, Field.smf75iet.offset);
            }
        }
        public UInt64? smf75ietRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(this.data, Field.smf75iet.offset);
            }
        }
        /// <summary>
        /// Eight bytes at offset 60 decoded into a NodaTime Offset. Unlike smf75iet, the raw form
        /// is read signed, so a stored negative value stays negative.
        /// </summary>
        public Offset? smf75lgo
        {
            get
            {
                return MfData.Binary8_STCK_GMT_Offset(this.data, Field.smf75lgo.offset);
            }
        }
        public long? smf75lgoRawValue
        {
            get
            {
                return MfData.ConvertSignedBinary8(this.data, Field.smf75lgo.offset);
            }
        }
        /// <summary>
        /// A signed four-byte value followed by two unsigned two-byte values (smf75ral, smf75ran).
        /// This is the same shape as smf75rio, smf75ril and smf75rin in ReassemblyArea.
        /// </summary>
        public int? smf75rao
        {
            get
            {
                return MfData.ConvertSignedBinary4(this.data, Field.smf75rao.offset);
            }
        }
        public int? smf75ral
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.smf75ral.offset);
            }
        }
        public int? smf75ran
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.smf75ran.offset);
            }
        }
        /// <summary>
        /// Unsigned two-byte value at offset 76 turned into a Duration by Binary2Seconds. The raw
        /// companion therefore ranges from 0 to 65535.
        /// </summary>
        public Duration? smf75oil
        {
            get
            {
                return MfData.Binary2Seconds(this.data, Field.smf75oil.offset);
            }
        }

        public double? smf75oilSeconds
        {
            get
            {
                return MfData.ToSeconds(this.smf75oil);
            }
        }

        public int? smf75oilRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.smf75oil.offset);
            }
        }
        /// <summary>
        /// Same decoding as smf75oil, applied to the two bytes at offset 78.
        /// </summary>
        public Duration? smf75syn
        {
            get
            {
                return MfData.Binary2Seconds(this.data, Field.smf75syn.offset);
            }
        }

        public double? smf75synSeconds
        {
            get
            {
                return MfData.ToSeconds(this.smf75syn);
            }
        }

        public int? smf75synRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.smf75syn.offset);
            }
        }
        /// <summary>
        /// Same timestamp decoding as smf75iet, applied to the eight bytes at offset 80, with an
        /// unsigned raw companion.
        /// </summary>
        public ZonedDateTime? smf75gie
        {
            get
            {
                return MfData.Binary8xStckTime(this.data, Field.smf75gie.offset);
            }
        }
        public UInt64? smf75gieRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(this.data, Field.smf75gie.offset);
            }
        }
        /// <summary>
        /// Eight EBCDIC bytes at offset 88. smf75snm at offset 96 is the last field and ends at
        /// byte 104.
        /// </summary>
        public string smf75xnm
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, Field.smf75xnm.offset, Field.smf75xnm.length);
            }
        }
        public string smf75snm
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, Field.smf75snm.offset, Field.smf75snm.length);
            }
        }

        // used when instantiated from reflection
        public static ProductSection create(byte[] Data, int offset, int length)
        {
            // Forwards its arguments unchanged to the private constructor.
            return new ProductSection(Data, offset, length);
        }

        /// <summary>
        /// Offset and length pairs that the properties apply directly to this.data. The entries are
        /// contiguous: for example, smf75prd starts at 2 with length 8 and ends at 10, where
        /// smf75ist starts. Resizing one entry therefore means shifting every later offset.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf75mfv = new FieldInfo(0, 2);
            public static FieldInfo smf75prd = new FieldInfo(2, 8);
            public static FieldInfo smf75ist = new FieldInfo(10, 4);
            public static FieldInfo smf75dat = new FieldInfo(14, 4);
            public static FieldInfo smf75int = new FieldInfo(18, 4);
            public static FieldInfo smf75mfl = new FieldInfo(22, 2);
            public static FieldInfo smf75sam = new FieldInfo(24, 4);
            public static FieldInfo smf75rv2 = new FieldInfo(28, 2);
            public static FieldInfo smf75fla = new FieldInfo(30, 2);
            public static FieldInfo smf75rls = new FieldInfo(32, 4);
            public static FieldInfo smf75cyc = new FieldInfo(36, 4);
            public static FieldInfo smf75mvs = new FieldInfo(40, 8);
            public static FieldInfo smf75iml = new FieldInfo(48, 1);
            public static FieldInfo smf75prf = new FieldInfo(49, 1);
            public static FieldInfo smf75ptn = new FieldInfo(50, 1);
            public static FieldInfo smf75srl = new FieldInfo(51, 1);
            /// <summary>
            /// From here on, the eight-byte fields start on offsets that are multiples of 8 (52 is
            /// the exception); smf75iet starts right after the four one-byte fields at 48 to 51.
            /// </summary>
            public static FieldInfo smf75iet = new FieldInfo(52,8);
            public static FieldInfo smf75lgo = new FieldInfo(60,8);
            public static FieldInfo smf75rao = new FieldInfo(68,4);
            public static FieldInfo smf75ral = new FieldInfo(72,2);
            public static FieldInfo smf75ran = new FieldInfo(74,2);
            public static FieldInfo smf75oil = new FieldInfo(76,2);
            public static FieldInfo smf75syn = new FieldInfo(78,2);
            public static FieldInfo smf75gie = new FieldInfo(80,8);
            public static FieldInfo smf75xnm = new FieldInfo(88,8);
            public static FieldInfo smf75snm = new FieldInfo(96,8);
        }
    }
}
