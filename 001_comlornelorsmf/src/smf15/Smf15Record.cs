/*
 * Reuses the whole SMF 14 record layout for SMF 15 records, adding only constructors and a factory
 * that returns the subclass.
 */
using System;
using NodaTime;
using com.lornelor.common;
using com.lornelor.smf.smf14;

namespace com.lornelor.smf.smf15 
{
    public class Smf15Record: Smf14Record
    {
        public Smf15Record(Byte[] data) : base(data) { }
        public Smf15Record(SmfRecord record) : base(record) { }

        public new static Smf15Record Create(Byte[] data)
        {

            return new Smf15Record(data);
        }
    }

}
