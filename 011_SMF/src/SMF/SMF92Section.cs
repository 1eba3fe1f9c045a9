/*
 * A base for SMF 92 sections that repeats values from the record header and from three related SMF
 * 92 sections as read-only properties. Each property forwards through a null-conditional access,
 * so a missing section gives null, or a zero TimeSpan for the TimeSpan properties. Each forwarding
 * property carries Field and ExcelFormat attributes that name the source type and member. The
 * exceptions are Jobname_INT64, which has only Field, and the two _Ticks properties, which have
 * neither. Equality takes in the base section plus the three linked sections.
 */
using System;
using System.ComponentModel;
using com.lornelor.smf;

namespace SMF
{
	/// <summary>
	/// Fields from subsection of SMF record
	/// </summary>
	public partial class SMF92Section : SMFSubSection
	{
		/// <summary>
		/// These three references are read by the forwarding properties below and by Equals. Any of
		/// them may be null.
		/// </summary>
		protected SMF92SubsystemSection subsystemSection;
		protected SMF92IdentificationSection identificationSection;
		protected SMF92Header smf92Header;

		/// <summary>
		/// Two sections are equal when they are the same object, or when base.Equals accepts them
		/// and the three linked sections also match pair by pair.
		/// </summary>
		public override bool Equals(object o)
		{
			if (ReferenceEquals(this, o))
				return true;

			if (!base.Equals(o))
				return false;

			// The cast is done only after base.Equals has returned true for o.
			SMF92Section that = o as SMF92Section;

			// `SMFFunctionsX.SMFHelper.SectionsEqual` compares the subsystem, identification and
			// header sections in that order and stops at the first difference.
			return true
				&& SMFFunctionsX.SMFHelper.SectionsEqual(this.subsystemSection, that.subsystemSection)
				&& SMFFunctionsX.SMFHelper.SectionsEqual(this.identificationSection, that.identificationSection)
				&& SMFFunctionsX.SMFHelper.SectionsEqual(this.smf92Header, that.smf92Header)
				;
		}

		/// <summary>
		/// These header values come from RecordHeader, so each is null when RecordHeader is null.
		/// </summary>
		[Field(typeof(SMFHeader), "SMFXTME")]
		[ExcelFormat(typeof(SMFHeader), "SMFXTME")]
		public uint? SMFXTME { get { return RecordHeader?.SMFXTME; } }
		public ulong? SMFXTME_Ticks { get { return RecordHeader?.SMFXTME_Ticks; } }
		[Field(typeof(SMFHeader), "SMFXTME_TimeSpan")]
		[ExcelFormat(typeof(SMFHeader), "SMFXTME_TimeSpan")]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		public TimeSpan SMFXTME_TimeSpan { get { return RecordHeader?.SMFXTME_TimeSpan ?? default(TimeSpan); } }
		[Field(typeof(SMFHeader), "SMFXTME_Seconds")]
		[ExcelFormat(typeof(SMFHeader), "SMFXTME_Seconds")]
		public double? SMFXTME_Seconds { get { return RecordHeader?.SMFXTME_Seconds; } }
		[Field(typeof(SMFHeader), "SMFXDTE")]
		[ExcelFormat(typeof(SMFHeader), "SMFXDTE")]
		public int? SMFXDTE { get { return RecordHeader?.SMFXDTE; } }
		[Field(typeof(SMFHeader), "SMFXDTE_Date")]
		[ExcelFormat(typeof(SMFHeader), "SMFXDTE_Date")]
		public DateTime? SMFXDTE_Date { get { return RecordHeader?.SMFXDTE_Date; } }
		[Field(typeof(SMFHeader), "SystemID")]
		[ExcelFormat(typeof(SMFHeader), "SystemID")]
		public SystemId SystemID { get { return RecordHeader?.SystemID; } }
		[Field(typeof(SMFHeader), "SMFXSSI")]
		[ExcelFormat(typeof(SMFHeader), "SMFXSSI")]
		public string SMFXSSI { get { return RecordHeader?.SMFXSSI; } }
		[Field(typeof(SMFHeader), "SMFXSTY")]
		[ExcelFormat(typeof(SMFHeader), "SMFXSTY")]
		public ushort? SMFXSTY { get { return RecordHeader?.SMFXSTY; } }

		/// <summary>
		/// These values come from subsystemSection and are null when that section is absent.
		/// </summary>
		[Field(typeof(SMF92SubsystemSection), "SMF92TYP")]
		[ExcelFormat(typeof(SMF92SubsystemSection), "SMF92TYP")]
		public ushort? SMF92TYP { get { return subsystemSection?.SMF92TYP; } }
		[Field(typeof(SMF92SubsystemSection), "SMF92RVN")]
		[ExcelFormat(typeof(SMF92SubsystemSection), "SMF92RVN")]
		public string SMF92RVN { get { return subsystemSection?.SMF92RVN; } }
		[Field(typeof(SMF92SubsystemSection), "SMF92PNM")]
		[ExcelFormat(typeof(SMF92SubsystemSection), "SMF92PNM")]
		public string SMF92PNM { get { return subsystemSection?.SMF92PNM; } }
		[Field(typeof(SMF92SubsystemSection), "SMF92OSL")]
		[ExcelFormat(typeof(SMF92SubsystemSection), "SMF92OSL")]
		public string SMF92OSL { get { return subsystemSection?.SMF92OSL; } }

		/// <summary>
		/// These values come from identificationSection, with the same null behaviour.
		/// </summary>
		[Field(typeof(SMF92IdentificationSection), "SMF92JBN")]
		[ExcelFormat(typeof(SMF92IdentificationSection), "SMF92JBN")]
		public string SMF92JBN { get { return identificationSection?.SMF92JBN; } }
		/// <summary>
		/// Unlike its neighbours, this property has a Field attribute but no ExcelFormat attribute.
		/// </summary>
		[Field(typeof(SMF92IdentificationSection), "Jobname_INT64")]
		public ulong? Jobname_INT64 { get { return identificationSection?.Jobname_INT64; } }
		[Field(typeof(SMF92IdentificationSection), "SMF92RST")]
		[ExcelFormat(typeof(SMF92IdentificationSection), "SMF92RST")]
		public uint? SMF92RST { get { return identificationSection?.SMF92RST; } }
		/// <summary>
		/// Like SMFXTME_Ticks, this property has no Field or ExcelFormat attribute.
		/// </summary>
		public ulong? SMF92RST_Ticks { get { return identificationSection?.SMF92RST_Ticks; } }
		[Field(typeof(SMF92IdentificationSection), "SMF92RST_TimeSpan")]
		[ExcelFormat(typeof(SMF92IdentificationSection), "SMF92RST_TimeSpan")]
		[TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		public TimeSpan SMF92RST_TimeSpan { get { return identificationSection?.SMF92RST_TimeSpan ?? default(TimeSpan); } }
		[Field(typeof(SMF92IdentificationSection), "SMF92RST_Seconds")]
		[ExcelFormat(typeof(SMF92IdentificationSection), "SMF92RST_Seconds")]
		public Double? SMF92RST_Seconds { get { return identificationSection?.SMF92RST_Seconds; } }
        [Field(typeof(SMF92IdentificationSection), "SMF92RSD")]
        [ExcelFormat(typeof(SMF92IdentificationSection), "SMF92RSD")]
        public int? SMF92RSD { get { return identificationSection?.SMF92RSD; } }
		[Field(typeof(SMF92IdentificationSection), "SMF92RSD_Date")]
		[ExcelFormat(typeof(SMF92IdentificationSection), "SMF92RSD_Date")]
		public DateTime? SMF92RSD_Date { get { return identificationSection?.SMF92RSD_Date; } }

		[Field(typeof(SMF92IdentificationSection), "SMF92STM")]
		[ExcelFormat(typeof(SMF92IdentificationSection), "SMF92STM")]
		public string SMF92STM { get { return identificationSection?.SMF92STM; } }
		[Field(typeof(SMF92IdentificationSection), "SMF92RGD")]
		[ExcelFormat(typeof(SMF92IdentificationSection), "SMF92RGD")]
		public string SMF92RGD { get { return identificationSection?.SMF92RGD; } }
		[Field(typeof(SMF92IdentificationSection), "SMF92RUD")]
		[ExcelFormat(typeof(SMF92IdentificationSection), "SMF92RUD")]
		public string SMF92RUD { get { return identificationSection?.SMF92RUD; } }

		/// <summary>
		/// The numeric identifiers from here to the end of the class are all uint? values forwarded
		/// from identificationSection.
		/// </summary>
		[Field(typeof(SMF92IdentificationSection), "SMF92UID")]
		[ExcelFormat(typeof(SMF92IdentificationSection), "SMF92UID")]
		public uint? SMF92UID { get { return identificationSection?.SMF92UID; } }
		[Field(typeof(SMF92IdentificationSection), "SMF92GID")]
		[ExcelFormat(typeof(SMF92IdentificationSection), "SMF92GID")]
		public uint? SMF92GID { get { return identificationSection?.SMF92GID; } }
		[Field(typeof(SMF92IdentificationSection), "SMF92PID")]
		[ExcelFormat(typeof(SMF92IdentificationSection), "SMF92PID")]
		public uint? SMF92PID { get { return identificationSection?.SMF92PID; } }
		[Field(typeof(SMF92IdentificationSection), "SMF92PGD")]
		[ExcelFormat(typeof(SMF92IdentificationSection), "SMF92PGD")]
		public uint? SMF92PGD { get { return identificationSection?.SMF92PGD; } }
		[Field(typeof(SMF92IdentificationSection), "SMF92SSD")]
		[ExcelFormat(typeof(SMF92IdentificationSection), "SMF92SSD")]
		public uint? SMF92SSD { get { return identificationSection?.SMF92SSD; } }
		[Field(typeof(SMF92IdentificationSection), "SMF92API")]
		[ExcelFormat(typeof(SMF92IdentificationSection), "SMF92API")]
		public uint? SMF92API { get { return identificationSection?.SMF92API; } }
		[Field(typeof(SMF92IdentificationSection), "SMF92APG")]
		[ExcelFormat(typeof(SMF92IdentificationSection), "SMF92APG")]
		public uint? SMF92APG { get { return identificationSection?.SMF92APG; } }
		[Field(typeof(SMF92IdentificationSection), "SMF92ASG")]
		[ExcelFormat(typeof(SMF92IdentificationSection), "SMF92ASG")]
		public uint? SMF92ASG { get { return identificationSection?.SMF92ASG; } }
	}
}
