/*
 * Thirteen names take hex codes 0x00 to 0x0E, skipping 0x02 and 0x05. This is the same numeric set
 * of codes that LdpLocation uses.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum LdrLocations // dfhmntord LDR
    {
        [LdrLocationsAttr(0x00)]
        LDRNOCO, 
        [LdrLocationsAttr(0x01)]
        LDRCDCO, 
        [LdrLocationsAttr(0x03)]
        LDRLPACO, 
        [LdrLocationsAttr(0x04)]
        LDRECDCO,
        [LdrLocationsAttr(0x06)]
        LDRERDCO, 
        [LdrLocationsAttr(0x07)]
        LDRELPCO, 
        [LdrLocationsAttr(0x08)]
        LDRSDCO, 
        [LdrLocationsAttr(0x09)]
        LDRESDCO,
        [LdrLocationsAttr(0x0A)]
        LDRRDCO, 
        [LdrLocationsAttr(0x0B)]
        LDRPCDCO, 
        [LdrLocationsAttr(0x0C)]
        LDRPUDCO, 
        [LdrLocationsAttr(0x0D)]
        LDREPCDCO,
        [LdrLocationsAttr(0x0E)]
        LDREPUDCO, 

        /// <summary>
        /// Raw codes must go through the attribute here, because NOT_DEFINED's underlying value is
        /// 13, which equals LDREPCDCO's code 0x0D.
        /// </summary>
        [LdrLocationsAttr(-16)]
        NOT_DEFINED
    }
}
