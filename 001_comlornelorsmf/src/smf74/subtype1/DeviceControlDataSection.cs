/*
 * Decodes one fixed-layout binary section, whose bytes are held by the SmfData base, into typed
 * properties, each reading this.data at a fixed offset with a base-class converter for unsigned or
 * signed binary, EBCDIC text, or EBCDIC dates and times. Flag properties first read their one-byte
 * carrier property and return null when it is null; otherwise they hand its value and a bit mask
 * to ConvertFlag. Instances are built only through the static create factory, since the
 * constructor is private. No state is kept beyond the inherited buffer, so every getter decodes
 * afresh on each call.
 */
using System;
using com.lornelor.common ;
using NodaTime;

namespace com.lornelor.smf.smf74.subtype1
{
    public class DeviceControlDataSection : SmfData
    {
        /// <summary>
        /// Single-bit masks for the device-class methods below, from 0x80 down to 0x04; bits 0x02
        /// and 0x01 have no mask here.
        /// </summary>
        public static readonly int MAGNETIC_TAPE = 0x80;
        public static readonly int COMMUNICATION = 0x40;
        public static readonly int DASD = 0x20;
        public static readonly int GRAPHICS = 0x10;
        public static readonly int UNIT_RECORD = 0x08;
        public static readonly int CHARACTER_READER = 0x04;

        /// <summary>
        /// Masks named after the flag properties; the getters use the same values as literals
        /// rather than these constants, and several constants share 0x80 or 0x40 because each
        /// applies to a different flag byte.
        /// </summary>
        public const uint SMF74NRF = 0x80;
        public const uint SMF74SGF = 0x40;
        public const uint SMF74429 = 0x80;
        public const uint SMF74SME = 0x40;
        public const uint SMF74438 = 0x20;
        public const uint SMF74ECM = 0x80;
        public const uint SMF74STS = 0x40;
        public const uint SMF74FCM = 0x20;
        public const uint SMF74FID = 0x10;
        public const uint SMF74MSM = 0x80;
        public const uint SMF74DCA = 0x80;
        public const uint SMF74IAC = 0x40;
        public const uint SMF74IOD = 0x20;
        public const uint SMF74ICV = 0x10;

        internal static class Field
        {	// positions of field starting points and lengths within this class
            public static FieldInfo smf74nxt = new FieldInfo(0, 2);
            public static FieldInfo smf74tot = new FieldInfo(2, 2);
            public static FieldInfo smf74gen = new FieldInfo(4, 2);
            public static FieldInfo smf74sub = new FieldInfo(6, 2);
            /// <summary>
            /// Overlaps the next two entries: the two bytes at offsets 8 and 9 are also read singly
            /// as smf74dcf and smf74dms.
            /// </summary>
            public static FieldInfo smf74dfl = new FieldInfo(8, 2);
            public static FieldInfo smf74dcf = new FieldInfo(8, 1);
            public static FieldInfo smf74dms = new FieldInfo(9, 1);
            public static FieldInfo smf74enf = new FieldInfo(10, 1);
            public static FieldInfo smf74smf = new FieldInfo(11, 1);
            public static FieldInfo smf74s15 = new FieldInfo(12, 4);
            public static FieldInfo smf74src = new FieldInfo(16, 4);
            public static FieldInfo smf74srs = new FieldInfo(20, 4);
            public static FieldInfo smf74tsr = new FieldInfo(24, 2);
            public static FieldInfo smf74cfl = new FieldInfo(26, 1);
            /// <summary>
            /// Offsets 28-29, 76-77 and 94-95 lie between entries and belong to no field.
            /// </summary>
            public static FieldInfo smf74lsn = new FieldInfo(27, 1);
            public static FieldInfo smf74tnm = new FieldInfo(30, 44);
            public static FieldInfo smf74tsf = new FieldInfo(74, 2);
            /// <summary>
            /// Spans offsets 78-93, exactly covering smf74tdt (78-85) and smf74ttm (86-93), so one
            /// region is readable as text or as date plus time.
            /// </summary>
            public static FieldInfo smf74tok = new FieldInfo(78, 16);
            public static FieldInfo smf74tdt = new FieldInfo(78, 8);
            public static FieldInfo smf74ttm = new FieldInfo(86, 8);
            public static FieldInfo smf74mct = new FieldInfo(96, 4);
            public static FieldInfo smf74tdy = new FieldInfo(100, 10);
        }
        
        /// <summary>
        /// The getters pass literal offsets that match the Field table, so a layout change must be
        /// made in both places.
        /// </summary>
        private DeviceControlDataSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        /// <summary>
        /// Each two-byte field is read through ConvertUnsignedBinary2 and returned as a nullable
        /// int.
        /// </summary>
        public int? smf74nxt
        {
            get {   // Byte (4)1 of SMF74 section
                return ConvertUnsignedBinary2(this.data, 0);
            }
        }
        public int? smf74tot
        {
            get {   // Byte (4)3 of SMF74 section
                return ConvertUnsignedBinary2(this.data, 2);
            }
        }
        public int? smf74gen
        {
            get {   // Byte (4)5 of SMF74 section
                return ConvertUnsignedBinary2(this.data, 4);
            }
        }
        public int? smf74sub
        {
            get {   // Byte (4)7 of SMF74 section
                return ConvertUnsignedBinary2(this.data, 6);
            }
        }
        /// <summary>
        /// These device-class tests pass smf74sub.Value to ConvertFlag without the null check the
        /// flag properties use, so a null smf74sub throws InvalidOperationException here instead of
        /// returning null.
        /// </summary>
        public bool magneticTape()
        {
            return ConvertFlag(data, smf74sub.Value, MAGNETIC_TAPE);
        }
        public bool communication()
        {
            return ConvertFlag(data, smf74sub.Value, COMMUNICATION);
        }
        public bool dasd()
        {
            return ConvertFlag(data, smf74sub.Value, DASD);
        }
        public bool graphics()
        {
            return ConvertFlag(data, smf74sub.Value, GRAPHICS);
        }
        public bool unitRecord()
        {
            return ConvertFlag(data, smf74sub.Value, UNIT_RECORD);
        }
        public bool characterReader()
        {
            return ConvertFlag(data, smf74sub.Value, CHARACTER_READER);
        }
        /// <summary>
        /// Reads offsets 8-9 as one number; the same bytes back smf74dcf and smf74dms, so the value
        /// combines both flag bytes, with smf74dcf as the high-order byte if the conversion is
        /// big-endian.
        /// </summary>
        public int? smf74dfl
        {
            get {   // Byte (4)9 of SMF74 section
                return ConvertUnsignedBinary2(this.data, 8);
            }
        }
        /// <summary>
        /// Carrier byte for smf74nrf and smf74sgf; a null here makes both of them null.
        /// </summary>
        public int? smf74dcf
        {
            get {   // Byte (4)9 of SMF74 section
                return ConvertUnsignedBinary1(this.data, 8);
            }
        }
        /// <summary>
        /// Pattern for every flag property: null propagates from the carrier byte, otherwise
        /// ConvertFlag applies the mask, here 0x80.
        /// </summary>
        public bool? smf74nrf
        {
            get {   // Flags 
                if(smf74dcf == null)
                    return null;
                return ConvertFlag(this.data, smf74dcf.Value, 0x80);
            }
        }
        public bool? smf74sgf
        {
            get {   // Flags 
                if(smf74dcf == null)
                    return null;
                return ConvertFlag(this.data, smf74dcf.Value, 0x40);
            }
        }
        /// <summary>
        /// Carrier byte for smf74429, smf74sme and smf74438, masks 0x80, 0x40 and 0x20.
        /// </summary>
        public int? smf74dms
        {
            get {   // Byte (4)10 of SMF74 section
                return ConvertUnsignedBinary1(this.data, 9);
            }
        }
        public bool? smf74429
        {
            get {   // Flags 
                if(smf74dms == null)
                    return null;
                return ConvertFlag(this.data, smf74dms.Value, 0x80);
            }
        }
        public bool? smf74sme
        {
            get {   // Flags 
                if(smf74dms == null)
                    return null;
                return ConvertFlag(this.data, smf74dms.Value, 0x40);
            }
        }
        public bool? smf74438
        {
            get {   // Flags 
                if(smf74dms == null)
                    return null;
                return ConvertFlag(this.data, smf74dms.Value, 0x20);
            }
        }
        /// <summary>
        /// Carrier byte for four flags, masks 0x80 through 0x10; lower bits are not exposed.
        /// </summary>
        public int? smf74enf
        {
            get {   // Byte (4)11 of SMF74 section
                return ConvertUnsignedBinary1(this.data, 10);
            }
        }
        public bool? smf74ecm
        {
            get {   // Flags 
                if(smf74enf == null)
                    return null;
                return ConvertFlag(this.data, smf74enf.Value, 0x80);
            }
        }
        public bool? smf74sts
        {
            get {   // Flags 
                if(smf74enf == null)
                    return null;
                return ConvertFlag(this.data, smf74enf.Value, 0x40);
            }
        }
        public bool? smf74fcm
        {
            get {   // Flags 
                if(smf74enf == null)
                    return null;
                return ConvertFlag(this.data, smf74enf.Value, 0x20);
            }
        }
        public bool? smf74fid
        {
            get {   // Flags 
                if(smf74enf == null)
                    return null;
                return ConvertFlag(this.data, smf74enf.Value, 0x10);
            }
        }
        /// <summary>
        /// Carrier byte for smf74msm alone, mask 0x80.
        /// </summary>
        public int? smf74smf
        {
            get {   // Byte (4)12 of SMF74 section
                return ConvertUnsignedBinary1(this.data, 11);
            }
        }
        public bool? smf74msm
        {
            get {   // Flags 
                if(smf74smf == null)
                    return null;
                return ConvertFlag(this.data, smf74smf.Value, 0x80);
            }
        }
        /// <summary>
        /// Read signed, unlike the neighbouring two-byte fields, so a four-byte value with its top
        /// bit set comes back negative.
        /// </summary>
        public int? smf74s15
        {
            get {   // Byte (4)13 of SMF74 section
                return ConvertSignedBinary4(this.data, 12);
            }
        }
        public int? smf74src
        {
            get {   // Byte (4)17 of SMF74 section
                return ConvertSignedBinary4(this.data, 16);
            }
        }
        public int? smf74srs
        {
            get {   // Byte (4)21 of SMF74 section
                return ConvertSignedBinary4(this.data, 20);
            }
        }
        public int? smf74tsr
        {
            get {   // Byte (4)25 of SMF74 section
                return ConvertUnsignedBinary2(this.data, 24);
            }
        }
        /// <summary>
        /// Carrier byte for smf74dca, smf74iac, smf74iod and smf74icv, masks 0x80 down to 0x10.
        /// </summary>
        public int? smf74cfl
        {
            get {   // Byte (4)27 of SMF74 section
                return ConvertUnsignedBinary1(this.data, 26);
            }
        }
        public bool? smf74dca
        {
            get {   // Flags 
                if(smf74cfl == null)
                    return null;
                return ConvertFlag(this.data, smf74cfl.Value, 0x80);
            }
        }
        public bool? smf74iac
        {
            get {   // Flags 
                if(smf74cfl == null)
                    return null;
                return ConvertFlag(this.data, smf74cfl.Value, 0x40);
            }
        }
        public bool? smf74iod
        {
            get {   // Flags 
                if(smf74cfl == null)
                    return null;
                return ConvertFlag(this.data, smf74cfl.Value, 0x20);
            }
        }
        public bool? smf74icv
        {
            get {   // Flags 
                if(smf74cfl == null)
                    return null;
                return ConvertFlag(this.data, smf74cfl.Value, 0x10);
            }
        }
        public int? smf74lsn
        {
            get {   // Byte (4)28 of SMF74 section
                return ConvertUnsignedBinary1(this.data, 27);
            }
        }
        /// <summary>
        /// Forty-four bytes of EBCDIC text converted as a whole; any trimming or padding is left to
        /// ConvertEbcdic.
        /// </summary>
        public string smf74tnm
        {
            get {   // Bytes (4)31-74 of SMF74 section
                return ConvertEbcdic(this.data, 30, 44);
            }
        }
        public string smf74tsf
        {
            get {   // Bytes (4)75-76 of SMF74 section
                return ConvertEbcdic(this.data, 74, 2);
            }
        }
        /// <summary>
        /// Text view of the same 16 bytes that smf74tdt and smf74ttm parse as date and time.
        /// </summary>
        public string smf74tok
        {
            get {   // Bytes (4)79-94 of SMF74 section
                return ConvertEbcdic(this.data, 78, 16);
            }
        }
        /// <summary>
        /// The date parser is given only the start offset; its eight-byte width is implied by the
        /// helper's name and matches the Field entry.
        /// </summary>
        public LocalDate? smf74tdt
        {
            get {   // Bytes (4)79-86 of SMF74 section
                return EBCDIC8mm_dd_yy(this.data, 78);
            }
        }
        /// <summary>
        /// Companion to smf74tdt that returns the same eight bytes as plain text with no date
        /// parsing, so the stored characters remain visible whatever the parser returns.
        /// </summary>
        public string smf74tdtRawValue
        {
            get {   // raw value of smf74tdt as string
                return ConvertEbcdic(this.data, 78, 8);
            }
        }
        /// <summary>
        /// Parses offsets 86-93, the second half of smf74tok, as a time of day.
        /// </summary>
        public LocalTime? smf74ttm
        {
            get {   // Bytes (4)87-94 of SMF74 section
                return EBCDIC8hh_mm_ss(this.data, 86);
            }
        }
        public string smf74ttmRawValue
        {
            get {   // raw value of smf74ttm as string
                return ConvertEbcdic(this.data, 86, 8);
            }
        }
        /// <summary>
        /// Unsigned four-byte value returned as uint, because values of 0x80000000 and above do not
        /// fit in an int.
        /// </summary>
        public uint? smf74mct
        {
            get {   // Byte (4)97 of SMF74 section
                return ConvertUnsignedBinary4(this.data, 96);
            }
        }
        /// <summary>
        /// Ten-byte date field, two characters wider than smf74tdt; smf74tdyRawValue below gives
        /// its unparsed text.
        /// </summary>
        public LocalDate? smf74tdy
        {
            get {   // Bytes (4)101-110 of SMF74 section
                return EBCDIC10mm_dd_yyyy(this.data, 100);
            }
        }
        public string smf74tdyRawValue
        {
            get {   // raw value of smf74tdy as string
                return ConvertEbcdic(this.data, 100, 10);
            }
        }
        /// <summary>
        /// Only public way to build an instance; it forwards the buffer, offset and length
        /// unchanged to the private constructor and so to SmfData.
        /// </summary>
        public static DeviceControlDataSection create(byte[] Data, int offset, int length)
        {
            return new DeviceControlDataSection(Data, offset, length);
        }
    }
}
