namespace com.lornelor.smf.smf119.zert
{
    /// <summary>
    /// Codes 1 to 12 cover IPSec, TLS and SSH, each with local and remote, or server and client, in
    /// security and identity pairs.
    /// </summary>
    public enum DnType
    {
        /// <summary>
        /// Each member's position is one below its raw code.
        /// </summary>
        [DnTypeAttr(1)]
        IPSec_LCL_SDN, // 1	IPSec local security DN
        [DnTypeAttr(2)]
        IPSec_LCL_IDN, // 2	IPSec local identity DN
        [DnTypeAttr(3)]
        IPSec_RMT_SDN, // 3	IPSec remote security DN
        [DnTypeAttr(4)]
        IPSec_RMT_IDN, // 4	IPSec remote identity DN
        [DnTypeAttr(5)]
        TLS_SRV_SDN, // 5	TLS server security DN
        [DnTypeAttr(6)]
        TLS_SRV_IDN, // 6	TLS server identity DN
        [DnTypeAttr(7)]
        TLS_CLI_SDN, // 7	TLS client security DN
        [DnTypeAttr(8)]
        TLS_CLI_IDN, // 8	TLS client identity DN
        [DnTypeAttr(9)]
        SSH_SRV_SDN, // 9	SSH server security DN
        [DnTypeAttr(10)]
        SSH_SRV_IDN, // 10	SSH server identity DN
        [DnTypeAttr(11)]
        SSH_CLI_SDN, // 11	SSH client security DN
        [DnTypeAttr(12)]
        SSH_CLI_IDN, // 12	SSH client identity DN
        /// <summary>
        /// -16 is the fallthrough member for unlisted codes.
        /// </summary>
        [DnTypeAttr(-16)] //fallthrough
        NOT_DEFINED
    }
}
