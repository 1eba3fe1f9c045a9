/*
 * Exposes an identification section's fields as read-only properties that decode fixed offsets of
 * the inherited data buffer when they are read. A text getter checks that the buffer reaches the
 * end of its field and that the field's first byte is nonzero, decodes the bytes through a
 * translator, and stores the result in a private field. Numeric time fields are turned into
 * TimeSpan ticks, TimeSpan values, seconds, dates and DateTime values, each built from the
 * property before it. Job and step identifiers are built once from raw integer fields plus the
 * header's system id and then reused. The translator classes at the end keep static caches under a
 * lock so that equal decoded strings share one instance.
 */
namespace SMF
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Main class and record helper classes are related.")]
    public partial class SMF30IdentificationSection : SMFSubSection
    {
        /// <summary>
        /// Header of the owning section; Equals compares it, and JobUniqueID, StepUniqueID and
        /// JobType read its system id and SMF30WID from it.
        /// </summary>
        private SMF30Header header;
        /// <summary>
        /// Caches for the decoded text properties below; null means the field has not been decoded
        /// yet or its first byte was zero, so an absent field is checked again on every read.
        /// </summary>
        private string _SMF30JBN = null;
        private string _SMF30PGM = null;
        private string _SMF30STM = null;
        private string _SMF30UIF = null;
        private string _SMF30JNM = null;
        private string _SMF30CLS = null;
        private int? _SMF30STD = null;
        private int? _SMF30RSD = null;
        private int? _SMF30RED = null;
        private string _SMF30USR = null;
        private string _SMF30GRP = null;
        private string _SMF30RUD = null;
        private string _SMF30TID = null;
        private string _SMF30TSN = null;
        private string _SMF30PSN = null;
        private string _SMF30CL8 = null;
        private string _SMF30EXN = null;
        private string _SMF30COR = null;
        /// <summary>
        /// Filled on the first read of JobUniqueID and StepUniqueID; each getter returns the stored
        /// instance while it is non-null.
        /// </summary>
        private JobIdentifier jobUniqueID;
        private StepIdentifier stepUniqueID;
        private string jobType;

        /// <summary>
        /// Equality is checked in layers: the same reference matches at once, base.Equals must then
        /// agree, and only then are the two headers compared through SectionsEqual. Sections with
        /// equal base state but different headers are therefore unequal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object o)
        {
            // Check para ReferenceEquals
            if (ReferenceEquals(this, o))
            {
                return true;
            }

            bool equalsReturn = base.Equals(o);
            if (!equalsReturn)
            {
                return false;
            }

            SMF30IdentificationSection casted = o as SMF30IdentificationSection;
            return SMFFunctionsX.SMFHelper.SectionsEqual<SMF30Header>(this.header, casted.header);
        }

        /// <summary>
        /// Eight bytes at offset 0. The length check of 8 ensures bytes 0–7 exist, and a zero first
        /// byte means an unset field, so null is returned instead of decoding padding. For example,
        /// a 6-byte buffer gives null. A decoded string is stored, so the buffer is decoded once
        /// per section.
        /// </summary>
        [Field(Offset = 0)]
        public virtual string SMF30JBN
        {
            get
            {
                if (this._SMF30JBN == null)
                {
                    byte[] data = this.data;
                    if ((data.Length >= 8) && (data[0] != 0))
                    {
                        string text = EbcdicNameDecoder.ToString(data, 0);
                        this._SMF30JBN = text;
                        return text;
                    }
                }

                return this._SMF30JBN;
            }
        }

        /// <summary>
        /// Same lazy pattern for bytes 8–15; a buffer shorter than 16 bytes, or a zero at byte 8,
        /// gives null.
        /// </summary>
        [Field(Offset = 8)]
        public virtual string SMF30PGM
        {
            get
            {
                if (this._SMF30PGM == null)
                {
                    byte[] data = this.data;
                    if ((data.Length >= 16) && (data[8] != 0))
                    {
                        string text = EbcdicNameDecoder.ToString(data, 8);
                        this._SMF30PGM = text;
                        return text;
                    }
                }

                return this._SMF30PGM;
            }
        }

        /// <summary>
        /// Bytes 16–23; a length check of 24 bytes.
        /// </summary>
        [Field(Offset = 16)]
        public virtual string SMF30STM
        {
            get
            {
                if (this._SMF30STM == null)
                {
                    byte[] data = this.data;
                    if ((data.Length >= 24) && (data[16] != 0))
                    {
                        string text = EbcdicNameDecoder.ToString(data, 16);
                        this._SMF30STM = text;
                        return text;
                    }
                }

                return this._SMF30STM;
            }
        }

        /// <summary>
        /// Bytes 24–31; a length check of 32 bytes.
        /// </summary>
        [Field(Offset = 24)]
        public virtual string SMF30UIF
        {
            get
            {
                if (this._SMF30UIF == null)
                {
                    byte[] data = this.data;
                    if ((data.Length >= 32) && (data[24] != 0))
                    {
                        string text = EbcdicNameDecoder.ToString(data, 24);
                        this._SMF30UIF = text;
                        return text;
                    }
                }

                return this._SMF30UIF;
            }
        }

        /// <summary>
        /// Bytes 32–39; a length check of 40 bytes.
        /// </summary>
        [Field(Offset = 32)]
        public virtual string SMF30JNM
        {
            get
            {
                if (this._SMF30JNM == null)
                {
                    byte[] data = this.data;
                    if ((data.Length >= 40) && (data[32] != 0))
                    {
                        string text = EbcdicNameDecoder.ToString(data, 32);
                        this._SMF30JNM = text;
                        return text;
                    }
                }

                return this._SMF30JNM;
            }
        }

        /// <summary>
        /// One byte at offset 42, hence the length check of 43. ClassNameText turns it into text
        /// rather than EbcdicNameDecoder.
        /// </summary>
        [Field(Offset = 42)]
        public virtual string SMF30CLS
        {
            get
            {
                if (this._SMF30CLS == null)
                {
                    byte[] data = this.data;
                    if ((data.Length >= 43) && (data[42] != 0))
                    {
                        string text = ClassNameText.ToString(data, 42);
                        this._SMF30CLS = text;
                        return text;
                    }
                }

                return this._SMF30CLS;
            }
        }

        /// <summary>
        /// Takes the high bit of byte 43. Shifting right by 7 leaves only bit 7, so the result is 0
        /// or 1: 0x80 and 0xC5 give 1, and 0x7F gives 0. A buffer shorter than 44 bytes gives 0
        /// rather than null, so a missing byte reads as a clear flag.
        /// </summary>
        [Field(42.50390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF30JF1_Job_Session_ID_Section
        {
            get
            {
                byte[] data = this.data;
                if (data.Length >= 44)
                {
                    return (byte)(data[43] >> 7);
                }

                return 0;
            }
        }

        /// <summary>
        /// 0x186a0 is 100000. A TimeSpan tick is 100 ns, so each raw unit becomes 0.01 s. For
        /// example, a raw value of 360000 gives 36,000,000,000 ticks, which is one hour. A null raw
        /// value gives null.
        /// </summary>
        public unsafe ulong? SMF30AST_Ticks
        {
            get
            {
                ulong? ticks = null;
                if (this.SMF30AST != null)
                {
                    uint? allocationStart = this.SMF30AST;
                    // A uint times a long is computed as a long, so the product cannot wrap at 32
                    // bits before the cast to ulong. The largest raw value gives about 4.29e14
                    // ticks.
                    ticks = (ulong?)((ulong)(allocationStart.Value * 0x186a0L));
                }

                return ticks;
            }
        }

        /// <summary>
        /// Same conversion as SMF30AST_Ticks, done inline. A missing value gives a zero TimeSpan
        /// rather than null, so zero and absent look alike here; SMF30AST_Seconds keeps the
        /// difference.
        /// </summary>
        [Field(48.2)]
        [ExcelFormat("[h]:mm:ss.00")]
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        public unsafe TimeSpan SMF30AST_TimeSpan
        {
            get
            {
                ulong? ticks = null;
                TimeSpan span = new TimeSpan(0L);
                if (this.SMF30AST != null)
                {
                    ticks = null;
                    if (this.SMF30AST != null)
                    {
                        uint? allocationStart = this.SMF30AST;
                        ticks = (ulong?)((ulong)(allocationStart.Value * 0x186a0L));
                    }

                    ulong? spanTicks = ticks;
                    // The tick count is cast to long for the TimeSpan constructor; even the
                    // largest possible product fits.
                    TimeSpan elapsed = new TimeSpan((long)spanTicks.Value);
                    span = elapsed;
                }

                return span;
            }
        }

        /// <summary>
        /// Null when SMF30AST is null; otherwise the TotalSeconds of the TimeSpan. For example, a
        /// raw value of 12345 gives 123.45.
        /// </summary>
        [Field(48.1)]
        public unsafe double? SMF30AST_Seconds
        {
            get
            {
                double? seconds = null;
                if (this.SMF30AST != null)
                {
                    seconds = new double?(this.SMF30AST_TimeSpan.TotalSeconds);
                }

                return seconds;
            }
        }

        /// <summary>
        /// Here the multiplication widens the uint to ulong, so it cannot overflow either. For
        /// example, 150 raw units give 15,000,000 ticks, which is 1.5 s.
        /// </summary>
        public unsafe ulong? SMF30PPS_Ticks
        {
            get
            {
                ulong? ticks = null;
                if (this.SMF30PPS != null)
                {
                    uint? programStart = this.SMF30PPS;
                    ticks = programStart.Value * ((ulong)0x186a0L);
                }

                return ticks;
            }
        }

        /// <summary>
        /// Zero TimeSpan when SMF30PPS is null; otherwise the same scaling by 100000 ticks per
        /// unit.
        /// </summary>
        [Field(52.2)]
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        [ExcelFormat("[h]:mm:ss.00")]
        public unsafe TimeSpan SMF30PPS_TimeSpan
        {
            get
            {
                ulong? ticks = null;
                TimeSpan span = new TimeSpan(0L);
                if (this.SMF30PPS != null)
                {
                    ticks = null;
                    if (this.SMF30PPS != null)
                    {
                        uint? programStart = this.SMF30PPS;
                        ticks = programStart.Value * ((ulong)0x186a0L);
                    }

                    ulong? spanTicks = ticks;
                    TimeSpan elapsed = new TimeSpan((long)spanTicks.Value);
                    span = elapsed;
                }

                return span;
            }
        }

        /// <summary>
        /// Null when SMF30PPS is absent, which the TimeSpan form cannot express.
        /// </summary>
        [Field(52.1)]
        public unsafe double? SMF30PPS_Seconds
        {
            get
            {
                double? seconds = null;
                if (this.SMF30PPS != null)
                {
                    seconds = new double?(this.SMF30PPS_TimeSpan.TotalSeconds);
                }

                return seconds;
            }
        }

        /// <summary>
        /// Same 0.01 s scaling applied to SMF30SIT.
        /// </summary>
        public unsafe ulong? SMF30SIT_Ticks
        {
            get
            {
                ulong? ticks = null;
                if (this.SMF30SIT != null)
                {
                    uint? selectTime = this.SMF30SIT;
                    ticks = selectTime.Value * ((ulong)0x186a0L);
                }

                return ticks;
            }
        }

        /// <summary>
        /// Zero TimeSpan when SMF30SIT is null.
        /// </summary>
        [Field(56.2)]
        [ExcelFormat("[h]:mm:ss.00")]
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        public unsafe TimeSpan SMF30SIT_TimeSpan
        {
            get
            {
                ulong? ticks = null;
                TimeSpan span = new TimeSpan(0L);
                if (this.SMF30SIT != null)
                {
                    ticks = null;
                    if (this.SMF30SIT != null)
                    {
                        uint? selectTime = this.SMF30SIT;
                        ticks = selectTime.Value * ((ulong)0x186a0L);
                    }

                    ulong? spanTicks = ticks;
                    TimeSpan elapsed = new TimeSpan((long)spanTicks.Value);
                    span = elapsed;
                }

                return span;
            }
        }

        /// <summary>
        /// Seconds from the TimeSpan, or null when SMF30SIT is absent.
        /// </summary>
        [Field(56.1)]
        public unsafe double? SMF30SIT_Seconds
        {
            get
            {
                double? seconds = null;
                if (this.SMF30SIT != null)
                {
                    seconds = new double?(this.SMF30SIT_TimeSpan.TotalSeconds);
                }

                return seconds;
            }
        }

        /// <summary>
        /// The raw date is cast to uint and passed with a time of 0, so the result carries only the
        /// date. A null raw date gives null.
        /// </summary>
        [Field(60.1, Format = "d")]
        [ExcelFormat("yyyy-mm-dd")]
        public unsafe DateTime? SMF30STD_Date
        {
            get
            {
                DateTime? date = null;
                if (this.SMF30STD != null)
                {
                    int? selectDate = this.SMF30STD;
                    date = new DateTime?(SMFDateTime.ToDateTime((uint)selectDate.Value, 0));
                }

                return date;
            }
        }

        /// <summary>
        /// Same 0.01 s scaling applied to SMF30RST.
        /// </summary>
        public unsafe ulong? SMF30RST_Ticks
        {
            get
            {
                ulong? ticks = null;
                if (this.SMF30RST != null)
                {
                    uint? readerStart = this.SMF30RST;
                    ticks = readerStart.Value * ((ulong)0x186a0L);
                }

                return ticks;
            }
        }

        /// <summary>
        /// Zero TimeSpan when SMF30RST is null.
        /// </summary>
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        [Field(64.2)]
        [ExcelFormat("[h]:mm:ss.00")]
        public unsafe TimeSpan SMF30RST_TimeSpan
        {
            get
            {
                ulong? ticks = null;
                TimeSpan span = new TimeSpan(0L);
                if (this.SMF30RST != null)
                {
                    ticks = null;
                    if (this.SMF30RST != null)
                    {
                        uint? readerStart = this.SMF30RST;
                        ticks = readerStart.Value * ((ulong)0x186a0L);
                    }

                    ulong? spanTicks = ticks;
                    TimeSpan elapsed = new TimeSpan((long)spanTicks.Value);
                    span = elapsed;
                }

                return span;
            }
        }

        /// <summary>
        /// Seconds from the TimeSpan, or null when SMF30RST is absent.
        /// </summary>
        [Field(64.1)]
        public unsafe double? SMF30RST_Seconds
        {
            get
            {
                double? seconds = null;
                if (this.SMF30RST != null)
                {
                    seconds = new double?(this.SMF30RST_TimeSpan.TotalSeconds);
                }

                return seconds;
            }
        }

        /// <summary>
        /// Date-only conversion of SMF30RSD, with the time fixed at 0.
        /// </summary>
        [Field(68.1, Format = "d")]
        [ExcelFormat("yyyy-mm-dd")]
        public unsafe DateTime? SMF30RSD_Date
        {
            get
            {
                DateTime? date = null;
                if (this.SMF30RSD != null)
                {
                    int? readerDate = this.SMF30RSD;
                    date = new DateTime?(SMFDateTime.ToDateTime((uint)readerDate.Value, 0));
                }

                return date;
            }
        }

        /// <summary>
        /// Same 0.01 s scaling applied to SMF30RET.
        /// </summary>
        public unsafe ulong? SMF30RET_Ticks
        {
            get
            {
                ulong? ticks = null;
                if (this.SMF30RET != null)
                {
                    uint? readerEnd = this.SMF30RET;
                    ticks = readerEnd.Value * ((ulong)0x186a0L);
                }

                return ticks;
            }
        }

        /// <summary>
        /// Zero TimeSpan when SMF30RET is null.
        /// </summary>
        [Field(72.2)]
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        [ExcelFormat("[h]:mm:ss.00")]
        public unsafe TimeSpan SMF30RET_TimeSpan
        {
            get
            {
                ulong? ticks = null;
                TimeSpan span = new TimeSpan(0L);
                if (this.SMF30RET != null)
                {
                    ticks = null;
                    if (this.SMF30RET != null)
                    {
                        uint? readerEnd = this.SMF30RET;
                        ticks = readerEnd.Value * ((ulong)0x186a0L);
                    }

                    ulong? spanTicks = ticks;
                    TimeSpan elapsed = new TimeSpan((long)spanTicks.Value);
                    span = elapsed;
                }

                return span;
            }
        }

        /// <summary>
        /// Seconds from the TimeSpan, or null when SMF30RET is absent.
        /// </summary>
        [Field(72.1)]
        public unsafe double? SMF30RET_Seconds
        {
            get
            {
                double? seconds = null;
                if (this.SMF30RET != null)
                {
                    seconds = new double?(this.SMF30RET_TimeSpan.TotalSeconds);
                }

                return seconds;
            }
        }

        /// <summary>
        /// Date-only conversion of SMF30RED, with the time fixed at 0.
        /// </summary>
        [Field(76.1, Format = "d")]
        [ExcelFormat("yyyy-mm-dd")]
        public unsafe DateTime? SMF30RED_Date
        {
            get
            {
                DateTime? date = null;
                if (this.SMF30RED != null)
                {
                    int? endDate = this.SMF30RED;
                    date = new DateTime?(SMFDateTime.ToDateTime((uint)endDate.Value, 0));
                }

                return date;
            }
        }

        /// <summary>
        /// Twenty bytes at offsets 80–99, checked against a length of 100, and decoded through
        /// CachedTextValue rather than the name decoder used for the eight-byte fields.
        /// </summary>
        [Field(Offset = 80)]
        public virtual string SMF30USR
        {
            get
            {
                if (this._SMF30USR == null)
                {
                    byte[] data = this.data;
                    if ((data.Length >= 100) && (data[80] != 0))
                    {
                        string text = CachedTextValue.ToString(data, 80);
                        this._SMF30USR = text;
                        return text;
                    }
                }

                return this._SMF30USR;
            }
        }

        /// <summary>
        /// Bytes 100–107, decoded by EbcdicNameDecoder.
        /// </summary>
        [Field(Offset = 100)]
        public virtual string SMF30GRP
        {
            get
            {
                if (this._SMF30GRP == null)
                {
                    byte[] data = this.data;
                    if ((data.Length >= 108) && (data[100] != 0))
                    {
                        string text = EbcdicNameDecoder.ToString(data, 100);
                        this._SMF30GRP = text;
                        return text;
                    }
                }

                return this._SMF30GRP;
            }
        }

        /// <summary>
        /// Bytes 108–115.
        /// </summary>
        [Field(Offset = 108)]
        public virtual string SMF30RUD
        {
            get
            {
                if (this._SMF30RUD == null)
                {
                    byte[] data = this.data;
                    if ((data.Length >= 116) && (data[108] != 0))
                    {
                        string text = EbcdicNameDecoder.ToString(data, 108);
                        this._SMF30RUD = text;
                        return text;
                    }
                }

                return this._SMF30RUD;
            }
        }

        /// <summary>
        /// Bytes 116–123.
        /// </summary>
        [Field(Offset = 116)]
        public virtual string SMF30TID
        {
            get
            {
                if (this._SMF30TID == null)
                {
                    byte[] data = this.data;
                    if ((data.Length >= 124) && (data[116] != 0))
                    {
                        string text = EbcdicNameDecoder.ToString(data, 116);
                        this._SMF30TID = text;
                        return text;
                    }
                }

                return this._SMF30TID;
            }
        }

        /// <summary>
        /// Bytes 124–131.
        /// </summary>
        [Field(Offset = 124)]
        public virtual string SMF30TSN
        {
            get
            {
                if (this._SMF30TSN == null)
                {
                    byte[] data = this.data;
                    if ((data.Length >= 132) && (data[124] != 0))
                    {
                        string text = EbcdicNameDecoder.ToString(data, 124);
                        this._SMF30TSN = text;
                        return text;
                    }
                }

                return this._SMF30TSN;
            }
        }

        /// <summary>
        /// Bytes 132–139.
        /// </summary>
        [Field(Offset = 132)]
        public virtual string SMF30PSN
        {
            get
            {
                if (this._SMF30PSN == null)
                {
                    byte[] data = this.data;
                    if ((data.Length >= 140) && (data[132] != 0))
                    {
                        string text = EbcdicNameDecoder.ToString(data, 132);
                        this._SMF30PSN = text;
                        return text;
                    }
                }

                return this._SMF30PSN;
            }
        }

        /// <summary>
        /// Bytes 140–147; a buffer shorter than 148 bytes gives null.
        /// </summary>
        [Field(Offset = 140)]
        public virtual string SMF30CL8
        {
            get
            {
                if (this._SMF30CL8 == null)
                {
                    byte[] data = this.data;
                    if ((data.Length >= 148) && (data[140] != 0))
                    {
                        string text = EbcdicNameDecoder.ToString(data, 140);
                        this._SMF30CL8 = text;
                        return text;
                    }
                }

                return this._SMF30CL8;
            }
        }

        /// <summary>
        /// Raw eight-byte value at offset 148 (0x94), returned as a number. A buffer shorter than
        /// 156 bytes gives null. There is no first-byte test, so a zero value comes back as 0, not
        /// null.
        /// </summary>
        [Field(Offset = 148)]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0#", Justification = "Reviewed")]
        public unsafe ulong? SMF30ISS
        {
            get
            {
                byte[] data = this.data;
                if (data.Length >= 156)
                {
                    return new ulong?(doubleword.to_int64(data, 0x94));
                }

                ulong? missing;
                missing = null;
                return missing;
            }
        }

        /// <summary>
        /// Converts the same doubleword through StckConverter.ToTimeTicks, and gives null when the
        /// buffer ends before byte 156. The buffer is read and bounds-checked twice, with the same
        /// result both times.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0#", Justification = "Reviewed")]
        public unsafe ulong? SMF30ISS_Ticks
        {
            get
            {
                ulong? ticks = null;
                byte[] data = this.data;
                ulong? stamp = data.Length >= 156 ? (ulong?)doubleword.to_int64(data, 0x94) : null;
                if (stamp != null)
                {
                    data = this.data;
                    ulong? clock = (data.Length >= 156) ? (ulong?)doubleword.to_int64(data, 0x94) : null;
                    ulong? clockValue = clock;
                    ticks = new ulong?(StckConverter.ToTimeTicks(clockValue.Value));
                }

                return ticks;
            }
        }

        /// <summary>
        /// Returns DateTime.MinValue when the buffer is shorter than 156 bytes. Otherwise the ticks
        /// from SMF30ISS_Ticks go straight into the DateTime constructor, which counts ticks from
        /// 0001-01-01.
        /// </summary>
        [Field(148.1)]
        [ExcelFormat("yyyy-mm-dd hh:mm:ss.000")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0#", Justification = "Reviewed")]
        public unsafe DateTime SMF30ISS_Time
        {
            get
            {
                DateTime time = DateTime.MinValue;
                byte[] data = this.data;
                ulong? stamp = data.Length >= 156 ? (ulong?)doubleword.to_int64(data, 0x94) : null;
                if (stamp != null)
                {
                    ulong? ticks = this.SMF30ISS_Ticks;
                    DateTime converted = new DateTime((long)ticks.Value);
                    time = converted;
                }

                return time;
            }
        }

        /// <summary>
        /// Eight bytes at offset 156 (0x9c); a buffer shorter than 164 bytes gives null.
        /// </summary>
        [Field(Offset = 156)]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0#", Justification = "Reviewed")]
        public unsafe ulong? SMF30IET
        {
            get
            {
                byte[] data = this.data;
                if (data.Length >= 164)
                {
                    return new ulong?(doubleword.to_int64(data, 0x9c));
                }

                ulong? missing;
                missing = null;
                return missing;
            }
        }

        /// <summary>
        /// Same tick conversion as SMF30ISS_Ticks, for the doubleword at 156.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0#", Justification = "Reviewed")]
        public unsafe ulong? SMF30IET_Ticks
        {
            get
            {
                ulong? ticks = null;
                byte[] data = this.data;
                ulong? stamp = data.Length >= 164 ? (ulong?)doubleword.to_int64(data, 0x9c) : null;
                if (stamp != null)
                {
                    data = this.data;
                    ulong? clock = (data.Length >= 164) ? (ulong?)doubleword.to_int64(data, 0x9c) : null;
                    ulong? clockValue = clock;
                    ticks = new ulong?(StckConverter.ToTimeTicks(clockValue.Value));
                }

                return ticks;
            }
        }

        /// <summary>
        /// Returns DateTime.MinValue when the buffer is shorter than 164 bytes; otherwise builds a
        /// DateTime from SMF30IET_Ticks.
        /// </summary>
        [Field(156.1)]
        [ExcelFormat("yyyy-mm-dd hh:mm:ss.000")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0#", Justification = "Reviewed")]
        public unsafe DateTime SMF30IET_Time
        {
            get
            {
                DateTime time = DateTime.MinValue;
                byte[] data = this.data;
                ulong? stamp = data.Length >= 164 ? (ulong?)doubleword.to_int64(data, 0x9c) : null;
                if (stamp != null)
                {
                    ulong? ticks = this.SMF30IET_Ticks;
                    DateTime converted = new DateTime((long)ticks.Value);
                    time = converted;
                }

                return time;
            }
        }

        /// <summary>
        /// Sixteen bytes at offsets 168–183, decoded through AlternateCachedTextValue and stored
        /// after the first successful read.
        /// </summary>
        [Field(Offset = 168)]
        public virtual string SMF30EXN
        {
            get
            {
                if (this._SMF30EXN == null)
                {
                    byte[] data = this.data;
                    if ((data.Length >= 184) && (data[168] != 0))
                    {
                        string text = AlternateCachedTextValue.ToString(data, 168);
                        this._SMF30EXN = text;
                        return text;
                    }
                }

                return this._SMF30EXN;
            }
        }

        /// <summary>
        /// Sixty-four bytes at offsets 186–249, decoded through ThirdCachedTextValue; a buffer
        /// shorter than 250 bytes gives null.
        /// </summary>
        [Field(Offset = 186)]
        public virtual string SMF30COR
        {
            get
            {
                if (this._SMF30COR == null)
                {
                    byte[] data = this.data;
                    if ((data.Length >= 250) && (data[186] != 0))
                    {
                        string text = ThirdCachedTextValue.ToString(data, 186);
                        this._SMF30COR = text;
                        return text;
                    }
                }

                return this._SMF30COR;
            }
        }

        /// <summary>
        /// Combines the reader date and time in one call to SMFDateTime.ToDateTime. Only SMF30RSD
        /// is tested, so SMF30RST must have a value whenever SMF30RSD does; otherwise .Value throws
        /// InvalidOperationException. Without a date the result is new DateTime(0), which equals
        /// DateTime.MinValue.
        /// </summary>
        [ExcelFormat("yyyy-mm-dd hh:mm:ss.00")]
        public unsafe DateTime ReaderStartDateTime
        {
            get
            {
                DateTime empty;
                int? date;
                uint? time;
                int? readerDate = this.SMF30RSD;
                if (readerDate != null)
                {
                    time = this.SMF30RST;
                    date = this.SMF30RSD;
                    return SMFDateTime.ToDateTime((uint)date.Value, time.Value);
                }

                empty = new DateTime(0L);
                return empty;
            }
        }

        /// <summary>
        /// Same pairing for the reader end date and time. SMF30RET must be present whenever
        /// SMF30RED is.
        /// </summary>
        [ExcelFormat("yyyy-mm-dd hh:mm:ss.00")]
        public unsafe DateTime ReaderEndDateTime
        {
            get
            {
                DateTime empty;
                int? date;
                uint? time;
                int? endDate = this.SMF30RED;
                if (endDate != null)
                {
                    time = this.SMF30RET;
                    date = this.SMF30RED;
                    return SMFDateTime.ToDateTime((uint)date.Value, time.Value);
                }

                empty = new DateTime(0L);
                return empty;
            }
        }

        /// <summary>
        /// Passes date 0, so only the time-of-day part has meaning. There is no null test, so
        /// reading this while SMF30AST is null throws InvalidOperationException from .Value.
        /// </summary>
        [ExcelFormat("hh:mm:ss.00")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Reviewed. Suppression is OK here.")]
        public unsafe DateTime AllocationStartTime
        {
            get
            {
                uint? allocationStart = this.SMF30AST;
                return SMFDateTime.ToDateTime(0, allocationStart.Value);
            }
        }

        /// <summary>
        /// Time-of-day only, and it has the same precondition: SMF30PPS must have a value.
        /// </summary>
        [ExcelFormat("hh:mm:ss.00")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Reviewed. Suppression is OK here.")]
        public unsafe DateTime ProbProgramStartTime
        {
            get
            {
                uint? programStart = this.SMF30PPS;
                return SMFDateTime.ToDateTime(0, programStart.Value);
            }
        }

        /// <summary>
        /// Select date plus select time. SMF30SIT must be present whenever SMF30STD is; a missing
        /// date gives new DateTime(0).
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Reviewed. Suppression is OK here.")]
        [ExcelFormat("yyyy-mm-dd hh:mm:ss.00")]
        public unsafe DateTime InitiatorSelectTime
        {
            get
            {
                DateTime empty;
                int? date;
                uint? time;
                int? selectDate = this.SMF30STD;
                if (selectDate != null)
                {
                    time = this.SMF30SIT;
                    date = this.SMF30STD;
                    return SMFDateTime.ToDateTime((uint)date.Value, time.Value);
                }

                empty = new DateTime(0L);
                return empty;
            }
        }

        /// <summary>
        /// Built once from the raw integer forms of reader date and time, job name and job number,
        /// plus the header's system id. All five must be present, because each .Value throws on
        /// null. The reader date is passed to the constructor as an int.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Reviewed. Suppression is OK here.")]
        public unsafe JobIdentifier JobUniqueID
        {
            get
            {
                if (this.jobUniqueID == null)
                {
                    uint? readerDate = this.SMF30RSD_INT32;
                    uint? readerTime = this.SMF30RST_INT32;
                    ulong? jobName = this.SMF30JNM_INT64;
                    ulong? jobNumber = this.SMF30JBN_INT64;
                    uint? systemId = this.header.SMFXSID32;
                    this.jobUniqueID = new JobIdentifier(systemId.Value, jobNumber.Value, jobName.Value, readerTime.Value, (int)readerDate.Value);
                }

                return this.jobUniqueID;
            }
        }

        /// <summary>
        /// Same inputs as JobUniqueID plus the step number and substep. A missing SMF30SSN becomes
        /// 0 instead of throwing, but the step number is still required and is cast from ushort to
        /// short.
        /// </summary>
        public unsafe StepIdentifier StepUniqueID
        {
            get
            {
                if (this.stepUniqueID == null)
                {
                    uint subStep = (this.SMF30SSN != null) ? this.SMF30SSN.Value : ((uint)0);
                    ushort? stepNumber = this.SMF30STN_INT16;
                    uint? readerDate = this.SMF30RSD_INT32;
                    uint? readerTime = this.SMF30RST_INT32;
                    ulong? jobName = this.SMF30JNM_INT64;
                    ulong? jobNumber = this.SMF30JBN_INT64;
                    uint? systemId = this.header.SMFXSID32;
                    this.stepUniqueID = new StepIdentifier(systemId.Value, jobNumber.Value, jobName.Value, readerTime.Value, (int)readerDate.Value, (short)stepNumber.Value, subStep);
                }

                return this.stepUniqueID;
            }
        }

        /// <summary>
        /// Read from the header's SMF30WID each time it is accessed.
        /// </summary>
        public string JobType
        {
            get
            {
                return this.header.SMF30WID;
            }
        }
    }
}

internal partial class ClassNameText : SingleByteCache
{
    /// <summary>
    /// Text returned by ToString.
    /// </summary>
    private string value;

    public override string ToString()
    {
        return this.value;
    }
}

internal partial class TextTranslatorBase
{
    public TextTranslatorBase()
    {
    }
}

/// <summary>
/// Deduplicating translator. Each decoded string is looked up by hash in one static cache shared by
/// all callers, and when an equal string is already there that instance is returned. Repeated
/// values across many sections therefore share one string object.
/// </summary>
internal class CachedTextTranslator : TextTranslatorBase
{
    /// <summary>
    /// Shared across threads and sections, and created with the value 5000. The lock in ToString
    /// covers both the lookup and the store.
    /// </summary>
    public static IntKeyCache cache = new IntKeyCache(5000);

    /// <summary>
    /// Takes a raw pointer, so the caller must pin the buffer and point at the start of the field.
    /// How many bytes are read is decided by Translate.
    /// </summary>
    public static unsafe string ToString(byte* data)
    {
        string text = TextTranslatorBase.Translate(data);
        // The hash is only a key: two different texts with the same hash share a slot, which is
        // why the equality test follows.
        int key = text.GetHashCode();
        lock (cache)
        {
            string cached = cache.Get(key);
            // String.Equals compares content, so an entry under the same key with different text,
            // or a null lookup result, falls through to the store.
            if (text.Equals(cached))
            {
                return cached;
            }

            // Overwrites whatever entry had this key, so the most recent text for a hash is kept.
            cache.Set(key, text);
        }

        // On a miss the newly translated string is returned, and the next equal text gets this
        // same instance back.
        return text;
    }
}

internal partial class CachedTextValue : CachedTextTranslator
{
    /// <summary>
    /// Text returned by ToString.
    /// </summary>
    private string value;

    public override string ToString()
    {
        return this.value;
    }
}

internal partial class AlternateTextTranslatorBase
{
    public AlternateTextTranslatorBase()
    {
    }
}

/// <summary>
/// Same scheme as CachedTextTranslator but with its own static cache, so strings from
/// AlternateTextTranslatorBase do not share entries with the other caches.
/// </summary>
internal class AlternateCachedTextTranslator : AlternateTextTranslatorBase
{
    /// <summary>
    /// Separate cache created with 5000 and guarded by its own lock.
    /// </summary>
    public static IntKeyCache cache = new IntKeyCache(5000);

    public static unsafe string ToString(byte* data)
    {
        string text = AlternateTextTranslatorBase.Translate(data);
        int key = text.GetHashCode();
        lock (cache)
        {
            string cached = cache.Get(key);
            // A colliding key with different text falls through and is replaced by the new text.
            if (text.Equals(cached))
            {
                return cached;
            }

            cache.Set(key, text);
        }

        return text;
    }
}

internal partial class AlternateCachedTextValue : AlternateCachedTextTranslator
{
    /// <summary>
    /// Text returned by ToString.
    /// </summary>
    private string value;

    public override string ToString()
    {
        return this.value;
    }
}

internal partial class ThirdTextTranslatorBase
{
    public ThirdTextTranslatorBase()
    {
    }
}

/// <summary>
/// A third copy of the cached-translation scheme, fed by ThirdTextTranslatorBase and using its own
/// cache.
/// </summary>
internal class ThirdCachedTextTranslator : ThirdTextTranslatorBase
{
    /// <summary>
    /// Independent of the other two caches; its lock protects only this one.
    /// </summary>
    public static IntKeyCache cache = new IntKeyCache(5000);

    public static unsafe string ToString(byte* data)
    {
        string text = ThirdTextTranslatorBase.Translate(data);
        int key = text.GetHashCode();
        lock (cache)
        {
            string cached = cache.Get(key);
            // Returning the cached instance lets equal texts share one string.
            if (text.Equals(cached))
            {
                return cached;
            }

            cache.Set(key, text);
        }

        return text;
    }
}

internal partial class ThirdCachedTextValue : ThirdCachedTextTranslator
{
    /// <summary>
    /// Text returned by ToString.
    /// </summary>
    private string value;

    public override string ToString()
    {
        return this.value;
    }
}
