/*
 * Wraps a raw SMF type 14/15 record byte array and decodes fields on demand through read-only
 * properties, each reading at a fixed offset from the nested Field table. Variable-position parts
 * are located by chaining offsets: the UCB sections start after a header whose size comes from
 * smf14sdc, an optional hiperbatch block follows, then an extended-information descriptor that is
 * scanned for typed segments. Repeated or costly results such as the JFCB, section lists and
 * totals are cached in private fields the first time they are read. Summary properties built on
 * those decoded parts present record format, organisation, disposition, device type and
 * compression figures as report-ready strings and numbers.
 */
namespace com.lornelor.smf.smf14
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	using NodaTime;

	using com.lornelor.common;

	public class Smf14Record : SmfRecord
	{
		/// <summary>
		/// The first eight masks are tested with last ConvertFlag argument 0 and the next eight
		/// with 1; both groups reuse the same mask values 0x80 down to 0x01, so that argument is
		/// what tells them apart.
		/// </summary>
		public const UInt32 SMF14RV0 = 0x80;
		public const UInt32 SMF14EOV = 0x40;
		public const UInt32 SMF14DAD = 0x20;
		public const UInt32 SMF14TDS = 0x10;
		public const UInt32 SMF14DDA = 0x08;
		public const UInt32 SMF14IS = 0x04;
		public const UInt32 SMF14JIS = 0x02;
		public const UInt32 SMF14VIO = 0x01;
		public const UInt32 SMF14IPD = 0x80;
		public const UInt32 SMF14TRC = 0x40;
		public const UInt32 SMF14NSG = 0x20;
		public const UInt32 SMF14STR = 0x10;
		public const UInt32 SMF14HBT = 0x08;
		public const UInt32 SMF14XSG = 0x04;
		public const UInt32 SMF14TCL = 0x02;
		public const UInt32 SMF14ABD = 0x01;

		/// <summary>
		/// Each entry pairs a byte offset with a length in the record; the properties below read
		/// only these offsets, so moving an entry moves what its property decodes. Byte 251 is not
		/// mapped by any entry.
		/// </summary>
		internal static class Field
		{
			public static FieldInfo smf14len = new FieldInfo(0, 2);
			public static FieldInfo smf14seg = new FieldInfo(2, 2);
			public static FieldInfo smf14flg = new FieldInfo(4, 1);
			public static FieldInfo smf14rty = new FieldInfo(5, 1);
			public static FieldInfo smf14tme = new FieldInfo(6, 4);
			public static FieldInfo smf14dte = new FieldInfo(10, 4);
			public static FieldInfo smf14sid = new FieldInfo(14, 4);
			public static FieldInfo smf14jbn = new FieldInfo(18, 8);
			public static FieldInfo smf14rst = new FieldInfo(26, 4);
			public static FieldInfo smf14rsd = new FieldInfo(30, 4);
			public static FieldInfo smf14uid = new FieldInfo(34, 8);
			public static FieldInfo smf14rin = new FieldInfo(42, 2);
			public static FieldInfo smf14sdc = new FieldInfo(44, 1);
			public static FieldInfo smf14nuc = new FieldInfo(45, 1);
			public static FieldInfo smf14suc = new FieldInfo(46, 1);
			public static FieldInfo smf14set = new FieldInfo(47, 1);

			public static FieldInfo smf14ope = new FieldInfo(48, 4);
			public static FieldInfo smftioe1 = new FieldInfo(52, 1);
			public static FieldInfo smftioe2 = new FieldInfo(53, 1);
			public static FieldInfo smftioe3 = new FieldInfo(54, 1);
			public static FieldInfo smftioe4 = new FieldInfo(55, 1);
			public static FieldInfo smftioe5 = new FieldInfo(56, 8);
			public static FieldInfo smftioe6 = new FieldInfo(64, 3);
			public static FieldInfo smftioe7 = new FieldInfo(67, 1);
			/// <summary>
			/// The 176-byte JFCB copy runs from 68 up to 244, which is exactly where smfdcbor
			/// starts.
			/// </summary>
			public static FieldInfo smfjfcb1 = new FieldInfo(68, 176);
			public static FieldInfo smfdcbor = new FieldInfo(244, 2);
			public static FieldInfo smfdcbrf = new FieldInfo(246, 1);
			public static FieldInfo smfdcbmf = new FieldInfo(247, 2);
			public static FieldInfo smfdcbfl = new FieldInfo(249, 1);
			public static FieldInfo smfdcbop = new FieldInfo(250, 1);
			public static FieldInfo smfdebfl = new FieldInfo(252, 1);
			public static FieldInfo smfdebop = new FieldInfo(253, 1);
			public static FieldInfo smfdebvl = new FieldInfo(254, 2);
		}

		// mainframe fields
		public Int32? smf14len { get { return MfData.ConvertUnsignedBinary2(data, Field.smf14len.offset); } }
		public Int32? smf14seg { get { return MfData.ConvertUnsignedBinary2(data, Field.smf14seg.offset); } }
		public Int32? smf14flg { get { return MfData.ConvertUnsignedBinary1(data, Field.smf14flg.offset); } }
		public Int32? smf14rty { get { return MfData.ConvertUnsignedBinary1(data, Field.smf14rty.offset); } }
		/// <summary>
		/// Converted time of day; the RawValue twin reads the same four bytes as an unsigned
		/// integer, so callers can see the stored number when conversion yields nothing useful.
		/// </summary>
		public LocalTime? smf14tme { get { return MfData.Binary4x100STime(data, Field.smf14tme.offset); } }
		public UInt32? smf14tmeRawValue { get { return MfData.ConvertUnsignedBinary4(data, Field.smf14tme.offset); } }
		public LocalDate? smf14dte { get { return MfData.SMFDate(data, Field.smf14dte.offset); } }
		/// <summary>
		/// Reads the same four bytes as smf14dte as packed decimal rather than as a converted date.
		/// </summary>
		public Int32? smf14dteRawValue { get { return MfData.ConvertPacked4(data, Field.smf14dte.offset); } }
		public String smf14sid { get { return MfData.ConvertEbcdic(data, Field.smf14sid.offset, Field.smf14sid.length); } }
		public String smf14jbn { get { return MfData.ConvertEbcdic(data, Field.smf14jbn.offset, Field.smf14jbn.length); } }
		public LocalTime? smf14rst { get { return MfData.Binary4x100STime(data, Field.smf14rst.offset); } }
		public UInt32? smf14rstRawValue { get { return MfData.ConvertUnsignedBinary4(data, Field.smf14rst.offset); } }
		public LocalDate? smf14rsd { get { return MfData.SMFDate(data, Field.smf14rsd.offset); } }
		public Int32? smf14rsdRawValue { get { return MfData.ConvertPacked4(data, Field.smf14rsd.offset); } }
		public String smf14uid { get { return MfData.ConvertEbcdic(data, Field.smf14uid.offset, Field.smf14uid.length); } }
		public Int32? smf14rin { get { return MfData.ConvertUnsignedBinary2(data, Field.smf14rin.offset); } }

		/// <summary>
		/// Each flag property reads smf14rin, returns null when it is null, and otherwise passes
		/// its value, a mask and the 0 or 1 selector to ConvertFlag.
		/// </summary>
		public Boolean? smf14rv0 { get { Int32? flag = smf14rin; return flag == null ? (Boolean?)null : MfData.ConvertFlag(data, (Int32)smf14rin, SMF14RV0, Field.smf14rin.length, 0); } }
		public Boolean? smf14eov { get { Int32? flag = smf14rin; return flag == null ? (Boolean?)null : MfData.ConvertFlag(data, (Int32)smf14rin, SMF14EOV, Field.smf14rin.length, 0); } }
		public Boolean? smf14dad { get { Int32? flag = smf14rin; return flag == null ? (Boolean?)null : MfData.ConvertFlag(data, (Int32)smf14rin, SMF14DAD, Field.smf14rin.length, 0); } }
		public Boolean? smf14tds { get { Int32? flag = smf14rin; return flag == null ? (Boolean?)null : MfData.ConvertFlag(data, (Int32)smf14rin, SMF14TDS, Field.smf14rin.length, 0); } }
		public Boolean? smf14dda { get { Int32? flag = smf14rin; return flag == null ? (Boolean?)null : MfData.ConvertFlag(data, (Int32)smf14rin, SMF14DDA, Field.smf14rin.length, 0); } }
		public Boolean? smf14is  { get { Int32? flag = smf14rin; return flag == null ? (Boolean?)null : MfData.ConvertFlag(data, (Int32)smf14rin, SMF14IS,  Field.smf14rin.length, 0); } }
		public Boolean? smf14jis { get { Int32? flag = smf14rin; return flag == null ? (Boolean?)null : MfData.ConvertFlag(data, (Int32)smf14rin, SMF14JIS, Field.smf14rin.length, 0); } }
		public Boolean? smf14vio { get { Int32? flag = smf14rin; return flag == null ? (Boolean?)null : MfData.ConvertFlag(data, (Int32)smf14rin, SMF14VIO, Field.smf14rin.length, 0); } }

		/// <summary>
		/// Same pattern as the group above, but with selector 1, so these masks apply to the other
		/// byte.
		/// </summary>
		public Boolean? smf14ipd { get { Int32? flag = smf14rin; return flag == null ? (Boolean?)null : MfData.ConvertFlag(data, (Int32)smf14rin, SMF14IPD, Field.smf14rin.length, 1); } }
		public Boolean? smf14trc { get { Int32? flag = smf14rin; return flag == null ? (Boolean?)null : MfData.ConvertFlag(data, (Int32)smf14rin, SMF14TRC, Field.smf14rin.length, 1); } }
		public Boolean? smf14nsg { get { Int32? flag = smf14rin; return flag == null ? (Boolean?)null : MfData.ConvertFlag(data, (Int32)smf14rin, SMF14NSG, Field.smf14rin.length, 1); } }
		public Boolean? smf14str { get { Int32? flag = smf14rin; return flag == null ? (Boolean?)null : MfData.ConvertFlag(data, (Int32)smf14rin, SMF14STR, Field.smf14rin.length, 1); } }
		public Boolean? smf14hbt { get { Int32? flag = smf14rin; return flag == null ? (Boolean?)null : MfData.ConvertFlag(data, (Int32)smf14rin, SMF14HBT, Field.smf14rin.length, 1); } }
		public Boolean? smf14xsg { get { Int32? flag = smf14rin; return flag == null ? (Boolean?)null : MfData.ConvertFlag(data, (Int32)smf14rin, SMF14XSG, Field.smf14rin.length, 1); } }
		public Boolean? smf14tcl { get { Int32? flag = smf14rin; return flag == null ? (Boolean?)null : MfData.ConvertFlag(data, (Int32)smf14rin, SMF14TCL, Field.smf14rin.length, 1); } }
		public Boolean? smf14abd { get { Int32? flag = smf14rin; return flag == null ? (Boolean?)null : MfData.ConvertFlag(data, (Int32)smf14rin, SMF14ABD, Field.smf14rin.length, 1); } }

		public Int32? smf14sdc { get { return MfData.ConvertUnsignedBinary1(data, Field.smf14sdc.offset); } }
		public Int32? smf14nuc { get { return MfData.ConvertUnsignedBinary1(data, Field.smf14nuc.offset); } }
		public Int32? smf14suc { get { return MfData.ConvertUnsignedBinary1(data, Field.smf14suc.offset); } }
		public Int32? smf14set { get { return MfData.ConvertUnsignedBinary1(data, Field.smf14set.offset); } }
		public LocalTime? smf14ope { get { return MfData.Binary4x100STime(data, Field.smf14ope.offset); } }
		public UInt32? smf14opeRawValue { get { return MfData.ConvertUnsignedBinary4(data, Field.smf14ope.offset); } }
		public Int32? smftioe1 { get { return MfData.ConvertUnsignedBinary1(data, Field.smftioe1.offset); } }
		public Int32? smftioe2 { get { return MfData.ConvertUnsignedBinary1(data, Field.smftioe2.offset); } }
		public Int32? smftioe3 { get { return MfData.ConvertUnsignedBinary1(data, Field.smftioe3.offset); } }
		public Int32? smftioe4 { get { return MfData.ConvertUnsignedBinary1(data, Field.smftioe4.offset); } }
		public String smftioe5 { get { return MfData.ConvertEbcdic(data, Field.smftioe5.offset, Field.smftioe5.length); } }
		public Int32? smftioe6 { get { return MfData.ConvertUnsignedBinary3(data, Field.smftioe6.offset); } }
		public Int32? smftioe7 { get { return MfData.ConvertUnsignedBinary1(data, Field.smftioe7.offset); } }
		
		/// <summary>
		/// Cache for the parsed JFCB; it stays null for records too short to hold the whole
		/// 176-byte block, and such records are rechecked on every read.
		/// </summary>
		com.lornelor.smf.controlblock.Jfcb _smfjfcb1 = null;
		public com.lornelor.smf.controlblock.Jfcb smfjfcb1 { 
			get 
			{
				// The length check means a record must have at least 244 bytes before a Jfcb is
				// built.
				if(_smfjfcb1 == null && data.Length >= (Field.smfjfcb1.offset + Field.smfjfcb1.length))
				{
					_smfjfcb1 = com.lornelor.smf.controlblock.Jfcb.create(data, Field.smfjfcb1.offset, Field.smfjfcb1.length);
				}
				return _smfjfcb1; 
			} 
		}
		/// <summary>
		/// Decodes the two-byte value into the enum; any number that is not a defined member
		/// becomes Unrecognised instead of an undeclared enum value, and a null read stays null.
		/// </summary>
		public DCBDSORG? smfdcbor { get { Int32? code = MfData.ConvertUnsignedBinary2(data, Field.smfdcbor.offset); return code == null ? (DCBDSORG?)null : (!Enum.IsDefined(typeof(DCBDSORG), code) ? DCBDSORG.Unrecognised : (DCBDSORG)code); } }
		public DCBRECFM? smfdcbrf { get { Int32? code = MfData.ConvertUnsignedBinary1(data, Field.smfdcbrf.offset); return code == null ? (DCBRECFM?)null : (!Enum.IsDefined(typeof(DCBRECFM), code) ? DCBRECFM.Unrecognised : (DCBRECFM)code); } }
		public Int32? smfdcbmf { get { return MfData.ConvertUnsignedBinary2(data, Field.smfdcbmf.offset); } }
		public Int32? smfdcbfl { get { return MfData.ConvertUnsignedBinary1(data, Field.smfdcbfl.offset); } }
		public Int32? smfdcbop { get { return MfData.ConvertUnsignedBinary1(data, Field.smfdcbop.offset); } }
		public Int32? smfdebfl { get { return MfData.ConvertUnsignedBinary1(data, Field.smfdebfl.offset); } }
		public Int32? smfdebop { get { return MfData.ConvertUnsignedBinary1(data, Field.smfdebop.offset); } }
		public Int32? smfdebvl { get { return MfData.ConvertUnsignedBinary2(data, Field.smfdebvl.offset); } }
		/// <summary>
		/// Worked example: with smf14sdc 12 the UCB sections start at 244 + 12 = 256.
		/// </summary>
		private Int32? ucbSectionOffset { get { return Field.smfdcbor.offset + smf14sdc; } }
		/// <summary>
		/// The UCB area is smf14suc bytes per section times smf14nuc sections; with 40 and 2 the
		/// hiperbatch block starts at 256 + 80 = 336.
		/// </summary>
		private Int32? hiperbatchSectionOffset { get { Int32? offset = ucbSectionOffset; Int32? length = smf14suc * smf14nuc; return offset == null || length == null ? (Int32?)null : offset + length; } }
		/// <summary>
		/// Continuing the example, with smf14hbt true the descriptor starts at 356, otherwise at
		/// 336.
		/// </summary>
		private Int32? eisDescriptorOffset { get { Int32? offset = hiperbatchSectionOffset; Int32? length = smf14hbt == true ? 20 : 0; return offset == null ? (Int32?)null : offset + length; } }	// hiperbatch section length is 20 if hiperbatch data is present

		/// <summary>
		/// Reads the same eight bytes as smf14jbn as one unsigned binary number instead of EBCDIC
		/// text.
		/// </summary>
		public UInt64? Jobname_INT64 { get { return MfData.ConvertUnsignedBinary8(data, Field.smf14jbn.offset); } }

		/// <summary>
		/// Two-byte value at the start of the extended-information descriptor;
		/// extendedInformationSegments uses it as the end bound of its scan, measured from the
		/// descriptor start.
		/// </summary>
		public Int32? smf14sxs { get { Int32? offset = eisDescriptorOffset; return offset == null ? (Int32?)null : MfData.ConvertUnsignedBinary2(data, (Int32)offset); } }

		/// <summary>
		/// The tape and DASD extensions sit at the same place, byte 256 right after smfdebvl, for
		/// 16 bytes; which one is built depends on the flags.
		/// </summary>
		TapeExtension _tapeExtension = null;
		public TapeExtension tapeExtension
		{
			get
			{
				if(_tapeExtension == null)
				{
					// Built only when neither smf14dad nor smf14vio is true; otherwise the cache
					// stays null and the test is repeated on each read.
					if(smf14dad != true && smf14vio != true)
					{
						_tapeExtension = TapeExtension.create(data, Field.smfdebvl.offset + Field.smfdebvl.length, 16);
					}					
				}
				return _tapeExtension;
			}
		}

		DasdExtension _dasdExtension = null;
		public DasdExtension dasdExtension
		{
			get
			{
				if(_dasdExtension == null)
				{
					// The exact complement of the tapeExtension test, so at most one of the two
					// extensions is ever non-null.
					if(smf14dad == true || smf14vio == true)
					{
						_dasdExtension = DasdExtension.create(data, Field.smfdebvl.offset + Field.smfdebvl.length, 16);
					}
				}
				return _dasdExtension;
			}
		}

		List<UcbSection> m_UcbSections = null;
		public List<UcbSection> ucbSections
		{
			// The helper receives the current cache, the start offset, the per-section size
			// smf14suc and the count smf14nuc; its result is stored back into the field so later
			// reads can use it.
			get { return m_UcbSections = SmfData.sectionsFromTriplet<UcbSection>(m_UcbSections, data, ucbSectionOffset, smf14suc, smf14nuc, UcbSection.create); }
		}

		List<CompressedFormatDatasetSection> m_CompressedFormatDatasetSection = null;
		public List<CompressedFormatDatasetSection> compressedFormatDatasetSections
		{
			// Every segment list below follows the same pattern: the helper returns the cached
			// list if present, otherwise scans and filters by segment type, and the result is
			// assigned back to its own field.
			get { return m_CompressedFormatDatasetSection = extendedInformationSegments(m_CompressedFormatDatasetSection, data, ExtendedInformationSegmentType.CompressedFormatDatasetSection, CompressedFormatDatasetSection.create); }
		}

		List<SmsClassSection> m_SmsClassSection = null;
		public List<SmsClassSection> smsClassSections
		{
			get { return m_SmsClassSection = extendedInformationSegments(m_SmsClassSection, data, ExtendedInformationSegmentType.SmsClassSection, SmsClassSection.create); }
		}

		List<StepInformationSection> m_StepInformationSection = null;
		public List<StepInformationSection> stepInformationSections
		{
			get { return m_StepInformationSection = extendedInformationSegments(m_StepInformationSection, data, ExtendedInformationSegmentType.StepInformationSection, StepInformationSection.create); }
		}

		List<CcsidInformationSection> m_CcsidInformationSection = null;
		public List<CcsidInformationSection> ccsidInformationSections
		{
			get { return m_CcsidInformationSection = extendedInformationSegments(m_CcsidInformationSection, data, ExtendedInformationSegmentType.CcsidInformationSection, CcsidInformationSection.create); }
		}

		List<AdditionalDatasetCharacteristics> m_AdditionalDatasetCharacteristics = null;
		public List<AdditionalDatasetCharacteristics> additionalDatasetCharacteristics
		{
			get { return m_AdditionalDatasetCharacteristics = extendedInformationSegments(m_AdditionalDatasetCharacteristics, data, ExtendedInformationSegmentType.AdditionalDatasetCharacteristics, AdditionalDatasetCharacteristics.create); }
		}

		List<PdseStatistics> m_PdseStatistics = null;
		public List<PdseStatistics> pdseStatistics
		{
			get { return m_PdseStatistics = extendedInformationSegments(m_PdseStatistics, data, ExtendedInformationSegmentType.PdseStatistics, PdseStatistics.create); }
		}

		List<TapeEncryptionData> m_TapeEncryptionData = null;
		public List<TapeEncryptionData> tapeEncryptionData
		{
			get { return m_TapeEncryptionData = extendedInformationSegments(m_TapeEncryptionData, data, ExtendedInformationSegmentType.TapeEncryptionData, TapeEncryptionData.create); }
		}

		List<RasSection> m_RasSection = null;
		public List<RasSection> rasSection
		{
			get { return m_RasSection = extendedInformationSegments(m_RasSection, data, ExtendedInformationSegmentType.RasSection, RasSection.create); }
		}

		List<EncryptedDasdDatasetSection> m_EncryptedDasdDatasetSection = null;
		public List<EncryptedDasdDatasetSection> encryptedDasdDatasetSection
		{
			get { return m_EncryptedDasdDatasetSection = extendedInformationSegments(m_EncryptedDasdDatasetSection, data, ExtendedInformationSegmentType.EncryptedDasdDatasetSection, EncryptedDasdDatasetSection.create); }
		}

		/// <summary>
		/// Scans the descriptor: a two-byte total at its start, then segments each led by a
		/// two-byte length and a type byte. Matching segments are built from four bytes past their
		/// start with four fewer bytes of length. Example: total 30 with segment lengths 12 and 16
		/// visits i = 2, then 14, and stops at 30. An empty list is also cached by the caller, so a
		/// record with no matching segments is not rescanned.
		/// </summary>
		private List<T> extendedInformationSegments<T>(List<T> arg, byte[] data, ExtendedInformationSegmentType targettype, Func<byte[], Int32, Int32, T> builder)
		{
			if(arg != null) { return arg; }	// if list already built just return it

			List<T> sections = new List<T>();
			Int32? count = this.smf14sxs;
			Int32? extentstart = this.eisDescriptorOffset;
			if(count != null && extentstart != null)
			{
				// Starts at 2 to step over the two-byte total that smf14sxs itself occupies.
				Int32 i = 2;
				// Stops at the total from the descriptor or at the end of the byte array,
				// whichever comes first.
				while(i < count && extentstart + i < data.Length)
				{
					Int32 sectionlength = (Int32)MfData.ConvertUnsignedBinary2(data, extentstart.Value + i);
					ExtendedInformationSegmentType sectiontype = (ExtendedInformationSegmentType)MfData.ConvertUnsignedBinary1(data, extentstart.Value + i + ExtendedInformationSegment.Field.smf14sty.offset);
					if(sectiontype == targettype)
					{
						sections.Add(builder(data, extentstart.Value + i + 4, sectionlength - 4));
					}
					// Advancing by the segment's own length is the only link between segments, so
					// each one must start with a correct length.
					i = i + sectionlength;
				}
			}
			return sections;
		}

		/// <summary>
		/// Total extent count over all UCB sections; null is also the not-yet-computed marker.
		/// </summary>
		Int32? _extents = null;
		public Int32? Extents
		{
			get
			{
				if(_extents == null)
				{
					_extents = 0;
					for(var i = 0; i < ucbSections.Count; i++)
					{
						// Nullable addition: one section with a null smf14nex makes the whole
						// total null.
						_extents = _extents + ucbSections[i].smf14nex;
					}
				}
				return _extents;
			}
		}

		/// <summary>
		/// Sum of smfexcp over all UCB sections, with the same null handling as Extents.
		/// </summary>
		UInt64? _excps = null;
		public UInt64? EXCP
		{
			get
			{
				if(_excps == null)
				{
					_excps = 0;
					for(var i = 0; i < ucbSections.Count; i++)
					{
						_excps = _excps + ucbSections[i].smfexcp;
					}
				}
				return _excps;
			}
		}
		/// <summary>
		/// Unlike Extents, sections with a null smf14nta are skipped, and the total stays null
		/// unless at least one section has a value.
		/// </summary>
		UInt32? _tracks = null;
		public UInt32? Tracks
		{
			get
			{
				if(_tracks == null)
				{
					for(var i = 0; i < ucbSections.Count; i++)
					{
						if(ucbSections[i].smf14nta != null)
						{
							if(_tracks == null) { _tracks = 0; }
							_tracks = _tracks + ucbSections[i].smf14nta;
						}
					}
				}
				return _tracks;
			}
		}

		/// <summary>
		/// A settable property; nothing in this class assigns it.
		/// </summary>
		public String StorageGroup { get; set; }

		/// <summary>
		/// First UCB section's volume, with "+" appended once if any later section differs;
		/// sections reading VOL001, VOL001, VOL002 give "VOL001+".
		/// </summary>
		String _volume = null;
		public String Volume
		{
			get
			{
				if(_volume == null && ucbSections.Count > 0)
				{
					_volume = ucbSections[0].smfsrtev;
					for(var i = 1; i < ucbSections.Count; i++)
					{
						if(!_volume.Equals(ucbSections[i].smfsrtev))
						{
							_volume = _volume + "+";
							break;
						}
					}
				}
				return _volume;
			}
		}

		/// <summary>
		/// Each listed case yields the member's own name; anything else, including Unrecognised,
		/// falls back to the enum's ToString. The result is cached, and a null smfdcbrf leaves it
		/// null.
		/// </summary>
		String _RECFM = null;
		public String RECFM
		{
			get
			{
				if(_RECFM == null)
				{
					if(this.smfdcbrf != null)
					{
						switch(this.smfdcbrf)
						{
							case DCBRECFM.FB: { _RECFM = "FB"; break; }
							case DCBRECFM.VB: { _RECFM = "VB"; break; }
							case DCBRECFM.U: { _RECFM = "U"; break; }
							case DCBRECFM.VBS: { _RECFM = "VBS"; break; }
							case DCBRECFM.FBA: { _RECFM = "FBA"; break; }
							case DCBRECFM.VBA: { _RECFM = "VBA"; break; }
							case DCBRECFM.VBM: { _RECFM = "VBM"; break; }
							case DCBRECFM.V: { _RECFM = "V"; break; }
							case DCBRECFM.F: { _RECFM = "F"; break; }
							case DCBRECFM.DA: { _RECFM = "DA"; break; }
							case DCBRECFM.FBM: { _RECFM = "FBM"; break; }
							case DCBRECFM.FA: { _RECFM = "FA"; break; }
							case DCBRECFM.VS: { _RECFM = "VS"; break; }
							case DCBRECFM.D: { _RECFM = "D"; break; }
							case DCBRECFM.DB: { _RECFM = "DB"; break; }
							case DCBRECFM.DS: { _RECFM = "DS"; break; }
							case DCBRECFM.DBS: { _RECFM = "DBS"; break; }
							case DCBRECFM.FS: { _RECFM = "FS"; break; }
							case DCBRECFM.FT: { _RECFM = "FT"; break; }
							case DCBRECFM.FBS: { _RECFM = "FBS"; break; }
							case DCBRECFM.FBT: { _RECFM = "FBT"; break; }
							case DCBRECFM.VT: { _RECFM = "VT"; break; }
							case DCBRECFM.VBT: { _RECFM = "VBT"; break; }
							case DCBRECFM.VBST: { _RECFM = "VBST"; break; }
							case DCBRECFM.UT: { _RECFM = "UT"; break; }
							case DCBRECFM.DBA: { _RECFM = "DBA"; break; }
							case DCBRECFM.DSA: { _RECFM = "DSA"; break; }
							case DCBRECFM.DBSA: { _RECFM = "DBSA"; break; }
							case DCBRECFM.FSA: { _RECFM = "FSA"; break; }
							case DCBRECFM.FTA: { _RECFM = "FTA"; break; }
							case DCBRECFM.FBSA: { _RECFM = "FBSA"; break; }
							case DCBRECFM.FBTA: { _RECFM = "FBTA"; break; }
							case DCBRECFM.VA: { _RECFM = "VA"; break; }
							case DCBRECFM.VSA: { _RECFM = "VSA"; break; }
							case DCBRECFM.VTA: { _RECFM = "VTA"; break; }
							case DCBRECFM.VBSA: { _RECFM = "VBSA"; break; }
							case DCBRECFM.VBTA: { _RECFM = "VBTA"; break; }
							case DCBRECFM.VBSTA: { _RECFM = "VBSTA"; break; }
							case DCBRECFM.UA: { _RECFM = "UA"; break; }
							case DCBRECFM.UTA: { _RECFM = "UTA"; break; }
							case DCBRECFM.DM: { _RECFM = "DM"; break; }
							case DCBRECFM.DBM: { _RECFM = "DBM"; break; }
							case DCBRECFM.DSM: { _RECFM = "DSM"; break; }
							case DCBRECFM.DBSM: { _RECFM = "DBSM"; break; }
							case DCBRECFM.FM: { _RECFM = "FM"; break; }
							case DCBRECFM.FSM: { _RECFM = "FSM"; break; }
							case DCBRECFM.FTM: { _RECFM = "FTM"; break; }
							case DCBRECFM.FBSM: { _RECFM = "FBSM"; break; }
							case DCBRECFM.FBTM: { _RECFM = "FBTM"; break; }
							case DCBRECFM.VM: { _RECFM = "VM"; break; }
							case DCBRECFM.VSM: { _RECFM = "VSM"; break; }
							case DCBRECFM.VTM: { _RECFM = "VTM"; break; }
							case DCBRECFM.VBSM: { _RECFM = "VBSM"; break; }
							case DCBRECFM.VBTM: { _RECFM = "VBTM"; break; }
							case DCBRECFM.VBSTM: { _RECFM = "VBSTM"; break; }
							case DCBRECFM.UM: { _RECFM = "UM"; break; }
							case DCBRECFM.UTM: { _RECFM = "UTM"; break; }
							default: { _RECFM = smfdcbrf.ToString(); break; }
						}
					}
				}
				return _RECFM;
			}
		}

		/// <summary>
		/// Pairs of members fold into one name, so PSU reports as "PS" and ISU as "IS"; other
		/// values use the enum's ToString.
		/// </summary>
		String _DSORG = null;
		public String DSORG
		{
			get
			{
				if(_DSORG == null)
				{
					if(this.smfdcbor != null)
					{
						switch(this.smfdcbor)
						{
							case DCBDSORG.IS:
							case DCBDSORG.ISU: { _DSORG = "IS"; break; }
							case DCBDSORG.PS:
							case DCBDSORG.PSU: { _DSORG = "PS"; break; }
							case DCBDSORG.DA:
							case DCBDSORG.DAU: { _DSORG = "DA"; break; }
							case DCBDSORG.PO:
							case DCBDSORG.POU: { _DSORG = "PO"; break; }
							default: { _DSORG = smfdcbor.ToString(); break; }
						}
					}
				}
				return _DSORG;
			}
		}

		/// <summary>
		/// Uses the first additional-characteristics segment's limit only when it is strictly
		/// larger than the JFCB block size. Example: 262144 against 27998 returns 262144. Because a
		/// lifted comparison with null is false, a missing JFCB value returns null even when the
		/// limit is present.
		/// </summary>
		public UInt64? BlockSize
		{
			get
			{
				UInt64? blksizelimit = this.additionalDatasetCharacteristics.Count() > 0 ? additionalDatasetCharacteristics[0].smf14lbs : (UInt64?)null;
				UInt64? blksizedcb = smfjfcb1 == null ? (UInt64?)null : (UInt64?)smfjfcb1.jfcblksi;

				if(blksizelimit != null && blksizelimit > blksizedcb) { return blksizelimit; }
				return blksizedcb;
			}
		}

		/// <summary>
		/// The checks run in the order SHR, NEW, MOD, OLD, so the first true JFCB flag wins; if
		/// none is set the value stays null and is recomputed on the next read.
		/// </summary>
		String _DISP = null;
		public String DISP
		{
			get
			{
				if(_DISP == null)
				{
					if(smfjfcb1.jfcshare == true) { _DISP = "SHR"; }
					else if(smfjfcb1.jfcnew == true) { _DISP = "NEW"; }
					else if(smfjfcb1.jfcmod == true) { _DISP = "MOD"; }
					else if(smfjfcb1.jfcold == true) { _DISP = "OLD"; }
				}
				return _DISP;
			}
		}

		/// <summary>
		/// First true flag in the order CYL, TRK, BLK decides; none set leaves it null.
		/// </summary>
		String _QTY = null;
		public String QTY
		{
			get
			{
				if(_QTY == null)
				{
					if(smfjfcb1.jfcbcyl == true) { _QTY = "CYL"; }
					else if(smfjfcb1.jfcbtrk == true) { _QTY = "TRK"; }
					else if(smfjfcb1.jfcbavr == true) { _QTY = "BLK"; }
				}
				return _QTY;
			}
		}

		/// <summary>
		/// Factory form of the byte-array constructor, for use where a delegate that creates a
		/// record is needed.
		/// </summary>
		public static Smf14Record Create(byte[] data)
		{
			return new Smf14Record(data);
		}

		/// <summary>
		/// Maps the record type from the base class: 14 to "Input", 15 to "Output", any other type
		/// to its number as text.
		/// </summary>
		public String InOut { get { return recordType() == 14 ? "Input" : (recordType() == 15 ? "Output" : recordType().ToString()); } }
		public String CloseEOV { get { return smf14eov == true ? "EOV" : "Close"; } }

		/// <summary>
		/// VIO is checked before DASD, so a record with both flags reports "VIO". Otherwise the
		/// first UCB section's smfucbty decides: shifting right 8 and masking 0x80 tests bit 15, so
		/// 0x8080 gives "TAPE" and 0x3010 gives "UNKNOWN".
		/// </summary>
		public String DeviceType
		{
			get
			{
				if(smf14vio == true) { return "VIO"; }
				if(smf14dad == true) { return "DASD"; }
				if(ucbSections.Count > 0)
				{
					if(((ucbSections[0].smfucbty.Value >> 8) & 0x80u) == 0x80u) { return "TAPE"; }
				}
				return "UNKNOWN";
			}
		}
		/// <summary>
		/// Combines the reader start date and time; a null date gives null.
		/// </summary>
		[ExcelFormat("yyyy-mm-dd hh:mm:ss.00")]
		public LocalDateTime? ReaderStartDateTime { get { return smf14rsd == null ? (LocalDateTime?)null : ((LocalDate)smf14rsd).At((LocalTime)smf14rst); } }
		public String smf14scn { get { return smsClassSections.Count <= 0 ? null : smsClassSections[0].smf14scn; } }	// from first section only
		public String smf14mcn { get { return smsClassSections.Count <= 0 ? null : smsClassSections[0].smf14mcn; } }
		public String smf14dcn { get { return smsClassSections.Count <= 0 ? null : smsClassSections[0].smf14dcn; } }

		public String DatasetName { get { return smfjfcb1.jfcbdsnm; } }
		/// <summary>
		/// These compression properties read only the first compressed-format segment and give null
		/// when there is none.
		/// </summary>
		public CompressionType? CompressionType { get { return compressedFormatDatasetSections.Count == 0 ? (CompressionType?)null : compressedFormatDatasetSections[0].smf14cmptype; } }
		public UInt64? CompBytes { get { return compressedFormatDatasetSections.Count == 0 ? (UInt64?)null : compressedFormatDatasetSections[0].smf14cdl; } }
		public UInt64? Bytes { get { return compressedFormatDatasetSections.Count == 0 ? (UInt64?)null : compressedFormatDatasetSections[0].smf14udl; } }
		/// <summary>
		/// CompSize and Size are also null when that segment's smf14lbd flag is true.
		/// </summary>
		public UInt64? CompSize { get { return compressedFormatDatasetSections.Count == 0 || compressedFormatDatasetSections[0].smf14lbd == true ? (UInt64?)null : compressedFormatDatasetSections[0].smf14cds; } }
		public UInt64? Size { get { return compressedFormatDatasetSections.Count == 0 || compressedFormatDatasetSections[0].smf14lbd == true ? (UInt64?)null : compressedFormatDatasetSections[0].smf14uds; } }
		/// <summary>
		/// True when either zEDC flag in the first segment is true; false when the record has no
		/// such segment.
		/// </summary>
		public Boolean zEDCNA { get { return compressedFormatDatasetSections.Count == 0 ? false : ((Boolean?)compressedFormatDatasetSections[0].smf14zedcnac == true || (Boolean?)compressedFormatDatasetSections[0].smf14zedcnad == true); } }
		public Boolean CompRej { get { return compressedFormatDatasetSections.Count == 0 ? false : compressedFormatDatasetSections[0].smf14crj == true; } }

		/// <summary>
		/// Both constructors hand the data to the base class, which holds the bytes every property
		/// reads.
		/// </summary>
		public Smf14Record(byte[] data) : base(data) { }
		public Smf14Record(SmfRecord record) : base(record) { }
	}
}
