/*
 * Decodes a 2-byte unsigned value at offset 0 and returns the single byte at offset 2 as a raw
 * byte array.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype21
{
    public class AliasNamesDeleted : SmfData
    {
        private AliasNamesDeleted(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        public Int32? smf42lna { get { return MfData.ConvertUnsignedBinary2(data, 0); } }
        public byte[] smf42laa { get { return MfData.ConvertData(data, 2, 1); } }

        internal static class Field
        {
            public static FieldInfo smf42lna = new FieldInfo(0, 2);
            /// <summary>
            /// Width 1 matches the one byte that smf42laa returns; the getter does not use smf42lna
            /// to size it.
            /// </summary>
            public static FieldInfo smf42laa = new FieldInfo(2, 1);
        }

        public static AliasNamesDeleted create(byte[] Data, int offset, int length)
        {
            return new AliasNamesDeleted(Data, offset, length);
        }

    }
}
