/*
 * Exposes one SMF30 record's processor accounting time values as read-only properties on
 * SMF30Info. Each property forwards to the same-named property of the processorAccountingSection
 * field through a null-conditional read. Most values come in four views: the raw uint? value, a
 * ulong? Ticks value, a TimeSpan and a double? Seconds value, all computed in the section, not
 * here. Every getter re-reads the section on each call and holds no state of its own, so the
 * values follow whatever the section holds when read. When the section is null, the nullable views
 * return null and the TimeSpan views return TimeSpan.Zero.
 */
using System;

namespace SMF
{
    /// <summary>
    /// SMF30Info corresponds to one SMF30 record.  The fields will be populated as indicated from the various sections (subfields) of the SMF30 record. 
    /// </summary>
    public partial class SMF30Info
    {

                /// <summary>
                /// Returns null rather than zero when no processor accounting section is attached,
                /// so a consumer can tell a missing section from a real zero. The Field and
                /// ExcelFormat attributes both name the section type and the property name as a
                /// plain string. The compiler does not check that string, so renaming the property
                /// here or in the section means updating both attribute arguments by hand.
                /// </summary>
                [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_DEP_ENCLAVE_TIME_ON_IFA_Seconds")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_DEP_ENCLAVE_TIME_ON_IFA_Seconds")]
        public double? SMF30_DEP_ENCLAVE_TIME_ON_IFA_Seconds { get { return this.processorAccountingSection?.SMF30_DEP_ENCLAVE_TIME_ON_IFA_Seconds; } }

        /// <summary>
        /// Passes the raw value through unchanged; any scaling into ticks, seconds or a TimeSpan
        /// happens inside the section. The ?. operator lifts a non-nullable section property to a
        /// nullable result, so the type declared here must stay the nullable form of the section's
        /// type or the getter will not compile.
        /// </summary>
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_IFA_ON_CP")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_IFA_ON_CP")]
        public uint? SMF30_TIME_IFA_ON_CP { get { return this.processorAccountingSection?.SMF30_TIME_IFA_ON_CP; } }

        /// <summary>
        /// Unlike its three sibling views, this carries neither the Field nor the ExcelFormat
        /// attribute, so any code that selects properties by those attributes passes over it. It
        /// stays reachable only by direct property access.
        /// </summary>
        public ulong? SMF30_TIME_IFA_ON_CP_Ticks { get { return this.processorAccountingSection?.SMF30_TIME_IFA_ON_CP_Ticks; } }

        /// <summary>
        /// Because this is non-nullable, the ?? operator maps a missing section to TimeSpan.Zero.
        /// With processorAccountingSection null, this returns 00:00:00, the same value as a record
        /// whose time really is zero. Use the Seconds or raw view when that difference matters.
        /// </summary>
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_IFA_ON_CP_TimeSpan")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_IFA_ON_CP_TimeSpan")]
        [System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        public TimeSpan SMF30_TIME_IFA_ON_CP_TimeSpan { get { return this.processorAccountingSection?.SMF30_TIME_IFA_ON_CP_TimeSpan ?? TimeSpan.Zero; } }

        /// <summary>
        /// Both this and the TimeSpan view are read separately from the section, and nothing here
        /// keeps them in step. A change to how the section derives one of them does not change the
        /// other.
        /// </summary>
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_IFA_ON_CP_Seconds")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_IFA_ON_CP_Seconds")]
        public double? SMF30_TIME_IFA_ON_CP_Seconds { get { return this.processorAccountingSection?.SMF30_TIME_IFA_ON_CP_Seconds; } }

        /// <summary>
        /// Begins the enclave group, laid out in the same raw, Ticks, TimeSpan and Seconds order as
        /// the group before it. Each view still forwards independently, so one can be removed
        /// without affecting the others.
        /// </summary>
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_IFA_ON_CP")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_IFA_ON_CP")]
        public uint? SMF30_ENCLAVE_TIME_IFA_ON_CP { get { return this.processorAccountingSection?.SMF30_ENCLAVE_TIME_IFA_ON_CP; } }

        public ulong? SMF30_ENCLAVE_TIME_IFA_ON_CP_Ticks { get { return this.processorAccountingSection?.SMF30_ENCLAVE_TIME_IFA_ON_CP_Ticks; } }

        /// <summary>
        /// The TypeConverter attribute is found through System.ComponentModel's TypeDescriptor.
        /// Code that formats or parses this value through TypeDescriptor.GetConverter therefore
        /// uses CustomTimeSpanConverterHundredths instead of the default TimeSpan converter.
        /// </summary>
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_IFA_ON_CP_TimeSpan")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_IFA_ON_CP_TimeSpan")]
        [System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        public TimeSpan SMF30_ENCLAVE_TIME_IFA_ON_CP_TimeSpan { get { return this.processorAccountingSection?.SMF30_ENCLAVE_TIME_IFA_ON_CP_TimeSpan ?? TimeSpan.Zero; } }

        /// <summary>
        /// Yields null, not 0.0, when the section is absent. Sums over many records should handle
        /// null explicitly, because adding null to a double? with the lifted + operator makes the
        /// whole total null.
        /// </summary>
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_IFA_ON_CP_Seconds")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_IFA_ON_CP_Seconds")]
        public double? SMF30_ENCLAVE_TIME_IFA_ON_CP_Seconds { get { return this.processorAccountingSection?.SMF30_ENCLAVE_TIME_IFA_ON_CP_Seconds; } }

        /// <summary>
        /// Opens the dependent enclave group, which repeats the enclave group's layout but reads
        /// its own source properties in the section.
        /// </summary>
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_DEP_ENCLAVE_TIME_IFA_ON_CP")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_DEP_ENCLAVE_TIME_IFA_ON_CP")]
        public uint? SMF30_DEP_ENCLAVE_TIME_IFA_ON_CP { get { return this.processorAccountingSection?.SMF30_DEP_ENCLAVE_TIME_IFA_ON_CP; } }

        /// <summary>
        /// Typed ulong? while the raw value is uint?, so it can hold results beyond the uint range.
        /// Like the other Ticks views, it has no attributes and is left out of attribute-driven
        /// selection.
        /// </summary>
        public ulong? SMF30_DEP_ENCLAVE_TIME_IFA_ON_CP_Ticks { get { return this.processorAccountingSection?.SMF30_DEP_ENCLAVE_TIME_IFA_ON_CP_Ticks; } }

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_DEP_ENCLAVE_TIME_IFA_ON_CP_TimeSpan")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_DEP_ENCLAVE_TIME_IFA_ON_CP_TimeSpan")]
        [System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        public TimeSpan SMF30_DEP_ENCLAVE_TIME_IFA_ON_CP_TimeSpan { get { return this.processorAccountingSection?.SMF30_DEP_ENCLAVE_TIME_IFA_ON_CP_TimeSpan ?? TimeSpan.Zero; } }

        /// <summary>
        /// With the section present, this returns whatever double the section computes. No rounding
        /// is applied here, so display precision is left to the consumer.
        /// </summary>
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_DEP_ENCLAVE_TIME_IFA_ON_CP_Seconds")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_DEP_ENCLAVE_TIME_IFA_ON_CP_Seconds")]
        public double? SMF30_DEP_ENCLAVE_TIME_IFA_ON_CP_Seconds { get { return this.processorAccountingSection?.SMF30_DEP_ENCLAVE_TIME_IFA_ON_CP_Seconds; } }

        /// <summary>
        /// SMF30CEPI keeps a short record-field name instead of the descriptive names used around
        /// it. The attribute strings must use that same short name to match the section's property.
        /// </summary>
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30CEPI")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30CEPI")]
        public uint? SMF30CEPI { get { return this.processorAccountingSection?.SMF30CEPI; } }

        public ulong? SMF30CEPI_Ticks { get { return this.processorAccountingSection?.SMF30CEPI_Ticks; } }

        /// <summary>
        /// The only property here bound to CustomTimeSpanConverterThousandths; every other TimeSpan
        /// view uses CustomTimeSpanConverterHundredths. TypeDescriptor-based formatting of this
        /// value therefore differs from its neighbours.
        /// </summary>
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30CEPI_TimeSpan")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30CEPI_TimeSpan")]
        [System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        public TimeSpan SMF30CEPI_TimeSpan { get { return this.processorAccountingSection?.SMF30CEPI_TimeSpan ?? TimeSpan.Zero; } }

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30CEPI_Seconds")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30CEPI_Seconds")]
        public double? SMF30CEPI_Seconds { get { return this.processorAccountingSection?.SMF30CEPI_Seconds; } }

        /// <summary>
        /// Starts the ZIIP and SUP views. Each group reads distinct section properties, so a null
        /// or zero in one group has no effect on its counterpart.
        /// </summary>
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_ON_ZIIP")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_ON_ZIIP")]
        public uint? SMF30_TIME_ON_ZIIP { get { return this.processorAccountingSection?.SMF30_TIME_ON_ZIIP; } }

        public ulong? SMF30_TIME_ON_ZIIP_Ticks { get { return this.processorAccountingSection?.SMF30_TIME_ON_ZIIP_Ticks; } }

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_ON_ZIIP_TimeSpan")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_ON_ZIIP_TimeSpan")]
        [System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        public TimeSpan SMF30_TIME_ON_ZIIP_TimeSpan { get { return this.processorAccountingSection?.SMF30_TIME_ON_ZIIP_TimeSpan ?? TimeSpan.Zero; } }

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_ON_ZIIP_Seconds")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_ON_ZIIP_Seconds")]
        public double? SMF30_TIME_ON_ZIIP_Seconds { get { return this.processorAccountingSection?.SMF30_TIME_ON_ZIIP_Seconds; } }

        /// <summary>
        /// Follows the same pattern as the ZIIP group: a raw uint?, then Ticks, TimeSpan and
        /// Seconds views, each forwarded on every read with no caching.
        /// </summary>
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_ON_SUP")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_ON_SUP")]
        public uint? SMF30_TIME_ON_SUP { get { return this.processorAccountingSection?.SMF30_TIME_ON_SUP; } }

        public ulong? SMF30_TIME_ON_SUP_Ticks { get { return this.processorAccountingSection?.SMF30_TIME_ON_SUP_Ticks; } }

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_ON_SUP_TimeSpan")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_ON_SUP_TimeSpan")]
        [System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        public TimeSpan SMF30_TIME_ON_SUP_TimeSpan { get { return this.processorAccountingSection?.SMF30_TIME_ON_SUP_TimeSpan ?? TimeSpan.Zero; } }

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_ON_SUP_Seconds")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_ON_SUP_Seconds")]
        public double? SMF30_TIME_ON_SUP_Seconds { get { return this.processorAccountingSection?.SMF30_TIME_ON_SUP_Seconds; } }

        /// <summary>
        /// The enclave ZIIP and SUP groups follow. The ENCLAVE part of each attribute string must
        /// match the section property exactly, since the attributes carry the name only as text.
        /// </summary>
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_ON_ZIIP")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_ON_ZIIP")]
        public uint? SMF30_ENCLAVE_TIME_ON_ZIIP { get { return this.processorAccountingSection?.SMF30_ENCLAVE_TIME_ON_ZIIP; } }

        public ulong? SMF30_ENCLAVE_TIME_ON_ZIIP_Ticks { get { return this.processorAccountingSection?.SMF30_ENCLAVE_TIME_ON_ZIIP_Ticks; } }

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_ON_ZIIP_TimeSpan")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_ON_ZIIP_TimeSpan")]
        [System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        public TimeSpan SMF30_ENCLAVE_TIME_ON_ZIIP_TimeSpan { get { return this.processorAccountingSection?.SMF30_ENCLAVE_TIME_ON_ZIIP_TimeSpan ?? TimeSpan.Zero; } }

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_ON_ZIIP_Seconds")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_ON_ZIIP_Seconds")]
        public double? SMF30_ENCLAVE_TIME_ON_ZIIP_Seconds { get { return this.processorAccountingSection?.SMF30_ENCLAVE_TIME_ON_ZIIP_Seconds; } }

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_ON_SUP")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_ON_SUP")]
        public uint? SMF30_ENCLAVE_TIME_ON_SUP { get { return this.processorAccountingSection?.SMF30_ENCLAVE_TIME_ON_SUP; } }

        public ulong? SMF30_ENCLAVE_TIME_ON_SUP_Ticks { get { return this.processorAccountingSection?.SMF30_ENCLAVE_TIME_ON_SUP_Ticks; } }

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_ON_SUP_TimeSpan")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_ON_SUP_TimeSpan")]
        [System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        public TimeSpan SMF30_ENCLAVE_TIME_ON_SUP_TimeSpan { get { return this.processorAccountingSection?.SMF30_ENCLAVE_TIME_ON_SUP_TimeSpan ?? TimeSpan.Zero; } }

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_ON_SUP_Seconds")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_ON_SUP_Seconds")]
        public double? SMF30_ENCLAVE_TIME_ON_SUP_Seconds { get { return this.processorAccountingSection?.SMF30_ENCLAVE_TIME_ON_SUP_Seconds; } }

        /// <summary>
        /// The dependent enclave groups here are spelled DEPENC rather than DEP_ENCLAVE as in the
        /// IFA groups above. The attribute strings and the section properties use the same
        /// spelling, so a rename must keep all three in step.
        /// </summary>
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_ON_ZIIP")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_ON_ZIIP")]
        public uint? SMF30_DEPENC_TIME_ON_ZIIP { get { return this.processorAccountingSection?.SMF30_DEPENC_TIME_ON_ZIIP; } }

        public ulong? SMF30_DEPENC_TIME_ON_ZIIP_Ticks { get { return this.processorAccountingSection?.SMF30_DEPENC_TIME_ON_ZIIP_Ticks; } }

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_ON_ZIIP_TimeSpan")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_ON_ZIIP_TimeSpan")]
        [System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        public TimeSpan SMF30_DEPENC_TIME_ON_ZIIP_TimeSpan { get { return this.processorAccountingSection?.SMF30_DEPENC_TIME_ON_ZIIP_TimeSpan ?? TimeSpan.Zero; } }

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_ON_ZIIP_Seconds")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_ON_ZIIP_Seconds")]
        public double? SMF30_DEPENC_TIME_ON_ZIIP_Seconds { get { return this.processorAccountingSection?.SMF30_DEPENC_TIME_ON_ZIIP_Seconds; } }

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_ON_SUP")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_ON_SUP")]
        public uint? SMF30_DEPENC_TIME_ON_SUP { get { return this.processorAccountingSection?.SMF30_DEPENC_TIME_ON_SUP; } }

        public ulong? SMF30_DEPENC_TIME_ON_SUP_Ticks { get { return this.processorAccountingSection?.SMF30_DEPENC_TIME_ON_SUP_Ticks; } }

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_ON_SUP_TimeSpan")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_ON_SUP_TimeSpan")]
        [System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        public TimeSpan SMF30_DEPENC_TIME_ON_SUP_TimeSpan { get { return this.processorAccountingSection?.SMF30_DEPENC_TIME_ON_SUP_TimeSpan ?? TimeSpan.Zero; } }

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_ON_SUP_Seconds")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_DEPENC_TIME_ON_SUP_Seconds")]
        public double? SMF30_DEPENC_TIME_ON_SUP_Seconds { get { return this.processorAccountingSection?.SMF30_DEPENC_TIME_ON_SUP_Seconds; } }

        /// <summary>
        /// The ON_CP groups read section properties separate from the TIME_ON groups above. Nothing
        /// here adds or subtracts them, so any combined total has to be formed by the caller.
        /// </summary>
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_ZIIP_ON_CP")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_ZIIP_ON_CP")]
        public uint? SMF30_TIME_ZIIP_ON_CP { get { return this.processorAccountingSection?.SMF30_TIME_ZIIP_ON_CP; } }

        public ulong? SMF30_TIME_ZIIP_ON_CP_Ticks { get { return this.processorAccountingSection?.SMF30_TIME_ZIIP_ON_CP_Ticks; } }

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_ZIIP_ON_CP_TimeSpan")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_ZIIP_ON_CP_TimeSpan")]
        [System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        public TimeSpan SMF30_TIME_ZIIP_ON_CP_TimeSpan { get { return this.processorAccountingSection?.SMF30_TIME_ZIIP_ON_CP_TimeSpan ?? TimeSpan.Zero; } }

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_ZIIP_ON_CP_Seconds")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_ZIIP_ON_CP_Seconds")]
        public double? SMF30_TIME_ZIIP_ON_CP_Seconds { get { return this.processorAccountingSection?.SMF30_TIME_ZIIP_ON_CP_Seconds; } }

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_SUP_ON_CP")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_SUP_ON_CP")]
        public uint? SMF30_TIME_SUP_ON_CP { get { return this.processorAccountingSection?.SMF30_TIME_SUP_ON_CP; } }

        public ulong? SMF30_TIME_SUP_ON_CP_Ticks { get { return this.processorAccountingSection?.SMF30_TIME_SUP_ON_CP_Ticks; } }

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_SUP_ON_CP_TimeSpan")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_SUP_ON_CP_TimeSpan")]
        [System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        public TimeSpan SMF30_TIME_SUP_ON_CP_TimeSpan { get { return this.processorAccountingSection?.SMF30_TIME_SUP_ON_CP_TimeSpan ?? TimeSpan.Zero; } }

        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_SUP_ON_CP_Seconds")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_SUP_ON_CP_Seconds")]
        public double? SMF30_TIME_SUP_ON_CP_Seconds { get { return this.processorAccountingSection?.SMF30_TIME_SUP_ON_CP_Seconds; } }

        /// <summary>
        /// Raw view of the enclave ZIIP-on-CP value, with the same attribute pair and
        /// null-on-missing-section behaviour as the other raw views.
        /// </summary>
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_ZIIP_ON_CP")]
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_ZIIP_ON_CP")]
        public uint? SMF30_ENCLAVE_TIME_ZIIP_ON_CP { get { return this.processorAccountingSection?.SMF30_ENCLAVE_TIME_ZIIP_ON_CP; } }

        /// <summary>
        /// Returns null when the section is absent. Having no Field or ExcelFormat attribute, it is
        /// seen only by code that names it directly.
        /// </summary>
        public ulong? SMF30_ENCLAVE_TIME_ZIIP_ON_CP_Ticks { get { return this.processorAccountingSection?.SMF30_ENCLAVE_TIME_ZIIP_ON_CP_Ticks; } }
        
    }//eof SMF30Info

}//eof namespace SMF
