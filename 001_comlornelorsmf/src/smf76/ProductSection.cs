/*
 * Decodes a 104-byte product section into typed properties, layered over the ProductSection class
 * of the rmf namespace. Every property finds its bytes through this class's own Field table, which
 * hides the base Field, and converts them with MfData on each read, so values are never cached.
 * Several fields appear in up to three forms: a NodaTime value, a Double of seconds derived from
 * that value, and the undecoded number read from the same bytes. The 2-byte smf76fla and the
 * 1-byte smf76prf feed groups of Boolean properties through MfData.ConvertFlag.
 */
using System;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf76
{
    public class ProductSection : smf.rmf.ProductSection // Subsystem Product Identification Section
    {
        /// <summary>
        /// Private so that create is the only way to build one; construction is left wholly to the
        /// base class.
        /// </summary>
        private ProductSection(Byte[] Data, Int32 offset, Int32 length)
            : base (Data, offset, length)
        { }

        #region public fields
        public Int32? smf76mfv
        {
            get
            {
                return MfData.ConvertPacked2(data, ProductSection.Field.smf76mfv.offset);
            }
        }

        public String smf76prd
        {
            get
            {
                return MfData.ConvertEbcdic(data, ProductSection.Field.smf76prd.offset, ProductSection.Field.smf76prd.length);
            }
        }

        /// <summary>
        /// Decoded from the packed field at offset 10 by MfData.Packed_HHMMSS into a LocalTime.
        /// </summary>
        public LocalTime? smf76ist
        {
            get
            {
                return MfData.Packed_HHMMSS(data, ProductSection.Field.smf76ist.offset);
            }
        }
        public Int64? smf76istRawValue
        {
            get
            {
                // The packed value is read as Int32? and then widened to Int64?; a null result
                // stays null and any other value keeps its number, so this differs from
                // smf76datRawValue only in its return type.
                Int32? intValue = MfData.ConvertPacked4(data, ProductSection.Field.smf76ist.offset);
                return intValue == null ? null : (Int64?)intValue;
            }
        }

        /// <summary>
        /// Same date decoding as the header's smf76dte, applied to the 4 bytes at offset 14.
        /// </summary>
        public LocalDate? smf76dat
        {
            get
            {
                return MfData.SMFDate(data, ProductSection.Field.smf76dat.offset);
            }
        }
        public Int32? smf76datRawValue
        {
            get
            {
                return MfData.ConvertPacked4(data, ProductSection.Field.smf76dat.offset);
            }
        }

        /// <summary>
        /// Three views of one 4-byte packed field at offset 18: a Duration from
        /// MfData.Packed_MMSSTTT, seconds computed from that Duration by MfData.ToSeconds, and the
        /// packed integer itself. smf76intSeconds calls this getter, so it decodes the field again
        /// on each read.
        /// </summary>
        public Duration? smf76int
        {
            get
            {
                return MfData.Packed_MMSSTTT(data, ProductSection.Field.smf76int.offset);
            }
        }
        public Double? smf76intSeconds
        {
            get
            {
                return MfData.ToSeconds(smf76int);
            }
        }
        public Int32? smf76intRawValue
        {
            get
            {
                return MfData.ConvertPacked4(data, ProductSection.Field.smf76int.offset);
            }
        }

        public Int32? smf76mfl
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, ProductSection.Field.smf76mfl.offset);
            }
        }

        /// <summary>
        /// Returned as UInt32? because a 4-byte unsigned value can exceed the range of Int32.
        /// </summary>
        public UInt32? smf76sam
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, ProductSection.Field.smf76sam.offset);
            }
        }

        public Int32? smf76rv2
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, ProductSection.Field.smf76rv2.offset);
            }
        }

        /// <summary>
        /// Two-byte flag field. Its Boolean properties cast it to Int32, not Int64 as the smf76prf
        /// group does, and also pass the field length of 2 to MfData.ConvertFlag; a null value
        /// yields null without that call.
        /// </summary>
        public Int32? smf76fla
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, ProductSection.Field.smf76fla.offset);
            }
        }

        /// <summary>
        /// The masks 0x80 down to 0x02 are single bits; smf76iip and smf76eed below reuse the
        /// values 0x40 and 0x20 of SMF76ISS and SMF76M3R and differ from those calls only by an
        /// extra argument 1, so the mask alone does not say which bit of the 2 bytes is tested.
        /// </summary>
        public Boolean? smf76cnv
        {
            get
            {
                return smf76fla == null ? null : (Boolean?)MfData.ConvertFlag(data, (Int32)smf76fla, SMF76CNV, ProductSection.Field.smf76fla.length);
            }
        }

        public Boolean? smf76iss
        {
            get
            {
                return smf76fla == null ? null : (Boolean?)MfData.ConvertFlag(data, (Int32)smf76fla, SMF76ISS, ProductSection.Field.smf76fla.length);
            }
        }

        public Boolean? smf76m3r
        {
            get
            {
                return smf76fla == null ? null : (Boolean?)MfData.ConvertFlag(data, (Int32)smf76fla, SMF76M3R, ProductSection.Field.smf76fla.length);
            }
        }

        public Boolean? smf76ism
        {
            get
            {
                return smf76fla == null ? null : (Boolean?)MfData.ConvertFlag(data, (Int32)smf76fla, SMF76ISM, ProductSection.Field.smf76fla.length);
            }
        }

        public Boolean? smf76rcl
        {
            get
            {
                return smf76fla == null ? null : (Boolean?)MfData.ConvertFlag(data, (Int32)smf76fla, SMF76RCL, ProductSection.Field.smf76fla.length);
            }
        }

        public Boolean? smf76rch
        {
            get
            {
                return smf76fla == null ? null : (Boolean?)MfData.ConvertFlag(data, (Int32)smf76fla, SMF76RCH, ProductSection.Field.smf76fla.length);
            }
        }

        public Boolean? smf76altVm
        {
            get
            {
                return smf76fla == null ? null : (Boolean?)MfData.ConvertFlag(data, (Int32)smf76fla, SMF76AltVM, ProductSection.Field.smf76fla.length);
            }
        }

        /// <summary>
        /// The trailing 1 is the only argument that separates this call from smf76iss, which passes
        /// the same mask 0x40 without it.
        /// </summary>
        public Boolean? smf76iip
        {
            get
            {
                return smf76fla == null ? null : (Boolean?)MfData.ConvertFlag(data, (Int32)smf76fla, SMF76IIP, ProductSection.Field.smf76fla.length, 1);
            }
        }

        public Boolean? smf76eed
        {
            get
            {
                return smf76fla == null ? null : (Boolean?)MfData.ConvertFlag(data, (Int32)smf76fla, SMF76EED, ProductSection.Field.smf76fla.length, 1);
            }
        }

        public String smf76rls
        {
            get
            {
                return MfData.ConvertEbcdic(data, ProductSection.Field.smf76rls.offset, ProductSection.Field.smf76rls.length);
            }
        }

        /// <summary>
        /// Same three-way decoding as smf76int, for the 4 bytes at offset 36.
        /// </summary>
        public Duration? smf76cyc
        {
            get
            {
                return MfData.Packed_MMSSTTT(data, ProductSection.Field.smf76cyc.offset);
            }
        }
        public Double? smf76cycSeconds
        {
            get
            {
                return MfData.ToSeconds(smf76cyc);
            }
        }
        public Int32? smf76cycRawValue
        {
            get
            {
                return MfData.ConvertPacked4(data, ProductSection.Field.smf76cyc.offset);
            }
        }

        public String smf76mvs
        {
            get
            {
                return MfData.ConvertEbcdic(data, ProductSection.Field.smf76mvs.offset, ProductSection.Field.smf76mvs.length);
            }
        }

        public Int32? smf76iml
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, ProductSection.Field.smf76iml.offset);
            }
        }

        /// <summary>
        /// One-byte flag field at offset 49. Its eight Boolean properties below use one mask per
        /// bit, widen the byte to Int64 and return null when the byte is null.
        /// </summary>
        public Int32? smf76prf
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, ProductSection.Field.smf76prf.offset);
            }
        }
        /// <summary>
        /// For a byte of 0xA1 the masks sharing a bit with it are SMF76QES (0x80), SMF76DRC (0x20)
        /// and SMF76PE2 (0x01).
        /// </summary>
        public Boolean? smf76qes
        {
            get
            {
                return smf76prf == null ? null : (Boolean?)MfData.ConvertFlag(data, (Int64)smf76prf, SMF76QES);
            }
        }
        public Boolean? smf76cne
        {
            get
            {
                return smf76prf == null ? null : (Boolean?)MfData.ConvertFlag(data, (Int64)smf76prf, SMF76CNE);
            }
        }
        public Boolean? smf76drc
        {
            get
            {
                return smf76prf == null ? null : (Boolean?)MfData.ConvertFlag(data, (Int64)smf76prf, SMF76DRC);
            }
        }
        public Boolean? smf76eme
        {
            get
            {
                return smf76prf == null ? null : (Boolean?)MfData.ConvertFlag(data, (Int64)smf76prf, SMF76EME);
            }
        }
        public Boolean? smf76pri
        {
            get
            {
                return smf76prf == null ? null : (Boolean?)MfData.ConvertFlag(data, (Int64)smf76prf, SMF76PRI);
            }
        }
        public Boolean? smf76prp
        {
            get
            {
                return smf76prf == null ? null : (Boolean?)MfData.ConvertFlag(data, (Int64)smf76prf, SMF76PRP);
            }
        }
        public Boolean? smf76ped
        {
            get
            {
                return smf76prf == null ? null : (Boolean?)MfData.ConvertFlag(data, (Int64)smf76prf, SMF76PED);
            }
        }
        public Boolean? smf76pe2
        {
            get
            {
                return smf76prf == null ? null : (Boolean?)MfData.ConvertFlag(data, (Int64)smf76prf, SMF76PE2);
            }
        }

        public Int32? smf76ptn
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, ProductSection.Field.smf76ptn.offset);
            }
        }

        public Int32? smf76srl
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, ProductSection.Field.smf76srl.offset);
            }
        }

        /// <summary>
        /// An 8-byte value decoded by MfData.Binary8xStckTime into a ZonedDateTime; the raw form
        /// returns the same 8 bytes as an unsigned 64-bit number.
        /// </summary>
        public ZonedDateTime? smf76iet
        {
            get
            {
                return MfData.Binary8xStckTime(data, ProductSection.Field.smf76iet.offset);
            }
        }
        public UInt64? smf76ietRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, ProductSection.Field.smf76iet.offset);
            }
        }

        /// <summary>
        /// The 8 bytes at offset 60 are decoded into a NodaTime Offset rather than a point in time,
        /// and the raw form reads them as signed, unlike the unsigned raw value of smf76iet.
        /// </summary>
        public Offset? smf76lgo
        {
            get
            {
                return MfData.Binary8_STCK_GMT_Offset(data, ProductSection.Field.smf76lgo.offset);
            }
        }
        public Int64? smf76lgoRawValue
        {
            get
            {
                return MfData.ConvertSignedBinary8(data, ProductSection.Field.smf76lgo.offset);
            }
        }

        /// <summary>
        /// A signed 4-byte value and two unsigned 2-byte values, the same 8-byte shape as the four
        /// groups in the record header.
        /// </summary>
        public Int32? smf76rao
        {
            get
            {
                return MfData.ConvertSignedBinary4(data, ProductSection.Field.smf76rao.offset);
            }
        }
        public Int32? smf76ral
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, ProductSection.Field.smf76ral.offset);
            }
        }
        public Int32? smf76ran
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, ProductSection.Field.smf76ran.offset);
            }
        }

        /// <summary>
        /// A 2-byte unsigned count converted by MfData.Binary2Seconds into a Duration; the Seconds
        /// form goes back through that Duration, and the raw form reads the same bytes as a plain
        /// integer.
        /// </summary>
        public Duration? smf76oil
        {
            get
            {
                return MfData.Binary2Seconds(data, ProductSection.Field.smf76oil.offset);
            }
        }

        public Double? smf76oilSeconds
        {
            get
            {
                return MfData.ToSeconds(smf76oil);
            }
        }    
        public Int32? smf76oilRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, ProductSection.Field.smf76oil.offset);
            }
        }

        /// <summary>
        /// Same three views as smf76oil, for the 2 bytes at offset 78.
        /// </summary>
        public Duration? smf76syn
        {
            get
            {
                return MfData.Binary2Seconds(data, ProductSection.Field.smf76syn.offset);
            }
        }
        public Double? smf76synSeconds
        {
            get
            {
                return MfData.ToSeconds(smf76syn);
            }
        }
        public Int32? smf76synRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, ProductSection.Field.smf76syn.offset);
            }
        }

        /// <summary>
        /// Decoded like smf76iet, from the 8 bytes at offset 80.
        /// </summary>
        public ZonedDateTime? smf76gie
        {
            get
            {
                return MfData.Binary8xStckTime(data, ProductSection.Field.smf76gie.offset);
            }
        }
        public UInt64? smf76gieRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, ProductSection.Field.smf76gie.offset);
            }
        }

        public String smf76xnm
        {
            get
            {
                return MfData.ConvertEbcdic(data, ProductSection.Field.smf76xnm.offset, ProductSection.Field.smf76xnm.length);
            }
        }
        public String smf76snm
        {
            get
            {
                return MfData.ConvertEbcdic(data, ProductSection.Field.smf76snm.offset, ProductSection.Field.smf76snm.length);
            }
        }
        #endregion public fields

        #region constants
        /// <summary>
        /// The masks for smf76fla come first, then the two used with the extra argument, then
        /// SMF76BOO, which spans three bits (0x07) unlike the rest, then the eight single-bit masks
        /// for smf76prf.
        /// </summary>
        public const UInt32 SMF76CNV = 0x80;
        public const UInt32 SMF76ISS = 0x40;
        public const UInt32 SMF76M3R = 0x20;
        public const UInt32 SMF76ISM = 0x10;
        public const UInt32 SMF76RCL = 0x08;
        public const UInt32 SMF76RCH = 0x04;
        public const UInt32 SMF76AltVM = 0x02;
        public const UInt32 SMF76IIP = 0x40;
        public const UInt32 SMF76EED = 0x20;
        public const UInt32 SMF76BOO = 0x07;
        public const UInt32 SMF76QES = 0x80;
        public const UInt32 SMF76CNE = 0x40;
        public const UInt32 SMF76DRC = 0x20;
        public const UInt32 SMF76EME = 0x10;
        public const UInt32 SMF76PRI = 0x08;
        public const UInt32 SMF76PRP = 0x04;
        public const UInt32 SMF76PED = 0x02;
        public const UInt32 SMF76PE2 = 0x01;
        #endregion constants

        #region field offsets and lengths
        /// <summary>
        /// Hides the base class's Field with new, so a bare Field inside this class refers here;
        /// the properties still qualify it as ProductSection.Field. The 26 entries lie end to end
        /// from offset 0 to 104 with no gaps.
        /// </summary>
        internal static new class Field
        {
            public static FieldInfo smf76mfv = new FieldInfo(0, 2);

            public static FieldInfo smf76prd = new FieldInfo(2, 8);

            public static FieldInfo smf76ist = new FieldInfo(10, 4);

            public static FieldInfo smf76dat = new FieldInfo(14, 4);

            public static FieldInfo smf76int = new FieldInfo(18, 4);

            public static FieldInfo smf76mfl = new FieldInfo(22, 2);

            public static FieldInfo smf76sam = new FieldInfo(24, 4);

            public static FieldInfo smf76rv2 = new FieldInfo(28, 2);
            
            public static FieldInfo smf76fla = new FieldInfo(30, 2);

            public static FieldInfo smf76rls = new FieldInfo(32, 4);

            public static FieldInfo smf76cyc = new FieldInfo(36, 4);

            public static FieldInfo smf76mvs = new FieldInfo(40, 8);

            public static FieldInfo smf76iml = new FieldInfo(48, 1);

            public static FieldInfo smf76prf = new FieldInfo(49, 1);

            public static FieldInfo smf76ptn = new FieldInfo(50, 1);

            public static FieldInfo smf76srl = new FieldInfo(51, 1);

            public static FieldInfo smf76iet = new FieldInfo(52, 8);

            public static FieldInfo smf76lgo = new FieldInfo(60, 8);

            public static FieldInfo smf76rao = new FieldInfo(68, 4);

            public static FieldInfo smf76ral = new FieldInfo(72, 2);

            public static FieldInfo smf76ran = new FieldInfo(74, 2);

            public static FieldInfo smf76oil = new FieldInfo(76, 2);

            public static FieldInfo smf76syn = new FieldInfo(78, 2);

            public static FieldInfo smf76gie = new FieldInfo(80, 8);

            public static FieldInfo smf76xnm = new FieldInfo(88, 8);

            public static FieldInfo smf76snm = new FieldInfo(96, 8);
        }
        #endregion field offsets and lengths
        /// <summary>
        /// Create an instance of this section
        /// </summary>
        /// <param name="Data">Data containing the section</param>
        /// <param name="offset">Offset into Data where this section starts</param>
        /// <returns>Instance of the section</returns>
        public new static ProductSection create(Byte[] Data, Int32 offset, Int32 length)
        {
            // Hides the base class's create. Static methods are bound at compile time, so only a
            // call made through ProductSection, not through the base type, returns this subclass.
            return new ProductSection(Data, offset, length);
        }
    }
}
