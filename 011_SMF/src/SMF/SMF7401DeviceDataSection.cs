/*
 * Presents one device data section of an SMF74 RMF record as typed properties over its raw byte
 * array `data`, together with one attached control data section. Flag properties pull single bits
 * out of fixed bytes, and string properties decode fixed offsets and cache what they decode. The
 * time properties turn raw counters into `TimeSpan` values and seconds. The averaged metrics at
 * the end combine those times with the SMF74MEC count and with the interval length and sample
 * count from `productSection`. Many of them call one another, so `ResponseTime` depends on
 * `IOSQMs`, which in turn depends on `ActivityRate`.
 */
using System;
using System.ComponentModel;

namespace SMF
{
    /// <summary>
    /// Many sections and subsections of SMF74C
    /// </summary>
    public partial class SMF7401DeviceDataSection : SMFRMFSection
    {
        /// <summary>
        /// Attached control data section that every SMF74NXT-through-SMF74TDY forwarding property
        /// reads. While it is null, each of those properties returns null instead of a default
        /// value, so callers can tell a missing subsection apart from a zero field.
        /// </summary>
        public SMF7401ControlDataSection controlDataSection;
        /// <summary>
        /// Caches for the decoded string fields, filled on first successful read. A field whose
        /// guard fails stays null, so the length and first-byte test runs again on each later read.
        /// </summary>
        private string _SMF74SER;
        private string _SMF74SGN;
        private string _SMF74DEV;
        private string _SMF74CU;
        private string _SMF74DCT;

        /// <summary>
        /// Equality first short-circuits on the same instance, then requires the base section to
        /// compare equal, and only then compares the attached control data sections.
        /// </summary>
        public override bool Equals(object o)
        {
            if (Object.ReferenceEquals(this, o))
            {
                return true;
            }

            // This check comes before the cast below because `LHS` is only dereferenced after the
            // base comparison has succeeded.
            if (!base.Equals(o))
            {
                return false;
            }
            SMF7401DeviceDataSection LHS = o as SMF7401DeviceDataSection;

            // The control data sections are compared through the shared helper rather than with
            // `==`, so two distinct section objects can still count as equal.
            return SMFFunctionsX.SMFHelper.SectionsEqual<SMF7401ControlDataSection>(this.controlDataSection, LHS.controlDataSection);
        }

        // Flag bits
        [Field(4.50390625f)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74CNF_IOSQ_incorrect
        {
            // Byte 5 holds the SMF74CNF flags and the top bit comes from a plain shift. For
            // example, `data[5] = 0xC1` gives 1 here, 1 for no_lcu_info and 1 for device_online. A
            // record shorter than 6 bytes reports 0 for every flag in this byte instead of
            // throwing.
            get { return data.Length >= 6 ? (byte) (data[5] >> 7) : (byte) 0; }
        }
        [Field(4.75390625f)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74CNF_no_lcu_info
        {
            // Mask then shift: `0x40 >> 6` leaves a 0 or 1 value, so the `CustomBitConverter`
            // display always sees a single bit.
            get { return data.Length >= 6 ? (byte) ((data[5] & 0x40) >> 6) : (byte) 0; }
        }
        [Field(4.87890625f)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74CNF_ssc_dis_incorrect
        {
            get { return data.Length >= 6 ? (byte) ((data[5] & 0x20) >> 5) : (byte) 0; }
        }
        [Field(4.94140625f)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74CNF_device_deleted
        {
            get { return data.Length >= 6 ? (byte) ((data[5] & 0x10) >> 4) : (byte) 0; }
        }
        [Field(4.97265625f)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74CNF_partial_stats
        {
            get { return data.Length >= 6 ? (byte) ((data[5] & 0x8) >> 3) : (byte) 0; }
        }
        [Field(4.99609375f)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74CNF_data_incorrect_reconfigured
        {
            get { return data.Length >= 6 ? (byte) ((data[5] & 0x2) >> 1) : (byte) 0; }
        }
        [Field(5.0f)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74CNF_device_online
        {
            // The lowest bit needs no shift, only the mask.
            get { return data.Length >= 6 ? (byte) (data[5] & 0x1) : (byte) 0; }
        }

        // Serial number of device
        [Field(Offset = 6)]
        public virtual string SMF74SER
        {
            get
            {
                // The decoded serial number is cached after the first read. Later reads return the
                // cached string without decoding again.
                if (_SMF74SER == null)
                {
                    // Decoding needs the record to reach byte 12, and a zero first byte at offset
                    // 6 is treated as an absent serial number. In that case the property returns
                    // null.
                    if (data.Length >= 12 && data[6] > 0)
                    {
                        // The serial number goes through `RecordTextDecoder`, while the name
                        // fields further down use `EbcdicNameDecoder`.
                        _SMF74SER = RecordTextDecoder.ToString(data, 6);
                    }
                }

                return _SMF74SER;
            }
        }

        // TOD accumulated connect time since open
        [Field(28.1)]
        public double? SMF74CNN_Seconds
        {
            get
            {
                // Stays null when the raw SMF74CNN counter is absent, so "no value" is never
                // reported as zero seconds.
                double? result = null;

                if (SMF74CNN != null)
                {
                    TimeSpan span = SMF74CNN_TimeSpan;
                    // Seconds are taken from the `TimeSpan` property, so both views always share
                    // the 1280-ticks-per-unit conversion.
                    result = span.TotalSeconds;
                }

                return result;
            }
        }
        [Field(28.2)]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat("[h]:mm:ss.000")]
        public TimeSpan SMF74CNN_TimeSpan
        {
            get
            {
                // An absent counter gives a zero-length `TimeSpan` rather than null, unlike the
                // Seconds and Ticks properties.
                TimeSpan result = new TimeSpan(0L);

                if (SMF74CNN != null)
                {
                    ulong? ticks = null;

                    if (SMF74CNN != null)
                    {
                        // Each raw unit becomes 1280 .NET ticks of 100 ns. For example, a raw
                        // value of 781250 gives 1,000,000,000 ticks, which is 100 seconds.
                        ticks = SMF74CNN*1280UL;
                    }

                    // The unsigned tick count is cast to `long` for the `TimeSpan` constructor.
                    // The surrounding null check keeps the nullable from being null at this point.
                    result = new TimeSpan((long) ticks);
                }

                return result;
            }
        }
        /// <summary>
        /// Exposes the same 1280-scaled tick count as a nullable `ulong`, with no `TimeSpan` or
        /// floating-point step in between.
        /// </summary>
        public ulong? SMF74CNN_Ticks
        {
            get
            {
                ulong? result = null;

                if (SMF74CNN != null)
                {
                    result = SMF74CNN*1280UL;
                }

                return result;
            }
        }

        // TOD accumulated pending time since open
        [Field(32.1)]
        public double? SMF74PEN_Seconds
        {
            get
            {
                double? result = null;

                if (SMF74PEN != null)
                {
                    // Same route as the connect time: a null raw SMF74PEN gives null, otherwise
                    // seconds come from the scaled `TimeSpan`.
                    TimeSpan span = SMF74PEN_TimeSpan;
                    result = span.TotalSeconds;
                }

                return result;
            }
        }
        [Field(32.2)]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat("[h]:mm:ss.000")]
        public TimeSpan SMF74PEN_TimeSpan
        {
            get
            {
                TimeSpan result = new TimeSpan(0L);

                if (SMF74PEN != null)
                {
                    ulong? ticks = null;

                    if (SMF74PEN != null)
                    {
                        // Pending time uses the same ×1280 scaling. `Pend` divides the resulting
                        // ticks by SMF74MEC.
                        ticks = SMF74PEN*1280UL;
                    }

                    result = new TimeSpan((long) ticks);
                }

                return result;
            }
        }
        public ulong? SMF74PEN_Ticks
        {
            get
            {
                ulong? result = null;

                if (SMF74PEN != null)
                {
                    result = SMF74PEN*1280UL;
                }

                return result;
            }
        }

        // TOD accumulated active time since open
        [Field(36.1)]
        public double? SMF74ATV_Seconds
        {
            get
            {
                double? result = null;

                if (SMF74ATV != null)
                {
                    // Active time is converted the same way. `ResponseTime` uses its `TimeSpan`
                    // ticks, divided per SMF74MEC.
                    TimeSpan span = SMF74ATV_TimeSpan;
                    result = span.TotalSeconds;
                }

                return result;
            }
        }
        [Field(36.2)]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat("[h]:mm:ss.000")]
        public TimeSpan SMF74ATV_TimeSpan
        {
            get
            {
                TimeSpan result = new TimeSpan(0L);

                if (SMF74ATV != null)
                {
                    ulong? ticks = null;

                    if (SMF74ATV != null)
                    {
                        // For example, a raw SMF74ATV of 234375 gives 300,000,000 ticks, which is
                        // 30 seconds.
                        ticks = SMF74ATV*1280UL;
                    }

                    result = new TimeSpan((long) ticks);
                }

                return result;
            }
        }
        public ulong? SMF74ATV_Ticks
        {
            get
            {
                ulong? result = null;

                if (SMF74ATV != null)
                {
                    result = SMF74ATV*1280UL;
                }

                return result;
            }
        }

        // TOD accumulated disconnect time since open
        [Field(40.1)]
        public double? SMF74DIS_Seconds
        {
            get
            {
                double? result = null;

                if (SMF74DIS != null)
                {
                    // Disconnect time follows the same null-to-null and scale-by-1280 pattern.
                    // `Disc` averages it over SMF74MEC.
                    TimeSpan span = SMF74DIS_TimeSpan;
                    result = span.TotalSeconds;
                }

                return result;
            }
        }
        [Field(40.2)]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat("[h]:mm:ss.000")]
        public TimeSpan SMF74DIS_TimeSpan
        {
            get
            {
                TimeSpan result = new TimeSpan(0L);

                if (SMF74DIS != null)
                {
                    ulong? ticks = null;

                    if (SMF74DIS != null)
                    {
                        // Scaled as above, so a raw value of 7812.5 units is not possible: raw
                        // values are whole numbers and the tick count is always a multiple of
                        // 1280.
                        ticks = SMF74DIS*1280UL;
                    }

                    result = new TimeSpan((long) ticks);
                }

                return result;
            }
        }
        public ulong? SMF74DIS_Ticks
        {
            get
            {
                ulong? result = null;

                if (SMF74DIS != null)
                {
                    result = SMF74DIS*1280UL;
                }

                return result;
            }
        }

        // TOD accumulated device busy time since open
        [Field(76.1)]
        public double? SMF74DVB_Seconds
        {
            get
            {
                double? result = null;

                if (SMF74DVB != null)
                {
                    // Device busy time uses the same conversion. None of the averaged metrics
                    // below use it.
                    TimeSpan span = SMF74DVB_TimeSpan;
                    result = span.TotalSeconds;
                }

                return result;
            }
        }
        [Field(76.2)]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat("[h]:mm:ss.000")]
        public TimeSpan SMF74DVB_TimeSpan
        {
            get
            {
                TimeSpan result = new TimeSpan(0L);

                if (SMF74DVB != null)
                {
                    ulong? ticks = null;

                    if (SMF74DVB != null)
                    {
                        // For example, a raw SMF74DVB of 1000 gives 1,280,000 ticks, which is
                        // 0.128 seconds.
                        ticks = SMF74DVB*1280UL;
                    }

                    result = new TimeSpan((long) ticks);
                }

                return result;
            }
        }
        public ulong? SMF74DVB_Ticks
        {
            get
            {
                ulong? result = null;

                if (SMF74DVB != null)
                {
                    result = SMF74DVB*1280UL;
                }

                return result;
            }
        }

        // Flag bits
        [Field(83.50390625f)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74CLF_number_option_active
        {
            // Byte 84 holds the SMF74CLF flags. A record of 84 bytes or fewer reports 0 for all
            // six of them.
            get { return data.Length >= 85 ? (byte) (data[84] >> 7) : (byte) 0; }
        }
        [Field(83.75390625f)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74CLF_storage_group_option_active
        {
            get { return data.Length >= 85 ? (byte) ((data[84] & 0x40) >> 6) : (byte) 0; }
        }
        [Field(83.87890625f)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74CLF_storage_group_name_changed
        {
            get { return data.Length >= 85 ? (byte) ((data[84] & 0x20) >> 5) : (byte) 0; }
        }
        [Field(83.94140625f)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74CLF_start_interval_mount_pending
        {
            get { return data.Length >= 85 ? (byte) ((data[84] & 0x10) >> 4) : (byte) 0; }
        }
        [Field(83.97265625f)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74CLF_end_interval_mount_pending
        {
            // For example, with `data[84] = 0x18` both the start-interval and end-interval
            // mount-pending flags read 1.
            get { return data.Length >= 85 ? (byte) ((data[84] & 0x8) >> 3) : (byte) 0; }
        }
        [Field(83.99609375f)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74CLF_CTC_special_protocol
        {
            get { return data.Length >= 85 ? (byte) ((data[84] & 0x2) >> 1) : (byte) 0; }
        }

        // Unit select string (storage group name)
        [Field(Offset = 88)]
        public virtual string SMF74SGN
        {
            get
            {
                if (_SMF74SGN == null)
                {
                    // The storage group name is decoded only when the record reaches 96 bytes and
                    // byte 88 is non-zero. Otherwise it stays null and is rechecked on the next
                    // read.
                    if (data.Length >= 96 && data[88] > 0)
                    {
                        _SMF74SGN = EbcdicNameDecoder.ToString(data, 88);
                    }
                }

                return _SMF74SGN;
            }
        }
        // Device name (as defined by user in HCD)
        [Field(Offset = 100)]
        public virtual string SMF74DEV
        {
            get
            {
                if (_SMF74DEV == null)
                {

                    // The device name needs the record to reach byte 108 and a non-zero byte at
                    // offset 100.
                    if (data.Length >= 108 && data[100] > 0)
                    {
                        _SMF74DEV = EbcdicNameDecoder.ToString(data, 100);
                    }
                }

                return _SMF74DEV;
            }
        }

        // Control unit name (as defined by user in HCD)
        [Field(Offset = 108)]
        public virtual string SMF74CU
        {
            get
            {
                if (_SMF74CU == null)
                {
                    // The control unit name needs the record to reach byte 116 and a non-zero byte
                    // at offset 108. It uses the same decoder as the device name.
                    if (data.Length >= 116 && data[108] > 0)
                    {
                        _SMF74CU = EbcdicNameDecoder.ToString(data, 108);
                    }
                }

                return _SMF74CU;
            }
        }

        // Flag bits
        [Field(119.50390625f)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74CNX_device_dynamically_changed
        {
            // Byte 120 holds the SMF74CNX flags. For example, `0x24` gives 1 for PAV_base and 1
            // for connect_time_invalid, and 0 for the rest.
            get { return data.Length >= 121 ? (byte) (data[120] >> 7) : (byte) 0; }
        }
        [Field(119.75390625f)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74CNX_disconnect_time_invalid
        {
            get { return data.Length >= 121 ? (byte) ((data[120] & 0x40) >> 6) : (byte) 0; }
        }
        [Field(119.87890625f)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74CNX_PAV_base
        {
            get { return data.Length >= 121 ? (byte) ((data[120] & 0x20) >> 5) : (byte) 0; }
        }
        [Field(119.94140625f)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74CNX_alias_exposures_changed
        {
            get { return data.Length >= 121 ? (byte) ((data[120] & 0x10) >> 4) : (byte) 0; }
        }
        [Field(119.97265625f)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74CNX_timing_facility_not_active
        {
            get { return data.Length >= 121 ? (byte) ((data[120] & 0x8) >> 3) : (byte) 0; }
        }
        [Field(119.98828125f)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74CNX_connect_time_invalid
        {
            get { return data.Length >= 121 ? (byte) ((data[120] & 0x4) >> 2) : (byte) 0; }
        }

        // Flag bits
        [Field(123.50390625f)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74DTS_valid_node_descriptor_id
        {
            // Byte 124 holds the SMF74DTS flags, and records of 124 bytes or fewer report 0 for
            // each of them.
            get { return data.Length >= 125 ? (byte) (data[124] >> 7) : (byte) 0; }
        }
        [Field(123.75390625f)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74DTS_no_valid_node_descriptor_id
        {
            get { return data.Length >= 125 ? (byte) ((data[124] & 0x40) >> 6) : (byte) 0; }
        }
        [Field(123.94140625f)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74DTS_SHR_valid
        {
            get { return data.Length >= 125 ? (byte) ((data[124] & 0x10) >> 4) : (byte) 0; }
        }
        [Field(123.97265625f)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF74DTS_device_shared
        {
            // The mask `0x08` reads the fourth bit from the top. It is the same bit value as `0x8`
            // in the other blocks.
            get { return data.Length >= 125 ? (byte) ((data[124] & 0x08) >> 3) : (byte) 0; }
        }

        // Device control parameters string
        [Field(Offset = 125)]
        public virtual string SMF74DCT
        {
            // The cache and the null-on-failed-guard behaviour match the other string fields.
            get
            {
                if (_SMF74DCT == null)
                {
                    // The record must be at least 153 bytes long before this string is decoded at
                    // offset 125. Unlike the name fields, it goes through CachedText rather than
                    // EbcdicNameDecoder.
                    if (data.Length >= 153 && data[125] > 0)
                    {
                        _SMF74DCT = CachedText.ToString(data, 125);
                    }
                }

                return _SMF74DCT;
            }
        }

        // TOD time of last reset
        [Field(164.1)]
        public double? SMF74CMR_Seconds
        {
            get
            {
                double? result = null;

                // The last-reset value follows the same conversion as the accumulated times: null
                // stays null, otherwise it is scaled by 1280 ticks per unit.
                if (SMF74CMR != null)
                {
                    TimeSpan span = SMF74CMR_TimeSpan;
                    result = span.TotalSeconds;
                }

                return result;
            }
        }
        [Field(164.2)]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat("[h]:mm:ss.000")]
        public TimeSpan SMF74CMR_TimeSpan
        {
            get
            {
                TimeSpan result = new TimeSpan(0L);

                if (SMF74CMR != null)
                {
                    ulong? ticks = null;

                    if (SMF74CMR != null)
                    {
                        // For example, a raw SMF74CMR of 1,000,000 gives 1,280,000,000 ticks,
                        // which is 128 seconds.
                        ticks = SMF74CMR*1280UL;
                    }

                    result = new TimeSpan((long) ticks);
                }

                return result;
            }
        }
        public ulong? SMF74CMR_Ticks
        {
            get
            {
                ulong? result = null;

                if (SMF74CMR != null)
                {
                    result = SMF74CMR*1280UL;
                }

                return result;
            }
        }

        // Non-zero offset to first subsection
        [ExcelFormat(typeof(SMF7401ControlDataSection), "SMF74NXT")]
        [Field(typeof(SMF7401ControlDataSection), "SMF74NXT")]
        public ushort? SMF74NXT
        {
            get
            {
                // The field is read once into a local, and that same local is used for the null
                // check and the read.
                SMF7401ControlDataSection section = this.controlDataSection;

                if (section == null)
                {
                    return null;
                }

                // The control section's own value is passed through unchanged, so its nullability
                // and its decoding of the record stay the source of truth.
                return section.SMF74NXT;
            }
        }


        // Affectable logical paths
        [Field(typeof(SMF7401ControlDataSection), "SMF74TOT")]
        [ExcelFormat(typeof(SMF7401ControlDataSection), "SMF74TOT")]
        public ushort? SMF74TOT
        {
            get
            {
                SMF7401ControlDataSection section = this.controlDataSection;

                if (section == null)
                {
                    return null;
                }

                return section.SMF74TOT;
            }
        }


        // Allowable general command options summary
        [Field(typeof(SMF7401ControlDataSection), "SMF74GEN")]
        [ExcelFormat(typeof(SMF7401ControlDataSection), "SMF74GEN")]
        public ushort? SMF74GEN
        {
            get
            {
                SMF7401ControlDataSection section = this.controlDataSection;

                if (section == null)
                {
                    return null;
                }

                return section.SMF74GEN;
            }
        }


        // Allowable sense command options summary
        // Flag Bits

        [Field(typeof(SMF7401ControlDataSection), "SMF74SUB_magnetic_tape")]
        [ExcelFormat(typeof(SMF7401ControlDataSection), "SMF74SUB_magnetic_tape")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF74SUB_magnetic_tape
        {
            get
            {
                SMF7401ControlDataSection section = this.controlDataSection;

                if (section == null)
                {
                    return null;
                }

                // These SMF74SUB bits are read straight from the control section's bytes instead
                // of through a property of that section. Byte 7 carries all six flags, and a
                // section shorter than 8 bytes gives 0 rather than null.
                byte value = (section.data.Length >= 8) ? (byte)( section.data[7] >> 7 ) : (byte)0;
                return value;
            }
        }


        [Field(typeof(SMF7401ControlDataSection), "SMF74SUB_communication")]
        [ExcelFormat(typeof(SMF7401ControlDataSection), "SMF74SUB_communication")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF74SUB_communication
        {
            get
            {
                SMF7401ControlDataSection section = this.controlDataSection;

                if (section == null)
                {
                    return null;
                }

                // For example, `section.data[7] = 0x60` gives 1 for communication and 1 for
                // direct_access, and 0 for magnetic_tape.
                byte value = (section.data.Length >= 8) ? (byte)( ( section.data[7] & 0x40 ) >> 6 ) : (byte)0;
                return value;
            }
        }


        [Field(typeof(SMF7401ControlDataSection), "SMF74SUB_direct_access")]
        [ExcelFormat(typeof(SMF7401ControlDataSection), "SMF74SUB_direct_access")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF74SUB_direct_access
        {
            get
            {
                SMF7401ControlDataSection section = this.controlDataSection;

                if (section == null)
                {
                    return null;
                }

                byte value = (section.data.Length >= 8) ? (byte)( ( section.data[7] & 0x20 ) >> 5 ) : (byte)0;
                return value;
            }
        }


        [Field(typeof(SMF7401ControlDataSection), "SMF74SUB_graphics")]
        [ExcelFormat(typeof(SMF7401ControlDataSection), "SMF74SUB_graphics")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF74SUB_graphics
        {
            get
            {
                SMF7401ControlDataSection section = this.controlDataSection;

                if (section == null)
                {
                    return null;
                }

                byte value = (section.data.Length >= 8) ? (byte)( ( section.data[7] & 0x10 ) >> 4 ) : (byte)0;
                return value;
            }
        }


        [Field(typeof(SMF7401ControlDataSection), "SMF74SUB_unit_record")]
        [ExcelFormat(typeof(SMF7401ControlDataSection), "SMF74SUB_unit_record")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF74SUB_unit_record
        {
            get
            {
                SMF7401ControlDataSection section = this.controlDataSection;

                if (section == null)
                {
                    return null;
                }

                byte value = (section.data.Length >= 8) ? (byte)( ( section.data[7] & 0x8 ) >> 3 ) : (byte)0;
                return value;
            }
        }


        [Field(typeof(SMF7401ControlDataSection), "SMF74SUB_char_reader")]
        [ExcelFormat(typeof(SMF7401ControlDataSection), "SMF74SUB_char_reader")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF74SUB_char_reader
        {
            get
            {
                SMF7401ControlDataSection section = this.controlDataSection;

                if (section == null)
                {
                    return null;
                }

                byte value = (section.data.Length >= 8) ? (byte)( ( section.data[7] & 0x4 ) >> 2 ) : (byte)0;
                return value;
            }
        }


        // Configuration Data
        // Flag bits

        [Field(typeof(SMF7401ControlDataSection), "SMF74DCF_report_both")]
        [ExcelFormat(typeof(SMF7401ControlDataSection), "SMF74DCF_report_both")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF74DCF_report_both
        {
            get
            {
                SMF7401ControlDataSection section = this.controlDataSection;

                if (section == null)
                {
                    return null;
                }

                // The SMF74DCF flags come from byte 8 of the control section and need at least 9
                // bytes.
                byte value = (section.data.Length >= 9) ? (byte)( section.data[8] >> 7 ) : (byte)0;
                return value;
            }
        }


        [Field(typeof(SMF7401ControlDataSection), "SMF74DCF_sort_stor_group")]
        [ExcelFormat(typeof(SMF7401ControlDataSection), "SMF74DCF_sort_stor_group")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF74DCF_sort_stor_group
        {
            get
            {
                SMF7401ControlDataSection section = this.controlDataSection;

                if (section == null)
                {
                    return null;
                }

                byte value = (section.data.Length >= 9) ? (byte)( ( section.data[8] & 0x40 ) >> 6 ) : (byte)0;
                return value;
            }
        }


        [Field(typeof(SMF7401ControlDataSection), "SMF74DMS_sms_not_avail")]
        [ExcelFormat(typeof(SMF7401ControlDataSection), "SMF74DMS_sms_not_avail")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF74DMS_sms_not_avail
        {
            get
            {
                SMF7401ControlDataSection section = this.controlDataSection;

                if (section == null)
                {
                    return null;
                }

                // The SMF74DMS flags come from byte 9 and need at least 10 bytes. A short section
                // gives 0, while a missing section gives null.
                byte value = (section.data.Length >= 10) ? (byte)( section.data[9] >> 7 ) : (byte)0;
                return value;
            }
        }


        [Field(typeof(SMF7401ControlDataSection), "SMF74DMS_sms_error")]
        [ExcelFormat(typeof(SMF7401ControlDataSection), "SMF74DMS_sms_error")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF74DMS_sms_error
        {
            get
            {
                SMF7401ControlDataSection section = this.controlDataSection;

                if (section == null)
                {
                    return null;
                }

                byte value = (section.data.Length >= 10) ? (byte)( ( section.data[9] & 0x40 ) >> 6 ) : (byte)0;
                return value;
            }
        }


        [Field(typeof(SMF7401ControlDataSection), "SMF74ENF_extended_CMB")]
        [ExcelFormat(typeof(SMF7401ControlDataSection), "SMF74ENF_extended_CMB")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF74ENF_extended_CMB
        {
            get
            {
                SMF7401ControlDataSection section = this.controlDataSection;

                if (section == null)
                {
                    return null;
                }

                // The SMF74ENF flags come from byte 10 and need at least 11 bytes.
                byte value = (section.data.Length >= 11) ? (byte)( section.data[10] >> 7 ) : (byte)0;
                return value;
            }
        }


        [Field(typeof(SMF7401ControlDataSection), "SMF74ENF_model_dependendent_data_no_stsch")]
        [ExcelFormat(typeof(SMF7401ControlDataSection), "SMF74ENF_model_dependendent_data_no_stsch")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF74ENF_model_dependendent_data_no_stsch
        {
            get
            {
                SMF7401ControlDataSection section = this.controlDataSection;

                if (section == null)
                {
                    return null;
                }

                byte value = (section.data.Length >= 11) ? (byte)( ( section.data[10] & 0x40 ) >> 6 ) : (byte)0;
                return value;
            }
        }


        [Field(typeof(SMF7401ControlDataSection), "SMF74ENF_initial_command_rt_valid")]
        [ExcelFormat(typeof(SMF7401ControlDataSection), "SMF74ENF_initial_command_rt_valid")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF74ENF_initial_command_rt_valid
        {
            get
            {
                SMF7401ControlDataSection section = this.controlDataSection;

                if (section == null)
                {
                    return null;
                }

                byte value = (section.data.Length >= 11) ? (byte)( ( section.data[10] & 0x20 ) >> 5 ) : (byte)0;
                return value;
            }
        }


        // Fibre Channel Adapter Data

        [Field(typeof(SMF7401ControlDataSection), "SMF74S15")]
        [ExcelFormat(typeof(SMF7401ControlDataSection), "SMF74S15")]
        public uint? SMF74S15
        {
            get
            {
                SMF7401ControlDataSection section = this.controlDataSection;

                if (section == null)
                {
                    return null;
                }

                // The numeric Fibre Channel fields below are forwarded as the control section
                // already decodes them.
                return section.SMF74S15;
            }
        }


        [Field(typeof(SMF7401ControlDataSection), "SMF74SRC")]
        [ExcelFormat(typeof(SMF7401ControlDataSection), "SMF74SRC")]
        public uint? SMF74SRC
        {
            get
            {
                SMF7401ControlDataSection section = this.controlDataSection;

                if (section == null)
                {
                    return null;
                }

                return section.SMF74SRC;
            }
        }


        [Field(typeof(SMF7401ControlDataSection), "SMF74SRS")]
        [ExcelFormat(typeof(SMF7401ControlDataSection), "SMF74SRS")]
        public uint? SMF74SRS
        {
            get
            {
                SMF7401ControlDataSection section = this.controlDataSection;

                if (section == null)
                {
                    return null;
                }

                return section.SMF74SRS;
            }
        }


        [Field(typeof(SMF7401ControlDataSection), "SMF74TSR")]
        [ExcelFormat(typeof(SMF7401ControlDataSection), "SMF74TSR")]
        public ushort? SMF74TSR
        {
            get
            {
                SMF7401ControlDataSection section = this.controlDataSection;

                if (section == null)
                {
                    return null;
                }

                return section.SMF74TSR;
            }
        }


        // Configuration Token Summary
        // Flag Bits

        [Field(typeof(SMF7401ControlDataSection), "SMF74CFL_config_changed")]
        [ExcelFormat(typeof(SMF7401ControlDataSection), "SMF74CFL_config_changed")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF74CFL_config_changed
        {
            get
            {
                SMF7401ControlDataSection section = this.controlDataSection;

                if (section == null)
                {
                    return null;
                }

                // The SMF74CFL flags come from byte 26 of the control section, so any section
                // shorter than 27 bytes gives 0 for all four.
                byte value = (section.data.Length >= 27) ? (byte)( section.data[26] >> 7 ) : (byte)0;
                return value;
            }
        }


        [Field(typeof(SMF7401ControlDataSection), "SMF74CFL_config_change_since_POR")]
        [ExcelFormat(typeof(SMF7401ControlDataSection), "SMF74CFL_config_change_since_POR")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF74CFL_config_change_since_POR
        {
            get
            {
                SMF7401ControlDataSection section = this.controlDataSection;

                if (section == null)
                {
                    return null;
                }

                byte value = (section.data.Length >= 27) ? (byte)( ( section.data[26] & 0x40 ) >> 6 ) : (byte)0;
                return value;
            }
        }


        [Field(typeof(SMF7401ControlDataSection), "SMF74CFL_POR_IOCDS_with_token")]
        [ExcelFormat(typeof(SMF7401ControlDataSection), "SMF74CFL_POR_IOCDS_with_token")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF74CFL_POR_IOCDS_with_token
        {
            get
            {
                SMF7401ControlDataSection section = this.controlDataSection;

                if (section == null)
                {
                    return null;
                }

                byte value = (section.data.Length >= 27) ? (byte)( ( section.data[26] & 0x20 ) >> 5 ) : (byte)0;
                return value;
            }
        }


        [Field(typeof(SMF7401ControlDataSection), "SMF74CFL_valid_config_token")]
        [ExcelFormat(typeof(SMF7401ControlDataSection), "SMF74CFL_valid_config_token")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF74CFL_valid_config_token
        {
            get
            {
                SMF7401ControlDataSection section = this.controlDataSection;

                if (section == null)
                {
                    return null;
                }

                byte value = (section.data.Length >= 27) ? (byte)( ( section.data[26] & 0x10 ) >> 4 ) : (byte)0;
                return value;
            }
        }


        // Configuration Token Data

        [Field(typeof(SMF7401ControlDataSection), "SMF74TNM")]
        [ExcelFormat(typeof(SMF7401ControlDataSection), "SMF74TNM")]
        public string SMF74TNM
        {
            get
            {
                SMF7401ControlDataSection section = this.controlDataSection;

                if (section == null)
                {
                    return null;
                }

                // The configuration token strings are forwarded unchanged. A null can mean either
                // that there is no control section or that the section itself returned null.
                return section.SMF74TNM;
            }
        }


        [Field(typeof(SMF7401ControlDataSection), "SMF74TSF")]
        [ExcelFormat(typeof(SMF7401ControlDataSection), "SMF74TSF")]
        public string SMF74TSF
        {
            get
            {
                SMF7401ControlDataSection section = this.controlDataSection;

                if (section == null)
                {
                    return null;
                }

                return section.SMF74TSF;
            }
        }


        [Field(typeof(SMF7401ControlDataSection), "SMF74TOK")]
        [ExcelFormat(typeof(SMF7401ControlDataSection), "SMF74TOK")]
        public string SMF74TOK
        {
            get
            {
                SMF7401ControlDataSection section = this.controlDataSection;

                if (section == null)
                {
                    return null;
                }

                return section.SMF74TOK;
            }
        }


        [Field(typeof(SMF7401ControlDataSection), "SMF74TDT")]
        [ExcelFormat(typeof(SMF7401ControlDataSection), "SMF74TDT")]
        public string SMF74TDT
        {
            get
            {
                SMF7401ControlDataSection section = this.controlDataSection;

                if (section == null)
                {
                    return null;
                }

                return section.SMF74TDT;
            }
        }


        [Field(typeof(SMF7401ControlDataSection), "SMF74TTM")]
        [ExcelFormat(typeof(SMF7401ControlDataSection), "SMF74TTM")]
        public string SMF74TTM
        {
            get
            {
                SMF7401ControlDataSection section = this.controlDataSection;

                if (section == null)
                {
                    return null;
                }

                return section.SMF74TTM;
            }
        }


        [Field(typeof(SMF7401ControlDataSection), "SMF74MCT")]
        [ExcelFormat(typeof(SMF7401ControlDataSection), "SMF74MCT")]
        public uint? SMF74MCT
        {
            get
            {
                SMF7401ControlDataSection section = this.controlDataSection;

                if (section == null)
                {
                    return null;
                }

                return section.SMF74MCT;
            }
        }


        [Field(typeof(SMF7401ControlDataSection), "SMF74TDY")]
        [ExcelFormat(typeof(SMF7401ControlDataSection), "SMF74TDY")]
        public string SMF74TDY
        {
            get
            {
                SMF7401ControlDataSection section = this.controlDataSection;

                if (section == null)
                {
                    return null;
                }

                return section.SMF74TDY;
            }
        }

        /// <summary>
        /// I/O rate per second: the SMF74SSC count divided by the interval length from
        /// `productSection`. For example, 9000 over a 900-second interval gives 10.0. It is 0.0
        /// when the count is missing, when there is no product section, or when the interval is
        /// zero.
        /// </summary>
        public double ActivityRate
        {
            get
            {
                double result = 0.0;

                if (SMF74SSC != null)
                {
                    // A missing product section or interval falls back to a zero span. The check
                    // below then keeps the division from happening.
                    TimeSpan intervalDuration = this.productSection?.SMFRMFINT_TimeSpan ?? new TimeSpan(0);

                    if (intervalDuration.TotalSeconds > 0.0)
                    {
                        // The nullable count is cast only after its null check above.
                        uint value = (uint) SMF74SSC;
                        TimeSpan duration = this.productSection?.SMFRMFINT_TimeSpan ?? new TimeSpan(0);
                        result = value/duration.TotalSeconds;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Average queue time in milliseconds: SMF74QUE per sample, divided by `ActivityRate`,
        /// times 1000. For example, QUE 1800 and SAM 900 give 2.0, and at a rate of 10/s that is
        /// 200 ms. It is 0.0 when any input is missing or zero.
        /// </summary>
        public double IOSQMs
        {
            get
            {
                double result = 0.0;

                if (SMF74QUE != null)
                {
                    if (this.productSection?.SMFRMFSAM != null)
                    {
                        // Both the sample count and `ActivityRate` must be positive, so neither
                        // division below can be by zero.
                        if (this.productSection?.SMFRMFSAM > 0 && ActivityRate > 0.0)
                        {
                            uint que = (uint) SMF74QUE;
                            // The divisor here is `SMFRMFSAM` read through this object, while the
                            // checks above test `productSection.SMFRMFSAM`.
                            uint sam = (uint) SMFRMFSAM;
                            double value = (double) que/sam;
                            // Dividing the per-sample value by the per-second rate gives seconds,
                            // and the factor of 1000 turns that into milliseconds.
                            result = value/ActivityRate*1000.0;
                        }
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Average pending time per measurement event: the accumulated SMF74PEN ticks divided by
        /// SMF74MEC. It is zero when the count is null or 0, so it never divides by zero.
        /// </summary>
        public TimeSpan Pend
        {
            get
            {
                TimeSpan result;

                if (SMF74MEC != null)
                {
                    if (SMF74MEC > 0)
                    {
                        // This is integer tick division, so any remainder is dropped. For example,
                        // 50,000,000 ticks over 10,000 events gives 5,000 ticks, which is 0.5 ms.
                        result = new TimeSpan(SMF74PEN_TimeSpan.Ticks/(long) SMF74MEC);

                        return result;
                    }
                }

                result = new TimeSpan(0);

                return result;
            }
        }
        /// <summary>
        /// `Pend` expressed in milliseconds, so it is 0.0 in the same cases where `Pend` is zero.
        /// </summary>
        public double PendMs
        {
            get
            {
                TimeSpan span = Pend;
                return span.TotalMilliseconds;
            }
        }

        /// <summary>
        /// Average disconnect time per measurement event, built the same way as `Pend` but from the
        /// SMF74DIS ticks.
        /// </summary>
        public TimeSpan Disc
        {
            get
            {
                TimeSpan result;

                if (SMF74MEC != null)
                {
                    if (SMF74MEC > 0)
                    {
                        // For example, 20,000,000 disconnect ticks over 10,000 events gives 2,000
                        // ticks, which is 0.2 ms.
                        result = new TimeSpan(SMF74DIS_TimeSpan.Ticks/(long) SMF74MEC);

                        return result;
                    }
                }

                result = new TimeSpan(0);

                return result;
            }
        }
        /// <summary>
        /// `Disc` expressed in milliseconds.
        /// </summary>
        public double DiscMs
        {
            get
            {
                TimeSpan span = Disc;
                return span.TotalMilliseconds;
            }
        }

        /// <summary>
        /// Average connect time per measurement event from the SMF74CNN ticks. `QueueIntense`
        /// subtracts this value from the response time.
        /// </summary>
        public TimeSpan Connect
        {
            get
            {
                TimeSpan result;

                if (SMF74MEC != null)
                {
                    if (SMF74MEC > 0)
                    {
                        result = new TimeSpan(SMF74CNN_TimeSpan.Ticks/(long) SMF74MEC);

                        return result;
                    }
                }

                result = new TimeSpan(0);

                return result;
            }
        }
        /// <summary>
        /// `Connect` expressed in milliseconds.
        /// </summary>
        public double ConnectMs
        {
            get
            {
                TimeSpan span = Connect;
                return span.TotalMilliseconds;
            }
        }

        /// <summary>
        /// SMF74RSV divided by the sample count, returned as a plain fraction without multiplying
        /// by 100. For example, 45 over 900 samples gives 0.05. It is null, not zero, when the
        /// reserve count, the product section or the sample count is missing, or when the count is
        /// 0.
        /// </summary>
        public double? ReservePct
        {
            get
            {
                double? result = null;

                if (SMF74RSV != null)
                {
                    if (this.productSection?.SMFRMFSAM != null)
                    {
                        if (this.productSection?.SMFRMFSAM > 0)
                        {
                            uint rsv = (uint) SMF74RSV;
                            // The product section is dereferenced directly here, which is only
                            // reached after the null-conditional checks above.
                            uint sam = (uint) this.productSection.SMFRMFSAM;
                            double value = (double) rsv/sam;
                            result = value;
                        }
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Rate times average response time in milliseconds. For example, 10 I/Os per second at 0.5
        /// ms gives 5.0. Both inputs fall back to zero, so the result is 0.0 when either is
        /// unavailable.
        /// </summary>
        public double IoIntense
        {
            get
            {
                TimeSpan span = ResponseTime;
                double responseTimeMs = span.TotalMilliseconds;
                return ActivityRate*responseTimeMs;
            }
        }


        /// <summary>
        /// Rate times the part of the response time that is not connect time. For example, a
        /// response of 0.5 ms with 0.3 ms connect at 10/s gives 2.0. The result can be negative if
        /// the connect average is larger than the response average.
        /// </summary>
        public double QueueIntense
        {
            get
            {
                TimeSpan connectTime = Connect;
                TimeSpan responseTime = ResponseTime;
                // Both times are in milliseconds, so the difference and the product share the
                // units of `IoIntense`.
                double queue = responseTime.TotalMilliseconds - connectTime.TotalMilliseconds;
                return ActivityRate*queue;
            }
        }

        /// <summary>
        /// Average response time: the `IOSQMs` queue time plus the average active time per SMF74MEC
        /// event. When the event count is null or 0 it returns zero even if `IOSQMs` is non-zero.
        /// </summary>
        public TimeSpan ResponseTime
        {
            get
            {
                TimeSpan result;

                if (SMF74MEC != null)
                {
                    if (SMF74MEC > 0)
                    {
                        // Milliseconds become ticks at 10,000 per ms before they are added to the
                        // per-event active ticks. For example, 0.2 ms gives 2,000 ticks, and
                        // 300,000,000 active ticks over 100,000 events give 3,000 more, so the
                        // total is 5,000 ticks, or 0.5 ms. The cast to `long` truncates any
                        // fraction.
                        long total = (long) (IOSQMs*10000.0 + SMF74ATV_TimeSpan.Ticks/(long) SMF74MEC);
                        result = new TimeSpan(total);

                        return result;
                    }
                }

                result = new TimeSpan(0);

                return result;
            }
        }
        /// <summary>
        /// `ResponseTime` in milliseconds. Because the value is rebuilt from whole ticks, sub-tick
        /// parts of `IOSQMs` are already gone.
        /// </summary>
        public double ResponseTimeMs
        {
            get
            {
                TimeSpan span = ResponseTime;
                double milliseconds = span.TotalMilliseconds;
                return milliseconds;
            }
        }
    }
}
