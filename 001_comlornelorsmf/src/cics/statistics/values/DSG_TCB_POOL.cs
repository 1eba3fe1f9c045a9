using System;

namespace com.lornelor.smf.cics.statistics.values
{
    // Defined values for DSG_TCB_POOL
    public enum DsgTcbPool
    {
        /// <summary>
        /// Named values for a pool field. NOT_DEFINED is the placeholder for a code with no
        /// matching member.
        /// </summary>
        NOT_DEFINED,
        OPEN,
        CLOSED,
        H8POLISHED,
        THREADSAFE_H8,
        OPEN_T8,
        THREADSAFE_CO,
        SSL,
        THREADSAFE_L8,
        JVM,
        THREADSAFE_J8,
        THREADSAFE_J9
    }

    // DSG_TCB_POOL attribute for enum values
    internal class DsgTcbPoolAttr : Attribute
    {
        /// <summary>
        /// Holds the raw record code for one enum member.
        /// </summary>
        internal DsgTcbPoolAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }
} // namespace
