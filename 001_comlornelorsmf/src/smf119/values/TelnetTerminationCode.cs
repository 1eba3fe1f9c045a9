/*
 * Names Telnet session termination codes 1 to 22, with NOT_DEFINED coded -16.
 */
namespace com.lornelor.smf.smf119.values
{
    public enum TelnetTerminationCode
    {
        /// <summary>
        /// Setting Unbind to 0 puts every member's value one below its code, so SysLogoff is 21
        /// with code 22. NOT_DEFINED then takes value 22, the number that is SysLogoff's code, so a
        /// raw code cast straight to this enum lands one member later.
        /// </summary>
        [TelnetTerminationCodeAttr(1)]
        Unbind = 0,
        [TelnetTerminationCodeAttr(2)]
        Clientdisc,
        [TelnetTerminationCodeAttr(3)]
        InactSess,
        [TelnetTerminationCodeAttr(4)]
        InactPrnt,
        [TelnetTerminationCodeAttr(5)]
        InactKeep,
        [TelnetTerminationCodeAttr(6)]
        Timemark,
        [TelnetTerminationCodeAttr(7)]
        Nsexit,
        [TelnetTerminationCodeAttr(8)]
        TPEND,
        [TelnetTerminationCodeAttr(9)]
        Error,
        [TelnetTerminationCodeAttr(10)]
        TKO,
        [TelnetTerminationCodeAttr(11)]
        TKOR,
        [TelnetTerminationCodeAttr(12)]
        Abend,
        /// <summary>
        /// Unknown is its own named code, 13, separate from NOT_DEFINED.
        /// </summary>
        [TelnetTerminationCodeAttr(13)]
        Unknown,
        [TelnetTerminationCodeAttr(14)]
        Unbind02,
        [TelnetTerminationCodeAttr(15)]
        UnbindQs,
        [TelnetTerminationCodeAttr(16)]
        CloseErr,
        [TelnetTerminationCodeAttr(17)]
        UssLogoff,
        [TelnetTerminationCodeAttr(18)]
        StopPort,
        [TelnetTerminationCodeAttr(19)]
        StopTran,
        [TelnetTerminationCodeAttr(20)]
        TranClose,
        [TelnetTerminationCodeAttr(21)]
        AscDrop,
        [TelnetTerminationCodeAttr(22)]
        SysLogoff,
        [TelnetTerminationCodeAttr(-16)] //fallthrough
        NOT_DEFINED
    }
}
