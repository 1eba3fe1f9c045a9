/*
 * Attribute holding one integer code, which only its internal constructor sets.
 */
using System;

namespace com.lornelor.smf.smf119.zert
{
    class SummaryEventAttr : Attribute
    {
        internal SummaryEventAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }
}
