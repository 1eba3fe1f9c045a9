/*
 * Exposes the members of a type 30 record's performance section and its storage and paging section
 * as flat, read-only, nullable properties of SMF30Info. Each getter copies the performanceSection
 * or storagePagingSection field into a local. It returns null when that section is absent, and
 * otherwise returns the section member of the same name, with a Byte? cast on the Byte properties.
 * The Field attribute, and on most properties an ExcelFormat attribute, pairs each property with
 * the section type and the member name it mirrors. The properties keep no state of their own and
 * need no call order; they reflect whichever section objects the two fields reference when read.
 */
using System;

namespace SMF
{
    //Type 30

    public partial class SMF30Info
    {
        // Performance Section

        [Field(typeof(SMF30PerformanceSection), "SMF30LOC")]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30LOC")]
        public UInt16? SMF30LOC { get { SMF30PerformanceSection p = performanceSection; return p == null ? null : p.SMF30LOC; } }

        /// <summary>
        /// Copying performanceSection into p means the null test and the member read use the same
        /// reference. If the field is reassigned between the two steps, the getter still reads from
        /// the object it tested and cannot dereference null. Returning null for a missing section
        /// keeps that case apart from a section whose value is zero.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30SRC")]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30SRC")]
        public UInt16? SMF30SRC { get { SMF30PerformanceSection p = performanceSection; return p == null ? null : p.SMF30SRC; } }

        /// <summary>
        /// Each attribute names its member as a string that the getter does not use and the
        /// compiler does not check. Renaming a section member or property therefore leaves the text
        /// stale with no build error. Keep the string equal to the member the getter reads, as
        /// every property here does.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30ZNF")]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30ZNF")]
        public UInt16? SMF30ZNF { get { SMF30PerformanceSection p = performanceSection; return p == null ? null : p.SMF30ZNF; } }

        [Field(typeof(SMF30PerformanceSection), "SMF30SNF")]
        [ExcelFormat(typeof(SMF30PerformanceSection), "SMF30SNF")]
        public UInt16? SMF30SNF { get { SMF30PerformanceSection p = performanceSection; return p == null ? null : p.SMF30SNF; } }

        /// <summary>
        /// Every UInt64 property in this file carries only the Field attribute, here and in the
        /// storage and paging section (SMF30PSC, SMF30PSF, SMF30ERS, SMF30MEM). Every UInt16,
        /// UInt32, Byte and string property also carries ExcelFormat.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "SMF30SRV_SRVL")]
        public UInt64? SMF30SRV_SRVL { get { SMF30PerformanceSection p = performanceSection; return p == null ? null : p.SMF30SRV_SRVL; } }

        [Field(typeof(SMF30PerformanceSection), "SMF30CSU_CSUL")]
        public UInt64? SMF30CSU_CSUL { get { SMF30PerformanceSection p = performanceSection; return p == null ? null : p.SMF30CSU_CSUL; } }

        [Field(typeof(SMF30PerformanceSection), "SMF30SRB_SRBL")]
        public UInt64? SMF30SRB_SRBL { get { SMF30PerformanceSection p = performanceSection; return p == null ? null : p.SMF30SRB_SRBL; } }

        [Field(typeof(SMF30PerformanceSection), "SMF30IO_IOL")]
        public UInt64? SMF30IO_IOL { get { SMF30PerformanceSection p = performanceSection; return p == null ? null : p.SMF30IO_IOL; } }

        [Field(typeof(SMF30PerformanceSection), "SMF30MSO_MSOL")]
        public UInt64? SMF30MSO_MSOL { get { SMF30PerformanceSection p = performanceSection; return p == null ? null : p.SMF30MSO_MSOL; } }

        [Field(typeof(SMF30PerformanceSection), "SMF30ESU_ESUL")]
        public UInt64? SMF30ESU_ESUL { get { SMF30PerformanceSection p = performanceSection; return p == null ? null : p.SMF30ESU_ESUL; } }

        /// <summary>
        /// A string member passes straight through, so an absent section and a section whose
        /// ServiceClassChangeInfo is null both give null; this property alone cannot tell the two
        /// apart.
        /// </summary>
        [Field(typeof(SMF30PerformanceSection), "ServiceClassChangeInfo")]
        [ExcelFormat(typeof(SMF30PerformanceSection), "ServiceClassChangeInfo")]
        public string ServiceClassChangeInfo { get { SMF30PerformanceSection p = performanceSection; return p == null ? null : p.ServiceClassChangeInfo; } }

        // Storage and Paging Section

        [Field(typeof(SMF30StoragePagingSection), "SMF30SFL_V_EQUALS_R")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30SFL_V_EQUALS_R")]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        public Byte? SMF30SFL_V_EQUALS_R { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : ((Byte?)p.SMF30SFL_V_EQUALS_R); } }

        /// <summary>
        /// Like SMF30SFL_V_EQUALS_R above, each SMF30SFL_ property attaches CustomBitConverter as
        /// its TypeConverter and casts the section value to Byte?. The cast gives the conditional
        /// expression a type that can hold both null and the value, which the bare null literal on
        /// the other branch cannot supply.
        /// </summary>
        [Field(typeof(SMF30StoragePagingSection), "SMF30SFL_IEFUSI_CHANGED_EXT_PRIVATE")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30SFL_IEFUSI_CHANGED_EXT_PRIVATE")]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        public Byte? SMF30SFL_IEFUSI_CHANGED_EXT_PRIVATE { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : ((Byte?)p.SMF30SFL_IEFUSI_CHANGED_EXT_PRIVATE); } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30SFL_IEFUSI_SET_MEMLIMIT")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30SFL_IEFUSI_SET_MEMLIMIT")]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        public Byte? SMF30SFL_IEFUSI_SET_MEMLIMIT { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : ((Byte?)p.SMF30SFL_IEFUSI_SET_MEMLIMIT); } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30SFL_INCOMPLETE_DATA")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30SFL_INCOMPLETE_DATA")]
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        public Byte? SMF30SFL_INCOMPLETE_DATA { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : ((Byte?)p.SMF30SFL_INCOMPLETE_DATA); } }

        /// <summary>
        /// SMF30SPK, and SMF30MES further down, take the same Byte? cast but no TypeConverter
        /// attribute, so only the four SMF30SFL_ properties use CustomBitConverter.
        /// </summary>
        [Field(typeof(SMF30StoragePagingSection), "SMF30SPK")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30SPK")]
        public Byte? SMF30SPK { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : ((Byte?)p.SMF30SPK); } }

        /// <summary>
        /// A UInt16 member becomes UInt16? with its full 0 to 65,535 range and no scaling. None of
        /// these properties has a setter, so a value changes only when the section object, or the
        /// storagePagingSection field pointing to it, changes.
        /// </summary>
        [Field(typeof(SMF30StoragePagingSection), "SMF30PRV")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30PRV")]
        public UInt16? SMF30PRV { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30PRV; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30SYS")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30SYS")]
        public UInt16? SMF30SYS { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30SYS; } }

        /// <summary>
        /// A UInt32 member becomes UInt32?, widened only by the null case; its values keep the full
        /// 0 to 4,294,967,295 range with no scaling or unit conversion in the getter.
        /// </summary>
        [Field(typeof(SMF30StoragePagingSection), "SMF30PGI")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30PGI")]
        public UInt32? SMF30PGI { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30PGI; } }

        /// <summary>
        /// Each getter reads storagePagingSection afresh. A caller reading SMF30PGI and then
        /// SMF30PGO gets a pair from one section only if the field is not replaced in between;
        /// nothing here ties the reads together.
        /// </summary>
        [Field(typeof(SMF30StoragePagingSection), "SMF30PGO")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30PGO")]
        public UInt32? SMF30PGO { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30PGO; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30CPM")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30CPM")]
        public UInt32? SMF30CPM { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30CPM; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30NSW")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30NSW")]
        public UInt32? SMF30NSW { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30NSW; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30PSI")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30PSI")]
        public UInt32? SMF30PSI { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30PSI; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30PSO")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30PSO")]
        public UInt32? SMF30PSO { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30PSO; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30VPI")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30VPI")]
        public UInt32? SMF30VPI { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30VPI; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30VPO")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30VPO")]
        public UInt32? SMF30VPO { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30VPO; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30VPR")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30VPR")]
        public UInt32? SMF30VPR { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30VPR; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30CPI")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30CPI")]
        public UInt32? SMF30CPI { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30CPI; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30HPI")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30HPI")]
        public UInt32? SMF30HPI { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30HPI; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30LPI")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30LPI")]
        public UInt32? SMF30LPI { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30LPI; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30HPO")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30HPO")]
        public UInt32? SMF30HPO { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30HPO; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30PST")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30PST")]
        public UInt32? SMF30PST { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30PST; } }

        /// <summary>
        /// SMF30PSC is UInt64 amid a run of UInt32 properties, and like every UInt64 property here
        /// it carries no ExcelFormat attribute.
        /// </summary>
        [Field(typeof(SMF30StoragePagingSection), "SMF30PSC")]
        public UInt64? SMF30PSC { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30PSC; } }

        /// <summary>
        /// SMF30RGB through SMF30KOE keep the same single-member pattern; no getter combines or
        /// derives values, so any totals or ratios across them are left to the caller.
        /// </summary>
        [Field(typeof(SMF30StoragePagingSection), "SMF30RGB")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30RGB")]
        public UInt32? SMF30RGB { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30RGB; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30ERG")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30ERG")]
        public UInt32? SMF30ERG { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30ERG; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30ARB")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30ARB")]
        public UInt32? SMF30ARB { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30ARB; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30EAR")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30EAR")]
        public UInt32? SMF30EAR { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30EAR; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30URB")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30URB")]
        public UInt32? SMF30URB { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30URB; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30EUR")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30EUR")]
        public UInt32? SMF30EUR { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30EUR; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30RGN")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30RGN")]
        public UInt32? SMF30RGN { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30RGN; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30DSV")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30DSV")]
        public UInt32? SMF30DSV { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30DSV; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30PIE")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30PIE")]
        public UInt32? SMF30PIE { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30PIE; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30POE")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30POE")]
        public UInt32? SMF30POE { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30POE; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30BIA")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30BIA")]
        public UInt32? SMF30BIA { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30BIA; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30BOA")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30BOA")]
        public UInt32? SMF30BOA { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30BOA; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30BIE")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30BIE")]
        public UInt32? SMF30BIE { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30BIE; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30BOE")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30BOE")]
        public UInt32? SMF30BOE { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30BOE; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30KIA")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30KIA")]
        public UInt32? SMF30KIA { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30KIA; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30KOA")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30KOA")]
        public UInt32? SMF30KOA { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30KOA; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30KIE")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30KIE")]
        public UInt32? SMF30KIE { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30KIE; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30KOE")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30KOE")]
        public UInt32? SMF30KOE { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30KOE; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30PSF")]
        public UInt64? SMF30PSF { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30PSF; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30PAI")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30PAI")]
        public UInt32? SMF30PAI { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30PAI; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30PEI")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30PEI")]
        public UInt32? SMF30PEI { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30PEI; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30ERS")]
        public UInt64? SMF30ERS { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30ERS; } }

        /// <summary>
        /// UInt64? keeps the full 0 to 18,446,744,073,709,551,615 range of the section member, with
        /// no conversion.
        /// </summary>
        [Field(typeof(SMF30StoragePagingSection), "SMF30MEM")]
        public UInt64? SMF30MEM { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.SMF30MEM; } }

        [Field(typeof(SMF30StoragePagingSection), "SMF30MES")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "SMF30MES")]
        public Byte? SMF30MES { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : ((Byte?)p.SMF30MES); } }

        /// <summary>
        /// RegionInfo and MemlimitInfo return the section's strings unchanged, giving null both for
        /// an absent section and for a null member, as ServiceClassChangeInfo does.
        /// </summary>
        [Field(typeof(SMF30StoragePagingSection), "RegionInfo")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "RegionInfo")]
        public string RegionInfo { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.RegionInfo; } }

        /// <summary>
        /// To mirror another section member, add a property in this same form, with the attribute
        /// strings set to the new member's name.
        /// </summary>
        [Field(typeof(SMF30StoragePagingSection), "MemlimitInfo")]
        [ExcelFormat(typeof(SMF30StoragePagingSection), "MemlimitInfo")]
        public string MemlimitInfo { get { SMF30StoragePagingSection p = storagePagingSection; return p == null ? null : p.MemlimitInfo; } }
    }
}
