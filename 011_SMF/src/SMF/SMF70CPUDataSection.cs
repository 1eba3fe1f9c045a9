/*
 * Decodes a CPU data section from its byte buffer into typed, read-only properties, and mirrors
 * the fields of an attached SMF70CPUControlSection so each CPU row also carries the
 * control-section values. Each raw getter checks that the buffer reaches the end of its field. It
 * returns null, or 0 for single-bit flags, when the buffer is too short. The two time fields feed
 * a chain that goes from raw value to ticks, then to a TimeSpan, then to seconds. Most of the
 * later properties forward to the cpuControlSection field, which must be assigned from outside
 * before they return anything other than null or a default. Nothing is cached: every getter
 * re-reads the bytes on each call, and CPU_Type, SMF70TYP_P, SMF70TYP_I and the two divide-by-100
 * properties are computed from other getters.
 */
using System;
using System.ComponentModel;
using System.Linq;
using SMFFunctionsX;
//___________________________________________________________________________________
namespace SMF
{
    public partial class SMF70CPUDataSection : SMFRMFSection
    {
        /// <summary>
        /// Control section that the forwarding properties below expose. Nothing here assigns it, so
        /// it stays null until its owner sets it. While it is null, every forwarding getter returns
        /// null, a zero TimeSpan or a default DateTime. Equals also compares it.
        /// </summary>
        public SMF70CPUControlSection cpuControlSection;

        /// <summary>
        /// Equality adds one check to the base comparison: the attached control sections must match
        /// under SMFHelper.SectionsEqual. The reference check lets an object equal itself without
        /// running either comparison.
        /// </summary>
        public override bool Equals(object o)
        {
            if (object.ReferenceEquals(this, o))
                return true;
            // A false base result ends the comparison early, so the control sections are only
            // examined once the base comparison has already matched.
            if (!base.Equals(o))
                return false;
            SMF70CPUDataSection other = o as SMF70CPUDataSection;
            // Either control section may be null here, because cpuControlSection is only set from
            // outside.
            return SMFHelper.SectionsEqual<SMF70CPUControlSection>(cpuControlSection, other.cpuControlSection);
        }

        /// <summary>
        /// Signed 8-byte value at offset 0. It is read only when the buffer holds all 8 bytes; a
        /// shorter buffer gives null, which the _Ticks, _TimeSpan and _Seconds properties pass on
        /// as null or zero.
        /// </summary>
        [Field(Offset = 0.0)]
        public long? SMF70WAT
        {
            get
            {
                // The check tests the end of the field (offset 0 plus width 8). Every raw getter
                // below follows the same rule with its own end offset, so a new field needs a
                // check of its offset plus its width.
                if (data.Length >= (8))
                    return signed_doubleword.to_int64(data, 0);
                else
                    return null; ;
            }
        }

        /// <summary>
        /// Converts SMF70WAT with StckConverter.ToTimeSpanTicks into a count of TimeSpan ticks (100
        /// ns each), or null when the raw field is missing. The raw getter runs twice here, parsing
        /// the bytes each time.
        /// </summary>
        public long? SMF70WAT_Ticks
        {
            get
            {
                long? result = null;

                if (SMF70WAT != null)
                {
                    result = StckConverter.ToTimeSpanTicks((long)SMF70WAT);
                }

                return result;
            }
        }

        /// <summary>
        /// TimeSpan built from SMF70WAT_Ticks. Unlike its neighbours this property is not nullable.
        /// A missing raw field yields a zero-length TimeSpan, so a short buffer cannot be told
        /// apart from a real zero here; check SMF70WAT or SMF70WAT_Seconds for that.
        /// </summary>
        [Field(0.2)]
        [ExcelFormat("[h]:mm:ss.000")]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        public TimeSpan SMF70WAT_TimeSpan
        {
            get
            {
                TimeSpan result = new TimeSpan(0);

                if (SMF70WAT != null)
                {
                    // The cast cannot meet a null here: the ticks getter returns null only when
                    // SMF70WAT is null, which the check above has excluded.
                    result = new TimeSpan((long)SMF70WAT_Ticks);
                }

                return result;
            }
        }

        /// <summary>
        /// Seconds as a double, taken from the TimeSpan's TotalSeconds; for example, 15,000,000
        /// ticks give 1.5. It is null, not 0, when the raw field is missing, which is the case the
        /// TimeSpan property cannot show.
        /// </summary>
        [Field(0.1)]
        public double? SMF70WAT_Seconds
        {
            get
            {
                double? result = null;

                if (SMF70WAT != null)
                {
                    // The cast to TimeSpan changes nothing, since SMF70WAT_TimeSpan already is
                    // one. Reaching this value runs SMF70WAT several times through the chain of
                    // getters, each time re-reading the raw bytes.
                    result = ((TimeSpan)SMF70WAT_TimeSpan).TotalSeconds;
                }

                return result;
            }
        }

        /// <summary>
        /// Flag getters for byte 10 return 0 or 1 by masking one bit and shifting it down to the
        /// lowest position. They need a buffer of at least 11 bytes. A shorter buffer gives 0, not
        /// null, so a missing byte reads the same as a cleared flag.
        /// </summary>
        [Field(9.94140625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF70CNF_CPU_Offline_Core_Online
        {
            get
            {
                // Example: with data[10] = 0x1A, bits 0x10, 0x08 and 0x02 are set. This getter and
                // the complete-interval and reconfig-measurement getters return 1, while the
                // post-processing and online getters return 0.
                if (data.Length >= (11))
                    return (Byte)((data[10] & 0x10) >> 4); // Bits	4 SMF70CNF_CPU_Offline_Core_Online	CPU cannot be brought offline because it is the last core online in the LPAR.
                else
                    return (Byte)0;
            }
        }

        [Field(9.97265625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF70CNF_complete_interval
        {
            get
            {
                if (data.Length >= (11))
                    return (Byte)((data[10] & 0x8) >> 3); // Bits	5 SMF70CNF_complete_interval	A complete interval
                else
                    return (Byte)0;
            }
        }

        [Field(9.98828125)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF70CNF_CPU_reconfig_post_proc_interval
        {
            get
            {
                if (data.Length >= (11))
                    return (Byte)((data[10] & 0x4) >> 2); // Bits	6 SMF70CNF_CPU_reconfig_post_proc_interval	The interval finished with CPU reconfig post processing
                else
                    return (Byte)0;
            }
        }

        /// <summary>
        /// Mask 0x02, shifted right by 1; a buffer of 10 bytes or fewer yields 0 here, as it does
        /// for every flag in byte 10.
        /// </summary>
        [Field(9.99609375)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF70CNF_CPU_reconfig_measurement_interval
        {
            get
            {
                if (data.Length >= (11))
                    return (Byte)((data[10] & 0x2) >> 1); // Bits	7 SMF70CNF_CPU_reconfig_measurement_interval	The interval does not include one of the following samples that were disrupted by a CPU reconfiguration: 1. The first sample after a disruption. The record for this interval has a measured usage CPU that is classified as a first sample after a disruption indicator with a value of 1. 2. The second sample after a disruption, but only if the first sample after a disruption ended in error. The record for this interval has a measured usage CPU that is classified as a second sample after a disruption indicator with a value of 2.
                else
                    return (Byte)0;
            }
        }

        [Field(10.0)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF70CNF_CPU_online_at_end_of_interval
        {
            get
            {
                // The lowest bit needs no shift, because masking alone already gives 0 or 1.
                if (data.Length >= (11))
                    return (Byte)((data[10] & 0x1)); // Bits	8 SMF70CNF_CPU_online_at_end_of_interval	The CPU is online at the end of the interval. User accounting samples are taken only for partition-online cores.
                else
                    return (Byte)0;
            }
        }

        /// <summary>
        /// Single unsigned byte at offset 15, needing at least 16 bytes, otherwise null. CPU_Type,
        /// SMF70TYP_P and SMF70TYP_I all decode this value.
        /// </summary>
        [Field(Offset = 15)]
        public byte? SMF70TYP
        {
            get
            {
                if (data.Length >= (16))
                    return data[15];
                else
                    return null; ;
            }
        }

        /// <summary>
        /// Top bit of byte 28. It needs a 29-byte buffer and gives 0 otherwise.
        /// </summary>
        [Field(27.50390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte SMF70V_vector_online
        {
            get
            {
                // data[28] is promoted to int before the shift, so >> 7 leaves only the byte's top
                // bit and no mask is needed. Values 0x80 through 0xFF give 1; anything lower gives
                // 0.
                if (data.Length >= (29))
                    return (Byte)((data[28] >> 7)); // Bits	0 SMF70V	Vector online. When vector bit facility indicator (SMF70_CPUVEC) is set: &1
                else
                    return (Byte)0;
            }
        }

        /// <summary>
        /// Second signed 8-byte time value, at offsets 32 to 39, so the buffer must hold 40 bytes.
        /// It feeds the same ticks, TimeSpan and seconds chain as SMF70WAT, with the same
        /// null-versus-zero behaviour.
        /// </summary>
        [Field(Offset = 32.0)]
        public long? SMF70PAT
        {
            get
            {
                if (data.Length >= (40))
                    return signed_doubleword.to_int64(data, 32);
                else
                    return null; ;
            }
        }

        public long? SMF70PAT_Ticks
        {
            get
            {
                long? result = null;

                if (SMF70PAT != null)
                {
                    result = StckConverter.ToTimeSpanTicks((long)SMF70PAT);
                }

                return result;
            }
        }

        /// <summary>
        /// Returns a zero-length TimeSpan, not null, when SMF70PAT is missing; SMF70PAT_Seconds
        /// keeps the null for that case.
        /// </summary>
        [Field(32.2)]
        [ExcelFormat("[h]:mm:ss.000")]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        public TimeSpan SMF70PAT_TimeSpan
        {
            get
            {
                TimeSpan result = new TimeSpan(0);

                if (SMF70PAT != null)
                {
                    result = new TimeSpan((long)SMF70PAT_Ticks);
                }

                return result;
            }
        }

        [Field(32.1)]
        public double? SMF70PAT_Seconds
        {
            get
            {
                double? result = null;

                if (SMF70PAT != null)
                {
                    // Example: 30,000,000 ticks make a TimeSpan of 3 seconds, so this returns 3.0.
                    result = ((TimeSpan)SMF70PAT_TimeSpan).TotalSeconds;
                }

                return result;
            }
        }

        /// <summary>
        /// Five consecutive 8-byte counters follow, at offsets 40, 48, 56, 64 and 72. Each getter
        /// requires the buffer to reach the end of its own field (48, 56, 64, 72 or 80 bytes). A
        /// buffer cut short therefore yields the earlier counters and null for the later ones.
        /// </summary>
        [Field(Offset = 40.0)]
        public ulong? SMF70TCB
        {
            get
            {
                // These counters use doubleword.to_int64 rather than the signed_doubleword reader,
                // and its result is returned as ulong?. They are therefore exposed as unsigned,
                // unlike SMF70WAT and SMF70PAT.
                if (data.Length >= (48))
                    return doubleword.to_int64(data, 40);
                else
                    return null; ;
            }
        }

        /// <summary>
        /// Ends at byte 56: a buffer of 48 to 55 bytes still yields SMF70TCB but gives null here.
        /// </summary>
        [Field(Offset = 48.0)]
        public ulong? SMF70SRB
        {
            get
            {
                if (data.Length >= (56))
                    return doubleword.to_int64(data, 48);
                else
                    return null; ;
            }
        }

        [Field(Offset = 56.0)]
        public ulong? SMF70NIO
        {
            get
            {
                if (data.Length >= (64))
                    return doubleword.to_int64(data, 56);
                else
                    return null; ;
            }
        }

        [Field(Offset = 64.0)]
        public ulong? SMF70SIG
        {
            get
            {
                if (data.Length >= (72))
                    return doubleword.to_int64(data, 64);
                else
                    return null; ;
            }
        }

        [Field(Offset = 72.0)]
        public ulong? SMF70WTD
        {
            get
            {
                if (data.Length >= (80))
                    return doubleword.to_int64(data, 72);
                else
                    return null; ;
            }
        }

        /// <summary>
        /// From here on, most properties only forward to cpuControlSection under the same name.
        /// Each is tagged with Field and ExcelFormat attributes that name SMF70CPUControlSection
        /// and the forwarded member. They do no decoding of their own: each returns null when no
        /// control section is attached, and otherwise whatever the control section's member yields,
        /// including its own nulls.
        /// </summary>
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70MOD")]
        [Field(typeof(SMF70CPUControlSection), "SMF70MOD")]
        public ushort? SMF70MOD
        {
            get
            {
                // The control section is read again on every call, so assigning a different
                // cpuControlSection changes what every forwarding property returns at once.
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70MOD;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70VER")]
        [Field(typeof(SMF70CPUControlSection), "SMF70VER")]
        public byte? SMF70VER
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70VER;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70BNP")]
        [Field(typeof(SMF70CPUControlSection), "SMF70BNP")]
        public byte? SMF70BNP
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70BNP;
                else
                    return null; ;
            }
        }

        /// <summary>
        /// Flag getters for control-section byte 4 have three outcomes: null when cpuControlSection
        /// is unset, 0 when its buffer is shorter than 5 bytes, and otherwise the masked bit as 0
        /// or 1. They read the control section's raw bytes directly instead of forwarding to one of
        /// its members.
        /// </summary>
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70INB_diagnose_204_failure")]
        [Field(typeof(SMF70CPUControlSection), "SMF70INB_diagnose_204_failure")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF70INB_diagnose_204_failure
        {
            get
            {
                if (this.cpuControlSection != null)
                {
                    // This local named data hides the inherited data buffer for the rest of the
                    // getter. Every index below therefore refers to the control section's bytes,
                    // not this section's. Renaming the local without its uses would silently
                    // switch which buffer is read.
                    var data = this.cpuControlSection.data;
                    // Example: control byte 4 = 0xC0 gives 1 here (via >> 7) and 1 for the
                    // physical-processor flag (mask 0x40); the other byte-4 flags read 0.
                    if (data.Length >= (5))
                        return (Byte)((data[4] >> 7)); // Bits	0 SMF70INB_diagnose_204_failure	Set if a DIAGNOSE instruction (X'204') failure occurs while gathering system information.
                    else
                        return (Byte)0;
                }
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70INB_num_phys_proc_changed")]
        [Field(typeof(SMF70CPUControlSection), "SMF70INB_num_phys_proc_changed")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF70INB_num_phys_proc_changed
        {
            get
            {
                if (this.cpuControlSection != null)
                {
                    var data = this.cpuControlSection.data;
                    // Mask 0x40, then a shift of 6, brings the second-highest bit down to 0 or 1.
                    if (data.Length >= (5))
                        return (Byte)((data[4] & 0x40) >> 6); // Bits	1 SMF70INB_num_phys_proc_changed	Number of physical processors changed during the interval
                    else
                        return (Byte)0;
                }
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70INB_disp_int_time_changed")]
        [Field(typeof(SMF70CPUControlSection), "SMF70INB_disp_int_time_changed")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF70INB_disp_int_time_changed
        {
            get
            {
                if (this.cpuControlSection != null)
                {
                    var data = this.cpuControlSection.data;
                    if (data.Length >= (5))
                        return (Byte)((data[4] & 0x20) >> 5); // Bits	2 SMF70INB_disp_int_time_changed	DIAGNOSE instruction (X'204') interpreted. DIAGNOSE instruction (X'204') interpreted on CP processors. Dispatching interval time has changed. Failures can occur when physical processors are added to or removed from the Logical Partition and the DIAG E201 call fails.
                    else
                        return (Byte)0;
                }
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70INB_physical_partition_present")]
        [Field(typeof(SMF70CPUControlSection), "SMF70INB_physical_partition_present")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF70INB_physical_partition_present
        {
            get
            {
                if (this.cpuControlSection != null)
                {
                    var data = this.cpuControlSection.data;
                    if (data.Length >= (5))
                        return (Byte)((data[4] & 0x10) >> 4); // Bits	3 SMF70INB_physical_partition_present	Extended DIAGNOSE instruction (X'204'). SMF70_PhysPartitionPresent Set if the physical topology information has been provided by the extended version of the DIAGNOSE instruction (X'204') (including the energy management information), where the calculated values SMF70_L3CachingShared and SMF70_TopoNestingLevel are correct. For more information, see SMF70_TopoNestingLevel.
                    else
                        return (Byte)0;
                }
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70INB_diagnose_204_extended_data")]
        [Field(typeof(SMF70CPUControlSection), "SMF70INB_diagnose_204_extended_data")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF70INB_diagnose_204_extended_data
        {
            get
            {
                if (this.cpuControlSection != null)
                {
                    var data = this.cpuControlSection.data;
                    if (data.Length >= (5))
                        return (Byte)((data[4] & 0x8) >> 3); // Bits	4 SMF70INB_diagnose_204_extended_data	The DIAGNOSE instruction (X'204') interpretation indicator 1 and indicator 2 bits (SMF70_Diag204_Ind1 and SMF70_Diag204_Ind2 respectively) indicate extended output support. However, the number of bytes of additional data is 0.
                    else
                        return (Byte)0;
                }
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70INB_simplified_VM_diagnose_204")]
        [Field(typeof(SMF70CPUControlSection), "SMF70INB_simplified_VM_diagnose_204")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF70INB_simplified_VM_diagnose_204
        {
            get
            {
                if (this.cpuControlSection != null)
                {
                    var data = this.cpuControlSection.data;
                    if (data.Length >= (5))
                        return (Byte)((data[4] & 0x4) >> 2); // Bits	5 SMF70INB_simplified_VM_diagnose_204	z/VM running simplified-format DIAGNOSE instruction (X'204') data on this Logical Partition.  This bit is mutually exclusive with bits 0 and 1.
                    else
                        return (Byte)0;
                }
                else
                    return null; ;
            }
        }

        /// <summary>
        /// Byte 5 of the control section holds eight flags, decoded here with masks 0x80 down to
        /// 0x01. The length check rises to 6 bytes, so a 5-byte control buffer still yields the
        /// byte-4 flags but gives 0 for all of these.
        /// </summary>
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70STF_STSI_available")]
        [Field(typeof(SMF70CPUControlSection), "SMF70STF_STSI_available")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF70STF_STSI_available
        {
            get
            {
                if (this.cpuControlSection != null)
                {
                    var data = this.cpuControlSection.data;
                    // The shift alone isolates the top bit, as with the vector flag.
                    if (data.Length >= (6))
                        return (Byte)((data[5] >> 7)); // Bits	0 SMF70STF_STSI_available	Store System Information (STSI) instruction available; if Off, the data is unavailable
                    else
                        return (Byte)0;
                }
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70STF_phys_CPU_adjust_factor_changed")]
        [Field(typeof(SMF70CPUControlSection), "SMF70STF_phys_CPU_adjust_factor_changed")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF70STF_phys_CPU_adjust_factor_changed
        {
            get
            {
                if (this.cpuControlSection != null)
                {
                    var data = this.cpuControlSection.data;
                    if (data.Length >= (6))
                        return (Byte)((data[5] & 0x40) >> 6); // Bits	1 SMF70STF_phys_CPU_adjust_factor_changed	The physical CPU adjustment factor of the processor changed during the interval
                    else
                        return (Byte)0;
                }
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70STF_avail_service_units_changed")]
        [Field(typeof(SMF70CPUControlSection), "SMF70STF_avail_service_units_changed")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF70STF_avail_service_units_changed
        {
            get
            {
                if (this.cpuControlSection != null)
                {
                    var data = this.cpuControlSection.data;
                    if (data.Length >= (6))
                        return (Byte)((data[5] & 0x20) >> 5); // Bits	2 SMF70STF_avail_service_units_changed	The available service units of the Logical Partition changed during the interval
                    else
                        return (Byte)0;
                }
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70STF_SMF70LAC_provided")]
        [Field(typeof(SMF70CPUControlSection), "SMF70STF_SMF70LAC_provided")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF70STF_SMF70LAC_provided
        {
            get
            {
                if (this.cpuControlSection != null)
                {
                    var data = this.cpuControlSection.data;
                    if (data.Length >= (6))
                        return (Byte)((data[5] & 0x10) >> 4); // Bits	3 SMF70STF_SMF70LAC_provided	z/OS-updated scale for the millions of service units executed per second.
                    else
                        return (Byte)0;
                }
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70STF_SMF70HWM_physical_model")]
        [Field(typeof(SMF70CPUControlSection), "SMF70STF_SMF70HWM_physical_model")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF70STF_SMF70HWM_physical_model
        {
            get
            {
                if (this.cpuControlSection != null)
                {
                    var data = this.cpuControlSection.data;
                    if (data.Length >= (6))
                        return (Byte)((data[5] & 0x8) >> 3); // Bits	4 SMF70STF_SMF70HWM_physical_model	Central processor complex (CPC) model has changed during the interval
                    else
                        return (Byte)0;
                }
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70STF_BLWLTRPCT_changed")]
        [Field(typeof(SMF70CPUControlSection), "SMF70STF_BLWLTRPCT_changed")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF70STF_BLWLTRPCT_changed
        {
            get
            {
                if (this.cpuControlSection != null)
                {
                    var data = this.cpuControlSection.data;
                    if (data.Length >= (6))
                        return (Byte)((data[5] & 0x4) >> 2); // Bits	5 SMF70STF_BLWLTRPCT_changed	Expanded CPU service time formula: DEFINE PERCENTILE BLWLTRPCT Z/OS V1R11 BCPII  The BLWLTRPCT percentile was changed during the interval
                    else
                        return (Byte)0;
                }
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70STF_BLWLINTHD_changed")]
        [Field(typeof(SMF70CPUControlSection), "SMF70STF_BLWLINTHD_changed")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF70STF_BLWLINTHD_changed
        {
            get
            {
                if (this.cpuControlSection != null)
                {
                    var data = this.cpuControlSection.data;
                    if (data.Length >= (6))
                        return (Byte)((data[5] & 0x2) >> 1); // Bits	6 SMF70STF_BLWLINTHD_changed	The BLWLINTHD threshold was changed during the interval
                    else
                        return (Byte)0;
                }
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70STF_SMF70GAU_valid")]
        [Field(typeof(SMF70CPUControlSection), "SMF70STF_SMF70GAU_valid")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF70STF_SMF70GAU_valid
        {
            get
            {
                if (this.cpuControlSection != null)
                {
                    var data = this.cpuControlSection.data;
                    // The lowest bit is masked without a shift; a byte-5 value of 0x01 gives 1
                    // here and 0 for every other byte-5 flag.
                    if (data.Length >= (6))
                        return (Byte)(data[5] & 0x1); // Bits	7 SMF70STF_SMF70GAU_valid	Physical CPU adjustment value adjusted; for more information, see SMF70GAU.
                    else
                        return (Byte)0;
                }
                else
                    return null; ;
            }
        }

        /// <summary>
        /// Raw SMF70GTS as the control section decodes it. Its tick, TimeSpan and seconds forms
        /// below are also taken from the control section rather than computed here.
        /// </summary>
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70GTS")]
        [Field(typeof(SMF70CPUControlSection), "SMF70GTS")]
        public ushort? SMF70GTS
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70GTS;
                else
                    return null; ;
            }
        }

        /// <summary>
        /// Typed ulong?, while SMF70HOF_Ticks below is long?, so code that adds or compares the two
        /// needs an explicit conversion.
        /// </summary>
        public ulong? SMF70GTS_Ticks
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70GTS_Ticks;
                else
                    return null; ;
            }
        }

        /// <summary>
        /// Not nullable: with no control section this returns a zero TimeSpan. SMF70GTS_Seconds
        /// gives null in that case, so use it to tell absence apart from a zero value.
        /// </summary>
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70GTS_TimeSpan")]
        [Field(typeof(SMF70CPUControlSection), "SMF70GTS_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        public TimeSpan SMF70GTS_TimeSpan
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70GTS_TimeSpan;
                else
                    return new TimeSpan(); ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70GTS_Seconds")]
        [Field(typeof(SMF70CPUControlSection), "SMF70GTS_Seconds")]
        public double? SMF70GTS_Seconds
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70GTS_Seconds;
                else
                    return null; ;
            }
        }

        /// <summary>
        /// Strings pass through as the control section returns them. Null here means either that no
        /// control section is attached or that the control section itself returned null.
        /// </summary>
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70MDL")]
        [Field(typeof(SMF70CPUControlSection), "SMF70MDL")]
        public string SMF70MDL
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70MDL;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70DSA")]
        [Field(typeof(SMF70CPUControlSection), "SMF70DSA")]
        public ushort? SMF70DSA
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70DSA;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70IFA")]
        [Field(typeof(SMF70CPUControlSection), "SMF70IFA")]
        public ushort? SMF70IFA
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70IFA;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70CPA")]
        [Field(typeof(SMF70CPUControlSection), "SMF70CPA")]
        public uint? SMF70CPA
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70CPA;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70WLA")]
        [Field(typeof(SMF70CPUControlSection), "SMF70WLA")]
        public uint? SMF70WLA
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70WLA;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70LAC")]
        [Field(typeof(SMF70CPUControlSection), "SMF70LAC")]
        public uint? SMF70LAC
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70LAC;
                else
                    return null; ;
            }
        }

        /// <summary>
        /// Signed long? raw value; its ticks, TimeSpan and seconds forms are forwarded in the same
        /// way as for SMF70GTS.
        /// </summary>
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70HOF")]
        [Field(typeof(SMF70CPUControlSection), "SMF70HOF")]
        public long? SMF70HOF
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70HOF;
                else
                    return null; ;
            }
        }

        public long? SMF70HOF_Ticks
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70HOF_Ticks;
                else
                    return null; ;
            }
        }

        /// <summary>
        /// Same zero-TimeSpan fallback as SMF70GTS_TimeSpan; SMF70HOF_Seconds is the form that
        /// keeps the null.
        /// </summary>
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70HOF_TimeSpan")]
        [Field(typeof(SMF70CPUControlSection), "SMF70HOF_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        public TimeSpan SMF70HOF_TimeSpan
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70HOF_TimeSpan;
                else
                    return new TimeSpan(); ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70HOF_Seconds")]
        [Field(typeof(SMF70CPUControlSection), "SMF70HOF_Seconds")]
        public double? SMF70HOF_Seconds
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70HOF_Seconds;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70HWM")]
        [Field(typeof(SMF70CPUControlSection), "SMF70HWM")]
        public string SMF70HWM
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70HWM;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70SUP")]
        [Field(typeof(SMF70CPUControlSection), "SMF70SUP")]
        public ushort? SMF70SUP
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70SUP;
                else
                    return null; ;
            }
        }

        /// <summary>
        /// Raw SMF70GJT as an unsigned value; SMF70GJT_Time below exposes the control section's
        /// SMF70GJT_Time member.
        /// </summary>
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70GJT")]
        [Field(typeof(SMF70CPUControlSection), "SMF70GJT")]
        public ulong? SMF70GJT
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70GJT;
                else
                    return null; ;
            }
        }

        public ulong? SMF70GJT_Ticks
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70GJT_Ticks;
                else
                    return null; ;
            }
        }

        /// <summary>
        /// DateTime is not nullable, so a missing control section yields default(DateTime), which
        /// is DateTime.MinValue. Test SMF70GJT for null rather than testing this value.
        /// </summary>
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70GJT_Time")]
        [Field(typeof(SMF70CPUControlSection), "SMF70GJT_Time")]
        public DateTime SMF70GJT_Time
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70GJT_Time;
                else
                    return new DateTime(); ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70POM")]
        [Field(typeof(SMF70CPUControlSection), "SMF70POM")]
        public string SMF70POM
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70POM;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70CSC")]
        [Field(typeof(SMF70CPUControlSection), "SMF70CSC")]
        public string SMF70CSC
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70CSC;
                else
                    return null; ;
            }
        }

        /// <summary>
        /// Flags from control-section byte 94 need a buffer of at least 95 bytes, far beyond the 6
        /// needed for bytes 4 and 5. A short control section can therefore report the earlier flags
        /// and still give 0 for all of these.
        /// </summary>
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70HHF_HiperDispatch_supported")]
        [Field(typeof(SMF70CPUControlSection), "SMF70HHF_HiperDispatch_supported")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF70HHF_HiperDispatch_supported
        {
            get
            {
                if (this.cpuControlSection != null)
                {
                    var data = this.cpuControlSection.data;
                    // As with the other top-bit flags, >> 7 on the promoted byte leaves just 0 or
                    // 1.
                    if (data.Length >= (95))
                        return (Byte)((data[94] >> 7)); // Bits	0 SMF70HHF_HiperDispatch_supported	The Linux shared resource adjustment facility is supported. For more information, see SMF70_OSAdjustmentFacility.
                    else
                        return (Byte)0;
                }
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70HHF_HiperDispatch_active")]
        [Field(typeof(SMF70CPUControlSection), "SMF70HHF_HiperDispatch_active")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF70HHF_HiperDispatch_active
        {
            get
            {
                if (this.cpuControlSection != null)
                {
                    var data = this.cpuControlSection.data;
                    // Second-highest bit of byte 94: a byte of 0xC0 gives 1 here and 1 for the
                    // supported flag above.
                    if (data.Length >= (95))
                        return (Byte)((data[94] & 0x40) >> 6); // Bits	1 SMF70HHF_HiperDispatch_active	The Linux shared resource adjustment facility is enabled. For more information, see SMF70_OSAdjustmentFacility.
                    else
                        return (Byte)0;
                }
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70HHF_HiperDispatch_mode_changed")]
        [Field(typeof(SMF70CPUControlSection), "SMF70HHF_HiperDispatch_mode_changed")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF70HHF_HiperDispatch_mode_changed
        {
            get
            {
                if (this.cpuControlSection != null)
                {

                    var data = this.cpuControlSection.data;
                    if (data.Length >= (95))
                        return (Byte)((data[94] & 0x20) >> 5); // Bits	2 SMF70HHF_HiperDispatch_mode_changedThe HiperDispatch (Work Load Manager) mode changed; for more information, see SMF70 CPU dispatch adjustment facility indicator 1 (SMF70AF). OBSOLETE
                    else
                        return (Byte)0;
                }
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70HHF_HisMT_Failure")]
        [Field(typeof(SMF70CPUControlSection), "SMF70HHF_HisMT_Failure")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMF70HHF_HisMT_Failure
        {
            get
            {
                if (this.cpuControlSection != null)
                {
                    var data = this.cpuControlSection.data;
                    // Example: control byte 94 = 0x10 gives 1 here and 0 for the three flags above
                    // it.
                    if (data.Length >= (95))
                        return (Byte)((data[94] & 0x10) >> 4); // Bits	3 SMF70HHF_HisMT_Failure	An error occurred when you attempted to determine whether Multithreading is enabled.
                    else
                        return (Byte)0;
                }
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70CR")]
        [Field(typeof(SMF70CPUControlSection), "SMF70CR")]
        public byte? SMF70CR
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70CR;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70PMI")]
        [Field(typeof(SMF70CPUControlSection), "SMF70PMI")]
        public uint? SMF70PMI
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70PMI;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70PMU")]
        [Field(typeof(SMF70CPUControlSection), "SMF70PMU")]
        public uint? SMF70PMU
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70PMU;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70PMW")]
        [Field(typeof(SMF70CPUControlSection), "SMF70PMW")]
        public uint? SMF70PMW
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70PMW;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70PMP")]
        [Field(typeof(SMF70CPUControlSection), "SMF70PMP")]
        public uint? SMF70PMP
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70PMP;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70PMT")]
        [Field(typeof(SMF70CPUControlSection), "SMF70PMT")]
        public ushort? SMF70PMT
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70PMT;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70PML")]
        [Field(typeof(SMF70CPUControlSection), "SMF70PML")]
        public ushort? SMF70PML
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70PML;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70MPC")]
        [Field(typeof(SMF70CPUControlSection), "SMF70MPC")]
        public string SMF70MPC
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70MPC;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70MTC")]
        [Field(typeof(SMF70CPUControlSection), "SMF70MTC")]
        public string SMF70MTC
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70MTC;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70MCR")]
        [Field(typeof(SMF70CPUControlSection), "SMF70MCR")]
        public uint? SMF70MCR
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70MCR;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70MPR")]
        [Field(typeof(SMF70CPUControlSection), "SMF70MPR")]
        public uint? SMF70MPR
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70MPR;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70MTR")]
        [Field(typeof(SMF70CPUControlSection), "SMF70MTR")]
        public uint? SMF70MTR
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70MTR;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70ZEP")]
        [Field(typeof(SMF70CPUControlSection), "SMF70ZEP")]
        public uint? SMF70ZEP
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70ZEP;
                else
                    return null; ;
            }
        }

        /// <summary>
        /// SMF70ZER, SMF70ZEE, SMF70ZEC and SMF70ZEI carry only a Field attribute, unlike the
        /// forwarders around them. No ExcelFormat lookup against the control section is requested
        /// for these four.
        /// </summary>
        [Field(typeof(SMF70CPUControlSection), "SMF70ZER")]
        public ulong? SMF70ZER
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70ZER;
                else
                    return null; ;
            }
        }

        [Field(typeof(SMF70CPUControlSection), "SMF70ZEE")]
        public ulong? SMF70ZEE
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70ZEE;
                else
                    return null; ;
            }
        }

        [Field(typeof(SMF70CPUControlSection), "SMF70ZEC")]
        public ulong? SMF70ZEC
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70ZEC;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70NRM")]
        [Field(typeof(SMF70CPUControlSection), "SMF70NRM")]
        public uint? SMF70NRM
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70NRM;
                else
                    return null; ;
            }
        }

        /// <summary>
        /// The only int? member here, so negative values from the control section pass through
        /// unchanged.
        /// </summary>
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70GAU")]
        [Field(typeof(SMF70CPUControlSection), "SMF70GAU")]
        public int? SMF70GAU
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70GAU;
                else
                    return null; ;
            }
        }

        [Field(typeof(SMF70CPUControlSection), "SMF70ZEI")]
        public ulong? SMF70ZEI
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70ZEI;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70NCR")]
        [Field(typeof(SMF70CPUControlSection), "SMF70NCR")]
        public uint? SMF70NCR
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70NCR;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70NPR")]
        [Field(typeof(SMF70CPUControlSection), "SMF70NPR")]
        public uint? SMF70NPR
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70NPR;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70NTR")]
        [Field(typeof(SMF70CPUControlSection), "SMF70NTR")]
        public uint? SMF70NTR
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70NTR;
                else
                    return null; ;
            }
        }

        /// <summary>
        /// Single-byte forwarders; no range check is done here, and the value is whatever the
        /// control section returns.
        /// </summary>
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70CAI")]
        [Field(typeof(SMF70CPUControlSection), "SMF70CAI")]
        public byte? SMF70CAI
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70CAI;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70CCR")]
        [Field(typeof(SMF70CPUControlSection), "SMF70CCR")]
        public byte? SMF70CCR
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70CCR;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70MCP")]
        [Field(typeof(SMF70CPUControlSection), "SMF70MCP")]
        public ushort? SMF70MCP
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70MCP;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70ICP")]
        [Field(typeof(SMF70CPUControlSection), "SMF70ICP")]
        public ushort? SMF70ICP
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70ICP;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70CCP")]
        [Field(typeof(SMF70CPUControlSection), "SMF70CCP")]
        public ushort? SMF70CCP
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70CCP;
                else
                    return null; ;
            }
        }

        /// <summary>
        /// Lower-case _actual: this forwards the control section's member. SMF70CPA_Actual, near
        /// the end of the class, is a separate derived property that divides this value by 100; C#
        /// treats the two names as distinct.
        /// </summary>
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70CPA_actual")]
        [Field(typeof(SMF70CPUControlSection), "SMF70CPA_actual")]
        public uint? SMF70CPA_actual
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70CPA_actual;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70CPA_scaling_factor")]
        [Field(typeof(SMF70CPUControlSection), "SMF70CPA_scaling_factor")]
        public uint? SMF70CPA_scaling_factor
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70CPA_scaling_factor;
                else
                    return null; ;
            }
        }

        /// <summary>
        /// Forwarded uint? values that are neither combined nor scaled here, unlike SMF70CPA, which
        /// SMF70CPA_POR divides by 100.
        /// </summary>
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70MCF")]
        [Field(typeof(SMF70CPUControlSection), "SMF70MCF")]
        public uint? SMF70MCF
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70MCF;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70MCFS")]
        [Field(typeof(SMF70CPUControlSection), "SMF70MCFS")]
        public uint? SMF70MCFS
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70MCFS;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70MCFI")]
        [Field(typeof(SMF70CPUControlSection), "SMF70MCFI")]
        public uint? SMF70MCFI
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70MCFI;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70CF")]
        [Field(typeof(SMF70CPUControlSection), "SMF70CF")]
        public uint? SMF70CF
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70CF;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70CFS")]
        [Field(typeof(SMF70CPUControlSection), "SMF70CFS")]
        public uint? SMF70CFS
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70CFS;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70CFI")]
        [Field(typeof(SMF70CPUControlSection), "SMF70CFI")]
        public uint? SMF70CFI
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70CFI;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70ATD")]
        [Field(typeof(SMF70CPUControlSection), "SMF70ATD")]
        public uint? SMF70ATD
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70ATD;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70ATDS")]
        [Field(typeof(SMF70CPUControlSection), "SMF70ATDS")]
        public uint? SMF70ATDS
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70ATDS;
                else
                    return null; ;
            }
        }

        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70ATDI")]
        [Field(typeof(SMF70CPUControlSection), "SMF70ATDI")]
        public uint? SMF70ATDI
        {
            get
            {
                if (this.cpuControlSection != null)
                    return cpuControlSection.SMF70ATDI;
                else
                    return null; ;
            }
        }

        /// <summary>
        /// Maps SMF70TYP to a short label: 0 gives "CP", 1 gives "IFA" and 2 gives "IIP". Any other
        /// value, and a missing byte (buffer under 16 bytes), also give "CP". "CP" alone therefore
        /// does not prove the byte was 0; use SMF70TYP_P for that.
        /// </summary>
        public string CPU_Type
        {
            get
            {
                if (this.SMF70TYP != null)
                {
                    switch ((byte)this.SMF70TYP)
                    {
                        case 0x00: return "CP";
                        case 0x01: return "IFA";
                        case 0x02: return "IIP";
                        // Example: SMF70TYP = 5 lands here and reads as "CP", while SMF70TYP_P and
                        // SMF70TYP_I both return null for it.
                        default: return "CP";
                    }
                }
                else
                    return "CP";
            }
        }

        /// <summary>
        /// Returns 'P' only when SMF70TYP is exactly 0, and null in every other case, including a
        /// missing byte. Like the next property, it carries SwitchTemplateFor naming SMF70TYP, the
        /// value it switches on.
        /// </summary>
        [SwitchTemplateFor("SMF70TYP")]
        public char? SMF70TYP_P
        {
            get
            {
                if (this.SMF70TYP != null)
                {
                    // Switching on the nullable byte works because a constant case label matches
                    // only a non-null value equal to it. The outer null check makes the null path
                    // explicit.
                    switch (this.SMF70TYP)
                    {
                        case 0x00: return 'P';
                        default: return null;
                    }
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// Returns 'I' for SMF70TYP 1 or 2, so IFA and IIP collapse into one letter; 0, other
        /// values and a missing byte give null. Only the values 0, 1 and 2 make exactly one of
        /// SMF70TYP_P and SMF70TYP_I non-null.
        /// </summary>
        [SwitchTemplateFor("SMF70TYP")]
        public char? SMF70TYP_I
        {
            get
            {
                if (this.SMF70TYP != null)
                {
                    switch (this.SMF70TYP)
                    {
                        case 0x01: return 'I';
                        case 0x02: return 'I';
                        default: return null;
                    }
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// Forwarded SMF70CPA divided by 100 using unsigned integer division, which truncates. It
        /// is null when SMF70CPA is null, that is, when no control section is attached or the
        /// control section returned null. It carries SwitchTemplateFor("SMF70TYP") but does not
        /// read SMF70TYP.
        /// </summary>
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70CPA_POR")]
        [SwitchTemplateFor("SMF70TYP")]
        public uint? SMF70CPA_POR
        {
            get
            {
                if (this.SMF70CPA != null)
                {
                        // Example: SMF70CPA = 15432 gives 154, and the remainder 32 is dropped;
                        // values 0 to 99 give 0.
                        return this.SMF70CPA / 100;
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// Same division applied to the lower-case SMF70CPA_actual forwarder; this property's name
        /// differs from that one only by the capital A.
        /// </summary>
        [ExcelFormat(typeof(SMF70CPUControlSection), "SMF70CPA_Actual")]
        [SwitchTemplateFor("SMF70TYP")]
        public uint? SMF70CPA_Actual
        {
            get
            {
                if (this.SMF70CPA_actual != null)
                {
                        // Example: 9999 gives 99, since the division truncates rather than rounds.
                        return this.SMF70CPA_actual / 100;
                }
                else
                    return null;
            }
        }
    }
}
