using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf73.subtype1
{
    //  This class represents the Channel Path Control Section
    public class ChannelPathControlSection : SmfData
    {
        // SMF73DCA - Device control area present
        public const uint SMF73DCA = 0b10000000;

        // SMF73IAC - Interpreter area present
        public const uint SMF73IAC = 0b01000000;

        // SMF73IOD - Interface entry list present
        public const uint SMF73IOD = 0b00100000;

        // SMF73ICV - Interface entry list exists
        public const uint SMF73ICV = 0b00010000;

        // SMF73REP - More data: DYNAMIC RECONFIGURATION SUPPORTED
        public const uint SMF73REP = 0b00001000;

        // SMF73CMF - More data: COMMAND MODE SUPPORTED
        public const uint SMF73CMF = 0b00000100;

        // SMF73MCG - Multiple chained CCW's are supported
        public const uint SMF73MCG = 0b00000010;

        // SMF73CMC - Control unit is channel mode capable
        public const uint SMF73CMC = 0b00000001;

        // SMF73CMH - Mode entry list header present
        public const uint SMF73CMH = 0b10000000;

        // SMF73CMD - Command mode chains are active
        public const uint SMF73CMD = 0b01000000;

        // SMF73MCS - Multiple Concurrent Sense supported
        public const uint SMF73MCS = 0b00100000;

        // SMF73ECM - Channel mode exit taken
        public const uint SMF73ECM = 0b00010000;
        /// <summary>
        /// Instances come only from create; offsets in Field count from the start of the slice
        /// given here.
        /// </summary>
        private ChannelPathControlSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        // CHANNEL SUBSYSTEM ID
        public uint? smf73smp
        {
            get
            {
                return ConvertUnsignedBinary4(data, Field.smf73smp.offset);
            }
        }
        /// <summary>
        /// Raw flag byte at offset 4; the eight bit masks SMF73DCA through SMF73CMC test this byte.
        /// </summary>
        public int? smf73cfl
        {
            get
            {
                return ConvertUnsignedBinary1(data, Field.smf73cfl.offset);
            }
        }

        // Device control area present
        public bool? smf73dca
        {
            get
            {
                // Each flag returns null rather than false when the flag byte itself is null, so
                // an absent byte stays distinct from a cleared bit.
                int? field = smf73cfl;
                if (field == null)
                {
                    return null;
                }
                // The byte value, not an offset, is passed here together with the mask; for
                // example a byte of 0xC0 sets both the device control and interpreter flags.
                return ConvertFlag(data, smf73cfl.Value, SMF73DCA);
            }
        }

        // Interpreter area present
        public bool? smf73iac
        {
            get
            {
                int? field = smf73cfl;
                if (field == null)
                {
                    return null;
                }
                return ConvertFlag(data, smf73cfl.Value, SMF73IAC);
            }
        }

        // Interface entry list present
        public bool? smf73iod
        {
            get
            {
                int? field = smf73cfl;
                if (field == null)
                {
                    return null;
                }
                return ConvertFlag(data, smf73cfl.Value, SMF73IOD);
            }
        }

        // Interface entry list exists
        public bool? smf73icv
        {
            get
            {
                int? field = smf73cfl;
                if (field == null)
                {
                    return null;
                }
                return ConvertFlag(data, smf73cfl.Value, SMF73ICV);
            }
        }

        // More data: DYNAMIC RECONFIGURATION SUPPORTED
        public bool? smf73rep
        {
            get
            {
                int? field = smf73cfl;
                if (field == null)
                {
                    return null;
                }
                return ConvertFlag(data, smf73cfl.Value, SMF73REP);
            }
        }

        // More data: COMMAND MODE SUPPORTED
        public bool? smf73cmf
        {
            get
            {
                int? field = smf73cfl;
                if (field == null)
                {
                    return null;
                }
                return ConvertFlag(data, smf73cfl.Value, SMF73CMF);
            }
        }

        // Multiple chained CCW's are supported
        public bool? smf73mcg
        {
            get
            {
                int? field = smf73cfl;
                if (field == null)
                {
                    return null;
                }
                return ConvertFlag(data, smf73cfl.Value, SMF73MCG);
            }
        }

        // Control unit is channel mode capable
        public bool? smf73cmc
        {
            get
            {
                int? field = smf73cfl;
                if (field == null)
                {
                    return null;
                }
                return ConvertFlag(data, smf73cfl.Value, SMF73CMC);
            }
        }

        // SSM FLAG
        public int? smf73sfl
        {
            // Second flag byte at offset 5; SMF73CMH, SMF73CMD, SMF73MCS and SMF73ECM reuse bit
            // values from the first byte, so they apply only to this byte.
            get
            {
                return ConvertUnsignedBinary1(data, Field.smf73sfl.offset);
            }
        }

        // Mode entry list header present
        public bool? smf73cmh
        {
            get
            {
                // As with the first flag byte, a null byte gives null rather than false.
                int? field = smf73sfl;
                if (field == null)
                {
                    return null;
                }
                return ConvertFlag(data, smf73sfl.Value, SMF73CMH);
            }
        }

        // Command mode chains are active
        public bool? smf73cmd
        {
            get
            {
                int? field = smf73sfl;
                if (field == null)
                {
                    return null;
                }
                return ConvertFlag(data, smf73sfl.Value, SMF73CMD);
            }
        }

        // Multiple Concurrent Sense supported
        public bool? smf73mcs
        {
            get
            {
                int? field = smf73sfl;
                if (field == null)
                {
                    return null;
                }
                return ConvertFlag(data, smf73sfl.Value, SMF73MCS);
            }
        }

        // Channel mode exit taken
        public bool? smf73ecm
        {
            get
            {
                int? field = smf73sfl;
                if (field == null)
                {
                    return null;
                }
                return ConvertFlag(data, smf73sfl.Value, SMF73ECM);
            }
        }

        // TYPE-MODEL-MANUFACTURE
        public string smf73tnm
        {
            get
            {
                // The 44 EBCDIC characters at offsets 8 to 51; a gap follows at 54 and 55 before
                // the microcode level.
                return ConvertEbcdic(data, Field.smf73tnm.offset, Field.smf73tnm.length);
            }
        }

        // MICROCODE SERIAL NUMBER AND FEATURE
        public string smf73tsf
        {
            get
            {
                return ConvertEbcdic(data, Field.smf73tsf.offset, Field.smf73tsf.length);
            }
        }

        // MICROCODE LEVEL
        public string smf73tok
        {
            get
            {
                return ConvertEbcdic(data, Field.smf73tok.offset, Field.smf73tok.length);
            }
        }

        // MICROCODE LEVEL INSTALL DATE
        public LocalDate? smf73tdt
        {
            get
            {
                // The date is read at the start of the 16-byte microcode level, because smf73tdt
                // (56, 8) overlaps the first half of smf73tok.
                return EBCDIC8mm_dd_yy(data, Field.smf73tok.offset);
            }
        }

        /// <summary>
        /// The raw eight characters behind smf73tdt, kept so that text which cannot be parsed into
        /// a date is still available.
        /// </summary>
        public string smf73tdtRawValue
        {
            get
            {
                return ConvertEbcdic(data, Field.smf73tok.offset, Field.smf73tdt.length);
            }
        }

        // MICROCODE LEVEL INSTALL TIME
        public LocalTime? smf73ttm
        {
            get
            {
                // Time starts at 56 + 8 = 64, the second half of the microcode level, and matches
                // the smf73ttm offset.
                return EBCDIC8hh_mm_ss(data, Field.smf73tok.offset + Field.smf73tdt.length);
            }
        }

        /// <summary>
        /// The raw eight characters behind smf73ttm, for text that cannot be parsed into a time.
        /// </summary>
        public string smf73ttmRawValue
        {
            get
            {
                return ConvertEbcdic(data, Field.smf73tok.offset + Field.smf73tdt.length, Field.smf73ttm.length);
            }
        }

        // CURRENT DATE AND TIME OF CONTROL UNIT (HH,MM,SS,TH)
        public uint? smf73crc
        {
            get
            {
                // Returned as one undivided 32-bit number; the hour, minute, second and hundredths
                // parts are not split out.
                return ConvertUnsignedBinary4(data, Field.smf73crc.offset);
            }
        }

        // LAST SAMPLE DATE AND TIME OF CONTROL UNIT (HH,MM,SS,TH)
        public uint? smf73csc
        {
            get
            {
                return ConvertUnsignedBinary4(data, Field.smf73csc.offset);
            }
        }


        // CURRENT DATE

        public LocalDate? smf73tdy
        {
            get
            {
                // Ten EBCDIC characters with a four-digit year, unlike the eight-character
                // two-digit-year install date.
                return EBCDIC10mm_dd_yyyy(data, Field.smf73tdy.offset);
            }
        }

        /// <summary>
        /// The raw ten characters behind smf73tdy, for text that cannot be parsed into a date.
        /// </summary>
        public string smf73tdyRawValue
        {
            get
            {
                return ConvertEbcdic(data, Field.smf73tdy.offset, Field.smf73tdy.length);
            }
        }

        // Interface Indicator
        public int? smf73cmi
        {
            get
            {
                return ConvertUnsignedBinary1(data, Field.smf73cmi.offset);
            }
        }


        // Subinterface indicator
        public int? smf73css
        {
            get
            {
                return ConvertUnsignedBinary1(data, Field.smf73css.offset);
            }
        }

        /// <summary>
        /// The only way to build this section; the caller supplies the buffer, the section offset
        /// and its length.
        /// </summary>
        public static ChannelPathControlSection create(byte[] Data, int offset, int length)
        {
            return new ChannelPathControlSection(Data, offset, length);
        }

        /// <summary>
        /// The fields end at offset 91, so the section needs at least 92 bytes.
        /// </summary>
        internal static class Field
        {
            // CHANNEL SUBSYSTEM ID
            public static FieldInfo smf73smp = new FieldInfo(0, 4);

            // SMF73xxx FLAGS
            public static FieldInfo smf73cfl = new FieldInfo(4, 1);

            // SSM FLAG
            public static FieldInfo smf73sfl = new FieldInfo(5, 1);

            // TYPE-MODEL-MANUFACTURE
            public static FieldInfo smf73tnm = new FieldInfo(8, 44);

            // MICROCODE SERIAL NUMBER AND FEATURE
            public static FieldInfo smf73tsf = new FieldInfo(52, 2);

            // MICROCODE LEVEL
            public static FieldInfo smf73tok = new FieldInfo(56, 16);
            /// <summary>
            /// smf73tdt and smf73ttm overlay the two halves of smf73tok, 56 to 63 and 64 to 71, so
            /// all three must move together.
            /// </summary>
            public static FieldInfo smf73tdt = new FieldInfo(56, 8);
            public static FieldInfo smf73ttm = new FieldInfo(64, 8);

            // CURRENT DATE AND TIME OF CONTROL UNIT (HH,MM,SS,TH)
            public static FieldInfo smf73crc = new FieldInfo(72, 4);

            // LAST SAMPLE DATE AND TIME OF CONTROL UNIT (HH,MM,SS,TH)
            public static FieldInfo smf73csc = new FieldInfo(76, 4);

            // TDY (DECIMAL, "MM.DD.YYYY")
            public static FieldInfo smf73tdy = new FieldInfo(80, 10);

            // Interface Indicator
            public static FieldInfo smf73cmi = new FieldInfo(90, 1);

            // Subinterface indicator
            public static FieldInfo smf73css = new FieldInfo(91, 1);
        }
    }
}
