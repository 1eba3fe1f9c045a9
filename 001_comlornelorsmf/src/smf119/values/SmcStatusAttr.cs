/*
 * Attribute for enum fields that stores one integer data value, which only its internal
 * constructor can set.
 */
using System;

namespace com.lornelor.smf.smf119.values
{
    [AttributeUsage(AttributeTargets.Field)]
    internal class SmcStatusAttr : System.Attribute
    {
        internal SmcStatusAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }
}
