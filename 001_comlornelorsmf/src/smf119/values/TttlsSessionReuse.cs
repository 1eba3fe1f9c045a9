/*
 * Names session reuse codes 0 (OFF) and 1 (ON); NOT_DEFINED carries -16.
 */
namespace com.lornelor.smf.smf119.values
{
    public enum TttlsSessionReuse
    {
        [TttlsSessionReuseAttr(0)]
        OFF,
        [TttlsSessionReuseAttr(1)]
        ON,
        [TttlsSessionReuseAttr(-16)] //fallthrough
        NOT_DEFINED
    }
}
