/*
 * Gives each listed command a named int equal to the underlying number of its Event member, so a
 * raw event code can be compared against these names.
 */
namespace com.lornelor.smf.smf80
{
    /// <summary>
    /// Event codes of the RACF commands whose command data a relocate section of type 6 holds;
    /// the values are those of Event.
    /// </summary>
    public static class cmdConstants
    {
        /// <summary>
        /// Each value is a cast of an Event member, so it follows Event, but C# copies constants
        /// into the code that uses them, so other assemblies keep the old number until rebuilt.
        /// </summary>
        public const int RACFCMD_ADDSD = (int)Event.ADDSD;
        public const int RACFCMD_ADDGROUP = (int)Event.ADDGROUP;
        public const int RACFCMD_ADDUSER = (int)Event.ADDUSER;
        public const int RACFCMD_ALTDSD = (int)Event.ALTDSD;
        public const int RACFCMD_ALTGROUP = (int)Event.ALTGROUP;
        public const int RACFCMD_ALTUSER = (int)Event.ALTUSER;
        public const int RACFCMD_CONNECT = (int)Event.CONNECT;
        public const int RACFCMD_DELDSD = (int)Event.DELDSD;
        public const int RACFCMD_DELGROUP = (int)Event.DELGROUP;
        public const int RACFCMD_DELUSER = (int)Event.DELUSER;
        public const int RACFCMD_PASSWORD = (int)Event.PASSWORD;
        public const int RACFCMD_PERMIT = (int)Event.PERMIT;
        public const int RACFCMD_RALTER = (int)Event.RALTER;
        public const int RACFCMD_RDEFINE = (int)Event.RDEFINE;
        public const int RACFCMD_RDELETE = (int)Event.RDELETE;
        public const int RACFCMD_REMOVE = (int)Event.REMOVE;
        public const int RACFCMD_SETROPTS = (int)Event.SETROPTS;
        public const int RACFCMD_RVARY = (int)Event.RVARY;
        public const int RACFCMD_RACLINK = (int)Event.RACLINK;
        public const int RACFCMD_RACDCERT = (int)Event.RACDCERT;
        public const int RACFCMD_RACMAP = (int)Event.RACMAP;
    }
}
