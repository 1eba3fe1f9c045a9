/*
 * Wraps the raw bytes of a type 74 SMF record and exposes its sections as objects that are parsed
 * only when asked for. The header is read first, and its size comes from its own triplet count.
 * Every other accessor finds its section through offset, length and count fields in that header,
 * so header() is the entry point they all depend on. Most accessors for repeated sections pass
 * their triplet fields and a factory to SmfData.sectionsFromTriplet and keep the returned list in
 * a field of their own. The coupling facility request sections are built in a local loop instead.
 * Each one needs a level value from the local coupling facility section, and that section in turn
 * needs two product-section values.
 */
using com.lornelor.common;
using com.lornelor.smf.smf74.subtype1;
using com.lornelor.smf.smf74.subtype10;
using com.lornelor.smf.smf74.subtype2;
using com.lornelor.smf.smf74.subtype3;
using com.lornelor.smf.smf74.subtype4;
using com.lornelor.smf.smf74.subtype5;
using com.lornelor.smf.smf74.subtype6;
using com.lornelor.smf.smf74.subtype7;
using com.lornelor.smf.smf74.subtype8;
using com.lornelor.smf.smf74.subtype9;
using System;
using System.Collections.Generic;
namespace com.lornelor.smf.smf74
{
    /// <summary>
    /// Neither constructor parses anything. Each section is read from the inherited data array only
    /// when its accessor is first called, and section objects are then kept in per-type fields.
    /// </summary>
    public class Smf74Record : SmfRecord
    {
        /// <summary>
        /// Size in bytes of one triplet entry in the header. header() multiplies it by the triplet
        /// count to find where the header ends.
        /// </summary>
        private static readonly int TRIPLETLENGTH = 8;

        /// <summary>
        /// Holds the header once header() has parsed it. Null means it has not been read yet.
        /// </summary>
        private Header m_Header = null;
        /// <summary>
        /// Filled by productSection() from the header's smf74prs offset and smf74prl length. Null
        /// until the first call.
        /// </summary>
        private ProductSection m_ProductSection = null;

        /// <summary>
        /// Hands the raw record bytes to SmfRecord. All later section lookups use those inherited
        /// bytes.
        /// </summary>
        public Smf74Record(byte[] data)
            : base(data)
        { }

        /// <summary>
        /// Builds a type 74 view over an existing SmfRecord by passing it to the base constructor,
        /// so a general record can be reinterpreted without rereading input.
        /// </summary>
        public Smf74Record(SmfRecord record)
            : base(record)
        { }

        /// <summary>
        /// Static factory that gives the same result as the byte-array constructor.
        /// </summary>
        public static Smf74Record Create(byte[] data)
        {
            return new Smf74Record(data);
        }

        /// <summary>
        /// Parses the header in two passes and caches the result, so both passes run once per
        /// record. The first pass gives no length and is used only to read smf74trn, the number of
        /// triplets. The second pass limits the header to the smf74prs field offset plus that count
        /// times TRIPLETLENGTH. For example, with smf74trn of 5 the header ends 40 bytes past the
        /// smf74prs offset.
        /// </summary>
        public Header header()
        {
            if (m_Header == null)
            {
                Header testhdr = Header.create(data);
                // This length treats smf74prs as the start of the triplet array, so every triplet
                // field read by the accessors below must lie inside these bytes.
                m_Header = Header.create(data, 0, Header.Field.smf74prs.offset + testhdr.smf74trn.Value * TRIPLETLENGTH);  
            }
            return m_Header;
        }
        /// <summary>
        /// Locates the product section through the header, so the first call also forces header().
        /// The object is cached after that.
        /// </summary>
        public ProductSection productSection()
        {
            if (m_ProductSection == null)
            {
                m_ProductSection = ProductSection.create(data, header().smf74prs.Value, header().smf74prl.Value);
            }
            return m_ProductSection;
        }

        /// <summary>
        /// Cache for the single device control section. Null until deviceControlDataSection() runs.
        /// </summary>
        private DeviceControlDataSection m_deviceControlDataSection = null;
        /// <summary>
        /// A single section rather than a list: only the smf74dcs offset and smf74dcl length are
        /// used, and no count field is consulted.
        /// </summary>
        public DeviceControlDataSection deviceControlDataSection()
        {
            if (m_deviceControlDataSection == null)
            {
                m_deviceControlDataSection = DeviceControlDataSection.create(data
                    , header().smf74dcs.Value
                    , header().smf74dcl.Value);
            }
            return m_deviceControlDataSection;
        }

        private List<DeviceDataSection> m_deviceDataSections = null;
        /// <summary>
        /// Passes the current field, the smf74dd offset, length and count fields, and the factory
        /// to SmfData.sectionsFromTriplet, then stores whatever it returns. Any reuse of an earlier
        /// list is therefore up to the helper, unlike the explicit null checks used for the single
        /// sections.
        /// </summary>
        public List<DeviceDataSection> deviceDataSections()
        {
            m_deviceDataSections = SmfData.sectionsFromTriplet<DeviceDataSection>(m_deviceDataSections, data
                , header().smf74dds, header().smf74ddl, header().smf74ddn
                , DeviceDataSection.create);
            return m_deviceDataSections;
        }

        private List<XcfControlDataSection> m_xcfControlDataSections = null;

        /// <summary>
        /// Same helper pattern as the device sections, driven by the smf742c offset, length and
        /// count triplet.
        /// </summary>
        public List<XcfControlDataSection> xcfControlDataSections()
        {
            m_xcfControlDataSections = SmfData
                .sectionsFromTriplet<XcfControlDataSection>(m_xcfControlDataSections, data
                    , header().smf742co, header().smf742cl, header().smf742cn
                    , XcfControlDataSection.create);
            return m_xcfControlDataSections;
        }

        private List<XcfSystemDataSection> m_xcfSystemDataSections = null;
        /// <summary>
        /// Uses the smf742s triplet. Like every helper-based accessor, it depends on header()
        /// having parsed the triplet area first.
        /// </summary>
        public List<XcfSystemDataSection> xcfSystemDataSections()
        {
            m_xcfSystemDataSections = SmfData
                .sectionsFromTriplet<XcfSystemDataSection>(m_xcfSystemDataSections, data
                    , header().smf742so, header().smf742sl, header().smf742sn
                    , XcfSystemDataSection.create);

            return m_xcfSystemDataSections;
        }

        private List<XcfPathDataSection> m_xcfPathDataSections = null;
        /// <summary>
        /// Uses the smf742p triplet with the path section factory.
        /// </summary>
        public List<XcfPathDataSection> xcfPathDataSections()
        {
            m_xcfPathDataSections = SmfData
                .sectionsFromTriplet<XcfPathDataSection>(m_xcfPathDataSections, data
                    , header().smf742po, header().smf742pl, header().smf742pn
                    , XcfPathDataSection.create);

            return m_xcfPathDataSections;
        }
        private List<XcfMemberDataSection> m_xcfMemberDataSections = null;
        /// <summary>
        /// Uses the smf742m triplet. Entries come back in the order the helper builds them from the
        /// count field.
        /// </summary>
        public List<XcfMemberDataSection> xcfMemberDataSections()
        {
            m_xcfMemberDataSections = SmfData
                .sectionsFromTriplet<XcfMemberDataSection>(m_xcfMemberDataSections, data
                    , header().smf742mo, header().smf742ml, header().smf742mn
                    , XcfMemberDataSection.create);

            return m_xcfMemberDataSections;
        }

        private List<KernelControlDataSection> m_kernelControlDataSections = null;
        /// <summary>
        /// Reads the smf743p triplet. The p suffix here belongs to the 743 field group, not to the
        /// 742 path triplet above.
        /// </summary>
        public List<KernelControlDataSection> kernelControlDataSections()
        {
            m_kernelControlDataSections = SmfData
                .sectionsFromTriplet<KernelControlDataSection>(m_kernelControlDataSections, data
                    , header().smf743po, header().smf743pl, header().smf743pn
                    , KernelControlDataSection.create);

            return m_kernelControlDataSections;
        }

        #region Coupling Facility

        private CfLocalCouplingFacilityDataSection m_cfLocalCouplingFacilityDataSection = null;
        /// <summary>
        /// Needs two values from the product section, smf74mfv and smf74srl, beyond the offset and
        /// length, so that its parsing can depend on them. For that reason it cannot use the
        /// generic helper. The first call can trigger parsing of both the header and the product
        /// section.
        /// </summary>
        public CfLocalCouplingFacilityDataSection cfLocalCouplingFacilityDataSection()
        {
            if (m_cfLocalCouplingFacilityDataSection == null)
            {
                m_cfLocalCouplingFacilityDataSection 
                    = CfLocalCouplingFacilityDataSection.create(data
                    , header().smf744fo.Value
                    , header().smf744fl.Value
                    , productSection().smf74mfv.Value
                    , productSection().smf74srl.Value);
            }
            return m_cfLocalCouplingFacilityDataSection;
        }

        private List<CfConnectivityDataSection> m_cfConnectivityDataSections = null;
        /// <summary>
        /// Helper-based list driven by the smf744x triplet.
        /// </summary>
        public List<CfConnectivityDataSection> cfConnectivityDataSections()
        {
            m_cfConnectivityDataSections = SmfData
                .sectionsFromTriplet<CfConnectivityDataSection>(m_cfConnectivityDataSections, data
                    , header().smf744xo, header().smf744xl, header().smf744xn
                    , CfConnectivityDataSection.create);

            return m_cfConnectivityDataSections;
        }

        private List<CfStorageDataSection> m_cfStorageDataSections = null;
        /// <summary>
        /// Helper-based list driven by the smf744g triplet.
        /// </summary>
        public List<CfStorageDataSection> cfStorageDataSections()
        {
            m_cfStorageDataSections = SmfData
                .sectionsFromTriplet<CfStorageDataSection>(m_cfStorageDataSections, data
                    , header().smf744go, header().smf744gl, header().smf744gn
                    , CfStorageDataSection.create);

            return m_cfStorageDataSections;
        }

        private List<CfStructureDataSection> m_cfStructureDataSections = null;
        /// <summary>
        /// Helper-based list driven by the smf744q triplet.
        /// </summary>
        public List<CfStructureDataSection> cfStructureDataSections()
        {
            m_cfStructureDataSections = SmfData
                .sectionsFromTriplet<CfStructureDataSection>(m_cfStructureDataSections, data
                    , header().smf744qo, header().smf744ql, header().smf744qn
                    , CfStructureDataSection.create);

            return m_cfStructureDataSections;
        }

        private List<CfRequestDataSection> m_cfRequestDataSections = null;
        /// <summary>
        /// Built by hand because each request section needs r744flvl from the local coupling
        /// facility section, which the generic factory signature has no place for.
        /// </summary>
        public List<CfRequestDataSection> cfRequestDataSections()
        {
            if (m_cfRequestDataSections == null)
            {
                // With a zero count, a fresh empty list is returned and not stored. The field
                // stays null, so every later call repeats this check.
                if (header().smf744sn.Value == 0)
                {
                    return new List<CfRequestDataSection>(0);
                }
                // Sections sit back to back from this offset, each exactly sectionlength bytes
                // long.
                int offset = header().smf744so.Value;
                int sectionlength = header().smf744sl.Value;
                // The list is created with room for exactly smf744sn entries, which is the same
                // bound the loop uses.
                List<CfRequestDataSection> result = new List<CfRequestDataSection>(header().smf744sn.Value);
                for (int i = 0; i < header().smf744sn.Value; i++)
                {
                    // Entry i starts at offset plus i times sectionlength. For example, with an
                    // offset of 200 and a length of 64, entry 2 starts at 328.
                    result.Add(CfRequestDataSection.create(data
                        , offset + i * sectionlength
                        , sectionlength
                        , cfLocalCouplingFacilityDataSection().r744flvl.Value));
                }
                // Stored only after every entry has been built, so a call that stops partway
                // leaves the field null.
                m_cfRequestDataSections = result;
            }
            return m_cfRequestDataSections;
        }

        private List<CfProcessorUtilizationDataSection> m_cfProcessorUtilizationDataSections = null;
        /// <summary>
        /// Helper-based list driven by the smf744p triplet.
        /// </summary>
        public List<CfProcessorUtilizationDataSection> cfProcessorUtilizationDataSections()
        {
            m_cfProcessorUtilizationDataSections = SmfData
                    .sectionsFromTriplet<CfProcessorUtilizationDataSection>(m_cfProcessorUtilizationDataSections, data
                    , header().smf744po, header().smf744pl, header().smf744pn
                    , CfProcessorUtilizationDataSection.create);

            return m_cfProcessorUtilizationDataSections;
        }

        private List<CfCacheDataSection> m_cfCacheDataSections = null;
        /// <summary>
        /// Helper-based list driven by the smf744c triplet.
        /// </summary>
        public List<CfCacheDataSection> cfCacheDataSections()
        {
            m_cfCacheDataSections = SmfData
                .sectionsFromTriplet<CfCacheDataSection>(m_cfCacheDataSections, data
                    , header().smf744co, header().smf744cl, header().smf744cn
                    , CfCacheDataSection.create);

            return m_cfCacheDataSections;
        }

        private List<CfRemoteFacilityDataSection> m_cfRemoteFacilityDataSections = null;
        /// <summary>
        /// Helper-based list driven by the smf744r triplet.
        /// </summary>
        public List<CfRemoteFacilityDataSection> cfRemoteFacilityDataSections()
        {
            m_cfRemoteFacilityDataSections = SmfData
                .sectionsFromTriplet<CfRemoteFacilityDataSection>(m_cfRemoteFacilityDataSections, data
                    , header().smf744ro, header().smf744rl, header().smf744rn
                    , CfRemoteFacilityDataSection.create);

            return m_cfRemoteFacilityDataSections;
        }

        private List<CfChannelPathDataSection> m_cfChannelPathDataSections = null;
        /// <summary>
        /// Helper-based list driven by the smf744h triplet.
        /// </summary>
        public List<CfChannelPathDataSection> cfChannelPathDataSections()
        {
            m_cfChannelPathDataSections = SmfData
                .sectionsFromTriplet<CfChannelPathDataSection>(m_cfChannelPathDataSections, data
                    , header().smf744ho, header().smf744hl, header().smf744hn
                    , CfChannelPathDataSection.create);

            return m_cfChannelPathDataSections;
        }

        private List<CfStorageClassMemoryDataSection> m_cfStorageClassMemoryDataSections = null;
        /// <summary>
        /// Helper-based list driven by the smf744m triplet. It reads the same header instance as
        /// the other coupling facility accessors.
        /// </summary>
        public List<CfStorageClassMemoryDataSection> cfStorageClassMemoryDataSections()
        {
            m_cfStorageClassMemoryDataSections = SmfData
                .sectionsFromTriplet<CfStorageClassMemoryDataSection>(m_cfStorageClassMemoryDataSections, data
                    , header().smf744mo, header().smf744ml, header().smf744mn
                    , CfStorageClassMemoryDataSection.create);

            return m_cfStorageClassMemoryDataSections;
        }

        #endregion

        #region Direct Access
        #region Cache
        private List<CacheControlSection> m_cacheControlSections = null;
        /// <summary>
        /// Reads the smf745c triplet. The cache accessors that follow each use their own smf745
        /// triplet and their own field.
        /// </summary>
        public List<CacheControlSection> cacheControlSections()
        {
            m_cacheControlSections = SmfData
                .sectionsFromTriplet<CacheControlSection>(m_cacheControlSections, data
                    , header().smf745co, header().smf745cl, header().smf745cn
                    , CacheControlSection.create);

            return m_cacheControlSections;
        }

        private List<CacheDeviceDataSection> m_cacheDeviceDataSections = null;
        /// <summary>
        /// Helper-based list driven by the smf745d triplet.
        /// </summary>
        public List<CacheDeviceDataSection> cacheDeviceDataSections()
        {
            m_cacheDeviceDataSections = SmfData
                .sectionsFromTriplet<CacheDeviceDataSection>(m_cacheDeviceDataSections, data
                    , header().smf745do, header().smf745dl, header().smf745dn
                    , CacheDeviceDataSection.create);

            return m_cacheDeviceDataSections;
        }

        private List<CacheDeviceDataExtensionSection> m_cacheDeviceDataExtensionSections = null;
        /// <summary>
        /// Driven by the smf745x triplet. It is kept in a separate list from the device data
        /// sections, so entries in the two lists are not paired by this class.
        /// </summary>
        public List<CacheDeviceDataExtensionSection> cacheDeviceDataExtensionSections()
        {
            m_cacheDeviceDataExtensionSections = SmfData
                .sectionsFromTriplet<CacheDeviceDataExtensionSection>(m_cacheDeviceDataExtensionSections, data
                    , header().smf745xo, header().smf745xl, header().smf745xn
                    , CacheDeviceDataExtensionSection.create);

            return m_cacheDeviceDataExtensionSections;
        }

        private List<CacheControlUnitStatusDataSection> m_cacheControlUnitStatusDataSections = null;
        /// <summary>
        /// Helper-based list driven by the smf745s triplet.
        /// </summary>
        public List<CacheControlUnitStatusDataSection> cacheControlUnitStatusDataSections()
        {
            m_cacheControlUnitStatusDataSections = SmfData
                .sectionsFromTriplet<CacheControlUnitStatusDataSection>(m_cacheControlUnitStatusDataSections, data
                    , header().smf745so, header().smf745sl, header().smf745sn
                    , CacheControlUnitStatusDataSection.create);

            return m_cacheControlUnitStatusDataSections;
        }

        private List<CacheRaidRankExtentPoolDataSection> m_cacheRaidRankExtentPoolDataSections = null;
        /// <summary>
        /// Driven by the smf7451 triplet. The digit before the suffix letter is part of the field
        /// name, not an index.
        /// </summary>
        public List<CacheRaidRankExtentPoolDataSection> cacheRaidRankExtentPoolDataSections()
        {
            m_cacheRaidRankExtentPoolDataSections = SmfData
                .sectionsFromTriplet<CacheRaidRankExtentPoolDataSection>(m_cacheRaidRankExtentPoolDataSections, data
                    , header().smf7451o, header().smf7451l, header().smf7451n
                    , CacheRaidRankExtentPoolDataSection.create);

            return m_cacheRaidRankExtentPoolDataSections;
        }
        #endregion

        #region HFS
        private List<HfsGlobalDataSection> m_hfsGlobalDataSections = null;
        /// <summary>
        /// Helper-based list driven by the smf746d triplet.
        /// </summary>
        public List<HfsGlobalDataSection> hfsGlobalDataSections()
        {
            m_hfsGlobalDataSections = SmfData
                .sectionsFromTriplet<HfsGlobalDataSection>(m_hfsGlobalDataSections, data
                    , header().smf746do, header().smf746dl, header().smf746dn
                    , HfsGlobalDataSection.create);

            return m_hfsGlobalDataSections;
        }

        private List<HfsGlobalBufferSection> m_hfsGlobalBufferSections = null;
        /// <summary>
        /// Helper-based list driven by the smf746b triplet.
        /// </summary>
        public List<HfsGlobalBufferSection> hfsGlobalBufferSections()
        {
            m_hfsGlobalBufferSections = SmfData
                .sectionsFromTriplet<HfsGlobalBufferSection>(m_hfsGlobalBufferSections, data
                    , header().smf746bo, header().smf746bl, header().smf746bn
                    , HfsGlobalBufferSection.create);

            return m_hfsGlobalBufferSections;
        }

        private List<HfsFileSystemSection> m_hfsFileSystemSections = null;
        /// <summary>
        /// Helper-based list driven by the smf746f triplet.
        /// </summary>
        public List<HfsFileSystemSection> hfsFileSystemSections()
        {
            m_hfsFileSystemSections = SmfData
                .sectionsFromTriplet<HfsFileSystemSection>(m_hfsFileSystemSections, data
                    , header().smf746fo, header().smf746fl, header().smf746fn
                    , HfsFileSystemSection.create);

            return m_hfsFileSystemSections;
        }

        #endregion

        #endregion

        #region Fibre Connection
        private List<FcdGlobalDataSection> m_fcdGlobalDataSections = null;
        /// <summary>
        /// Helper-based list driven by the smf747g triplet.
        /// </summary>
        public List<FcdGlobalDataSection> fcdGlobalDataSections()
        {
            m_fcdGlobalDataSections = SmfData
                .sectionsFromTriplet<FcdGlobalDataSection>(m_fcdGlobalDataSections, data
                    , header().smf747go, header().smf747gl, header().smf747gn
                    , FcdGlobalDataSection.create);

            return m_fcdGlobalDataSections;
        }

        private List<FcdSwitchDataSection> m_fcdSwitchDataSections = null;
        /// <summary>
        /// Helper-based list driven by the smf747s triplet.
        /// </summary>
        public List<FcdSwitchDataSection> fcdSwitchDataSections()
        {
            m_fcdSwitchDataSections = SmfData
                .sectionsFromTriplet<FcdSwitchDataSection>(m_fcdSwitchDataSections, data
                    , header().smf747so, header().smf747sl, header().smf747sn
                    , FcdSwitchDataSection.create);

            return m_fcdSwitchDataSections;
        }

        private List<FcdPortDataSection> m_fcdPortDataSections = null;
        /// <summary>
        /// Helper-based list driven by the smf747p triplet.
        /// </summary>
        public List<FcdPortDataSection> fcdPortDataSections()
        {
            m_fcdPortDataSections = SmfData
                .sectionsFromTriplet<FcdPortDataSection>(m_fcdPortDataSections, data
                    , header().smf747po, header().smf747pl, header().smf747pn
                    , FcdPortDataSection.create);

            return m_fcdPortDataSections;
        }

        private List<FcdConnectorDataSection> m_fcdConnectorDataSections = null;
        /// <summary>
        /// Helper-based list driven by the smf747c triplet.
        /// </summary>
        public List<FcdConnectorDataSection> fcdConnectorDataSections()
        {
            m_fcdConnectorDataSections = SmfData
                .sectionsFromTriplet<FcdConnectorDataSection>(m_fcdConnectorDataSections, data
                    , header().smf747co, header().smf747cl, header().smf747cn
                    , FcdConnectorDataSection.create);

            return m_fcdConnectorDataSections;
        }

        #endregion

        #region Disk Subsystem
        private List<EssControlDataSection> m_essControlDataSections = null;
        /// <summary>
        /// Helper-based list driven by the smf748c triplet.
        /// </summary>
        public List<EssControlDataSection> essControlDataSections()
        {
            m_essControlDataSections = SmfData
                .sectionsFromTriplet<EssControlDataSection>(m_essControlDataSections, data
                    , header().smf748co, header().smf748cl, header().smf748cn
                    , EssControlDataSection.create);

            return m_essControlDataSections;
        }

        private List<EssLinkStatisticsSection> m_essLinkStatisticsSections = null;
        /// <summary>
        /// Helper-based list driven by the smf748l triplet.
        /// </summary>
        public List<EssLinkStatisticsSection> essLinkStatisticsSections()
        {
            m_essLinkStatisticsSections = SmfData
                .sectionsFromTriplet<EssLinkStatisticsSection>(m_essLinkStatisticsSections, data
                    , header().smf748lo, header().smf748ll, header().smf748ln
                    , EssLinkStatisticsSection.create);

            return m_essLinkStatisticsSections;
        }

        private List<EssExtentPoolStatisticsSection> m_essExtentPoolStatisticsSections = null;
        /// <summary>
        /// Helper-based list driven by the smf748x triplet.
        /// </summary>
        public List<EssExtentPoolStatisticsSection> essExtentPoolStatisticsSections()
        {
            m_essExtentPoolStatisticsSections = SmfData
                .sectionsFromTriplet<EssExtentPoolStatisticsSection>(m_essExtentPoolStatisticsSections, data
                    , header().smf748xo, header().smf748xl, header().smf748xn
                    , EssExtentPoolStatisticsSection.create);

            return m_essExtentPoolStatisticsSections;
        }
        private List<EssRankStatisticsSection> m_essRankStatisticsSections = null;
        /// <summary>
        /// Helper-based list driven by the smf748r triplet.
        /// </summary>
        public List<EssRankStatisticsSection> essRankStatisticsSections()
        {
            m_essRankStatisticsSections = SmfData
                .sectionsFromTriplet<EssRankStatisticsSection>(m_essRankStatisticsSections, data
                    , header().smf748ro, header().smf748rl, header().smf748rn
                    , EssRankStatisticsSection.create);

            return m_essRankStatisticsSections;
        }

        private List<EssRankArrayDataSection> m_essRankArrayDataSections = null;
        /// <summary>
        /// Helper-based list driven by the smf748a triplet.
        /// </summary>
        public List<EssRankArrayDataSection> essRankArrayDataSections()
        {
            m_essRankArrayDataSections = SmfData
                .sectionsFromTriplet<EssRankArrayDataSection>(m_essRankArrayDataSections, data
                    , header().smf748ao, header().smf748al, header().smf748an
                    , EssRankArrayDataSection.create);

            return m_essRankArrayDataSections;
        }

        private List<SynchronousIoLinkStatisticsSection> m_synchronousIoLinkStatisticsSections = null;
        /// <summary>
        /// Reads the smf748s triplet. This is a different triplet from the one used by
        /// synchronousIoLinkDataSections, which reads smf749s.
        /// </summary>
        public List<SynchronousIoLinkStatisticsSection> synchronousIoLinkStatisticsSections()
        {
            m_synchronousIoLinkStatisticsSections = SmfData
                .sectionsFromTriplet<SynchronousIoLinkStatisticsSection>(m_synchronousIoLinkStatisticsSections, data
                    , header().smf748so, header().smf748sl, header().smf748sn
                    , SynchronousIoLinkStatisticsSection.create);

            return m_synchronousIoLinkStatisticsSections;
        }

        #endregion

        #region Peripheral Component Interconnect Express

        private List<PcieFunctionDataSection> m_pcieFunctionDataSections = null;
        /// <summary>
        /// Helper-based list driven by the smf749p triplet.
        /// </summary>
        public List<PcieFunctionDataSection> pcieFunctionDataSections()
        {
            m_pcieFunctionDataSections = SmfData
                .sectionsFromTriplet<PcieFunctionDataSection>(m_pcieFunctionDataSections, data
                    , header().smf749po, header().smf749pl, header().smf749pn
                    , PcieFunctionDataSection.create);

            return m_pcieFunctionDataSections;
        }

        private List<PcieDmaDataSection> m_pcieDmaDataSections = null;
        /// <summary>
        /// Helper-based list driven by the smf749d triplet.
        /// </summary>
        public List<PcieDmaDataSection> pcieDmaDataSections()
        {
            m_pcieDmaDataSections = SmfData
                .sectionsFromTriplet<PcieDmaDataSection>(m_pcieDmaDataSections, data
                    , header().smf749do, header().smf749dl, header().smf749dn
                    , PcieDmaDataSection.create);

            return m_pcieDmaDataSections;
        }

        private List<PcieHardwareAcceleratorDataSection> m_pcieHardwareAcceleratorDataSections = null;
        /// <summary>
        /// Helper-based list driven by the smf749f triplet.
        /// </summary>
        public List<PcieHardwareAcceleratorDataSection> pcieHardwareAcceleratorDataSections()
        {
            m_pcieHardwareAcceleratorDataSections = SmfData
                .sectionsFromTriplet<PcieHardwareAcceleratorDataSection>(m_pcieHardwareAcceleratorDataSections, data
                    , header().smf749fo, header().smf749fl, header().smf749fn
                    , PcieHardwareAcceleratorDataSection.create);

            return m_pcieHardwareAcceleratorDataSections;
        }

        private List<PcieHardwareAcceleratorCompressionDataSection> m_pcieHardwareAcceleratorCompressionDataSections = null;
        /// <summary>
        /// Driven by the smf7491 triplet, which is a different field group from smf749f above.
        /// </summary>
        public List<PcieHardwareAcceleratorCompressionDataSection> pcieHardwareAcceleratorCompressionDataSections()
        {
            m_pcieHardwareAcceleratorCompressionDataSections = SmfData
                .sectionsFromTriplet<PcieHardwareAcceleratorCompressionDataSection>(m_pcieHardwareAcceleratorCompressionDataSections, data
                    , header().smf7491o, header().smf7491l, header().smf7491n
                    , PcieHardwareAcceleratorCompressionDataSection.create);

            return m_pcieHardwareAcceleratorCompressionDataSections;
        }

        #endregion

        private List<SynchronousIoLinkDataSection> m_synchronousIoLinkDataSections = null;
        /// <summary>
        /// Reads the smf749s triplet. It sits outside the PCIe region but shares the smf749 field
        /// group.
        /// </summary>
        public List<SynchronousIoLinkDataSection> synchronousIoLinkDataSections()
        {
            m_synchronousIoLinkDataSections = SmfData
                .sectionsFromTriplet<SynchronousIoLinkDataSection>(m_synchronousIoLinkDataSections, data
                    , header().smf749so, header().smf749sl, header().smf749sn
                    , SynchronousIoLinkDataSection.create);

            return m_synchronousIoLinkDataSections;
        }

        private List<SynchronousIoRtdDataSection> m_synchronousIoRtdDataSections = null;
        /// <summary>
        /// The method name is singular, but it returns the full list built from the smf749r
        /// triplet.
        /// </summary>
        public List<SynchronousIoRtdDataSection> synchronousIoRtdDataSection()
        {
            m_synchronousIoRtdDataSections = SmfData
                    .sectionsFromTriplet<SynchronousIoRtdDataSection>(m_synchronousIoRtdDataSections, data
                    , header().smf749ro, header().smf749rl, header().smf749rn
                    , SynchronousIoRtdDataSection.create);

            return m_synchronousIoRtdDataSections;
        }

        #region Storage Class Memory
        private List<ScmConfigurationMeasurementSection> m_scmConfigurationMeasurementSections = null;
        /// <summary>
        /// Reads the smf7410c triplet. Field names for this group carry a two-digit number before
        /// the suffix letter.
        /// </summary>
        public List<ScmConfigurationMeasurementSection> scmConfigurationMeasurementSections()
        {
            m_scmConfigurationMeasurementSections = SmfData
                .sectionsFromTriplet<ScmConfigurationMeasurementSection>(m_scmConfigurationMeasurementSections, data
                    , header().smf7410co, header().smf7410cl, header().smf7410cn
                    , ScmConfigurationMeasurementSection.create);

            return m_scmConfigurationMeasurementSections;
        }

        private List<ScmDeviceInformationSection> m_scmDeviceInformationSections = null;
        /// <summary>
        /// Helper-based list driven by the smf7410d triplet. It is the last accessor and follows
        /// the same caching pattern as the others.
        /// </summary>
        public List<ScmDeviceInformationSection> scmDeviceInformationSections()
        {
            m_scmDeviceInformationSections = SmfData
                .sectionsFromTriplet<ScmDeviceInformationSection>(m_scmDeviceInformationSections, data
                    , header().smf7410do, header().smf7410dl, header().smf7410dn
                    , ScmDeviceInformationSection.create);

            return m_scmDeviceInformationSections;
        }
        #endregion

    }        

}
