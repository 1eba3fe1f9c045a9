using System;
using com.lornelor.smf.smf119.zert;

using com.lornelor.common;


namespace com.lornelor.smf.smf119
{
    // SMF119FS in 5.5.7 SMF record 119/FTP/SFTP Subsystem
    public class FTPServerSecurity: SmfData
    {
        /// <summary>
        /// Offsets are counted from the start of this section. The session ID fields have length 0
        /// because their real length comes from the preceding 2-byte length field.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf119ftFSMechanism =              new FieldInfo(0,1);
            public static FieldInfo smf119ftFSCProtect =               new FieldInfo(1,1);
            public static FieldInfo smf119ftFSDProtect =               new FieldInfo(2,1);
            public static FieldInfo smf119ftFSLoginMech =              new FieldInfo(3,1);
            public static FieldInfo smf119ftFSProtoLevel =             new FieldInfo(4,8);
            public static FieldInfo smf119ftFSCipherSpec =             new FieldInfo(12,20);
            public static FieldInfo smf119ftFSProtBuffSize =           new FieldInfo(32,4);
            public static FieldInfo smf119ftFSCipher =                 new FieldInfo(36,2);
            public static FieldInfo smf119ftFSFips140 =                new FieldInfo(38,1);
            public static FieldInfo smf119ftFSCipher4 =                new FieldInfo(39,4);
            public static FieldInfo smf119ftFSSessReuse =              new FieldInfo(43,1);
            public static FieldInfo smf119ftFSCSSLSessIDLen =          new FieldInfo(44,2);
            /// <summary>
            /// The command session ID lies in a fixed area from 46 to 77, so the data ID length
            /// starts at 78.
            /// </summary>
            public static FieldInfo smf119ftFSCSSLSessID =             new FieldInfo(46,0);
            public static FieldInfo smf119ftFSDSSLSessIDLen =          new FieldInfo(78,2);
            /// <summary>
            /// The data session ID lies in a fixed area from 80 to 111, so the key share starts at
            /// 112.
            /// </summary>
            public static FieldInfo smf119ftFSDSSLSessID =             new FieldInfo(80,0);
            public static FieldInfo smf119ftFSKeyShare =               new FieldInfo(112,4);
    }
        
        /// <summary>
        /// Private constructor so that instances are built only through create.
        /// </summary>
        private FTPServerSecurity(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { 
        }
        
        /// <summary>
        /// Picks one cipher description in a fixed order: the text cipher spec first, then the
        /// 4-character hex code, then the 2-character code. Null means all three are null or empty.
        /// Reordering these checks changes which value wins when more than one is filled in.
        /// </summary>
        public string CipherString
        {
            get
            {
               if (!string.IsNullOrEmpty(smf119ftFSCipherSpec))
               {
                   return smf119ftFSCipherSpec;
               }
               else if (!string.IsNullOrEmpty(smf119ftFSCipher4))
               {
                   return (smf119ftFSCipher4.asTlsCipherSuiteString());
               }
               else if (!string.IsNullOrEmpty(smf119ftFSCipher))
               {
                   return smf119ftFSCipher.asTlsCipherSuiteString();
               }
               else
               {
                   return null;
               }
            }
        }
        	
        /// <summary>
        /// The flag values are built as 1-character strings through the same EBCDIC conversion as
        /// the field, so the comparison below is string against string.
        /// </summary>
        public static readonly string SMF119FT_FSSessReuseAllow = MfData.ConvertEbcdic(0xc1UL, 1);
        public static readonly string SMF119FT_FSSessReuseReq = MfData.ConvertEbcdic(0xd9UL, 1);
        
        /// <summary>Security mechanism for data channel	 Char.(1)	</summary>
        public ProtectionMechanism? smf119ftFSMechanism { get { return ConvertEbcdic(data, 0, 1).asProtectionMechanism(); } }
        
        /// <summary>Command channel security protection level. Char.(1) </summary>
        public ProtectionLevel? smf119ftFSCProtect { get { return ConvertEbcdic(data, 1, 1).asProtectionLevel(); } }

        /// <summary>Data channel security protection level. Char.(1) </summary>
        public ProtectionLevel? smf119ftFSDProtect { get { return ConvertEbcdic(data, 2, 1).asProtectionLevel(); } }

        /// <summary>Login security mechanism. Char.(1) </summary>
        public LoginMechanism? smf119ftFSLoginMech { get { return ConvertEbcdic(data, 3, 1).asLoginMechanism(); } }

        /// <summary>Protocol level.  Char.(8)</summary>
        public string smf119ftFSProtoLevel { get { return ConvertEbcdic(data, 4, 8); } }

        /// <summary>	Cipher suite. Char.(20)</summary>
        public string smf119ftFSCipherSpec { get { return ConvertEbcdic(data, 12, 20); } }

        /// <summary>	Size of the protected buffer. F	</summary>
        public uint? smf119ftFSProtBuffSize { get { return ConvertUnsignedBinary4(data, 32); } }

        /// <summary>Two-byte character hex value of the cipher suite. Char.(2)</summary>
        public string smf119ftFSCipher { get { return ConvertEbcdic(data, 36, 2); } }

        /// <summary>Was FIPS 140 check by GSKIT successful. 1 = FIPS 140 was enabled and was not used, 2 = FIPS 140 was enabled and used, 3 = FIPS 140 was not enabled by RACF and was not used by the application. H </summary>
        public zert.FipsMode? smf119ftFSFips140 { get { return zert.FipsModes.value(ConvertUnsignedBinary1(data, 38)); } }
        /// <summary>Was FIPS 140 check by GSKIT successful. 1 = FIPS 140 was enabled and was not used, 2 = FIPS 140 was enabled and used, 3 = FIPS 140 was not enabled by RACF and was not used by the application. H </summary>
        public int? smf119ftFSFips140RawValue { get { return ConvertUnsignedBinary1(data, 38); } }
        
        /// <summary>Four-byte character hex value of the cipher suite. Char.(4)</summary>
        public string smf119ftFSCipher4 { get { return ConvertEbcdic(data, 39, 4); } }

        /// <summary>Allow or require session reuse for this connection. b</summary>
        public string smf119ftFSSessReuse { get { return ConvertEbcdic(data, 43, 1); } }
        
        /// <summary>
        /// Never null. If the flag holds any other character, both this property and the "required"
        /// property are false.
        /// </summary>
        public bool? smf119ftFSSessReuseAllow { get { return (SMF119FT_FSSessReuseAllow.Equals(smf119ftFSSessReuse)); } }

        /// <summary>
        /// Compared by string equality against the converted flag. It is false when the flag is
        /// blank or means "allow".
        /// </summary>
        public bool? smf119ftFSSessReuseReq { get { return (SMF119FT_FSSessReuseReq.Equals(smf119ftFSSessReuse)); } }

        /// <summary>Length of the secure socket layer (SSL) command connection identifier. H </summary>
        public int? smf119ftFSCSSLSessIDLen { get { return ConvertUnsignedBinary2(data, 44); } }

        /// <summary>SSL client command connection identifier. Char.(*)</summary>
        public string smf119ftFSCSSLSessID
        {
            get
            {
                // The identifier is read only if the section holds the declared length. For
                // example, a length of 32 needs at least 78 bytes. A null length makes the
                // comparison false, so the result is null.
                if (data.Length >= 46 + smf119ftFSCSSLSessIDLen)
                {
                    return ConvertEbcdic(data, 46, smf119ftFSCSSLSessIDLen);
                }
                return null;
            }
        }

        /// <summary>	Length of the SSL data connection identifier. H</summary>
        public int? smf119ftFSDSSLSessIDLen { get { return ConvertUnsignedBinary2(data, 78); } }

        /// <summary>	SSL client data connection identifier. Char.(*)</summary>
        public string smf119ftFSDSSLSessID
        {
            get
            {
                // Same bound as the command ID but starting at 80. For example, a length of 32
                // needs at least 112 bytes. A null length gives null.
                if (data.Length >= 80 + smf119ftFSDSSLSessIDLen)
                {
                    return ConvertEbcdic(data, 80, smf119ftFSDSSLSessIDLen);
                }
                return null;
            }
        }

        /// <summary>	Key share. Char.(4)</summary>
        public string smf119ftFSKeyShare { get { return ConvertEbcdic(data, 112, 4); } }
        
        

        /// <summary>
        /// The only way to build an instance. The offset and length mark this section within the
        /// record buffer.
        /// </summary>
        public static FTPServerSecurity create(byte[] Data, int offset, int length)
        {
            return new FTPServerSecurity(Data, offset, length); 
        }
    }
}
