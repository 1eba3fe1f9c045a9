/*
 * Holds the uint codes 1, 2 and 3 as constants, and an SmfData subclass whose only public way to
 * be built is create, which forwards buffer, offset and length unchanged.
 */
using System;
using com.lornelor.common;
namespace com.lornelor.smf.smf119
{
    public class SessionEventType : SmfData
    {
        public const uint SMF119SS_SATYPE_SUMMARY = 1;
        public const uint SMF119SS_SATYPE_ENABLED = 2;
        public const uint SMF119SS_SATYPE_DISABLED = 3;

        private SessionEventType(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public static SessionEventType create(Byte[] Data, int offset, int length)
        {
            return new SessionEventType(Data, offset, length);
        }
    }
}
