using System;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one MqrMqmonInstallAgent member.
    /// </summary>
    internal class MqrMqmonInstallAgentAttr : Attribute
    {
        internal MqrMqmonInstallAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }
}
