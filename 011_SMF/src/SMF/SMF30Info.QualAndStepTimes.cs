/*
 * Exposes values from the processor accounting and completion sections as flat, read-only
 * properties on SMF30Info, so callers can read them without reaching into the sections themselves.
 * Every getter is expression-bodied and runs on each read, forwarding through the null-conditional
 * operator to processorAccountingSection or completionSection. Nothing is cached, so replacing a
 * section is visible on the next read. Most time fields appear in four views taken straight from
 * the section: a raw uint?, a ulong? ticks value, a TimeSpan and a double? seconds value. The
 * Field and ExcelFormat attributes name the section type and the member that a property mirrors.
 */
using System;
using System.ComponentModel;

namespace SMF
{
    public partial class SMF30Info
    {
        /// <summary>
        /// If processorAccountingSection is null, this getter returns default(TimeSpan), which is
        /// zero rather than null. The Seconds view below returns null in the same case, so only the
        /// nullable views let a caller tell an absent section from a real zero time. TypeConverter
        /// is the System.ComponentModel attribute that binds CustomTimeSpanConverterHundredths to
        /// this property for TypeDescriptor-based conversion.
        /// </summary>
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_ZIIP_ON_CP_TimeSpan")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_ZIIP_ON_CP_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        public TimeSpan SMF30_ENCLAVE_TIME_ZIIP_ON_CP_TimeSpan => this.processorAccountingSection?.SMF30_ENCLAVE_TIME_ZIIP_ON_CP_TimeSpan ?? default(TimeSpan);

        /// <summary>
        /// Returns null when the section is absent. When the section is present, it returns the
        /// section's member of the same name unchanged, so any change to how seconds are derived
        /// belongs in SMF30ProcessorAccountingSection, not here.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_ZIIP_ON_CP_Seconds")]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_ZIIP_ON_CP_Seconds")]
        public double? SMF30_ENCLAVE_TIME_ZIIP_ON_CP_Seconds => this.processorAccountingSection?.SMF30_ENCLAVE_TIME_ZIIP_ON_CP_Seconds;

        /// <summary>
        /// Raw view of the field. A null section gives null, and a present section's uint value is
        /// passed through as is, with no widening or scaling at this level.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_SUP_ON_CP")]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_SUP_ON_CP")]
        public uint? SMF30_ENCLAVE_TIME_SUP_ON_CP => this.processorAccountingSection?.SMF30_ENCLAVE_TIME_SUP_ON_CP;

        /// <summary>
        /// Unlike its siblings, this ticks view has no Field or ExcelFormat attribute. Code that
        /// picks properties by those attributes will not find it, although it is still a public
        /// property for direct use.
        /// </summary>
        public ulong? SMF30_ENCLAVE_TIME_SUP_ON_CP_Ticks => this.processorAccountingSection?.SMF30_ENCLAVE_TIME_SUP_ON_CP_Ticks;

        /// <summary>
        /// Attribute order varies across this file. C# gives no meaning to the order of attributes
        /// on a member, so reordering them changes nothing in the compiled metadata's meaning.
        /// </summary>
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_SUP_ON_CP_TimeSpan")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_SUP_ON_CP_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        public TimeSpan SMF30_ENCLAVE_TIME_SUP_ON_CP_TimeSpan => this.processorAccountingSection?.SMF30_ENCLAVE_TIME_SUP_ON_CP_TimeSpan ?? default(TimeSpan);

        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_SUP_ON_CP_Seconds")]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_SUP_ON_CP_Seconds")]
        public double? SMF30_ENCLAVE_TIME_SUP_ON_CP_Seconds => this.processorAccountingSection?.SMF30_ENCLAVE_TIME_SUP_ON_CP_Seconds;

        /// <summary>
        /// The DEPENC block repeats the ENCLAVE pattern above: raw value, ticks, TimeSpan and
        /// seconds. All four views read the same section reference, so they are all null or zero
        /// together when that section is missing.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_ZIIP_ON_CP")]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_ZIIP_ON_CP")]
        public uint? SMF30_DEPENC_TIME_ZIIP_ON_CP => this.processorAccountingSection?.SMF30_DEPENC_TIME_ZIIP_ON_CP;

        public ulong? SMF30_DEPENC_TIME_ZIIP_ON_CP_Ticks => this.processorAccountingSection?.SMF30_DEPENC_TIME_ZIIP_ON_CP_Ticks;

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_ZIIP_ON_CP_TimeSpan")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_ZIIP_ON_CP_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        public TimeSpan SMF30_DEPENC_TIME_ZIIP_ON_CP_TimeSpan => this.processorAccountingSection?.SMF30_DEPENC_TIME_ZIIP_ON_CP_TimeSpan ?? default(TimeSpan);

        /// <summary>
        /// The getter and both attributes name the same member string. When adding a new property,
        /// keep the method call and the attribute strings identical so the name-based metadata
        /// points at the member actually read.
        /// </summary>
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_ZIIP_ON_CP_Seconds")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_ZIIP_ON_CP_Seconds")]
        public double? SMF30_DEPENC_TIME_ZIIP_ON_CP_Seconds => this.processorAccountingSection?.SMF30_DEPENC_TIME_ZIIP_ON_CP_Seconds;

        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_SUP_ON_CP")]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_SUP_ON_CP")]
        public uint? SMF30_DEPENC_TIME_SUP_ON_CP => this.processorAccountingSection?.SMF30_DEPENC_TIME_SUP_ON_CP;

        public ulong? SMF30_DEPENC_TIME_SUP_ON_CP_Ticks => this.processorAccountingSection?.SMF30_DEPENC_TIME_SUP_ON_CP_Ticks;

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_SUP_ON_CP_TimeSpan")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_SUP_ON_CP_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        public TimeSpan SMF30_DEPENC_TIME_SUP_ON_CP_TimeSpan => this.processorAccountingSection?.SMF30_DEPENC_TIME_SUP_ON_CP_TimeSpan ?? default(TimeSpan);

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_SUP_ON_CP_Seconds")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_SUP_ON_CP_Seconds")]
        public double? SMF30_DEPENC_TIME_SUP_ON_CP_Seconds => this.processorAccountingSection?.SMF30_DEPENC_TIME_SUP_ON_CP_Seconds;

        /// <summary>
        /// The QUAL properties start here and follow the same four-view layout. Their TimeSpan
        /// views also use the hundredths converter.
        /// </summary>
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_ZIIP_QUAL")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_ZIIP_QUAL")]
        public uint? SMF30_ENCLAVE_TIME_ZIIP_QUAL => this.processorAccountingSection?.SMF30_ENCLAVE_TIME_ZIIP_QUAL;

        public ulong? SMF30_ENCLAVE_TIME_ZIIP_QUAL_Ticks => this.processorAccountingSection?.SMF30_ENCLAVE_TIME_ZIIP_QUAL_Ticks;

        /// <summary>
        /// The null fallback here is TimeSpan.Zero. A report built from this property will show a
        /// zero duration, not an empty cell, when the processor accounting section is absent.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_ZIIP_QUAL_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_ZIIP_QUAL_TimeSpan")]
        public TimeSpan SMF30_ENCLAVE_TIME_ZIIP_QUAL_TimeSpan => this.processorAccountingSection?.SMF30_ENCLAVE_TIME_ZIIP_QUAL_TimeSpan ?? default(TimeSpan);

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_ZIIP_QUAL_Seconds")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_ZIIP_QUAL_Seconds")]
        public double? SMF30_ENCLAVE_TIME_ZIIP_QUAL_Seconds => this.processorAccountingSection?.SMF30_ENCLAVE_TIME_ZIIP_QUAL_Seconds;

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_SUP_QUAL")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_SUP_QUAL")]
        public uint? SMF30_ENCLAVE_TIME_SUP_QUAL => this.processorAccountingSection?.SMF30_ENCLAVE_TIME_SUP_QUAL;

        public ulong? SMF30_ENCLAVE_TIME_SUP_QUAL_Ticks => this.processorAccountingSection?.SMF30_ENCLAVE_TIME_SUP_QUAL_Ticks;

        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_SUP_QUAL_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_SUP_QUAL_TimeSpan")]
        public TimeSpan SMF30_ENCLAVE_TIME_SUP_QUAL_TimeSpan => this.processorAccountingSection?.SMF30_ENCLAVE_TIME_SUP_QUAL_TimeSpan ?? default(TimeSpan);

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_SUP_QUAL_Seconds")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_SUP_QUAL_Seconds")]
        public double? SMF30_ENCLAVE_TIME_SUP_QUAL_Seconds => this.processorAccountingSection?.SMF30_ENCLAVE_TIME_SUP_QUAL_Seconds;

        /// <summary>
        /// The DEPENC QUAL group mirrors the ENCLAVE QUAL group member for member, reading the same
        /// processorAccountingSection field.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_ZIIP_QUAL")]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_ZIIP_QUAL")]
        public uint? SMF30_DEPENC_TIME_ZIIP_QUAL => this.processorAccountingSection?.SMF30_DEPENC_TIME_ZIIP_QUAL;

        public ulong? SMF30_DEPENC_TIME_ZIIP_QUAL_Ticks => this.processorAccountingSection?.SMF30_DEPENC_TIME_ZIIP_QUAL_Ticks;

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_ZIIP_QUAL_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_ZIIP_QUAL_TimeSpan")]
        public TimeSpan SMF30_DEPENC_TIME_ZIIP_QUAL_TimeSpan => this.processorAccountingSection?.SMF30_DEPENC_TIME_ZIIP_QUAL_TimeSpan ?? default(TimeSpan);

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_ZIIP_QUAL_Seconds")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_ZIIP_QUAL_Seconds")]
        public double? SMF30_DEPENC_TIME_ZIIP_QUAL_Seconds => this.processorAccountingSection?.SMF30_DEPENC_TIME_ZIIP_QUAL_Seconds;

        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_SUP_QUAL")]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_SUP_QUAL")]
        public uint? SMF30_DEPENC_TIME_SUP_QUAL => this.processorAccountingSection?.SMF30_DEPENC_TIME_SUP_QUAL;

        /// <summary>
        /// Like the other ticks views, this returns ulong? from the section without conversion. It
        /// stays null when the section is null.
        /// </summary>
        public ulong? SMF30_DEPENC_TIME_SUP_QUAL_Ticks => this.processorAccountingSection?.SMF30_DEPENC_TIME_SUP_QUAL_Ticks;

        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_SUP_QUAL_TimeSpan")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_SUP_QUAL_TimeSpan")]
        public TimeSpan SMF30_DEPENC_TIME_SUP_QUAL_TimeSpan => this.processorAccountingSection?.SMF30_DEPENC_TIME_SUP_QUAL_TimeSpan ?? default(TimeSpan);

        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_SUP_QUAL_Seconds")]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_SUP_QUAL_Seconds")]
        public double? SMF30_DEPENC_TIME_SUP_QUAL_Seconds => this.processorAccountingSection?.SMF30_DEPENC_TIME_SUP_QUAL_Seconds;

        /// <summary>
        /// SMF30CRP follows the same four views as the fields above but is the only one in this
        /// file whose TimeSpan uses CustomTimeSpanConverterThousandths. Copying this block as a
        /// template for another field would carry that converter choice with it.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30CRP")]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30CRP")]
        public uint? SMF30CRP => this.processorAccountingSection?.SMF30CRP;

        public ulong? SMF30CRP_Ticks => this.processorAccountingSection?.SMF30CRP_Ticks;

        /// <summary>
        /// The converter type here differs from every other TimeSpan property in this file. The ??
        /// default(TimeSpan) fallback is the same, though, so a missing section still reads as
        /// zero.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30CRP_TimeSpan")]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30CRP_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        public TimeSpan SMF30CRP_TimeSpan => this.processorAccountingSection?.SMF30CRP_TimeSpan ?? default(TimeSpan);

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30CRP_Seconds")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30CRP_Seconds")]
        public double? SMF30CRP_Seconds => this.processorAccountingSection?.SMF30CRP_Seconds;

        /// <summary>
        /// The ICU step term and init fields start here and return to the hundredths converter for
        /// their TimeSpan views.
        /// </summary>
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30ICU_Step_Term")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30ICU_Step_Term")]
        public uint? SMF30ICU_Step_Term => this.processorAccountingSection?.SMF30ICU_Step_Term;

        public ulong? SMF30ICU_Step_Term_Ticks => this.processorAccountingSection?.SMF30ICU_Step_Term_Ticks;

        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30ICU_Step_Term_TimeSpan")]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30ICU_Step_Term_TimeSpan")]
        public TimeSpan SMF30ICU_Step_Term_TimeSpan => this.processorAccountingSection?.SMF30ICU_Step_Term_TimeSpan ?? default(TimeSpan);

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30ICU_Step_Term_Seconds")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30ICU_Step_Term_Seconds")]
        public double? SMF30ICU_Step_Term_Seconds => this.processorAccountingSection?.SMF30ICU_Step_Term_Seconds;

        /// <summary>
        /// The init counterpart to the term group above. It reads a different section member but
        /// has the same null behaviour: null for the raw, ticks and seconds views, and zero for the
        /// TimeSpan.
        /// </summary>
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30ICU_Step_Init")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30ICU_Step_Init")]
        public uint? SMF30ICU_Step_Init => this.processorAccountingSection?.SMF30ICU_Step_Init;

        public ulong? SMF30ICU_Step_Init_Ticks => this.processorAccountingSection?.SMF30ICU_Step_Init_Ticks;

        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30ICU_Step_Init_TimeSpan")]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30ICU_Step_Init_TimeSpan")]
        public TimeSpan SMF30ICU_Step_Init_TimeSpan => this.processorAccountingSection?.SMF30ICU_Step_Init_TimeSpan ?? default(TimeSpan);

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30ICU_Step_Init_Seconds")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30ICU_Step_Init_Seconds")]
        public double? SMF30ICU_Step_Init_Seconds => this.processorAccountingSection?.SMF30ICU_Step_Init_Seconds;

        /// <summary>
        /// The ISB step term and init fields use the same four-view shape and the hundredths
        /// converter as the ICU fields.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30ISB_Step_Term")]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30ISB_Step_Term")]
        public uint? SMF30ISB_Step_Term => this.processorAccountingSection?.SMF30ISB_Step_Term;

        public ulong? SMF30ISB_Step_Term_Ticks => this.processorAccountingSection?.SMF30ISB_Step_Term_Ticks;

        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30ISB_Step_Term_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30ISB_Step_Term_TimeSpan")]
        public TimeSpan SMF30ISB_Step_Term_TimeSpan => this.processorAccountingSection?.SMF30ISB_Step_Term_TimeSpan ?? default(TimeSpan);

        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30ISB_Step_Term_Seconds")]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30ISB_Step_Term_Seconds")]
        public double? SMF30ISB_Step_Term_Seconds => this.processorAccountingSection?.SMF30ISB_Step_Term_Seconds;

        /// <summary>
        /// A raw uint? read from the section, like every other raw view in this file. No range
        /// check or conversion is applied at this level.
        /// </summary>
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30ISB_Step_Init")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30ISB_Step_Init")]
        public uint? SMF30ISB_Step_Init => this.processorAccountingSection?.SMF30ISB_Step_Init;

        public ulong? SMF30ISB_Step_Init_Ticks => this.processorAccountingSection?.SMF30ISB_Step_Init_Ticks;

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30ISB_Step_Init_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30ISB_Step_Init_TimeSpan")]
        public TimeSpan SMF30ISB_Step_Init_TimeSpan => this.processorAccountingSection?.SMF30ISB_Step_Init_TimeSpan ?? default(TimeSpan);

        /// <summary>
        /// This is the last property that reads processorAccountingSection. The two that follow
        /// read a different section reference.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30ISB_Step_Init_Seconds")]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30ISB_Step_Init_Seconds")]
        public double? SMF30ISB_Step_Init_Seconds => this.processorAccountingSection?.SMF30ISB_Step_Init_Seconds;

        /// <summary>
        /// Reads completionSection, a field separate from processorAccountingSection. Either
        /// section can be null while the other is set, so these properties can hold values while
        /// the accounting ones are null, or the reverse.
        /// </summary>
        [ExcelFormat(typeof(SMF30CompletionSection), "SMF30SCC")]
        [Field(typeof(SMF30CompletionSection), "SMF30SCC")]
        public ushort? SMF30SCC => this.completionSection?.SMF30SCC;

        /// <summary>
        /// Exposed as byte? and bound to CustomBitConverter through TypeConverter. It is null
        /// whenever completionSection is null, and otherwise returns the section's value unchanged.
        /// </summary>
        [Field(typeof(SMF30CompletionSection), "SMF30STI_Cancelled_IEFUJV")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30CompletionSection), "SMF30STI_Cancelled_IEFUJV")]
        public byte? SMF30STI_Cancelled_IEFUJV => this.completionSection?.SMF30STI_Cancelled_IEFUJV;
    }
}
