/*
 * Holds seven uint codes, 1 through 7, for comparisons, and wraps a byte range as an SmfData
 * subclass that can only be built through create.
 */
using System;
using com.lornelor.common;
namespace com.lornelor.smf.smf119
{
    public class ConnectionEvent : SmfData
    {
        public const uint SMF119SC_SATYPE_INIT = 1;
        public const uint SMF119SC_SATYPE_CHANGE = 2;
        public const uint SMF119SC_SATYPE_TERM = 3;
        public const uint SMF119SC_SATYPE_SHORT_TERM = 4;
        public const uint SMF119SC_SATYPE_ENABLED = 5;
        public const uint SMF119SC_SATYPE_DISABLED = 6;
        public const uint SMF119SC_SATYPE_ENFORCEMENT = 7;

        private ConnectionEvent(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Passes the buffer, offset and length to the SmfData constructor unchanged.
        /// </summary>
        public static ConnectionEvent create(Byte[] Data, int offset, int length)
        {
            return new ConnectionEvent(Data, offset, length);
        }
    }
}
