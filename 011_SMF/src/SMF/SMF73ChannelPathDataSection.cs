/*
 * Exposes one channel path data section of a type-73 record as typed properties read straight from
 * its raw byte array. Single bytes come back as nullable values, individual bits as 0/1 flags, and
 * one text field is decoded lazily and kept. Each property checks the array length before
 * indexing, so a short section yields null or 0 instead of throwing. Equality starts from the base
 * section comparison and adds the associated control section.
 */
using System;
using System.ComponentModel;
using SMFFunctionsX;

namespace SMF
{
    public partial class SMF73ChannelPathDataSection : SMFRMFSection
    {

        /// <summary>
        /// Control section tied to this data section. Equals compares it only after the base
        /// comparison succeeds.
        /// </summary>
        public SMF73ChannelPathControlSection controlDataSection;

        /// <summary>
        /// Returns true at once for the same reference and false whenever the base comparison
        /// fails. Otherwise it defers to SMFHelper.SectionsEqual on both control sections.
        /// </summary>
        public override bool Equals(object o)
        {
            if (Object.ReferenceEquals(this, o))
                return true;
            if (!base.Equals(o))
                return false;
            SMF73ChannelPathDataSection thecp = o as SMF73ChannelPathDataSection;
            return SMFHelper.SectionsEqual<SMF73ChannelPathControlSection>(controlDataSection, thecp.controlDataSection);

        }


        /// <summary>
        /// Channel Path ID
        /// </summary>
        /// <para>Channel path identifier</para>
        [Field(Offset = 0)]
        public byte? SMF73PID { get { if (data.Length >= 1) return data[0]; else return null; } }

        /// <summary>
        /// Each flag getter masks one bit of a byte and shifts it down to bit 0, so it returns 0 or
        /// 1. A byte beyond the data also yields 0, which reads the same as a cleared bit. Example
        /// with data[1] = 0x35: block multiplex (0x20) is 1, byte multiplex (0x10) is 1, partial
        /// stats (0x04) is 1, data incorrect (0x02) is 0 and device online (0x01) is 1.
        /// </summary>
        [Field(0.87890625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73FG2_block_multiplex { get { if (data.Length >= 2) return (byte)((data[1] & 0x20) >> 5); else return 0; } } // 0x20

        [Field(0.94140625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73FG2_byte_multiplex { get { if (data.Length >= 2) return (byte)((data[1] & 0x10) >> 4); else return 0; } } // 0x10

        [Field(0.98828125)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73FG2_partial_stats { get { if (data.Length >= 2) return (byte)((data[1] & 0x04) >> 2); else return 0; } } // 0x04

        [Field(0.99609375)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73FG2_data_incorrect_reconfigured { get { if (data.Length >= 2) return (byte)((data[1] & 0x02) >> 1); else return 0; } } // 0x02

        [Field(1d)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73FG2_device_online { get { if (data.Length >= 2) return (byte)((data[1] & 0x01) >> 0); else return 0; } } // 0x01

        /// <summary>
        /// These flags come from data[2] and need at least 3 bytes. A data[2] of 0x81 gives escon 1
        /// (0x80 shifted right by 7) and channel path shared 1, with every other flag here 0.
        /// </summary>
        [Field(1.50390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73FG3_escon { get { if (data.Length >= 3) return (byte)((data[2] & 0x80) >> 7); else return 0; } } // 0x80

        [Field(1.75390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73FG3_escon_director { get { if (data.Length >= 3) return (byte)((data[2] & 0x40) >> 6); else return 0; } } // 0x40

        [Field(1.87890625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73FG3_escon_converter { get { if (data.Length >= 3) return (byte)((data[2] & 0x20) >> 5); else return 0; } } // 0x20

        [Field(1.94140625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73FG3_channel_path_modified { get { if (data.Length >= 3) return (byte)((data[2] & 0x10) >> 4); else return 0; } } // 0x10

        [Field(1.97265625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73FG3_channel_path_deleted { get { if (data.Length >= 3) return (byte)((data[2] & 0x08) >> 3); else return 0; } } // 0x08

        [Field(1.98828125)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73FG3_channel_path_added { get { if (data.Length >= 3) return (byte)((data[2] & 0x04) >> 2); else return 0; } } // 0x04

        [Field(1.99609375)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73FG3_channel_path_valid { get { if (data.Length >= 3) return (byte)((data[2] & 0x02) >> 1); else return 0; } } // 0x02

        [Field(2d)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73FG3_channel_path_shared { get { if (data.Length >= 3) return (byte)((data[2] & 0x01) >> 0); else return 0; } } // 0x01

        /// <summary>
        /// Flags from data[3], read only when the section has at least 4 bytes.
        /// </summary>
        [Field(2.50390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73FG4_CPMB_invalid { get { if (data.Length >= 4) return (byte)((data[3] & 0x80) >> 7); else return 0; } } // 0x80

        [Field(2.75390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73FG4_CTC_defined { get { if (data.Length >= 4) return (byte)((data[3] & 0x40) >> 6); else return 0; } } // 0x40

        [Field(2.87890625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73FG4_channel_conversion_3090 { get { if (data.Length >= 4) return (byte)((data[3] & 0x20) >> 5); else return 0; } } // 0x20

        [Field(2.97265625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73FG4_DCM_managed { get { if (data.Length >= 4) return (byte)((data[3] & 0x08) >> 3); else return 0; } } // 0x08

        [Field(2.98828125)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73FG4_chracteristics_changed { get { if (data.Length >= 4) return (byte)((data[3] & 0x04) >> 2); else return 0; } } // 0x04


        /// <summary>
        /// Byte 16 as a nullable value. It is null rather than 0 when the section has 16 bytes or
        /// fewer, so callers can tell an absent byte from a zero one.
        /// </summary>
        [Field(Offset = 16)]
        public byte? SMF73CPD { get { if (data.Length >= 17) return data[16]; else return null; } }

        /// <summary>
        /// Alternate Channel Path ID
        /// </summary>
        /// <para>Alternate channel path identifier</para>

        [Field(Offset = 17)]
        public virtual string SMF73ACR
        {
            // Decodes the text starting at byte 17 once and keeps it in _SMF73ACR. Decoding
            // requires at least 22 bytes and a non-zero first byte. Otherwise the getter returns
            // null without storing anything, so the checks repeat on the next read.
            get
            {
                if (_SMF73ACR != null)
                    return _SMF73ACR;
                if (data.Length >= 22)
                    if (data[17] != 0)
                    {
                        _SMF73ACR = CachedTextValue2.ToString(data, 17);
                        return _SMF73ACR;
                    }
                return _SMF73ACR;
            }
        } private string _SMF73ACR = null;

        /// <summary>
        /// Byte 22, null when the section is 22 bytes or shorter.
        /// </summary>
        [Field(Offset = 22)]
        public byte? SMF73CMG { get { if (data.Length >= 23) return data[22]; else return null; } }

        /// <summary>
        /// Validity bits in data[23], which need 24 bytes. A data[23] of 0xF8 sets word 1 through
        /// word 5 valid to 1 each, since those are bits 0x80 down to 0x08.
        /// </summary>
        [Field(22.50390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73FG5_word_1_valid { get { if (data.Length >= 24) return (byte)((data[23] & 0x80) >> 7); else return 0; } } // 0x80

        [Field(22.75390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73FG5_word_2_valid { get { if (data.Length >= 24) return (byte)((data[23] & 0x40) >> 6); else return 0; } } // 0x40

        [Field(22.87890625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73FG5_word_3_valid { get { if (data.Length >= 24) return (byte)((data[23] & 0x20) >> 5); else return 0; } } // 0x20

        [Field(22.94140625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73FG5_word_4_valid { get { if (data.Length >= 24) return (byte)((data[23] & 0x10) >> 4); else return 0; } } // 0x10

        [Field(22.97265625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF73FG5_word_5_valid { get { if (data.Length >= 24) return (byte)((data[23] & 0x08) >> 3); else return 0; } } // 0x08

        /// <summary>
        /// Bytes 72 and 73 follow the same null-on-short rule, needing 73 and 74 bytes
        /// respectively.
        /// </summary>
        [Field(Offset = 72)]
        public byte? SMF73CPP { get { if (data.Length >= 73) return data[72]; else return null; } }

        [Field(Offset = 73)]
        public byte? SMF73GEN { get { if (data.Length >= 74) return data[73]; else return null; } }

        private float? _SMF73TUT = null;
        private float? _SMF73PUT = null;
        private float? _SMF73MBC = null;
        private float? _SMF73MCU = null;
        private float? _SMF73MWU = null;
        private float? _SMF73MRU = null;
        private float? _SMF73US = null;
        private float? _SMF73TBC = null;
        private float? _SMF73TUC = null;
        private float? _SMF73PUC = null;
        private float? _SMF73TWU = null;
        private float? _SMF73PWU = null;
        private float? _SMF73TRU = null;
        private float? _SMF73PRU = null;
        private float? _SMF73PDU = null;
        private float? _SMF73TDU = null;
        private float? _SMF73PUM = null;
        private float? _SMF73TUM = null;
        private float? _SMF73PMS = null;
        private float? _SMF73TMS = null;
        private float? _SMF73PUS = null;
        private float? _SMF73PUB = null;
        private float? _SMF73TUB = null;
        private float? _SMF73PDS = null;
        private float? _SMF73TDS = null;

    }
}
