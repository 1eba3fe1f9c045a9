/*
 * Holds parts of a type-92 record. The header fixes a section length of 52 and a self-defining
 * offset of 28 in its static constructor. The subsystem and identification sections decode EBCDIC
 * strings at fixed offsets, caching each one once found. The identification section also turns
 * SMF92RST into ticks, a TimeSpan and seconds, and SMF92RSD into a date.
 */
using System;
using System.ComponentModel;
namespace SMF
{
    public partial class SMF92Header : SMFHeader
    {
        public SMF92Header(byte[] Data) : base(Data)
        {
        }

        private uint actuallength;
        public static int SectionLength;
        public static int SelfDefiningOffset;
        static SMF92Header()
        {
            SelfDefiningOffset = 28;
            SectionLength = 52;
        }
    }
    public partial class SMF92SubsystemSection : SMFSection
    {
        private string _SMF92RVN;
        private string _SMF92PNM;
        private string _SMF92OSL;
        [Field(Offset = 2)]
        public virtual string SMF92RVN
        {
            get
            {
                if (_SMF92RVN == null)
                {
                    // Each string getter returns the decoded text at once and stores it. A short
                    // array or a zero first byte leaves the field null, so decoding is tried again
                    // next time.
                    var d = data;
                    if (d.Length >= 4 && d[2] != 0)
                    {
                        // This field is two bytes at offset 2 and uses EbcdicDecoder, while the
                        // names below are 8-byte fields read with EbcdicNameDecoder.
                        var s = EbcdicDecoder.ToString(d, 2);
                        _SMF92RVN = s;
                        return s;
                    }
                }
                return _SMF92RVN;
            }
        }
        [Field(Offset = 4)]
        public virtual string SMF92PNM
        {
            get
            {
                if (_SMF92PNM == null)
                {
                    var d = data;
                    if (d.Length >= 12 && d[4] != 0)
                    {
                        var s = EbcdicNameDecoder.ToString(d, 4);
                        _SMF92PNM = s;
                        return s;
                    }
                }
                return _SMF92PNM;
            }
        }
        [Field(Offset = 12)]
        public virtual string SMF92OSL
        {
            get
            {
                if (_SMF92OSL == null)
                {
                    var d = data;
                    if (d.Length >= 20 && d[12] != 0)
                    {
                        var s = EbcdicNameDecoder.ToString(d, 12);
                        _SMF92OSL = s;
                        return s;
                    }
                }
                return _SMF92OSL;
            }
        }
    }

    public partial class SMF92IdentificationSection : SMFSection
    {
        private string _SMF92JBN;
        private int? _SMF92RSD;
        private string _SMF92STM;
        private string _SMF92RGD;
        private string _SMF92RUD;
        [Field(Offset = 0)]
        public virtual string SMF92JBN
        {
            get
            {
                if (_SMF92JBN == null)
                {
                    var d = data;
                    // The job name occupies bytes 0 to 7, so the array must be at least 8 bytes
                    // long.
                    if (d.Length >= 8 && d[0] != 0)
                    {
                        var s = EbcdicNameDecoder.ToString(d, 0);
                        _SMF92JBN = s;
                        return s;
                    }
                }
                return _SMF92JBN;
            }
        }
        public ulong? SMF92RST_Ticks
        {
            get
            {
                ulong? l = null;
                if (SMF92RST != null)
                    l = SMF92RST.Value * 100000UL;
                return l;
            }
        }

        [TypeConverterAttribute(typeof(CustomTimeSpanConverterHundredths))]
        [ExcelFormat("[h]:mm:ss.00")]
        [Field(8.2)]
        public TimeSpan SMF92RST_TimeSpan
        {
            get
            {
                // Gives a zero TimeSpan, not null, when SMF92RST is absent.
                var ts = new TimeSpan(0L);

                if (SMF92RST != null)
                {
                    ulong? l = null;
                    if (SMF92RST != null)
                        l = SMF92RST.Value * 100000UL;

                    // The tick count is cast to long for the TimeSpan constructor.
                    var st = new TimeSpan((long)l.Value);
                    ts = st;
                };
                return ts;
            }
        }
        [Field(8.1)]
        public double? SMF92RST_Seconds
        {
            get
            {
                double? s = null;
                // Derived through the TimeSpan, so a raw value of 150 yields 1.5 seconds; null
                // when SMF92RST is absent.
                if (SMF92RST != null)
                    s = SMF92RST_TimeSpan.TotalSeconds;
                return s;
            }
        }
        [Field(12.1, Format = "d")]
        [ExcelFormat("yyyy-mm-dd")]
        public DateTime? SMF92RSD_Date
        {
            get
            {
                DateTime? s = null;
                // The date value is cast to uint and passed with a zero second argument; null when
                // SMF92RSD is absent.
                if (SMF92RSD != null)
                    s = SMFDateTime.ToDateTime((uint)SMF92RSD.Value, 0U);
                return s;
            }
        }

        [Field(Offset = 16)]
        public virtual string SMF92STM
        {
            get
            {
                if (_SMF92STM == null)
                {
                    var d = data;
                    // The step-name field spans bytes 16 to 23.
                    if (d.Length >= 24 && d[16] != 0)
                    {
                        var s = EbcdicNameDecoder.ToString(d, 16);
                        _SMF92STM = s;
                        return s;
                    }
                }
                return _SMF92STM;
            }
        }
        [Field(Offset = 24)]
        public virtual string SMF92RGD
        {
            get
            {
                if (_SMF92RGD == null)
                {
                    var d = data;
                    // Bytes 24 to 31 must be present, and the first must be non-zero, before
                    // decoding.
                    if (d.Length >= 32 && d[24] != 0)
                    {
                        var s = EbcdicNameDecoder.ToString(d, 24);
                        _SMF92RGD = s;
                        return s;
                    }
                }
                return _SMF92RGD;
            }
        }
        [Field(Offset = 32)]
        public virtual string SMF92RUD
        {
            get
            {
                if (_SMF92RUD == null)
                {
                    var d = data;
                    // Needs at least 40 bytes; the field covers bytes 32 to 39.
                    if (d.Length >= 40 && d[32] != 0)
                    {
                        var s = EbcdicNameDecoder.ToString(d, 32);
                        _SMF92RUD = s;
                        return s;
                    }
                }
                return _SMF92RUD;
            }
        }
    }
}
