using System;
using SMF;
using System.ComponentModel;

namespace SMF
{
  public partial class SMF30Info
  {
    #region SMF30 SECTION

    #region SMF30TFL

    /// <summary>0x01... .... Invalid ASID PSW key - TCB pair</summary>
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30TFL_SMF30ASR_Invalid")]
    [TypeConverter(typeof(CustomBitConverter))]
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30TFL_SMF30ASR_Invalid")]
    public Byte? SMF30TFL_SMF30ASR_Invalid
    {
      // Each property in this region checks processorAccountingSection for null, so reading any of
      // them is valid for a record that has no processor section. They return an empty value and
      // never throw.
      get { return processorAccountingSection == null ? (Byte?) null 
        : processorAccountingSection.SMF30TFL_SMF30ASR_Invalid; }
    }

    /// <summary>0x.1.. .... Invalid ENCLAVE PSW key - TCB pair</summary>
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30TFL_SMF30ENC_Invalid")]
    [TypeConverter(typeof(CustomBitConverter))]
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30TFL_SMF30ENC_Invalid")]
    public Byte? SMF30TFL_SMF30ENC_Invalid
    {
      get
      {
        return processorAccountingSection == null ? (Byte?)null
        : processorAccountingSection.SMF30TFL_SMF30ENC_Invalid;
      }
    }

    /// <summary>0x..1. .... Invalid TCB - PCB pair</summary>
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30TFL_SMF30DET_Invalid")]
    [TypeConverter(typeof(CustomBitConverter))]
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30TFL_SMF30DET_Invalid")]
    public Byte? SMF30TFL_SMF30DET_Invalid
    {
      get
      {
        return processorAccountingSection == null ? (Byte?)null
        : processorAccountingSection.SMF30TFL_SMF30DET_Invalid;
      }
    }
    #endregion

    #region SMF30CPT

    /// <summary>
    /// This is the raw field exactly as the section holds it, with no unit conversion applied. The
    /// _Ticks, _TimeSpan and _Seconds properties below show the same field in derived forms.
    /// </summary>
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30CPT")]
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30CPT")]
    public UInt32? SMF30CPT
    {
      get
      {
        return processorAccountingSection == null ? (UInt32?)null
          : processorAccountingSection.SMF30CPT;
      }
    }
    /// <summary>
    /// This property has no Field or ExcelFormat attribute, so it is left out of the labelled grid
    /// and export columns that its siblings appear in. It is widened to UInt64, so the tick form of
    /// a UInt32 field has room to grow beyond 32 bits.
    /// </summary>
    public UInt64? SMF30CPT_Ticks
    {
      get
      {
        return processorAccountingSection == null ? (UInt64?)null
          : processorAccountingSection.SMF30CPT_Ticks;
      }
    }

    /// <summary>Total processor service time according to CPU timer.  Includes zIIP/zAAP time if not recorded in SMF30CPU and SMF30CPS.</summary>
    [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30CPT_TimeSpan")]
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30CPT_TimeSpan")]
    public TimeSpan SMF30CPT_TimeSpan
    {
      get
      {
        // When the section is missing this returns TimeSpan.Zero rather than an empty value,
        // because the property is a plain TimeSpan and not nullable. A grid or export therefore
        // cannot tell "no processor section" apart from "zero time". The UInt32?, UInt64? and
        // Double? siblings return null in the same case.
        return processorAccountingSection == null ? default(TimeSpan)
          : processorAccountingSection.SMF30CPT_TimeSpan;
      }
    }

    /// <summary>Total processor service time in seconds according to CPU timer.  Includes zIIP/zAAP time if not recorded in SMF30CPS_Seconds and SMF30CPS_Seconds.</summary>
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30CPT_Seconds")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30CPT_Seconds")]
    public Double? SMF30CPT_Seconds
    {
      get
      {
        return processorAccountingSection == null ? (Double?)null
          : processorAccountingSection.SMF30CPT_Seconds;
      }
    }

    #endregion

    #region SMF30CPS

    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30CPS")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30CPS")]
    public UInt32? SMF30CPS
    {
      get
      {
        return processorAccountingSection == null ? (UInt32?)null
          : processorAccountingSection.SMF30CPS;
      }
    }
    /// <summary>
    /// This has no Field or ExcelFormat attribute, so it does not appear among the labelled
    /// columns. It returns null when the section is missing.
    /// </summary>
    public UInt64? SMF30CPS_Ticks
    {
      get
      {
        return processorAccountingSection == null ? (UInt64?)null
          : processorAccountingSection.SMF30CPS_Ticks;
      }
    }

    /// <summary>Total processor service time in CPSU measured in 16ms units.</summary>
    [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30CPS_TimeSpan")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30CPS_TimeSpan")]
    public TimeSpan SMF30CPS_TimeSpan
    {
      get
      {
        // This also falls back to TimeSpan.Zero when the section is absent, so SMF30CPS_Seconds
        // can be null while this reads 00:00:00. Code comparing the two forms has to allow for
        // that mismatch.
        return processorAccountingSection == null ? default(TimeSpan)
          : processorAccountingSection.SMF30CPS_TimeSpan;
      }
    }

    /// <summary>Total processor service time in seconds in CPSU measured in 16ms units.</summary>
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30CPS_Seconds")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30CPS_Seconds")]
    public Double? SMF30CPS_Seconds
    {
      get
      {
        return processorAccountingSection == null ? (Double?)null
          : processorAccountingSection.SMF30CPS_Seconds;
      }
    }

    #endregion

    #region SMF30ICU

    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30ICU")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30ICU")]
    public UInt32? SMF30ICU
    {
      get
      {
        return processorAccountingSection == null ? (UInt32?)null
          : processorAccountingSection.SMF30ICU;
      }
    }
    /// <summary>
    /// This has no Field or ExcelFormat attribute, so it does not appear among the labelled
    /// columns. It returns null when the section is missing.
    /// </summary>
    public UInt64? SMF30ICU_Ticks
    {
      get
      {
        return processorAccountingSection == null ? (UInt64?)null
          : processorAccountingSection.SMF30ICU_Ticks;
      }
    }

    /// <summary>Total Independent Enclave SRB Offload Service Time.</summary>
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30ICU_TimeSpan")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30ICU_TimeSpan")]
    [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
    public TimeSpan SMF30ICU_TimeSpan
    {
      get
      {
        // When the section is missing this gives TimeSpan.Zero, not null. A real zero reading and
        // a missing section look the same in the grid and in the spreadsheet.
        return processorAccountingSection == null ? default(TimeSpan)
          : processorAccountingSection.SMF30ICU_TimeSpan;
      }
    }

    /// <summary>Total Independent Enclave SRB Offload Service Time.</summary>
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30ICU_Seconds")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30ICU_Seconds")]
    public Double? SMF30ICU_Seconds
    {
      get
      {
        return processorAccountingSection == null ? (Double?)null
          : processorAccountingSection.SMF30ICU_Seconds;
      }
    }

    #endregion

    #region SMF30ISB

    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30ISB")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30ISB")]
    public UInt32? SMF30ISB
    {
      get
      {
        return processorAccountingSection == null ? (UInt32?)null
          : processorAccountingSection.SMF30ISB;
      }
    }
    /// <summary>
    /// This has no Field or ExcelFormat attribute, so it does not appear among the labelled
    /// columns. It returns null when the section is missing.
    /// </summary>
    public UInt64? SMF30ISB_Ticks
    {
      get
      {
        return processorAccountingSection == null ? (UInt64?)null
          : processorAccountingSection.SMF30ISB_Ticks;
      }
    }

    /// <summary>Total Independent Enclave SRB Offload Service Time.</summary>
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30ISB_TimeSpan")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30ISB_TimeSpan")]
    [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
    public TimeSpan SMF30ISB_TimeSpan
    {
      get
      {
        // When the section is missing this gives TimeSpan.Zero, not null. The summary here repeats
        // the one on SMF30ICU, so the labels cannot be used to tell the two fields apart.
        return processorAccountingSection == null ? default(TimeSpan)
          : processorAccountingSection.SMF30ISB_TimeSpan;
      }
    }

    /// <summary>Total Independent Enclave SRB Offload Service Time.</summary>
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30ISB_Seconds")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30ISB_Seconds")]
    public Double? SMF30ISB_Seconds
    {
      get
      {
        return processorAccountingSection == null ? (Double?)null
          : processorAccountingSection.SMF30ISB_Seconds;
      }
    }

    #endregion

    #region SMF30JVU

    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30JVU")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30JVU")]
    public UInt32? SMF30JVU
    {
      get
      {
        return processorAccountingSection == null ? (UInt32?)null
          : processorAccountingSection.SMF30JVU;
      }
    }
    /// <summary>
    /// This has no Field or ExcelFormat attribute, so it does not appear among the labelled
    /// columns.
    /// </summary>
    public UInt64? SMF30JVU_Ticks
    {
      get
      {
        return processorAccountingSection == null ? (UInt64?)null
          : processorAccountingSection.SMF30JVU_Ticks;
      }
    }

    /// <summary>Total JES-XCF Service Time charged to Independent Enclave.</summary>
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30JVU_TimeSpan")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30JVU_TimeSpan")]
    [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
    public TimeSpan SMF30JVU_TimeSpan
    {
      get
      {
        // When the section is missing this gives TimeSpan.Zero, not null, unlike SMF30JVU_Seconds,
        // which gives null.
        return processorAccountingSection == null ? default(TimeSpan)
          : processorAccountingSection.SMF30JVU_TimeSpan;
      }
    }

    /// <summary>Total JES-XCF Service Time charged to Independent Enclave.</summary>
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30JVU_Seconds")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30JVU_Seconds")]
    public Double? SMF30JVU_Seconds
    {
      get
      {
        return processorAccountingSection == null ? (Double?)null
          : processorAccountingSection.SMF30JVU_Seconds;
      }
    }

    #endregion

    #region SMF30IVU

    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30IVU")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30IVU")]
    public UInt32? SMF30IVU
    {
      get
      {
        return processorAccountingSection == null ? (UInt32?)null
          : processorAccountingSection.SMF30IVU;
      }
    }
    /// <summary>
    /// This has no Field or ExcelFormat attribute, so it does not appear among the labelled
    /// columns.
    /// </summary>
    public UInt64? SMF30IVU_Ticks
    {
      get
      {
        return processorAccountingSection == null ? (UInt64?)null
          : processorAccountingSection.SMF30IVU_Ticks;
      }
    }

    /// <summary>Total zIIP and zAAP time charged to Independent Enclave.</summary>
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30IVU_TimeSpan")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30IVU_TimeSpan")]
    [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
    public TimeSpan SMF30IVU_TimeSpan
    {
      get
      {
        // When the section is missing this gives TimeSpan.Zero, not null. Only the nullable forms
        // show that the value is absent.
        return processorAccountingSection == null ? default(TimeSpan)
          : processorAccountingSection.SMF30IVU_TimeSpan;
      }
    }

    /// <summary>Total zIIP and zAAP time charged to Independent Enclave.</summary>
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30IVU_Seconds")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30IVU_Seconds")]
    public Double? SMF30IVU_Seconds
    {
      get
      {
        return processorAccountingSection == null ? (Double?)null
          : processorAccountingSection.SMF30IVU_Seconds;
      }
    }

    #endregion

    #region SMF30JVA

    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30JVA")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30JVA")]
    public UInt32? SMF30JVA
    {
      get
      {
        return processorAccountingSection == null ? (UInt32?)null
          : processorAccountingSection.SMF30JVA;
      }
    }
    /// <summary>
    /// This has no Field or ExcelFormat attribute, so it does not appear among the labelled
    /// columns.
    /// </summary>
    public UInt64? SMF30JVA_Ticks
    {
      get
      {
        return processorAccountingSection == null ? (UInt64?)null
          : processorAccountingSection.SMF30JVA_Ticks;
      }
    }

    /// <summary>Total JES-XCF Service Time not charged to Independent Enclave.</summary>
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30JVA_TimeSpan")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30JVA_TimeSpan")]
    [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
    public TimeSpan SMF30JVA_TimeSpan
    {
      get
      {
        // When the section is missing this gives TimeSpan.Zero, not null.
        return processorAccountingSection == null ? default(TimeSpan)
          : processorAccountingSection.SMF30JVA_TimeSpan;
      }
    }

    /// <summary>Total JES-XCF Service Time not charged to Independent Enclave.</summary>
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30JVA_Seconds")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30JVA_Seconds")]
    public Double? SMF30JVA_Seconds
    {
      get
      {
        return processorAccountingSection == null ? (Double?)null
          : processorAccountingSection.SMF30JVA_Seconds;
      }
    }

    #endregion

    #region SMF30IVA

    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30IVA")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30IVA")]
    public UInt32? SMF30IVA
    {
      get
      {
        return processorAccountingSection == null ? (UInt32?)null
          : processorAccountingSection.SMF30IVA;
      }
    }
    /// <summary>
    /// This has no Field or ExcelFormat attribute, so it does not appear among the labelled
    /// columns.
    /// </summary>
    public UInt64? SMF30IVA_Ticks
    {
      get
      {
        return processorAccountingSection == null ? (UInt64?)null
          : processorAccountingSection.SMF30IVA_Ticks;
      }
    }

    /// <summary>Total zIIP and zAAP time not charged to Independent Enclave.</summary>
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30IVA_TimeSpan")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30IVA_TimeSpan")]
    [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
    public TimeSpan SMF30IVA_TimeSpan
    {
      get
      {
        // When the section is missing this gives TimeSpan.Zero, not null.
        return processorAccountingSection == null ? default(TimeSpan)
          : processorAccountingSection.SMF30IVA_TimeSpan;
      }
    }

    /// <summary>Total zIIP and zAAP time not charged to Independent Enclave.</summary>
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30IVA_Seconds")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30IVA_Seconds")]
    public Double? SMF30IVA_Seconds
    {
      get
      {
        return processorAccountingSection == null ? (Double?)null
          : processorAccountingSection.SMF30IVA_Seconds;
      }
    }

    #endregion

    #region SMF30IST

    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30IST")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30IST")]
    public UInt32? SMF30IST
    {
      get
      {
        return processorAccountingSection == null ? (UInt32?)null
          : processorAccountingSection.SMF30IST;
      }
    }
    /// <summary>
    /// This has no Field or ExcelFormat attribute, so it does not appear among the labelled
    /// columns.
    /// </summary>
    public UInt64? SMF30IST_Ticks
    {
      get
      {
        return processorAccountingSection == null ? (UInt64?)null
          : processorAccountingSection.SMF30IST_Ticks;
      }
    }

    /// <summary>Total Independent Enclave Standard Processor Service Time.</summary>
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30IST_TimeSpan")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30IST_TimeSpan")]
    [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
    public TimeSpan SMF30IST_TimeSpan
    {
      get
      {
        // When the section is missing this gives TimeSpan.Zero, not null.
        return processorAccountingSection == null ? default(TimeSpan)
          : processorAccountingSection.SMF30IST_TimeSpan;
      }
    }

    /// <summary>Total Independent Enclave Standard Processor Service Time.</summary>
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30IST_Seconds")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30IST_Seconds")]
    public Double? SMF30IST_Seconds
    {
      get
      {
        return processorAccountingSection == null ? (Double?)null
          : processorAccountingSection.SMF30IST_Seconds;
      }
    }

    #endregion

    #region SMF30IDT

    /// <summary>
    /// Unlike its neighbours, this field is a signed Int32 and has no _Ticks, _TimeSpan or _Seconds
    /// forms. It is shown only as its raw value.
    /// </summary>
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30IDT")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30IDT")]
    public Int32? SMF30IDT
    {
      get
      {
        return processorAccountingSection == null ? (Int32?)null
          : processorAccountingSection.SMF30IDT;
      }
    }

    #endregion

    #region SMF30IIP

    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30IIP")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30IIP")]
    public UInt32? SMF30IIP
    {
      get
      {
        return processorAccountingSection == null ? (UInt32?)null
          : processorAccountingSection.SMF30IIP;
      }
    }
    /// <summary>
    /// This has no Field or ExcelFormat attribute, so it does not appear among the labelled
    /// columns.
    /// </summary>
    public UInt64? SMF30IIP_Ticks
    {
      get
      {
        return processorAccountingSection == null ? (UInt64?)null
          : processorAccountingSection.SMF30IIP_Ticks;
      }
    }

    /// <summary>Total Independent Enclave Specialty Processor Service Time.</summary>
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30IIP_TimeSpan")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30IIP_TimeSpan")]
    [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
    public TimeSpan SMF30IIP_TimeSpan
    {
      get
      {
        // When the section is missing this gives TimeSpan.Zero, not null.
        return processorAccountingSection == null ? default(TimeSpan)
          : processorAccountingSection.SMF30IIP_TimeSpan;
      }
    }

    /// <summary>Total Independent Enclave Specialty Processor Service Time.</summary>
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30IIP_Seconds")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30IIP_Seconds")]
    public Double? SMF30IIP_Seconds
    {
      get
      {
        return processorAccountingSection == null ? (Double?)null
          : processorAccountingSection.SMF30IIP_Seconds;
      }
    }

    #endregion

    #region SMF30RCT

    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30RCT")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30RCT")]
    public UInt32? SMF30RCT
    {
      get
      {
        return processorAccountingSection == null ? (UInt32?)null
          : processorAccountingSection.SMF30RCT;
      }
    }
    /// <summary>
    /// This has no Field or ExcelFormat attribute, so it does not appear among the labelled
    /// columns.
    /// </summary>
    public UInt64? SMF30RCT_Ticks
    {
      get
      {
        return processorAccountingSection == null ? (UInt64?)null
          : processorAccountingSection.SMF30RCT_Ticks;
      }
    }

    /// <summary>Total Independent Enclave SRB Client Service Time.</summary>
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30RCT_TimeSpan")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30RCT_TimeSpan")]
    [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
    public TimeSpan SMF30RCT_TimeSpan
    {
      get
      {
        // When the section is missing this gives TimeSpan.Zero, not null.
        return processorAccountingSection == null ? default(TimeSpan)
          : processorAccountingSection.SMF30RCT_TimeSpan;
      }
    }

    /// <summary>Total Independent Enclave SRB Client Service Time.</summary>
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30RCT_Seconds")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30RCT_Seconds")]
    public Double? SMF30RCT_Seconds
    {
      get
      {
        return processorAccountingSection == null ? (Double?)null
          : processorAccountingSection.SMF30RCT_Seconds;
      }
    }

    #endregion

    #region SMF30HPT

    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30HPT")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30HPT")]
    public UInt32? SMF30HPT
    {
      get
      {
        return processorAccountingSection == null ? (UInt32?)null
          : processorAccountingSection.SMF30HPT;
      }
    }
    /// <summary>
    /// This has no Field or ExcelFormat attribute, so it does not appear among the labelled
    /// columns.
    /// </summary>
    public UInt64? SMF30HPT_Ticks
    {
      get
      {
        return processorAccountingSection == null ? (UInt64?)null
          : processorAccountingSection.SMF30HPT_Ticks;
      }
    }

    /// <summary>Total Independent Enclave SRB Home Service Time.</summary>
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30HPT_TimeSpan")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30HPT_TimeSpan")]
    [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
    public TimeSpan SMF30HPT_TimeSpan
    {
      get
      {
        // When the section is missing this gives TimeSpan.Zero, not null.
        return processorAccountingSection == null ? default(TimeSpan)
          : processorAccountingSection.SMF30HPT_TimeSpan;
      }
    }

    /// <summary>Total Independent Enclave SRB Home Service Time.</summary>
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30HPT_Seconds")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30HPT_Seconds")]
    public Double? SMF30HPT_Seconds
    {
      get
      {
        return processorAccountingSection == null ? (Double?)null
          : processorAccountingSection.SMF30HPT_Seconds;
      }
    }

    #endregion

    #region SMF30CSC

    /// <summary>
    /// This is a raw count only, with no time conversions. It returns null when the section is
    /// missing.
    /// </summary>
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30CSC")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30CSC")]
    public UInt32? SMF30CSC
    {
      get
      {
        return processorAccountingSection == null ? (UInt32?)null
          : processorAccountingSection.SMF30CSC;
      }
    }

    #endregion

    #region SMF30DMI

    /// <summary>The number of page-in operations as calculated by the Address Space Recovery Termination Manager. This information is accumulated in the ASXBINPG field of ASXBDM in the associated ASXB. This field contains the foreground page-in count.</summary>
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30DMI")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30DMI")]
    public UInt32? SMF30DMI
    {
      // This is a page-in count, not a time, so it has no _Ticks, _TimeSpan or _Seconds forms.
      get
      {
        return processorAccountingSection == null ? (UInt32?)null
          : processorAccountingSection.SMF30DMI;
      }
    }

    #endregion

    #region SMF30DMO

    /// <summary>The number of page-out operations that include private, VIO, and shared pages as calculated by the Address Space Recovery Termination Manager. This information is accumulated in the ASXBOTPG field of ASXBDM in the associated ASXB. This field contains the foreground page-out count.
    /// 
    /// The delta of this value between two type 30 interval records includes all the page-out operations for the interval, regardless of when the steps or address spaces associated with the page moves ended. Take the steps that view the previous interval record without ending the step or normal termination of the address spaces for which you need page-out information.</summary>
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30DMO")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30DMO")]
    public UInt32? SMF30DMO
    {
      // This is a cumulative page-out count. Per its summary, the figure for an interval is the
      // difference between two records, not this value taken on its own.
      get
      {
        return processorAccountingSection == null ? (UInt32?)null
          : processorAccountingSection.SMF30DMO;
      }
    }

    #endregion

    #region SMF30ASR

    /// <summary>$TASYSCPU, $TASYSSRB, $TASYSEXT, and $TASYSIOT. The processor time is used by system processes created by and running on behalf of the system, and not charged to, or associated with, a specific z/OS subsystem.</summary>
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30ASR")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30ASR")]
    public UInt32? SMF30ASR
    {
      get
      {
        return processorAccountingSection == null ? (UInt32?)null
          : processorAccountingSection.SMF30ASR;
      }
    }
    /// <summary>
    /// This has no Field or ExcelFormat attribute, so it does not appear among the labelled
    /// columns.
    /// </summary>
    public UInt64? SMF30ASR_Ticks
    {
      get
      {
        return processorAccountingSection == null ? (UInt64?)null
          : processorAccountingSection.SMF30ASR_Ticks;
      }
    }

    /// <summary>$TASYSCPU, $TASYSSRB, $TASYSEXT, and $TASYSIOT. The processor time is used by system processes created by and running on behalf of the system, and not charged to, or associated with, a specific z/OS subsystem.</summary>
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30ASR_TimeSpan")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30ASR_TimeSpan")]
    [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
    public TimeSpan SMF30ASR_TimeSpan
    {
      get
      {
        // When the section is missing this gives TimeSpan.Zero, not null.
        return processorAccountingSection == null ? default(TimeSpan)
          : processorAccountingSection.SMF30ASR_TimeSpan;
      }
    }

    /// <summary>$TASYSCPU, $TASYSSRB, $TASYSEXT, and $TASYSIOT. The processor time is used by system processes created by and running on behalf of the system, and not charged to, or associated with, a specific z/OS subsystem.</summary>
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30ASR_Seconds")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30ASR_Seconds")]
    public Double? SMF30ASR_Seconds
    {
      get
      {
        return processorAccountingSection == null ? (Double?)null
          : processorAccountingSection.SMF30ASR_Seconds;
      }
    }
    
    #endregion

    #region SMF30ENC

    /// <summary>$TENCLAVE_CPU and $TENCLAVE_SRB.</summary>
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30ENC")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30ENC")]
    public UInt32? SMF30ENC
    {
      get
      {
        return processorAccountingSection == null ? (UInt32?)null
          : processorAccountingSection.SMF30ENC;
      }
    }
    /// <summary>
    /// This has no Field or ExcelFormat attribute, so it does not appear among the labelled
    /// columns.
    /// </summary>
    public UInt64? SMF30ENC_Ticks
    {
      get
      {
        return processorAccountingSection == null ? (UInt64?)null
          : processorAccountingSection.SMF30ENC_Ticks;
      }
    }

    /// <summary>$TENCLAVE_CPU and $TENCLAVE_SRB.</summary>
    [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30ENC_TimeSpan")]
    [Field(typeof(SMF30ProcessorAccountingSection), "SMF30ENC_TimeSpan")]
    [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
    public TimeSpan SMF30ENC_TimeSpan
    {
      get
      {
        // When the section is missing this gives TimeSpan.Zero, not null. This region has no
        // _Seconds form, so TimeSpan is the only converted value offered for SMF30ENC.
        return processorAccountingSection == null ? default(TimeSpan)
          : processorAccountingSection.SMF30ENC_TimeSpan;
      }
    }

    #endregion

    #endregion
  }
}
