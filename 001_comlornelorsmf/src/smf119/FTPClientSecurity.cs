/*
 * Reads the security values of an FTP client section from a byte array, decoding each value on
 * demand at the fixed offsets in the nested Field table with MfData converters. Text fields go
 * through EBCDIC conversion, numbers through unsigned binary readers, and a few codes are mapped
 * onto nullable enums. CipherString picks among three cipher fields. The two session ID properties
 * first read their own two-byte length fields to know how many bytes to decode. Instances come
 * only from create, since the constructor is private.
 */
using System;
using System.Numerics;
using com.lornelor.common;
using com.lornelor.smf.smf119.zert;

namespace com.lornelor.smf.smf119
{
    public class FTPClientSecurity : SmfData 
    {
        private FTPClientSecurity(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        // helper method for just the TLS cipher suite
        public string CipherString
        {
            get
            {
                // Prefers the 20-byte text at offset 12 as it is; otherwise it turns the 4-byte
                // code at offset 39, then the 2-byte code at offset 36, into a suite name with
                // asTlsCipherSuiteString, and yields null when all three are null or empty.
                if(!String.IsNullOrEmpty(smf119ftFCCipherSpec))
                {
                    return smf119ftFCCipherSpec;
                }
                if (!String.IsNullOrEmpty(smf119ftFCCipher4))
                {
                    return smf119ftFCCipher4.asTlsCipherSuiteString();
                }
                if (!String.IsNullOrEmpty(smf119ftFCCipher))
                {
                    return smf119ftFCCipher.asTlsCipherSuiteString();
                }
                return null;
            }
        }

        public ProtectionMechanism? smf119ftFCMechanism
        {
            get
            {
                // The one byte at offset 0 is decoded to text first, and asProtectionMechanism
                // turns that text into the nullable enum.
                return MfData.ConvertEbcdic(data, Field.smf119ftFCMechanism.offset, Field.smf119ftFCMechanism.length).asProtectionMechanism();
            }
        }

        /// <summary>
        /// Control protection at offset 1 and data protection at offset 2 use the same one-byte
        /// text decoding, mapped through asProtectionLevel.
        /// </summary>
        public ProtectionLevel? smf119ftFCCProtect
        {
            get
            {
                return MfData.ConvertEbcdic(data, Field.smf119ftFCCProtect.offset, Field.smf119ftFCCProtect.length).asProtectionLevel();
            }
        }

        public ProtectionLevel? smf119ftFCDProtect
        {
            get
            {
                return MfData.ConvertEbcdic(data, Field.smf119ftFCDProtect.offset, Field.smf119ftFCDProtect.length).asProtectionLevel();
            }
        }

        public String smf119ftFCLoginMech
        {
            get
            {
                return null;
            }
        }

        public String smf119ftFCProtoLevel
        {
            get
            {
                return MfData.ConvertEbcdic(data, Field.smf119ftFCProtoLevel.offset, Field.smf119ftFCProtoLevel.length);
            }
        }

        public String smf119ftFCCipherSpec
        {
            get
            {
                return MfData.ConvertEbcdic(data, Field.smf119ftFCCipherSpec.offset, Field.smf119ftFCCipherSpec.length);
            }
        }

        public uint? smf119ftFCProtBuffSize
        {
            get
            {
                // Four bytes at offset 32, read as an unsigned integer.
                return MfData.ConvertUnsignedBinary4(data, Field.smf119ftFCProtBuffSize.offset);
            }
        }

        public String smf119ftFCCipher
        {
            get
            {
                return MfData.ConvertEbcdic(data, Field.smf119ftFCCipher.offset, Field.smf119ftFCCipher.length);
            }
        }

        public FipsMode? smf119ftFCFips140
        {
            get
            {
                // The byte at offset 38 is read as an unsigned value and mapped to a FipsMode by
                // FipsModes.value; smf119ftFCFips140RawValue below returns the same byte unmapped.
                int? i = MfData.ConvertUnsignedBinary1(data, Field.smf119ftFCFips140.offset);
                return FipsModes.value(i);
            }
        }
        public int? smf119ftFCFips140RawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, Field.smf119ftFCFips140.offset);
            }
        }

        public String smf119ftFCCipher4
        {
            get
            {
                return MfData.ConvertEbcdic(data, Field.smf119ftFCCipher4.offset, Field.smf119ftFCCipher4.length);
            }
        }

        public String smf119ftFCSessReuse
        {
            get
            {
                return MfData.ConvertEbcdic(data, Field.smf119ftFCSessReuse.offset, Field.smf119ftFCSessReuse.length);
            }
        }

        public int? smf119ftFCCSSLSessIDLen
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, Field.smf119ftFCCSSLSessIDLen.offset);
            }
        }

        public String smf119ftFCCSSLSessID
        {
            get
            {
                // The ID length comes from the two-byte field at offset 44, and the text is read
                // only when data holds at least 46 plus that many bytes; for example, a length of
                // 32 needs 78 bytes. A null length makes the sum null and the comparison false, so
                // null is returned.
                if(data.Length >= Field.smf119ftFCCSSLSessID.offset + smf119ftFCCSSLSessIDLen)
                {
                    return MfData.ConvertEbcdic(data, Field.smf119ftFCCSSLSessID.offset, smf119ftFCCSSLSessIDLen);
                }
                return null;
            }
        }

        public int? smf119ftFCDSSLSessIDLen
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, Field.smf119ftFCDSSLSessIDLen.offset);
            }
        }

        public String smf119ftFCDSSLSessID
        {
            get
            {
                // Same scheme as the other session ID: the length is read at offset 78 and the
                // text starts at offset 80.
                if (data.Length >= Field.smf119ftFCDSSLSessID.offset + smf119ftFCDSSLSessIDLen)
                {
                    return MfData.ConvertEbcdic(data, Field.smf119ftFCDSSLSessID.offset, smf119ftFCDSSLSessIDLen);
                }
                return null;
            }
        }

        public String smf119ftFCKeyShare
        {
            get
            {
                return MfData.ConvertEbcdic(data, Field.smf119ftFCKeyShare.offset, Field.smf119ftFCKeyShare.length);
            }
        }

        public static FTPClientSecurity create(byte[] Data, int offset, int length)
        {
            return new FTPClientSecurity(Data, offset, length);
        }

        /// <summary>
        /// Offsets and byte lengths of each value, counted from the start of data. The session ID
        /// entries have length 0 because their real length is read from the preceding length field.
        /// Each ID slot spans 32 bytes: 46 up to 78, and 80 up to the key share at 112.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf119ftFCMechanism = new FieldInfo(0, 1);
            public static FieldInfo smf119ftFCCProtect = new FieldInfo(1, 1);
            public static FieldInfo smf119ftFCDProtect = new FieldInfo(2, 1);
            public static FieldInfo smf119ftFCLoginMech = new FieldInfo(3, 1);
            public static FieldInfo smf119ftFCProtoLevel = new FieldInfo(4, 8);
            public static FieldInfo smf119ftFCCipherSpec = new FieldInfo(12, 20);
            public static FieldInfo smf119ftFCProtBuffSize = new FieldInfo(32, 4);
            public static FieldInfo smf119ftFCCipher = new FieldInfo(36, 2);
            public static FieldInfo smf119ftFCFips140 = new FieldInfo(38, 1);
            public static FieldInfo smf119ftFCCipher4 = new FieldInfo(39, 4);
            public static FieldInfo smf119ftFCSessReuse = new FieldInfo(43, 1);
            public static FieldInfo smf119ftFCCSSLSessIDLen = new FieldInfo(44, 2);
            public static FieldInfo smf119ftFCCSSLSessID = new FieldInfo(46, 0);
            public static FieldInfo smf119ftFCDSSLSessIDLen = new FieldInfo(78, 2);
            public static FieldInfo smf119ftFCDSSLSessID = new FieldInfo(80, 0);
            public static FieldInfo smf119ftFCKeyShare = new FieldInfo(112, 4);
        }
    }
}
