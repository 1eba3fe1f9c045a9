/*
 * Names access levels; values come from declaration order, ALTER 0 through
 * EQUAL_MANDATORY_ACCESS_CHECK 10, so reordering changes them.
 */
namespace com.lornelor.smf.smf80.keywords
{
    public enum Access
    {
        ALTER,
        CONTROL,
        UPDATE,
        READ,
        EXECUTE,
        NONE,
        WRITE,
        READWRITE,
        MANDATORY_ACCESS_CHECK,
        REVERSE_MANDATORY_ACCESS_CHECK,
        EQUAL_MANDATORY_ACCESS_CHECK
    }
}
