/*
 * Reads a product section: an EBCDIC name, a second string decoded through CachedString, a flag
 * bit, and two 8-byte store-clock values at offsets 20 and 28. Each clock value is exposed raw, as
 * converted ticks and as a DateTime. Every getter tests the data length first and returns null,
 * zero or DateTime.MinValue when the record is too short.
 */
using System;
using System.ComponentModel;

using SMFFunctionsX;

namespace SMF
{ 
    public partial class SMF42ProductSection: SMFSection
    {
        private string _SMF42PDL = null;
        [Field(Offset = 0)]
        public virtual string SMF42PDL
        {
            get
            {

                // Decoded once when 8 bytes exist and the first byte is nonzero, then cached.
                if (this._SMF42PDL == null && data.Length >= 0x8 && ( data[(0x0)] != 0x0 ))
                { 
                    string SMF42PDL; SMF42PDL = EbcdicNameDecoder.ToString(data, (0x0)); 
                    this._SMF42PDL = SMF42PDL;
                    return SMF42PDL;
                }
                return this._SMF42PDL;
            }
        }
        private string _SMF42PDN = null;
        [Field(Offset = 8)]
        public virtual string SMF42PDN
        {
            get
            {

                // The 0x12 length test means this field spans the 10 bytes from offset 8 through
                // 17; it decodes through CachedString rather than EbcdicNameDecoder.
                if (this._SMF42PDN == null && data.Length >= 0x12 && ( data[(0x8)] != 0x0 ))
                { 
                    string SMF42PDN; SMF42PDN = CachedString.ToString(data, (0x8)); 
                    this._SMF42PDN = SMF42PDN;
                    return SMF42PDN;
                }
                return this._SMF42PDN;
            }
        }
        [Field(18)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF42PSV_volume_header_exists
        {
            get
            {

                // Bit 0 of byte 18; the value is 0 when the data holds fewer than 19 bytes.
                if (data.Length >= 0x13)
                    return (byte)(data[(0x12)] & (0x1 ));
                return 0;
            }
        }
        [Field(Offset = 20)]
        public ulong? SMF42PTS
        {
            get
            {

                // Raw doubleword at 0x14, present only when the data reaches 0x1C (28) bytes.
                if (data.Length >= 0x1C)
                    return doubleword.to_int64(data, (0x14));
                return null;
            }
        }
        public ulong? SMF42PTS_Ticks
        {
            get
            {

                ulong? SMF42PTS_Ticks = null;
                // Repeats the length test instead of reading SMF42PTS, then passes the raw value
                // to StckConverter.ToTimeTicks.
                if ((data.Length >= 0x1C ? doubleword.to_int64(data, 0x14) : (ulong?)null) != null)
                { 
                    SMF42PTS_Ticks = StckConverter.ToTimeTicks((data.Length >= 0x1C ? doubleword.to_int64(data, 0x14) : (ulong?)null).Value); 
                }
                return SMF42PTS_Ticks;
            }
        }
        [Field(offset: 20.1)]
        [ExcelFormat("yyyy-mm-dd hh:mm:ss.000")]
        public System.DateTime SMF42PTS_Time
        {
            get
            {

                System.DateTime SMF42PTS_Time = System.DateTime.MinValue;
                if ((data.Length >= 0x1C ? doubleword.to_int64(data, 0x14) : (ulong?)null) != null)
                { 
                    // SMF42PTS_Ticks has a value here because it applies the same length test that
                    // just passed.
                    SMF42PTS_Time = new DateTime((long)SMF42PTS_Ticks.Value); 
                }
                return SMF42PTS_Time;
            }
        }
        [Field(Offset = 28)]
        public ulong? SMF42PTE
        {
            get
            {

                // End value at 0x1C, which needs 0x24 (36) bytes; it goes through the same
                // conversion steps as the start value.
                if (data.Length >= 0x24)
                    return doubleword.to_int64(data, (0x1C));
                return null;
            }
        }
        public ulong? SMF42PTE_Ticks
        {
            get
            {

                ulong? SMF42PTE_Ticks = null;
                if ((data.Length >= 0x24 ? doubleword.to_int64(data, 0x1C) : (ulong?)null) != null)
                { 
                    SMF42PTE_Ticks = StckConverter.ToTimeTicks((data.Length >= 0x24 ? doubleword.to_int64(data, 0x1C) : (ulong?)null).Value); 
                }
                return SMF42PTE_Ticks;
            }
        }
        [ExcelFormat("yyyy-mm-dd hh:mm:ss.000")]
        [Field(offset: 28.1)]
        public System.DateTime SMF42PTE_Time
        {
            get
            {

                System.DateTime SMF42PTE_Time = System.DateTime.MinValue;
                if ((data.Length >= 0x24 ? doubleword.to_int64(data, 0x1C) : (ulong?)null) != null)
                { 
                    // DateTime.MinValue stays when the data is shorter than 36 bytes.
                    SMF42PTE_Time = new DateTime((long)SMF42PTE_Ticks.Value); 
                }
                return SMF42PTE_Time;
            }
        }
    }
}
