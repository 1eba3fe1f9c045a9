using System;
using com.lornelor.smf.smf119.zert;
using com.lornelor.common;


namespace com.lornelor.smf.smf119
{

    public class ZertDetailCertificateDN : SmfData
    {
        /// <summary>
        /// The two length arguments are only passed on to the base class, and every offset used
        /// below is relative to the data it exposes.
        /// </summary>
        private ZertDetailCertificateDN(byte[] Data, int offset, int length) 
            : base(Data, offset, length)
        {

        }

        /// <summary>
        /// Length of this distinguished name.
        /// </summary>
        public int? smf119scDnLen
        {
            // This is the total length of the entry, and it includes the 4-byte length and type
            // header before the name text.
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 0);
            }
        }

        /// <summary>
        /// Enum translation of smf119scDnType
        /// </summary>
        public DnType? smf119scDnType
        {
            // An unlisted nonzero type comes back as NOT_DEFINED, and 0 comes back as null. Use
            // smf119scDnTypeRawValue to see the actual number.
            get
            {
                int? Value = MfData.ConvertUnsignedBinary2(data, 2);
                return DnTypes.value(Value);
            }
        }

        /// <summary>
        /// Integer value from SMF data
        /// </summary>
        public int? smf119scDnTypeRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 2);
            }
        }

        /// <summary>
        /// Distinguished name, returned as EBCDIC translation
        /// </summary>
        public string smf119scDn
        {
            get
            {
                // If smf119scDnLen is null, this comparison is false, so the name comes back as
                // null. A declared length longer than the data also gives null instead of a read
                // past the end.
                if(data.Length >= smf119scDnLen)
                {
                    // The text starts after the 4-byte header, so a length of 36 gives 32 bytes of
                    // name.
                    return MfData.ConvertEbcdic(data, 4, smf119scDnLen - 4);
                }
                return null;
            }
        }

        /// <summary>
        /// Create an instance of this class based on the provided array of bytes containing SMF data.
        /// Subsequent calls to read properties return values from the data passed in here.
        /// </summary>
        /// <param name="Data"> Array of bytes containing SMF data</param>
        /// <returns></returns>
        public static ZertDetailCertificateDN create(byte[] Data, int offset, int length)
        {
            return new ZertDetailCertificateDN(Data, offset, length);
        }

        internal static class Field
        {
            public static FieldInfo smf119scDnLen = new FieldInfo(0, 2);
            public static FieldInfo smf119scDnType = new FieldInfo(2, 2);
            /// <summary>
            /// A length of 0 marks a variable-length field whose size comes from smf119scDnLen.
            /// </summary>
            public static FieldInfo smf119scDn = new FieldInfo(4, 0);
        }

    }
}
