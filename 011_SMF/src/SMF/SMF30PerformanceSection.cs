/*
 * Exposes fields of a byte buffer held by SMF30Section as typed, read-only properties. Each
 * property reads its value on demand from a fixed offset, behind a length check, so a short buffer
 * gives null, zero or no text instead of an out-of-range read. The raw duration values SMF30TAT,
 * SMF30RES, SMF30ETA, SMF30JQT, SMF30RQT, SMF30HQT and SMF30SQT are each rescaled into three
 * views: TimeSpan ticks, seconds and TimeSpan. Text fields are decoded once and cached in private
 * fields, and the flag bytes at offsets 112, 113, 114 and 210 are split into one 0/1 property per
 * bit. The *_SRVL-style properties use the flag bits of byte 114 to choose between an eight-byte
 * value at offsets 144 to 191 and the same-named value without the _L suffix.
 */
using System;
using System.ComponentModel;
using SMFFunctionsX;

namespace SMF
{
    /// <summary>
    /// This class maintains the data for the Type 30 record
    /// that describes the performance related factors of the record - execution times, CPU utilization and such
    /// To find the specificiation for these fields, see: 
    /// http://publibz.boulder.ibm.com/epubs/pdf/foas3_1.pdf
    /// </summary>
    public partial class SMF30PerformanceSection : SMF30Section
    {
        #region Private Members

        /// <summary>
        /// Caches for the decoded text fields. Each stays null until its getter succeeds, so a
        /// buffer that is too short, or has a zero first byte, is re-checked on every read and
        /// keeps returning null.
        /// </summary>
        private string _SMF30WLM;
        private string _SMF30SCN;
        private string _SMF30GRN;
        private string _SMF30RCN;
        private string _SMF30PFL;
        private string _SMF30JPN;

        #endregion

        /// <summary>
        /// Passes every argument unchanged to SMF30Section and adds no setup of its own, so the
        /// data buffer and the related header and section objects all come from the base.
        /// </summary>
        public SMF30PerformanceSection(byte[] Data, SMF30Header Header, SMF30IdentificationSection Indentifier, SMF30SubsystemSection Subsystem, string AccountingInfo)
            : base(Data, Header, Indentifier, Subsystem, AccountingInfo)
        {
        }

        #region Public Properties

        /// <summary>
        /// Converts the raw SMF30TAT count to TimeSpan ticks (100 ns each) by multiplying by 10240,
        /// so one unit is 1.024 ms. For example, a raw value of 1000 gives 10,240,000 ticks, which
        /// is 1.024 seconds.
        /// </summary>
        public UInt64? SMF30TAT_Ticks
        {
            get
            {
                UInt64? Ticks = null;

                if (SMF30TAT.HasValue)
                    Ticks = (UInt64)(SMF30TAT.Value * 10240UL);

                return Ticks;
            }
        }

        /// <summary>
        /// Seconds view of the same duration, taken from the TotalSeconds of SMF30TAT_TimeSpan. It
        /// is null when SMF30TAT has no value, so it differs from the TimeSpan view only in that
        /// case; a raw 500 gives 5,120,000 ticks and 0.512 seconds.
        /// </summary>
        [Field(20.1)]
        public Double? SMF30TAT_Seconds
        {
            get
            {
                Double? Seconds = null;

                if (SMF30TAT.HasValue)
                    Seconds = ((System.TimeSpan)(SMF30TAT_TimeSpan)).TotalSeconds;

                return Seconds;
            }
        }

        /// <summary>
        /// Returns a zero-length TimeSpan, not null, when SMF30TAT is missing, so a caller that
        /// must tell a missing value from a real zero should check SMF30TAT_Seconds. The
        /// ExcelFormat pattern shows elapsed hours that do not wrap at 24, with milliseconds.
        /// </summary>
        [Field(20.2)]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat("[h]:mm:ss.000")]
        public System.TimeSpan SMF30TAT_TimeSpan
        {
            get
            {
                System.TimeSpan ts = new System.TimeSpan(0);

                // The raw value is widened to UInt64 before the multiplication and then cast to
                // long, the type the TimeSpan constructor takes for ticks.
                if (SMF30TAT.HasValue)
                    ts = new System.TimeSpan((long)((UInt64)(SMF30TAT.Value) * 10240UL));

                return ts;
            }
        }

        /// <summary>
        /// Same conversion as SMF30TAT_Ticks applied to SMF30RES: each raw unit becomes 10240
        /// ticks, and a missing value gives null.
        /// </summary>
        public UInt64? SMF30RES_Ticks
        {
            get
            {
                UInt64? Ticks = null;

                if (SMF30RES.HasValue)
                    Ticks = (UInt64)(SMF30RES.Value * 10240UL);

                return Ticks;
            }
        }

        /// <summary>
        /// Null when SMF30RES is missing; otherwise the TotalSeconds of SMF30RES_TimeSpan, so a raw
        /// 2000 gives 20,480,000 ticks and 2.048 seconds.
        /// </summary>
        [Field(28.1)]
        public Double? SMF30RES_Seconds
        {
            get
            {
                Double? Seconds = null;

                if (SMF30RES.HasValue)
                    Seconds = ((System.TimeSpan)(SMF30RES_TimeSpan)).TotalSeconds;

                return Seconds;
            }
        }

        /// <summary>
        /// Yields a zero-length TimeSpan when SMF30RES is missing, so a zero here may mean either
        /// no value or a real zero.
        /// </summary>
        [Field(28.2)]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat("[h]:mm:ss.000")]
        public System.TimeSpan SMF30RES_TimeSpan
        {
            get
            {
                System.TimeSpan ts = new System.TimeSpan(0);

                if (SMF30RES.HasValue)
                    ts = new System.TimeSpan((long)((UInt64)(SMF30RES.Value) * 10240UL));

                return ts;
            }
        }

        [Field(36)]
        public virtual String SMF30WLM
        {
            get
            {
                // Decodes through EbcdicNameDecoder only when the buffer holds the eight bytes at
                // offsets 36 to 43 (length at least 44) and the first of them is non-zero. A zero
                // first byte counts as an absent field and yields null; a successful result is
                // kept in _SMF30WLM, and later reads return it without decoding again.
                if (_SMF30WLM is null && data.Length >= 44 && data[36] != 0)
                    _SMF30WLM = EbcdicNameDecoder.ToString(data, 36);

                return _SMF30WLM;
            }
        }

        [Field(44)]
        public virtual String SMF30SCN
        {
            get
            {
                // Same guard and caching as SMF30WLM for the eight bytes at offsets 44 to 51; the
                // length check runs before data[44] is read, so a short buffer never goes out of
                // range.
                if (_SMF30SCN is null && data.Length >= 52 && data[44] != 0)
                    _SMF30SCN = EbcdicNameDecoder.ToString(data, 44);

                return _SMF30SCN;
            }
        }

        [Field(52)]
        public virtual String SMF30GRN
        {
            get
            {
                // Eight bytes at offsets 52 to 59, decoded and cached like the other name fields;
                // the Field key matches the offset read.
                if (_SMF30GRN is null && data.Length >= 60 && data[52] != 0)
                    _SMF30GRN = EbcdicNameDecoder.ToString(data, 52);

                return _SMF30GRN;
            }
        }

        [Field(60)]
        public virtual String SMF30RCN
        {
            get
            {
                // Eight bytes at offsets 60 to 67; null when the buffer is shorter than 68 bytes
                // or byte 60 is zero.
                if (_SMF30RCN is null && data.Length >= 68 && data[60] != 0)
                    _SMF30RCN = EbcdicNameDecoder.ToString(data, 60);

                return _SMF30RCN;
            }
        }

        /// <summary>
        /// Ticks for SMF30ETA, using the same factor of 10240 ticks per raw unit as the other
        /// duration properties.
        /// </summary>
        public UInt64? SMF30ETA_Ticks
        {
            get
            {
                UInt64? Ticks = null;

                if (SMF30ETA.HasValue)
                    Ticks = (UInt64)(SMF30ETA.Value * 10240UL);

                return Ticks;
            }
        }

        [Field(68.1)]
        public Double? SMF30ETA_Seconds
        {
            get
            {
                Double? Seconds = null;

                // Derived from SMF30ETA_TimeSpan, so seconds and the TimeSpan view always agree
                // whenever SMF30ETA has a value.
                if (SMF30ETA.HasValue)
                    Seconds = ((System.TimeSpan)(SMF30ETA_TimeSpan)).TotalSeconds;

                return Seconds;
            }
        }

        [Field(68.2)]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat("[h]:mm:ss.000")]
        public System.TimeSpan SMF30ETA_TimeSpan
        {
            get
            {
                System.TimeSpan ts = new System.TimeSpan(0);

                // Missing SMF30ETA leaves the zero TimeSpan from the declaration in place instead
                // of returning null.
                if (SMF30ETA.HasValue)
                    ts = new System.TimeSpan((long)((UInt64)(SMF30ETA.Value) * 10240UL));

                return ts;
            }
        }

        [Field(80d)]
        public virtual String SMF30PFL
        {
            get
            {
                // Unlike the name fields, this requires the buffer to reach offset 96 (sixteen
                // bytes from 80) and decodes with AlternateCachedTextValue. It still caches in
                // _SMF30PFL and returns null when byte 80 is zero.
                if (_SMF30PFL is null && data.Length >= 96 && data[80] != 0)
                    _SMF30PFL = AlternateCachedTextValue.ToString(data, 80);

                return _SMF30PFL;
            }
        }

        /// <summary>
        /// The JQT, RQT, HQT and SQT groups below repeat the ticks, seconds and TimeSpan pattern
        /// used for SMF30TAT, each reading its own raw value: null or zero when absent, 10240 ticks
        /// per unit otherwise.
        /// </summary>
        public UInt64? SMF30JQT_Ticks
        {
            get
            {
                UInt64? Ticks = null;

                if (SMF30JQT.HasValue)
                    Ticks = (UInt64)(SMF30JQT.Value * 10240UL);

                return Ticks;
            }
        }

        [Field(96.1)]
        public Double? SMF30JQT_Seconds
        {
            get
            {
                Double? Seconds = null;

                if (SMF30JQT.HasValue)
                    Seconds = ((System.TimeSpan)(SMF30JQT_TimeSpan)).TotalSeconds;

                return Seconds;
            }
        }

        [Field(96.2)]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat("[h]:mm:ss.000")]
        public System.TimeSpan SMF30JQT_TimeSpan
        {
            get
            {
                System.TimeSpan ts = new System.TimeSpan(0);

                // A raw SMF30JQT of 250 becomes 2,560,000 ticks, shown as 0.256 seconds.
                if (SMF30JQT.HasValue)
                    ts = new System.TimeSpan((long)((UInt64)(SMF30JQT.Value) * 10240UL));

                return ts;
            }
        }

        public UInt64? SMF30RQT_Ticks
        {
            get
            {
                UInt64? Ticks = null;

                if (SMF30RQT.HasValue)
                    Ticks = (UInt64)(SMF30RQT.Value * 10240UL);

                return Ticks;
            }
        }

        [Field(100.1)]
        public Double? SMF30RQT_Seconds
        {
            get
            {
                Double? Seconds = null;

                if (SMF30RQT.HasValue)
                    Seconds = ((System.TimeSpan)(SMF30RQT_TimeSpan)).TotalSeconds;

                return Seconds;
            }
        }

        [Field(100.2)]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat("[h]:mm:ss.000")]
        public System.TimeSpan SMF30RQT_TimeSpan
        {
            get
            {
                System.TimeSpan ts = new System.TimeSpan(0);

                // Same widening to UInt64 before the multiplication as in the other TimeSpan
                // views, here for SMF30RQT.
                if (SMF30RQT.HasValue)
                    ts = new System.TimeSpan((long)((UInt64)(SMF30RQT.Value) * 10240UL));

                return ts;
            }
        }

        public UInt64? SMF30HQT_Ticks
        {
            get
            {
                UInt64? Ticks = null;

                if (SMF30HQT.HasValue)
                    Ticks = (UInt64)(SMF30HQT.Value * 10240UL);

                return Ticks;
            }
        }

        [Field(104.1)]
        public Double? SMF30HQT_Seconds
        {
            get
            {
                Double? Seconds = null;

                if (SMF30HQT.HasValue)
                    Seconds = ((System.TimeSpan)(SMF30HQT_TimeSpan)).TotalSeconds;

                return Seconds;
            }
        }

        [Field(104.2)]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat("[h]:mm:ss.000")]
        public System.TimeSpan SMF30HQT_TimeSpan
        {
            get
            {
                System.TimeSpan ts = new System.TimeSpan(0);

                // SMF30HQT follows the same scale, so a raw 100,000 gives 1,024,000,000 ticks, or
                // 102.4 seconds.
                if (SMF30HQT.HasValue)
                    ts = new System.TimeSpan((long)((UInt64)(SMF30HQT.Value) * 10240UL));

                return ts;
            }
        }

        public UInt64? SMF30SQT_Ticks
        {
            get
            {
                UInt64? Ticks = null;

                if (SMF30SQT.HasValue)
                    Ticks = (UInt64)(SMF30SQT.Value * 10240UL);

                return Ticks;
            }
        }

        [Field(108.1)]
        public Double? SMF30SQT_Seconds
        {
            get
            {
                Double? Seconds = null;

                if (SMF30SQT.HasValue)
                    Seconds = ((System.TimeSpan)(SMF30SQT_TimeSpan)).TotalSeconds;

                return Seconds;
            }
        }

        [Field(108.2)]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat("[h]:mm:ss.000")]
        public System.TimeSpan SMF30SQT_TimeSpan
        {
            get
            {
                System.TimeSpan ts = new System.TimeSpan(0);

                // Last duration group; a missing SMF30SQT yields a zero TimeSpan while
                // SMF30SQT_Seconds yields null.
                if (SMF30SQT.HasValue)
                    ts = new System.TimeSpan((long)((UInt64)(SMF30SQT.Value) * 10240UL));

                return ts;
            }
        }

        /// <summary>
        /// Splits flag byte 112 into one property per bit, from the high bit here (mask 0x80, read
        /// by shifting right seven) down to the low bit in SMF30PF1_SMF30CSP; each returns 0 or 1.
        /// For data[112] = 0xA4, SMF30PFJ, SMF30PFF and SMF30WMI are 1 and the rest are 0.
        /// </summary>
        [Field(111.50390625d)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF30PF1_SMF30PFJ
        {
            get
            {
                // A buffer shorter than 113 bytes gives 0, which cannot be told apart from a
                // cleared bit.
                if (data.Length >= 113)
                    return (Byte)(data[112] >> 7);
                else
                    return 0;
            }
        }

        [Field(111.75390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF30PF1_SMF30PFR
        {
            get
            {
                // Masks with 64 before shifting so only that bit survives; shifting alone would
                // also carry the high bit into the result.
                if (data.Length >= 113)
                    return (Byte)((data[112] & 64) >> 6);
                else
                    return 0;
            }
        }

        [Field(111.87890625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF30PF1_SMF30PFF
        {
            get
            {
                if (data.Length >= 113)
                    return (Byte)((data[112] & 32) >> 5);
                else
                    return 0;
            }
        }

        [Field(111.94140625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF30PF1_SMF30RTR
        {
            get
            {
                if (data.Length >= 113)
                    return (Byte)((data[112] & 16) >> 4);
                else
                    return 0;
            }
        }

        [Field(111.97265625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF30PF1_SMF30MSI
        {
            get
            {
                if (data.Length >= 113)
                    return (Byte)((data[112] & 8) >> 3);
                else
                    return 0;
            }
        }

        [Field(111.98828125)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF30PF1_SMF30WMI
        {
            get
            {
                if (data.Length >= 113)
                    return (Byte)((data[112] & 4) >> 2);
                else
                    return 0;
            }
        }

        [Field(111.99609375)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF30PF1_SMF30CCP
        {
            get
            {
                // Bit 1 of byte 112: mask 2, shift one.
                if (data.Length >= 113)
                    return (Byte)((data[112] & 2) >> 1);
                else
                    return 0;
            }
        }

        [Field(112d)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF30PF1_SMF30CSP
        {
            get
            {
                // The low bit needs only the mask 1 and no shift.
                if (data.Length >= 113)
                    return (Byte)((data[112]) & 1);
                else
                    return 0;
            }
        }

        [Field(112.50390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF30PF2_SMF30ASP
        {
            get
            {
                // Byte 113 is split the same way, but only its six upper bits have properties,
                // down to mask 4 in SMF30PF2_SMF30CRM; each needs a buffer of at least 114 bytes.
                if (data.Length >= 114)
                    return (Byte)(data[113] >> 7);
                else
                    return 0;
            }
        }

        [Field(112.75390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF30PF2_SMF30SME
        {
            get
            {
                if (data.Length >= 114)
                    return (Byte)((data[113] & 64) >> 6);
                else
                    return 0;
            }
        }

        [Field(112.87890625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF30PF2_SMF30CPR
        {
            get
            {
                if (data.Length >= 114)
                    return (Byte)((data[113] & 32) >> 5);
                else
                    return 0;
            }
        }

        [Field(112.94140625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF30PF2_SMF30SPR
        {
            get
            {
                if (data.Length >= 114)
                    return (Byte)((data[113] & 16) >> 4);
                else
                    return 0;
            }
        }

        [Field(112.97265625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF30PF2_SMF30PIN
        {
            get
            {
                if (data.Length >= 114)
                    return (Byte)((data[113] & 8) >> 3);
                else
                    return 0;
            }
        }

        [Field(112.98828125)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF30PF2_SMF30CRM
        {
            get
            {
                if (data.Length >= 114)
                    return (Byte)((data[113] & 4) >> 2);
                else
                    return 0;
            }
        }

        [Field(113.50390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF30INV_SMF30SRV_INV
        {
            get
            {
                // The six upper bits of byte 114, in the same high-to-low order. The SMF30SRV_SRVL
                // through SMF30ESU_ESUL properties test these same bits directly: 128 for SRV, 64
                // CSU, 32 SRB, 16 IO, 8 MSO and 4 ESU.
                if (data.Length >= 115)
                    return (Byte)(data[114] >> 7);
                else
                    return 0;
            }
        }

        [Field(113.75390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF30INV_SMF30CSU_INV
        {
            get
            {
                if (data.Length >= 115)
                    return (Byte)((data[114] & 64) >> 6);
                else
                    return 0;
            }
        }

        [Field(113.87890625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF30INV_SMF30SRB_INV
        {
            get
            {
                if (data.Length >= 115)
                    return (Byte)((data[114] & 32) >> 5);
                else
                    return 0;
            }
        }

        [Field(113.94140625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF30INV_SMF30IO_INV
        {
            get
            {
                if (data.Length >= 115)
                    return (Byte)((data[114] & 16) >> 4);
                else
                    return 0;
            }
        }

        [Field(113.97265625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF30INV_SMF30MSO_INV
        {
            get
            {
                if (data.Length >= 115)
                    return (Byte)((data[114] & 8) >> 3);
                else
                    return 0;
            }
        }

        [Field(113.98828125)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF30INV_SMF30ESU_INV
        {
            get
            {
                if (data.Length >= 115)
                    return (Byte)((data[114] & 4) >> 2);
                else
                    return 0;
            }
        }

        [Field(115)]
        public Byte? SMF30ZEP
        {
            get
            {
                // Single byte at offset 115. It returns null rather than 0 when the buffer ends
                // before it, so a stored zero stays distinguishable from an absent byte.
                if (data.Length >= 116)
                    return data[115];
                else
                    return null;
            }
        }

        [Field(116)]
        public virtual String SMF30JPN
        {
            get
            {
                // Name field at offsets 116 to 123, decoded and cached in _SMF30JPN like SMF30WLM.
                if (_SMF30JPN is null && data.Length >= 124 && data[116] != 0)
                    _SMF30JPN = EbcdicNameDecoder.ToString(data, 116);

                return _SMF30JPN;
            }
        }

        [Field(144)]
        public UInt64? SMF30SRV_L
        {
            get
            {
                // Reads the eight bytes at offsets 144 to 151 through doubleword.to_int64, and is
                // null when the buffer is shorter than 152 bytes. The next five properties
                // continue in consecutive eight-byte slots up to offset 191.
                if (data.Length >= 152)
                    return doubleword.to_int64(data, 144);
                else
                    return null;
            }
        }

        [Field(152)]
        public UInt64? SMF30CSU_L
        {
            get
            {
                if (data.Length >= 160)
                    return doubleword.to_int64(data, 152);
                else
                    return null;
            }
        }

        [Field(160)]
        public UInt64? SMF30SRB_L
        {
            get
            {
                if (data.Length >= 168)
                    return doubleword.to_int64(data, 160);
                else
                    return null;
            }
        }

        [Field(168)]
        public UInt64? SMF30IO_L
        {
            get
            {
                if (data.Length >= 176)
                    return doubleword.to_int64(data, 168);
                else
                    return null;
            }
        }

        [Field(176)]
        public UInt64? SMF30MSO_L
        {
            get
            {
                if (data.Length >= 184)
                    return doubleword.to_int64(data, 176);
                else
                    return null;
            }
        }


        [Field(184)]
        public UInt64? SMF30ESU_L
        {
            get
            {
                // Last of the eight-byte slots; needs the buffer to reach 192 bytes.
                if (data.Length >= 192)
                    return doubleword.to_int64(data, 184);
                else
                    return null;
            }
        }


        [Field(192d)]
        public Byte? SMF30ACB
        {
            get
            {
                // Bytes 192 and 193 are returned raw, or null when they lie beyond the buffer.
                if (data.Length >= 193)
                    return data[192];
                else
                    return null;
            }
        }

        [Field(193d)]
        public Byte? SMF30CR
        {
            get
            {
                if (data.Length >= 194)
                    return data[193];
                else
                    return null;
            }
        }

        [Field(208d)]
        public Byte? SMF30_Capacity_Adjustment_Ind
        {
            get
            {
                // Raw bytes at offsets 208, 209 and 210. SMF30_Capacity_Flags returns the whole of
                // byte 210, which the four bit properties below split apart.
                if (data.Length >= 209)
                    return data[208];
                else
                    return null;
            }
        }

        [Field(209d)]
        public Byte? SMF30_Capacity_Change_Rsn
        {
            get
            {
                if (data.Length >= 210)
                    return data[209];
                else
                    return null;
            }
        }

        [Field(210d)]
        public Byte? SMF30_Capacity_Flags
        {
            get
            {
                if (data.Length >= 211)
                    return data[210];
                else
                    return null;
            }
        }

        [Field(209.50390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF30_Event_Driven_Intvl_Rec
        {
            get
            {
                // Upper four bits of byte 210, high bit first. Each is 0 or 1, and 0 when the
                // buffer is shorter than 211 bytes.
                if (data.Length >= 211)
                    return (Byte)(data[210] >> 7);
                else
                    return 0;
            }
        }

        [Field(209.75390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF30_RQSVSUS_Err
        {
            get
            {
                if (data.Length >= 211)
                    return (Byte)((data[210] & 64) >> 6);
                else
                    return 0;
            }
        }

        [Field(209.87890625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF30_Capacity_Data_Err
        {
            get
            {
                if (data.Length >= 211)
                    return (Byte)((data[210] & 32) >> 5);
                else
                    return 0;
            }
        }

        [Field(209.94140625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF30_PCD_Rsvd_Exists
        {
            get
            {
                if (data.Length >= 211)
                    return (Byte)((data[210] & 16) >> 4);
                else
                    return 0;
            }
        }

        /// <summary>
        /// use the appropriate SRV, CSU, SRB, IO, MSO, or ESU fields.
        /// </summary>
        public UInt64? SMF30SRV_SRVL
        {
            get
            {
                // Returns SMF30SRV_L only when bit 128 of byte 114 is set and the buffer also
                // reaches offset 152. Otherwise it falls back to SMF30SRV widened to UInt64, or
                // null if that has no value. With data[114] = 0x80 and a 200-byte buffer, the
                // eight-byte value at 144 is used; a 150-byte buffer with the same flag falls
                // back.
                if (data.Length >= 115 && ((data[114] & 128) != 0 && SMF30SRV_L.HasValue))
                    return SMF30SRV_L;
                else
                    return (SMF30SRV == null) ? null : (UInt64?)SMF30SRV.Value;
            }
        }

        /// <summary>
        /// use the appropriate SRV, CSU, SRB, IO, MSO, or ESU fields.
        /// </summary>
        public UInt64? SMF30CSU_CSUL
        {
            get
            {
                // Same choice for CSU, keyed on bit 64 of byte 114 and the eight bytes at 152; the
                // length test comes first so data[114] is never read out of range.
                if (data.Length >= 115 && ((data[114] & 64) != 0 && SMF30CSU_L.HasValue))
                    return SMF30CSU_L;
                else
                    return (SMF30CSU == null) ? null : (UInt64?)SMF30CSU.Value;
            }
        }

        /// <summary>
        /// use the appropriate SRV, CSU, SRB, IO, MSO, or ESU fields.
        /// </summary>
        public UInt64? SMF30SRB_SRBL
        {
            get
            {
                // SRB version: bit 32 of byte 114 selects the eight-byte value at 160 when the
                // buffer holds it.
                if (data.Length >= 115 && ((data[114] & 32) != 0 && SMF30SRB_L.HasValue))
                    return SMF30SRB_L;
                else
                    return (SMF30SRB == null) ? null : (UInt64?)SMF30SRB.Value;
            }
        }

        /// <summary>
        /// use the appropriate SRV, CSU, SRB, IO, MSO, or ESU fields.
        /// </summary>
        public UInt64? SMF30IO_IOL
        {
            get
            {
                // IO version: bit 16 selects the value at 168; otherwise SMF30IO is widened, or
                // null is returned.
                if (data.Length >= 115 && ((data[114] & 16) != 0 && SMF30IO_L.HasValue))
                    return SMF30IO_L;
                else
                    return (SMF30IO == null) ? null : (UInt64?)SMF30IO.Value;
            }
        }

        /// <summary>
        /// use the appropriate SRV, CSU, SRB, IO, MSO, or ESU fields.
        /// </summary>
        public UInt64? SMF30MSO_MSOL
        {
            get
            {
                // MSO version: bit 8 selects the value at 176.
                if (data.Length >= 115 && ((data[114] & 8) != 0 && SMF30MSO_L.HasValue))
                    return SMF30MSO_L;
                else
                    return (SMF30MSO == null) ? null : (UInt64?)SMF30MSO.Value;
            }
        }

        /// <summary>
        /// use the appropriate SRV, CSU, SRB, IO, MSO, or ESU fields.
        /// </summary>
        public UInt64? SMF30ESU_ESUL
        {
            get
            {
                // ESU version: bit 4 selects the value at 184; with the bit clear, SMF30ESU is
                // used even when the eight-byte slot is present.
                if (data.Length >= 115 && ((data[114] & 4) != 0 && SMF30ESU_L.HasValue))
                    return SMF30ESU_L;
                else
                    return (SMF30ESU == null) ? null : (UInt64?)SMF30ESU.Value;
            }
        }

        /// <summary>
        /// This is the active time for a transaction.
        /// </summary>
        public Nullable<TimeSpan> TransactionActiveTime
        {
            get
            {
                Nullable<TimeSpan> value = null;

                if (this.SMF30TAT != null)
                {
                    // Multiplies by 1024000 and then divides by 100, which gives the same 10240
                    // ticks per unit as SMF30TAT_Ticks: a raw 1000 yields 1,024,000,000 / 100 =
                    // 10,240,000 ticks, or 1.024 seconds. Unlike SMF30TAT_TimeSpan, this returns
                    // null rather than zero when SMF30TAT is missing.
                    TimeSpan value1 = new TimeSpan((long)(this.SMF30TAT.Value * 1024000UL) / 100L);
                    value = value1;
                }

                return value;
            }
        }

        /// <summary>
        /// Describes whether the service class changed prior to or during execution.
        /// </summary>
        public string ServiceClassChangeInfo
        {
            get
            {
                string ChgDtl = System.String.Empty;
				
				// Tests the same bit that SMF30PF1_SMF30PFJ reads (0x80 of byte 112); each check
				// repeats the length test, so a short buffer simply adds nothing.
				if (data.Length >= 113 && (data[112] & 0x80) != 0)
				{
					ChgDtl += "Service class changed prior to execution. ";
				}
				// Bit 0x40 is the one SMF30PF1_SMF30PFR reads. Both sentences can be appended, and
				// the trailing space in each keeps them apart.
				if (data.Length >= 113 && (data[112] & 0x40) != 0)
				{
					ChgDtl += "Service class changed during execution. ";
				}

                // Returns an empty string, never null, when neither bit is set or the buffer is
                // shorter than 113 bytes; when either sentence is added, the text ends with a
                // space.
                return ChgDtl;
            }
        }

        #endregion

    }  // public class 
}  // namespace
