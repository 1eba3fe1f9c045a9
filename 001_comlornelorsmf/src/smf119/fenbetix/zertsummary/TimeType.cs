namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
    public enum TimeType
    {
        [TimeTypeAttr(0x01)] UTC,
        [TimeTypeAttr(0x02)] GT,
        /// <summary>
        /// Fallback, which also covers zero.
        /// </summary>
        [TimeTypeAttr(-16)] NOT_DEFINED
    }
}
