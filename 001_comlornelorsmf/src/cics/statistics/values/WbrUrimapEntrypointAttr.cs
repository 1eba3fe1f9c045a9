/*
 * Attribute holding one integer code, set by its internal constructor and read-only outside the
 * class.
 */
using System;

namespace com.lornelor.smf.cics.statistics.values
{
    internal class WbrUrimapEntrypointAttr : Attribute
    {
        internal WbrUrimapEntrypointAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }
}
