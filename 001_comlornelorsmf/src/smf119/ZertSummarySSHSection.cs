using com.lornelor.common;
using com.lornelor.smf.smf119.zert;

namespace com.lornelor.smf.smf119
{
    /// <summary>
    /// Decodes one fixed-layout SMF 119 summary section about an SSH connection: every property
    /// reads straight from the shared data buffer at a fixed offset, so nothing is cached and each
    /// call re-reads the bytes.
    /// </summary>
    public class ZertSummarySSHSection : SmfData
    {
        /// <summary>
        /// Bit masks for the crypto flags byte at offset 3: 0x80 is the top bit and 0x40 the next,
        /// so a flags byte of 0xC0 carries both masks and 0x80 carries only the first.
        /// </summary>
        public const uint SMF119SS_SSH_Enc_Then_Mac_In = 0x80;
        public const uint SMF119SS_SSH_Enc_Then_Mac_Out = 0x40;

        /// <summary>
        /// Private so instances are built only through create, which passes the buffer, offset and
        /// length unchanged to SmfData.
        /// </summary>
        private ZertSummarySSHSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        
        #region fields
        /// <summary>
        /// One-byte value at offset 0, mapped through the Sources lookup; a null raw value is
        /// handed to the lookup as is.
        /// </summary>
        public Source? smf119ssSshSource
        {
            get
            {
                int? rawvalue = MfData.ConvertUnsignedBinary1(data, 0);
                return Sources.value(rawvalue);
            }
        }
        /// <summary>
        /// The same byte without mapping, so callers keep the number even when they need more than
        /// the mapped value.
        /// </summary>
        public int? smf119ssSshSourceRawValue { get { return MfData.ConvertUnsignedBinary1(data, 0); } }

        /// <summary>
        /// Reads offset 2, so the byte at offset 1 is never decoded by this class.
        /// </summary>
        public SSHProtocolVersion? smf119ssSshProtVer
        {
            get
            {
                int? rawvalue = MfData.ConvertUnsignedBinary1(data, 2);
                return SSHProtocolVersions.value(rawvalue);
            }
        }
        public int? smf119ssSshProtVerRawValue { get { return MfData.ConvertUnsignedBinary1(data, 2); } }
        /// <summary>
        /// The flags byte stays a plain number; the two boolean properties below each test one mask
        /// against it.
        /// </summary>
        public int? smf119ssSshCryptoFlags { get { return MfData.ConvertUnsignedBinary1(data, 3); } }

        /// <summary>
        /// Reads the flags byte twice, once for the null check and once for the value, and returns
        /// null rather than a flag when that byte yields no value. The value is widened to long for
        /// ConvertFlag alongside the 0x80 mask.
        /// </summary>
        public bool? smf119ssSshEncThenMacIn {
            get
            {
                if (smf119ssSshCryptoFlags == null)
                    return null;
                else
                    return MfData.ConvertFlag(data, (long)smf119ssSshCryptoFlags, SMF119SS_SSH_Enc_Then_Mac_In);
            }
        }
        /// <summary>
        /// Same pattern as the inbound flag but tested against the 0x40 mask, so both flags come
        /// from the single byte at offset 3.
        /// </summary>
        public bool? smf119ssSshEncThenMacOut
        {
            get
            {
                if (smf119ssSshCryptoFlags == null)
                    return null;
                else
                    return MfData.ConvertFlag(data, (long)smf119ssSshCryptoFlags, SMF119SS_SSH_Enc_Then_Mac_Out);
            }
        }

        /// <summary>
        /// From offset 4 on, every field is two bytes wide and read with ConvertUnsignedBinary2.
        /// </summary>
        public SSHAuthMethod? smf119ssSshAuthMethod
        {
            get
            {
                int? rawvalue = MfData.ConvertUnsignedBinary2(data, 4);
                return SSHAuthMethods.value(rawvalue);
            }
        }
        public int? smf119ssSshAuthMethodRawValue { get { return MfData.ConvertUnsignedBinary2(data, 4); } }

        /// <summary>
        /// Second authentication method at offset 6; unlike the first, a raw zero is treated as "no
        /// second method".
        /// </summary>
        public SSHAuthMethod? smf119ssSshAuthMethod2
        {
            get
            {
                int? rawvalue = MfData.ConvertUnsignedBinary2(data, 6);
                // Zero and null both give null here, so a zero never reaches SSHAuthMethods.value.
                // The raw property below still returns the 0.
                if(rawvalue.HasValue && rawvalue != 0)
                    return SSHAuthMethods.value(rawvalue);
                else
                    return null;
            }
        }
        public int? smf119ssSshAuthMethod2RawValue { get { return MfData.ConvertUnsignedBinary2(data, 6); } }

        /// <summary>
        /// Inbound encryption algorithm at offset 8. The outbound one at offset 14 shares the
        /// EncryptionAlgorithms lookup.
        /// </summary>
        public EncryptionAlgorithm? smf119ssSshInEncAlg {
            get
            {
                int? rawvalue = MfData.ConvertUnsignedBinary2(data, 8);
                return EncryptionAlgorithms.value(rawvalue);
            }
        }
        public int? smf119ssSshInEncAlgRawValue { get { return MfData.ConvertUnsignedBinary2(data, 8); } }

        /// <summary>
        /// Inbound message authentication at offset 10. Offset 16 holds the outbound counterpart
        /// and uses the same MessageAuthAlgorithms lookup.
        /// </summary>
        public MessageAuthAlgorithm? smf119ssSshInMsgAuth
        {
            get
            {
                int? rawvalue = MfData.ConvertUnsignedBinary2(data, 10);
                return MessageAuthAlgorithms.value(rawvalue);
            }
        }
        public int? smf119ssSshInMsgAuthRawValue { get { return MfData.ConvertUnsignedBinary2(data, 10); } }

        /// <summary>
        /// Key exchange method at offset 12 sits between the inbound pair (8, 10) and the outbound
        /// pair (14, 16).
        /// </summary>
        public SSHKexMethod? smf119ssSshKexMethod
        {
            get
            {
                int? rawvalue = MfData.ConvertUnsignedBinary2(data, 12);
                return SSHKexMethods.value(rawvalue);
            }
        }
        public int? smf119ssSshKexMethodRawValue { get { return MfData.ConvertUnsignedBinary2(data, 12); } }

        /// <summary>
        /// Outbound encryption algorithm, the two bytes at offset 14.
        /// </summary>
        public EncryptionAlgorithm? smf119ssSshOutEncAlg
        {
            get
            {
                int? rawvalue = MfData.ConvertUnsignedBinary2(data, 14);
                return EncryptionAlgorithms.value(rawvalue);
            }
        }
        public int? smf119ssSshOutEncAlgRawValue { get { return MfData.ConvertUnsignedBinary2(data, 14); } }

        /// <summary>
        /// Outbound message authentication, the two bytes at offset 16.
        /// </summary>
        public MessageAuthAlgorithm? smf119ssSshOutMsgAuth
        {
            get
            {
                int? rawvalue = MfData.ConvertUnsignedBinary2(data, 16);
                return MessageAuthAlgorithms.value(rawvalue);
            }
        }
        public int? smf119ssSshOutMsgAuthRawValue { get { return MfData.ConvertUnsignedBinary2(data, 16); } }

        /// <summary>
        /// S key type at offset 18. Each key type in this section goes through KeyTypes and is
        /// followed two bytes later by an unmapped length.
        /// </summary>
        public KeyType? smf119ssSshSKeyType
        {
            get
            {
                int? rawvalue = MfData.ConvertUnsignedBinary2(data, 18);
                return KeyTypes.value(rawvalue);
            }
        }
        public int? smf119ssSshSKeyTypeRawValue { get { return MfData.ConvertUnsignedBinary2(data, 18); } }
        /// <summary>
        /// Key length is returned as a plain number with no lookup, read from offset 20.
        /// </summary>
        public int? smf119ssSshSKeyLen { get { return MfData.ConvertUnsignedBinary2(data, 20); } }

        /// <summary>
        /// C key type at offset 22, with its length at 24.
        /// </summary>
        public KeyType? smf119ssSshCKeyType
        {
            get
            {
                int? rawvalue = MfData.ConvertUnsignedBinary2(data, 22);
                return KeyTypes.value(rawvalue);
            }
        }
        public int? smf119ssSshCKeyTypeRawValue { get { return MfData.ConvertUnsignedBinary2(data, 22); } }
        public int? smf119ssSshCKeyLen { get { return MfData.ConvertUnsignedBinary2(data, 24); } }

        /// <summary>
        /// Start of the SCert group: signature method, encryption method, digest algorithm, key
        /// type and key length at offsets 26, 28, 30, 32 and 34.
        /// </summary>
        public SignatureMethod? smf119ssSshSCertSignatureMethod
        {
            get
            {
                int? rawvalue = MfData.ConvertUnsignedBinary2(data, 26);
                return SignatureMethods.value(rawvalue);
            }
        }
        public int? smf119ssSshSCertSignatureMethodRawValue { get { return MfData.ConvertUnsignedBinary2(data, 26); } }

        public CertEncryptionMethod? smf119ssSshSCertEncMethod
        {
            get
            {
                int? rawvalue = MfData.ConvertUnsignedBinary2(data, 28);
                return CertEncryptionMethods.value(rawvalue);
            }
        }
        public int? smf119ssSshSCertEncMethodRawValue { get { return MfData.ConvertUnsignedBinary2(data, 28); } }

        public CertDigestAlgorithm? smf119ssSshSCertDigestAlg
        {
            get
            {
                int? rawvalue = MfData.ConvertUnsignedBinary2(data, 30);
                return CertDigestAlgorithms.value(rawvalue);
            }
        }
        public int? smf119ssSshSCertDigestAlgRawValue { get { return MfData.ConvertUnsignedBinary2(data, 30); } }

        public KeyType? smf119ssSshSCertKeyType
        {
            get
            {
                int? rawvalue = MfData.ConvertUnsignedBinary2(data, 32);
                return KeyTypes.value(rawvalue);
            }
        }
        public int? smf119ssSshSCertKeyTypeRawValue { get { return MfData.ConvertUnsignedBinary2(data, 32); } }
        public int? smf119ssSshSCertKeyLen { get { return MfData.ConvertUnsignedBinary2(data, 34); } }

        /// <summary>
        /// The CCert group repeats the SCert layout ten bytes later, at offsets 36 through 44.
        /// </summary>
        public SignatureMethod? smf119ssSshCCertSignatureMethod
        {
            get
            {
                int? rawvalue = MfData.ConvertUnsignedBinary2(data, 36);
                return SignatureMethods.value(rawvalue);
            }
        }
        public int? smf119ssSshCCertSignatureMethodRawValue { get { return MfData.ConvertUnsignedBinary2(data, 36); } }

        public CertEncryptionMethod? smf119ssSshCCertEncMethod
        {
            get
            {
                int? rawvalue = MfData.ConvertUnsignedBinary2(data, 38);
                return CertEncryptionMethods.value(rawvalue);
            }
        }
        public int? smf119ssSshCCertEncMethodRawValue { get { return MfData.ConvertUnsignedBinary2(data, 38); } }

        public CertDigestAlgorithm? smf119ssSshCCertDigestAlg
        {
            get
            {
                int? rawvalue = MfData.ConvertUnsignedBinary2(data, 40);
                return CertDigestAlgorithms.value(rawvalue);
            }
        }
        public int? smf119ssSshCCertDigestAlgRawValue { get { return MfData.ConvertUnsignedBinary2(data, 40); } }

        public KeyType? smf119ssSshCCertKeyType
        {
            get
            {
                int? rawvalue = MfData.ConvertUnsignedBinary2(data, 42);
                return KeyTypes.value(rawvalue);
            }
        }
        public int? smf119ssSshCCertKeyTypeRawValue { get { return MfData.ConvertUnsignedBinary2(data, 42); } }
        public int? smf119ssSshCCertKeyLen { get { return MfData.ConvertUnsignedBinary2(data, 44); } }

        #endregion fields


        #region field offsets
        /// <summary>
        /// Offset and width of every field, matching the numbers hard-coded in the accessors above;
        /// moving a field means changing both places, since the accessors do not read from this
        /// table.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// Offset 0, width 1. The next entry starts at 2, leaving offset 1 undescribed.
            /// </summary>
            public static FieldInfo smf119ssSshSource = new FieldInfo(0, 1);
            public static FieldInfo smf119ssSshProtVer = new FieldInfo(2, 1);
            public static FieldInfo smf119ssSshCryptoFlags = new FieldInfo(3, 1);
            /// <summary>
            /// From here each entry is two bytes wide and starts where the previous one ended.
            /// </summary>
            public static FieldInfo smf119ssSshAuthMethod = new FieldInfo(4, 2);
            public static FieldInfo smf119ssSshAuthMethod2 = new FieldInfo(6, 2);
            public static FieldInfo smf119ssSshInEncAlg = new FieldInfo(8, 2);
            public static FieldInfo smf119ssSshInMsgAuth = new FieldInfo(10, 2);
            public static FieldInfo smf119ssSshKexMethod = new FieldInfo(12, 2);
            public static FieldInfo smf119ssSshOutEncAlg = new FieldInfo(14, 2);
            public static FieldInfo smf119ssSshOutMsgAuth = new FieldInfo(16, 2);
            public static FieldInfo smf119ssSshSKeyType = new FieldInfo(18, 2);
            public static FieldInfo smf119ssSshSKeyLen = new FieldInfo(20, 2);
            public static FieldInfo smf119ssSshCKeyType = new FieldInfo(22, 2);
            public static FieldInfo smf119ssSshCKeyLen = new FieldInfo(24, 2);
            public static FieldInfo smf119ssSshSCertSignatureMethod = new FieldInfo(26, 2);
            public static FieldInfo smf119ssSshSCertEncMethod = new FieldInfo(28, 2);
            public static FieldInfo smf119ssSshSCertDigestAlg = new FieldInfo(30, 2);
            public static FieldInfo smf119ssSshSCertKeyType = new FieldInfo(32, 2);
            public static FieldInfo smf119ssSshSCertKeyLen = new FieldInfo(34, 2);
            public static FieldInfo smf119ssSshCCertSignatureMethod = new FieldInfo(36, 2);
            public static FieldInfo smf119ssSshCCertEncMethod = new FieldInfo(38, 2);
            public static FieldInfo smf119ssSshCCertDigestAlg = new FieldInfo(40, 2);
            public static FieldInfo smf119ssSshCCertKeyType = new FieldInfo(42, 2);
            /// <summary>
            /// The last field starts at 44 with width 2, so the described layout covers bytes 0
            /// through 45, 46 bytes in all.
            /// </summary>
            public static FieldInfo smf119ssSshCCertKeyLen = new FieldInfo(44, 2);
        }
        #endregion field offsets

        /// <summary>
        /// Factory for callers outside the class; it adds no checks of its own, so any validation
        /// of offset and length is left to SmfData.
        /// </summary>
        public static ZertSummarySSHSection create(byte[] Data, int offset, int length)
        {
            return new ZertSummarySSHSection(Data, offset, length);
        }
    }
}
