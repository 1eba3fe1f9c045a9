namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Same codes as IsrIpconnIpFamily. Code 0 is UNKNOWN, a real code.
    /// </summary>
    public enum SorIPFamily // SOR_IPFAMILY
    {
        [SorIPFamilyAttr(0)]
        UNKNOWN,
        [SorIPFamilyAttr(1)]
        IPV4,
        [SorIPFamilyAttr(2)]
        IPV6,

        /// <summary>
        /// -16 is the sentinel.
        /// </summary>
        [SorIPFamilyAttr(-16)]
        NOT_DEFINED
    }
}
