/*
 * Defines two uint codes, 1 and 2, and an SmfData subclass whose private constructor leaves create
 * as the only way to build one from a buffer, offset and length.
 */
using System;
using com.lornelor.common;
namespace com.lornelor.smf.smf119
{
    public class DetailSource : SmfData
    {
        public const uint SMF119SC_SASOURCE_OBSERVATION = 1;
        public const uint SMF119SC_SASOURCE_PROVIDER = 2;

        private DetailSource(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public static DetailSource create(Byte[] Data, int offset, int length)
        {
            return new DetailSource(Data, offset, length);
        }
    }
}
