/*
 * Defines four views over slices of a byte array, each built only through its static create
 * factory and decoding fields on each read. Two are self-defining sections that report a length
 * plus the offset, length and count of alternate signature entries. The other two decode one such
 * signature entry: fixed fields up to offset 40 with hash method, signature type, a 32-byte EBCDIC
 * token name and a signed length, followed by signature bytes whose length comes from that length
 * field rather than from the field table. The interval signature also decodes a flag byte at
 * offset 34.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf2
{
    public class GroupAlternateSignature : SmfData
    {
        internal static class Field
        {
            public static FieldInfo smf2gasignhashmeth = new FieldInfo(0, 1);
            public static FieldInfo smf2gasignsigtype = new FieldInfo(1, 1);
            public static FieldInfo smf2gasigntokenname = new FieldInfo(2, 32);
            /// <summary>
            /// Bytes 34 and 35 sit between the token name and this length and are not mapped in the
            /// group variant.
            /// </summary>
            public static FieldInfo smf2gasignsiglen = new FieldInfo(36, 4);
            /// <summary>
            /// The 0 length is not read; smf2gasignsig takes only this offset and gets the length
            /// from smf2gasignsiglen.
            /// </summary>
            public static FieldInfo smf2gasignsig = new FieldInfo(40, 0);
        }

        private GroupAlternateSignature(byte[] Data, int offset, int length)
          : base(Data, offset, length)
        {
        }

        public int? smf2gasignhashmeth
        {
            get { return MfData.ConvertUnsignedBinary1(data, Field.smf2gasignhashmeth); }
        }
        public int? smf2gasignsigtype
        {
            get { return MfData.ConvertUnsignedBinary1(data, Field.smf2gasignsigtype); }
        }
        public string smf2gasigntokenname
        {
            get { return MfData.ConvertEbcdic(data, Field.smf2gasigntokenname); }
        }
        public int? smf2gasignsiglen
        {
            get { return MfData.ConvertSignedBinary4(data, Field.smf2gasignsiglen); }
        }
        /// <summary>
        /// The signature is read at run time from offset 40 for smf2gasignsiglen bytes; with a
        /// length of 256 it covers bytes 40 to 295. The length is read as signed and passed as a
        /// nullable int to ConvertData.
        /// </summary>
        public byte[] smf2gasignsig
        {
            get { return MfData.ConvertData(data, Field.smf2gasignsig.offset, smf2gasignsiglen); }
        }

        public static GroupAlternateSignature create(byte[] Data, int offset, int length)
        {
            return new GroupAlternateSignature(Data, offset, length);
        }
    }

    public class GroupSelfDefiningSection : SmfData
    {
        internal static class Field
        {
            public static FieldInfo smf2gsdslen = new FieldInfo(0, 2);
            /// <summary>
            /// Bytes 2 and 3 after the section length are not mapped.
            /// </summary>
            public static FieldInfo smf2gsdsasignoffset = new FieldInfo(4, 4);
            public static FieldInfo smf2gsdsasignlen = new FieldInfo(8, 2);
            /// <summary>
            /// The class only reports these three signature values; nothing in it builds signature
            /// objects from them.
            /// </summary>
            public static FieldInfo smf2gsdsasignnum = new FieldInfo(10, 2);
        }

        private GroupSelfDefiningSection(byte[] Data, int offset, int length)
          : base(Data, offset, length)
        {
        }

        public int? smf2gsdslen
        {
            get { return MfData.ConvertUnsignedBinary2(data, Field.smf2gsdslen); }
        }
        public int? smf2gsdsasignoffset
        {
            get { return MfData.ConvertSignedBinary4(data, Field.smf2gsdsasignoffset); }
        }
        public int? smf2gsdsasignlen
        {
            get { return MfData.ConvertUnsignedBinary2(data, Field.smf2gsdsasignlen); }
        }
        public int? smf2gsdsasignnum
        {
            get { return MfData.ConvertUnsignedBinary2(data, Field.smf2gsdsasignnum); }
        }

        public static GroupSelfDefiningSection create(byte[] Data, int offset, int length)
        {
            return new GroupSelfDefiningSection(Data, offset, length);
        }
    }

    public class IntervalAlternateSignature : SmfData
    {
        internal static class Field
        {
            public static FieldInfo smf2iasignhashmeth = new FieldInfo(0, 1);
            public static FieldInfo smf2iasignsigtype = new FieldInfo(1, 1);
            public static FieldInfo smf2iasigntokenname = new FieldInfo(2, 32);
            /// <summary>
            /// The flag byte is read as a plain number with no bit masks; byte 35 after it is not
            /// mapped.
            /// </summary>
            public static FieldInfo smf2iasignflgs = new FieldInfo(34, 1);
            public static FieldInfo smf2iasignsiglen = new FieldInfo(36, 4);
            public static FieldInfo smf2iasignsig = new FieldInfo(40, 0);
        }

        private IntervalAlternateSignature(byte[] Data, int offset, int length)
          : base(Data, offset, length)
        {
        }

        public int? smf2iasignhashmeth
        {
            get { return MfData.ConvertUnsignedBinary1(data, Field.smf2iasignhashmeth); }
        }
        public int? smf2iasignsigtype
        {
            get { return MfData.ConvertUnsignedBinary1(data, Field.smf2iasignsigtype); }
        }
        public string smf2iasigntokenname
        {
            get { return MfData.ConvertEbcdic(data, Field.smf2iasigntokenname); }
        }
        public int? smf2iasignflgs
        {
            get { return MfData.ConvertUnsignedBinary1(data, Field.smf2iasignflgs); }
        }
        public int? smf2iasignsiglen
        {
            get { return MfData.ConvertSignedBinary4(data, Field.smf2iasignsiglen); }
        }
        /// <summary>
        /// Same scheme as the group signature: offset 40 from the field table, length from
        /// smf2iasignsiglen, so a length of 64 covers bytes 40 to 103.
        /// </summary>
        public byte[] smf2iasignsig
        {
            get { return MfData.ConvertData(data, Field.smf2iasignsig.offset, smf2iasignsiglen); }
        }

        public static IntervalAlternateSignature create(byte[] Data, int offset, int length)
        {
            return new IntervalAlternateSignature(Data, offset, length);
        }
    }

    public class IntervalSelfDefiningSection : SmfData
    {
        internal static class Field
        {
            public static FieldInfo smf2isdslen = new FieldInfo(0, 2);
            /// <summary>
            /// Same layout as the group self-defining section: length at 0, bytes 2 and 3 unmapped,
            /// signature offset as a signed four-byte value at 4, then length and count.
            /// </summary>
            public static FieldInfo smf2isdsasignoffset = new FieldInfo(4, 4);
            public static FieldInfo smf2isdsasignlen = new FieldInfo(8, 2);
            public static FieldInfo smf2isdsasignnum = new FieldInfo(10, 2);
        }

        private IntervalSelfDefiningSection(byte[] Data, int offset, int length)
          : base(Data, offset, length)
        {
        }

        public int? smf2isdslen
        {
            get { return MfData.ConvertUnsignedBinary2(data, Field.smf2isdslen); }
        }
        public int? smf2isdsasignoffset
        {
            get { return MfData.ConvertSignedBinary4(data, Field.smf2isdsasignoffset); }
        }
        public int? smf2isdsasignlen
        {
            get { return MfData.ConvertUnsignedBinary2(data, Field.smf2isdsasignlen); }
        }
        public int? smf2isdsasignnum
        {
            get { return MfData.ConvertUnsignedBinary2(data, Field.smf2isdsasignnum); }
        }


        public static IntervalSelfDefiningSection create(byte[] Data, int offset, int length)
        {
            return new IntervalSelfDefiningSection(Data, offset, length);
        }
    }
}
