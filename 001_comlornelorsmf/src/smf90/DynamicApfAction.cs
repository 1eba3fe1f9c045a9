namespace com.lornelor.smf.smf90
{
    /// <summary>
    /// The raw values skip 3 and 5, so the member value cannot be derived from the raw value by
    /// arithmetic.
    /// </summary>
    public enum DynamicApfAction
    {
        [DynamicApfActionAttr(1)]
        ADD = 0, // Dynamic APF add

        [DynamicApfActionAttr(2)]
        DELETE = 1, // Dynamic APF delete

        [DynamicApfActionAttr(4)]
        FORMAT_DYNAMIC = 2, // Format dynamic

        [DynamicApfActionAttr(6)]
        FORMAT_STATIC = 3, // Format static

        [DynamicApfActionAttr(-16)]
        NOT_DEFINED = 4
    }
}
