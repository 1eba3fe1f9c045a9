/*
 * Program interface codes: CHANNEL 1, COMMAREA 2, and -16 for NOT_DEFINED; zero has no member.
 */
namespace com.lornelor.smf.cics.statistics.values
{
    public enum PiwProgramInterface // PIW_PROGRAM_INTERFACE
    {
        [PiwProgramInterfaceAttr(1)]
        CHANNEL,
        [PiwProgramInterfaceAttr(2)]
        COMMAREA,

        [PiwProgramInterfaceAttr(-16)]
        NOT_DEFINED
    }
}
