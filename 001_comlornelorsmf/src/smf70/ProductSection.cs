/*
 * Decodes a product section's bytes into typed values: dates, times, durations, offsets, text,
 * numbers and single-bit flags. The nested Field table gives each field an offset and a length,
 * and each property passes these to an MfData routine that converts those bytes. Nothing is
 * cached, so every read decodes the buffer again. Several fields appear twice, once converted (to
 * a NodaTime type, seconds or a flag) and once as the raw number. The flag properties are built on
 * the smf70fla and smf70prf getters, and the private constructor leaves create as the only way to
 * build an instance.
 */
using System;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf70
{
        public class ProductSection : com.lornelor.smf.rmf.ProductSection
    {
        /// <summary>
        /// The offsets are contiguous: each equals the previous offset plus that field's length.
        /// For example, smf70mvs at 40 with length 8 puts smf70iml at 48, and the last entry ends
        /// at 96 + 8 = 104. Changing any length therefore means shifting every later offset.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf70mfv   = new FieldInfo(offset: 0,  length: 2);   /* Product section version */ 
            public static FieldInfo smf70prd   = new FieldInfo(offset: 2,  length: 8);   /* Product name */
            public static FieldInfo smf70ist   = new FieldInfo(offset: 10, length: 4);   /* Local time of interval end time */
            public static FieldInfo smf70dat   = new FieldInfo(offset: 14, length: 4);   /* Local date of interval end time */
            public static FieldInfo smf70int   = new FieldInfo(offset: 18, length: 4);   /* Interval length */
            public static FieldInfo smf70mfl   = new FieldInfo(offset: 22, length: 2);
            public static FieldInfo smf70sam   = new FieldInfo(offset: 24, length: 4);   /* Samples processed for the interval */
            public static FieldInfo smf70rv2   = new FieldInfo(offset: 28, length: 2);
            /// <summary>
            /// Two bytes wide, so the first group of masks below tests its first byte and the
            /// second group tests its second byte.
            /// </summary>
            public static FieldInfo smf70fla   = new FieldInfo(offset: 30, length: 2); /* Flags */
            public static FieldInfo smf70rls   = new FieldInfo(offset: 32, length: 4);   /* Release id of the running system */
            public static FieldInfo smf70cyc   = new FieldInfo(offset: 36, length: 4);   /* Cycle length */
            public static FieldInfo smf70mvs   = new FieldInfo(offset: 40, length: 8);   /* z/OS Level */
            public static FieldInfo smf70iml   = new FieldInfo(offset: 48, length: 1);
            public static FieldInfo smf70prf   = new FieldInfo(offset: 49, length: 1);   /* Flags */
            public static FieldInfo smf70ptn   = new FieldInfo(offset: 50, length: 1);
            public static FieldInfo smf70srl   = new FieldInfo(offset: 51, length: 1);
            /// <summary>
            /// An 8-byte STCK value, decoded by smf70iet and exposed raw by smf70ietRawValue.
            /// </summary>
            public static FieldInfo smf70iet   = new FieldInfo(offset: 52, length: 8);   /* STCK Interval End time */
            public static FieldInfo smf70lgo   = new FieldInfo(offset: 60, length: 8);   /* STCK local time offset */
            public static FieldInfo smf70rao   = new FieldInfo(offset: 68, length: 4);   /* Reassembly area offset */
            public static FieldInfo smf70ral   = new FieldInfo(offset: 72, length: 2);   /* Reassembly area length */
            public static FieldInfo smf70ran   = new FieldInfo(offset: 74, length: 2);
            public static FieldInfo smf70oil   = new FieldInfo(offset: 76, length: 2);
            public static FieldInfo smf70syn   = new FieldInfo(offset: 78, length: 2);
            public static FieldInfo smf70gie   = new FieldInfo(offset: 80, length: 8);
            public static FieldInfo smf70xnm   = new FieldInfo(offset: 88, length: 8);
            public static FieldInfo smf70snm   = new FieldInfo(offset: 96, length: 8);
        }
        
        // smf70fla flags, first byte
        public const uint SMF70CNV = 0x80;
        /// <summary>
        /// Each first-byte mask is a single bit, from 0x80 down to 0x02.
        /// </summary>
        public const uint SMF70ISS = 0x40;
        public const uint SMF70M3R = 0x20;
        public const uint SMF70ISM = 0x10;
        public const uint SMF70RCL = 0x08;
        public const uint SMF70RCH = 0x04;
        public const uint SMF70AltVM = 0x02;
        
        // smf70fla flags, second byte
        public const uint SMF70IIP = 0x40;
        public const uint SMF70EED = 0x20;
        /// <summary>
        /// Unlike the other constants, this mask spans the three low bits (0x07) rather than one
        /// bit.
        /// </summary>
        public const uint SMF70BOO = 0x07;
        
        // smf70prf flags
        public const uint SMF70QES = 0x80;
        public const uint SMF70CNE = 0x40;
        public const uint SMF70DRC = 0x20;
        public const uint SMF70EME = 0x10;
        public const uint SMF70PRI = 0x08;
        public const uint SMF70PRP = 0x04;
        public const uint SMF70PED = 0x02;
        public const uint SMF70PE2 = 0x01;
        /// <summary>
        /// Private, so instances come only from create. The buffer, offset and length go unchanged
        /// to the base class, which supplies the data the getters read.
        /// </summary>
        private ProductSection(byte[] Data, int offset, int length):base(Data,offset,length)
        {
        }
        public int? smf70mfv
        {
            get { return MfData.ConvertPacked2(data, Field.smf70mfv.offset); }
        }
        public string smf70prd
        {
            get { return MfData.ConvertEbcdic(data, Field.smf70prd.offset, Field.smf70prd.length); }
        }
        /// <summary>
        /// Decodes the 4-byte packed field as an hours-minutes-seconds time of day.
        /// smf70istRawValue returns the same bytes as an unconverted packed number.
        /// </summary>
        public LocalTime? smf70ist
        {
            get { return MfData.Packed_HHMMSS(data, Field.smf70ist.offset); }
        }
        public long? smf70istRawValue
        {
            get { return MfData.ConvertPacked4(data, Field.smf70ist.offset); }
        }
        /// <summary>
        /// Converts the packed date field to a LocalDate. smf70datRawValue reads the same 4 bytes
        /// as a packed number.
        /// </summary>
        public LocalDate? smf70dat
        {
            get { return MfData.SMFDate(data, Field.smf70dat.offset); }
        }
        public int? smf70datRawValue
        {
            get { return MfData.ConvertPacked4(data, Field.smf70dat.offset); }
        }
        /// <summary>
        /// Decodes the 4-byte packed field in minutes-seconds-thousandths form into a Duration.
        /// smf70intSeconds is derived from this Duration, so both depend on the same decoding.
        /// </summary>
        public Duration? smf70int
        {
            get { return MfData.Packed_MMSSTTT(data, Field.smf70int.offset); }
        }
        public double? smf70intSeconds
        {
            get { return MfData.ToSeconds(smf70int); }
        }
        public int? smf70intRawValue
        {
            get { return MfData.ConvertPacked4(data, Field.smf70int.offset); }
        }
        public int? smf70mfl
        {
            get { return MfData.ConvertUnsignedBinary2(data, Field.smf70mfl.offset); }
        }
        /// <summary>
        /// The only 4-byte unsigned field in the section, returned as uint rather than int.
        /// </summary>
        public uint? smf70sam
        {
            get { return MfData.ConvertUnsignedBinary4(data, Field.smf70sam.offset); }
        }
        public int? smf70rv2
        {
            get { return MfData.ConvertUnsignedBinary2(data, Field.smf70rv2.offset); }
        }
        /// <summary>
        /// Returns both flag bytes as one unsigned 2-byte number. The flag properties below pass
        /// this whole value to ConvertFlag.
        /// </summary>
        public int? smf70fla
        {
            get { return MfData.ConvertUnsignedBinary2(data, Field.smf70fla.offset); }
        }
        /// <summary>
        /// Each smf70fla flag returns null when smf70fla does. Otherwise it passes the 2-byte
        /// value, the mask and the field length to ConvertFlag. smf70fla is decoded twice per
        /// access: once for the null test and once for Value.
        /// </summary>
        public Boolean? smf70cnv
        {
            get
            {
                return smf70fla == null ? (Boolean?)null :
                MfData.ConvertFlag(data, smf70fla.Value, SMF70CNV, Field.smf70fla.length);
            }
        }
        public Boolean? smf70iss
        {
            get
            {
                return smf70fla == null ? (Boolean?)null :
                MfData.ConvertFlag(data, smf70fla.Value, SMF70ISS, Field.smf70fla.length);
            }
        }
        public Boolean? smf70m3r
        {
            get
            {
                return smf70fla == null ? (Boolean?)null :
                MfData.ConvertFlag(data, smf70fla.Value, SMF70M3R, Field.smf70fla.length);
            }
        }
        public Boolean? smf70ism
        {
            get
            {
                return smf70fla == null ? (Boolean?)null :
                MfData.ConvertFlag(data, smf70fla.Value, SMF70ISM, Field.smf70fla.length);
            }
        }
        public Boolean? smf70rcl
        {
            get
            {
                return smf70fla == null ? (Boolean?)null :
                MfData.ConvertFlag(data, smf70fla.Value, SMF70RCL, Field.smf70fla.length);
            }
        }
        public Boolean? smf70rch
        {
            get
            {
                return smf70fla == null ? (Boolean?)null :
                MfData.ConvertFlag(data, smf70fla.Value, SMF70RCH, Field.smf70fla.length);
            }
        }
        public Boolean? smf70altVm
        {
            get
            {
                return smf70fla == null ? (Boolean?)null :
                MfData.ConvertFlag(data, smf70fla.Value, SMF70AltVM, Field.smf70fla.length);
            }
        }
        /// <summary>
        /// Second-byte flags add a trailing 1 to the ConvertFlag call, which the first-byte flags
        /// omit. Their masks 0x40 and 0x20 are the same as SMF70ISS and SMF70M3R, so that argument
        /// alone keeps smf70iip apart from smf70iss and smf70eed apart from smf70m3r.
        /// </summary>
        public Boolean? smf70iip
        {
            get
            {
                return smf70fla == null ? (Boolean?)null :
                MfData.ConvertFlag(data, smf70fla.Value, SMF70IIP, Field.smf70fla.length, 1);
            }
        }
        public Boolean? smf70eed
        {
            get
            {
                return smf70fla == null ? (Boolean?)null :
                MfData.ConvertFlag(data, smf70fla.Value, SMF70EED, Field.smf70fla.length, 1);
            }
        }
        public string smf70rls
        {
            get { return MfData.ConvertEbcdic(data, Field.smf70rls.offset, Field.smf70rls.length); }
        }
        /// <summary>
        /// Decoded with the same minutes-seconds-thousandths conversion as smf70int.
        /// smf70cycSeconds and smf70cycRawValue expose the same 4 bytes as seconds and as a packed
        /// number.
        /// </summary>
        public Duration? smf70cyc
        {
            get { return MfData.Packed_MMSSTTT(data, Field.smf70cyc.offset); }
        }
        public double? smf70cycSeconds
        {
            get { return MfData.ToSeconds(smf70cyc); }
        }
        public int? smf70cycRawValue
        {
            get { return MfData.ConvertPacked4(data, Field.smf70cyc.offset); }
        }
        public string smf70mvs
        {
            get { return MfData.ConvertEbcdic(data, Field.smf70mvs.offset, Field.smf70mvs.length); }
        }
        public int? smf70iml
        {
            get { return MfData.ConvertUnsignedBinary1(data, Field.smf70iml.offset); }
        }
        /// <summary>
        /// Read as a single unsigned byte, unlike the 2-byte smf70fla.
        /// </summary>
        public int? smf70prf
        {
            get { return MfData.ConvertUnsignedBinary1(data, Field.smf70prf.offset); }
        }
        /// <summary>
        /// The smf70prf flags call ConvertFlag without a length argument because smf70prf is a
        /// single byte. Each returns null when smf70prf is null.
        /// </summary>
        public Boolean? smf70qes
        {
            get
            {
                return smf70prf == null ? (Boolean?)null :
                MfData.ConvertFlag(data, smf70prf.Value, SMF70QES);
            }
        }
        public Boolean? smf70cne
        {
            get
            {
                return smf70prf == null ? (Boolean?)null :
                MfData.ConvertFlag(data, smf70prf.Value, SMF70CNE);
            }
        }
        public Boolean? smf70drc
        {
            get
            {
                return smf70prf == null ? (Boolean?)null :
                MfData.ConvertFlag(data, smf70prf.Value, SMF70DRC);
            }
        }
        public Boolean? smf70eme
        {
            get
            {
                return smf70prf == null ? (Boolean?)null :
                MfData.ConvertFlag(data, smf70prf.Value, SMF70EME);
            }
        }
        public Boolean? smf70pri
        {
            get
            {
                return smf70prf == null ? (Boolean?)null :
                MfData.ConvertFlag(data, smf70prf.Value, SMF70PRI);
            }
        }
        public Boolean? smf70prp
        {
            get
            {
                return smf70prf == null ? (Boolean?)null :
                MfData.ConvertFlag(data, smf70prf.Value, SMF70PRP);
            }
        }
        public Boolean? smf70ped
        {
            get
            {
                return smf70prf == null ? (Boolean?)null :
                MfData.ConvertFlag(data, smf70prf.Value, SMF70PED);
            }
        }
        public Boolean? smf70pe2
        {
            get
            {
                return smf70prf == null ? (Boolean?)null :
                MfData.ConvertFlag(data, smf70prf.Value, SMF70PE2);
            }
        }
        public int? smf70ptn
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, Field.smf70ptn.offset);
            }
        }
        public int? smf70srl
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, Field.smf70srl.offset);
            }
        }
        /// <summary>
        /// Converts the 8-byte STCK value to a ZonedDateTime. smf70ietRawValue returns the same 8
        /// bytes as an unsigned 64-bit number.
        /// </summary>
        public ZonedDateTime? smf70iet
        {
            get
            {
                return MfData.Binary8xStckTime(data, Field.smf70iet.offset);
            }
        }

        public UInt64? smf70ietRawValue
        {
            get { return MfData.ConvertUnsignedBinary8(data, Field.smf70iet.offset); }
        }
        /// <summary>
        /// Converts the 8-byte STCK offset to a NodaTime Offset. The raw property reads it as
        /// signed, so a negative offset stays negative.
        /// </summary>
        public Offset? smf70lgo
        {
            get { return MfData.Binary8_STCK_GMT_Offset(data, Field.smf70lgo.offset); }
        }
        public long? smf70lgoRawValue
        {
            get { return MfData.ConvertSignedBinary8(data, Field.smf70lgo.offset); }
        }
        /// <summary>
        /// Read as a signed 4-byte value, while the neighbouring smf70ral and smf70ran are unsigned
        /// 2-byte values.
        /// </summary>
        public int? smf70rao
        {
            get { return MfData.ConvertSignedBinary4(data, Field.smf70rao.offset); }
        }
        public int? smf70ral
        {
            get { return MfData.ConvertUnsignedBinary2(data, Field.smf70ral.offset); }
        }
        public int? smf70ran
        {
            get { return MfData.ConvertUnsignedBinary2(data, Field.smf70ran.offset); }
        }
        /// <summary>
        /// Binary2Seconds turns the unsigned 2-byte count into a Duration. smf70oilSeconds derives
        /// from that Duration, and smf70oilRawValue returns the count itself.
        /// </summary>
        public Duration? smf70oil
        {
            get { return MfData.Binary2Seconds(data, Field.smf70oil.offset); }
        }
        public double? smf70oilSeconds
        {
            get { return MfData.ToSeconds(smf70oil); }
        }
        public int? smf70oilRawValue
        {
            get { return MfData.ConvertUnsignedBinary2(data, Field.smf70oil.offset); }
        }
        /// <summary>
        /// Uses the same 2-byte seconds conversion as smf70oil, with matching Seconds and RawValue
        /// companions.
        /// </summary>
        public Duration? smf70syn
        {
            get { return MfData.Binary2Seconds(data, Field.smf70syn.offset); }
        }
        public double? smf70synSeconds
        {
            get { return MfData.ToSeconds(smf70syn); }
        }
        public int? smf70synRawValue
        {
            get { return MfData.ConvertUnsignedBinary2(data, Field.smf70syn.offset); }
        }
        public ZonedDateTime? smf70gie   // STCK timestamp converted to ZonedDateTime
        {
            get { return MfData.Binary8xStckTime(data,Field.smf70gie.offset); }
        }
        public UInt64? smf70gieRawValue   // raw STCK timestamp as ulong if you want raw value
        {
            get { return MfData.ConvertUnsignedBinary8(data, Field.smf70gie.offset); }
        }
        /// <summary>
        /// smf70xnm and smf70snm each decode 8 EBCDIC bytes to a string, the same way as smf70prd
        /// and smf70mvs.
        /// </summary>
        public string smf70xnm
        {
            get { return MfData.ConvertEbcdic(data, Field.smf70xnm.offset, Field.smf70xnm.length); }
        }
        public string smf70snm
        {
            get { return MfData.ConvertEbcdic(data, Field.smf70snm.offset, Field.smf70snm.length); }
        }
        /* This is the static factory for new sections */
        new
        public static ProductSection create(byte[] Data, int offset, int length)
        {
            // The new modifier lets this static factory hide a same-named inherited member, so
            // ProductSection.create yields this type. It is the only way to build one, because the
            // constructor is private.
            return new ProductSection(Data, offset, length);
        }
    }
}
