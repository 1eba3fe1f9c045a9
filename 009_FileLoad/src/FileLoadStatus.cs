/*
 * Holds the running totals for a load: bytes read, records read, the timestamp of the latest
 * record and a breakdown by record type. Each accessor takes a lock on the instance, and
 * RecordLoadInfo locks on the same object, so its counters share this lock.
 */
using System;
using System.Collections.Generic;

namespace FileLoad
{
    public class FileLoadStatus
    {
        private Int64 bytesRead;
        private Dictionary<int, RecordLoadInfo> recordInfo;
        private int recordsRead;
        private DateTime recordTime;

        public FileLoadStatus()
        {
            recordInfo = new Dictionary<int, RecordLoadInfo>();
        }

        /// <summary>
        /// The lock covers only reading or replacing the reference; the returned dictionary is the
        /// live one, keyed by SMF record type.
        /// </summary>
        public Dictionary<int, RecordLoadInfo> RecordInfo
        {
            get
            {
                lock(this)
                {
                    return recordInfo;
                } 
            }
            set
            {
                lock(this)
                {
                    recordInfo = value;
                }
            }
        }

        public Int64 BytesRead
        {
            get
            {
                lock (this)
                {
                    return bytesRead;
                }
            }
            set
            {
                lock (this)
                {
                    bytesRead = value;
                }
            }
        }

        /// <summary>
        /// An increment such as RecordsRead++ is a separate get and set, each locked on its own.
        /// </summary>
        public int RecordsRead
        { get
            {
                lock (this)
                {
                    return recordsRead;
                }
            }
            set
            {
                lock (this)
                {
                    recordsRead = value;
                }
            }
        }

        public DateTime RecordTime
        {
            get
            {
                lock (this)
                {
                    return recordTime;
                }
            }
            set
            {
                lock (this)
                {
                    recordTime = value;
                }
            }
        }
    }
}
