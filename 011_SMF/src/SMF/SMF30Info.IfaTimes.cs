/*
 * Exposes processor accounting values on SMF30Info as read-only properties, each forwarding to the
 * member of the same name on processorAccountingSection. Every getter checks that section for null
 * on each read. When the section is missing, a getter returns null for a nullable result and
 * TimeSpan.Zero for a TimeSpan result. No arithmetic happens here: when the section exists, each
 * value passes through exactly as the section reports it. Most properties carry Field and
 * ExcelFormat attributes that name SMF30ProcessorAccountingSection and a member string, and many
 * add a System.ComponentModel TypeConverter, so code that reads attributes through reflection
 * finds that metadata on each property.
 */
using System;
using System.ComponentModel;

namespace SMF
{
	public partial class SMF30Info
	{
        /// <summary>
        /// Only a seconds view of SMF30ENC appears in this file; unlike SMF30DET and SMF30CEP
        /// below, it has no raw, ticks or TimeSpan companion here. The member string passed to
        /// Field and ExcelFormat is the same as the property name. These are plain strings the
        /// compiler never checks against a member, so a rename must update them by hand to keep
        /// them in step.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30ENC_Seconds")]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30ENC_Seconds")]
        public double? SMF30ENC_Seconds
        {
            // Nothing is cached. The null test runs on every access, so a section that is attached
            // or cleared later shows up on the next read. When the section exists, its double? is
            // returned as is, including a null it may hold itself.
            get { return processorAccountingSection == null ? null : processorAccountingSection.SMF30ENC_Seconds; }
        }
        /// <summary>
        /// SMF30DET starts a group of four views of one measurement: a raw uint, a ulong ticks
        /// value, a TimeSpan and a double seconds value. This getter reads each view from the
        /// section on its own rather than deriving one view from another, so the four stay
        /// consistent only as far as the section keeps them so.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30DET")]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30DET")]
        public uint? SMF30DET
        {
            // The raw uint is handed back untouched. A null result here means the section is
            // absent, which lets callers use this property to tell a missing section from a zero
            // value.
            get { return processorAccountingSection == null ? null : processorAccountingSection.SMF30DET; }
        }
        /// <summary>
        /// The ticks views carry no Field, ExcelFormat or TypeConverter attribute, unlike their
        /// siblings. Code driven by those attributes therefore sees only the raw, TimeSpan and
        /// seconds members of each group, while the ticks value stays reachable only by direct
        /// property access.
        /// </summary>
        public ulong? SMF30DET_Ticks
        {
            get { return processorAccountingSection == null ? null : processorAccountingSection.SMF30DET_Ticks; }
        }
        /// <summary>
        /// TypeConverter links this property to CustomTimeSpanConverterHundredths. Anything that
        /// gets its converter through TypeDescriptor.GetConverter uses that class instead of the
        /// default TimeSpan converter when it turns the value to or from text.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30DET_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30DET_TimeSpan")]
        public TimeSpan SMF30DET_TimeSpan
        {
            // A TimeSpan cannot be null, so a missing section reads as TimeSpan.Zero. A consumer
            // cannot tell "no section" from a real zero duration by this property alone. SMF30DET
            // or SMF30DET_Seconds return null in that case and can settle the question.
            get { return processorAccountingSection == null ? TimeSpan.Zero : processorAccountingSection.SMF30DET_TimeSpan; }
        }
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30DET_Seconds")]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30DET_Seconds")]
        public double? SMF30DET_Seconds
        {
            get { return processorAccountingSection == null ? null : processorAccountingSection.SMF30DET_Seconds; }
        }
        /// <summary>
        /// SMF30CEP repeats the four-view layout of SMF30DET: raw uint, ulong ticks, TimeSpan and
        /// double seconds. Each getter uses the same null guard.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30CEP")]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30CEP")]
        public uint? SMF30CEP
        {
            get { return processorAccountingSection == null ? null : processorAccountingSection.SMF30CEP; }
        }
        /// <summary>
        /// Like SMF30DET_Ticks, this view is reachable only by direct property access, since it has
        /// no attributes.
        /// </summary>
        public ulong? SMF30CEP_Ticks
        {
            get { return processorAccountingSection == null ? null : processorAccountingSection.SMF30CEP_Ticks; }
        }
        /// <summary>
        /// This TimeSpan uses CustomTimeSpanConverterThousandths, while every other TimeSpan view
        /// in this file uses CustomTimeSpanConverterHundredths. Switching either converter changes
        /// how this one value is turned into text by TypeDescriptor-based consumers.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30CEP_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30CEP_TimeSpan")]
        public TimeSpan SMF30CEP_TimeSpan
        {
            // As with SMF30DET_TimeSpan, an absent section yields TimeSpan.Zero rather than null.
            get { return processorAccountingSection == null ? TimeSpan.Zero : processorAccountingSection.SMF30CEP_TimeSpan; }
        }
        /// <summary>
        /// The seconds view gives null when the section is absent. That makes it the companion to
        /// check when SMF30CEP_TimeSpan reads zero.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30CEP_Seconds")]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30CEP_Seconds")]
        public double? SMF30CEP_Seconds
        {
            get { return processorAccountingSection == null ? null : processorAccountingSection.SMF30CEP_Seconds; }
        }
        /// <summary>
        /// From here on come single-flag properties. Each exposes one flag from the section as
        /// byte?, with CustomBitConverter as its TypeConverter. A null result means the section is
        /// missing; it does not mean the flag is clear.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30TF2_SMF30_TIME_ON_IFA_Invalid")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30TF2_SMF30_TIME_ON_IFA_Invalid")]
        public byte? SMF30TF2_SMF30_TIME_ON_IFA_Invalid
        {
            // The explicit (byte?) cast gives both branches of the conditional the common type
            // byte?. This lets null and the section's value come from a single expression. Every
            // flag getter below relies on the same cast.
            get { return processorAccountingSection == null ? null : (byte?)processorAccountingSection.SMF30TF2_SMF30_TIME_ON_IFA_Invalid; }
        }
        /// <summary>
        /// Second of seven flags whose member names start with SMF30TF2. Each one is read from the
        /// section independently, so the order of these properties has no effect on their values.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30TF2_SMF30_ENCLAVE_TIME_ON_IFA_Invalid")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30TF2_SMF30_ENCLAVE_TIME_ON_IFA_Invalid")]
        public byte? SMF30TF2_SMF30_ENCLAVE_TIME_ON_IFA_Invalid
        {
            get { return processorAccountingSection == null ? null : (byte?)processorAccountingSection.SMF30TF2_SMF30_ENCLAVE_TIME_ON_IFA_Invalid; }
        }
        /// <summary>
        /// Read exactly like the flags above. Its value is whatever the section reports for the
        /// member of the same name.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30TF2_SMF30_DEP_ENCLAVE_TIME_ON_IFA_Invalid")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30TF2_SMF30_DEP_ENCLAVE_TIME_ON_IFA_Invalid")]
        public byte? SMF30TF2_SMF30_DEP_ENCLAVE_TIME_ON_IFA_Invalid
        {
            get { return processorAccountingSection == null ? null : (byte?)processorAccountingSection.SMF30TF2_SMF30_DEP_ENCLAVE_TIME_ON_IFA_Invalid; }
        }
        /// <summary>
        /// This flag and the two after it have the same names as the three above it, except that
        /// ON_CP takes the place of ON_IFA. Each is its own member on the section, so they must not
        /// be merged.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30TF2_SMF30_TIME_IFA_ON_CP_Invalid")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30TF2_SMF30_TIME_IFA_ON_CP_Invalid")]
        public byte? SMF30TF2_SMF30_TIME_IFA_ON_CP_Invalid
        {
            get { return processorAccountingSection == null ? null : (byte?)processorAccountingSection.SMF30TF2_SMF30_TIME_IFA_ON_CP_Invalid; }
        }
        /// <summary>
        /// Read through the same null guard and byte? cast as every other flag in this file.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30TF2_SMF30_ENCLAVE_TIME_IFA_ON_CP_Invalid")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30TF2_SMF30_ENCLAVE_TIME_IFA_ON_CP_Invalid")]
        public byte? SMF30TF2_SMF30_ENCLAVE_TIME_IFA_ON_CP_Invalid
        {
            get { return processorAccountingSection == null ? null : (byte?)processorAccountingSection.SMF30TF2_SMF30_ENCLAVE_TIME_IFA_ON_CP_Invalid; }
        }
        /// <summary>
        /// Last of the six SMF30TF2 ON_IFA/ON_CP flags; the seventh, SMF30CEPI_Failure, comes next.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30TF2_SMF30_DEP_ENCLAVE_TIME_IFA_ON_CP_Invalid")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30TF2_SMF30_DEP_ENCLAVE_TIME_IFA_ON_CP_Invalid")]
        public byte? SMF30TF2_SMF30_DEP_ENCLAVE_TIME_IFA_ON_CP_Invalid
        {
            get { return processorAccountingSection == null ? null : (byte?)processorAccountingSection.SMF30TF2_SMF30_DEP_ENCLAVE_TIME_IFA_ON_CP_Invalid; }
        }
        /// <summary>
        /// Grouped under the SMF30TF2 prefix with the six flags above and read the same way.
        /// Nothing here relates it to SMF30CEP or its views; it is fetched as a separate member.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30TF2_SMF30CEPI_Failure")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30TF2_SMF30CEPI_Failure")]
        public byte? SMF30TF2_SMF30CEPI_Failure
        {
            get { return processorAccountingSection == null ? null : (byte?)processorAccountingSection.SMF30TF2_SMF30CEPI_Failure; }
        }
        /// <summary>
        /// The twelve flags whose member names start with SMF30T32 begin here and run through
        /// SMF30T32_SMF30_DEP_ENCLAVE_TIME_SUP_ON_CP_Invalid. They come in ZIIP/SUP pairs, first
        /// for the ON_ZIIP and ON_SUP names, then for the ZIIP_ON_CP and SUP_ON_CP names.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30T32_SMF30_TIME_ON_ZIIP_Invalid")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30T32_SMF30_TIME_ON_ZIIP_Invalid")]
        public byte? SMF30T32_SMF30_TIME_ON_ZIIP_Invalid
        {
            get { return processorAccountingSection == null ? null : (byte?)processorAccountingSection.SMF30T32_SMF30_TIME_ON_ZIIP_Invalid; }
        }
        /// <summary>
        /// The SUP partner of the flag above. It is a separate section member and can differ from
        /// its ZIIP counterpart.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30T32_SMF30_TIME_ON_SUP_Invalid")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30T32_SMF30_TIME_ON_SUP_Invalid")]
        public byte? SMF30T32_SMF30_TIME_ON_SUP_Invalid
        {
            get { return processorAccountingSection == null ? null : (byte?)processorAccountingSection.SMF30T32_SMF30_TIME_ON_SUP_Invalid; }
        }
        /// <summary>
        /// Enclave pair of the ON_ZIIP/ON_SUP flags. It uses the same guard and cast as the others.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30T32_SMF30_ENCLAVE_TIME_ON_ZIIP_Invalid")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30T32_SMF30_ENCLAVE_TIME_ON_ZIIP_Invalid")]
        public byte? SMF30T32_SMF30_ENCLAVE_TIME_ON_ZIIP_Invalid
        {
            get { return processorAccountingSection == null ? null : (byte?)processorAccountingSection.SMF30T32_SMF30_ENCLAVE_TIME_ON_ZIIP_Invalid; }
        }
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30T32_SMF30_ENCLAVE_TIME_ON_SUP_Invalid")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30T32_SMF30_ENCLAVE_TIME_ON_SUP_Invalid")]
        public byte? SMF30T32_SMF30_ENCLAVE_TIME_ON_SUP_Invalid
        {
            get { return processorAccountingSection == null ? null : (byte?)processorAccountingSection.SMF30T32_SMF30_ENCLAVE_TIME_ON_SUP_Invalid; }
        }
        /// <summary>
        /// DEP_ENCLAVE pair, which closes the six ON_ZIIP/ON_SUP flags in the SMF30T32 group.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30T32_SMF30_DEP_ENCLAVE_TIME_ON_ZIIP_Invalid")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30T32_SMF30_DEP_ENCLAVE_TIME_ON_ZIIP_Invalid")]
        public byte? SMF30T32_SMF30_DEP_ENCLAVE_TIME_ON_ZIIP_Invalid
        {
            get { return processorAccountingSection == null ? null : (byte?)processorAccountingSection.SMF30T32_SMF30_DEP_ENCLAVE_TIME_ON_ZIIP_Invalid; }
        }
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30T32_SMF30_DEP_ENCLAVE_TIME_ON_SUP_Invalid")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30T32_SMF30_DEP_ENCLAVE_TIME_ON_SUP_Invalid")]
        public byte? SMF30T32_SMF30_DEP_ENCLAVE_TIME_ON_SUP_Invalid
        {
            get { return processorAccountingSection == null ? null : (byte?)processorAccountingSection.SMF30T32_SMF30_DEP_ENCLAVE_TIME_ON_SUP_Invalid; }
        }
        /// <summary>
        /// Start of the six SMF30T32 flags with ON_CP in their names. They are ordered like the six
        /// above: plain, ENCLAVE and DEP_ENCLAVE, each as a ZIIP/SUP pair.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30T32_SMF30_TIME_ZIIP_ON_CP_Invalid")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30T32_SMF30_TIME_ZIIP_ON_CP_Invalid")]
        public byte? SMF30T32_SMF30_TIME_ZIIP_ON_CP_Invalid
        {
            get { return processorAccountingSection == null ? null : (byte?)processorAccountingSection.SMF30T32_SMF30_TIME_ZIIP_ON_CP_Invalid; }
        }
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30T32_SMF30_TIME_SUP_ON_CP_Invalid")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30T32_SMF30_TIME_SUP_ON_CP_Invalid")]
        public byte? SMF30T32_SMF30_TIME_SUP_ON_CP_Invalid
        {
            get { return processorAccountingSection == null ? null : (byte?)processorAccountingSection.SMF30T32_SMF30_TIME_SUP_ON_CP_Invalid; }
        }
        /// <summary>
        /// Enclave pair of the ON_CP flags. Each is fetched through the same null guard.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30T32_SMF30_ENCLAVE_TIME_ZIIP_ON_CP_Invalid")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30T32_SMF30_ENCLAVE_TIME_ZIIP_ON_CP_Invalid")]
        public byte? SMF30T32_SMF30_ENCLAVE_TIME_ZIIP_ON_CP_Invalid
        {
            get { return processorAccountingSection == null ? null : (byte?)processorAccountingSection.SMF30T32_SMF30_ENCLAVE_TIME_ZIIP_ON_CP_Invalid; }
        }
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30T32_SMF30_ENCLAVE_TIME_SUP_ON_CP_Invalid")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30T32_SMF30_ENCLAVE_TIME_SUP_ON_CP_Invalid")]
        public byte? SMF30T32_SMF30_ENCLAVE_TIME_SUP_ON_CP_Invalid
        {
            get { return processorAccountingSection == null ? null : (byte?)processorAccountingSection.SMF30T32_SMF30_ENCLAVE_TIME_SUP_ON_CP_Invalid; }
        }
        /// <summary>
        /// Final SMF30T32 pair. SMF30T32_SMF30_DEP_ENCLAVE_TIME_SUP_ON_CP_Invalid after it ends the
        /// twelve.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30T32_SMF30_DEP_ENCLAVE_TIME_ZIIP_ON_CP_Invalid")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30T32_SMF30_DEP_ENCLAVE_TIME_ZIIP_ON_CP_Invalid")]
        public byte? SMF30T32_SMF30_DEP_ENCLAVE_TIME_ZIIP_ON_CP_Invalid
        {
            get { return processorAccountingSection == null ? null : (byte?)processorAccountingSection.SMF30T32_SMF30_DEP_ENCLAVE_TIME_ZIIP_ON_CP_Invalid; }
        }
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30T32_SMF30_DEP_ENCLAVE_TIME_SUP_ON_CP_Invalid")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30T32_SMF30_DEP_ENCLAVE_TIME_SUP_ON_CP_Invalid")]
        public byte? SMF30T32_SMF30_DEP_ENCLAVE_TIME_SUP_ON_CP_Invalid
        {
            get { return processorAccountingSection == null ? null : (byte?)processorAccountingSection.SMF30T32_SMF30_DEP_ENCLAVE_TIME_SUP_ON_CP_Invalid; }
        }
        /// <summary>
        /// The four flags whose member names start with SMF30T33 begin here, all with QUAL in their
        /// names. They are read through the same null guard, byte? cast and CustomBitConverter.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30T33_SMF30_ENCLAVE_TIME_ZIIP_QUAL_Invalid")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30T33_SMF30_ENCLAVE_TIME_ZIIP_QUAL_Invalid")]
        public byte? SMF30T33_SMF30_ENCLAVE_TIME_ZIIP_QUAL_Invalid
        {
            get { return processorAccountingSection == null ? null : (byte?)processorAccountingSection.SMF30T33_SMF30_ENCLAVE_TIME_ZIIP_QUAL_Invalid; }
        }
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30T33_SMF30_ENCLAVE_TIME_SUP_QUAL_Invalid")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30T33_SMF30_ENCLAVE_TIME_SUP_QUAL_Invalid")]
        public byte? SMF30T33_SMF30_ENCLAVE_TIME_SUP_QUAL_Invalid
        {
            get { return processorAccountingSection == null ? null : (byte?)processorAccountingSection.SMF30T33_SMF30_ENCLAVE_TIME_SUP_QUAL_Invalid; }
        }
        /// <summary>
        /// This flag uses DEPENC in its name where the SMF30T32 flags use DEP_ENCLAVE. The string
        /// in the attributes must match the section member exactly as spelled.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30T33_SMF30_DEPENC_TIME_ZIIP_QUAL_Invalid")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30T33_SMF30_DEPENC_TIME_ZIIP_QUAL_Invalid")]
        public byte? SMF30T33_SMF30_DEPENC_TIME_ZIIP_QUAL_Invalid
        {
            get { return processorAccountingSection == null ? null : (byte?)processorAccountingSection.SMF30T33_SMF30_DEPENC_TIME_ZIIP_QUAL_Invalid; }
        }
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30T33_SMF30_DEPENC_TIME_SUP_QUAL_Invalid")]
        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30T33_SMF30_DEPENC_TIME_SUP_QUAL_Invalid")]
        public byte? SMF30T33_SMF30_DEPENC_TIME_SUP_QUAL_Invalid
        {
            get { return processorAccountingSection == null ? null : (byte?)processorAccountingSection.SMF30T33_SMF30_DEPENC_TIME_SUP_QUAL_Invalid; }
        }
        /// <summary>
        /// SMF30_TIME_ON_IFA opens three groups with the same layout as SMF30DET: plain, ENCLAVE
        /// and DEP_ENCLAVE. Each group has a raw uint, an unattributed ulong ticks view, a TimeSpan
        /// using the hundredths converter and a double seconds view, as far as this file shows.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_ON_IFA")]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_ON_IFA")]
        public uint? SMF30_TIME_ON_IFA
        {
            get { return processorAccountingSection == null ? null : processorAccountingSection.SMF30_TIME_ON_IFA; }
        }
        /// <summary>
        /// No attributes are attached here. Like the other ticks views, this value never appears in
        /// attribute-driven output.
        /// </summary>
        public ulong? SMF30_TIME_ON_IFA_Ticks
        {
            get { return processorAccountingSection == null ? null : processorAccountingSection.SMF30_TIME_ON_IFA_Ticks; }
        }
        /// <summary>
        /// A missing section again reads as TimeSpan.Zero. Pair this view with SMF30_TIME_ON_IFA or
        /// its seconds view, which return null, to detect that case.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_ON_IFA_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_ON_IFA_TimeSpan")]
        public TimeSpan SMF30_TIME_ON_IFA_TimeSpan
        {
            get { return processorAccountingSection == null ? TimeSpan.Zero : processorAccountingSection.SMF30_TIME_ON_IFA_TimeSpan; }
        }
        /// <summary>
        /// Seconds view for SMF30_TIME_ON_IFA. A null result here marks an absent section rather
        /// than zero time.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_ON_IFA_Seconds")]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_TIME_ON_IFA_Seconds")]
        public double? SMF30_TIME_ON_IFA_Seconds
        {
            get { return processorAccountingSection == null ? null : processorAccountingSection.SMF30_TIME_ON_IFA_Seconds; }
        }
        /// <summary>
        /// The enclave group follows the same four-view pattern and the same null handling.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_ON_IFA")]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_ON_IFA")]
        public uint? SMF30_ENCLAVE_TIME_ON_IFA
        {
            get { return processorAccountingSection == null ? null : processorAccountingSection.SMF30_ENCLAVE_TIME_ON_IFA; }
        }
        public ulong? SMF30_ENCLAVE_TIME_ON_IFA_Ticks
        {
            get { return processorAccountingSection == null ? null : processorAccountingSection.SMF30_ENCLAVE_TIME_ON_IFA_Ticks; }
        }
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_ON_IFA_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_ON_IFA_TimeSpan")]
        public TimeSpan SMF30_ENCLAVE_TIME_ON_IFA_TimeSpan
        {
            // Returns TimeSpan.Zero without a section, just as the other TimeSpan views do.
            get { return processorAccountingSection == null ? TimeSpan.Zero : processorAccountingSection.SMF30_ENCLAVE_TIME_ON_IFA_TimeSpan; }
        }
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_ON_IFA_Seconds")]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_ENCLAVE_TIME_ON_IFA_Seconds")]
        public double? SMF30_ENCLAVE_TIME_ON_IFA_Seconds
        {
            get { return processorAccountingSection == null ? null : processorAccountingSection.SMF30_ENCLAVE_TIME_ON_IFA_Seconds; }
        }
        /// <summary>
        /// The DEP_ENCLAVE group has raw, ticks and TimeSpan views in this file. There is no
        /// seconds property for it here, unlike the two groups before it.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_DEP_ENCLAVE_TIME_ON_IFA")]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_DEP_ENCLAVE_TIME_ON_IFA")]
        public uint? SMF30_DEP_ENCLAVE_TIME_ON_IFA
        {
            get { return processorAccountingSection == null ? null : processorAccountingSection.SMF30_DEP_ENCLAVE_TIME_ON_IFA; }
        }
        public ulong? SMF30_DEP_ENCLAVE_TIME_ON_IFA_Ticks
        {
            get { return processorAccountingSection == null ? null : processorAccountingSection.SMF30_DEP_ENCLAVE_TIME_ON_IFA_Ticks; }
        }
        /// <summary>
        /// Uses the hundredths converter, like every TimeSpan view in this file except
        /// SMF30CEP_TimeSpan.
        /// </summary>
        [Field(typeof(SMF30ProcessorAccountingSection), "SMF30_DEP_ENCLAVE_TIME_ON_IFA_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        [ExcelFormat(typeof(SMF30ProcessorAccountingSection), "SMF30_DEP_ENCLAVE_TIME_ON_IFA_TimeSpan")]
		public TimeSpan SMF30_DEP_ENCLAVE_TIME_ON_IFA_TimeSpan
		{
            // Like the other TimeSpan getters, this one maps a missing section to TimeSpan.Zero
            // rather than signalling absence.
            get { return processorAccountingSection == null ? TimeSpan.Zero : processorAccountingSection.SMF30_DEP_ENCLAVE_TIME_ON_IFA_TimeSpan; }
		}
	}
}
