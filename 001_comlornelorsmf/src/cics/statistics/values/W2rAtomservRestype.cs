/*
 * Resource-type codes 1 to 3. Through W2rAtomservRestypes.value, 0 becomes null and any other
 * unlisted code becomes NOT_DEFINED.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Zero has no member.
    /// </summary>
    public enum W2rAtomservRestype // W2R_ATOMSERV_RESTYPE
    {
        [W2rAtomservRestypeAttr(1)]
        FILE,
        [W2rAtomservRestypeAttr(2)]
        PROGRAM,
        [W2rAtomservRestypeAttr(3)]
        TSQUEUE,

        [W2rAtomservRestypeAttr(-16)]
        NOT_DEFINED
    }
}
