/*
 * Lists coded values for PoeClass and SessionType. Up to the last real member, each attribute
 * number is one more than the member's own enum value, so TERMINAL is 0 with 1 and IPLOOKUP is 20
 * with 21. NOT_DEFINED breaks this pattern in both enums: its attribute number is -16.
 */
namespace com.lornelor.smf.security
{
    public enum PoeClass
    {
        [PoeClassAttr(1)] TERMINAL = 0,
        [PoeClassAttr(2)] CONSOLE = 1,
        [PoeClassAttr(3)] JESINPUT = 2,
        [PoeClassAttr(4)] APPCPORT = 3,
        [PoeClassAttr(5)] SERVAUTH = 4,

        [PoeClassAttr(-16)]NOT_DEFINED = 5,       // 0xF0
    }

    public enum SessionType
    {
        [SessionTypeAttr(1)] SYSTEM_ADDRESS_SPACE = 0,
        [SessionTypeAttr(2)] COMMAND = 1,
        [SessionTypeAttr(3)] CONSOLE = 2,
        [SessionTypeAttr(4)] STARTED_PROCEDURE = 3,
        [SessionTypeAttr(5)] MOUNT = 4,
        [SessionTypeAttr(6)] TSO = 5,
        [SessionTypeAttr(7)] INTERNAL_READER_BATCH = 6,
        [SessionTypeAttr(8)] EXECUTION_BATCH_MONITOR = 7,
        [SessionTypeAttr(9)] RJE = 8,
        [SessionTypeAttr(10)] NJE = 9,
        [SessionTypeAttr(11)] VERIFYX_UNKNOWN_USER = 10,
        [SessionTypeAttr(12)] EXTERNAL_READER_BATCH = 11,
        [SessionTypeAttr(13)] RJE_BATCH = 12,
        [SessionTypeAttr(14)] NJE_BATCH = 13,
        [SessionTypeAttr(15)] NJE_SYSOUT = 14,
        [SessionTypeAttr(16)] EXTERNAL_XBM = 15,
        [SessionTypeAttr(17)] RJE_XBM = 16,
        [SessionTypeAttr(18)] NJE_XBM = 17,
        [SessionTypeAttr(19)] APPCTP = 18,
        [SessionTypeAttr(20)] OMVSSRV = 19,
        [SessionTypeAttr(21)] IPLOOKUP = 20,

        /// <summary>
        /// After 21 real members, NOT_DEFINED has enum value 21. Its attribute number -16 is 0xF0
        /// read as a signed byte.
        /// </summary>
        [SessionTypeAttr(-16)]NOT_DEFINED = 21,       // 0xF0
    }
}
