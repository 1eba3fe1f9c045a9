namespace com.lornelor.smf.smf90
{
    /// <summary>
    /// Here the raw values start at 0 and match the member values.
    /// </summary>
    public enum DynamicLpaAction
    {
        [DynamicLpaActionAttr(0)]
        ADD = 0, // Dynamic LPA add

        [DynamicLpaActionAttr(1)]

        DELETE = 1, // Dynamic LPA delete

        [DynamicLpaActionAttr(-16)]
        NOT_DEFINED = 2
    }
}
