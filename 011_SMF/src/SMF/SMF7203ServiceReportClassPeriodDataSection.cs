/*
 * Exposes one class period record as typed properties that read the inherited byte array data on
 * each call, with a length check before each field access. A few flag bytes drive the rest: bits
 * of byte 7 decide whether each 64-bit counter is returned, bits of byte 10 pick the goal kind,
 * and bits of byte 9 pick the unit that turns R723CVAL into a goal time. The calculated properties
 * combine these flags with other members of the class to build goal text, goal time, velocity and
 * importance. Values that belong to the linked wlmControlSection are forwarded through that field
 * and come back null when no section is attached, so it must be set before names or policy values
 * are read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Linq.Expressions;

namespace SMF {
    public partial class SMF7203ServiceReportClassPeriodDataSection : SMFRMFSection {
        /*
         * Subject Section References
		 * */
        public SMF7203WorkloadManagerControlSection wlmControlSection;

        /*
         * Instrumentation
         */
        private SMF7203ResponseTimeDistributionDataSection responseTimeDistributionDataSection;
        /// <summary>
        /// A second response time distribution section, exposed as ResponseTimeDistributionDataMap;
        /// Equals compares it separately from responseTimeDistributionDataSection, so both must
        /// match for two periods to be equal.
        /// </summary>
        private SMF7203ResponseTimeDistributionDataSection responseTimeDistributionMap;
        /// <summary>
        /// Resource group sections for this period. The getter hands out this list object itself,
        /// so a caller that adds to or clears it changes what Equals later compares.
        /// </summary>
        private List<SMF7203ResourceGroupDataSection> resourceGroupDataSection;
        /// <summary>
        /// Served class sections for this period, handed out the same way as the resource group
        /// list and compared element by element in Equals through ListsEqual.
        /// </summary>
        private List<SMF7203ServiceClassServedDataSection> serviceClassServedDataSection;

        /*
         * Identification
         */
        private String periodName;
        /// <summary>
        /// Lazy cache for ShortPeriodName, like periodName for PeriodName. Once text is stored it
        /// is returned unchanged, even if wlmControlSection is reassigned afterwards.
        /// </summary>
        private String shortPeriodName;

        /*
         * Calculated
         */
        private String goalDescription;

        /*
         * Memory Cache
         */
        private Nullable<Double> _R723CSRV;
        private Nullable<Double> _R723CCPU;
        private Nullable<Double> _R723CIOC;
        private Nullable<Double> _R723CMSO;
        private Nullable<Double> _R723CSRB;
        private Nullable<Double> _R723CPIR;
        private Nullable<Double> _R723CHPI;
        private Nullable<Double> _R723CBPI;
        private Nullable<Double> _R723CPIE;
        private Nullable<Double> _R723CBPE;
        private Nullable<Double> _R723CBKA;
        private Nullable<Double> _R723CBKE;
        private Nullable<Double> _R723CPRS;
        private Nullable<Double> _R723CERS;
        private Nullable<Double> _R723CTRR;
        private Nullable<Double> _R723CTAT;
        private Nullable<Double> _R723CRCT;
        private Nullable<Double> _R723CIIT;
        private Nullable<Double> _R723CHST;
        private Nullable<Double> _R723CTET;
        private Nullable<Double> _R723CXET;
        private Nullable<Double> _R723CETS;
        private Nullable<Double> _R723CSRS;
        private Nullable<Double> _R723CSPA;
        private Nullable<Double> _R723CSPE;
        private Nullable<Double> _R723CICT;
        private Nullable<Double> _R723CIWT;
        private Nullable<Double> _R723CIDT;
        private Nullable<Double> _R723CTSA;
        private Nullable<Double> _R723CIOT;
        private Nullable<Double> _R723CQDT;
        private Nullable<Double> _R723CADT;
        private Nullable<Double> _R723CCVT;
        private Nullable<Double> _R723CIQT;
        private Nullable<Double> _R723CIEA;
        private Nullable<Double> _R723CXEA;
        private Nullable<Double> _R723CFEA;
        /// <summary>
        /// Cache for R723PLSC. It is written only when the name bytes are present with a nonzero
        /// first byte, so while it stays null the getter checks the bytes again on every read.
        /// </summary>
        private String _R723PLSC;
        private Nullable<Double> _R723ECTC;
        private Nullable<Double> _R723IFAT;
        private Nullable<Double> _R723IFCT;
        private Nullable<Double> _R723CSUP;
        private Nullable<Double> _R723CSUC;
        private Nullable<Double> _R723CIFA;
        private Nullable<Double> _R723CIFC;
        private Nullable<Double> _R723TPDP;
        private Nullable<Double> _R723CPDP;
        private Nullable<Double> _R723LPDP;
        private Nullable<Double> _R723SPDP;

        /// <summary>
        /// Two periods are equal when they are the same reference, or when base.Equals succeeds and
        /// all five links match: the control section and both distribution sections through
        /// SectionsEqual, and the two lists through ListsEqual. The first mismatch stops the chain.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(Object o) {
            // The same reference is equal at once, with none of the helper comparisons run.
            if (Object.ReferenceEquals(this, o)) return true;
            // base.Equals must accept o before any of this class's own links are looked at.
            if (!base.Equals(o)) return false;
            // ro is null when o is of another type, and the chain below reads ro's fields, so
            // reaching it depends on base.Equals having returned true only for an instance of this
            // class.
            SMF7203ServiceReportClassPeriodDataSection ro = o as SMF7203ServiceReportClassPeriodDataSection;
            return SMFFunctionsX.SMFHelper.SectionsEqual<SMF7203WorkloadManagerControlSection>(wlmControlSection, ro.wlmControlSection)
                && SMFFunctionsX.SMFHelper.SectionsEqual<SMF7203ResponseTimeDistributionDataSection>(responseTimeDistributionDataSection, ro.responseTimeDistributionDataSection)
                && SMFFunctionsX.SMFHelper.SectionsEqual<SMF7203ResponseTimeDistributionDataSection>(responseTimeDistributionMap, ro.responseTimeDistributionMap)
                && SMFFunctionsX.SMFHelper.ListsEqual<SMF7203ResourceGroupDataSection>(resourceGroupDataSection, ro.resourceGroupDataSection)
                && SMFFunctionsX.SMFHelper.ListsEqual<SMF7203ServiceClassServedDataSection>(serviceClassServedDataSection, ro.serviceClassServedDataSection)
                ;
        }

        #region Instrumentation

        /// <summary>
        /// Returns the stored section reference as it is, with no copy made.
        /// </summary>
        public SMF7203ResponseTimeDistributionDataSection ResponseTimeDistributionDataSection {
            get {
                return responseTimeDistributionDataSection;
            }
        }

        /// <summary>
        /// Exposes responseTimeDistributionMap. It is a separate field from the one behind
        /// ResponseTimeDistributionDataSection, so the two properties can return different
        /// sections.
        /// </summary>
        public SMF7203ResponseTimeDistributionDataSection ResponseTimeDistributionDataMap {
            get {
                return responseTimeDistributionMap;
            }
        }

        /// <summary>
        /// Returns the live list rather than a copy, so changes made through it show in later reads
        /// and in Equals.
        /// </summary>
        public List<SMF7203ResourceGroupDataSection> ResourceGroupDataSection {
            get {
                return resourceGroupDataSection;
            }
        }

        /// <summary>
        /// Returns the live list, as ResourceGroupDataSection does.
        /// </summary>
        public List<SMF7203ServiceClassServedDataSection> ServiceClassServedDataSection {
            get {
                return serviceClassServedDataSection;
            }
        }

        #endregion

        #region Identification

        // For service report class periods
        [Field(Offset = 6.0)]
        public Byte? R723CRS1 {
            // Byte 6 as a whole. The result is null, not 0, when the record is shorter than 7
            // bytes, so a caller can tell a missing byte from a flag byte of zero.
            get {
                byte[] raw = data;
                if (raw.Length >= 7)
                    return raw[6];
                else
                    return null;
            }
        }
        /// <summary>
        /// Bit 0x80 of byte 6, masked and shifted down to 0 or 1. A record too short to hold byte 6
        /// reads as 0, the same as a clear bit, unlike R723CRS1 which returns null. The other
        /// single-bit properties below follow this mask-and-shift pattern; for example, byte 7
        /// equal to 0xC0 gives 1 for its 0x80 and 0x40 bits and 0 for its 0x20 bit.
        /// </summary>
        [Field(5.50390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte R723CRS1_report_class_heterogeneous {
            get {
                byte[] raw = data;
                if (raw.Length >= 7)
                    return (byte)((raw[6] & 0x80) >> 7);
                else
                    return 0;
            }
        }
        /// <summary>
        /// Byte 7 is the availability byte. The I64_ counter getters further down test its 0x80,
        /// 0x40 and 0x20 bits directly to decide whether a counter is returned at all.
        /// </summary>
        [Field(Offset = 7.0)]
        public Byte? R723CADF {
            get {
                byte[] raw = data;
                if (raw.Length >= 8)
                    return raw[7];
                else
                    return null;
            }
        }
        /// <summary>
        /// Bit 0x80 of byte 7. The same bit gates I64_R723CSRV through I64_R723CHST, I64_R723CICT
        /// through I64_R723CIDT, and I64_R723ECTC through I64_R723CIFC.
        /// </summary>
        [Field(6.50390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte R723CADF_resource_consum_data_avail {
            get {
                byte[] raw = data;
                if (raw.Length >= 8)
                    return (byte)((raw[7] & 0x80) >> 7);
                else
                    return 0;
            }
        }
        /// <summary>
        /// Bit 0x40 of byte 7. The same bit gates I64_R723CTET, I64_R723CXET and I64_R723CETS.
        /// </summary>
        [Field(6.75390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte R723CADF_response_time_data_avail {
            get {
                byte[] raw = data;
                if (raw.Length >= 8)
                    return (byte)((raw[7] & 0x40) >> 6);
                else
                    return 0;
            }
        }
        /// <summary>
        /// Bit 0x20 of byte 7. The same bit gates I64_R723CSRS through I64_R723CSPE and
        /// I64_R723CTSA through I64_R723CFEA.
        /// </summary>
        [Field(6.87890625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte R723CADF_gen_delay_data_avail {
            get {
                byte[] raw = data;
                if (raw.Length >= 8)
                    return (byte)((raw[7] & 0x20) >> 5);
                else
                    return 0;
            }
        }
        /// <summary>
        /// Byte 8 is the number that PeriodName and ShortPeriodName append to the class name. The
        /// result is null when the record ends before it.
        /// </summary>
        [Field(Offset = 8.0)]
        public Byte? R723CPER {
            get {
                byte[] raw = data;
                if (raw.Length >= 9)
                    return raw[8];
                else
                    return null;
            }
        }
        /// <summary>
        /// Byte 9 holds the unit bits. GoalResponseTime tests 0x80, 0x40, 0x20 and 0x10 in that
        /// order and uses the first bit that is set.
        /// </summary>
        [Field(Offset = 9.0)]
        public Byte? R723CRTF {
            get {
                byte[] raw = data;
                if (raw.Length >= 10)
                    return raw[9];
                else
                    return null;
            }
        }
        /// <summary>
        /// Bit 0x80 of byte 9. When it is set, GoalResponseTime reads R723CVAL as milliseconds,
        /// ahead of any other unit bit that may also be set.
        /// </summary>
        [Field(8.50390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte R723CRTF_rt_milliseconds {
            get {
                byte[] raw = data;
                if (raw.Length >= 10)
                    return (byte)((raw[9] & 0x80) >> 7);
                else
                    return 0;
            }
        }
        /// <summary>
        /// Bit 0x40 of byte 9. GoalResponseTime uses it, read through this property, only when the
        /// 0x80 bit is clear, and then treats R723CVAL as whole seconds.
        /// </summary>
        [Field(8.75390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte R723CRTF_rt_seconds {
            get {
                byte[] raw = data;
                if (raw.Length >= 10)
                    return (byte)((raw[9] & 0x40) >> 6);
                else
                    return 0;
            }
        }
        /// <summary>
        /// Bit 0x20 of byte 9. GoalResponseTime reads R723CVAL as minutes only when both higher
        /// unit bits are clear.
        /// </summary>
        [Field(8.87890625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte R723CRTF_rt_minutes {
            get {
                byte[] raw = data;
                if (raw.Length >= 10)
                    return (byte)((raw[9] & 0x20) >> 5);
                else
                    return 0;
            }
        }
        /// <summary>
        /// Bit 0x10 of byte 9, the last unit GoalResponseTime tries. With no unit bit set at all,
        /// the goal time is zero.
        /// </summary>
        [Field(8.94140625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte R723CRTF_rt_hours {
            get {
                byte[] raw = data;
                if (raw.Length >= 10)
                    return (byte)((raw[9] & 0x10) >> 4);
                else
                    return 0;
            }
        }
        /// <summary>
        /// Byte 10 holds the goal kind bits. GoalDescription, GoalResponseTime and Importance test
        /// it directly, while GoalDescription also reads the average and velocity bits through the
        /// properties below.
        /// </summary>
        [Field(Offset = 10.0)]
        public Byte? R723CRGF {
            get {
                byte[] raw = data;
                if (raw.Length >= 11)
                    return raw[10];
                else
                    return null;
            }
        }
        /// <summary>
        /// Bit 0x80 of byte 10. With this bit or the 0x40 bit set, GoalResponseTime converts
        /// R723CVAL into a TimeSpan, and GoalDescription adds R723CPCT as a percentage.
        /// </summary>
        [Field(9.50390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte R723CRGF_percentile_goal {
            get {
                byte[] raw = data;
                if (raw.Length >= 11)
                    return (byte)((raw[10] & 0x80) >> 7);
                else
                    return 0;
            }
        }
        /// <summary>
        /// Bit 0x40 of byte 10. GoalDescription reaches it only when the system, discretionary and
        /// 0x80 bits are all clear.
        /// </summary>
        [Field(9.75390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte R723CRGF_average_goal {
            get {
                byte[] raw = data;
                if (raw.Length >= 11)
                    return (byte)((raw[10] & 0x40) >> 6);
                else
                    return 0;
            }
        }
        /// <summary>
        /// Bit 0x20 of byte 10. GoalDescription prints R723CVAL as a velocity number only when no
        /// earlier goal bit in its order is set.
        /// </summary>
        [Field(9.87890625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte R723CRGF_velocity_goal {
            get {
                byte[] raw = data;
                if (raw.Length >= 11)
                    return (byte)((raw[10] & 0x20) >> 5);
                else
                    return 0;
            }
        }
        /// <summary>
        /// Bit 0x10 of byte 10. Importance maps it to 6, and GoalDescription maps it to the text
        /// Discretionary.
        /// </summary>
        [Field(9.94140625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte R723CRGF_discretionary_goal {
            get {
                byte[] raw = data;
                if (raw.Length >= 11)
                    return (byte)((raw[10] & 0x10) >> 4);
                else
                    return 0;
            }
        }
        /// <summary>
        /// Bit 0x08 of byte 10. Importance maps it to 0, and GoalDescription tests it before every
        /// other goal bit.
        /// </summary>
        [Field(9.97265625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public Byte R723CRGF_system_goal {
            get {
                byte[] raw = data;
                if (raw.Length >= 11)
                    return (byte)((raw[10] & 0x08) >> 3);
                else
                    return 0;
            }
        }
        /// <summary>
        /// Built once and then cached. A period byte of 0 or 1 together with R723CDUR equal to 0
        /// gives the service class name alone; any other case appends the period number.
        /// </summary>
        public String PeriodName {
            get {
                // periodName stays null, and is worked out again on the next read, when the first
                // branch finds no control section. Text stored by either branch is kept for good.
                if (periodName == null) {
                    byte[] raw = data;
                    byte? r723cper = raw.Length >= 9 ? raw[8] : (byte?)null;
                    // r723cper.Value throws InvalidOperationException when the record is shorter
                    // than 9 bytes, so this getter needs byte 8 to exist. Example: period 1 with
                    // R723CDUR of 0 and class BATCH gives BATCH.
                    if (r723cper.Value <= 1 && R723CDUR.Value == 0)
                        periodName = wlmControlSection?.ServiceClassName;
                    else {
                        // Concatenation treats a null class name as empty, so with no control
                        // section this branch caches text such as " Period 2". Example: class
                        // BATCH, period 2 gives BATCH Period 2.
                        byte period = R723CPER.Value;
                        periodName = wlmControlSection?.ServiceClassName + " Period " + period;
                    }
                }
                return periodName;
            }
        }
        /// <summary>
        /// Follows the same rules and cache behaviour as PeriodName, with " P" and the period as
        /// the suffix: class BATCH, period 3 gives BATCH P3.
        /// </summary>
        public String ShortPeriodName {
            get {
                if (shortPeriodName == null) {
                    byte[] raw = data;
                    byte? r723cper = raw.Length >= 9 ? raw[8] : (byte?)null;
                    if (r723cper.Value <= 1 && R723CDUR.Value == 0)
                        shortPeriodName = wlmControlSection?.ServiceClassName;
                    else {
                        byte period = R723CPER.Value;
                        shortPeriodName = wlmControlSection?.ServiceClassName + " P" + period;
                    }
                }
                return shortPeriodName;
            }
        }


        #endregion

        #region Calculated results
        /// <summary>
        /// Rebuilt on every read from the byte 10 goal bits, tested in the order 0x08, 0x10, 0x80,
        /// 0x40, 0x20, so the first set bit decides the text. When none is set, no branch assigns,
        /// and the getter returns whatever goalDescription last held on this instance, which is
        /// null on first use.
        /// </summary>
        public String GoalDescription {
            get {
                // The Goal advice is best summarized in this document:
                // http://publib.boulder.ibm.com/infocenter/zos/v1r11/topic/com.ibm.zos.r11.ieag100/goaldef.htm
                byte[] raw = data;
                int length = raw.Length;
                // The 0x08 bit wins over any other bit set in byte 10. The 0x10 test comes next,
                // ahead of the bits that need R723CVAL.
                if (length >= 11 && ((raw[10] & 0x08) != 0)) {
                    goalDescription = "System Goal";
                } else if (length >= 11 && ((raw[10] & 0x10) != 0)) {
                    goalDescription = "Discretionary";
                } else if (length >= 11 && ((raw[10] & 0x80) != 0)) {
                    // Response Time with Percentile Method
                    if (GoalResponseTime.TotalSeconds < 60) {
                        // Under a minute, the time is printed as seconds with up to seven decimals
                        // and no trailing zeros. With R723CPCT of 90, unit bit 0x80 in byte 9 and
                        // R723CVAL of 500, the text is 90% complete in 0.5 s.
                        double gresponsetimeseconds = GoalResponseTime.TotalSeconds;
                        ushort gpercentile = R723CPCT.Value;
                        goalDescription = gpercentile + "% complete in " + gresponsetimeseconds.ToString("#####0.#######") + " s";
                    } else {
                        // From one minute up, the TimeSpan's own text form is used. With the
                        // minutes bit set, R723CVAL of 2 and R723CPCT of 80, the text is 80%
                        // complete in 00:02:00.
                        var gresponsetime = GoalResponseTime;
                        ushort gpercentile = R723CPCT.Value;
                        goalDescription = gpercentile + "% complete in " + gresponsetime;
                    }
                } else if (R723CRGF_average_goal != 0) {
                    // Uses the same one-minute split without a percentage: 30 seconds gives
                    // Average Response Time 30 s, and 90 minutes gives Average Response Time
                    // 01:30:00. A goal with no unit bit gets a zero time and so prints 0 s.
                    if (GoalResponseTime.TotalSeconds < 60) {
                        double gresponsetimeseconds = GoalResponseTime.TotalSeconds;
                        goalDescription = "Average Response Time " + gresponsetimeseconds.ToString("#####0.#######") + " s";
                    } else {
                        TimeSpan gresponsetime = GoalResponseTime;
                        goalDescription = "Average Response Time " + gresponsetime;
                    }
                } else if (R723CRGF_velocity_goal != 0) {
                    // R723CVAL is printed as a plain integer, for example Velocity 40. The .Value
                    // read needs R723CVAL to be present.
                    uint gvelocity = R723CVAL.Value;
                    goalDescription = "Velocity " + gvelocity;
                }
                return goalDescription;
            }
        }
        /// <summary>
        /// Turns R723CVAL into a TimeSpan only when byte 10 has the 0x80 or 0x40 goal bit set, with
        /// the unit taken from byte 9. Any other goal kind, a record shorter than 11 bytes, or no
        /// unit bit gives a zero TimeSpan rather than null. Example: byte 10 = 0x40, byte 9 = 0x20
        /// and R723CVAL = 5 give 00:05:00.
        /// </summary>
        public TimeSpan GoalResponseTime {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if ((length >= 11 && ((raw[10] & 0x80) != 0 || (raw[10] & 0x40) != 0))) {
                    // Milliseconds come first: if byte 9 has both 0x80 and 0x40 set, the value is
                    // still read as milliseconds.
                    if (length >= 10 && ((raw[9] & 0x80) != 0)) {
                        uint gmilliseconds = R723CVAL.Value;
                        return new TimeSpan(0, 0, 0, 0, (int)gmilliseconds);
                    } else if (R723CRTF_rt_seconds != 0) {
                        uint gseconds = R723CVAL.Value;
                        // The seconds-only constructor is used here, so R723CVAL of 90 becomes
                        // 00:01:30 and takes GoalDescription's one-minute-and-over branch.
                        return new TimeSpan(0, 0, (int)gseconds);
                    } else if (R723CRTF_rt_minutes != 0) {
                        uint gminutes = R723CVAL.Value;
                        return new TimeSpan(0, (int)gminutes, 0);
                    } else if (R723CRTF_rt_hours != 0) {
                        uint ghours = R723CVAL.Value;
                        return new TimeSpan((int)ghours, 0, 0);
                    }
                }
                // Zero is returned, not null, so callers comparing TotalSeconds against 60 always
                // have a number to compare.
                return new TimeSpan(0);
            }
        }
        /// <summary>
        /// Percentage of samples: R723CTOU / (R723CTOT + R723CTOU) * 100, so TOU 30 and TOT 70 give
        /// 30. When TOU is absent or that sum is zero, R723CCUS takes TOU's place. The result is
        /// null when neither pair is present or both sums are zero, so no division by zero is
        /// reached.
        /// </summary>
        public float? Velocity {
            get {
                float? vel = null;
                // The null checks come first, so the lifted nullable sum is compared with 0 only
                // when both values exist.
                if (R723CTOU != null && R723CTOT != null && (R723CTOT + R723CTOU) > 0) {
                    // The sum is converted to float before the division, which runs in double; the
                    // percentage is then returned as float.
                    vel = (float)((float)R723CTOU.Value / (double)(float)(R723CTOT.Value + R723CTOU.Value) * 100d);
                } else if (R723CCUS != null && R723CTOT != null) {
                    // The zero check guards this division the same way the first branch's
                    // condition does. When it fails, vel stays null.
                    if ((R723CCUS + R723CTOT) > 0)
                        vel = (float)((float)R723CCUS.Value / (double)(float)(R723CTOT.Value + R723CCUS.Value) * 100d);
                }
                return vel;
            }
        }
        /// <summary>
        /// The sample count behind Velocity: TOT + TOU when both exist, otherwise TOT + CCUS,
        /// otherwise 0. It keeps the TOU pair even when that sum is 0, where Velocity moves on to
        /// CCUS, so the two properties can draw on different pairs for the same record.
        /// </summary>
        public int VelocitySamples {
            get {
                int samples = 0;
                if (R723CTOU != null && R723CTOT != null) {
                    // The sum is narrowed to int for the count.
                    samples = (int)(R723CTOT.Value + R723CTOU.Value);
                } else if (R723CCUS != null && R723CTOT != null) {
                    samples = (int)(R723CTOT.Value + R723CCUS.Value);
                }
                return samples;
            }
        }
        /// <summary>
        /// The 0x10 goal bit reports 6 and the 0x08 bit reports 0, whatever R723CIMP holds; other
        /// goals pass R723CIMP through, and that value may be null. The 0x10 bit is tested first
        /// here, while GoalDescription tests 0x08 first, so a byte 10 with both bits set gives
        /// importance 6 together with the text System Goal.
        /// </summary>
        public ushort? Importance {
            get {
                ushort? importance = null;
                byte[] raw = data;
                int length = raw.Length;
                if ((length >= 11 && ((raw[10] & 0x10) != 0))) {
                    importance = 6;
                } else if (length >= 11 && ((raw[10] & 0x08) != 0)) {
                    importance = 0;
                } else {
                    importance = R723CIMP;
                }
                return importance;
            }
        }
        /// <summary>
        /// Eight-byte counter at offset 24. It is returned only when the record holds offsets 24 to
        /// 31, a length of at least 32, and bit 0x80 of byte 7 is set; otherwise it is null, so a
        /// clear availability bit and a short record look the same to callers. The counters that
        /// follow repeat this shape, each needing its offset plus 8 bytes.
        /// </summary>
        public ulong? I64_R723CSRV {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 32 && length >= 8 && ((raw[7] & 128) != 0))
                    return doubleword.to_int64(raw, 24);
                else
                    return null;
            }
        }
        /// <summary>
        /// Offset 32, the next doubleword after I64_R723CSRV, under the same 0x80 gate.
        /// </summary>
        public ulong? I64_R723CCPU {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 40 && length >= 8 && ((raw[7] & 128) != 0))
                    return doubleword.to_int64(raw, 32);
                else
                    return null;
            }
        }
        public ulong? I64_R723CIOC {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 48 && length >= 8 && ((raw[7] & 128) != 0))
                    return doubleword.to_int64(raw, 40);
                else
                    return null;
            }
        }
        public ulong? I64_R723CMSO {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 56 && length >= 8 && ((raw[7] & 128) != 0))
                    return doubleword.to_int64(raw, 48);
                else
                    return null;
            }
        }
        public ulong? I64_R723CSRB {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 64 && length >= 8 && ((raw[7] & 128) != 0))
                    return doubleword.to_int64(raw, 56);
                else
                    return null;
            }
        }
        public ulong? I64_R723CPIR {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 72 && length >= 8 && ((raw[7] & 128) != 0))
                    return doubleword.to_int64(raw, 64);
                else
                    return null;
            }
        }
        public ulong? I64_R723CHPI {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 80 && length >= 8 && ((raw[7] & 128) != 0))
                    return doubleword.to_int64(raw, 72);
                else
                    return null;
            }
        }
        public ulong? I64_R723CBPI {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 88 && length >= 8 && ((raw[7] & 128) != 0))
                    return doubleword.to_int64(raw, 80);
                else
                    return null;
            }
        }
        public ulong? I64_R723CPIE {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 96 && length >= 8 && ((raw[7] & 128) != 0))
                    return doubleword.to_int64(raw, 88);
                else
                    return null;
            }
        }
        /// <summary>
        /// Offset 96, part of the unbroken run of 0x80-gated doublewords from 24 through 168.
        /// </summary>
        public ulong? I64_R723CBPE {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 104 && length >= 8 && ((raw[7] & 128) != 0))
                    return doubleword.to_int64(raw, 96);
                else
                    return null;
            }
        }
        public ulong? I64_R723CBKA {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 112 && length >= 8 && ((raw[7] & 128) != 0))
                    return doubleword.to_int64(raw, 104);
                else
                    return null;
            }
        }
        public ulong? I64_R723CBKE {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 120 && length >= 8 && ((raw[7] & 128) != 0))
                    return doubleword.to_int64(raw, 112);
                else
                    return null;
            }
        }
        public ulong? I64_R723CPRS {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 128 && length >= 8 && ((raw[7] & 128) != 0))
                    return doubleword.to_int64(raw, 120);
                else
                    return null;
            }
        }
        public ulong? I64_R723CERS {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 136 && length >= 8 && ((raw[7] & 128) != 0))
                    return doubleword.to_int64(raw, 128);
                else
                    return null;
            }
        }
        public ulong? I64_R723CTRR {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 144 && length >= 8 && ((raw[7] & 128) != 0))
                    return doubleword.to_int64(raw, 136);
                else
                    return null;
            }
        }
        public ulong? I64_R723CTAT {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 152 && length >= 8 && ((raw[7] & 128) != 0))
                    return doubleword.to_int64(raw, 144);
                else
                    return null;
            }
        }
        public ulong? I64_R723CRCT {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 160 && length >= 8 && ((raw[7] & 128) != 0))
                    return doubleword.to_int64(raw, 152);
                else
                    return null;
            }
        }
        public ulong? I64_R723CIIT {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 168 && length >= 8 && ((raw[7] & 128) != 0))
                    return doubleword.to_int64(raw, 160);
                else
                    return null;
            }
        }
        /// <summary>
        /// Offset 168 is the last doubleword of the run that began at 24. The next counter,
        /// I64_R723CTET, sits at 200.
        /// </summary>
        public ulong? I64_R723CHST {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 176 && length >= 8 && ((raw[7] & 128) != 0))
                    return doubleword.to_int64(raw, 168);
                else
                    return null;
            }
        }
        /// <summary>
        /// Offset 200, gated by bit 0x40 of byte 7 instead of 0x80. I64_R723CXET and I64_R723CETS
        /// follow at 208 and 216 under the same bit.
        /// </summary>
        public ulong? I64_R723CTET {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 208 && length >= 8 && ((raw[7] & 64) != 0))
                    return doubleword.to_int64(raw, 200);
                else
                    return null;
            }
        }
        /// <summary>
        /// Passes R723CTET, not I64_R723CTET, through SMFConversions.ms1024_Ticks to get the tick
        /// count that R723CTET_TimeSpan feeds to TimeSpan. The result is null when R723CTET is
        /// null.
        /// </summary>
        public ulong? R723CTET_Ticks {
            get {
                ulong? ticks = null;
                if (R723CTET != null)
                    ticks = SMFConversions.ms1024_Ticks(R723CTET.Value);
                return ticks;
            }
        }
        /// <summary>
        /// Gives a zero TimeSpan when R723CTET is null, so an absent value and a real zero look
        /// alike here. The converted ticks are cast to Int64 for the constructor.
        /// </summary>
        [Field(200.2)]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat("[h]:mm:ss.000")]
        public TimeSpan R723CTET_TimeSpan {
            get {
                TimeSpan ts = new TimeSpan(0);
                if (R723CTET != null) {
                    ulong? ticks = null;
                    if (R723CTET != null)
                        ticks = SMFConversions.ms1024_Ticks(R723CTET.Value);
                    ts = new TimeSpan((Int64)ticks);
                }
                return ts;
            }
        }
        /// <summary>
        /// Goes through R723CTET_TimeSpan, so it matches that conversion exactly, but returns null
        /// rather than 0 when R723CTET is absent.
        /// </summary>
        [Field(200.1)]
        public Double? R723CTET_Seconds {
            get {
                double? seconds = null;
                if (R723CTET != null) {
                    var t = R723CTET_TimeSpan;
                    seconds = t.TotalSeconds;
                }
                return seconds;
            }
        }
        public ulong? I64_R723CXET {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 216 && length >= 8 && ((raw[7] & 64) != 0))
                    return doubleword.to_int64(raw, 208);
                else
                    return null;
            }
        }
        /// <summary>
        /// Offset 216, the last of the three counters gated by bit 0x40 of byte 7.
        /// </summary>
        public ulong? I64_R723CETS {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 224 && length >= 8 && ((raw[7] & 64) != 0))
                    return doubleword.to_int64(raw, 216);
                else
                    return null;
            }
        }
        /// <summary>
        /// Offset 292, gated by bit 0x20 of byte 7. I64_R723CSPA and I64_R723CSPE follow at 300 and
        /// 308 under the same bit.
        /// </summary>
        public ulong? I64_R723CSRS {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 300 && length >= 8 && ((raw[7] & 32) != 0))
                    return doubleword.to_int64(raw, 292);
                else
                    return null;
            }
        }
        public ulong? I64_R723CSPA {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 308 && length >= 8 && ((raw[7] & 32) != 0))
                    return doubleword.to_int64(raw, 300);
                else
                    return null;
            }
        }
        public ulong? I64_R723CSPE {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 316 && length >= 8 && ((raw[7] & 32) != 0))
                    return doubleword.to_int64(raw, 308);
                else
                    return null;
            }
        }
        /// <summary>
        /// Offset 316. The gate goes back to bit 0x80 of byte 7 for this counter and the two after
        /// it, at 324 and 332.
        /// </summary>
        public ulong? I64_R723CICT {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 324 && length >= 8 && ((raw[7] & 128) != 0))
                    return doubleword.to_int64(raw, 316);
                else
                    return null;
            }
        }
        public ulong? I64_R723CIWT {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 332 && length >= 8 && ((raw[7] & 128) != 0))
                    return doubleword.to_int64(raw, 324);
                else
                    return null;
            }
        }
        public ulong? I64_R723CIDT {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 340 && length >= 8 && ((raw[7] & 128) != 0))
                    return doubleword.to_int64(raw, 332);
                else
                    return null;
            }
        }
        /// <summary>
        /// Offset 388 starts a run of nine counters through I64_R723CFEA at 452, each gated by bit
        /// 0x20 of byte 7.
        /// </summary>
        public ulong? I64_R723CTSA {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 396 && length >= 8 && ((raw[7] & 32) != 0))
                    return doubleword.to_int64(raw, 388);
                else
                    return null;
            }
        }
        public ulong? I64_R723CIOT {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 404 && length >= 8 && ((raw[7] & 32) != 0))
                    return doubleword.to_int64(raw, 396);
                else
                    return null;
            }
        }
        public ulong? I64_R723CQDT {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 412 && length >= 8 && ((raw[7] & 32) != 0))
                    return doubleword.to_int64(raw, 404);
                else
                    return null;
            }
        }
        public ulong? I64_R723CADT {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 420 && length >= 8 && ((raw[7] & 32) != 0))
                    return doubleword.to_int64(raw, 412);
                else
                    return null;
            }
        }
        public ulong? I64_R723CCVT {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 428 && length >= 8 && ((raw[7] & 32) != 0))
                    return doubleword.to_int64(raw, 420);
                else
                    return null;
            }
        }
        public ulong? I64_R723CIQT {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 436 && length >= 8 && ((raw[7] & 32) != 0))
                    return doubleword.to_int64(raw, 428);
                else
                    return null;
            }
        }
        public ulong? I64_R723CIEA {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 444 && length >= 8 && ((raw[7] & 32) != 0))
                    return doubleword.to_int64(raw, 436);
                else
                    return null;
            }
        }
        public ulong? I64_R723CXEA {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 452 && length >= 8 && ((raw[7] & 32) != 0))
                    return doubleword.to_int64(raw, 444);
                else
                    return null;
            }
        }
        /// <summary>
        /// The last of the 0x20 run. It needs 460 bytes, since it covers offsets 452 to 459.
        /// </summary>
        public ulong? I64_R723CFEA {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 460 && length >= 8 && ((raw[7] & 32) != 0))
                    return doubleword.to_int64(raw, 452);
                else
                    return null;
            }
        }
        /// <summary>
        /// Name decoded by EbcdicNameDecoder.ToString from offset 480. It is read only when the
        /// record reaches 488 bytes and byte 480 is nonzero; a zero first byte counts as no name
        /// and gives null, with nothing cached.
        /// </summary>
        [Field(Offset = 480)]
        public virtual String R723PLSC {
            get {
                if (_R723PLSC == null) {
                    byte[] raw = data;
                    if (raw.Length >= 488 && raw[480] != 0) {
                        String str = EbcdicNameDecoder.ToString(raw, 480);
                        // The decoded text is cached, so later reads skip the decode even if data
                        // changes.
                        _R723PLSC = str;
                        return str;
                    }
                }
                return _R723PLSC;
            }
        }
        /// <summary>
        /// Offset 496 under bit 0x80 of byte 7. I64_R723IFAT and I64_R723IFCT at 516 and 524, then
        /// I64_R723CSUP, I64_R723CSUC, I64_R723CIFA and I64_R723CIFC at 544 to 568, use the same
        /// bit.
        /// </summary>
        public ulong? I64_R723ECTC {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 504 && length >= 8 && ((raw[7] & 128) != 0))
                    return doubleword.to_int64(raw, 496);
                else
                    return null;
            }
        }
        public ulong? I64_R723IFAT {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 524 && length >= 8 && ((raw[7] & 128) != 0))
                    return doubleword.to_int64(raw, 516);
                else
                    return null;
            }
        }
        public ulong? I64_R723IFCT {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 532 && length >= 8 && ((raw[7] & 128) != 0))
                    return doubleword.to_int64(raw, 524);
                else
                    return null;
            }
        }
        public ulong? I64_R723CSUP {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 552 && length >= 8 && ((raw[7] & 128) != 0))
                    return doubleword.to_int64(raw, 544);
                else
                    return null;
            }
        }
        public ulong? I64_R723CSUC {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 560 && length >= 8 && ((raw[7] & 128) != 0))
                    return doubleword.to_int64(raw, 552);
                else
                    return null;
            }
        }
        public ulong? I64_R723CIFA {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 568 && length >= 8 && ((raw[7] & 128) != 0))
                    return doubleword.to_int64(raw, 560);
                else
                    return null;
            }
        }
        public ulong? I64_R723CIFC {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 576 && length >= 8 && ((raw[7] & 128) != 0))
                    return doubleword.to_int64(raw, 568);
                else
                    return null;
            }
        }
        /// <summary>
        /// Offset 576, checked for length only. This counter and the three after it, at 584, 592
        /// and 600, ignore the byte 7 availability bits, so any record of at least 584 bytes
        /// returns a value here.
        /// </summary>
        public ulong? I64_R723TPDP {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 584)
                    return doubleword.to_int64(raw, 576);
                else
                    return null;
            }
        }
        public ulong? I64_R723CPDP {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 592)
                    return doubleword.to_int64(raw, 584);
                else
                    return null;
            }
        }
        public ulong? I64_R723LPDP {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 600)
                    return doubleword.to_int64(raw, 592);
                else
                    return null;
            }
        }
        public ulong? I64_R723SPDP {
            get {
                byte[] raw = data;
                int length = raw.Length;
                if (length >= 608)
                    return doubleword.to_int64(raw, 600);
                else
                    return null;
            }
        }
        /// <summary>
        /// Raw eight-byte value at offset 616, with a length check only. R723RTDT_Ticks and
        /// R723RTDT_Time decode the same bytes.
        /// </summary>
        [Field(Offset = 616)]
        public ulong? R723RTDT {
            get {
                byte[] raw = data;
                if (raw.Length >= 624)
                    return doubleword.to_int64(raw, 616);
                else
                    return null;
            }
        }
        /// <summary>
        /// Reads offset 616 directly instead of going through R723RTDT, then passes it to
        /// StckConverter.ToTimeTicks. The result is null when the record is shorter than 624 bytes.
        /// </summary>
        public ulong? R723RTDT_Ticks {
            get {
                ulong? t = null;
                byte[] raw = data;
                ulong? stck = (raw.Length >= 624) ? doubleword.to_int64(raw, 616) : (ulong?)null;
                if (stck != null) {
                    raw = data;
                    // The doubleword is decoded a second time from data, and this second read is
                    // the value converted.
                    var r723rtdt = (raw.Length >= 624) ? doubleword.to_int64(raw, 616) : (ulong?)null;
                    t = StckConverter.ToTimeTicks(r723rtdt.Value);
                }
                return t;
            }
        }
        /// <summary>
        /// DateTime.MinValue marks an absent field. Otherwise the ticks from R723RTDT_Ticks become
        /// a DateTime whose Kind is Unspecified, because the constructor is given ticks alone.
        /// </summary>
        [Field(616.1)]
        [ExcelFormat("yyyy-mm-dd hh:mm:ss.000")]
        public DateTime R723RTDT_Time {
            get {
                DateTime x = DateTime.MinValue;
                byte[] raw = data;
                ulong? stck = (raw.Length >= 624) ? doubleword.to_int64(raw, 616) : (ulong?)null;
                if (stck != null) {
                    var ticks = R723RTDT_Ticks;
                    x = new DateTime((Int64)ticks);
                }
                return x;
            }
        }
        #endregion

        #region Nested Data  
        /// <summary>
        /// Bit 0x80 of byte 0 of the control section's own data. The result is null when no control
        /// section is linked and 0 when its data is empty. Shifting a byte right by 7 keeps only
        /// its top bit, so no mask is needed.
        /// </summary>
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_report_class")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_report_class")]
        public byte? R723MSCF_report_class {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                // This is the linked section's data, not this period's data.
                byte[] raw = wlm.data;
                return (byte)((raw.Length >= 1) ? ((uint)(raw[0] >> 7)) : (byte)0);
            }
        }
        /// <summary>
        /// Bit 0x40 of control section byte 0, under the same null-or-zero rules as
        /// R723MSCF_report_class. The MSCF properties below step down through 0x20, 0x10, 0x08,
        /// 0x04 and 0x02 of that byte.
        /// </summary>
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_workload_activity_data_na")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_workload_activity_data_na")]
        public byte? R723MSCF_workload_activity_data_na {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                byte[] raw = wlm.data;
                return (byte)((raw.Length >= 1) ? ((uint)(raw[0] & 0x40) >> 6) : (byte)0);
            }
        }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_policy_data_na")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_policy_data_na")]
        public byte? R723MSCF_policy_data_na {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                byte[] raw = wlm.data;
                return (byte)((raw.Length >= 1) ? ((uint)(raw[0] & 0x20) >> 5) : (byte)0);
            }
        }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_velocity_includes_io_delay")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_velocity_includes_io_delay")]
        public byte? R723MSCF_velocity_includes_io_delay {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                byte[] raw = wlm.data;
                return (byte)((raw.Length >= 1) ? ((uint)(raw[0] & 0x10) >> 4) : (byte)0);
            }
        }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_cpu_protection")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_cpu_protection")]
        public byte? R723MSCF_cpu_protection {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                byte[] raw = wlm.data;
                return (byte)((raw.Length >= 1) ? ((uint)(raw[0] & 0x8) >> 3) : (byte)0);
            }
        }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_storage_protection")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_storage_protection")]
        public byte? R723MSCF_storage_protection {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                byte[] raw = wlm.data;
                return (byte)((raw.Length >= 1) ? ((uint)(raw[0] & 0x4) >> 2) : (byte)0);
            }
        }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_dynamic_alias_tuning")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_dynamic_alias_tuning")]
        public byte? R723MSCF_dynamic_alias_tuning {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                byte[] raw = wlm.data;
                return (byte)((raw.Length >= 1) ? ((uint)(raw[0] & 0x2) >> 1) : (byte)0);
            }
        }
        /// <summary>
        /// Bit 0x80 of control section byte 1. It needs at least 2 bytes there and is 0 otherwise.
        /// </summary>
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MFLG_IFA_crossover")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MFLG_IFA_crossover")]
        public byte? R723MFLG_IFA_crossover {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                byte[] raw = wlm.data;
                return (byte)((raw.Length >= 2) ? ((uint)(raw[1] & 0x80) >> 7) : (byte)0);
            }
        }
        /// <summary>
        /// Bit 0x40 of control section byte 1, under the same two-byte rule.
        /// </summary>
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MFLG_IFA_honor_priority")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MFLG_IFA_honor_priority")]
        public byte? R723MFLG_IFA_honor_priority {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                byte[] raw = wlm.data;
                return (byte)((raw.Length >= 2) ? ((uint)(raw[1] & 0x40) >> 6) : (byte)0);
            }
        }
        /// <summary>
        /// Forwarded from the linked control section with no conversion of its own. This and the
        /// forwarding properties that follow return null when wlmControlSection is unset, except
        /// the _Time ones, which return a default DateTime.
        /// </summary>
        [Field(typeof(SMF7203WorkloadManagerControlSection), "PolicyName")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "PolicyName")]
        public String R723MNSP {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                return wlm.PolicyName;
            }
        }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "ServiceDefinitionName")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "ServiceDefinitionName")]
        public String R723MDSP {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                return wlm.ServiceDefinitionName;
            }
        }
        /// <summary>
        /// Forwards the control section's raw value. R723MTPA_Ticks and R723MTPA_Time below forward
        /// that section's own members of the same names.
        /// </summary>
        [Field(typeof(SMF7203WorkloadManagerControlSection), "PolicyActivationStck")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "PolicyActivationStck")]
        public ulong? R723MTPA {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                return wlm.PolicyActivationStck;
            }
        }
        public ulong? R723MTPA_Ticks {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                return wlm.R723MTPA_Ticks;
            }
        }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MTPA_Time")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MTPA_Time")]
        public DateTime R723MTPA_Time {
            get {
                var wlm = wlmControlSection;
                // new DateTime() equals DateTime.MinValue, the same marker R723RTDT_Time uses for
                // an absent time.
                if (wlm == null) return new DateTime();
                return wlm.R723MTPA_Time;
            }
        }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MCPU")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MCPU")]
        public uint? R723MCPU {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                return wlm.R723MCPU;
            }
        }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MIOC")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MIOC")]
        public uint? R723MIOC {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                return wlm.R723MIOC;
            }
        }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MMSO")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MMSO")]
        public uint? R723MMSO {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                return wlm.R723MMSO;
            }
        }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MSRB")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MSRB")]
        public uint? R723MSRB {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                return wlm.R723MSRB;
            }
        }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MTVL")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MTVL")]
        public uint? R723MTVL {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                return wlm.R723MTVL;
            }
        }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MTVN")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MTVN")]
        public uint? R723MTVN {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                return wlm.R723MTVN;
            }
        }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MOPT")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MOPT")]
        public String R723MOPT {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                return wlm.R723MOPT;
            }
        }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "WorkloadName")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "WorkloadName")]
        public String R723MWNM {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                return wlm.WorkloadName;
            }
        }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "WorkloadDescription")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "WorkloadDescription")]
        public String R723MWDE {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                return wlm.WorkloadDescription;
            }
        }
        /// <summary>
        /// The same ServiceClassName that PeriodName and ShortPeriodName build on, read fresh on
        /// each call instead of cached.
        /// </summary>
        [Field(typeof(SMF7203WorkloadManagerControlSection), "ServiceClassName")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "ServiceClassName")]
        public String R723MCNM {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                return wlm.ServiceClassName;
            }
        }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MCDE")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MCDE")]
        public String R723MCDE {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                return wlm.R723MCDE;
            }
        }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MCPG")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MCPG")]
        public UInt16? R723MCPG {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                return wlm.R723MCPG;
            }
        }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MSUB")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MSUB")]
        public byte? R723MSUB {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                return wlm.R723MSUB;
            }
        }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MERF")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MERF")]
        public String R723MERF {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                return wlm.R723MERF;
            }
        }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MADJ")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MADJ")]
        public uint? R723MADJ {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                return wlm.R723MADJ;
            }
        }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MIDN")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MIDN")]
        public String R723MIDN {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                return wlm.R723MIDN;
            }
        }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MIDD")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MIDD")]
        public String R723MIDD {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                return wlm.R723MIDD;
            }
        }
        /// <summary>
        /// Forwards PolicyInstallStck. R723MTDI_Ticks and R723MTDI_Time below forward the control
        /// section's members of those names.
        /// </summary>
        [Field(typeof(SMF7203WorkloadManagerControlSection), "PolicyInstallStck")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "PolicyInstallStck")]
        public ulong? R723MTDI {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                return wlm.PolicyInstallStck;
            }
        }
        public ulong? R723MTDI_Ticks {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                return wlm.R723MTDI_Ticks;
            }
        }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MTDI_Time")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MTDI_Time")]
        public DateTime R723MTDI_Time {
            get {
                var wlm = wlmControlSection;
                // The default DateTime, equal to DateTime.MinValue, stands for no linked control
                // section.
                if (wlm == null) return new DateTime();
                return wlm.R723MTDI_Time;
            }
        }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723MIDU")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MIDU")]
        public String R723MIDU {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                return wlm.R723MIDU;
            }
        }
        /// <summary>
        /// Forwards the control section's ServiceClassCode. This is unrelated to R723PLSC, which
        /// this class decodes from its own bytes at offset 480.
        /// </summary>
        [Field(typeof(SMF7203WorkloadManagerControlSection), "ServiceClassCode")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "ServiceClassCode")]
        public String R723CLSC {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                return wlm.ServiceClassCode;
            }
        }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723NFFI")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723NFFI")]
        public uint? R723NFFI {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                return wlm.R723NFFI;
            }
        }
        [Field(typeof(SMF7203WorkloadManagerControlSection), "R723NFFS")]
        [ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723NFFS")]
        public uint? R723NFFS {
            get {
                var wlm = wlmControlSection;
                if (wlm == null) return null;
                return wlm.R723NFFS;
            }
        }
        #endregion
    }
}
