/*
 * Names each subtype code held in the member attributes: 52 codes from 1 to 98, plus NOT_DEFINED
 * at -16. The members' own integer values are implicit and run from 0 in declaration order, so
 * they never equal the codes. For example, TCPInit is 0 with code 1, and SSH98 is 51 with code 98.
 * Inserting or reordering members shifts the integer value of every later member but leaves each
 * attribute code as written.
 */
namespace com.lornelor.smf.smf119.values
{
    /// <summary>
    /// The explicit int base type is the same as the default for a C# enum, so it changes neither
    /// size nor values.
    /// </summary>
    public enum Smf119Subtype : int
    {
        [Smf119SubtypeAttr(1)]
        TCPInit,
        [Smf119SubtypeAttr(2)]
        TCPTerm,
        [Smf119SubtypeAttr(3)]
        FTPClient,
        [Smf119SubtypeAttr(4)]
        ProfEvent,
        [Smf119SubtypeAttr(5)]
        TCPStats,
        [Smf119SubtypeAttr(6)]
        IFStats,
        [Smf119SubtypeAttr(7)]
        PortStats,
        [Smf119SubtypeAttr(8)]
        StackSS,
        /// <summary>
        /// Code 9 has no member, and from here on value and code drift further apart: UDPClose is 8
        /// with code 10.
        /// </summary>
        [Smf119SubtypeAttr(10)]
        UDPClose,
        [Smf119SubtypeAttr(11)]
        ZertDetail,
        [Smf119SubtypeAttr(12)]
        ZertSummary,
        /// <summary>
        /// Codes 13 through 19 are skipped, so TNSvrInit, value 11, jumps to code 20.
        /// </summary>
        [Smf119SubtypeAttr(20)]
        TNSvrInit,
        [Smf119SubtypeAttr(21)]
        TNSvrTerm,
        [Smf119SubtypeAttr(22)]
        TSOCInit,
        [Smf119SubtypeAttr(23)]
        TSOCTerm,
        [Smf119SubtypeAttr(24)]
        TnProfile,
        [Smf119SubtypeAttr(32)]
        DVIPAStChg,
        [Smf119SubtypeAttr(33)]
        DVIPARem,
        [Smf119SubtypeAttr(34)]
        TgtAdd,
        [Smf119SubtypeAttr(35)]
        TgtRem,
        [Smf119SubtypeAttr(36)]
        TgtSvrStrt,
        [Smf119SubtypeAttr(37)]
        TgtSvrEnd,
        [Smf119SubtypeAttr(38)]
        SmcdLnkStats,
        [Smf119SubtypeAttr(39)]
        SmcdLnkStart,
        [Smf119SubtypeAttr(40)]
        SmcdLnkEnd,
        [Smf119SubtypeAttr(41)]
        SmcrGrpStats,
        [Smf119SubtypeAttr(42)]
        SmcrLnkStart,
        [Smf119SubtypeAttr(43)]
        SmcrLnkEnd,
        [Smf119SubtypeAttr(44)]
        RnicStats,
        [Smf119SubtypeAttr(45)]
        IsmStats,
        [Smf119SubtypeAttr(48)]
        SMTPConfig,
        [Smf119SubtypeAttr(49)]
        SMTPConn,
        [Smf119SubtypeAttr(50)]
        SMTPMail,
        [Smf119SubtypeAttr(51)]
        SMTPSpool,
        [Smf119SubtypeAttr(52)]
        SMTPStats,
        [Smf119SubtypeAttr(70)]
        FTPServer,
        [Smf119SubtypeAttr(71)]
        FTPDConfig,
        [Smf119SubtypeAttr(72)]
        FTPLogonF,
        [Smf119SubtypeAttr(73)]
        IKETunActRef,
        [Smf119SubtypeAttr(74)]
        IkeTunDeactExp,
        [Smf119SubtypeAttr(75)]
        DynTunActRef,
        [Smf119SubtypeAttr(76)]
        DynTunDeact,
        [Smf119SubtypeAttr(77)]
        DynTunAdd,
        [Smf119SubtypeAttr(78)]
        DynTunRem,
        [Smf119SubtypeAttr(79)]
        ManTunAct,
        [Smf119SubtypeAttr(80)]
        ManTunDeact,
        [Smf119SubtypeAttr(81)]
        Ds3270,
        /// <summary>
        /// Codes 82 to 93 have no member; SSH94 is value 47.
        /// </summary>
        [Smf119SubtypeAttr(94)]
        SSH94,
        [Smf119SubtypeAttr(95)]
        SSH95,
        [Smf119SubtypeAttr(96)]
        SSH96,
        [Smf119SubtypeAttr(97)]
        SSH97,
        [Smf119SubtypeAttr(98)]
        SSH98,
        [Smf119SubtypeAttr(-16)] //fallthrough
        NOT_DEFINED
    }
}
