/*
 * BINARY is code 1 and EBCDIC is code 2. No member takes code 0.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum DhdTemplateContents // dfhsrp DHD_TEMPLATE_CONTENTS
    {
        [DhdTemplateContentsAttr(1)]
        BINARY,
        [DhdTemplateContentsAttr(2)]
        EBCDIC,

        [DhdTemplateContentsAttr(-16)]
        NOT_DEFINED
    }
}
