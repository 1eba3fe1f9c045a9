/*
 * Attribute holding one integer, set only through its internal constructor.
 */
using System;

namespace com.lornelor.smf.cics.statistics.values
{
    internal class PiwWebserviceInstallAgentAttr : System.Attribute
    {
        internal PiwWebserviceInstallAgentAttr(int value)
        { this.value = value; }

        public int value { get; private set; }
    }
}
