using System;

using NodaTime;
using NodaTime.Text;

using com.lornelor.common;

namespace com.lornelor.smf.smf71
{
    /// <summary>
    /// Typed view over the fixed header that opens a record. Offsets in Field are relative to the
    /// slice handed to create, so the same byte array can hold many records.
    /// </summary>
    public class Header : SmfData
    {
        public const UInt32 SMF71RRF = 0x00000080; /* SVC REQUEST */
        public const UInt32 SMF71SUT = 0x00000040; /* SUMMARY TOTALS INTERVAL */
        public const UInt32 SMF71V4 = 0x00000010;  /* VERSION 4 RECORDS WRITTEN */
        public const UInt32 SMF71ESA = 0x00000008; /*VERSION 3 RECORDS PRODUCED*/
        public const UInt32 SMF71VXA = 0x00000004; /* VERSION 2 RECORDS PRODUCED */
        public const UInt32 SMF71OS = 0x00000002; /* RESERVED SHOULD BE 0 */
        public const UInt32 SMF71BFY = 0x00000001; /* INTERVAL TIMING INFORMATION */

        private Header(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        public int? smf71len { get { return ConvertUnsignedBinary2(data, Field.smf71len.start); } }
        public int? smf71seg { get { return ConvertUnsignedBinary2(data, Field.smf71seg.start); } }

        public int? smf71flg { get { return ConvertUnsignedBinary1(data, Field.smf71flg.start); } }

        /// <summary>
        /// Every flag property returns null when the flag byte cannot be read, so callers can tell
        /// an unreadable byte from a cleared bit.
        /// </summary>
        public bool? smf71rrf { get { return smf71flg == null ? (bool?)null : ConvertFlag(data, (UInt32)smf71flg, SMF71RRF); } }
        public bool? smf71sut { get { return smf71flg == null ? (bool?)null : ConvertFlag(data, (UInt32)smf71flg, SMF71SUT); } }
        public bool? smf71v4 { get { return smf71flg == null ? (bool?)null : ConvertFlag(data, (UInt32)smf71flg, SMF71V4); } }
        public bool? smf71esa { get { return smf71flg == null ? (bool?)null : ConvertFlag(data, (UInt32)smf71flg, SMF71ESA); } }
        public bool? smf71vxa { get { return smf71flg == null ? (bool?)null : ConvertFlag(data, (UInt32)smf71flg, SMF71VXA); } }
        public bool? smf71os { get { return smf71flg == null ? (bool?)null : ConvertFlag(data, (UInt32)smf71flg, SMF71OS); } }
        public bool? smf71bfy { get { return smf71flg == null ? (bool?)null : ConvertFlag(data, (UInt32)smf71flg, SMF71BFY); } }


        public int? smf71rty { get { return ConvertUnsignedBinary1(data, Field.smf71rty.start);  } }

        /// <summary>
        /// Decoded time of day from a four-byte binary count in hundredths of a second; the raw
        /// property beside it keeps the undecoded value for checking the conversion.
        /// </summary>
        public LocalTime? smf71tme { get { return Binary4x100STime(data, Field.smf71tme.start); } }
        public UInt32? smf71tmeRawValue { get { return ConvertUnsignedBinary4(data, Field.smf71tme.start); } }

        /// <summary>
        /// The date is read from a packed decimal field; the raw property returns the packed value
        /// as an integer without date conversion.
        /// </summary>
        public LocalDate? smf71dte { get { return SMFDate(data, Field.smf71dte.start); } }
        public Int32? smf71dteRawValue { get { return ConvertPacked4(data, Field.smf71dte.start); } }

        public string smf71sid
        {
            get { return ConvertEbcdic(data, Field.smf71sid.start, Field.smf71sid.length); }
        }

        public string smf71ssi
        {
            get { return ConvertEbcdic(data, Field.smf71ssi.start, Field.smf71ssi.length); }
        }

        public int? smf71sty { get { return ConvertUnsignedBinary2(data, Field.smf71sty.start); } }
        public int? smf71trn { get { return ConvertUnsignedBinary2(data, Field.smf71trn.start); } }

        /// <summary>
        /// Section offsets are read as signed four-byte values while the length and count fields
        /// beside them are unsigned two-byte values.
        /// </summary>
        public int? smf71prs { get { return ConvertSignedBinary4(data, Field.smf71prs.start); } }
        public int? smf71prl { get { return ConvertUnsignedBinary2(data, Field.smf71prl.start); } }
        public int? smf71prn { get { return ConvertUnsignedBinary2(data, Field.smf71prn.start); } }

        public int? smf71pds { get { return ConvertSignedBinary4(data, Field.smf71pds.start); } }
        public int? smf71pdl { get { return ConvertUnsignedBinary2(data, Field.smf71pdl.start); } }
        public int? smf71pdn { get { return ConvertUnsignedBinary2(data, Field.smf71pdn.start); } }

        public int? smf71sws { get { return ConvertSignedBinary4(data, Field.smf71sws.start); } }
        public int? smf71swl { get { return ConvertUnsignedBinary2(data, Field.smf71swl.start); } }
        public int? smf71swn { get { return ConvertUnsignedBinary2(data, Field.smf71swn.start); } }

        /// <summary>
        /// Factory for the header; the constructor is private so all instances come through here.
        /// </summary>
        public static Header create(byte[] Data, int offset, int length)
        {
            return new Header(Data, offset, length);
        }

        // internal
        internal static class Field
        {
            public static FieldInfo smf71len = new FieldInfo(0, 2);
            //                                         10: /* RECORD LENGTH */
            public static FieldInfo smf71seg = new FieldInfo(2, 2);
            //                                          12: /* SEGMENT DESCRIPTOR */
            //                                      14: /* FLAG BYTE */
            public static FieldInfo smf71flg = new FieldInfo(4, 1);
            /*  SMF71RRF    EQU X'80'  */  /* SVC REQUEST */
            /*  SMF71SUT    EQU X'40'  */  /* SUMMARY TOTALS INTERVAL */
            /*  SMF71V4     EQU X'10' */ /* VERSION 4 RECORDS WRITTEN */
            /*  SMF71ESA    EQU X'08' */ /*VERSION 3 RECORDS PRODUCED*/
            /*  SMF71VXA    EQU X'04' */ /* VERSION 2 RECORDS PRODUCED */
            /*  SMF71OS     EQU X'02' */ /* RESERVED SHOULD BE 0 */
            /*  SMF71BFY    EQU X'01' */ /* INTERVAL TIMING INFORMATION */
            //                                        15: * RESERVED SHOULD BE 0 */
            public static FieldInfo smf71rty = new FieldInfo(5, 1);
            //                                   16: /* RECORD TYPE (71) */
            public static FieldInfo smf71tme = new FieldInfo(6, 4);
            //                                   20: /* TIME RECORD MOVED TO SMF BUFFER */
            public static FieldInfo smf71dte = new FieldInfo(10, 4);
            //                                   24: /* DATE RECORD MOVED TO SMF BUFFER */
            public static FieldInfo smf71sid = new FieldInfo(14, 4);
            //                                   28: /* SYSTEM IDENTIFICATION */
            public static FieldInfo smf71ssi = new FieldInfo(18, 4);
            //                                   32: /* SUBSYSTEM IDENTIFICATION */
            public static FieldInfo smf71sty = new FieldInfo(22, 2);
            //                                   36: /* RECORD SUBTYPE NUMBER */
            public static FieldInfo smf71trn = new FieldInfo(24, 2);
            //                                   38: /* TRACING RECORD NUMBER */
            public static FieldInfo smf71prs = new FieldInfo(28, 4);
            //                                   40: /* PERFORMANCE STATISTICS INTERVAL TIME */
            public static FieldInfo smf71prl = new FieldInfo(32, 2);
            //                                   44: /* NO. OF LOG MSGS PRODUCED */
            public static FieldInfo smf71prn = new FieldInfo(34, 2);
            //                                   46: /* NO. OF LOG MSGS PROCESSED */
            public static FieldInfo smf71pds = new FieldInfo(36, 4);
            //                                   48: /* STOP TIME OF INTERVAL */
            public static FieldInfo smf71pdl = new FieldInfo(40, 2);
            //                                   52: /* NO. OF LOG MSGS PRODUCED */
            public static FieldInfo smf71pdn = new FieldInfo(42, 2);
            //                                   54: /* NO. OF LOG MSGS PROCESSED */
            public static FieldInfo smf71sws = new FieldInfo(44, 4);
            //                                   56: /*STRT TIME OF INTERVAL */
            public static FieldInfo smf71swl = new FieldInfo(48, 2);
            //                                   60: /* NO. OF LOG MSGS PRODUCED */
            public static FieldInfo smf71swn = new FieldInfo(50, 2);
            //                                   62: /* NO. OF LOG MSGS PROCESSED */
            //
            // length at end of header section 64
            // 
        }
    }

    /// <summary>
    /// Product section that follows the header; it extends the shared product section type and adds
    /// the fields specific to this record type.
    /// </summary>
    public class ProductSection : com.lornelor.smf.rmf.ProductSection
    {
        // product section flags
        public const UInt32 SMF71CNV = 0x00000080; /* 1 IPL CONVERSION COMPLETED AS DESIRED */
        public const UInt32 SMF71ISS = 0x00000040; /* 1 INTERVAL SMOOTHING WAS PERFORMED */
        public const UInt32 SMF71M3R = 0x00000020; /* 1 MVS3.8 OR ABOVE MONITOR SERVICE ROUTI */
        public const UInt32 SMF71ISM = 0x00000010; /* 1 INTERVAL IS A SMOOTHED INTERVAL */
        public const UInt32 SMF71RCL = 0x00000008; /* 1 NO REPORT LOSSES ON THIS CPU (SEE FOL */
        public const UInt32 SMF71RCH = 0x00000004; /* 1 REPORT LOSSES ON THIS CPU (SEE FOLLOW */
        public const UInt32 SMF71AltVM = 0x00000002; /* 1 INTERVAL USED AN ALTERNATE VM CPU-CUR */

        /// <summary>
        /// These share bit values with SMF71ISS and SMF71M3R; they are told apart only by the byte
        /// index passed to ConvertFlag, 1 here against 0 for the first group.
        /// </summary>
        public const UInt32 SMF71IIP = 0x00000040; /* 1 z/OS V1R1 OR ABOVE PROCESSING, SZIIP */
        public const UInt32 SMF71EED = 0x00000020; /* 1 z/OS V1R2 OR ABOVE PROCESSING, NEW SM */

        /// <summary>
        /// Unlike the other flag constants this is a multi-bit mask of three low bits, so a test
        /// against it is true when any one of those bits is set, not only when all are.
        /// </summary>
        public const UInt32 SMF71BOO = 0x00000007; /* BOOTSTRAP TIME AVAILABLE, DIFFERENT INT */

        // product section flags 2
        public const UInt32 SMF71QES = 0x80; /* 1 = QUEUE ENTRIES SCANNED */
        public const UInt32 SMF71CNE = 0x40; /* 1 = CANCELLED ENTRIES SKIPPED */
        public const UInt32 SMF71DRC = 0x20; /* 1 = ASID RECYCLED VIA DOMAIN RESTART */
        public const UInt32 SMF71EME = 0x10; /* 1 = EMERGENCY SCAN PERFORMED */
        public const UInt32 SMF71PRI = 0x08; /* 1 = INTERVAL OPENED BY PRIOR CLOSE */
        public const UInt32 SMF71PRP = 0x04; /* 1 = INTERVAL CLOSED BY PURGE REQUEST */
        public const UInt32 SMF71PED = 0x02; /* 1 = INTERVAL CLOSED BY PRE-EXISTING... */
        public const UInt32 SMF71PE2 = 0x01; /* 1 = INTERVAL CLOSED BY INCOMP PREDEC */

        /// <summary>
        /// Offsets in this Field class restart at 0 for the product section, so the header size
        /// must already be applied to the offset passed to create.
        /// </summary>
        private ProductSection(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }


        // product specific

        public int? smf71mfv
        {
            get { return ConvertPacked2(data, Field.smf71mfv.start); }
        }

        public string smf71prd
        {
            get { return ConvertEbcdic(data, Field.smf71prd.start, Field.smf71prd.length); }
        }

        /// <summary>
        /// Start time is packed decimal laid out as hours, minutes and seconds.
        /// </summary>
        public LocalTime? smf71ist
        {
            get { return Packed_HHMMSS(data, Field.smf71ist.start); }
        }
        /// <summary>
        /// The packed value is widened from int to long so callers get a 64-bit raw value; null
        /// stays null.
        /// </summary>
        public long? smf71istRawValue
        {
            get
            {
                int? value = ConvertPacked4(data, Field.smf71ist.start);
                return value==null?null:(long?)value;
            }
        }
        public LocalDate? smf71dat
        {
            get { return SMFDate(data, Field.smf71dat.start); }
        }
        public int? smf71datRawValue
        {
            get { return ConvertPacked4(data, Field.smf71dat.start); }
        }

        /// <summary>
        /// Interval length is packed as minutes, seconds and thousandths; for example a decoded 15
        /// minutes gives 900.0 from smf71intSeconds.
        /// </summary>
        public Duration? smf71int
        {
            get { return Packed_MMSSTTT(data, Field.smf71int.start); }
        }

        /// <summary>
        /// Seconds form of smf71int for numeric analysis; null whenever the duration cannot be
        /// decoded.
        /// </summary>
        public double? smf71intSeconds
        {
            get { return ToSeconds(smf71int); }
        }
        public int? smf71intRawValue
        {
            get
            {
                return ConvertPacked4(data, Field.smf71int.start);
                
            }
        }

        public int? smf71mfl
        {
            get { return ConvertUnsignedBinary2(data, Field.smf71mfl.start); }
        }

        public uint? smf71sam
        {
            get { return ConvertUnsignedBinary4(data, Field.smf71sam.start); }
        }
        public int? smf71rv2
        {
            get { return ConvertUnsignedBinary2(data, Field.smf71rv2.start); }
        }
        public int? smf71fla
        {
            get { return ConvertUnsignedBinary2(data, Field.smf71fla.start); }
        }

        public bool? smf71cnv
        {
            // Byte index 0 selects the first byte of the two-byte flag field; the field length is
            // passed so the bit can be located within the right byte.
            get { return smf71fla == null ? (bool?)null : ConvertFlag(data, (int)smf71fla, SMF71CNV, Field.smf71fla.length, 0); }
        }
        public bool? smf71iss
        {
            get { return smf71fla == null ? (bool?)null : ConvertFlag(data, (int)smf71fla, SMF71ISS, Field.smf71fla.length, 0); }
        }
        public bool? smf71m3r
        {
            get { return smf71fla == null ? (bool?)null : ConvertFlag(data, (int)smf71fla, SMF71M3R, Field.smf71fla.length, 0); }
        }
        public bool? smf71ism
        {
            get { return smf71fla == null ? (bool?)null : ConvertFlag(data, (int)smf71fla, SMF71ISM, Field.smf71fla.length, 0); }
        }
        public bool? smf71rcl
        {
            get { return smf71fla == null ? (bool?)null : ConvertFlag(data, (int)smf71fla, SMF71RCL, Field.smf71fla.length, 0); }
        }
        public bool? smf71rch
        {
            get { return smf71fla == null ? (bool?)null : ConvertFlag(data, (int)smf71fla, SMF71RCH, Field.smf71fla.length, 0); }
        }
        public bool? smf71altVm
        {
            get { return smf71fla == null ? (bool?)null : ConvertFlag(data, (int)smf71fla, SMF71AltVM, Field.smf71fla.length, 0); }
        }

        public bool? smf71iip
        {
            // The last argument selects the second byte of the two-byte flag field, where the IIP
            // and EED bits live; passing 0 would read the CNV/ISS byte instead.
            get { return smf71fla == null ? (bool?)null : ConvertFlag(data, (int)smf71fla, SMF71IIP, Field.smf71fla.length, 1); }
        }
        public bool? smf71eed
        {
            get { return smf71fla == null ? (bool?)null : ConvertFlag(data, (int)smf71fla, SMF71EED, Field.smf71fla.length, 1); }
        }

        public string smf71rls
        {
            get { return ConvertEbcdic(data, Field.smf71rls.start, Field.smf71rls.length); }
        }

        /// <summary>
        /// Cycle length uses the same packed minutes, seconds and thousandths layout as the
        /// interval length.
        /// </summary>
        public Duration? smf71cyc
        {
            get { return Packed_MMSSTTT(data, Field.smf71cyc.start); }
        }

        public double? smf71cycSeconds
        {
            get { return ToSeconds(smf71cyc); }
        }
        public int? smf71cycRawValue
        {
            get { return ConvertPacked4(data, Field.smf71cyc.start); }
        }
        public string smf71mvs
        {
            get { return ConvertEbcdic(data, Field.smf71mvs.start, Field.smf71mvs.length); }
        }

        public int? smf71iml
        {
            get { return ConvertUnsignedBinary1(data, Field.smf71iml.start); }
        }

        public int? smf71prf
        {
            get { return ConvertUnsignedBinary1(data, Field.smf71prf.start); }
        }

        /// <summary>
        /// These bits come from the one-byte smf71prf field, so they use the single-byte
        /// ConvertFlag overload rather than the byte-indexed one.
        /// </summary>
        public bool? smf71qes
        {
            get { return smf71prf == null ? (bool?)null : ConvertFlag(data, (UInt32)smf71prf, SMF71QES); }
        }
        public bool? smf71cne
        {
            get { return smf71prf == null ? (bool?)null : ConvertFlag(data, (UInt32)smf71prf, SMF71CNE); }
        }
        public bool? smf71drc
        {
            get { return smf71prf == null ? (bool?)null : ConvertFlag(data, (UInt32)smf71prf, SMF71DRC); }
        }
        public bool? smf71eme
        {
            get { return smf71prf == null ? (bool?)null : ConvertFlag(data, (UInt32)smf71prf, SMF71EME); }
        }
        public bool? smf71pri
        {
            get { return smf71prf == null ? (bool?)null : ConvertFlag(data, (UInt32)smf71prf, SMF71PRI); }
        }
        public bool? smf71prp
        {
            get { return smf71prf == null ? (bool?)null : ConvertFlag(data, (UInt32)smf71prf, SMF71PRP); }
        }
        public bool? smf71ped
        {
            get { return smf71prf == null ? (bool?)null : ConvertFlag(data, (UInt32)smf71prf, SMF71PED); }
        }
        public bool? smf71pe2
        {
            get { return smf71prf == null ? (bool?)null : ConvertFlag(data, (UInt32)smf71prf, SMF71PE2); }
        }

        public int? smf71ptn
        {
            get { return ConvertUnsignedBinary1(data, Field.smf71ptn.start); }
        }
        public int? smf71srl
        {
            get { return ConvertUnsignedBinary1(data, Field.smf71srl.start); }
        }
        /// <summary>
        /// Eight-byte clock value decoded to a zoned date and time; the unsigned raw value is kept
        /// alongside for checking.
        /// </summary>
        public ZonedDateTime? smf71iet
        {
            get { return Binary8xStckTime(data, Field.smf71iet.start); }
        }

        public UInt64? smf71ietRawValue
        {
            get { return ConvertUnsignedBinary8(data, Field.smf71iet.start); }
        }
        /// <summary>
        /// The local offset is a signed eight-byte clock difference, so it can be negative for
        /// zones behind the reference time.
        /// </summary>
        public Offset? smf71lgo
        {
            get { return Binary8_STCK_GMT_Offset(data, Field.smf71lgo.start); }
        }

        /// <summary>
        /// Signed read to match the offset decoding above; reading it unsigned would turn negative
        /// offsets into very large values.
        /// </summary>
        public Int64? smf71lgoRawValue
        {
            get { return ConvertSignedBinary8(data, Field.smf71lgo.start); }
        }

        public int? smf71rao
        {
            get { return ConvertSignedBinary4(data, Field.smf71rao.start); }
        }
        public int? smf71ral
        {
            get { return ConvertUnsignedBinary2(data, Field.smf71ral.start); }
        }
        public int? smf71ran
        {
            get { return ConvertUnsignedBinary2(data, Field.smf71ran.start); }
        }
        /// <summary>
        /// Two-byte unsigned whole-second count, so the range is 0 to 65535 seconds.
        /// </summary>
        public Duration? smf71oil
        {
            get { return Binary2Seconds(data, Field.smf71oil.start); }
        }
        public double? smf71oilSeconds
        {
            get { return ToSeconds(smf71oil); }
        }
        public int? smf71oilRawValue
        {
            get { return ConvertUnsignedBinary2(data, Field.smf71oil.start); }
        }
        public Duration? smf71syn
        {
            get { return Binary2Seconds(data, Field.smf71syn.start); }
        }
        public double? smf71synSeconds
        {
            get { return ToSeconds(smf71syn); }
        }
        public int? smf71synRawValue
        {
            get { return ConvertUnsignedBinary2(data, Field.smf71syn.start); }
        }
        /// <summary>
        /// Same eight-byte clock decoding as smf71iet, applied to the gross-duration end time.
        /// </summary>
        public ZonedDateTime? smf71gie
        {
            get { return Binary8xStckTime(data, Field.smf71gie.start); }
        }
        public UInt64? smf71gieRawValue
        {
            get { return ConvertUnsignedBinary8(data, Field.smf71gie.start); }
        }
        public string smf71xnm
        {
            get { return ConvertEbcdic(data, Field.smf71xnm.start, Field.smf71xnm.length); }
        }
        public string smf71snm
        {
            get { return ConvertEbcdic(data, Field.smf71snm.start, Field.smf71snm.length); }
        }

        /// <summary>
        /// Factory for the product section; callers give the offset where the header ends.
        /// </summary>
        public static ProductSection create(byte[] Data, int offset, int length)
        {
            return new ProductSection(Data, offset, length);
        }
 
        // internal
        internal static class Field
        {
            /// <summary>
            /// The layout runs to offset 104; a slice shorter than that leaves the later fields
            /// unreadable.
            /// </summary>
            public static FieldInfo smf71mfv = new FieldInfo(0, 2);
            /*                                    64: /* VERSION AND RELEASE # */
            public static FieldInfo smf71prd = new FieldInfo(2, 8);
            /*                                    66: /* PRODUCT NAME */
            public static FieldInfo smf71ist = new FieldInfo(10, 4);
            /*                                    74: /* READER START TIME */
            public static FieldInfo smf71dat = new FieldInfo(14, 4);
            /*                                    78: /* READER START DATE */
            public static FieldInfo smf71int = new FieldInfo(18, 4);
            /*                                    82: /* INTERVAL LENGTH */
            public static FieldInfo smf71mfl = new FieldInfo(22, 2);
            /*                                    86: /* SIZE OF MINFO AREA */
            /*   EQU   *,8,C'*',X,4,*-* */
            /*                                    88: RESERVED */
            public static FieldInfo smf71sam = new FieldInfo(24, 4);
            /*                                    92: /* ACCESSOR METHOD MASK */
            public static FieldInfo smf71rv2 = new FieldInfo(28, 2);
            /*   EQU   *,8,C'*',X,6,*-* */
            /*                                    96: RESERVED */
            public static FieldInfo smf71fla = new FieldInfo(30, 2);
            /*                                    98: /* VARIOUS FLAGS */
            /* R1 BIT VALUES OF 2 BYTE FLAG FIELD ABOVE */
            /*  SMF71CNV    EQU X'80'    */  /* 1 IPL CONVERSION COMPLETED AS DESIRED */
            /*  SMF71ISS    EQU X'40'    */  /* 1 INTERVAL SMOOTHING WAS PERFORMED */
            /*  SMF71M3R    EQU X'20'    */  /* 1 MVS3.8 OR ABOVE MONITOR SERVICE ROUTI */
            /*  SMF71ISM    EQU X'10'    */  /* 1 INTERVAL IS A SMOOTHED INTERVAL */
            /*  SMF71RCL    EQU X'08'    */  /* 1 NO REPORT LOSSES ON THIS CPU (SEE FOL */
            /*  SMF71RCH    EQU X'04'    */  /* 1 REPORT LOSSES ON THIS CPU (SEE FOLLOW */
            /*  SMF71AltVM  EQU X'02'    */  /* 1 INTERVAL USED AN ALTERNATE VM CPU-CUR */
            /* R2 BIT VALUES OF 2 BYTE FLAG FIELD ABOVE */
            /*  SMF71IIP    EQU X'40'    */  /* 1 z/OS V1R1 OR ABOVE PROCESSING, SZIIP */
            /*  SMF71EED    EQU X'20'    */  /* 1 z/OS V1R2 OR ABOVE PROCESSING, NEW SM */
            /* SMF71BOO     EQU X'07'    */  /* BOOTSTRAP TIME AVAILABLE, DIFFERENT INT */
            public static FieldInfo smf71rls = new FieldInfo(32, 4);
            /*   DS    CL4                   100: /* Resource LEVEL MONITOR DATE */
            public static FieldInfo smf71cyc = new FieldInfo(36, 4);
            /*  100: /* CYCLE LENGTHS */
            public static FieldInfo smf71mvs = new FieldInfo(40, 8);
            /*  104: /* MVS/ESA RELEASE LEVEL */
            public static FieldInfo smf71iml = new FieldInfo(48, 1);
            /*  112: /* INTERVAL MULTIPLIER */
            public static FieldInfo smf71prf = new FieldInfo(49, 1);
            /*R2 bit values of 1 byte flag field defined below */
            /*  SMF71QES   EQU  X'80'  */  /* 1 = QUEUE ENTRIES SCANNED */
            /*  SMF71CNE   EQU  X'40'  */  /* 1 = CANCELLED ENTRIES SKIPPED */
            /*  SMF71DRC   EQU  X'20'  */  /* 1 = ASID RECYCLED VIA DOMAIN RESTART */
            /*  SMF71EME   EQU  X'10'  */  /* 1 = EMERGENCY SCAN PERFORMED */
            /*  SMF71PRI   EQU  X'08'  */  /* 1 = INTERVAL OPENED BY PRIOR CLOSE */
            /*  SMF71PRP   EQU  X'04'  */  /* 1 = INTERVAL CLOSED BY PURGE REQUEST */
            /*  SMF71PED   EQU  X'02'  */  /* 1 = INTERVAL CLOSED BY PRE-EXISTING... */
            /*  SMF71PE2   EQU  X'01'  */  /* 1 = INTERVAL CLOSED BY INCOMP PREDEC */
            public static FieldInfo smf71ptn = new FieldInfo(50, 1);
            /*  114: /* RMF REASSEMBLY SUPPORT TYPE NO. (0-100) */
            public static FieldInfo smf71srl = new FieldInfo(51, 1);
            /*  115: /* SMF RECORD SEGMENTATION LIMIT (32 - 255) */
            public static FieldInfo smf71iet = new FieldInfo(52, 8);
            /*  116: /* PROCESSOR'S ACTUAL INTERVAL END TIME */
            public static FieldInfo smf71lgo = new FieldInfo(60, 8);
            /*  124: /* SOE LOCAL GMT OFFSET */
            public static FieldInfo smf71rao = new FieldInfo(68, 4);
            /*  132: /* RESERVED TIMER-SHIFT ADJUSTMENT VALUE */
            public static FieldInfo smf71ral = new FieldInfo(72, 2);
            /*  136: /* RESERVED TIMER-SHIFTS ACCRUAL CONTROL */
            public static FieldInfo smf71ran = new FieldInfo(74, 2);
            /*  138: /* RESERVED TIMER-SHIFTS ACCRUAL NUMERATOR */
            public static FieldInfo smf71oil = new FieldInfo(76, 2);
            /*  140: /* TOD LAST CYCLE OIL DURATION (SECONDS) */
            public static FieldInfo smf71syn = new FieldInfo(78, 2);
            /*  142: /* TOD LAST CYCLE "SYNC" DURATION (SECONDS)  */
            public static FieldInfo smf71gie = new FieldInfo(80, 8);
            /*  144: /* PROCESSOR'S GROSS DURATION INTERVAL END TIME (LOCAL) */
            /* 152 New RMF fields */
            public static FieldInfo smf71xnm = new FieldInfo(88, 8);
            /* 160 SMF Exit name */
            public static FieldInfo smf71snm = new FieldInfo(96, 8);
            /* 168 SMFTIME macro */



        }
    }

    /// <summary>
    /// Reassembly control area; its offsets are relative to the start of this area and not to the
    /// record.
    /// </summary>
    public class ReassemblyArea : SmfData
    {
        private ReassemblyArea(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        public int? smf71rbr
        {
            get { return ConvertUnsignedBinary2(data, Field.smf71rbr.start); }
        }
        public int? smf71rsq
        {
            get { return ConvertUnsignedBinary2(data, Field.smf71rsq.start); }
        }
        /// <summary>
        /// Signed four-byte offset to the next section, read the same way as the header section
        /// offsets.
        /// </summary>
        public int? smf71rio
        {
            get { return ConvertSignedBinary4(data, Field.smf71rio.start); }
        }
        public int? smf71ril
        {
            get { return ConvertUnsignedBinary2(data, Field.smf71ril.start); }
        }
        public int? smf71rin
        {
            get { return ConvertUnsignedBinary2(data, Field.smf71rin.start); }
        }
        /// <summary>
        /// Factory for the reassembly area; the constructor is private.
        /// </summary>
        public static ReassemblyArea create(byte[] Data, int offset, int length)
        {
            return new ReassemblyArea(Data, offset, length);
        }

        internal static class Field
        {
            public static FieldInfo smf71rbr = new FieldInfo(0, 2);
            /* 4   RESERVED second byte is high water mark */
            public static FieldInfo smf71rsq = new FieldInfo(2, 2);
            /* 6   RESERVED next assembly block sequence number  */
            public static FieldInfo smf71rio = new FieldInfo(4, 4);
            /* 8   RESERVED next section in file */
            public static FieldInfo smf71ril = new FieldInfo(8, 2);
            /* 12  RESERVED length of data in assembly block (incl ADF ) */
            public static FieldInfo smf71rin = new FieldInfo(10, 2);
            /* 14  RESERVED length of data in assembly buffer (only data) */
        }
    }

    /// <summary>
    /// Header of a reassembly block: four bytes of section numbers, followed by the block data.
    /// </summary>
    public class ReassemblyBlock : SmfData
    {
        private ReassemblyBlock(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        public int? smf71rnn
        {
            get { return ConvertUnsignedBinary2(data, Field.smf71rnn.start); }
        }
        public int? smf71rpp
        {
            get { return ConvertUnsignedBinary2(data, Field.smf71rpp.start); }
        }
        /// <summary>
        /// Factory for a reassembly block; the constructor is private.
        /// </summary>
        public static ReassemblyBlock create(byte[] Data, int offset, int length)
        {
            return new ReassemblyBlock(Data, offset, length);
        }

        internal static class Field
        {
            public static FieldInfo smf71rnn = new FieldInfo(0, 2);
            /* 16  RESERVED Section number of data in next block in file */
            public static FieldInfo smf71rpp = new FieldInfo(2, 2);
            /* 18  RESERVED Previous section number */
            /* 20 */
            /* Assembly block data goes here - length is ( 20 + smf71rbr ) */
        }

    }
}
