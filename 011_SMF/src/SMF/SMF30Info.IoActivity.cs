/*
 * Exposes the parsed sections of an SMF30Info record as flat, read-only properties, so a caller
 * reads each value from the record object instead of reaching into its sections. Each getter
 * forwards to identificationSection, ioActivitySection or processorAccountingSection, which are
 * declared in another part of this partial class; this part holds no state of its own. When a
 * section is absent, nullable getters yield null, DateTime getters yield DateTime.MinValue and
 * TimeSpan getters yield a zero TimeSpan. Most properties carry Field and ExcelFormat attributes
 * that repeat the source section type and the member name on that section.
 */
using System;


namespace SMF
{
    public partial class SMF30Info
    {

        /// <summary>
        /// Unlike every other getter in this part, this one reads identificationSection with no
        /// null test. It may only be used once that section is set; with a null section the member
        /// access throws NullReferenceException. Being virtual, it can be overridden by a derived
        /// class.
        /// </summary>
        public virtual JobIdentifier JobUniqueID
        {
            get
            {
                return identificationSection.JobUniqueID;
            }
        }



        /// <summary>
        /// This is the only identification property here tagged with Field alone and no
        /// ExcelFormat. Its ulong? passes through unchanged, and it comes back null when no
        /// identification section exists.
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30IET")]
        public ulong? SMF30IET { get { return identificationSection == null ? null : identificationSection.SMF30IET; } }

        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30SSN")]
        [Field(typeof(SMF30IdentificationSection), "SMF30SSN")]
        public uint? SMF30SSN { get { return identificationSection == null ? null : identificationSection.SMF30SSN; } }

        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30EXN")]
        [Field(typeof(SMF30IdentificationSection), "SMF30EXN")]
        public string SMF30EXN { get { return identificationSection == null ? null : identificationSection.SMF30EXN; } }

        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30ASI")]
        [Field(typeof(SMF30IdentificationSection), "SMF30ASI")]
        public ushort? SMF30ASI { get { return identificationSection == null ? null : identificationSection.SMF30ASI; } }

        /// <summary>
        /// This getter and the four DateTime getters below cannot return null, so a missing
        /// identification section shows up as DateTime.MinValue. Code that compares or subtracts
        /// these times should test for MinValue first. For example, ReaderEndDateTime minus
        /// ReaderStartDateTime gives a zero span when both are MinValue, and AllocationStartTime
        /// minus a MinValue start gives a huge span.
        /// </summary>
        [ExcelFormat(typeof(SMF30IdentificationSection), "ReaderStartDateTime")]
        [Field(typeof(SMF30IdentificationSection), "ReaderStartDateTime")]
        public DateTime ReaderStartDateTime { get { return identificationSection == null ? DateTime.MinValue : identificationSection.ReaderStartDateTime; } }

        [ExcelFormat(typeof(SMF30IdentificationSection), "ReaderEndDateTime")]
        [Field(typeof(SMF30IdentificationSection), "ReaderEndDateTime")]
        public DateTime ReaderEndDateTime { get { return identificationSection == null ? DateTime.MinValue : identificationSection.ReaderEndDateTime; } }

        [ExcelFormat(typeof(SMF30IdentificationSection), "AllocationStartTime")]
        [Field(typeof(SMF30IdentificationSection), "AllocationStartTime")]
        public DateTime AllocationStartTime { get { return identificationSection == null ? DateTime.MinValue : identificationSection.AllocationStartTime; } }

        [ExcelFormat(typeof(SMF30IdentificationSection), "ProbProgramStartTime")]
        [Field(typeof(SMF30IdentificationSection), "ProbProgramStartTime")]
        public DateTime ProbProgramStartTime { get { return identificationSection == null ? DateTime.MinValue : identificationSection.ProbProgramStartTime; } }

        [ExcelFormat(typeof(SMF30IdentificationSection), "InitiatorSelectTime")]
        [Field(typeof(SMF30IdentificationSection), "InitiatorSelectTime")]
        public DateTime InitiatorSelectTime { get { return identificationSection == null ? DateTime.MinValue : identificationSection.InitiatorSelectTime; } }




        

        /// <summary>
        /// From here through SMF30DAS every getter forwards to ioActivitySection and falls back to
        /// null or a default when that section is not set. Most raw values are uint?, the two
        /// record identifiers below are strings, and SMF30TEX and EXCPCount are UInt64?.
        /// </summary>
        [ExcelFormat(typeof(SMF30IOActivitySection), "SMF30INP")]
        [Field(typeof(SMF30IOActivitySection), "SMF30INP")]
        public uint? SMF30INP { get { return ioActivitySection == null ? null : ioActivitySection.SMF30INP; } }

        [ExcelFormat(typeof(SMF30IOActivitySection), "SMF30TEP")]
        [Field(typeof(SMF30IOActivitySection), "SMF30TEP")]
        public uint? SMF30TEP { get { return ioActivitySection == null ? null : ioActivitySection.SMF30TEP; } }

        [ExcelFormat(typeof(SMF30IOActivitySection), "SMF30TPT")]
        [Field(typeof(SMF30IOActivitySection), "SMF30TPT")]
        public uint? SMF30TPT { get { return ioActivitySection == null ? null : ioActivitySection.SMF30TPT; } }

        [ExcelFormat(typeof(SMF30IOActivitySection), "SMF30TGT")]
        [Field(typeof(SMF30IOActivitySection), "SMF30TGT")]
        public uint? SMF30TGT { get { return ioActivitySection == null ? null : ioActivitySection.SMF30TGT; } }

        /// <summary>
        /// Text values, like SMF30EXN above, fall back to null rather than an empty string when the
        /// section is missing, so string operations on them need a null check first.
        /// </summary>
        [ExcelFormat(typeof(SMF30IOActivitySection), "SMF30RDR")]
        [Field(typeof(SMF30IOActivitySection), "SMF30RDR")]
        public string SMF30RDR { get { return ioActivitySection == null ? null : ioActivitySection.SMF30RDR; } }

        [ExcelFormat(typeof(SMF30IOActivitySection), "SMF30RDT")]
        [Field(typeof(SMF30IOActivitySection), "SMF30RDT")]
        public string SMF30RDT { get { return ioActivitySection == null ? null : ioActivitySection.SMF30RDT; } }

        /// <summary>
        /// SMF30TCN, SMF30AIC, SMF30AID, SMF30AIW, SMF30EIC, SMF30EID and SMF30EIW are each exposed
        /// four ways: the raw uint?, a ulong? tick count, a TimeSpan and a double? of seconds. All
        /// four are read straight from the section and this class performs no conversion, so
        /// whatever relation holds among them comes from the section, and changing a unit means
        /// changing the section rather than these getters.
        /// </summary>
        [ExcelFormat(typeof(SMF30IOActivitySection), "SMF30TCN")]
        [Field(typeof(SMF30IOActivitySection), "SMF30TCN")]
        public uint? SMF30TCN { get { return ioActivitySection == null ? null : ioActivitySection.SMF30TCN; } }

        /// <summary>
        /// The _Ticks getters, here and in each sibling group, carry no attributes at all. That
        /// makes them the only I/O properties in this part with neither a Field nor an ExcelFormat
        /// tag.
        /// </summary>
        public ulong? SMF30TCN_Ticks { get { return ioActivitySection == null ? null : ioActivitySection.SMF30TCN_Ticks; } }
        

        /// <summary>
        /// The TypeConverter attribute from System.ComponentModel binds
        /// CustomTimeSpanConverterThousandths to this property for TypeDescriptor-based consumers
        /// in place of the default TimeSpan converter. A missing section returns default(TimeSpan),
        /// which is TimeSpan.Zero, not null. With no ioActivitySection, SMF30TCN_TimeSpan reads
        /// 00:00:00 while SMF30TCN_Seconds reads null, so a zero TimeSpan alone cannot tell an
        /// absent section from a measured zero.
        /// </summary>
        [ExcelFormat(typeof(SMF30IOActivitySection), "SMF30TCN_TimeSpan")]
        [System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [Field(typeof(SMF30IOActivitySection), "SMF30TCN_TimeSpan")]
        public TimeSpan SMF30TCN_TimeSpan { get { return ioActivitySection == null ? default(TimeSpan) : ioActivitySection.SMF30TCN_TimeSpan; } }

        /// <summary>
        /// Seconds stays nullable, so of the four forms this one and the raw and tick values keep
        /// the absent-section case distinct from zero.
        /// </summary>
        [ExcelFormat(typeof(SMF30IOActivitySection), "SMF30TCN_Seconds")]
        [Field(typeof(SMF30IOActivitySection), "SMF30TCN_Seconds")]
        public double? SMF30TCN_Seconds { get { return ioActivitySection == null ? null : ioActivitySection.SMF30TCN_Seconds; } }


        /// <summary>
        /// The (byte?) cast gives the conditional a nullable byte type, so its null branch and the
        /// section's value share one type. CustomBitConverter is bound through TypeConverter the
        /// same way as on the processor flags further down.
        /// </summary>
        [ExcelFormat(typeof(SMF30IOActivitySection), "SMF30DCF_ConnectTimeIncorrect")]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(SMF30IOActivitySection), "SMF30DCF_ConnectTimeIncorrect")]
        public byte? SMF30DCF_ConnectTimeIncorrect { get { return ioActivitySection == null ? (byte?)null : ioActivitySection.SMF30DCF_ConnectTimeIncorrect; } }

        [ExcelFormat(typeof(SMF30IOActivitySection), "SMF30TRR")]
        [Field(typeof(SMF30IOActivitySection), "SMF30TRR")]
        public uint? SMF30TRR { get { return ioActivitySection == null ? null : ioActivitySection.SMF30TRR; } }

        [ExcelFormat(typeof(SMF30IOActivitySection), "SMF30AIC")]
        [Field(typeof(SMF30IOActivitySection), "SMF30AIC")]
        public uint? SMF30AIC { get { return ioActivitySection == null ? null : ioActivitySection.SMF30AIC; } }

        public ulong? SMF30AIC_Ticks { get { return ioActivitySection == null ? null : ioActivitySection.SMF30AIC_Ticks; } }


        [ExcelFormat(typeof(SMF30IOActivitySection), "SMF30AIC_TimeSpan")]
        [System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [Field(typeof(SMF30IOActivitySection), "SMF30AIC_TimeSpan")]
        public TimeSpan SMF30AIC_TimeSpan { get { return ioActivitySection == null ? default(TimeSpan) : ioActivitySection.SMF30AIC_TimeSpan; } }

        [ExcelFormat(typeof(SMF30IOActivitySection), "SMF30AIC_Seconds")]
        [Field(typeof(SMF30IOActivitySection), "SMF30AIC_Seconds")]
        public double? SMF30AIC_Seconds { get { return ioActivitySection == null ? null : ioActivitySection.SMF30AIC_Seconds; } }


        [ExcelFormat(typeof(SMF30IOActivitySection), "SMF30AID")]
        [Field(typeof(SMF30IOActivitySection), "SMF30AID")]
        public uint? SMF30AID { get { return ioActivitySection == null ? null : ioActivitySection.SMF30AID; } }

        public ulong? SMF30AID_Ticks { get { return ioActivitySection == null ? null : ioActivitySection.SMF30AID_Ticks; } }

        [ExcelFormat(typeof(SMF30IOActivitySection), "SMF30AID_TimeSpan")]
        [System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [Field(typeof(SMF30IOActivitySection), "SMF30AID_TimeSpan")]
        public TimeSpan SMF30AID_TimeSpan { get { return ioActivitySection == null ? default(TimeSpan) : ioActivitySection.SMF30AID_TimeSpan; } }

        [ExcelFormat(typeof(SMF30IOActivitySection), "SMF30AID_Seconds")]
        [Field(typeof(SMF30IOActivitySection), "SMF30AID_Seconds")]
        public double? SMF30AID_Seconds { get { return ioActivitySection == null ? null : ioActivitySection.SMF30AID_Seconds; } }

        [ExcelFormat(typeof(SMF30IOActivitySection), "SMF30AIW")]
        [Field(typeof(SMF30IOActivitySection), "SMF30AIW")]
        public uint? SMF30AIW { get { return ioActivitySection == null ? null : ioActivitySection.SMF30AIW; } }

        public ulong? SMF30AIW_Ticks { get { return ioActivitySection == null ? null : ioActivitySection.SMF30AIW_Ticks; } }

        [ExcelFormat(typeof(SMF30IOActivitySection), "SMF30AIW_TimeSpan")]
        [System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [Field(typeof(SMF30IOActivitySection), "SMF30AIW_TimeSpan")]
        public TimeSpan SMF30AIW_TimeSpan { get { return ioActivitySection == null ? default(TimeSpan) : ioActivitySection.SMF30AIW_TimeSpan; } }

        [ExcelFormat(typeof(SMF30IOActivitySection), "SMF30AIW_Seconds")]
        [Field(typeof(SMF30IOActivitySection), "SMF30AIW_Seconds")]
        public double? SMF30AIW_Seconds { get { return ioActivitySection == null ? null : ioActivitySection.SMF30AIW_Seconds; } }

        /// <summary>
        /// SMF30AIS is exposed only in raw form, with no tick, TimeSpan or seconds variants, unlike
        /// SMF30AIC, SMF30AID and SMF30AIW above it.
        /// </summary>
        [ExcelFormat(typeof(SMF30IOActivitySection), "SMF30AIS")]
        [Field(typeof(SMF30IOActivitySection), "SMF30AIS")]
        public uint? SMF30AIS { get { return ioActivitySection == null ? null : ioActivitySection.SMF30AIS; } }

        /// <summary>
        /// The EI groups mirror the AI groups: the same four forms for SMF30EIC, SMF30EID and
        /// SMF30EIW, and the raw form only for SMF30EIS.
        /// </summary>
        [ExcelFormat(typeof(SMF30IOActivitySection), "SMF30EIC")]
        [Field(typeof(SMF30IOActivitySection), "SMF30EIC")]
        public uint? SMF30EIC { get { return ioActivitySection == null ? null : ioActivitySection.SMF30EIC; } }

        public ulong? SMF30EIC_Ticks { get { return ioActivitySection == null ? null : ioActivitySection.SMF30EIC_Ticks; } }

        [ExcelFormat(typeof(SMF30IOActivitySection), "SMF30EIC_TimeSpan")]
        [System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [Field(typeof(SMF30IOActivitySection), "SMF30EIC_TimeSpan")]
        public TimeSpan SMF30EIC_TimeSpan { get { return ioActivitySection == null ? default(TimeSpan) : ioActivitySection.SMF30EIC_TimeSpan; } }

        [ExcelFormat(typeof(SMF30IOActivitySection), "SMF30EIC_Seconds")]
        [Field(typeof(SMF30IOActivitySection), "SMF30EIC_Seconds")]
        public double? SMF30EIC_Seconds { get { return ioActivitySection == null ? null : ioActivitySection.SMF30EIC_Seconds; } }

        [ExcelFormat(typeof(SMF30IOActivitySection), "SMF30EID")]
        [Field(typeof(SMF30IOActivitySection), "SMF30EID")]
        public uint? SMF30EID { get { return ioActivitySection == null ? null : ioActivitySection.SMF30EID; } }

        public ulong? SMF30EID_Ticks { get { return ioActivitySection == null ? null : ioActivitySection.SMF30EID_Ticks; } }

        [ExcelFormat(typeof(SMF30IOActivitySection), "SMF30EID_TimeSpan")]
        [System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [Field(typeof(SMF30IOActivitySection), "SMF30EID_TimeSpan")]
        public TimeSpan SMF30EID_TimeSpan { get { return ioActivitySection == null ? default(TimeSpan) : ioActivitySection.SMF30EID_TimeSpan; } }

        [ExcelFormat(typeof(SMF30IOActivitySection), "SMF30EID_Seconds")]
        [Field(typeof(SMF30IOActivitySection), "SMF30EID_Seconds")]
        public double? SMF30EID_Seconds { get { return ioActivitySection == null ? null : ioActivitySection.SMF30EID_Seconds; } }

        [ExcelFormat(typeof(SMF30IOActivitySection), "SMF30EIW")]
        [Field(typeof(SMF30IOActivitySection), "SMF30EIW")]
        public uint? SMF30EIW { get { return ioActivitySection == null ? null : ioActivitySection.SMF30EIW; } }

        public ulong? SMF30EIW_Ticks { get { return ioActivitySection == null ? null : ioActivitySection.SMF30EIW_Ticks; } }

        [ExcelFormat(typeof(SMF30IOActivitySection), "SMF30EIW_TimeSpan")]
        [System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [Field(typeof(SMF30IOActivitySection), "SMF30EIW_TimeSpan")]
        public TimeSpan SMF30EIW_TimeSpan { get { return ioActivitySection == null ? default(TimeSpan) : ioActivitySection.SMF30EIW_TimeSpan; } }

        [ExcelFormat(typeof(SMF30IOActivitySection), "SMF30EIW_Seconds")]
        [Field(typeof(SMF30IOActivitySection), "SMF30EIW_Seconds")]
        public double? SMF30EIW_Seconds { get { return ioActivitySection == null ? null : ioActivitySection.SMF30EIW_Seconds; } }

        [ExcelFormat(typeof(SMF30IOActivitySection), "SMF30EIS")]
        [Field(typeof(SMF30IOActivitySection), "SMF30EIS")]
        public uint? SMF30EIS { get { return ioActivitySection == null ? null : ioActivitySection.SMF30EIS; } }

        /// <summary>
        /// SMF30TEX and EXCPCount are UInt64? rather than uint? and are tagged with Field but not
        /// ExcelFormat, unlike the counts around them.
        /// </summary>
        [Field(typeof(SMF30IOActivitySection), "SMF30TEX")]
        public UInt64? SMF30TEX { get { return ioActivitySection == null ? null : ioActivitySection.SMF30TEX; } }

        [Field(typeof(SMF30IOActivitySection), "EXCPCount")]
        public UInt64? EXCPCount { get { return ioActivitySection == null ? null : ioActivitySection.EXCPCount; } }

        /// <summary>
        /// On every tagged property, the string in ExcelFormat and Field repeats the member name as
        /// spelled on the section. The compiler does not check these literals, so renaming the
        /// section member or this property leaves the string stale unless it is changed too.
        /// </summary>
        [ExcelFormat(typeof(SMF30IOActivitySection), "SMF30DAS")]
        [Field(typeof(SMF30IOActivitySection), "SMF30DAS")]
        public uint? SMF30DAS { get { return ioActivitySection == null ? null : ioActivitySection.SMF30DAS; } }


        /// <summary>
        /// The timer flag getters read processorAccountingSection instead and return null when it
        /// has not been set. Each flag is a separate byte? taken as-is from the section, and all
        /// twelve of them, from this one to SMF30TFL_SMF30RCT_Invalid, have CustomBitConverter
        /// attached through TypeConverter.
        /// </summary>
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30TFL_Timer_Flags_Used")]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30TFL_Timer_Flags_Used")]
        public byte? SMF30TFL_Timer_Flags_Used { get { return processorAccountingSection == null? (byte?)null : processorAccountingSection.SMF30TFL_Timer_Flags_Used; } }

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30TFL_SMF30CPT_Invalid")]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30TFL_SMF30CPT_Invalid")]
        public byte? SMF30TFL_SMF30CPT_Invalid { get { return processorAccountingSection == null? (byte?)null : processorAccountingSection.SMF30TFL_SMF30CPT_Invalid; } }

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30TFL_SMF30CPS_Invalid")]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30TFL_SMF30CPS_Invalid")]
        public byte? SMF30TFL_SMF30CPS_Invalid { get { return processorAccountingSection == null? (byte?)null : processorAccountingSection.SMF30TFL_SMF30CPS_Invalid; } }

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30TFL_SMF30JVU_Invalid")]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30TFL_SMF30JVU_Invalid")]
        public byte? SMF30TFL_SMF30JVU_Invalid { get { return processorAccountingSection == null? (byte?)null : processorAccountingSection.SMF30TFL_SMF30JVU_Invalid; } }

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30TFL_SMF30JVA_Invalid")]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30TFL_SMF30JVA_Invalid")]
        public byte? SMF30TFL_SMF30JVA_Invalid { get { return processorAccountingSection == null? (byte?)null : processorAccountingSection.SMF30TFL_SMF30JVA_Invalid; } }

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30TFL_SMF30ISB_Invalid")]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30TFL_SMF30ISB_Invalid")]
        public byte? SMF30TFL_SMF30ISB_Invalid { get { return processorAccountingSection == null? (byte?)null : processorAccountingSection.SMF30TFL_SMF30ISB_Invalid; } }

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30TFL_SMF30ICU_Invalid")]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30TFL_SMF30ICU_Invalid")]
        public byte? SMF30TFL_SMF30ICU_Invalid { get { return processorAccountingSection == null? (byte?)null : processorAccountingSection.SMF30TFL_SMF30ICU_Invalid; } }

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30TFL_SMF30IVU_Invalid")]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30TFL_SMF30IVU_Invalid")]
        public byte? SMF30TFL_SMF30IVU_Invalid { get { return processorAccountingSection == null? (byte?)null : processorAccountingSection.SMF30TFL_SMF30IVU_Invalid; } }

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30TFL_SMF30IVA_Invalid")]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30TFL_SMF30IVA_Invalid")]
        public byte? SMF30TFL_SMF30IVA_Invalid { get { return processorAccountingSection == null? (byte?)null : processorAccountingSection.SMF30TFL_SMF30IVA_Invalid; } }

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30TFL_SMF30IIP_Invalid")]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30TFL_SMF30IIP_Invalid")]
        public byte? SMF30TFL_SMF30IIP_Invalid { get { return processorAccountingSection == null? (byte?)null : processorAccountingSection.SMF30TFL_SMF30IIP_Invalid; } }

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30TFL_SMF30HPT_Invalid")]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30TFL_SMF30HPT_Invalid")]
        public byte? SMF30TFL_SMF30HPT_Invalid { get { return processorAccountingSection == null? (byte?)null : processorAccountingSection.SMF30TFL_SMF30HPT_Invalid; } }

        /// <summary>
        /// A null here means the processor accounting section is missing, which is not the same as
        /// a flag value of zero. Lifted comparisons such as == 1 are false in both cases, so code
        /// that must tell them apart has to check HasValue first.
        /// </summary>
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30TFL_SMF30RCT_Invalid")]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30TFL_SMF30RCT_Invalid")]
        public byte? SMF30TFL_SMF30RCT_Invalid { get { return processorAccountingSection == null? (byte?)null : processorAccountingSection.SMF30TFL_SMF30RCT_Invalid; } }



    }


}
