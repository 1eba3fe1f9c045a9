/*
 * Reads a length-prefixed EBCDIC name: a 2-byte length at offset 0, followed by that many
 * characters from offset 2.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype21
{
    public class Alias : SmfData
    {
        private Alias(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        public Int32? smf42lal { get { return MfData.ConvertUnsignedBinary2(data, 0); } }
        /// <summary>
        /// A null smf42lal makes the comparison false, which gives null; a length of 10 needs a
        /// buffer of at least 12 bytes, and anything shorter also gives null.
        /// </summary>
        public string smf42lan { get { if (data.Length >= 2 + smf42lal) { return MfData.ConvertEbcdic(data, 2, smf42lal); } else { return null; } } }

        internal static class Field
        {
            public static FieldInfo smf42lal = new FieldInfo(0, 2);
            public static FieldInfo smf42lan = new FieldInfo(2, 0);
        }

        public static Alias create(byte[] Data, int offset, int length)
        {
            return new Alias(Data, offset, length);
        }

    }
}
