/*
 * Names the SMC reason codes. Each member is tagged through its attribute with a 16-bit code in
 * the 0x50xx to 0x58xx range, and NOT_DEFINED carries -16. The codes are listed in rising order.
 * The C# values follow that order (0, 1, 2 and so on) and differ from the codes.
 */
namespace com.lornelor.smf.smf119.values
{
    public enum SmcReason
    {
        [SmcReasonAttr(0x5013)]
        RmdaConn,
        [SmcReasonAttr(0x5201)]
        LinkTerm,
        [SmcReasonAttr(0x5203)]
        VirtStrg,
        [SmcReasonAttr(0x5204)]
        ExceedFxm,
        [SmcReasonAttr(0x5205)]
        NoRmbes,
        [SmcReasonAttr(0x5206)]
        NoVlanId,
        [SmcReasonAttr(0x5209)]
        NoActRNICs,
        [SmcReasonAttr(0x5219)]
        OutOfSynch,
        [SmcReasonAttr(0x521E)]
        SubnetMism,
        [SmcReasonAttr(0x5223)]
        LnkActTout,
        /// <summary>
        /// The 0x53xx block starts here. Its codes run from 0x5301 to 0x5326, with gaps at 0x5305
        /// and 0x5317 to 0x5320.
        /// </summary>
        [SmcReasonAttr(0x5301)]
        NoRmtSupp,
        [SmcReasonAttr(0x5302)]
        NoSmcRte,
        [SmcReasonAttr(0x5303)]
        NoActRNIC,
        [SmcReasonAttr(0x5304)]
        ConnLocal,
        [SmcReasonAttr(0x5306)]
        NoStorClc,
        [SmcReasonAttr(0x5307)]
        ConnIpsec,
        [SmcReasonAttr(0x5308)]
        FrcaSvr,
        [SmcReasonAttr(0x5309)]
        PascalApi,
        [SmcReasonAttr(0x530A)]
        PortNosmcr,
        /// <summary>
        /// This member has the same code, 0x530A, as PortNosmcr just above, so the code alone gives
        /// the same value for both.
        /// </summary>
        [SmcReasonAttr(0x530A)]
        PortNosmc,
        [SmcReasonAttr(0x530B)]
        InvalidMtu,
        [SmcReasonAttr(0x530C)]
        NoPrefix,
        [SmcReasonAttr(0x530D)]
        Autosmc,
        [SmcReasonAttr(0x530E)]
        DNoActIsm,
        [SmcReasonAttr(0x530F)]
        DNoSmcdRmt,
        [SmcReasonAttr(0x5310)]
        NoMatchVer,
        [SmcReasonAttr(0x5311)]
        DBadSyseid,
        [SmcReasonAttr(0x5312)]
        ExclList,
        [SmcReasonAttr(0x5313)]
        NotPermit,
        [SmcReasonAttr(0x5314)]
        NoSmcrLcl,
        [SmcReasonAttr(0x5315)]
        NoSmclLcl,
        [SmcReasonAttr(0x5316)]
        NoSmcOpt,
        /// <summary>
        /// The codes skip from 0x5316 to 0x5321 here.
        /// </summary>
        [SmcReasonAttr(0x5321)]
        RV2NotEnbl,
        [SmcReasonAttr(0x5322)]
        V2NoEid,
        [SmcReasonAttr(0x5323)]
        RV2NoRnic,
        [SmcReasonAttr(0x5324)]
        RV2NoRmt,
        [SmcReasonAttr(0x5325)]
        DV2NoRmt,
        [SmcReasonAttr(0x5326)]
        DV2NoLcl,
        [SmcReasonAttr(0x5708)]
        DNoSmcdRch,
        /// <summary>
        /// Each D-prefixed code from here on is its matching non-D code plus 0x600. For example,
        /// LinkTerm 0x5201 + 0x600 = 0x5801, and SubnetMism 0x521E becomes DSubnetMism 0x581E.
        /// </summary>
        [SmcReasonAttr(0x5801)]
        DLinkTerm,
        [SmcReasonAttr(0x5803)]
        DVirtStrg,
        [SmcReasonAttr(0x5804)]
        DExceedFxm,
        [SmcReasonAttr(0x5805)]
        DNoDmbes,
        [SmcReasonAttr(0x5806)]
        DNoVlanid,
        [SmcReasonAttr(0x5809)]
        DNoActIsms,
        [SmcReasonAttr(0x5819)]
        DOutOfSynch,
        [SmcReasonAttr(0x581E)]
        DSubnetMism,
        /// <summary>
        /// DSameEndpt 0x5821 and DInvalidSt 0x5822 have no non-D counterpart at 0x5221 or 0x5222 in
        /// this enum.
        /// </summary>
        [SmcReasonAttr(0x5821)]
        DSameEndpt,
        [SmcReasonAttr(0x5822)]
        DInvalidSt,
        [SmcReasonAttr(-16)]
        NOT_DEFINED
    }
}
