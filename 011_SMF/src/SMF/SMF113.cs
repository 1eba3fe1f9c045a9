using System;
using com.lornelor.smf;

namespace SMF
{
	public partial class SMF11301Header : SMFSection
	{
		/// <summary>
		/// Doubleword at offset 0. It needs the buffer to reach byte 7, so buffers shorter than 8
		/// bytes give null.
		/// </summary>
		[Field(Offset = 0)]
		public UInt64? SMF113_1_CTS
		{
			get
			{
				if (this.data.Length >= 8)
					return (UInt64?)doubleword.to_int64(data, 0);
				return null;
			}
		}

		/// <summary>
		/// Re-reads the doubleword at offset 0 once SMF113_1_CTS shows it is present, then converts
		/// it with StckConverter.ToTimeTicks. The result is null whenever SMF113_1_CTS is null.
		/// </summary>
		public UInt64? SMF113_1_CTS_Ticks
		{
			get
			{
				UInt64? ticks = null;
				if ((SMF113_1_CTS != null))
				{
					var cts = (SMF113_1_CTS.HasValue) ? doubleword.to_int64(data, 0) : (ulong?)null;
					if (cts != null)
						ticks = (UInt64)StckConverter.ToTimeTicks((UInt64)cts);
				}
				return ticks;
			}
		}

		/// <summary>
		/// Lazy caches for the string properties below. They are written only when decoding
		/// succeeds, so a field that is absent or starts with a zero byte stays null and is checked
		/// again on every read.
		/// </summary>
		private string _SMF113_1_MachType;
		private string _SMF113_1_MachModel;
		private string _SMF113_1_SeqCode;

		/// <summary>
		/// Returns DateTime.MinValue rather than null when fewer than 8 bytes exist, so the column
		/// is always a plain DateTime. Otherwise it builds the DateTime from the tick count in
		/// SMF113_1_CTS_Ticks.
		/// </summary>
		[Field(0.1)]
		[ExcelFormat("yyyy-mm-dd hh:mm:ss.000")]
		public System.DateTime SMF113_1_CTS_Time
		{
			get
			{
				DateTime returnval = System.DateTime.MinValue;
				if (this.data.Length >= 8)
				{
					UInt64? ctsField;
					ctsField = this.data.Length >= 8 ? (UInt64?)doubleword.to_int64(data, 0) : null;
					if (ctsField != null)
						returnval = new System.DateTime((long)SMF113_1_CTS_Ticks);
				}
				return returnval;
			}
		}

		/// <summary>
		/// Second doubleword, covering bytes 8 to 15, so it needs at least 16 bytes. Shorter
		/// buffers give null.
		/// </summary>
		[Field(Offset = 8)]
		public UInt64? SMF113_1_CTM
		{
			get
			{
				if (this.data.Length >= 16)
					return (UInt64?)doubleword.to_int64(data, 8);
				else
					return (UInt64?)null;
			}
		}

		/// <summary>
		/// Same conversion as SMF113_1_CTS_Ticks, applied to the doubleword at offset 8.
		/// </summary>
		public UInt64? SMF113_1_CTM_Ticks
		{
			get
			{
				UInt64? ticks = null;
				if ((SMF113_1_CTM != null))
				{
					var ctm = (SMF113_1_CTM.HasValue) ? doubleword.to_int64(data, 8) : (ulong?)null;
					if (ctm != null)
						ticks = (UInt64)StckConverter.ToTimeTicks((UInt64)ctm);
				}
				return ticks;
			}
		}

		/// <summary>
		/// Follows the same MinValue fallback as SMF113_1_CTS_Time, using the 16-byte length check
		/// and SMF113_1_CTM_Ticks.
		/// </summary>
		[Field(8.1)]
		[ExcelFormat("yyyy-mm-dd hh:mm:ss.000")]
		public System.DateTime SMF113_1_CTM_Time
		{
			get
			{
				DateTime returnval = System.DateTime.MinValue;
				if (this.data.Length >= 16)
				{
					UInt64? ctmField;
					ctmField = this.data.Length >= 16 ? (UInt64?)doubleword.to_int64(data, 8) : null;
					if (ctmField != null)
						returnval = new System.DateTime((long)SMF113_1_CTM_Ticks);
				}
				return returnval;
			}
		}

		/// <summary>
		/// Single byte at offset 18. A buffer of 19 bytes is the minimum that contains it.
		/// </summary>
		[Field(Offset = 18)]
		public byte? SMF113_1_CpuProcClass
		{
			get
			{
				if (this.data.Length >= 19)
					return (byte?)this.data[18];
				else
					return (byte?)null;
			}
		}

		/// <summary>
		/// Casts the same byte at offset 18 to ProcessorType, without the nullable wrapper that
		/// SMF113_1_CpuProcClass keeps.
		/// </summary>
		public ProcessorType ProcType
		{
			get
			{
				var proccode = this.data.Length >= 19 ? (byte?)this.data[18] : (byte?)null;
				return (ProcessorType)proccode;
			}
		}

		// Machine type
		[Field(Offset = 24)]
		public virtual string SMF113_1_MachType
		{
			// Decodes with StringWrapper from offset 24 only if bytes 24 to 27 exist and byte 24
			// is not zero. A leading zero byte is taken to mean an empty field and leaves the
			// cache null.
			get
			{

				if (this._SMF113_1_MachType == null)
				{
					if (this.data.Length >= 28 && this.data[24] != 0x00)
						this._SMF113_1_MachType = StringWrapper.ToString(this.data, 24);
				}
				return this._SMF113_1_MachType;
			}
		}

		// Machine model (number)
		[Field(Offset = 28)]
		public virtual string SMF113_1_MachModel
		{
			// Needs bytes 28 to 43, that is 44 bytes in all, plus a non-zero first byte. It
			// decodes with AlternateCachedTextValue and caches the string after the first
			// successful read.
			get
			{
				if (this._SMF113_1_MachModel == null)
				{
					if (this.data.Length >= 44 && this.data[28] != 0x00)
						this._SMF113_1_MachModel = AlternateCachedTextValue.ToString(this.data, 28);
				}
				return this._SMF113_1_MachModel;
			}
		}

        /// <summary>
        /// High bit of byte 50, shifted down to 0 or 1. For example, 0xC0 &amp; 0x80 = 0x80, and
        /// 0x80 &gt;&gt; 7 = 1. A buffer shorter than 51 bytes also yields 0, so "absent" and
        /// "clear" read the same.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        [Field(49 + 0.50390625)]
		public byte SMF113_1_Flags_LostData
		{
			get
			{
				if (this.data.Length >= 51)
					return (byte)((this.data[50] & 0x80) >> 7);
				else
					return 0;
			}
		}

		/// <summary>
		/// Second-highest bit of the same byte 50. For example, 0xC0 &amp; 0x40 = 0x40, and
		/// &gt;&gt; 6 gives 1, while 0x80 gives 0. Short buffers give 0.
		/// </summary>
		[Field(49 + 0.75390625)]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
		public byte SMF113_1_Flags_LostMtData
		{
			get
			{
				if (this.data.Length >= 51)
					return (byte)((this.data[50] & 0x40) >> 6);
				else
					return 0;
			}
		}

		// sequence code
		[Field(Offset = 60)]
		public virtual string SMF113_1_SeqCode
		{
			// Same lazy, zero-byte-guarded decoding as SMF113_1_MachModel, here over bytes 60 to
			// 75, so it needs 76 bytes.
			get
			{

				if (this._SMF113_1_SeqCode == null)
				{
					if (this.data.Length >= 76 && this.data[60] != 0x00)
						this._SMF113_1_SeqCode = AlternateCachedTextValue.ToString(this.data, 60);
				}
				return this._SMF113_1_SeqCode;
			}
		}
	}

	// (SMF113_2_)

	public partial class SMF113CounterSetSection : SMFSection
	{
		/// <summary>
		/// Casts the first byte to CounterSetType; SMF113_2_CST exposes the same byte as a raw
		/// nullable value.
		/// </summary>
		public CounterSetType CSType
		{
			get
			{
				byte? csttype;
				csttype = this.data.Length >= 1 ? (byte?)this.data[0] : null;
				return (CounterSetType)csttype;
			}
		}

		[Field(Offset = 0)]
		public byte? SMF113_2_CST
		{
			get
			{
				if (this.data.Length >= 1)
					return (byte?)this.data[0];
				else
					return null;
			}
		}

		/// <summary>
		/// Doubleword over bytes 4 to 11, so it needs 12 bytes. Bytes 1 to 3 are not read here.
		/// </summary>
		[Field(Offset = 4)]
		public UInt64? SMF113_2_CSP
		{
			get
			{
				if (this.data.Length >= 12)
					return (UInt64?)doubleword.to_int64(data, 4);
				return null;
			}
		}

	}

	public partial class SMF113Counter
	{
		/// <summary>
		/// value, counter and counterSetType are this counter's own data. The section references
		/// supply shared context for every counter of a record, and any of them may be null.
		/// </summary>
		private UInt64 value;
		private byte counterSetType;
		private int counter;
		private SMF113Header header;
		private SMF113SubsystemSection subsystemSection;
		private SMF113IdentificationSection identificationSection;
		private SMF11302Header subtype2Header;

		/// <summary>
		/// Forwarding properties return null when header is null. Their Field and ExcelFormat
		/// attributes name the source type and member that each value comes from.
		/// </summary>
		[Field(typeof(SMF113Header), "SMFXTME")]
		[ExcelFormat(typeof(SMF113Header), "SMFXTME")]
		public UInt32? SMFXTME
		{
			get { return this.header?.SMFXTME; }
		}

		public UInt64? SMFXTME_Ticks
		{
			get { return this.header?.SMFXTME_Ticks; }
		}

		[Field(typeof(SMF113Header), "SMFXTME_TimeSpan")]
		[ExcelFormat(typeof(SMF113Header), "SMFXTME_TimeSpan")]
		[System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		public TimeSpan SMFXTME_TimeSpan
		{
			// TimeSpan is not nullable, so a missing header falls back to default(TimeSpan), which
			// is zero.
			get { return this.header?.SMFXTME_TimeSpan ?? default(TimeSpan); }
		}

		[ExcelFormat(typeof(SMF113Header), "SMFXTME_Seconds")]
		[Field(typeof(SMF113Header), "SMFXTME_Seconds")]
		public double? SMFXTME_Seconds
		{
			get { return this.header?.SMFXTME_Seconds; }
		}

		[ExcelFormat(typeof(SMF113Header), "SMFXDTE")]
		[Field(typeof(SMF113Header), "SMFXDTE")]
		public Int32? SMFXDTE
		{
			get { return this.header?.SMFXDTE; }
		}

		[Field(typeof(SMF113Header), "SMFXDTE_Date")]
		[ExcelFormat(typeof(SMF113Header), "SMFXDTE_Date")]
		public DateTime? SMFXDTE_Date
		{
			get { return this.header?.SMFXDTE_Date; }
		}

		[Field(typeof(SMF113Header), "WorkloadId")]
		[ExcelFormat(typeof(SMF113Header), "WorkloadId")]
		public string SMF113WID
		{
			get { return this.header?.WorkloadId; }
		}
		
		[Field(typeof(SMF113Header), "SMFXSTY")]
		[ExcelFormat(typeof(SMF113Header), "SMFXSTY")]
		public UInt16? SMFXSTY
		{
			get { return this.header?.SMFXSTY; }
		}

        /// <summary>
        /// Unlike the forwarding properties around it, DateTime and SystemID dereference header
        /// directly, so they require header to be set.
        /// </summary>
        [ExcelFormat("yyyy-mm-dd hh:mm:ss.00")]
        public DateTime DateTime
        {
	        get { return this.header.DateTime; }
        }

        public com.lornelor.smf.SystemId SystemID
        {
	        get { return this.header.SystemID; }
        }

        /// <summary>
        /// Subsystem values are forwarded as strings and become null when subsystemSection is null.
        /// </summary>
        [Field(typeof(SMF113SubsystemSection), "ReleaseVersion")]
		[ExcelFormat(typeof(SMF113SubsystemSection), "ReleaseVersion")]
		public string SMF113RVN
		{
			get { return this.subsystemSection?.ReleaseVersion; }
		}

		[Field(typeof(SMF113SubsystemSection), "ProgramName")]
		[ExcelFormat(typeof(SMF113SubsystemSection), "ProgramName")]
		public string SMF113PNM
		{
			get { return this.subsystemSection?.ProgramName; }
		}

		[Field(typeof(SMF113SubsystemSection), "OperatingSystemLevel")]
		[ExcelFormat(typeof(SMF113SubsystemSection), "OperatingSystemLevel")]
		public string SMF113OSL
		{
			get { return this.subsystemSection?.OperatingSystemLevel; }
		}

		/// <summary>
		/// Identification values are forwarded as they are, with null for every member when
		/// identificationSection is absent.
		/// </summary>
		[Field(typeof(SMF113IdentificationSection), "JobName")]
		[ExcelFormat(typeof(SMF113IdentificationSection), "JobName")]
		public string SMF113JBN
		{
			get { return this.identificationSection?.JobName; }
		}

		[Field(typeof(SMF113IdentificationSection), "SMF113RST")]
		[ExcelFormat(typeof(SMF113IdentificationSection), "SMF113RST")]
		public UInt32? SMF113RST
		{
			get { return this.identificationSection?.SMF113RST; }
		}

		public UInt64? SMF113RST_Ticks
		{
			get { return this.identificationSection?.SMF113RST_Ticks; }
		}


		[Field(typeof(SMF113IdentificationSection), "SMF113RST_TimeSpan")]
		[ExcelFormat(typeof(SMF113IdentificationSection), "SMF113RST_TimeSpan")]
		[System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
		public TimeSpan SMF113RST_TimeSpan
		{
			// Same zero-TimeSpan fallback as SMFXTME_TimeSpan, applied when identificationSection
			// is absent.
			get { return this.identificationSection?.SMF113RST_TimeSpan ?? default(TimeSpan); }
		}

		[Field(typeof(SMF113IdentificationSection), "SMF113RST_Seconds")]
		[ExcelFormat(typeof(SMF113IdentificationSection), "SMF113RST_Seconds")]
		public double? SMF113RST_Seconds
		{
			get { return this.identificationSection?.SMF113RST_Seconds; }
		}

		[Field(typeof(SMF113IdentificationSection), "SMF113RSD")]
		[ExcelFormat(typeof(SMF113IdentificationSection), "SMF113RSD")]
		public Int32? SMF113RSD
		{
			get { return this.identificationSection?.SMF113RSD; }
		}

		[Field(typeof(SMF113IdentificationSection), "SMF113RSD_Date")]
		[ExcelFormat(typeof(SMF113IdentificationSection), "SMF113RSD_Date")]
		public DateTime? SMF113RSD_Date
		{
			get { return this.identificationSection?.SMF113RSD_Date; }
		}

		[Field(typeof(SMF113IdentificationSection), "StepName")]
		[ExcelFormat(typeof(SMF113IdentificationSection), "StepName")]
		public string SMF113STP
		{
			get { return this.identificationSection?.StepName; }
		}



		/// <summary>
		/// Subtype-2 header values are forwarded as they are, and become null when subtype2Header
		/// is null.
		/// </summary>
		[ExcelFormat(typeof(SMF11302Header), "CpuTimeStamp")]
		[Field(typeof(SMF11302Header), "CpuTimeStamp")]
		public UInt64? SMF113_2_CTS
		{
			get { return this.subtype2Header?.CpuTimeStamp; }
		}

		public UInt64? SMF113_2_CTS_Ticks
		{
			get { return this.subtype2Header?.SMF113_2_CTS_Ticks; }
		}

		[Field(typeof(SMF11302Header), "SMF113_2_CTS_Time")]
		[ExcelFormat(typeof(SMF11302Header), "SMF113_2_CTS_Time")]
		public DateTime SMF113_2_CTS_Time
		{
			// default(DateTime) equals DateTime.MinValue, which matches the fallback
			// SMF11301Header uses for absent clocks.
			get { return this.subtype2Header?.SMF113_2_CTS_Time ?? default(DateTime); }
		}

		[ExcelFormat(typeof(SMF11302Header), "CpuTimeMeasure")]
		[Field(typeof(SMF11302Header), "CpuTimeMeasure")]
		public UInt64? SMF113_2_CTM
		{
			get { return this.subtype2Header?.CpuTimeMeasure; }
		}
		
		public UInt64? SMF113_2_CTM_Ticks
		{
			get { return this.subtype2Header?.SMF113_2_CTM_Ticks; }
		}

		[ExcelFormat(typeof(SMF11302Header), "SMF113_2_CTM_Time")]
		[Field(typeof(SMF11302Header), "SMF113_2_CTM_Time")]
		public DateTime SMF113_2_CTM_Time
		{
			get { return this.subtype2Header?.SMF113_2_CTM_Time ?? default(DateTime); }
		}

		[ExcelFormat(typeof(SMF11302Header), "SMF113_2_CPUN")]
		[Field(typeof(SMF11302Header), "SMF113_2_CPUN")]
		public byte? SMF113_2_CPUN
		{
			get { return this.subtype2Header?.SMF113_2_CPUN; }
		}

		[Field(typeof(SMF11302Header), "SMF113_2_CpuProcClass")]
		[ExcelFormat(typeof(SMF11302Header), "SMF113_2_CpuProcClass")]
		public byte? SMF113_2_CpuProcClass
		{
			get { return this.subtype2Header?.SMF113_2_CpuProcClass; }
		}

        /// <summary>
        /// Flag bytes pass through unchanged and are shown with CustomBitConverter, as the
        /// subtype-1 flag bits are.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF11302Header), "SMF113_2_CF_First")]
		[Field(typeof(SMF11302Header), "SMF113_2_CF_First")]
		public byte? SMF113_2_CF_First
		{
			get { return this.subtype2Header?.SMF113_2_CF_First; }
		}

        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF11302Header), "SMF113_2_CF_Intermediate")]
		[Field(typeof(SMF11302Header), "SMF113_2_CF_Intermediate")]
		public byte? SMF113_2_CF_Intermediate
		{
			get { return this.subtype2Header?.SMF113_2_CF_Intermediate; }
		}
		
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(SMF11302Header), "SMF113_2_CF_Final")]
		[Field(typeof(SMF11302Header), "SMF113_2_CF_Final")]
		public byte? SMF113_2_CF_Final
		{
			get { return this.subtype2Header?.SMF113_2_CF_Final; }
		}

        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(SMF11302Header), "SMF113_2_CF_NonStandard")]
        [ExcelFormat(typeof(SMF11302Header), "SMF113_2_CF_NonStandard")]
		public byte? SMF113_2_CF_NonStandard
		{
			get { return this.subtype2Header?.SMF113_2_CF_NonStandard; }
		}

		[ExcelFormat(typeof(SMF11302Header), "SMF113_2_CTRVN1")]
		[Field(typeof(SMF11302Header), "SMF113_2_CTRVN1")]
		public UInt16? SMF113_2_CTRVN1
		{
			get { return this.subtype2Header?.SMF113_2_CTRVN1; }
		}

		[ExcelFormat(typeof(SMF11302Header), "SMF113_2_CTRVN2")]
        [Field(typeof(SMF11302Header), "SMF113_2_CTRVN2")]
		public UInt16? SMF113_2_CTRVN2
		{
			get { return this.subtype2Header?.SMF113_2_CTRVN2; }
		}
		
		/// <summary>
		/// Offset, length and count values come straight from subtype2Header with no range checks
		/// applied here.
		/// </summary>
		[Field(typeof(SMF11302Header), "SMF113_2_CSOF")]
		[ExcelFormat(typeof(SMF11302Header), "SMF113_2_CSOF")]
		public UInt32? SMF113_2_CSOF
		{
			get { return this.subtype2Header?.SMF113_2_CSOF; }
		}

		[ExcelFormat(typeof(SMF11302Header), "SMF113_2_CSLN")]
        [Field(typeof(SMF11302Header), "SMF113_2_CSLN")]
		public UInt16? SMF113_2_CSLN
		{
			get { return this.subtype2Header?.SMF113_2_CSLN; }
		}

		[Field(typeof(SMF11302Header), "SMF113_2_CSON")]
		[ExcelFormat(typeof(SMF11302Header), "SMF113_2_CSON")]
		public UInt16? SMF113_2_CSON
		{
			get { return this.subtype2Header?.SMF113_2_CSON; }
		}

		[ExcelFormat(typeof(SMF11302Header), "SMF113_2_CDOF")]
        [Field(typeof(SMF11302Header), "SMF113_2_CDOF")]
		public UInt32? SMF113_2_CDOF
		{
			get { return this.subtype2Header?.SMF113_2_CDOF; }
		}

		[Field(typeof(SMF11302Header), "SMF113_2_CDLN")]
		[ExcelFormat(typeof(SMF11302Header), "SMF113_2_CDLN")]
		public UInt16? SMF113_2_CDLN
		{
			get { return this.subtype2Header?.SMF113_2_CDLN; }
		}

		[ExcelFormat(typeof(SMF11302Header), "SMF113_2_CDON")]
        [Field(typeof(SMF11302Header), "SMF113_2_CDON")]
		public UInt16? SMF113_2_CDON
		{
			get { return this.subtype2Header?.SMF113_2_CDON; }
		}

		[ExcelFormat(typeof(SMF11302Header), "CpuSamplePeriod")]
        [Field(typeof(SMF11302Header), "CpuSamplePeriod")]
		public UInt32? SMF113_2_CPSP
		{
			get { return this.subtype2Header?.CpuSamplePeriod; }
		}

		[ExcelFormat(typeof(SMF11302Header), "SMF113_2_MachType")]
        [Field(typeof(SMF11302Header), "SMF113_2_MachType")]
		public string SMF113_2_MachType
		{
			get { return this.subtype2Header?.SMF113_2_MachType; }
		}

		[Field(typeof(SMF11302Header), "SMF113_2_MachModel")]
		[ExcelFormat(typeof(SMF11302Header), "SMF113_2_MachModel")]
		public string SMF113_2_MachModel
		{
			get { return this.subtype2Header?.SMF113_2_MachModel; }
		}

        /// <summary>
        /// Value, Counter and CounterSetType return the stored fields directly and never consult
        /// the section references.
        /// </summary>
        public UInt64 Value
        {
	        get { return this.value; }
        }

        public Int32 Counter
        {
	        get { return this.counter; }
        }

        public Byte CounterSetType
        {
	        get { return this.counterSetType; }
        }

        /// <summary>
        /// Reads ProcType through subtype2Header without `?.`, so subtype2Header must be set before
        /// this property is read.
        /// </summary>
        public ProcessorType ProcClass
        {
	        get { return subtype2Header.ProcType; }
        }
    }
}
