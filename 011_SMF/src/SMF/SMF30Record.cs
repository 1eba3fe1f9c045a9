/*
 * Wraps the raw bytes of one SMF type 30 record and exposes its sections as typed objects, each
 * cut from those bytes with SectionData. The full header is built first from the leading bytes and
 * supplies the offset, length and count fields that every other section accessor reads to find its
 * slice. Header, short header, extended header, identification section, subsystem section,
 * SystemID and the joined accounting string are cached once built; every other section and list is
 * parsed again on each read. Most section objects also receive the short header, identification
 * and subsystem sections and AccountingInfo, so reading any of them first builds those. Flag
 * properties at the end combine header counts to tell whether this record carries the
 * single-instance sections, whether sections are reported for following records, and how many.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using com.lornelor.smf;

namespace SMF
{

    /// <summary>
    /// Neither data, SectionData nor SMFXSID is declared here and the class is not partial, so all
    /// three come from SMFRecord; the code below only computes offsets into data and wraps the
    /// slices it gets back.
    /// </summary>
    public class SMF30Record : SMFRecord
    {
        /// <summary>
        /// The bytes go straight to the base constructor; nothing is parsed until a property is
        /// first read.
        /// </summary>
        public SMF30Record(byte[] Record) : base(Record) { }

        /// <summary>
        /// Static, so the type number is available without an instance.
        /// </summary>
        public static int SMFRecordType
        {
            get { return 30; }
        }

        #region System ID
        /// <summary>
        /// Cache for SystemID; it stays null until the first read.
        /// </summary>
        private SystemId _SystemID;

        public override SystemId SystemID
        {
            get
            {
                // Built once from the base record's SMFXSID and the system name in the subsystem
                // section, so the first read also builds the subsystem section and the header it
                // depends on.
                if (_SystemID == null)
                {
                    _SystemID = SystemId.from(SMFXSID, SubsystemSection.SMF30SYN);
                }
                return _SystemID;
            }
        }
        #endregion System ID

        #region Sections
        #region Headers

        /// <summary>
        /// Cached full header; every offset, length and count used by the section accessors and
        /// flags below is read from it.
        /// </summary>
        private SMF30Header _Header;

        public SMF30Header Header
        {
            get
            {
                // Takes at most 192 bytes from the start of the record; a 150-byte record gives a
                // header over all 150 bytes instead of a slice past the end.
                int HEADERLENGTH = Math.Min(192, data.Length);
                if (_Header == null && data.Length >= 0)
                {
                    _Header = new SMF30Header(this.SectionData(0, Math.Min(HEADERLENGTH, data.Length)));
                }
                return _Header;
            }
        }

        /// <summary>
        /// Cached short header, the form handed to nearly every section object as its header
        /// context.
        /// </summary>
        private SMF30ShortHeader _ShortHeader;

        public SMF30ShortHeader ShortHeader
        {
            get
            {
                // Same clamping as Header but to 24 bytes: a 20-byte record gives a 20-byte short
                // header.
                int SHORTHEADERLENGTH = Math.Min(24, data.Length);
                if (_ShortHeader == null && data.Length >= 0)
                {
                    _ShortHeader = new SMF30ShortHeader(this.SectionData(0, Math.Min(SHORTHEADERLENGTH, data.Length)));
                }
                return _ShortHeader;
            }
        }

        /// <summary>
        /// Cached extended header over the same leading bytes as Header.
        /// </summary>
        private SMF30HeaderX _HeaderX;

        public SMF30HeaderX HeaderX
        {
            get
            {
                int HEADERXLENGTH = Math.Min(192, data.Length);
                if (_HeaderX == null && data.Length >= HEADERXLENGTH)
                {
                    // Passing IdentificationSection and SubsystemSection here means the first read
                    // of HeaderX also builds both, and they in turn read Header.
                    _HeaderX = new SMF30HeaderX(this.SectionData(0, HEADERXLENGTH), this.IdentificationSection, this.SubsystemSection);
                }
                return _HeaderX;
            }
        }

        #endregion Headers

        #region Identification
        /// <summary>
        /// Cached once built; while the record is too short to hold it the field stays null and the
        /// check is repeated on every read.
        /// </summary>
        private SMF30IdentificationSection _IdentificationSection;
        public SMF30IdentificationSection IdentificationSection
        {
            get
            {
                // The offset and length are read from Header before the cache is checked, so the
                // header is always built first.
                int offset = (int)Header.SMF30IOF.Value;
                int idLength = Header.SMF30ILN.Value;
                // Built only when offset plus length fits in the record: with offset 100 and
                // length 80 the record needs at least 180 bytes, otherwise the property returns
                // null.
                if (_IdentificationSection == null && data.Length >= idLength + offset)
                {
                    _IdentificationSection = new SMF30IdentificationSection(this.SectionData(offset, idLength), this.ShortHeader);
                }
                return _IdentificationSection;
            }
        }
        #endregion Identification

        #region Subsystem
        /// <summary>
        /// Cached subsystem section; it is null only while the header's subsystem offset lies
        /// beyond the end of the record.
        /// </summary>
        private SMF30SubsystemSection _SubsystemSection;
        public SMF30SubsystemSection SubsystemSection
        {
            get
            {
                int offset = (int)Header.SMF30SOF.Value;
                int length = Header.SMF30SLN.Value;
                // Unlike the identification section, only the offset has to lie within the record;
                // the length is then trimmed to what remains.
                if (_SubsystemSection == null && data.Length >= offset)
                {
                    // Offset 200 and length 40 in a 220-byte record give a 20-byte section, and an
                    // offset equal to the record length gives an empty one.
                    _SubsystemSection = new SMF30SubsystemSection(this.SectionData(offset, Math.Min(length, data.Length - offset)));
                }
                return _SubsystemSection;
            }
        }
        #endregion Subsystem

        #region IO Activity
        /// <summary>
        /// Not cached: each read builds a new object, so repeated reads parse the slice again and
        /// return distinct instances.
        /// </summary>
        public SMF30IOActivitySection IOActivitySection
        {
            get
            {
                // The header's count for this section must be exactly 1; a count of zero, any
                // other count, or an absent field yields null.
                if (Header.SMF30UON.HasValue && Header.SMF30UON.Value == 1)
                {
                    UInt16 length = Header.SMF30ULN.Value;
                    uint offset = Header.SMF30UOF.Value;
                    // The UInt32 offset is cast to int to index the record. Passing AccountingInfo
                    // makes the first section read parse every accounting entry.
                    return new SMF30IOActivitySection(this.SectionData((int)offset, length), this.ShortHeader, this.IdentificationSection, this.SubsystemSection, this.AccountingInfo);
                }
                else
                {
                    return null;
                }
            }
        }
        #endregion IO Activity

        #region Completion Section
        /// <summary>
        /// Same pattern as IOActivitySection, driven by the TON count with the TLN length and TOF
        /// offset; CompletionInfo reads this property too.
        /// </summary>
        public SMF30CompletionSection CompletionSection
        {
            get
            {
                // Only a count of exactly 1 gives a section; otherwise the property returns null.
                if (Header.SMF30TON.HasValue && Header.SMF30TON.Value == 1)
                {
                    UInt16 length = Header.SMF30TLN.Value;
                    uint offset = Header.SMF30TOF.Value;
                    return new SMF30CompletionSection(this.SectionData((int)offset, length), this.ShortHeader, this.IdentificationSection, this.SubsystemSection, this.AccountingInfo);
                }
                else
                {
                    return null;
                }
            }
        }

        #endregion Completion Section

        #region Processor Accounting Section
        /// <summary>
        /// Same single-instance pattern using the CON count, CLN length and COF offset.
        /// </summary>
        public SMF30ProcessorAccountingSection ProcessorAccountingSection
        {
            get
            {
                if (Header.SMF30CON.HasValue && Header.SMF30CON.Value == 1)
                {
                    UInt16 length = Header.SMF30CLN.Value;
                    uint offset = Header.SMF30COF.Value;
                    return new SMF30ProcessorAccountingSection(this.SectionData((int)offset, length), this.ShortHeader, this.IdentificationSection, this.SubsystemSection, this.AccountingInfo);
                }
                else
                {
                    return null;
                }
            }
        }
        #endregion Processor Accounting Section

        #region Storage and Paging Section
        /// <summary>
        /// Same single-instance pattern using the RON count, RLN length and ROF offset.
        /// </summary>
        public SMF30StoragePagingSection StoragePagingSection
        {
            get
            {
                if (Header.SMF30RON.HasValue && Header.SMF30RON.Value == 1)
                {
                    UInt16 length = Header.SMF30RLN.Value;
                    uint offset = Header.SMF30ROF.Value;
                    return new SMF30StoragePagingSection(this.SectionData((int)offset, length), this.ShortHeader, this.IdentificationSection, this.SubsystemSection, this.AccountingInfo);
                }
                else
                {
                    return null;
                }
            }
        }
        #endregion Storage and Paging Section

        #region Performance Section
        /// <summary>
        /// Same single-instance pattern using the PON count, PLN length and POF offset.
        /// </summary>
        public SMF30PerformanceSection PerformanceSection
        {
            get
            {
                if (Header.SMF30PON.HasValue && Header.SMF30PON.Value == 1)
                {
                    UInt16 length = Header.SMF30PLN.Value;
                    uint offset = Header.SMF30POF.Value;
                    return new SMF30PerformanceSection(this.SectionData((int)offset, length), this.ShortHeader, this.IdentificationSection, this.SubsystemSection, this.AccountingInfo);
                }
                else
                {
                    return null;
                }
            }
        }
        #endregion Performance Section

        #region Operator Section
        /// <summary>
        /// Same single-instance pattern using the OON count, OLN length and OOF offset.
        /// </summary>
        public SMF30OperatorSection OperatorSection
        {
            get
            {
                if (Header.SMF30OON.HasValue && Header.SMF30OON.Value == 1)
                {
                    UInt16 length = Header.SMF30OLN.Value;
                    uint offset = Header.SMF30OOF.Value;
                    return new SMF30OperatorSection(this.SectionData((int)offset, length), this.ShortHeader, this.IdentificationSection, this.SubsystemSection, this.AccountingInfo);
                }
                else
                {
                    return null;
                }
            }
        }
        #endregion Operator Section

        #region APPC Resource
        /// <summary>
        /// Same pattern, but the length and offset fields are DRL and DRO rather than the LN and OF
        /// endings used above.
        /// </summary>
        public SMF30APPCResourceSection APPCResourceSection
        {
            get
            {
                if (Header.SMF30DRN.HasValue && Header.SMF30DRN.Value == 1)
                {
                    UInt16 length = Header.SMF30DRL.Value;
                    uint offset = Header.SMF30DRO.Value;
                    return new SMF30APPCResourceSection(this.SectionData((int)offset, length), this.ShortHeader, this.IdentificationSection, this.SubsystemSection, this.AccountingInfo);
                }
                else
                {
                    return null;
                }
            }
        }
        #endregion APPC Resource

        #region APPC Cumulative Resource
        /// <summary>
        /// Same pattern using the ARN count with ARL length and ARO offset.
        /// </summary>
        public SMF30APPCCumulativeResourceSection APPCCumulativeResourceSection
        {
            get
            {
                if (Header.SMF30ARN.HasValue && Header.SMF30ARN.Value == 1)
                {
                    UInt16 length = Header.SMF30ARL.Value;
                    uint offset = Header.SMF30ARO.Value;
                    return new SMF30APPCCumulativeResourceSection(this.SectionData((int)offset, length), this.ShortHeader, this.IdentificationSection, this.SubsystemSection, this.AccountingInfo);
                }
                else
                {
                    return null;
                }
            }
        }
        #endregion
        #region EXCP

        /// <summary>
        /// Repeated sections of fixed size lie back to back: entry i starts at the first offset
        /// plus i times the entry length. With EOF 300, ELN 32 and EON 3 the slices start at 300,
        /// 332 and 364.
        /// </summary>
        public List<SMF30EXCPSection> EXCPSection
        {
            get
            {
                // A missing or zero count gives an empty list, never null, so callers can iterate
                // without a check.
                if (Header.SMF30EON.HasValue && Header.SMF30EON.Value > 0)
                {
                    // Capacity is preset to the header count, which is also the number of entries
                    // added.
                    var result = new List<SMF30EXCPSection>(Header.SMF30EON.Value);
                    for (int i = 0; i < Header.SMF30EON.Value; i++)
                    {
                        UInt16 length = Header.SMF30ELN.Value;
                        // The UInt16 length is promoted to int in the multiplication, so the
                        // product does not wrap at 16 bits.
                        int offset = (int)Header.SMF30EOF.Value + (Header.SMF30ELN.Value * i);
                        byte[] sectionData = SectionData(offset, length);
                        result.Add(new SMF30EXCPSection(sectionData, this.ShortHeader, this.IdentificationSection, this.SubsystemSection, this.AccountingInfo));
                    }
                    return result;
                }
                else
                {
                    return new List<SMF30EXCPSection>(0);
                }
            }
        }
        #endregion EXCP

        #region Open Unix Process Info
        /// <summary>
        /// Same back-to-back layout as EXCPSection using OPN, OPL and OPO; HasUnix also looks at
        /// OPN.
        /// </summary>
        public List<SMF30UnixProcessSection> UnixProcessSection
        {
            get
            {
                if (Header.SMF30OPN.HasValue && Header.SMF30OPN.Value > 0)
                {
                    var result = new List<SMF30UnixProcessSection>(Header.SMF30OPN.Value);
                    for (int i = 0; i < Header.SMF30OPN.Value; i++)
                    {
                        UInt16 length = Header.SMF30OPL.Value;
                        int offset = (int)Header.SMF30OPO.Value + (Header.SMF30OPL.Value * i);
                        byte[] sectionData = this.SectionData(offset, length);
                        result.Add(new SMF30UnixProcessSection(sectionData, this.ShortHeader, this.IdentificationSection, this.SubsystemSection, this.AccountingInfo));
                    }
                    return result;
                }
                else
                {
                    return new List<SMF30UnixProcessSection>(0);
                }
            }
        }
        #endregion Open Unix Process Info

        #region ARM
        /// <summary>
        /// Same back-to-back layout using the RMN count, RML length and RMO offset.
        /// </summary>
        public List<SMF30ARMSection> ARMSection
        {
            get
            {
                if (Header.SMF30RMN.HasValue && Header.SMF30RMN.Value > 0)
                {
                    var result = new List<SMF30ARMSection>(Header.SMF30RMN.Value);
                    for (int i = 0; i < Header.SMF30RMN.Value; i++)
                    {
                        UInt16 length = Header.SMF30RML.Value;
                        int offset = (int)Header.SMF30RMO.Value + (Header.SMF30RML.Value * i);
                        byte[] sectionData = this.SectionData(offset, length);
                        result.Add(new SMF30ARMSection(sectionData, this.ShortHeader, this.IdentificationSection, this.SubsystemSection, this.AccountingInfo));
                    }
                    return result;
                }
                else
                {
                    return new List<SMF30ARMSection>(0);
                }
            }
        }
        #endregion ARM

        #region Usage Data
        /// <summary>
        /// Same back-to-back layout using the UDN count, UDL length and UDO offset.
        /// </summary>
        public List<SMF30UsageDataSection> UsageDataSection
        {
            get
            {
                if (Header.SMF30UDN.HasValue && Header.SMF30UDN.Value > 0)
                {
                    var result = new List<SMF30UsageDataSection>(Header.SMF30UDN.Value);
                    for (int i = 0; i < Header.SMF30UDN.Value; i++)
                    {
                        UInt16 length = Header.SMF30UDL.Value;
                        int offset = (int)Header.SMF30UDO.Value + (Header.SMF30UDL.Value * i);
                        byte[] sectionData = this.SectionData(offset, length);
                        result.Add(new SMF30UsageDataSection(sectionData, this.ShortHeader, this.IdentificationSection, this.SubsystemSection, this.AccountingInfo));
                    }
                    return result;
                }
                else
                {
                    return new List<SMF30UsageDataSection>(0);
                }
            }
        }
        #endregion Usage Data

        # region Multisystem Enclave Remote System Data
        /// <summary>
        /// Same back-to-back layout; here the count is MNO, with MLN length and MOF offset.
        /// </summary>
        public List<SMF30MultisystemEnclaveRemoteSystemDataSection> MultisystemEnclaveRemoteSystemDataSection
        {
            get
            {
                if (Header.SMF30MNO.HasValue && Header.SMF30MNO.Value > 0)
                {
                    var result = new List<SMF30MultisystemEnclaveRemoteSystemDataSection>(Header.SMF30MNO.Value);
                    for (int i = 0; i < Header.SMF30MNO.Value; i++)
                    {
                        UInt16 length = Header.SMF30MLN.Value;
                        int offset = (int)Header.SMF30MOF.Value + (Header.SMF30MLN.Value * i);
                        byte[] sectionData = this.SectionData(offset, length);
                        result.Add(new SMF30MultisystemEnclaveRemoteSystemDataSection(sectionData, this.ShortHeader, this.IdentificationSection, this.SubsystemSection, this.AccountingInfo));
                    }
                    return result;
                }
                else
                {
                    return new List<SMF30MultisystemEnclaveRemoteSystemDataSection>(0);
                }
            }
        }
        #endregion Multisystem Enclave Remote System Data

        #region Counters
        /// <summary>
        /// Same back-to-back layout using the CDN count, CDL length and CDO offset.
        /// </summary>
        public List<SMF30CounterSection> CounterSection
        {
            get
            {
                if (Header.SMF30CDN.HasValue && Header.SMF30CDN.Value > 0)
                {
                    var result = new List<SMF30CounterSection>(Header.SMF30CDN.Value);
                    for (int i = 0; i < Header.SMF30CDN.Value; i++)
                    {
                        UInt16 length = Header.SMF30CDL.Value;
                        int offset = (int)Header.SMF30CDO.Value + (Header.SMF30CDL.Value * i);
                        byte[] sectionData = this.SectionData(offset, length);
                        result.Add(new SMF30CounterSection(sectionData, this.ShortHeader, this.IdentificationSection, this.SubsystemSection, this.AccountingInfo));
                    }
                    return result;
                }
                else
                {
                    return new List<SMF30CounterSection>(0);
                }
            }
        }
        #endregion Counters

        #region zEDC Usage Statistics
        /// <summary>
        /// Same back-to-back layout using the USN count, USL length and USO offset.
        /// </summary>
        public List<SMF30ZEDCUsageSection> ZEdcUsageStatisticsSection
        {
            get
            {
                if (Header.SMF30USN.HasValue && Header.SMF30USN.Value > 0)
                {
                    var result = new List<SMF30ZEDCUsageSection>(Header.SMF30USN.Value);
                    for (int i = 0; i < Header.SMF30USN.Value; i++)
                    {
                        UInt16 length = Header.SMF30USL.Value;
                        int offset = (int)Header.SMF30USO.Value + (Header.SMF30USL.Value * i);
                        byte[] sectionData = this.SectionData(offset, length);
                        result.Add(new SMF30ZEDCUsageSection(sectionData, this.ShortHeader, this.IdentificationSection, this.SubsystemSection, this.AccountingInfo));
                    }
                    return result;
                }
                else
                {
                    return new List<SMF30ZEDCUsageSection>(0);
                }
            }
        }
        #endregion zEDC Usage Statistics

        #region Accounting
        /// <summary>
        /// Unlike the fixed-size lists above, accounting entries vary in length: each begins with
        /// its own length byte, and the next entry starts right after the bytes that byte covers.
        /// </summary>
        public List<SMF30AccountingSection> AccountingSection
        {
            get
            {
                // The list is returned empty when the header reports no entries or the AON field
                // is absent.
                List<SMF30AccountingSection> header = new List<SMF30AccountingSection>();
                if (Header.SMF30AON.HasValue
                     && Header.SMF30AON.Value > 0)
                {
                    // p counts header-declared entries while i tracks the byte position from
                    // SMF30AOF. An entry whose length byte is zero uses one of the SMF30AON slots
                    // and advances i past its length byte. A negative length byte still uses a
                    // slot but does not advance i, so the following passes reread the same byte
                    // until p reaches the count.
                    for (int i = 0, p = 0; p < Header.SMF30AON.Value; p++)
                    {                        
                        // The length byte is read directly from data and cast to sbyte, so stored
                        // values from 128 through 255 count as negative here.
                        sbyte length = (sbyte)data[(int)Header.SMF30AOF.Value + i];
                        if (length > 0)
                        {
                            // The slice includes the length byte itself: with AOF 500 and a length
                            // byte of 8 at offset 500, the entry spans 9 bytes, 500 through 508.
                            byte[] sectionData = this.SectionData((int)Header.SMF30AOF.Value + i, length + 1);
                            // Each entry receives only the short header, cast to SMF30Header, and
                            // no identification or subsystem section; AccountingSectionX adds
                            // those.
                            header.Add(
                                new SMF30AccountingSection(
                                    sectionData,
                                    (SMF30Header)this.ShortHeader));
                            // Skips the length byte and its payload, so in the example the next
                            // entry's length byte is read at 509.
                            i = i + length + 1;
                        }
                        else if (length == 0)
                        {
                            // A zero length byte still uses one slot, and reading moves on to the
                            // next byte.
                            i = i + 1;
                        }
                    }
                }
                return header;
            }
        }
        /// <summary>
        /// Parses AccountingSection again on each read and wraps each entry, in record order,
        /// together with the identification and subsystem sections.
        /// </summary>
        public List<SMF30AccountingSectionX> AccountingSectionX
        {
            get
            {               
                List<SMF30AccountingSectionX> list = new List<SMF30AccountingSectionX>();                
                foreach (SMF30AccountingSection a in this.AccountingSection)                
                {
                    list.Add(new SMF30AccountingSectionX(a, this.IdentificationSection, this.SubsystemSection));
                }
                return list;
            }
        }

        /// <summary>
        /// Cache for AccountingInfo; an empty result is still a non-null string, so a record with
        /// no entries is also joined only once.
        /// </summary>
        private string accountingInfo;
        public string AccountingInfo
        {
            get
            {
                if (accountingInfo == null)
                {
                    StringBuilder acct = new StringBuilder();
                    // Joins each entry's SMF30ACT in record order, with a comma between entries
                    // and none leading: entries A and B give "A,B".
                    foreach (SMF30AccountingSection a in AccountingSection)
                    {
                        if (acct.Length > 0)
                        {
                            acct.Append(",");
                        }
                        acct.Append(a.SMF30ACT);
                    }
                    accountingInfo = acct.ToString();
                }
                return accountingInfo;
            }
        }
        #endregion Accounting
        #endregion Sections
        #region Derived fields
        /// <summary>
        /// These three read the identification section directly without a null check, whereas the
        /// exposed fields below return null when that section is absent.
        /// </summary>
        public JobIdentifier JobUniqueID
        {
            get
            {
                return this.IdentificationSection.JobUniqueID;
            }
        }

        public StepIdentifier StepUniqueID
        {
            get
            {
                return this.IdentificationSection.StepUniqueID;
            }
        }

        public string JobType
        {
            get
            {
                return this.IdentificationSection.JobType;
            }
        }
        #endregion

        #region exposed fields
        #region from Identification section

        /// <summary>
        /// Each exposed field carries Field and ExcelFormat attributes naming the source section
        /// type and member, and returns that member or null when the identification section could
        /// not be built, for instance because the record is shorter than its offset plus length.
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30JBN")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30JBN")]
        public string SMF30JBN
        {			
			get
			{
				string result = null;
				if (this.IdentificationSection != null)
				{
					result = this.IdentificationSection.SMF30JBN;
				}
				return result;
			}
        }

        /// <summary>
        /// Same null-guarded pass-through as SMF30JBN, for SMF30PGM.
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30PGM")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30PGM")]
        public string SMF30PGM
        {			
			get
			{
				string result = null;
				if (this.IdentificationSection != null)
				{
					result = this.IdentificationSection.SMF30PGM;
				}
				return result;
			}
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30STM")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30STM")]
        public string SMF30STM
        {
			get
			{
				string result = null;
				if (this.IdentificationSection != null)
				{
					result = this.IdentificationSection.SMF30STM;
				}
				return result;
			}
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30UIF")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30UIF")]
        public string SMF30UIF
        {			
			get
			{
				string result = null;
				if (this.IdentificationSection != null)
				{
					result = this.IdentificationSection.SMF30UIF;
				}
				return result;
			}
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30JNM")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30JNM")]
        public string SMF30JNM
        {			
			get
			{
				string result = null;
				if (this.IdentificationSection != null)
				{
					result = this.IdentificationSection.SMF30JNM;
				}
				return result;
			}
        }

        /// <summary>
        /// Numeric fields are nullable, so a missing identification section comes back as null
        /// rather than a zero value.
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30STN")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30STN")]
        public UInt16? SMF30STN
        {			
			get
			{
				UInt16? result = null;
				if (this.IdentificationSection != null)
				{
					result = this.IdentificationSection.SMF30STN;
				}
				return result;
			}
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30CLS")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30CLS")]
        public string SMF30CLS
        {			
			get
			{
				string result = null;
				if (this.IdentificationSection != null)
				{
					result = this.IdentificationSection.SMF30CLS;
				}
				return result;
			}
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30PGN")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30PGN")]
        public UInt16? SMF30PGN
        {			
			get
			{
				UInt16? result = null;
				if (this.IdentificationSection != null)
				{
					result = this.IdentificationSection.SMF30PGN;
				}
				return result;
			}
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30JPT")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30JPT")]
        public UInt16? SMF30JPT
        {			
			get
			{
				UInt16? result = null;
				if (this.IdentificationSection != null)
				{
					result = this.IdentificationSection.SMF30JPT;
				}
				return result;
			}
        }

        /// <summary>
        /// Same null-guarded pattern, with UInt32? as the result type.
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30AST")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30AST")]
        public UInt32? SMF30AST
        {			
			get
			{
				UInt32? result = null;
				if (this.IdentificationSection != null)
				{
					result = this.IdentificationSection.SMF30AST;
				}
				return result;
			}
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30PPS")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30PPS")]
        public UInt32? SMF30PPS
        {			
			get
			{
				UInt32? result = null;
				if (this.IdentificationSection != null)
				{
					result = this.IdentificationSection.SMF30PPS;
				}
				return result;
			}
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30SIT")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30SIT")]
        public UInt32? SMF30SIT
        {			
			get
			{
				UInt32? result = null;
				if (this.IdentificationSection != null)
				{
					result = this.IdentificationSection.SMF30SIT;
				}
				return result;
			}
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30STD")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30STD")]
        public int? SMF30STD
        {			
			get
			{
				int? result = null;
				if (this.IdentificationSection != null)
				{
					result = this.IdentificationSection.SMF30STD;
				}
				return result;
			}
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30RST")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RST")]
        public UInt32? SMF30RST
        {			
			get
			{
				UInt32? result = null;
				if (this.IdentificationSection != null)
				{
					result = this.IdentificationSection.SMF30RST;
				}
				return result;
			}
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30RSD")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RSD")]
        public int? SMF30RSD
        {			
			get
			{
				int? result = null;
				if (this.IdentificationSection != null)
				{
					result = this.IdentificationSection.SMF30RSD;
				}
				return result;
			}
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30RET")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RET")]
        public UInt32? SMF30RET
        {			
			get
			{
				UInt32? result = null;
				if (this.IdentificationSection != null)
				{
					result = this.IdentificationSection.SMF30RET;
				}
				return result;
			}
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30RED")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RED")]
        public int? SMF30RED
        {			
			get
			{
				int? result = null;
				if (this.IdentificationSection != null)
				{
					result = this.IdentificationSection.SMF30RED;
				}
				return result;
			}
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30USR")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30USR")]
        public string SMF30USR
        {			
			get
			{
				string result = null;
				if (this.IdentificationSection != null)
				{
					result = this.IdentificationSection.SMF30USR;
				}
				return result;
			}
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30GRP")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30GRP")]
        public string SMF30GRP
        {			
			get
			{
				string result = null;
				if (this.IdentificationSection != null)
				{
					result = this.IdentificationSection.SMF30GRP;
				}
				return result;
			}
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30RUD")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RUD")]
        public string SMF30RUD
        {			
			get
			{
				string result = null;
				if (this.IdentificationSection != null)
				{
					result = this.IdentificationSection.SMF30RUD;
				}
				return result;
			}
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30TID")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30TID")]
        public string SMF30TID
        {			
			get
			{
				string result = null;
				if (this.IdentificationSection != null)
				{
					result = this.IdentificationSection.SMF30TID;
				}
				return result;
			}
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30TSN")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30TSN")]
        public string SMF30TSN
        {			
			get
			{
				string result = null;
				if (this.IdentificationSection != null)
				{
					result = this.IdentificationSection.SMF30TSN;
				}
				return result;
			}
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30PSN")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30PSN")]
        public string SMF30PSN
        {			
			get
			{
				string result = null;
				if (this.IdentificationSection != null)
				{
					result = this.IdentificationSection.SMF30PSN;
				}
				return result;
			}
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30CL8")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30CL8")]
        public string SMF30CL8
        {			
			get
			{
				string result = null;
				if (this.IdentificationSection != null)
				{
					result = this.IdentificationSection.SMF30CL8;
				}
				return result;
			}
        }

        /// <summary>
        /// SMF30ISS and SMF30IET carry only the Field attribute, with no ExcelFormat.
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30ISS")]
        public ulong? SMF30ISS
        {			
			get
			{
				ulong? result = null;
				if (this.IdentificationSection != null)
				{
					result = this.IdentificationSection.SMF30ISS;
				}
				return result;
			}
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30IET")]
        public ulong? SMF30IET
        {			
			get
			{
				ulong? result = null;
				if (this.IdentificationSection != null)
				{
					result = this.IdentificationSection.SMF30IET;
				}
				return result;
			}
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30SSN")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30SSN")]
        public UInt32? SMF30SSN
        {			
			get
			{
				UInt32? result = null;
				if (this.IdentificationSection != null)
				{
					result = this.IdentificationSection.SMF30SSN;
				}
				return result;
			}
        }

        [Field(typeof(SMF30IdentificationSection), "SMF30EXN")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30EXN")]
        public string SMF30EXN
        {			
			get
			{
				string result = null;
				if (this.IdentificationSection != null)
				{
					result = this.IdentificationSection.SMF30EXN;
				}
				return result;
			}
        }

        /// <summary>
        /// Last identification field; the result stays null unless the section exists.
        /// </summary>
        [Field(typeof(SMF30IdentificationSection), "SMF30ASI")]
        [ExcelFormat(typeof(SMF30IdentificationSection), "SMF30ASI")]
        public UInt16? SMF30ASI
        {			
			get
			{
				UInt16? result = null;
				if (this.IdentificationSection != null)
				{
					result = this.IdentificationSection.SMF30ASI;
				}
				return result;
			}
        }

        #endregion from Identification section
        #region from Subsystem id Section

        /// <summary>
        /// From here the fields come from the subsystem section and use the same null guard.
        /// </summary>
        [Field(typeof(SMF30SubsystemSection), "SMF30TYP")]
        [ExcelFormat(typeof(SMF30SubsystemSection), "SMF30TYP")]
        public UInt16? SMF30TYP
        {			
			get
			{
				UInt16? result = null;
				if (this.SubsystemSection != null)
				{
					result = this.SubsystemSection.SMF30TYP;
				}
				return result;
			}
        }

        [Field(typeof(SMF30SubsystemSection), "SMF30RVN")]
        [ExcelFormat(typeof(SMF30SubsystemSection), "SMF30RVN")]
        public string SMF30RVN
        {			
			get
			{
				string result = null;
				if (this.SubsystemSection != null)
				{
					result = this.SubsystemSection.SMF30RVN;
				}
				return result;
			}
        }

        [Field(typeof(SMF30SubsystemSection), "SMF30PNM")]
        [ExcelFormat(typeof(SMF30SubsystemSection), "SMF30PNM")]
        public string SMF30PNM
        {			
			get
			{
				string result = null;
				if (this.SubsystemSection != null)
				{
					result = this.SubsystemSection.SMF30PNM;
				}
				return result;
			}
        }

        [Field(typeof(SMF30SubsystemSection), "SMF30OSL")]
        [ExcelFormat(typeof(SMF30SubsystemSection), "SMF30OSL")]
        public string SMF30OSL
        {			
			get
			{
				string result = null;
				if (this.SubsystemSection != null)
				{
					result = this.SubsystemSection.SMF30OSL;
				}
				return result;
			}
        }

        /// <summary>
        /// SMF30SYN is also the system name combined with SMFXSID to build SystemID.
        /// </summary>
        [Field(typeof(SMF30SubsystemSection), "SMF30SYN")]
        [ExcelFormat(typeof(SMF30SubsystemSection), "SMF30SYN")]
        public string SMF30SYN
        {			
            get
            {
                string result = null;
                if (this.SubsystemSection != null)
                {
                    result = this.SubsystemSection.SMF30SYN;
                }
                return result;
            }
        }

        [Field(typeof(SMF30SubsystemSection), "SMF30SYP")]
        [ExcelFormat(typeof(SMF30SubsystemSection), "SMF30SYP")]
        public string SMF30SYP
        {			
			get
			{
				string result = null;
				if (this.SubsystemSection != null)
				{
					result = this.SubsystemSection.SMF30SYP;
				}
				return result;
			}
        }

        #endregion from Subsystem id Section
        #endregion exposed fields

        #region flags
        /// <summary>
        /// Builds a new SMF30CompletionInfo on every read from the single-instance sections,
        /// passing null as the first argument; any section whose count is not exactly 1 arrives as
        /// null.
        /// </summary>
        public SMF30CompletionInfo CompletionInfo
        {
            get
            {
                return new SMF30CompletionInfo(
                        null,
                        ShortHeader,
                        IdentificationSection,
                        SubsystemSection,
                        CompletionSection,
                        ProcessorAccountingSection,
                        PerformanceSection,
                        StoragePagingSection,
                        IOActivitySection,
                        AccountingInfo
                      );
            }
        }

        /// <summary>
        /// True when any of nine single-section counts (AON, ARN, CON, DRN, OON, PON, RON, TON,
        /// UON) is positive.
        /// </summary>
        public bool FirstRecord
        {
            get
            {
                // && binds tighter than ||, so each HasValue test pairs only with its own
                // comparison, and an absent field makes just its own term false.
                return (Header.SMF30AON.HasValue
                     && Header.SMF30AON.Value > 0
                      || Header.SMF30ARN.HasValue
                     && Header.SMF30ARN.Value > 0
                      || Header.SMF30CON.HasValue
                     && Header.SMF30CON.Value > 0
                      || Header.SMF30DRN.HasValue
                     && Header.SMF30DRN.Value > 0
                      || Header.SMF30OON.HasValue
                     && Header.SMF30OON.Value > 0
                      || Header.SMF30PON.HasValue
                     && Header.SMF30PON.Value > 0
                      || Header.SMF30RON.HasValue
                     && Header.SMF30RON.Value > 0
                      || Header.SMF30TON.HasValue
                     && Header.SMF30TON.Value > 0
                      || Header.SMF30UON.HasValue
                     && Header.SMF30UON.Value > 0);
            }
        }

        /// <summary>
        /// True when none of the five counters summed by SectionsInFollowingRecords is nonzero; an
        /// absent field counts as zero.
        /// </summary>
        public bool LastRecord
        {
            get
            {
                // As in FirstRecord, each HasValue test groups with its own comparison before the
                // terms are or-ed and the whole result negated.
                return !(Header.SMF30EOS.HasValue
                      && Header.SMF30EOS.Value != 0
                      || Header.SMF30MOS.HasValue
                      && Header.SMF30MOS.Value != 0
                      || Header.SMF30OPM.HasValue
                      && Header.SMF30OPM.Value != 0
                      || Header.SMF30RMS.HasValue
                      && Header.SMF30RMS.Value != 0
                      || Header.SMF30UDS.HasValue
                      && Header.SMF30UDS.Value != 0);
            }
        }

        public int SectionsInFollowingRecords
        {
            get
            {
                // Absent fields count as zero: UDS 2 and EOS 3 with the other three absent give 5,
                // so LastRecord would be false.
                return (int)(
                    (Header.SMF30UDS.HasValue ? Header.SMF30UDS.Value : 0)
                    + (Header.SMF30RMS.HasValue ? Header.SMF30RMS.Value : 0)
                    + (Header.SMF30OPM.HasValue ? Header.SMF30OPM.Value : 0)
                    + (Header.SMF30MOS.HasValue ? Header.SMF30MOS.Value : 0)
                    + (Header.SMF30EOS.HasValue ? Header.SMF30EOS.Value : 0));
            }
        }

        /// <summary>
        /// Both flags together: the record holds at least one single-instance section and reports
        /// nothing for following records.
        /// </summary>
        public bool CompleteRecord
        {
            get
            {
                return (this.FirstRecord && this.LastRecord);
            }
        }

        public bool HasUnix
        {
            get
            {
                // True when this record carries Unix process entries (OPN positive) or the OPM
                // counter, which LastRecord also checks, is positive.
                return (Header.SMF30OPN.HasValue && Header.SMF30OPN.Value > 0 || Header.SMF30OPM.HasValue && Header.SMF30OPM.Value > 0);
            }
        }
        #endregion flags
    }
}
