/*
 * Maps a raw SMF type-73 record onto typed sections: a header sliced from the first bytes, one
 * channel path control section and a run of channel path data sections. The control and data
 * sections are located by count, offset and length values read from the header. The header and
 * control section are built on first use and kept, while the data section list is rebuilt on every
 * read and hands each section the control section. A type-74 header has its effective length
 * clipped by two of its own fields. A type-74 control data section exposes flag bits and lazily
 * decoded text fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

#pragma warning disable 649 // disables "Field ... is never assigned to" for this entire file

namespace SMF
{
    public class SMF73Record : SMFRMFRecord
    {
        public SMF73Record(Byte[] Record) : base(Record) { }

        /// <summary>
        /// Declared with new, so it hides the base static. SMF73Record.SMFRecordType gives 73,
        /// while a lookup through the base type sees the base value.
        /// </summary>
        static public new int SMFRecordType { get { return 73; } }

        /// <summary>
        /// Built on the first read of Header and reused afterwards.
        /// </summary>
        private SMF73Header _Header;

        /// <summary>
        /// Header Section
        /// </summary>
        public new SMF73Header Header
        {
            get
            {
                if (_Header == null)
                {
                    Int32 RecordDataLength = data.Length;
                    // The header takes the first 52 bytes, or the whole record when it is shorter;
                    // a 40-byte record gives a 40-byte header slice.
                    Int32 ActualLengthOfHeaderSection = Math.Min(52, 0 + RecordDataLength);

                    // The product section is located from the full record, not from the header
                    // slice.
                    _Header = new SMF73Header(SectionData(0, ActualLengthOfHeaderSection), SMFRMFProductSection.GetProductSection(data));
                }
                return _Header;
            }
        }

        private SMF73ChannelPathControlSection smf73ChannelPathControlSection;

        /// <summary>
        /// SMF73ChannelPathControlSection
        /// </summary>
        /// <remarks>
        /// To get access to .e.g SMF73ChannelPathControlSection.SMF73HCH
        /// </remarks>
        public SMF73ChannelPathControlSection ChannelPathControlSection
        {
            get
            {
                // Only a non-null result is stored, so a record without a control section repeats
                // the header checks on every read.
                if (smf73ChannelPathControlSection == null)
                {
                    // A missing or zero count leaves the control section null.
                    if (Header.SMF73HIN != null)
                    {
                        if (Header.SMF73HIN > 0)
                        {
                            // When the count is positive, the length and offset fields must have
                            // values, since .Value on an empty nullable throws
                            // InvalidOperationException.
                            var length = Header.SMF73HIL.Value;
                            var offset = Header.SMF73HIS.Value;
                            var rawData = SectionData((int)offset, length);
                            smf73ChannelPathControlSection = new SMF73ChannelPathControlSection(rawData, this.RMFHeader, this.ProductSection);
                        }
                    }
                }
                return smf73ChannelPathControlSection;
            }
        }

        /// <summary>
        /// List of SMF73ChannelPathDataSections
        /// </summary>
        public List<SMF73ChannelPathDataSection> ChannelPathDataSection
        {
            get
            {
                // A new list with fresh section objects is built on every read, so callers that
                // iterate several times should keep the result.
                var results = new List<SMF73ChannelPathDataSection>();
                if (Header.SMF73HPN != null)
                {
                    if (Header.SMF73HPN > 0)
                    {
                        for (var i = 0; 0 + i < Header.SMF73HPN; i++)
                        {
                            var length = Header.SMF73HPL.Value;
                            // Sections sit back to back at a fixed stride. With start 100 and
                            // length 40, section i = 2 begins at 100 + 40 * 2 = 180.
                            var offset = (int)Header.SMF73HPS.Value + (Header.SMF73HPL.Value * i);
                            var rawData = SectionData(offset, length);
                            // Every data section receives the record's control section, which is
                            // null when the header reports none.
                            results.Add(new SMF73ChannelPathDataSection(rawData, this.RMFHeader, this.ProductSection, this.ChannelPathControlSection));
                        }
                    }
                }
                return results;
            }
        }
    }

    public partial class SMF74Header : SMFRMFHeader
    {
        /// <summary>
        /// Hides the base SectionLength with 100 when accessed through SMF74Header.
        /// </summary>
        static public new int SectionLength = 100;

        public SMF74Header(Byte[] Data, SMFRMFProductSection ProductSection)
            : base(Data, ProductSection)
        {
            // Starts at 100 and, only when SMFXSTY is 1, lowers it to the smaller of SMF74DCS and
            // SMF74DDS. With DCS 80 and DDS 120 it ends at 80, and values above 100 never raise
            // it. SMFXSTY must have a value, or .Value throws.
            actuallength = 100;
            if (SMFXSTY.Value == 1)
            {
                if (SMF74DCS != null) if (actuallength > SMF74DCS) actuallength = (UInt32)SMF74DCS.Value;
                if (SMF74DDS != null) if (actuallength > SMF74DDS) actuallength = (UInt32)SMF74DDS.Value;
            }
        }

        /// <summary>
        /// Effective header length set in the constructor, never above 100.
        /// </summary>
        private UInt32 actuallength;

        /// <summary>
        /// SMF 74 Subtype Indicator Value
        /// Device Sub-Type
        /// </summary>
        [Field(Offset = 18)]
        public virtual string SMF74SSI
        {
            // Decodes text from byte 18 once the section has at least 22 bytes and byte 18 is
            // non-zero. A null result is not kept, so later reads check again.
            get
            {
                if (_SMF74SSI != null)
                    return _SMF74SSI;
                if (data.Length >= 22)
                    if (data[18] != 0)
                    {
                        _SMF74SSI = StringWrapper.ToString(data, 18);
                        return _SMF74SSI;
                    }
                return _SMF74SSI;
            }
        } private string _SMF74SSI = null;
    }

    public partial class SMF7401ControlDataSection : SMFRMFSection
    {

        /// <summary>
        /// Flag bits from data[7]. Like every flag getter here, it yields 0 when the section is too
        /// short for the byte.
        /// </summary>
        [Field(6.50390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74SUB_magnetic_tape { get { if (data.Length >= 8) return (byte)((data[7] & 0x80) >> 7); else return 0; } } // 0x80

        [Field(6.75390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74SUB_communication { get { if (data.Length >= 8) return (byte)((data[7] & 0x40) >> 6); else return 0; } } // 0x40

        [Field(6.87890625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74SUB_direct_access { get { if (data.Length >= 8) return (byte)((data[7] & 0x20) >> 5); else return 0; } } // 0x20

        [Field(6.94140625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74SUB_graphics { get { if (data.Length >= 8) return (byte)((data[7] & 0x10) >> 4); else return 0; } } // 0x10

        [Field(6.97265625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74SUB_unit_record { get { if (data.Length >= 8) return (byte)((data[7] & 0x08) >> 3); else return 0; } } // 0x08

        [Field(6.98828125)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74SUB_char_reader { get { if (data.Length >= 8) return (byte)((data[7] & 0x04) >> 2); else return 0; } } // 0x04

        /// <summary>
        /// data[8] and data[9] each carry two flags in their top bits and need 9 and 10 bytes.
        /// </summary>
        [Field(7.50390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74DCF_report_both { get { if (data.Length >= 9) return (byte)((data[8] & 0x80) >> 7); else return 0; } } // 0x80

        [Field(7.75390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74DCF_sort_stor_group { get { if (data.Length >= 9) return (byte)((data[8] & 0x40) >> 6); else return 0; } } // 0x40

        [Field(8.50390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74DMS_sms_not_avail { get { if (data.Length >= 10) return (byte)((data[9] & 0x80) >> 7); else return 0; } } // 0x80

        [Field(8.75390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74DMS_sms_error { get { if (data.Length >= 10) return (byte)((data[9] & 0x40) >> 6); else return 0; } } // 0x40

        /// <summary>
        /// Flags in data[10] need 11 bytes; a value of 0xE0 there sets all three to 1.
        /// </summary>
        [Field(9.50390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74ENF_extended_CMB { get { if (data.Length >= 11) return (byte)((data[10] & 0x80) >> 7); else return 0; } } // 0x80

        [Field(9.75390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74ENF_model_dependendent_data_no_stsch { get { if (data.Length >= 11) return (byte)((data[10] & 0x40) >> 6); else return 0; } } // 0x40

        [Field(9.87890625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74ENF_initial_command_rt_valid { get { if (data.Length >= 11) return (byte)((data[10] & 0x20) >> 5); else return 0; } } // 0x20

        /// <summary>
        /// Configuration flags live in data[26] and are read only when the section has at least 27
        /// bytes.
        /// </summary>
        [Field(25.50390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74CFL_config_changed { get { if (data.Length >= 27) return (byte)((data[26] & 0x80) >> 7); else return 0; } } // 0x80

        [Field(25.75390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74CFL_config_change_since_POR { get { if (data.Length >= 27) return (byte)((data[26] & 0x40) >> 6); else return 0; } } // 0x40

        [Field(25.87890625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74CFL_POR_IOCDS_with_token { get { if (data.Length >= 27) return (byte)((data[26] & 0x20) >> 5); else return 0; } } // 0x20

        [Field(25.94140625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74CFL_valid_config_token { get { if (data.Length >= 27) return (byte)((data[26] & 0x10) >> 4); else return 0; } } // 0x10

        /// <summary>
        /// Unit Node Identifier [0:4] = deviceType [53:56] no slash; [5:14] = plant; [15:21] = sequence
        /// </summary>
        [Field(Offset = 30)]
        public virtual string SMF74TNM
        {
            // Text from byte 30 is decoded only when 74 bytes are present. A zero first byte
            // counts as absent and returns null without being stored.
            get
            {
                if (_SMF74TNM != null)
                    return _SMF74TNM;
                if (data.Length >= 74)
                    if (data[30] != 0)
                    {
                        _SMF74TNM = DatasetNameHolder.ToString(data, 30);
                        return _SMF74TNM;
                    }
                return _SMF74TNM;
            }
        } private string _SMF74TNM = null;

        /// <summary>
        /// Reporting system identifier
        /// </summary>
        [Field(Offset = 74)]
        public virtual string SMF74TSF
        {
            // Needs 76 bytes to read from offset 74.
            get
            {
                if (_SMF74TSF != null)
                    return _SMF74TSF;
                if (data.Length >= 76)
                    if (data[74] != 0)
                    {
                        _SMF74TSF = UnitNameHolder.ToString(data, 74);
                        return _SMF74TSF;
                    }
                return _SMF74TSF;
            }
        } private string _SMF74TSF = null;

        [Field(Offset = 78)]
        public virtual string SMF74TOK
        {
            // Shares offset 78 with SMF74TDT, but this getter needs 94 bytes and uses a different
            // decoder. It covers the range that SMF74TDT (78 up to 86) and SMF74TTM (86 up to 94)
            // split between them.
            get
            {
                if (_SMF74TOK != null)
                    return _SMF74TOK;
                if (data.Length >= 94)
                    if (data[78] != 0)
                    {
                        _SMF74TOK = AlternateCachedTextValue.ToString(data, 78);
                        return _SMF74TOK;
                    }
                return _SMF74TOK;
            }
        } private string _SMF74TOK = null;

        [Field(Offset = 78)]
        public virtual string SMF74TDT
        {
            // Needs only 86 bytes, so it can return text while SMF74TOK over the same start is
            // still null.
            get
            {
                if (_SMF74TDT != null)
                    return _SMF74TDT;
                if (data.Length >= 86)
                    if (data[78] != 0)
                    {
                        _SMF74TDT = CachedTextHolder.ToString(data, 78);
                        return _SMF74TDT;
                    }
                return _SMF74TDT;
            }
        } private string _SMF74TDT = null;

        [Field(Offset = 86)]
        public virtual string SMF74TTM
        {
            // Reads from 86 and requires 94 bytes, the same end as SMF74TOK.
            get
            {
                if (_SMF74TTM != null)
                    return _SMF74TTM;
                if (data.Length >= 94)
                    if (data[86] != 0)
                    {
                        _SMF74TTM = CachedTextHolder.ToString(data, 86);
                        return _SMF74TTM;
                    }
                return _SMF74TTM;
            }
        } private string _SMF74TTM = null;

        [Field(Offset = 100)]
        public virtual string SMF74TDY
        {
            // Requires 110 bytes to read from offset 100, and is kept after the first successful
            // decode like the other text getters.
            get
            {
                if (_SMF74TDY != null)
                    return _SMF74TDY;
                if (data.Length >= 110)
                    if (data[100] != 0)
                    {
                        _SMF74TDY = CachedString.ToString(data, 100);
                        return _SMF74TDY;
                    }
                return _SMF74TDY;
            }
        } private string _SMF74TDY = null;
    }
}
