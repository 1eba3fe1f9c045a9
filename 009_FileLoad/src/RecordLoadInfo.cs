/*
 * Keeps the record count and byte total for one SMF record type. It locks on the parent
 * FileLoadStatus, so these values share a lock with the load totals, and the Pct properties
 * compare them with those totals.
 */
using System;

namespace FileLoad
{
    public class RecordLoadInfo
    {
        private int type;
        private int count;
        private Int64 bytes;
        private FileLoadStatus parent;

        public RecordLoadInfo(int Type, FileLoadStatus Parent)
        {
            type = Type;
            parent = Parent;
        }

        public int Type
        {
            get
            {
                return type;
            }
        }
        public int Count
        {
            get
            {
                lock (parent)
                {
                    return count;
                }
            }
            set
            {
                lock (parent)
                {
                    count = value;
                }
            }
        }

        public float CountPct
        {
            get
            {
                lock (parent)
                {
                    // The result is a fraction, not a percentage: 25 of 100 records give 0.25. A
                    // zero total gives NaN or infinity from float division rather than an
                    // exception.
                    return (float)count / (float)parent.RecordsRead;
                }
            }
        }

        public Int64 Bytes
        {
            get
            {
                lock (parent)
                {
                    return bytes;
                }
            }
            set
            {
                lock (parent)
                {
                    bytes = value;
                }
            }
        }

        public float BytesPct
        {
            get
            {
                lock (parent)
                {
                    // Gives the same kind of fraction, measured against the parent's BytesRead.
                    return (float)bytes / (float)parent.BytesRead;
                }
            }
        }
    }
}
