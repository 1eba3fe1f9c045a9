namespace com.lornelor.common
{
    /// <summary>
    /// Data set organisation, the two DCBDSORG bytes as one value: IS 0x8000, PS 0x4000, DA
    /// 0x2000 and PO 0x0200 (DCBDSGIS, DCBDSGPS, DCBDSGDA, DCBDSGPO of the first byte), each
    /// with 0x0100 (DCBDSGU, unmovable) for the U variant. Example: PSU is 0x4000 | 0x0100.
    /// </summary>
    public enum DCBDSORG
    {
        IS = 0x8000,
        ISU = 0x8100,
        PS = 0x4000,
        PSU = 0x4100,
        DA = 0x2000,
        DAU = 0x2100,
        PO = 0x0200,
        POU = 0x0300,
        /// <summary>
        /// Any other value.
        /// </summary>
        Unrecognised = -1
    }
}
