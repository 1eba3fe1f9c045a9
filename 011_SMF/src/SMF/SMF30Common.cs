using System;
using System.Runtime.ExceptionServices;

namespace SMF
{
    /// <summary>
    /// Each section has its own bit, so callers can OR values together to choose several sections.
    /// The declared order does not follow the bit order.
    /// </summary>
    [Flags]
    public enum SMF30SectionType
    {
        None = 0,
        IdentificationSection = 0x00000001,
        SubsystemSection = 0x00000002,
        AccountingSection = 0x00000004,
        APPCCumulativeResourceSection = 0x00000008,
        APPCResourceSection = 0x00000010,
        ARMSection = 0x00000020,
        CompletionSection = 0x00000040,
        OperatorSection = 0x00000400,
        PerformanceSection = 0x00000800,
        StoragePagingSection = 0x00002000,
        ProcessorAccountingSection = 0x00001000,
        UnixProcessSection = 0x00004000,
        EXCPSection = 0x00000080,
        UsageDataSection = 0x00008000,
        CounterDataSection = 0x00010000,
        ZEDCUsageStatisticsSection = 0x00020000,
        MultiSystemEnclaveRemoteSystemDataSection = 0x00000200,
        IOActivitySection = 0x00000100,
        /// <summary>
        /// This is the sign bit, hence the unchecked cast. It lies outside All, so All never turns
        /// it on.
        /// </summary>
        Subtype4_CC_Only = unchecked((int)0x80000000),
        /// <summary>
        /// Covers the low 28 bits, which include every section flag above.
        /// </summary>
        All = 0x0FFFFFFF
    }


    /// <summary>
    /// Filter callbacks: returning true keeps the item, section or record.
    /// </summary>
    public delegate bool SelectObject(object Item);
    public delegate bool SelectSection(object Section);

    public delegate bool SelectRecord(SMFRecord Record);

    public enum FSType
    {
        Local=1, 
        Remote=2, 
        Pipe=3, 
        Socket=4, 
        Cross_System_PFS=5, 
        Char_Special_Streams=6
    }

    public enum FileTypeKind
    {
        Directory=1,
        Character_Special=2,
        File=3,
        Named_Pipe=4,
        Symbolic_Link=5,
        Block_Special=6,
        Socket=7
    }

    public enum ProcessorType
    {
        CP=0,
        zAAP=2,
        zIIP=4
    }

    /// <summary>
    /// These values are compared with the CSType of each counter set section, so they must match
    /// the numbering used in the record.
    /// </summary>
    public enum CounterSetType
    {
        Basic=1,
        ProblemState=2,
        Crypto=3,
        Extended=4
    }

    /// <summary>
    /// Pulls one value of type T from an SMF30Info, so interval fields can be gathered the same way
    /// whatever their type.
    /// </summary>
    delegate T IntervalField<T>(SMF30Info target);


    /// <summary>
    /// Cache device data extension rates. Every field is nullable, so it stays null until a value
    /// is stored.
    /// </summary>
    public class SMF7405CacheDeviceDataExtension : SMFRMFSection    // TYPE74RDCX
    {
        public SMF7405CacheDeviceDataExtension(byte[] Data, SMFRMFHeader Header, SMFRMFProductSection ProductSection)
            : base(Data, Header, ProductSection) { }

        private float? _R745XRSV;                                                       //      DCRSV   Sync+Async Request rate

        private float? _R745XCTC;                                                       //      DCCTC   Async n-WayXtnd Check Request rate
        private float? _R745XCTR;                                                       //      DCCTR   Async n-Way   Check Request rate
        private float? _R745XVRD;                                                       //      DCVRD   Sync  n-WayXtnd Read  Request rate
        private float? _R745XVRH;                                                       //      DCVRH   Sync  n-Way   Read  Request rate
        private float? _R745XVWR;                                                       //      DCVWR   Sync  n-WayXtnd Write Request rate
        private float? _R745XVWH;                                                       //      DCVWH   Sync  n-Way   Write Request rate
        private float? _R745XSRR;                                                       //      DCSRR   Sync  Register        Request rate
        private float? _R745XFRD;                                                       //      DCFRD   Sync  File Read       Request rate
        private float? _R745XWCC;                                                       //      DCWCC   Async n-WayXtnd Write Request rate
        private float? _R745XPRC;                                                       //      DCPRC   Async n-Way   Write Request rate

        /// <summary>
        /// This is an average element count, not a rate like the fields around it.
        /// </summary>
        private float? _R745XCT1;                                                       //      DCCT1   Average command+data list elements transferred

        private float? _R745XCT2;                                                       //      DCCT2   Async n-WayXtnd Check Elements/Req rate
        private float? _R745XCT3;                                                       //      DCCT3   Async n-Way   Check Elements/Req rate
        private float? _R745XCT4;                                                       //      DCCT4   Sync  n-WayXtnd Read  Elements/Req rate
        private float? _R745XCT5;                                                       //      DCCT5   Sync  n-Way   Read  Elements/Req rate
        private float? _R745XCT6;                                                       //      DCCT6   Sync  n-WayXtnd Write Elements/Req rate
        private float? _R745XCT7;                                                       //      DCCT7   Sync  n-Way   Write Elements/Req rate
        private float? _R745XCT8;                                                       //      DCCT8   Async n-WayXtnd Write Elements/Req rate
        private float? _R745XCT9;                                                       //      DCCT9   Async n-Way   Write Elements/Req rate
        private float? _R745XCTA;                                                       //              Average Registers transferred per request
    }

}
