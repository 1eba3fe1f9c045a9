/*
 * Exposes one subtype 4 service class period section as typed properties read from its byte
 * buffer, which the record class slices out and passes in. Names are decoded from EBCDIC on the
 * first successful read and then cached. Numeric fields are parsed again on every call and come
 * back null when the buffer is too short to hold them. The period time comes in four views, each
 * built on the one before: the raw signed doubleword, converted ticks, a TimeSpan and seconds. The
 * remaining counters are 8-byte doublewords packed back to back, covering bytes 136 through 263.
 */
using System;
namespace SMF
{
    public partial class SMF7204ServiceClassPeriodDataSection : SMFRMFSection
    {
        /// <summary>
        /// Cache for the decoded period name. It stays null while the buffer is too short or starts
        /// with a zero byte, so the getter retries the decode on every call until one succeeds.
        /// </summary>
        string _R724PNAM;
        [Field(Offset = 0)]
        public virtual string R724PNAM
        {
            get
            {
                if (_R724PNAM != null) return _R724PNAM;
                // Needs all 8 name bytes. A leading zero byte counts as no name, so the getter
                // returns null instead of decoding.
                if (data.Length >= 8 && data[0] != 0)
                {
                    var field = EbcdicNameDecoder.ToString(data, 0);
                    _R724PNAM = field;
                    return field;
                }
                return _R724PNAM;
            }
        }
        [Field(Offset = 8)]
        public long? R724PTM
        {
            get
            {
                // Reads 8 bytes at offset 8 as a signed value, so a section shorter than 16 bytes
                // yields null.
                if (data.Length >= (8 + 8))
                {
                    return signed_doubleword.to_int64(data, 8);
                }
                return null;
            }
        }
        public long? R724PTM_Ticks
        {
            get
            {
                long? fieldSpecialValue = null;
                {
                    var field = R724PTM;
                    if (field is not null)
                    {
                        // A null raw value stays null here. Otherwise the raw value goes through
                        // StckConverter to become TimeSpan ticks.
                        fieldSpecialValue = StckConverter.ToTimeSpanTicks(field.Value);
                    }
                }
                return fieldSpecialValue;
            }
        }
        [Field(8.2)]
        [System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat("[h]:mm:ss.000")]
        public TimeSpan R724PTM_TimeSpan
        {
            get
            {
                // Starts at zero, so a missing period time reads as an empty TimeSpan rather than
                // null, unlike the ticks and seconds views.
                System.TimeSpan returnField = new TimeSpan(0);
                {
                    var field = R724PTM;
                    if (field is not null)
                    {
                        // Ticks are read only after the raw value has proved non-null, since the
                        // ticks getter yields null whenever R724PTM is null.
                        var field_TimeSpanTicks = R724PTM_Ticks;
                        {
                            System.TimeSpan fieldSpecialValue = new TimeSpan(field_TimeSpanTicks.Value);
                            returnField = fieldSpecialValue;
                        }
                    }
                }
                return returnField;
            }
        }
        [Field(8.1)]
        public double? R724PTM_Seconds
        {
            get
            {
                // Returns null, not zero, when the raw field is missing, so an absent time stays
                // distinguishable from a zero one.
                double? fieldSpecialValue = null;
                {
                    var field = R724PTM;
                    if (field is not null)
                    {
                        var field_TimeSpan = R724PTM_TimeSpan;
                        // Goes through the TimeSpan view, so the result is ticks divided by
                        // 10,000,000. For example, 15,000,000 ticks gives 1.5 seconds.
                        fieldSpecialValue = field_TimeSpan.TotalSeconds;
                    }
                }
                return fieldSpecialValue;
            }
        }
        /// <summary>
        /// Same caching rule as the period name: stays null and is retried until a decode succeeds.
        /// </summary>
        string _R724LCNM;
        [Field(Offset = 16)]
        public virtual string R724LCNM
        {
            get
            {
                if (_R724LCNM != null) return _R724LCNM;
                // Same rule as the period name: 8 bytes at offset 16, and null if the buffer is
                // short or the first byte is zero.
                if (data.Length >= (16 + 8) && data[16] != 0)
                {
                    var field = EbcdicNameDecoder.ToString(data, 16);
                    _R724LCNM = field;
                    return field;
                }
                return _R724LCNM;
            }
        }
        [Field(Offset = 24)]
        public byte? R724CPER
        {
            get
            {
                // A single unsigned byte at offset 24, so the section must be at least 25 bytes.
                if (data.Length >= (24 + 1))
                {
                    return data[24];
                }
                return null;
            }
        }
        /// <summary>
        /// Every doubleword counter from here on follows one pattern: offset 136 plus 8 per field,
        /// an 8-byte read, and null when the section ends before the field does. For example, a
        /// 200-byte section yields values up to I64_R724PSEF at offset 192, and null from
        /// I64_R724VECT at offset 200 onward.
        /// </summary>
        public ulong? I64_R724ACTF
        {
            get
            {
                if (data.Length >= 136 + 8)
                {
                    return doubleword.to_int64(data, 136);
                }
                return null;
            }
        }
        public ulong? I64_R724IDLE
        {
            get
            {
                if (data.Length >= 144 + 8)
                {
                    return doubleword.to_int64(data, 144);
                }
                return null;
            }
        }
        public ulong? I64_R724SLOT
        {
            get
            {
                if (data.Length >= 152 + 8)
                {
                    return doubleword.to_int64(data, 152);
                }
                return null;
            }
        }
        public ulong? I64_R724DIV
        {
            get
            {
                if (data.Length >= 160 + 8)
                {
                    return doubleword.to_int64(data, 160);
                }
                return null;
            }
        }
        public ulong? I64_R724FIX
        {
            get
            {
                if (data.Length >= 168 + 8)
                {
                    return doubleword.to_int64(data, 168);
                }
                return null;
            }
        }
        public ulong? I64_R724LSCF
        {
            get
            {
                if (data.Length >= 176 + 8)
                {
                    return doubleword.to_int64(data, 176);
                }
                return null;
            }
        }
        public ulong? I64_R724LSEF
        {
            get
            {
                if (data.Length >= 184 + 8)
                {
                    return doubleword.to_int64(data, 184);
                }
                return null;
            }
        }
        public ulong? I64_R724PSEF
        {
            get
            {
                if (data.Length >= 192 + 8)
                {
                    return doubleword.to_int64(data, 192);
                }
                return null;
            }
        }
        public ulong? I64_R724VECT
        {
            get
            {
                if (data.Length >= 200 + 8)
                {
                    return doubleword.to_int64(data, 200);
                }
                return null;
            }
        }
        public ulong? I64_R724ET
        {
            get
            {
                if (data.Length >= 208 + 8)
                {
                    return doubleword.to_int64(data, 208);
                }
                return null;
            }
        }
        public ulong? I64_R724QT
        {
            get
            {
                if (data.Length >= 216 + 8)
                {
                    return doubleword.to_int64(data, 216);
                }
                return null;
            }
        }
        public ulong? I64_R724END
        {
            get
            {
                if (data.Length >= 224 + 8)
                {
                    return doubleword.to_int64(data, 224);
                }
                return null;
            }
        }
        public ulong? I64_R724TSV
        {
            get
            {
                if (data.Length >= 232 + 8)
                {
                    return doubleword.to_int64(data, 232);
                }
                return null;
            }
        }
        public ulong? I64_R724VIN
        {
            get
            {
                if (data.Length >= 240 + 8)
                {
                    return doubleword.to_int64(data, 240);
                }
                return null;
            }
        }
        public ulong? I64_R724VLC
        {
            get
            {
                if (data.Length >= 248 + 8)
                {
                    return doubleword.to_int64(data, 248);
                }
                return null;
            }
        }
        public ulong? I64_R724GPI
        {
            get
            {
                // This is the last counter, so a section must be at least 264 bytes for all of
                // them to have values.
                if (data.Length >= 256 + 8)
                {
                    return doubleword.to_int64(data, 256);
                }
                return null;
            }
        }
    }
}
