using System;
using com.lornelor.common;
using System.Linq;

namespace com.lornelor.smf.smf92
{
    /// <summary>
    /// Typed view over a security-attribute change section. It holds the old and new attribute
    /// values side by side, owner IDs, the label, the audit file identifier, return and reason
    /// codes, and a variable-length path.
    /// </summary>
    public class FileSecurityAttrChange : com.lornelor.common.SmfData
    {
        internal static class Field
        {
            public static com.lornelor.common.FieldInfo smf92act = new com.lornelor.common.FieldInfo(0, 8); // X'00' 000 SMF92ACT Value of TOD clock at the time the file is open
            public static com.lornelor.common.FieldInfo smf92aty = new com.lornelor.common.FieldInfo(8, 1); // X'08' 008 SMF92ATY Type of file opened.
            public static com.lornelor.common.FieldInfo smf92aflg = new com.lornelor.common.FieldInfo(9, 1); // X'09' 009 SMF92AFLG Flag See following flag definitions
            public static com.lornelor.common.FieldInfo smf92ain = new com.lornelor.common.FieldInfo(12, 4); // X'0C' 012 SMF92AIN Major inode member of the file (if HFS file)
            public static com.lornelor.common.FieldInfo smf92adn = new com.lornelor.common.FieldInfo(16, 4); // X'10' 016 SMF92ADN Minor inode member of the file (if HFS file)
            public static com.lornelor.common.FieldInfo smf92afs = new com.lornelor.common.FieldInfo(20, 44); // X'14' 020 SMF92AFS File system name
            /// <summary>
            /// The old and new blocks share the same layout, 8 bytes each: a 4-byte generation
            /// value followed by 4 character codes. The new block is the old one shifted by 8 bytes
            /// (64 becomes 72, and 67 becomes 75).
            /// </summary>
            public static com.lornelor.common.FieldInfo smf92aoldgenval = new com.lornelor.common.FieldInfo(64, 4); //X'40' 064 SMF92AOLDGENVAL Prior generation value of changed attributes for a UNIX file. For non-UNIX files, this field is zero.
            /// <summary>
            /// This overlaps the last byte of the 4-byte generation value above, so the flag byte
            /// can be read on its own without masking the word.
            /// </summary>
            public static com.lornelor.common.FieldInfo smf92aoldgenvalsecbyte = new com.lornelor.common.FieldInfo(67, 1); //X'43' 067 SMF92AOLDGENVAL_SECBYTE Prior values of the changed attributes for an HFS file, found in the First Security Attributes Byte for UNIX file
            /// <summary>
            /// This 4-byte field overlaps the four 1-byte character fields that follow. The same
            /// bytes are exposed both as one string and as four single-character strings.
            /// </summary>
            public static com.lornelor.common.FieldInfo smf92aoldsecattrsc = new com.lornelor.common.FieldInfo(68, 4); //X'44' 068 SMF92AOLDSECATTRSC Old values of the security attributes changed for an HFS file, found in the Security Attributes Character Code
            public static com.lornelor.common.FieldInfo smf92aoldattrchar = new com.lornelor.common.FieldInfo(68, 1); //X'44' 068 SMF92AOLDATTRCHAR Attribute character from UNIX header
            public static com.lornelor.common.FieldInfo smf92aoldshrlibc = new com.lornelor.common.FieldInfo(69, 1); //X'45' 069 SMF92AOLDSHRLIBC Protect from modification by shared library
            public static com.lornelor.common.FieldInfo smf92aoldapfauthc = new com.lornelor.common.FieldInfo(70, 1); //X'46' 070 SMF92AOLDAPFAUTHC APF authorized library
            public static com.lornelor.common.FieldInfo smf92aoldpgmctlc = new com.lornelor.common.FieldInfo(71, 1); //X'47' 071 SMF92AOLDPGMCTLC Program control mode
            public static com.lornelor.common.FieldInfo smf92anewgenval = new com.lornelor.common.FieldInfo(72, 4); // X'48' 072 SMF92ANEWGENVAL New generation value of changed attributes for a UNIX file. For non-UNIX files, this field is zero.
            public static com.lornelor.common.FieldInfo smf92anewgenvalsecbyte = new com.lornelor.common.FieldInfo(75, 1); //X'4B' 075 SMF92ANEWGENVAL_SECBYTE New values of the changed attributes for an HFS file, found in the First Security Attributes Byte for UNIX file
            public static com.lornelor.common.FieldInfo smf92anewsecattrsc = new com.lornelor.common.FieldInfo(76, 4); //X'4C' 076 SMF92ANEWSECATTRSC New values of the security attributes changed for an HFS file, found in the Security Attributes Character Code
            public static com.lornelor.common.FieldInfo smf92anewattrchar = new com.lornelor.common.FieldInfo(76, 1); //X'4C' 076 SMF92ANEWATTRCHAR Attribute character from UNIX header
            public static com.lornelor.common.FieldInfo smf92anewshrlibc = new com.lornelor.common.FieldInfo(77, 1); //X'4D' 077 SMF92ANEWSHRLIBC Protect from modification by shared library
            public static com.lornelor.common.FieldInfo smf92anewapfauthc = new com.lornelor.common.FieldInfo(78, 1); //X'4E' 078 SMF92ANEWAPFAUTHC APF authorized library
            public static com.lornelor.common.FieldInfo smf92anewpgmctlc = new com.lornelor.common.FieldInfo(79, 1); //X'4F' 079 SMF92ANEWPGMCTLC Program control mode
            public static com.lornelor.common.FieldInfo smf92aownuid = new com.lornelor.common.FieldInfo(80, 4); //X'50' 080 SMF92AOWNUID File owner’s UID (the old UID from HFS ownership change events).
            public static com.lornelor.common.FieldInfo smf92aowngid = new com.lornelor.common.FieldInfo(84, 4); //X'54' 084 SMF92AOWNGID File owner’s GID (the old GID from HFS ownership change events).
            public static com.lornelor.common.FieldInfo smf92aseclabel = new com.lornelor.common.FieldInfo(88, 8); //X'58' 088 SMF92ASECLABEL Old/new security label if on event
            public static com.lornelor.common.FieldInfo smf92aauditfid = new com.lornelor.common.FieldInfo(96, 16); //X'60' 096 SMF92AAUDITFID New external object audit FID (if file is a UNIX file)
            /// <summary>
            /// Bytes 112 to 131 after the 16-byte audit identifier are skipped, so the codes begin
            /// at 132.
            /// </summary>
            public static com.lornelor.common.FieldInfo smf92acwdrc = new com.lornelor.common.FieldInfo(132, 4); //X'84' 132 SMF92ACWDRC Directory return code
            public static com.lornelor.common.FieldInfo smf92acwdrsn = new com.lornelor.common.FieldInfo(136, 4); //X'88' 136 SMF92ACWDRSN Directory reason code
            public static com.lornelor.common.FieldInfo smf92apnl = new com.lornelor.common.FieldInfo(140, 4); //X'8C' 140 SMF92APNL Length of path name
            /// <summary>
            /// A length of zero marks a variable-length path. Its real length comes from smf92apnl
            /// at run time.
            /// </summary>
            public static com.lornelor.common.FieldInfo smf92apn = new com.lornelor.common.FieldInfo(144, 0); //X'90' 144 SMF92APN Path name of the file
        }

        public static FileSecurityAttrChange create(byte[] Data, int offset, int length)
        {
            return new FileSecurityAttrChange(Data, offset, length);
        }

        private FileSecurityAttrChange(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        public FileType smf92aty { get { return (FileType)smf92atyRawValue.asFileType(); } }
        public NodaTime.ZonedDateTime? smf92act { get { return data.Binary8xStckTime(Field.smf92act.offset); } }
        public UInt64? smf92actRawValue { get { return data.ConvertUnsignedBinary8(Field.smf92act.offset); } }
        public int? smf92atyRawValue { get { return data.ConvertUnsignedBinary1(Field.smf92aty.offset); } }
        public int? smf92aflg { get { return data.ConvertUnsignedBinary1(Field.smf92aflg.offset); } }
        public UInt32? smf92ain { get { return data.ConvertUnsignedBinary4(Field.smf92ain.offset); } }
        public UInt32? smf92adn { get { return data.ConvertUnsignedBinary4(Field.smf92adn.offset); } }
        public string smf92afs { get { return data.ConvertEbcdic(Field.smf92afs.offset, Field.smf92afs.length); } }
        public UInt32? smf92aoldgenval { get { return data.ConvertUnsignedBinary4(Field.smf92aoldgenval.offset); } }
        public int? smf92aoldgenvalsecbyte { get { return data.ConvertUnsignedBinary1(Field.smf92aoldgenvalsecbyte.offset); } }
        /// <summary>
        /// The old and new flag properties test the same mask values, applied to different bytes
        /// (67 and 75).
        /// </summary>
        public bool? smf92aoldsharelib { get { if (smf92aoldgenvalsecbyte == null) return null; return data.ConvertFlag(smf92aoldgenvalsecbyte.Value, SMF92AOLDSHARELIB); } }
        public bool? smf92aoldapfauth { get { if (smf92aoldgenvalsecbyte == null) return null; return data.ConvertFlag(smf92aoldgenvalsecbyte.Value, SMF92AOLDAPFAUTH); } }
        public bool? smf92aoldprogctl { get { if (smf92aoldgenvalsecbyte == null) return null; return data.ConvertFlag(smf92aoldgenvalsecbyte.Value, SMF92AOLDPROGCTL); } }
        public string smf92aoldsecattrsc { get { return data.ConvertEbcdic(Field.smf92aoldsecattrsc.offset, Field.smf92aoldsecattrsc.length); } }
        public string smf92aoldattrchar { get { return data.ConvertEbcdic(Field.smf92aoldattrchar.offset, Field.smf92aoldattrchar.length); } }
        public string smf92aoldshrlibc {  get { return data.ConvertEbcdic(Field.smf92aoldshrlibc.offset, Field.smf92aoldshrlibc.length); } }
        public string smf92aoldapfauthc {  get { return data.ConvertEbcdic(Field.smf92aoldapfauthc.offset, Field.smf92aoldapfauthc.length); } }
        public string smf92aoldpgmctlc { get { return data.ConvertEbcdic(Field.smf92aoldpgmctlc.offset, Field.smf92aoldpgmctlc.length); } }
        public UInt32? smf92anewgenval { get { return data.ConvertUnsignedBinary4(Field.smf92anewgenval.offset); } }
        public int? smf92anewgenvalsecbyte { get { return data.ConvertUnsignedBinary1(Field.smf92anewgenvalsecbyte.offset); } }
        public bool? smf92anewsharelib { get { if (smf92anewgenvalsecbyte == null) return null; return data.ConvertFlag(smf92anewgenvalsecbyte.Value, SMF92ANEWSHARELIB); } }
        public bool? smf92anewapfauth { get { if (smf92anewgenvalsecbyte == null) return null; return data.ConvertFlag(smf92anewgenvalsecbyte.Value, SMF92ANEWAPFAUTH); } }
        public bool? smf92anewprogctl { get { if (smf92anewgenvalsecbyte == null) return null; return data.ConvertFlag(smf92anewgenvalsecbyte.Value, SMF92ANEWPROGCTL); } }
        public string smf92anewsecattrsc { get { return data.ConvertEbcdic(Field.smf92anewsecattrsc.offset, Field.smf92anewsecattrsc.length); } }
        public string smf92anewattrchar { get { return data.ConvertEbcdic(Field.smf92anewattrchar.offset, Field.smf92anewattrchar.length); } }
        public string smf92anewshrlibc {  get { return data.ConvertEbcdic(Field.smf92anewshrlibc.offset, Field.smf92anewshrlibc.length); } }
        public string smf92anewapfauthc {  get { return data.ConvertEbcdic(Field.smf92anewapfauthc.offset, Field.smf92anewapfauthc.length); } }
        public string smf92anewpgmctlc { get { return data.ConvertEbcdic(Field.smf92anewpgmctlc.offset, Field.smf92anewpgmctlc.length); } }
        public UInt32? smf92aownuid { get { return data.ConvertUnsignedBinary4(Field.smf92aownuid.offset); } }
        public UInt32? smf92aowngid { get { return data.ConvertUnsignedBinary4(Field.smf92aowngid.offset); } }
        public string smf92aseclabel { get { return data.ConvertEbcdic(Field.smf92aseclabel.offset, Field.smf92aseclabel.length); } }
        /// <summary>
        /// A new identifier object is built from the shared buffer on every read. It is not cached.
        /// </summary>
        public com.lornelor.smf.racf.FileIdentifier smf92aauditfid { get { return com.lornelor.smf.racf.FileIdentifier.create(data, Field.smf92aauditfid.offset, Field.smf92aauditfid.length); } }
        public UInt32? smf92acwdrc { get { return data.ConvertUnsignedBinary4(Field.smf92acwdrc.offset); } }
        public UInt32? smf92acwdrsn { get { return data.ConvertUnsignedBinary4(Field.smf92acwdrsn.offset); } }
        public int? smf92apnl { get { return data.ConvertSignedBinary4(Field.smf92apnl.offset); } }
        public string smf92apn
        {
            get
            {
                // If the length word is missing, the nullable sum makes the comparison false and
                // the result is null. A path reaching past the end of the data also gives null.
                // For example, with 150 bytes of data and a length of 10, the check is 144 + 10 =
                // 154 > 150, so the result is null.
                if ((Field.smf92apn.offset + smf92apnl) <= data.Length)
                    return data.ConvertEbcdic(Field.smf92apn.offset, smf92apnl);
                else
                    return null;
            }
        }

        /// <summary>
        /// Old and new masks have equal values because both flag bytes share one bit layout. Bits
        /// 0x10, 0x04 and 0x02 are the only ones exposed.
        /// </summary>
        public const uint SMF92AOLDSHARELIB = 0x10;
        public const uint SMF92AOLDAPFAUTH = 0x04;
        public const uint SMF92AOLDPROGCTL = 0x02;
        public const uint SMF92ANEWSHARELIB = 0x10;
        public const uint SMF92ANEWAPFAUTH = 0x04;
        public const uint SMF92ANEWPROGCTL = 0x02;
    }
}
