/*
 * Flattens two optional sub-sections of an SMF30Info record, the completion section and the
 * performance section, into read-only properties on the record itself, so callers and
 * attribute-driven consumers can read them without reaching into either section. Each getter reads
 * its backing field into a local, returns a neutral result when that section is absent, and
 * otherwise passes the section's own member through unchanged. The neutral result depends on the
 * type: null for nullable numbers and strings, false for Failed, and default(TimeSpan) for the
 * TimeSpan properties. Nothing here assigns completionSection or performanceSection; these getters
 * only read them, and each getter reads afresh on every call.
 */
namespace SMF {
    using System;
    using System.Runtime.InteropServices;
    
    
    public partial class SMF30Info {
        
        /// <summary>
        /// First completion-section flag. The Field and ExcelFormat attributes name the source
        /// section type and the member name on it, which here matches the property name. The
        /// TypeConverterAttribute attaches CustomBitConverter, so System.ComponentModel consumers
        /// that go through TypeDescriptor use that converter for this byte? value rather than the
        /// default one.
        /// </summary>
        [ExcelFormat(typeof(SMF30CompletionSection), "SMF30STI_Cancelled_IEFUJI")]
        [System.ComponentModel.TypeConverterAttribute(typeof(CustomBitConverter))]
        [Field(typeof(SMF30CompletionSection), "SMF30STI_Cancelled_IEFUJI")]
        public byte? SMF30STI_Cancelled_IEFUJI {
            get {
                // The field is copied into a local so the null test and the member access use the
                // same reference. Reading this.completionSection twice could throw
                // NullReferenceException if another thread set the field to null between the check
                // and the access.
                SMF30CompletionSection value = this.completionSection;
                if ((value == null)) {
                    // Null here means the record has no completion section. It is not a zero flag,
                    // so a caller testing == 0 sees false for a missing section.
                    return null;
                }
                return value.SMF30STI_Cancelled_IEFUJI;
            }
        }
        
        /// <summary>
        /// Same null-forwarding pattern as the previous flag, with the attributes in a different
        /// order. Attribute order has no effect on how reflection finds them.
        /// </summary>
        [Field(typeof(SMF30CompletionSection), "SMF30STI_Cancelled_IEFUSI")]
        [System.ComponentModel.TypeConverterAttribute(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30CompletionSection), "SMF30STI_Cancelled_IEFUSI")]
        public byte? SMF30STI_Cancelled_IEFUSI {
            get {
                SMF30CompletionSection value = this.completionSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30STI_Cancelled_IEFUSI;
            }
        }
        
        /// <summary>
        /// Each flag getter reads completionSection on its own. Reading several flags in a row is
        /// therefore not one snapshot if the field can be reassigned between the calls.
        /// </summary>
        [Field(typeof(SMF30CompletionSection), "SMF30STI_Cancelled_IEFACTRT")]
        [System.ComponentModel.TypeConverterAttribute(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30CompletionSection), "SMF30STI_Cancelled_IEFACTRT")]
        public byte? SMF30STI_Cancelled_IEFACTRT {
            get {
                SMF30CompletionSection value = this.completionSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30STI_Cancelled_IEFACTRT;
            }
        }
        
        /// <summary>
        /// Passes through the section's SMF30STI_To_Be_Restarted value unchanged. No bit masking or
        /// shifting happens at this level; any extraction from the raw byte is done by the section
        /// type.
        /// </summary>
        [Field(typeof(SMF30CompletionSection), "SMF30STI_To_Be_Restarted")]
        [System.ComponentModel.TypeConverterAttribute(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30CompletionSection), "SMF30STI_To_Be_Restarted")]
        public byte? SMF30STI_To_Be_Restarted {
            get {
                SMF30CompletionSection value = this.completionSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30STI_To_Be_Restarted;
            }
        }
        
        /// <summary>
        /// Returns null, not 0, when the section is missing. Callers combining flags such as this
        /// and SMF30STI_Flushed should check HasValue first, because lifted comparisons on a null
        /// byte? always yield false.
        /// </summary>
        [Field(typeof(SMF30CompletionSection), "SMF30STI_Abended")]
        [System.ComponentModel.TypeConverterAttribute(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30CompletionSection), "SMF30STI_Abended")]
        public byte? SMF30STI_Abended {
            get {
                SMF30CompletionSection value = this.completionSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30STI_Abended;
            }
        }
        
        /// <summary>
        /// Same pattern; the CustomBitConverter attribute is repeated on every byte? flag in this
        /// part so that each one converts the same way.
        /// </summary>
        [Field(typeof(SMF30CompletionSection), "SMF30STI_Flushed")]
        [System.ComponentModel.TypeConverterAttribute(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30CompletionSection), "SMF30STI_Flushed")]
        public byte? SMF30STI_Flushed {
            get {
                SMF30CompletionSection value = this.completionSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30STI_Flushed;
            }
        }
        
        /// <summary>
        /// Forwarding getter for the section's SMF30STI_EXCP_Incorrect member.
        /// </summary>
        [Field(typeof(SMF30CompletionSection), "SMF30STI_EXCP_Incorrect")]
        [System.ComponentModel.TypeConverterAttribute(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30CompletionSection), "SMF30STI_EXCP_Incorrect")]
        public byte? SMF30STI_EXCP_Incorrect {
            get {
                SMF30CompletionSection value = this.completionSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30STI_EXCP_Incorrect;
            }
        }
        
        /// <summary>
        /// Forwarding getter; the property name matches the member name given in both attributes,
        /// so renaming one without the others breaks the mapping the attributes describe.
        /// </summary>
        [Field(typeof(SMF30CompletionSection), "SMF30STI_Counters_Incorrect_Missing_Interval")]
        [System.ComponentModel.TypeConverterAttribute(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30CompletionSection), "SMF30STI_Counters_Incorrect_Missing_Interval")]
        public byte? SMF30STI_Counters_Incorrect_Missing_Interval {
            get {
                SMF30CompletionSection value = this.completionSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30STI_Counters_Incorrect_Missing_Interval;
            }
        }
        
        /// <summary>
        /// Same null-or-forward pattern as the other completion flags.
        /// </summary>
        [Field(typeof(SMF30CompletionSection), "SMF30STI_EXCP_Sections_Not_Merged")]
        [System.ComponentModel.TypeConverterAttribute(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30CompletionSection), "SMF30STI_EXCP_Sections_Not_Merged")]
        public byte? SMF30STI_EXCP_Sections_Not_Merged {
            get {
                SMF30CompletionSection value = this.completionSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30STI_EXCP_Sections_Not_Merged;
            }
        }
        
        /// <summary>
        /// Forwarding getter for SMF30STI_Post_Execution_Error; null when the record carries no
        /// completion section.
        /// </summary>
        [Field(typeof(SMF30CompletionSection), "SMF30STI_Post_Execution_Error")]
        [System.ComponentModel.TypeConverterAttribute(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30CompletionSection), "SMF30STI_Post_Execution_Error")]
        public byte? SMF30STI_Post_Execution_Error {
            get {
                SMF30CompletionSection value = this.completionSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30STI_Post_Execution_Error;
            }
        }
        
        /// <summary>
        /// Forwarding getter for SMF30STI_Unix_Exec_Completion.
        /// </summary>
        [Field(typeof(SMF30CompletionSection), "SMF30STI_Unix_Exec_Completion")]
        [System.ComponentModel.TypeConverterAttribute(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30CompletionSection), "SMF30STI_Unix_Exec_Completion")]
        public byte? SMF30STI_Unix_Exec_Completion {
            get {
                SMF30CompletionSection value = this.completionSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30STI_Unix_Exec_Completion;
            }
        }
        
        /// <summary>
        /// Last of the completion byte? flags that carry the CustomBitConverter attribute.
        /// </summary>
        [Field(typeof(SMF30CompletionSection), "SMF30STI_COND_Completion")]
        [System.ComponentModel.TypeConverterAttribute(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30CompletionSection), "SMF30STI_COND_Completion")]
        public byte? SMF30STI_COND_Completion {
            get {
                SMF30CompletionSection value = this.completionSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30STI_COND_Completion;
            }
        }
        
        /// <summary>
        /// Unlike the flags, this uint? carries no TypeConverterAttribute, so default conversion
        /// applies. Null marks a missing section. For example, a record without a completion
        /// section gives null here, while one whose section holds 0 gives 0.
        /// </summary>
        [Field(typeof(SMF30CompletionSection), "SMF30ARC")]
        [ExcelFormat(typeof(SMF30CompletionSection), "SMF30ARC")]
        public uint? SMF30ARC {
            get {
                SMF30CompletionSection value = this.completionSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30ARC;
            }
        }
        
        /// <summary>
        /// A null result cannot tell a missing section apart from a section whose own ConditionCode
        /// is null; both reach the caller as null.
        /// </summary>
        [Field(typeof(SMF30CompletionSection), "ConditionCode")]
        [ExcelFormat(typeof(SMF30CompletionSection), "ConditionCode")]
        public string ConditionCode {
            get {
                SMF30CompletionSection value = this.completionSection;
                if ((value == null)) {
                    return null;
                }
                return value.ConditionCode;
            }
        }
        
        /// <summary>
        /// Non-nullable bool, so a missing completion section reads as false. Callers cannot tell
        /// "no section" from "section present and not failed" through this property alone; checking
        /// SMF30ARC or Status for null separates the two cases.
        /// </summary>
        [Field(typeof(SMF30CompletionSection), "Failed")]
        [ExcelFormat(typeof(SMF30CompletionSection), "Failed")]
        public bool Failed {
            // Marshals the return value as a one-byte value when this getter is called across an
            // unmanaged boundary. It has no effect on ordinary managed callers.
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                SMF30CompletionSection value = this.completionSection;
                if ((value == null)) {
                    return false;
                }
                return value.Failed;
            }
        }
        
        /// <summary>
        /// String passthrough; null when there is no completion section.
        /// </summary>
        [Field(typeof(SMF30CompletionSection), "Error")]
        [ExcelFormat(typeof(SMF30CompletionSection), "Error")]
        public string Error {
            get {
                SMF30CompletionSection value = this.completionSection;
                if ((value == null)) {
                    return null;
                }
                return value.Error;
            }
        }
        
        /// <summary>
        /// Last completion-section property. The getters after this one read performanceSection
        /// instead.
        /// </summary>
        [Field(typeof(SMF30CompletionSection), "Status")]
        [ExcelFormat(typeof(SMF30CompletionSection), "Status")]
        public string Status {
            get {
                SMF30CompletionSection value = this.completionSection;
                if ((value == null)) {
                    return null;
                }
                return value.Status;
            }
        }
        
        /// <summary>
        /// First performance-section property. Because the two sections are null-checked
        /// separately, a record can return completion values while every property from here on
        /// returns null, or the reverse.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30TAT")]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30TAT")]
        public uint? SMF30TAT {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30TAT;
            }
        }
        
        /// <summary>
        /// Forwarding getter for the performance section's SMF30SUS member.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30SUS")]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30SUS")]
        public uint? SMF30SUS {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30SUS;
            }
        }
        
        /// <summary>
        /// Forwarding getter; uint? with null meaning no performance section.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30RES")]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30RES")]
        public uint? SMF30RES {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30RES;
            }
        }
        
        /// <summary>
        /// Same pattern as SMF30RES, reading the same performanceSection field.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30TRS")]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30TRS")]
        public uint? SMF30TRS {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30TRS;
            }
        }
        
        /// <summary>
        /// First of four string passthroughs from the performance section; each returns null when
        /// the section is absent.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30WLM")]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30WLM")]
        public string SMF30WLM {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30WLM;
            }
        }
        
        /// <summary>
        /// String passthrough for SMF30SCN.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30SCN")]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30SCN")]
        public string SMF30SCN {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30SCN;
            }
        }
        
        /// <summary>
        /// String passthrough for SMF30GRN.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30GRN")]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30GRN")]
        public string SMF30GRN {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30GRN;
            }
        }
        
        /// <summary>
        /// String passthrough for SMF30RCN.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30RCN")]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30RCN")]
        public string SMF30RCN {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30RCN;
            }
        }
        
        /// <summary>
        /// uint? passthrough; the value is returned as the section supplies it, with no scaling
        /// here.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30ETA")]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30ETA")]
        public uint? SMF30ETA {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30ETA;
            }
        }
        
        /// <summary>
        /// Same as SMF30ETA, for the section's SMF30ETC member.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30ETC")]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30ETC")]
        public uint? SMF30ETC {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30ETC;
            }
        }
        
        /// <summary>
        /// String passthrough for SMF30PFL.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30PFL")]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30PFL")]
        public string SMF30PFL {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30PFL;
            }
        }
        
        /// <summary>
        /// First member of the SMF30JQT group, which offers four forms: this raw uint?,
        /// SMF30JQT_Ticks, SMF30JQT_TimeSpan and SMF30JQT_Seconds. All four come straight from the
        /// section, and none is computed from another here.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30JQT")]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30JQT")]
        public uint? SMF30JQT {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30JQT;
            }
        }
        
        /// <summary>
        /// Unlike its neighbours, this ticks property has no Field or ExcelFormat attribute. It
        /// still returns null when the performance section is missing.
        /// </summary>
        public ulong? SMF30JQT_Ticks {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30JQT_Ticks;
            }
        }
        
        /// <summary>
        /// Returns default(TimeSpan), which is TimeSpan.Zero, when the section is missing, so a
        /// missing section and a genuine zero queue time both read as 00:00:00. For example, a
        /// record without a performance section gives 00:00:00 here but null from SMF30JQT_Seconds.
        /// CustomTimeSpanConverterThousandths is attached for TypeDescriptor-based conversion.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30JQT_TimeSpan")]
        [System.ComponentModel.TypeConverterAttribute(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30JQT_TimeSpan")]
        public System.TimeSpan SMF30JQT_TimeSpan {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return default(System.TimeSpan);
                }
                return value.SMF30JQT_TimeSpan;
            }
        }
        
        /// <summary>
        /// double? form of the same value; null when the section is absent, which makes it usable
        /// for telling absence apart from zero.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30JQT_Seconds")]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30JQT_Seconds")]
        public double? SMF30JQT_Seconds {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30JQT_Seconds;
            }
        }
        
        /// <summary>
        /// SMF30RQT group: raw uint?, ticks, TimeSpan and seconds forms, following the same layout
        /// and null rules as the SMF30JQT group.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30RQT")]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30RQT")]
        public uint? SMF30RQT {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30RQT;
            }
        }
        
        /// <summary>
        /// No Field or ExcelFormat attribute, like SMF30JQT_Ticks; returns null when the section is
        /// absent.
        /// </summary>
        public ulong? SMF30RQT_Ticks {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30RQT_Ticks;
            }
        }
        
        /// <summary>
        /// Returns TimeSpan.Zero for a missing section, the same value as a real zero duration;
        /// check SMF30RQT or SMF30RQT_Seconds for null to tell the two apart.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30RQT_TimeSpan")]
        [System.ComponentModel.TypeConverterAttribute(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30RQT_TimeSpan")]
        public System.TimeSpan SMF30RQT_TimeSpan {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return default(System.TimeSpan);
                }
                return value.SMF30RQT_TimeSpan;
            }
        }
        
        /// <summary>
        /// Seconds form of SMF30RQT; null when there is no performance section.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30RQT_Seconds")]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30RQT_Seconds")]
        public double? SMF30RQT_Seconds {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30RQT_Seconds;
            }
        }
        
        /// <summary>
        /// SMF30HQT group, laid out like SMF30JQT and SMF30RQT with raw, ticks, TimeSpan and
        /// seconds forms.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30HQT")]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30HQT")]
        public uint? SMF30HQT {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30HQT;
            }
        }
        
        /// <summary>
        /// Ticks form without Field or ExcelFormat attributes, matching the other _Ticks
        /// properties.
        /// </summary>
        public ulong? SMF30HQT_Ticks {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30HQT_Ticks;
            }
        }
        
        /// <summary>
        /// default(TimeSpan) when the section is missing; as with the other TimeSpan members, that
        /// result cannot be told apart from a zero duration.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30HQT_TimeSpan")]
        [System.ComponentModel.TypeConverterAttribute(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30HQT_TimeSpan")]
        public System.TimeSpan SMF30HQT_TimeSpan {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return default(System.TimeSpan);
                }
                return value.SMF30HQT_TimeSpan;
            }
        }
        
        /// <summary>
        /// Seconds form of SMF30HQT; null when the section is absent.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30HQT_Seconds")]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30HQT_Seconds")]
        public double? SMF30HQT_Seconds {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30HQT_Seconds;
            }
        }
        
        /// <summary>
        /// SMF30SQT group, the fourth queue-time group, following the same four-form layout as the
        /// others.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30SQT")]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30SQT")]
        public uint? SMF30SQT {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30SQT;
            }
        }
        
        /// <summary>
        /// Ticks form without Field or ExcelFormat attributes, like the other three _Ticks members.
        /// </summary>
        public ulong? SMF30SQT_Ticks {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30SQT_Ticks;
            }
        }
        
        /// <summary>
        /// TimeSpan form; yields 00:00:00 when the section is absent.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30SQT_TimeSpan")]
        [System.ComponentModel.TypeConverterAttribute(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30SQT_TimeSpan")]
        public System.TimeSpan SMF30SQT_TimeSpan {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return default(System.TimeSpan);
                }
                return value.SMF30SQT_TimeSpan;
            }
        }
        
        /// <summary>
        /// Seconds form of SMF30SQT; null when the section is absent, so it separates absence from
        /// zero where SMF30SQT_TimeSpan cannot.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30SQT_Seconds")]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30SQT_Seconds")]
        public double? SMF30SQT_Seconds {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30SQT_Seconds;
            }
        }
        
        /// <summary>
        /// First of eight SMF30PF1_* byte? flags; five SMF30PF2_* flags follow them. Every one
        /// carries CustomBitConverter and forwards the section's member of the same name, returning
        /// null when the section is absent.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30PF1_SMF30PFJ")]
        [System.ComponentModel.TypeConverterAttribute(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30PF1_SMF30PFJ")]
        public byte? SMF30PF1_SMF30PFJ {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30PF1_SMF30PFJ;
            }
        }
        
        /// <summary>
        /// Forwarding getter for SMF30PF1_SMF30PFR.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30PF1_SMF30PFR")]
        [System.ComponentModel.TypeConverterAttribute(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30PF1_SMF30PFR")]
        public byte? SMF30PF1_SMF30PFR {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30PF1_SMF30PFR;
            }
        }
        
        /// <summary>
        /// Forwarding getter for SMF30PF1_SMF30PFF.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30PF1_SMF30PFF")]
        [System.ComponentModel.TypeConverterAttribute(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30PF1_SMF30PFF")]
        public byte? SMF30PF1_SMF30PFF {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30PF1_SMF30PFF;
            }
        }
        
        /// <summary>
        /// Forwarding getter for SMF30PF1_SMF30RTR.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30PF1_SMF30RTR")]
        [System.ComponentModel.TypeConverterAttribute(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30PF1_SMF30RTR")]
        public byte? SMF30PF1_SMF30RTR {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30PF1_SMF30RTR;
            }
        }
        
        /// <summary>
        /// Forwarding getter for SMF30PF1_SMF30MSI.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30PF1_SMF30MSI")]
        [System.ComponentModel.TypeConverterAttribute(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30PF1_SMF30MSI")]
        public byte? SMF30PF1_SMF30MSI {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30PF1_SMF30MSI;
            }
        }
        
        /// <summary>
        /// Forwarding getter for SMF30PF1_SMF30WMI.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30PF1_SMF30WMI")]
        [System.ComponentModel.TypeConverterAttribute(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30PF1_SMF30WMI")]
        public byte? SMF30PF1_SMF30WMI {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30PF1_SMF30WMI;
            }
        }
        
        /// <summary>
        /// Forwarding getter for SMF30PF1_SMF30CCP.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30PF1_SMF30CCP")]
        [System.ComponentModel.TypeConverterAttribute(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30PF1_SMF30CCP")]
        public byte? SMF30PF1_SMF30CCP {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30PF1_SMF30CCP;
            }
        }
        
        /// <summary>
        /// Last SMF30PF1_* flag.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30PF1_SMF30CSP")]
        [System.ComponentModel.TypeConverterAttribute(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30PF1_SMF30CSP")]
        public byte? SMF30PF1_SMF30CSP {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30PF1_SMF30CSP;
            }
        }
        
        /// <summary>
        /// First SMF30PF2_* flag; same converter and null rule as the PF1 flags.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30PF2_SMF30ASP")]
        [System.ComponentModel.TypeConverterAttribute(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30PF2_SMF30ASP")]
        public byte? SMF30PF2_SMF30ASP {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30PF2_SMF30ASP;
            }
        }
        
        /// <summary>
        /// Forwarding getter for SMF30PF2_SMF30SME.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30PF2_SMF30SME")]
        [System.ComponentModel.TypeConverterAttribute(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30PF2_SMF30SME")]
        public byte? SMF30PF2_SMF30SME {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30PF2_SMF30SME;
            }
        }
        
        /// <summary>
        /// Forwarding getter for SMF30PF2_SMF30CPR.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30PF2_SMF30CPR")]
        [System.ComponentModel.TypeConverterAttribute(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30PF2_SMF30CPR")]
        public byte? SMF30PF2_SMF30CPR {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30PF2_SMF30CPR;
            }
        }
        
        /// <summary>
        /// Forwarding getter for SMF30PF2_SMF30SPR.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30PF2_SMF30SPR")]
        [System.ComponentModel.TypeConverterAttribute(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30PF2_SMF30SPR")]
        public byte? SMF30PF2_SMF30SPR {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30PF2_SMF30SPR;
            }
        }
        
        /// <summary>
        /// Last SMF30PF2_* flag.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30PF2_SMF30PIN")]
        [System.ComponentModel.TypeConverterAttribute(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30PF2_SMF30PIN")]
        public byte? SMF30PF2_SMF30PIN {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30PF2_SMF30PIN;
            }
        }
        
        /// <summary>
        /// String passthrough for SMF30JPN; null when the section is absent.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30JPN")]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30JPN")]
        public string SMF30JPN {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30JPN;
            }
        }
        
        /// <summary>
        /// uint? passthrough with no converter attribute.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30MSC")]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30MSC")]
        public uint? SMF30MSC {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30MSC;
            }
        }
        
        /// <summary>
        /// The only ushort? in this part. Like the other nullable members, it returns null rather
        /// than 0 when the record has no performance section.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30CPC")]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30CPC")]
        public ushort? SMF30CPC {
            get {
                SMF30PerformanceSection value = this.performanceSection;
                if ((value == null)) {
                    return null;
                }
                return value.SMF30CPC;
            }
        }
    }
}
