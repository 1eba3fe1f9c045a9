/*
 * Defines the type 73 header and the channel path configuration control section, both reading
 * fields from the byte buffer given to their base classes. The header fixes a section length of 52
 * and, for subtype 1, narrows a private length to the smallest section offset it reports. The
 * control section turns single bits of bytes 4, 5 and 90 into 0 or 1 values. It decodes text
 * fields on the first successful read and caches each string. The byte at offset 91 is returned
 * only when a flag bit in byte 5 is set, which ties that field to an earlier flag.
 */
namespace SMF
{
    /// <summary>
    /// RMF Channel Path Activity Header Section
    /// </summary>
    public partial class SMF73Header : SMFRMFHeader
    {
        public SMF73Header(byte[] Data, SMFRMFProductSection ProductSection) : base(Data, ProductSection)
        {
            // Starts at the fixed header size. For subtype 1 it is then lowered so the stored
            // length never exceeds any of the three offsets present. Example: with PRS 60, HIS 48
            // and HPS null, it stays 52 after PRS and drops to 48 after HIS.
            actuallength = 52;
            // Other subtypes keep 52 regardless of the offsets.
            if (SMFXSTY == 1u)
            {
                // Null offsets are skipped, so a missing section cannot shrink the length.
                if (SMF73PRS is not null)
                {
                    if (actuallength > SMF73PRS)
                    {
                        actuallength = SMF73PRS.Value;
                    }
                }
                if (SMF73HIS is not null)
                {
                    if (actuallength > SMF73HIS)
                    {
                        actuallength = SMF73HIS.Value;
                    }
                }
                if (SMF73HPS is not null)
                {
                    if (actuallength > SMF73HPS)
                    {
                        actuallength = SMF73HPS.Value;
                    }
                }
            }
        }
        string _SMF73SSI;
        [Field(Offset = 18)]
        public virtual string SMF73SSI
        {
            get
            {
                if (_SMF73SSI != null) return _SMF73SSI;
                // Four bytes at offset 18. A buffer under 22 bytes or a zero first byte gives
                // null, and nothing is cached.
                if (data.Length >= (18 + 4) && data[18] != 0)
                {
                    var field = StringWrapper.ToString(data, 18);
                    _SMF73SSI = field;
                    return field;
                }
                return _SMF73SSI;
            }
        }
        private uint actuallength;
        /// <summary>
        /// Fixed header size, the same value actuallength starts from.
        /// </summary>
        public static int SectionLength = 52;
    }
    /// <summary>
    /// RMF Channel Path Activity Channel Path Configuration control section
    /// </summary>
    public partial class SMF73ChannelPathControlSection : SMFRMFSection
    {
        /// <summary>
        /// Flag bits of byte 4 are read high to low as 0x80, 0x40, 0x20, 0x10, 0x08, 0x04 and then
        /// 0x01. Each getter masks and shifts so the result is 0 or 1. It returns 0 when the
        /// section is under 5 bytes, so a short section reads the same as a cleared flag.
        /// </summary>
        [Field(3.50390625)]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73CFL_config_changed
        {
            get
            {
                if (data.Length >= 5)
                {
                    // Shifting the byte right by 7 leaves only the top bit, so no mask is needed.
                    var isBitField = data[4] >> 7;
                    {
                        return (byte)isBitField;
                    }
                }
                return 0;
            }
        }
        [Field(3.75390625)]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73CFL_config_changed_since_POR
        {
            get
            {
                if (data.Length >= 5)
                {
                    var isBitField = (data[4] & 64) >> 6;
                    {
                        return (byte)isBitField;
                    }
                }
                return 0;
            }
        }
        [Field(3.87890625)]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73CFL_IODF_supports_dynamic_change
        {
            get
            {
                if (data.Length >= 5)
                {
                    var isBitField = (data[4] & 32) >> 5;
                    {
                        return (byte)isBitField;
                    }
                }
                return 0;
            }
        }
        [Field(3.94140625)]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73CFL_valid_IO_token
        {
            get
            {
                if (data.Length >= 5)
                {
                    var isBitField = (data[4] & 16) >> 4;
                    {
                        return (byte)isBitField;
                    }
                }
                return 0;
            }
        }
        [Field(3.97265625)]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73CFL_invalid_sections
        {
            get
            {
                if (data.Length >= 5)
                {
                    var isBitField = (data[4] & 8) >> 3;
                    {
                        return (byte)isBitField;
                    }
                }
                return 0;
            }
        }
        [Field(3.98828125)]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73CFL_CPMF_available
        {
            get
            {
                if (data.Length >= 5)
                {
                    var isBitField = (data[4] & 4) >> 2;
                    {
                        return (byte)isBitField;
                    }
                }
                return 0;
            }
        }
        [Field(4d)]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73CFL_CPMF_changed
        {
            get
            {
                if (data.Length >= 5)
                {
                    // The lowest bit needs only a mask, no shift.
                    var isBitField = data[4] & 1;
                    {
                        return (byte)isBitField;
                    }
                }
                return 0;
            }
        }
        /// <summary>
        /// Byte 5 flags follow the same pattern but need a section of at least 6 bytes. The 0x20
        /// bit of this byte also gates SMF73CSS.
        /// </summary>
        [Field(4.50390625)]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73SFL_DCM_hardware_support
        {
            get
            {
                if (data.Length >= 6)
                {
                    var isBitField = data[5] >> 7;
                    {
                        return (byte)isBitField;
                    }
                }
                return 0;
            }
        }
        [Field(4.75390625)]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73SFL_DCM_managed_channels
        {
            get
            {
                if (data.Length >= 6)
                {
                    var isBitField = (data[5] & 64) >> 6;
                    {
                        return (byte)isBitField;
                    }
                }
                return 0;
            }
        }
        [Field(4.87890625)]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73SFL_multiple_subsystems_allowed
        {
            get
            {
                if (data.Length >= 6)
                {
                    var isBitField = (data[5] & 32) >> 5;
                    {
                        return (byte)isBitField;
                    }
                }
                return 0;
            }
        }
        string _SMF73TNM;
        [Field(Offset = 8)]
        public virtual string SMF73TNM
        {
            get
            {
                if (_SMF73TNM != null) return _SMF73TNM;
                // Reads a 44-byte name at offset 8 through DatasetNameHolder. Null is returned and
                // nothing is cached while the section is under 52 bytes or the name starts with a
                // zero byte.
                if (data.Length >= (8 + 44) && data[8] != 0)
                {
                    var field = DatasetNameHolder.ToString(data, 8);
                    _SMF73TNM = field;
                    return field;
                }
                return _SMF73TNM;
            }
        }
        string _SMF73TSF;
        [Field(Offset = 52)]
        public virtual string SMF73TSF
        {
            get
            {
                if (_SMF73TSF != null) return _SMF73TSF;
                // A two-byte value at offset 52, needing a section of at least 54 bytes.
                if (data.Length >= (52 + 2) && data[52] != 0)
                {
                    var field = EbcdicDecoder.ToString(data, 52);
                    _SMF73TSF = field;
                    return field;
                }
                return _SMF73TSF;
            }
        }
        string _SMF73TOK;
        [Field(Offset = 56)]
        public virtual string SMF73TOK
        {
            get
            {
                if (_SMF73TOK != null) return _SMF73TOK;
                // Covers the 16 bytes from offset 56. SMF73TDT and SMF73TTM separately decode the
                // first and second 8 bytes of that same range. The three caches are independent,
                // so one can hold a value while another is still null.
                if (data.Length >= (56 + 16) && data[56] != 0)
                {
                    var field = AlternateCachedTextValue.ToString(data, 56);
                    _SMF73TOK = field;
                    return field;
                }
                return _SMF73TOK;
            }
        }
        string _SMF73TDT;
        [Field(Offset = 56)]
        public virtual string SMF73TDT
        {
            get
            {
                if (_SMF73TDT != null) return _SMF73TDT;
                if (data.Length >= (56 + 8) && data[56] != 0)
                {
                    var field = EbcdicNameDecoder.ToString(data, 56);
                    _SMF73TDT = field;
                    return field;
                }
                return _SMF73TDT;
            }
        }
        string _SMF73TTM;
        [Field(Offset = 64)]
        public virtual string SMF73TTM
        {
            get
            {
                if (_SMF73TTM != null) return _SMF73TTM;
                if (data.Length >= (64 + 8) && data[64] != 0)
                {
                    var field = EbcdicNameDecoder.ToString(data, 64);
                    _SMF73TTM = field;
                    return field;
                }
                return _SMF73TTM;
            }
        }
        string _SMF73TDY;
        [Field(Offset = 80)]
        public virtual string SMF73TDY
        {
            get
            {
                if (_SMF73TDY != null) return _SMF73TDY;
                // Ten bytes at offset 80, needing a section of at least 90 bytes.
                if (data.Length >= (80 + 10) && data[80] != 0)
                {
                    var field = CachedString.ToString(data, 80);
                    _SMF73TDY = field;
                    return field;
                }
                return _SMF73TDY;
            }
        }
        /// <summary>
        /// Byte 90 flags are read high to low as 0x80, 0x40 and 0x20. They need a section of at
        /// least 91 bytes and return 0 otherwise.
        /// </summary>
        [Field(89.50390625)]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73CMI_CPMF_not_active
        {
            get
            {
                if (data.Length >= 91)
                {
                    var isBitField = data[90] >> 7;
                    {
                        return (byte)isBitField;
                    }
                }
                return 0;
            }
        }
        [Field(89.75390625)]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73CMI_CPMF_compatibility_mode
        {
            get
            {
                if (data.Length >= 91)
                {
                    var isBitField = (data[90] & 64) >> 6;
                    {
                        return (byte)isBitField;
                    }
                }
                return 0;
            }
        }
        [Field(89.87890625)]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73CMI_CPMF_extended_mode
        {
            get
            {
                if (data.Length >= 91)
                {
                    var isBitField = (data[90] & 32) >> 5;
                    {
                        return (byte)isBitField;
                    }
                }
                return 0;
            }
        }
        [Field(Offset = 91)]
        public byte? SMF73CSS
        {
            get
            {
                // Returns the byte at offset 91 only when the section reaches 92 bytes and bit
                // 0x20 of byte 5 is set. That is the same bit SMF73SFL_multiple_subsystems_allowed
                // reports. With that bit clear, the result is null even if the byte is present.
                if (data.Length >= 92 && data.Length >= 6 && (data[5] & 32u) != 0)
                {
                    var field = data[91];
                    return field;
                }
                return null;
            }
        }
    }
}
