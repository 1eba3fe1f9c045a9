using System;

namespace com.lornelor.smf.cics.statistics.values
{
    /// <summary>
    /// Holds the record code for one TqrChangeAgent member.
    /// </summary>
    internal class TqrChangeAgentAttr : Attribute
    {
        internal TqrChangeAgentAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }
}
