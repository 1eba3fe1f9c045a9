/*
 * Exposes one resource-group data section as get-only properties over its byte buffer `data`, plus
 * an optional attached SMF7203WorkloadManagerControlSection. Two text fields are read straight
 * from `data`. They are decoded on first read and cached. Four one-bit flags are taken from byte
 * 40. Every other property forwards to wlmControlSection and returns null, or default(DateTime),
 * when no control section is attached, so callers can read control-section values through this
 * object alone. Equals adds a comparison of the attached control sections on top of the base
 * comparison.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using SMFFunctionsX;

namespace SMF
{
	public partial class SMF7203ResourceGroupDataSection : SMFRMFSection
	{
		/// <summary>
		/// Equals checks the cheapest case first. The same reference is equal at once, and anything
		/// the base comparison rejects is unequal. Only then are the attached control sections
		/// compared through SMFHelper.SectionsEqual. The cached strings _R723GGNM and _R723GGDE are
		/// not compared here. The MarshalAs attribute marshals the bool result as a single byte.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object o)
		{
			bool result;
			// The same instance is equal without any further work, including the base call.
			if (object.ReferenceEquals(this, o))
			{
				result = true;
			}
			else if (!base.Equals(o))
			{
				result = false;
			}
			else
			{
				// The as-cast types the other object as this section so that its wlmControlSection
				// can be read. When neither side has a control section, SectionsEqual receives two
				// nulls.
				SMF7203ResourceGroupDataSection smf7203ResourceGroupDataSection = o as SMF7203ResourceGroupDataSection;
				result = SMFHelper.SectionsEqual<SMF7203WorkloadManagerControlSection>(this.wlmControlSection, smf7203ResourceGroupDataSection.wlmControlSection);
			}
			return result;
		}

		/// <summary>
		/// Cache for R723GGNM. It stays null until a decode succeeds.
		/// </summary>
		private string _R723GGNM;

		/// <summary>
		/// Cache for R723GGDE, filled under the same rules as _R723GGNM.
		/// </summary>
		private string _R723GGDE;

		/// <summary>
		/// Optional attached control section. When it is null, each forwarding property below
		/// returns null, or default(DateTime) for the two time properties. Equals compares this
		/// reference between the two sections.
		/// </summary>
		public SMF7203WorkloadManagerControlSection wlmControlSection;

		/// <summary>
		/// Name text read from byte 0 of data. The attribute offset 0 matches the index passed to
		/// the decoder.
		/// </summary>
		[Field(Offset = 0.0)]
		public virtual string R723GGNM
		{
			get
			{
				// Only an empty cache starts a decode. Once the cache is set, later reads return
				// the stored string without looking at data again, so the value stays fixed from
				// its first successful read.
				if (this._R723GGNM == null)
				{
					byte[] array = this.data;
					// Decoding needs at least 8 bytes and a nonzero first byte. Otherwise nothing
					// is cached and null is returned, and every later read repeats this check. For
					// example, a 7-byte buffer gives null, and so does a buffer starting with
					// 0x00.
					if (array.Length >= 8 && array[0] != 0)
					{
						string result = EbcdicNameDecoder.ToString(array, 0);
						this._R723GGNM = result;
						return result;
					}
				}
				// Returns either the cached string or null when the guard above failed.
				return this._R723GGNM;
			}
		}

		/// <summary>
		/// Description text starting at byte 8, right after the 8 bytes the name check covers. The
		/// attribute offset 8 matches the index read.
		/// </summary>
		[Field(Offset = 8.0)]
		public virtual string R723GGDE
		{
			get
			{
				if (this._R723GGDE == null)
				{
					byte[] array = this.data;
					// Requires at least 40 bytes, so the length check covers indexes up to 39, and
					// a nonzero byte 8. Otherwise null is returned and nothing is cached, just as
					// for the name.
					if (array.Length >= 40 && array[8] != 0)
					{
						// The description uses StoredString while the name uses EbcdicNameDecoder, so
						// the two text fields are not decoded the same way.
						string result = StoredString.ToString(array, 8);
						this._R723GGDE = result;
						return result;
					}
				}
				return this._R723GGDE;
			}
		}

		/// <summary>
		/// The four R723GGLT flags share byte 40 and need a buffer of at least 41 bytes. A shorter
		/// buffer reads as 0 for each flag rather than throwing. This flag is the top bit.
		/// </summary>
		[Field(39.50390625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte R723GGLT_max
		{
			get
			{
				byte[] array = this.data;
				byte result;
				if (array.Length >= 41)
				{
					// Shifting right by 7 leaves only bit 7, as 0 or 1. For byte 0xA0 (160) the
					// result is 1.
					result = (byte)(array[40] >> 7);
				}
				else
				{
					result = 0;
				}
				return result;
			}
		}

		/// <summary>
		/// Second-highest bit of byte 40, mask 64.
		/// </summary>
		[TypeConverter(typeof(CustomBitConverter))]
		[Field(39.75390625)]
		public byte R723GGLT_min
		{
			get
			{
				byte[] array = this.data;
				byte result;
				if (array.Length >= 41)
				{
					// Mask, then shift down to 0 or 1. For 0xA0, 0xA0 & 64 is 0, so the result is
					// 0.
					result = (byte)((array[40] & 64) >> 6);
				}
				else
				{
					result = 0;
				}
				return result;
			}
		}

		/// <summary>
		/// Third bit of byte 40, mask 32.
		/// </summary>
		[TypeConverter(typeof(CustomBitConverter))]
		[Field(39.87890625)]
		public byte R723GGLT_lpar_share
		{
			get
			{
				byte[] array = this.data;
				byte result;
				if (array.Length >= 41)
				{
					// For 0xA0, 0xA0 & 32 is 32 and 32 >> 5 is 1, so with byte 0xA0 R723GGLT_max
					// and this flag are set.
					result = (byte)((array[40] & 32) >> 5);
				}
				else
				{
					result = 0;
				}
				return result;
			}
		}

		/// <summary>
		/// Fourth bit of byte 40, mask 16.
		/// </summary>
		[Field(39.94140625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte R723GGLT_proc_pct
		{
			get
			{
				byte[] array = this.data;
				byte result;
				if (array.Length >= 41)
				{
					// For 0xA0, 0xA0 & 16 is 0, giving 0. With 0xB0 the result would be 1.
					result = (byte)((array[40] & 16) >> 4);
				}
				else
				{
					result = 0;
				}
				return result;
			}
		}

		/// <summary>
		/// The seven R723MSCF flags read bits 7 down to 1 of the control section's byte 0. Their
		/// attributes name the matching member on SMF7203WorkloadManagerControlSection.
		/// </summary>
		[Field(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_report_class")]
		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_report_class")]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte? R723MSCF_report_class
		{
			get
			{
				// There are three outcomes. With no control section the result is null, with an
				// empty control-section buffer it is 0, and otherwise it is the bit. So null means
				// the section is absent, not that the flag is clear.
				byte? result = null;
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				if (smf7203WorkloadManagerControlSection != null)
				{
					byte[] array = smf7203WorkloadManagerControlSection.data;
					byte? b;
					if (array.Length >= 1)
					{
						b = new byte?((byte)(array[0] >> 7));
					}
					else
					{
						// An empty control-section buffer gives 0 rather than null, which callers
						// cannot tell apart from a cleared bit.
						b = new byte?(0);
					}
					result = b;
				}
				return result;
			}
		}

		/// <summary>
		/// Bit 6 (mask 64) of control-section byte 0, with the same null and empty-buffer rules as
		/// R723MSCF_report_class.
		/// </summary>
		[Field(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_workload_activity_data_na")]
		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_workload_activity_data_na")]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte? R723MSCF_workload_activity_data_na
		{
			get
			{
				byte? result = null;
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				if (smf7203WorkloadManagerControlSection != null)
				{
					byte[] array = smf7203WorkloadManagerControlSection.data;
					byte? b;
					if (array.Length >= 1)
					{
						b = new byte?((byte)((array[0] & 64) >> 6));
					}
					else
					{
						b = new byte?(0);
					}
					result = b;
				}
				return result;
			}
		}

		/// <summary>
		/// Bit 5 (mask 32) of control-section byte 0.
		/// </summary>
		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_policy_data_na")]
		[Field(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_policy_data_na")]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte? R723MSCF_policy_data_na
		{
			get
			{
				byte? result = null;
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				if (smf7203WorkloadManagerControlSection != null)
				{
					byte[] array = smf7203WorkloadManagerControlSection.data;
					byte? b;
					if (array.Length >= 1)
					{
						b = new byte?((byte)((array[0] & 32) >> 5));
					}
					else
					{
						b = new byte?(0);
					}
					result = b;
				}
				return result;
			}
		}

		/// <summary>
		/// Bit 4 (mask 16). A byte of 0x18 yields 1 here and also 1 for R723MSCF_cpu_protection,
		/// since 0x18 is 16 plus 8.
		/// </summary>
		[Field(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_velocity_includes_io_delay")]
		[TypeConverter(typeof(CustomBitConverter))]
		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_velocity_includes_io_delay")]
		public byte? R723MSCF_velocity_includes_io_delay
		{
			get
			{
				byte? result = null;
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				if (smf7203WorkloadManagerControlSection != null)
				{
					byte[] array = smf7203WorkloadManagerControlSection.data;
					byte? b;
					if (array.Length >= 1)
					{
						b = new byte?((byte)((array[0] & 16) >> 4));
					}
					else
					{
						b = new byte?(0);
					}
					result = b;
				}
				return result;
			}
		}

		/// <summary>
		/// Bit 3 (mask 8). For 0x18, (0x18 &amp; 8) &gt;&gt; 3 is 1.
		/// </summary>
		[Field(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_cpu_protection")]
		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_cpu_protection")]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte? R723MSCF_cpu_protection
		{
			get
			{
				byte? result = null;
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				if (smf7203WorkloadManagerControlSection != null)
				{
					byte[] array = smf7203WorkloadManagerControlSection.data;
					byte? b;
					if (array.Length >= 1)
					{
						b = new byte?((byte)((array[0] & 8) >> 3));
					}
					else
					{
						b = new byte?(0);
					}
					result = b;
				}
				return result;
			}
		}

		/// <summary>
		/// Bit 2 (mask 4) of control-section byte 0.
		/// </summary>
		[TypeConverter(typeof(CustomBitConverter))]
		[Field(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_storage_protection")]
		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_storage_protection")]
		public byte? R723MSCF_storage_protection
		{
			get
			{
				byte? result = null;
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				if (smf7203WorkloadManagerControlSection != null)
				{
					byte[] array = smf7203WorkloadManagerControlSection.data;
					byte? b;
					if (array.Length >= 1)
					{
						b = new byte?((byte)((array[0] & 4) >> 2));
					}
					else
					{
						b = new byte?(0);
					}
					result = b;
				}
				return result;
			}
		}

		/// <summary>
		/// Bit 1 (mask 2), the lowest bit that these flags read from byte 0.
		/// </summary>
		[Field(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_dynamic_alias_tuning")]
		[TypeConverter(typeof(CustomBitConverter))]
		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MSCF_dynamic_alias_tuning")]
		public byte? R723MSCF_dynamic_alias_tuning
		{
			get
			{
				byte? result = null;
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				if (smf7203WorkloadManagerControlSection != null)
				{
					byte[] array = smf7203WorkloadManagerControlSection.data;
					byte? b;
					if (array.Length >= 1)
					{
						b = new byte?((byte)((array[0] & 2) >> 1));
					}
					else
					{
						b = new byte?(0);
					}
					result = b;
				}
				return result;
			}
		}

		/// <summary>
		/// The two R723MFLG flags come from control-section byte 1 instead of byte 0. They keep the
		/// same null-when-absent rule.
		/// </summary>
		[Field(typeof(SMF7203WorkloadManagerControlSection), "R723MFLG_IFA_crossover")]
		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MFLG_IFA_crossover")]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte? R723MFLG_IFA_crossover
		{
			get
			{
				byte? result = null;
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				if (smf7203WorkloadManagerControlSection != null)
				{
					byte[] array = smf7203WorkloadManagerControlSection.data;
					byte? b;
					// Needs a buffer of at least 2 bytes. A 1-byte buffer gives 0 here even though
					// the R723MSCF flags in byte 0 can still be read.
					if (array.Length >= 2)
					{
						b = new byte?((byte)(array[1] >> 7));
					}
					else
					{
						b = new byte?(0);
					}
					result = b;
				}
				return result;
			}
		}

		/// <summary>
		/// Bit 6 (mask 64) of control-section byte 1.
		/// </summary>
		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MFLG_IFA_honor_priority")]
		[Field(typeof(SMF7203WorkloadManagerControlSection), "R723MFLG_IFA_honor_priority")]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte? R723MFLG_IFA_honor_priority
		{
			get
			{
				byte? result = null;
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				if (smf7203WorkloadManagerControlSection != null)
				{
					byte[] array = smf7203WorkloadManagerControlSection.data;
					byte? b;
					if (array.Length >= 2)
					{
						b = new byte?((byte)((array[1] & 64) >> 6));
					}
					else
					{
						b = new byte?(0);
					}
					result = b;
				}
				return result;
			}
		}

		/// <summary>
		/// From here on, each property passes one control-section value through unchanged. It
		/// returns null when wlmControlSection is null and otherwise whatever the control section's
		/// member returns. The property name can differ from the member it reads: here R723MNSP
		/// reads PolicyName, and the attribute arguments name that member.
		/// </summary>
		[Field(typeof(SMF7203WorkloadManagerControlSection), "PolicyName")]
		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "PolicyName")]
		public string R723MNSP
		{
			get
			{
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				string result;
				if (smf7203WorkloadManagerControlSection == null)
				{
					result = null;
				}
				else
				{
					result = smf7203WorkloadManagerControlSection.PolicyName;
				}
				return result;
			}
		}

		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "ServiceDefinitionName")]
		[Field(typeof(SMF7203WorkloadManagerControlSection), "ServiceDefinitionName")]
		public string R723MDSP
		{
			get
			{
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				string result;
				if (smf7203WorkloadManagerControlSection == null)
				{
					result = null;
				}
				else
				{
					result = smf7203WorkloadManagerControlSection.ServiceDefinitionName;
				}
				return result;
			}
		}

		/// <summary>
		/// R723MTPA forwards PolicyActivationStck. R723MTPA_Ticks and R723MTPA_Time forward the
		/// control-section members of those names.
		/// </summary>
		[Field(typeof(SMF7203WorkloadManagerControlSection), "PolicyActivationStck")]
		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "PolicyActivationStck")]
		public ulong? R723MTPA
		{
			get
			{
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				ulong? result;
				if (smf7203WorkloadManagerControlSection == null)
				{
					result = null;
				}
				else
				{
					result = smf7203WorkloadManagerControlSection.PolicyActivationStck;
				}
				return result;
			}
		}

		/// <summary>
		/// Unlike the other forwarding properties, this one carries no Field or ExcelFormat
		/// attribute.
		/// </summary>
		public ulong? R723MTPA_Ticks
		{
			get
			{
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				ulong? result;
				if (smf7203WorkloadManagerControlSection == null)
				{
					result = null;
				}
				else
				{
					result = smf7203WorkloadManagerControlSection.R723MTPA_Ticks;
				}
				return result;
			}
		}

		/// <summary>
		/// The return type is not nullable, so an absent control section cannot be reported as null
		/// here.
		/// </summary>
		[Field(typeof(SMF7203WorkloadManagerControlSection), "R723MTPA_Time")]
		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MTPA_Time")]
		public DateTime R723MTPA_Time
		{
			get
			{
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				DateTime result;
				if (smf7203WorkloadManagerControlSection == null)
				{
					// default(DateTime), which equals DateTime.MinValue, stands for no control
					// section. Callers must compare against it rather than test for null.
					result = default(DateTime);
				}
				else
				{
					result = smf7203WorkloadManagerControlSection.R723MTPA_Time;
				}
				return result;
			}
		}

		/// <summary>
		/// The uint? forwarders from R723MCPU through R723MTVN each return null when no control
		/// section is attached, so a real 0 stays distinct from an absent section.
		/// </summary>
		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MCPU")]
		[Field(typeof(SMF7203WorkloadManagerControlSection), "R723MCPU")]
		public uint? R723MCPU
		{
			get
			{
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				uint? result;
				if (smf7203WorkloadManagerControlSection == null)
				{
					result = null;
				}
				else
				{
					result = smf7203WorkloadManagerControlSection.R723MCPU;
				}
				return result;
			}
		}

		[Field(typeof(SMF7203WorkloadManagerControlSection), "R723MIOC")]
		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MIOC")]
		public uint? R723MIOC
		{
			get
			{
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				uint? result;
				if (smf7203WorkloadManagerControlSection == null)
				{
					result = null;
				}
				else
				{
					result = smf7203WorkloadManagerControlSection.R723MIOC;
				}
				return result;
			}
		}

		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MMSO")]
		[Field(typeof(SMF7203WorkloadManagerControlSection), "R723MMSO")]
		public uint? R723MMSO
		{
			get
			{
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				uint? result;
				if (smf7203WorkloadManagerControlSection == null)
				{
					result = null;
				}
				else
				{
					result = smf7203WorkloadManagerControlSection.R723MMSO;
				}
				return result;
			}
		}

		[Field(typeof(SMF7203WorkloadManagerControlSection), "R723MSRB")]
		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MSRB")]
		public uint? R723MSRB
		{
			get
			{
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				uint? result;
				if (smf7203WorkloadManagerControlSection == null)
				{
					result = null;
				}
				else
				{
					result = smf7203WorkloadManagerControlSection.R723MSRB;
				}
				return result;
			}
		}

		[Field(typeof(SMF7203WorkloadManagerControlSection), "R723MTVL")]
		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MTVL")]
		public uint? R723MTVL
		{
			get
			{
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				uint? result;
				if (smf7203WorkloadManagerControlSection == null)
				{
					result = null;
				}
				else
				{
					result = smf7203WorkloadManagerControlSection.R723MTVL;
				}
				return result;
			}
		}

		[Field(typeof(SMF7203WorkloadManagerControlSection), "R723MTVN")]
		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MTVN")]
		public uint? R723MTVN
		{
			get
			{
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				uint? result;
				if (smf7203WorkloadManagerControlSection == null)
				{
					result = null;
				}
				else
				{
					result = smf7203WorkloadManagerControlSection.R723MTVN;
				}
				return result;
			}
		}

		/// <summary>
		/// String forwarders like this one pass the control section's value through as is. No
		/// trimming or decoding happens at this level.
		/// </summary>
		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MOPT")]
		[Field(typeof(SMF7203WorkloadManagerControlSection), "R723MOPT")]
		public string R723MOPT
		{
			get
			{
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				string result;
				if (smf7203WorkloadManagerControlSection == null)
				{
					result = null;
				}
				else
				{
					result = smf7203WorkloadManagerControlSection.R723MOPT;
				}
				return result;
			}
		}

		[Field(typeof(SMF7203WorkloadManagerControlSection), "WorkloadName")]
		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "WorkloadName")]
		public string R723MWNM
		{
			get
			{
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				string result;
				if (smf7203WorkloadManagerControlSection == null)
				{
					result = null;
				}
				else
				{
					result = smf7203WorkloadManagerControlSection.WorkloadName;
				}
				return result;
			}
		}

		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "WorkloadDescription")]
		[Field(typeof(SMF7203WorkloadManagerControlSection), "WorkloadDescription")]
		public string R723MWDE
		{
			get
			{
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				string result;
				if (smf7203WorkloadManagerControlSection == null)
				{
					result = null;
				}
				else
				{
					result = smf7203WorkloadManagerControlSection.WorkloadDescription;
				}
				return result;
			}
		}

		[Field(typeof(SMF7203WorkloadManagerControlSection), "ServiceClassName")]
		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "ServiceClassName")]
		public string R723MCNM
		{
			get
			{
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				string result;
				if (smf7203WorkloadManagerControlSection == null)
				{
					result = null;
				}
				else
				{
					result = smf7203WorkloadManagerControlSection.ServiceClassName;
				}
				return result;
			}
		}

		[Field(typeof(SMF7203WorkloadManagerControlSection), "R723MCDE")]
		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MCDE")]
		public string R723MCDE
		{
			get
			{
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				string result;
				if (smf7203WorkloadManagerControlSection == null)
				{
					result = null;
				}
				else
				{
					result = smf7203WorkloadManagerControlSection.R723MCDE;
				}
				return result;
			}
		}

		/// <summary>
		/// The nullable ushort lets null mark an absent control section instead of a 0 value.
		/// </summary>
		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MCPG")]
		[Field(typeof(SMF7203WorkloadManagerControlSection), "R723MCPG")]
		public ushort? R723MCPG
		{
			get
			{
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				ushort? result;
				if (smf7203WorkloadManagerControlSection == null)
				{
					result = null;
				}
				else
				{
					result = smf7203WorkloadManagerControlSection.R723MCPG;
				}
				return result;
			}
		}

		/// <summary>
		/// Nullable byte forwarder for R723MSUB, following the same null-when-absent rule.
		/// </summary>
		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MSUB")]
		[Field(typeof(SMF7203WorkloadManagerControlSection), "R723MSUB")]
		public byte? R723MSUB
		{
			get
			{
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				byte? result;
				if (smf7203WorkloadManagerControlSection == null)
				{
					result = null;
				}
				else
				{
					result = smf7203WorkloadManagerControlSection.R723MSUB;
				}
				return result;
			}
		}

		[Field(typeof(SMF7203WorkloadManagerControlSection), "R723MERF")]
		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MERF")]
		public string R723MERF
		{
			get
			{
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				string result;
				if (smf7203WorkloadManagerControlSection == null)
				{
					result = null;
				}
				else
				{
					result = smf7203WorkloadManagerControlSection.R723MERF;
				}
				return result;
			}
		}

		[Field(typeof(SMF7203WorkloadManagerControlSection), "R723MADJ")]
		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MADJ")]
		public uint? R723MADJ
		{
			get
			{
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				uint? result;
				if (smf7203WorkloadManagerControlSection == null)
				{
					result = null;
				}
				else
				{
					result = smf7203WorkloadManagerControlSection.R723MADJ;
				}
				return result;
			}
		}

		[Field(typeof(SMF7203WorkloadManagerControlSection), "R723MIDN")]
		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MIDN")]
		public string R723MIDN
		{
			get
			{
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				string result;
				if (smf7203WorkloadManagerControlSection == null)
				{
					result = null;
				}
				else
				{
					result = smf7203WorkloadManagerControlSection.R723MIDN;
				}
				return result;
			}
		}

		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MIDD")]
		[Field(typeof(SMF7203WorkloadManagerControlSection), "R723MIDD")]
		public string R723MIDD
		{
			get
			{
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				string result;
				if (smf7203WorkloadManagerControlSection == null)
				{
					result = null;
				}
				else
				{
					result = smf7203WorkloadManagerControlSection.R723MIDD;
				}
				return result;
			}
		}

		/// <summary>
		/// R723MTDI forwards PolicyInstallStck. It is paired with R723MTDI_Ticks and R723MTDI_Time,
		/// as R723MTPA is with its two companions.
		/// </summary>
		[Field(typeof(SMF7203WorkloadManagerControlSection), "PolicyInstallStck")]
		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "PolicyInstallStck")]
		public ulong? R723MTDI
		{
			get
			{
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				ulong? result;
				if (smf7203WorkloadManagerControlSection == null)
				{
					result = null;
				}
				else
				{
					result = smf7203WorkloadManagerControlSection.PolicyInstallStck;
				}
				return result;
			}
		}

		/// <summary>
		/// Like R723MTPA_Ticks, this property has no Field or ExcelFormat attribute.
		/// </summary>
		public ulong? R723MTDI_Ticks
		{
			get
			{
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				ulong? result;
				if (smf7203WorkloadManagerControlSection == null)
				{
					result = null;
				}
				else
				{
					result = smf7203WorkloadManagerControlSection.R723MTDI_Ticks;
				}
				return result;
			}
		}

		/// <summary>
		/// Uses the same default(DateTime) fallback as R723MTPA_Time when no control section is
		/// attached.
		/// </summary>
		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MTDI_Time")]
		[Field(typeof(SMF7203WorkloadManagerControlSection), "R723MTDI_Time")]
		public DateTime R723MTDI_Time
		{
			get
			{
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				DateTime result;
				if (smf7203WorkloadManagerControlSection == null)
				{
					result = default(DateTime);
				}
				else
				{
					result = smf7203WorkloadManagerControlSection.R723MTDI_Time;
				}
				return result;
			}
		}

		[Field(typeof(SMF7203WorkloadManagerControlSection), "R723MIDU")]
		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723MIDU")]
		public string R723MIDU
		{
			get
			{
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				string result;
				if (smf7203WorkloadManagerControlSection == null)
				{
					result = null;
				}
				else
				{
					result = smf7203WorkloadManagerControlSection.R723MIDU;
				}
				return result;
			}
		}

		/// <summary>
		/// R723CLSC forwards ServiceClassCode. Here too the property name differs from the member
		/// it reads, and the attributes record that member name.
		/// </summary>
		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "ServiceClassCode")]
		[Field(typeof(SMF7203WorkloadManagerControlSection), "ServiceClassCode")]
		public string R723CLSC
		{
			get
			{
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				string result;
				if (smf7203WorkloadManagerControlSection == null)
				{
					result = null;
				}
				else
				{
					result = smf7203WorkloadManagerControlSection.ServiceClassCode;
				}
				return result;
			}
		}

		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723NFFI")]
		[Field(typeof(SMF7203WorkloadManagerControlSection), "R723NFFI")]
		public uint? R723NFFI
		{
			get
			{
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				uint? result;
				if (smf7203WorkloadManagerControlSection == null)
				{
					result = null;
				}
				else
				{
					result = smf7203WorkloadManagerControlSection.R723NFFI;
				}
				return result;
			}
		}

		/// <summary>
		/// Like every forwarder, it reads wlmControlSection once into a local, so the null check
		/// and the member read use the same reference.
		/// </summary>
		[Field(typeof(SMF7203WorkloadManagerControlSection), "R723NFFS")]
		[ExcelFormat(typeof(SMF7203WorkloadManagerControlSection), "R723NFFS")]
		public uint? R723NFFS
		{
			get
			{
				SMF7203WorkloadManagerControlSection smf7203WorkloadManagerControlSection = this.wlmControlSection;
				uint? result;
				if (smf7203WorkloadManagerControlSection == null)
				{
					result = null;
				}
				else
				{
					result = smf7203WorkloadManagerControlSection.R723NFFS;
				}
				return result;
			}
		}
	}
}
