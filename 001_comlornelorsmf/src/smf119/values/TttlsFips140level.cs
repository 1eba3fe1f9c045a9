/*
 * Names FIPS 140 setting codes 0 to 4, from OFF and ON through three levels; NOT_DEFINED carries
 * -16.
 */
namespace com.lornelor.smf.smf119.values
{
    public enum TttlsFips140level
    {
        [TttlsFips140levelAttr(0)]
        OFF,
        [TttlsFips140levelAttr(1)]
        ON,
        [TttlsFips140levelAttr(2)]
        LEVEL1,
        [TttlsFips140levelAttr(3)]
        LEVEL2,
        [TttlsFips140levelAttr(4)]
        LEVEL3,
        [TttlsFips140levelAttr(-16)] //fallthrough
        NOT_DEFINED
    }
}
